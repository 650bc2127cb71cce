-- Tool: the staff tool's own tables, in the `tool` database that [SqlTable("tool.x")] names.
USE `tool`;

CREATE TABLE `account` (
    `user_id` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `email` VARCHAR(128) NOT NULL,
    `password` VARCHAR(128) NOT NULL,
    `name` VARCHAR(64),
    `company` VARCHAR(64),
    `department` VARCHAR(64),
    `phone_number` VARCHAR(32),
    `access_right` VARCHAR(256),
    `update_datetime` DATETIME NOT NULL,
    `creation_datetime` DATETIME NOT NULL,
    UNIQUE KEY `email` (`email`)
);

-- Authentication: account users and their linked external accounts.
USE `eod_authentication`;

CREATE TABLE `table_account_user` (
    `user_id` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `serial_code` VARCHAR(64) NOT NULL,
    `authentication_number` BIGINT UNSIGNED NOT NULL,
    `state` TINYINT NOT NULL,
    `sanctions_end_datetime` DATETIME NOT NULL,
    `nickname` VARCHAR(128) NOT NULL,
    `join_datetime` DATETIME NOT NULL,
    `last_login_datetime` DATETIME NOT NULL,
    `application_version` INT UNSIGNED NOT NULL,
    `game_data_version` INT UNSIGNED NOT NULL,
    `platform_type` TINYINT NOT NULL,
    `device_model` VARCHAR(128),
    `device_os` VARCHAR(128),
    `update_datetime` DATETIME NOT NULL
);

CREATE TABLE `table_account_relationship` (
    `account` VARCHAR(128) NOT NULL PRIMARY KEY,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `relation_type` TINYINT NOT NULL,
    `related` TINYINT(1) NOT NULL,
    `generate_datetime` DATETIME NOT NULL
);

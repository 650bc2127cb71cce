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

CREATE TABLE `sanctions` (
    `no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `nickname` VARCHAR(64) NOT NULL,
    `sanctions_level` TINYINT NOT NULL,
    `sanctions_datetime` DATETIME NOT NULL,
    `reason_text` VARCHAR(256),
    `disposer` VARCHAR(64) NOT NULL
);

CREATE TABLE `bulk_insert` (
    `no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `nickname` VARCHAR(64) NOT NULL,
    `reward_code` INT NOT NULL,
    `reward_count` INT NOT NULL,
    `inserted_datetime` DATETIME NOT NULL,
    `reason_text` VARCHAR(256),
    `disposer` VARCHAR(64) NOT NULL
);

CREATE TABLE `notice` (
    `no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `type` INT NOT NULL,
    `message` TEXT NOT NULL,
    `area` INT NOT NULL,
    `condition` INT NOT NULL,
    `direct` INT NOT NULL,
    `speed` INT NOT NULL,
    `repeat` INT NOT NULL,
    `keep` INT NOT NULL,
    `term` INT NOT NULL,
    `send_datetime` DATETIME NOT NULL,
    `disposer` VARCHAR(64) NOT NULL
);

CREATE TABLE `coupon` (
    `no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `coupon_group` VARCHAR(64) NOT NULL,
    `count` INT NOT NULL,
    `reward1` INT NOT NULL,
    `count1` INT NOT NULL,
    `reward2` INT NOT NULL,
    `count2` INT NOT NULL,
    `reward3` INT NOT NULL,
    `count3` INT NOT NULL,
    `reward4` INT NOT NULL,
    `count4` INT NOT NULL,
    `reward5` INT NOT NULL,
    `count5` INT NOT NULL,
    `creation_datetime` DATETIME NOT NULL,
    `expiration_date` DATETIME NOT NULL,
    `reason_text` VARCHAR(256),
    `disposer` VARCHAR(64) NOT NULL
);

CREATE TABLE `keyword_coupon` (
    `no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `keyword` VARCHAR(64) NOT NULL,
    `reward1` INT NOT NULL,
    `count1` INT NOT NULL,
    `reward2` INT NOT NULL,
    `count2` INT NOT NULL,
    `reward3` INT NOT NULL,
    `count3` INT NOT NULL,
    `reward4` INT NOT NULL,
    `count4` INT NOT NULL,
    `reward5` INT NOT NULL,
    `count5` INT NOT NULL,
    `creation_datetime` DATETIME NOT NULL,
    `expiration_date` DATETIME NOT NULL,
    `reason_text` VARCHAR(256),
    `disposer` VARCHAR(64) NOT NULL
);

CREATE TABLE `in_game_event` (
    `no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `type` INT NOT NULL,
    `addition` INT NOT NULL,
    `start_date` DATETIME NOT NULL,
    `end_date` DATETIME NOT NULL,
    `reason_text` VARCHAR(256),
    `disposer` VARCHAR(64) NOT NULL
);

CREATE TABLE `in_game_always_event` (
    `no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `type` INT NOT NULL,
    `value` INT NOT NULL,
    `include_day_of_week` VARCHAR(64),
    `start_time` TIME NOT NULL,
    `end_time` TIME NOT NULL,
    `reason_text` VARCHAR(256),
    `disposer` VARCHAR(64) NOT NULL
);

CREATE TABLE `connect_event` (
    `no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `reward1` INT NOT NULL,
    `count1` INT NOT NULL,
    `reward2` INT NOT NULL,
    `count2` INT NOT NULL,
    `reward3` INT NOT NULL,
    `count3` INT NOT NULL,
    `reward4` INT NOT NULL,
    `count4` INT NOT NULL,
    `reward5` INT NOT NULL,
    `count5` INT NOT NULL,
    `start_date` DATETIME NOT NULL,
    `end_date` DATETIME NOT NULL,
    `reason_text` VARCHAR(256),
    `disposer` VARCHAR(64) NOT NULL
);

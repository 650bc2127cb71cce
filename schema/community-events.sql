-- Community: serial and keyword coupons with their use logs, in-game events and connect events.
USE `eod_community`;

CREATE TABLE `table_coupon` (
    `serial_number` VARCHAR(64) NOT NULL PRIMARY KEY,
    `reward_1` INT NOT NULL,
    `count_1` INT NOT NULL,
    `reward_2` INT NOT NULL,
    `count_2` INT NOT NULL,
    `reward_3` INT NOT NULL,
    `count_3` INT NOT NULL,
    `reward_4` INT NOT NULL,
    `count_4` INT NOT NULL,
    `reward_5` INT NOT NULL,
    `count_5` INT NOT NULL,
    `expiration_date` DATETIME NOT NULL
);

CREATE TABLE `table_coupon_temp` (
    `serial_number` VARCHAR(64) NOT NULL PRIMARY KEY
);

CREATE TABLE `coupon_log` (
    `coupon_group` VARCHAR(64) NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `serial_number` VARCHAR(64) NOT NULL,
    `used_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`coupon_group`, `user_id`)
);

CREATE TABLE `keyword_coupon` (
    `keyword` VARCHAR(64) NOT NULL PRIMARY KEY,
    `reward_1` INT NOT NULL,
    `count_1` INT NOT NULL,
    `reward_2` INT NOT NULL,
    `count_2` INT NOT NULL,
    `reward_3` INT NOT NULL,
    `count_3` INT NOT NULL,
    `reward_4` INT NOT NULL,
    `count_4` INT NOT NULL,
    `reward_5` INT NOT NULL,
    `count_5` INT NOT NULL,
    `expiration_date` DATETIME NOT NULL
);

CREATE TABLE `table_keyword_coupon_log` (
    `keyword` VARCHAR(64) NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `used_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`keyword`, `user_id`)
);

CREATE TABLE `in_game_event` (
    `no` BIGINT UNSIGNED NOT NULL PRIMARY KEY,
    `type` INT NOT NULL,
    `addition` INT NOT NULL,
    `start_date` DATETIME NOT NULL,
    `end_date` DATETIME NOT NULL
);

CREATE TABLE `in_game_always_event` (
    `no` BIGINT UNSIGNED NOT NULL PRIMARY KEY,
    `type` INT NOT NULL,
    `value` INT NOT NULL,
    `include_dayOfWeek` VARCHAR(64),
    `start_time` TIME NOT NULL,
    `end_time` TIME NOT NULL
);

CREATE TABLE `connect_event` (
    `no` BIGINT UNSIGNED NOT NULL PRIMARY KEY,
    `reward_1` INT NOT NULL,
    `count_1` INT NOT NULL,
    `reward_2` INT NOT NULL,
    `count_2` INT NOT NULL,
    `reward_3` INT NOT NULL,
    `count_3` INT NOT NULL,
    `reward_4` INT NOT NULL,
    `count_4` INT NOT NULL,
    `reward_5` INT NOT NULL,
    `count_5` INT NOT NULL,
    `start_date` DATETIME NOT NULL,
    `end_date` DATETIME NOT NULL
);

CREATE TABLE `connect_event_log` (
    `user_id` BIGINT UNSIGNED NOT NULL,
    `no` BIGINT UNSIGNED NOT NULL,
    `reward_date` DATETIME NOT NULL,
    PRIMARY KEY (`user_id`, `no`)
);

-- Game: achievements, missions, quests, mailbox, attendance, shop counters, story, tutorial and worth.
USE `eod_game`;

CREATE TABLE `table_achievement` (
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `achievement_code` INT NOT NULL,
    `state` TINYINT NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`user_id`, `character_id`, `achievement_code`)
);

CREATE TABLE `table_achievement_record` (
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `group_high` INT NOT NULL,
    `group_mid` INT NOT NULL,
    `group_low` INT NOT NULL,
    `grade` INT NOT NULL,
    `record` BIGINT NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`user_id`, `character_id`, `group_high`, `group_mid`, `group_low`)
);

CREATE TABLE `table_mission` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `mission_code` INT NOT NULL,
    `state` TINYINT NOT NULL,
    `record` BIGINT NOT NULL,
    `expired_datetime` DATETIME NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `mission_code`)
);

CREATE TABLE `table_quest` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `group_id` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `condition_count` INT NOT NULL,
    `is_completed` TINYINT(1) NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `group_id`)
);

CREATE TABLE `table_post` (
    `no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `receiver_id` BIGINT UNSIGNED NOT NULL,
    `receiver_character_id` BIGINT UNSIGNED NOT NULL DEFAULT 0,
    `sender_id` BIGINT UNSIGNED NOT NULL,
    `text_key` INT NOT NULL,
    `item_code` INT NOT NULL,
    `amount` INT NOT NULL,
    `state` TINYINT UNSIGNED NOT NULL DEFAULT 0,
    `received_datetime` DATETIME NOT NULL
);

CREATE TABLE `table_attendance_special` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `event_code` INT NOT NULL,
    `attendance_count` TINYINT NOT NULL,
    `check_datetime` DATETIME NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `event_code`)
);

CREATE TABLE `table_attendance_record` (
    `user_id` BIGINT UNSIGNED NOT NULL PRIMARY KEY,
    `is_exist_basic_reward` TINYINT(1) NOT NULL,
    `attendance_basic_count` TINYINT NOT NULL,
    `is_exist_continue_reward` TINYINT(1) NOT NULL,
    `attendance_continue_count` TINYINT NOT NULL,
    `is_exist_event_reward` TINYINT(1) NOT NULL,
    `attendance_event_count` TINYINT NOT NULL,
    `is_come_back` TINYINT(1) NOT NULL
);

CREATE TABLE `table_shop_buy_count` (
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `product_code` INT NOT NULL,
    `count` TINYINT NOT NULL,
    `purchased_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`user_id`, `character_id`, `product_code`)
);

CREATE TABLE `table_re_purchase_count` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `product_code` INT NOT NULL,
    `count` INT NOT NULL,
    `accumulate_count` BIGINT UNSIGNED NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `product_code`)
);

CREATE TABLE `table_monthly_product` (
    `user_id` BIGINT UNSIGNED NOT NULL,
    `product_code` INT NOT NULL,
    `remain_count` TINYINT NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`user_id`, `product_code`)
);

CREATE TABLE `table_story` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `story_code` INT NOT NULL,
    `completed_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `story_code`)
);

CREATE TABLE `table_tutorial` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `tutorial_code` INT NOT NULL,
    `completed_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `tutorial_code`)
);

CREATE TABLE `table_worth` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `worth_code` INT NOT NULL,
    `amount` INT NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `worth_code`)
);

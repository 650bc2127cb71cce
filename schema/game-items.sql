-- Game: equipment, avatars, guardian stones, skills and servants.
USE `eod_game`;

CREATE TABLE `table_equipment_item` (
    `item_id` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `item_code` INT NOT NULL,
    `owner_character_id` BIGINT UNSIGNED NOT NULL,
    `state` TINYINT NOT NULL DEFAULT 0,
    `fixed_options` TEXT,
    `random_options` TEXT,
    `option_factor` TINYINT NOT NULL,
    `enhance_level` INT NOT NULL,
    `runestone_socket_size` TINYINT NOT NULL,
    `runestone_socket1` INT NOT NULL DEFAULT 0,
    `runestone_socket2` INT NOT NULL DEFAULT 0,
    `locked` TINYINT(1) NOT NULL DEFAULT 0,
    `option_change_state` TINYINT NOT NULL DEFAULT 0,
    `option_change_target` INT NOT NULL DEFAULT 0,
    `option_change_nominates` TEXT,
    `option_change_count` INT NOT NULL DEFAULT 0,
    `update_datetime` DATETIME NOT NULL,
    `creation_datetime` DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE `table_equipment_item_equipped` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `equip_slot_type` TINYINT NOT NULL,
    `item_id` BIGINT UNSIGNED NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `equip_slot_type`)
);

CREATE TABLE `table_avatar_item` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `avatar_item_code` INT NOT NULL,
    `enhance_level` INT NOT NULL,
    `option_division` INT NOT NULL,
    `option_ability` INT NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `avatar_item_code`, `option_division`)
);

CREATE TABLE `table_avatar_item_equipped` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `equip_slot_type` TINYINT NOT NULL,
    `avatar_item_code` INT NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `equip_slot_type`)
);

CREATE TABLE `table_guardian_stone` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `guardian_stone_code` INT NOT NULL,
    `state` TINYINT NOT NULL,
    `enhance_level` INT NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `guardian_stone_code`)
);

CREATE TABLE `table_guardian_stone_equipped` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `equip_slot_index` TINYINT NOT NULL,
    `guardian_stone_code` INT NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `equip_slot_index`)
);

CREATE TABLE `table_skill` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `skill_code` INT NOT NULL,
    `enhance_level` INT NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `skill_code`)
);

CREATE TABLE `table_skill_equipped` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `equip_lane` TINYINT NOT NULL,
    `lane_index` TINYINT NOT NULL,
    `skill_code` INT NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `equip_lane`, `lane_index`)
);

CREATE TABLE `table_servant` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `servant_code` INT NOT NULL,
    `grade` TINYINT NOT NULL,
    `level` INT NOT NULL,
    `experience` BIGINT NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `servant_code`)
);

CREATE TABLE `table_servant_equipped` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `equip_slot_index` TINYINT NOT NULL,
    `servant_code` INT NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `equip_slot_index`)
);

CREATE TABLE `table_servant_collection_reward` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `servant_grade` TINYINT NOT NULL,
    `is_rewarded` TINYINT(1) NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `servant_grade`)
);

CREATE TABLE `table_shop_servant_piece` (
    `user_id` BIGINT UNSIGNED NOT NULL PRIMARY KEY,
    `product_list` TEXT,
    `is_bought` INT NOT NULL,
    `refreshed_count_by_gem` INT NOT NULL,
    `refreshed_datetime` DATETIME NOT NULL
);

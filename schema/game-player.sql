-- Game: players and their characters (Game/PlayerDao, Game/PlayerCharacterDao, Game/ToolDao).
USE `eod_game`;

-- PlayerDao.Insert writes user_id itself (the account's id) and leaves out the columns that have a DEFAULT.
-- PlayerCharacterDao.GetRandomBetweenLevel names both indexes in USE INDEX.
CREATE TABLE `table_player` (
    `user_id` BIGINT UNSIGNED NOT NULL PRIMARY KEY,
    `authentication_number` BIGINT UNSIGNED NOT NULL,
    `nickname` VARCHAR(64) NOT NULL,
    `notice_state` INT UNSIGNED NOT NULL,
    `vip_level` TINYINT NOT NULL,
    `vip_point` INT NOT NULL,
    `guardian_level` INT NOT NULL,
    `guardian_experience` BIGINT NOT NULL,
    `guardian_stone_enhance_point` TINYINT NOT NULL,
    `money_gamecash_by_bonus` INT NOT NULL,
    `money_gamecash_by_purchase` INT NOT NULL,
    `friendship_point` INT NOT NULL,
    `remain_monthly_reward_count` TINYINT NOT NULL DEFAULT 0,
    `current_bought_premium_package` INT NOT NULL,
    `deletable_friend_count` TINYINT NOT NULL,
    `last_accessed_datetime` DATETIME NOT NULL,
    `last_played_character` BIGINT UNSIGNED NOT NULL,
    `enable_to_change_nickname` TINYINT(1) NOT NULL,
    `representative_character` BIGINT UNSIGNED NOT NULL,
    `enable_to_change_representative_character_datetime` DATETIME NOT NULL,
    `joined_guild_id` BIGINT UNSIGNED NOT NULL,
    `guild_coin` INT NOT NULL DEFAULT 0,
    `mileage` INT NOT NULL DEFAULT 0,
    `cumulative_mileage` BIGINT UNSIGNED NOT NULL DEFAULT 0,
    `is_completed_tutorial` TINYINT(1) NOT NULL,
    `enable_to_guild_activity_datetime` DATETIME NOT NULL,
    `guild_attendance_datetime` DATETIME NOT NULL,
    `related_account_facebook` VARCHAR(128),
    `update_datetime` DATETIME NOT NULL,
    KEY `idx_table_player_user_id_guardian_level` (`user_id`, `guardian_level`)
);

-- PlayerCharacterDao.Insert takes the new character_id back and leaves out equipped_potion_gtc.
CREATE TABLE `table_player_character` (
    `character_id` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `owner_user_id` BIGINT UNSIGNED NOT NULL,
    `character_class_type` TINYINT NOT NULL,
    `notice_state` INT UNSIGNED NOT NULL,
    `title` VARCHAR(64),
    `title_color_key` TINYINT NOT NULL,
    `level` INT NOT NULL,
    `experience` BIGINT NOT NULL,
    `money_gameplay` INT NOT NULL,
    `admission` INT NOT NULL,
    `admission_recharge_datetime` DATETIME NOT NULL,
    `rift_keystone` INT NOT NULL,
    `money_ruby` INT NOT NULL,
    `stage_effect_tickets` INT UNSIGNED NOT NULL,
    `equipped_potion_gtc` INT NOT NULL DEFAULT 0,
    `item_inventory_extension_grade` INT NOT NULL,
    `skill_point_by_purchase` INT NOT NULL,
    `skill_point_reset_count` INT NOT NULL,
    `last_played_datetime` DATETIME NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    KEY `idx_table_player_character_owner_user_id_level` (`owner_user_id`, `level`)
);

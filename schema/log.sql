-- Log: the game's logs; every writer passes logNo = 0 for the database to number the row.
USE `eod_log`;

CREATE TABLE `table_achievement` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `is_clear` TINYINT(1) NOT NULL,
    `get_reward` TINYINT(1) NOT NULL
);

CREATE TABLE `table_admission` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `amount` INT NOT NULL,
    `after_amount` INT NOT NULL,
    `get_route` TINYINT UNSIGNED NOT NULL,
    `consume_route` TINYINT UNSIGNED NOT NULL
);

CREATE TABLE `table_avatar` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `get_route` TINYINT UNSIGNED NOT NULL
);

CREATE TABLE `table_billing` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `market_type` INT NOT NULL,
    `package_name` VARCHAR(128),
    `order_number` VARCHAR(128),
    `billing_id` VARCHAR(128),
    `product_id` VARCHAR(128),
    `purchase_token` TEXT,
    `product_code` INT NOT NULL,
    `state` TINYINT NOT NULL
);

CREATE TABLE `table_common` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `type` TINYINT NOT NULL,
    `protocol_code` INT NOT NULL,
    `content` TEXT,
    `error_code` INT NOT NULL,
    `response` TEXT
);

CREATE TABLE `table_daily_mission` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `is_clear` TINYINT(1) NOT NULL,
    `get_reward` TINYINT(1) NOT NULL,
    `is_reset` TINYINT(1) NOT NULL
);

CREATE TABLE `table_equipment` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `item_id` BIGINT UNSIGNED NOT NULL,
    `general_type_code` INT NOT NULL,
    `enhance_level` INT NOT NULL,
    `get_route` TINYINT UNSIGNED NOT NULL,
    `consume_route` TINYINT UNSIGNED NOT NULL
);

CREATE TABLE `table_friendship_point` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `amount` INT NOT NULL,
    `after_amount` INT NOT NULL,
    `get_route` TINYINT UNSIGNED NOT NULL,
    `consume_route` TINYINT UNSIGNED NOT NULL
);

CREATE TABLE `table_gem` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `amount` INT NOT NULL,
    `after_amount` INT NOT NULL,
    `get_route` TINYINT UNSIGNED NOT NULL,
    `consume_route` TINYINT UNSIGNED NOT NULL
);

CREATE TABLE `table_gold` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `amount` INT NOT NULL,
    `after_amount` INT NOT NULL,
    `get_route` TINYINT UNSIGNED NOT NULL,
    `consume_route` TINYINT UNSIGNED NOT NULL
);

CREATE TABLE `table_guardian_stone` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `enhance_level` INT NOT NULL,
    `state` TINYINT NOT NULL,
    `get_route` TINYINT UNSIGNED NOT NULL,
    `consume_route` TINYINT UNSIGNED NOT NULL
);

CREATE TABLE `table_guild_coin` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `amount` INT NOT NULL,
    `after_amount` INT NOT NULL,
    `get_route` TINYINT UNSIGNED NOT NULL,
    `consume_route` TINYINT UNSIGNED NOT NULL
);

CREATE TABLE `table_item` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `amount` INT NOT NULL,
    `after_amount` INT NOT NULL,
    `get_route` TINYINT UNSIGNED NOT NULL,
    `consume_route` TINYINT UNSIGNED NOT NULL
);

CREATE TABLE `table_mileage` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `amount` INT NOT NULL,
    `after_amount` INT NOT NULL,
    `get_route` TINYINT UNSIGNED NOT NULL,
    `consume_route` TINYINT UNSIGNED NOT NULL
);

CREATE TABLE `table_monthly_mission` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `is_clear` TINYINT(1) NOT NULL,
    `get_reward` TINYINT(1) NOT NULL,
    `is_reset` TINYINT(1) NOT NULL
);

CREATE TABLE `table_post` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `post_no` BIGINT UNSIGNED NOT NULL,
    `sender_id` BIGINT UNSIGNED NOT NULL,
    `item_code` INT NOT NULL,
    `amount` INT NOT NULL,
    `state` TINYINT UNSIGNED NOT NULL,
    `get_route` TINYINT UNSIGNED NOT NULL,
    `opened` TINYINT(1) NOT NULL,
    `received` TINYINT(1) NOT NULL
);

CREATE TABLE `table_rift_stone` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `amount` INT NOT NULL,
    `after_amount` INT NOT NULL,
    `get_route` TINYINT UNSIGNED NOT NULL,
    `consume_route` TINYINT UNSIGNED NOT NULL
);

CREATE TABLE `table_ruby` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `amount` INT NOT NULL,
    `after_amount` INT NOT NULL,
    `get_route` TINYINT UNSIGNED NOT NULL,
    `consume_route` TINYINT UNSIGNED NOT NULL
);

CREATE TABLE `table_servant` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `level` INT NOT NULL,
    `grade` TINYINT UNSIGNED NOT NULL,
    `get_route` TINYINT UNSIGNED NOT NULL
);

CREATE TABLE `table_shopping` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `guardian_level` INT NOT NULL,
    `character_level` INT NOT NULL,
    `product_code` INT NOT NULL,
    `buy_amount` INT NOT NULL,
    `completed` TINYINT(1) NOT NULL
);

CREATE TABLE `table_stage_arena_async` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `rank` INT UNSIGNED NOT NULL,
    `rank_grade` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `enemy_user_id` BIGINT UNSIGNED NOT NULL,
    `enemy_character_id` BIGINT UNSIGNED NOT NULL,
    `enemy_character_level` INT NOT NULL,
    `enemy_rank` INT UNSIGNED NOT NULL,
    `enemy_rank_grade` INT NOT NULL,
    `is_clear` TINYINT(1) NOT NULL,
    `play_seconds` INT NOT NULL,
    `battle_result` TINYINT NOT NULL
);

CREATE TABLE `table_stage_arena_async_reward` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `rank` INT UNSIGNED NOT NULL,
    `rank_grade` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `is_rewarded` TINYINT(1) NOT NULL
);

CREATE TABLE `table_stage_elite` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `is_clear` TINYINT(1) NOT NULL,
    `play_time` INT NOT NULL,
    `star_point` TINYINT UNSIGNED NOT NULL
);

CREATE TABLE `table_stage_guardian_raid` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `is_clear` TINYINT(1) NOT NULL,
    `play_time` INT NOT NULL
);

CREATE TABLE `table_stage_normal` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `is_clear` TINYINT(1) NOT NULL,
    `play_time` INT NOT NULL,
    `star_point` TINYINT UNSIGNED NOT NULL
);

CREATE TABLE `table_stage_occupation_war` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `rank` INT UNSIGNED NOT NULL,
    `rank_grade` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `stage_mode` TINYINT NOT NULL,
    `is_clear` TINYINT(1) NOT NULL,
    `battle_result` TINYINT NOT NULL,
    `rank_in_party_by_damage` TINYINT NOT NULL,
    `rank_in_party_by_kill` TINYINT NOT NULL,
    `rank_in_party_by_occupation` TINYINT NOT NULL
);

CREATE TABLE `table_stage_occupation_war_reward` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `rank` INT UNSIGNED NOT NULL,
    `rank_grade` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `stage_mode` TINYINT NOT NULL,
    `is_rewarded` TINYINT(1) NOT NULL
);

CREATE TABLE `table_stage_rift` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `is_clear` TINYINT(1) NOT NULL,
    `play_time` INT NOT NULL,
    `star_point` TINYINT UNSIGNED NOT NULL
);

CREATE TABLE `table_stage_transcendence` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `is_clear` TINYINT(1) NOT NULL,
    `play_time` INT NOT NULL,
    `star_point` TINYINT UNSIGNED NOT NULL,
    `single_ranking` INT UNSIGNED NOT NULL,
    `party_ranking` INT UNSIGNED NOT NULL
);

CREATE TABLE `table_stage_weekly` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `is_clear` TINYINT(1) NOT NULL,
    `play_time` INT NOT NULL,
    `star_point` TINYINT UNSIGNED NOT NULL
);

CREATE TABLE `table_stage_west` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `is_clear` TINYINT(1) NOT NULL,
    `play_time` INT NOT NULL,
    `star_point` TINYINT UNSIGNED NOT NULL
);

CREATE TABLE `table_weekly_mission` (
    `log_no` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `log_time` DATETIME NOT NULL,
    `user_id` BIGINT UNSIGNED NOT NULL,
    `character_id` BIGINT UNSIGNED NOT NULL,
    `character_level` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `is_clear` TINYINT(1) NOT NULL,
    `get_reward` TINYINT(1) NOT NULL,
    `is_reset` TINYINT(1) NOT NULL
);

-- Game: stage records, stage accomplishments and act records, the async arena and occupation war.
USE `eod_game`;

CREATE TABLE `table_stage_record` (
    `character_id` BIGINT UNSIGNED NOT NULL PRIMARY KEY,
    `call_friend_remain_count` INT NOT NULL,
    `call_friend_count_reset_datetime` DATETIME NOT NULL,
    `normal_last_played_act_number` TINYINT NOT NULL,
    `normal_last_played_stage_number_in_act` TINYINT NOT NULL,
    `normal_far_played_act_number` TINYINT NOT NULL,
    `normal_far_played_stage_number_in_act` TINYINT NOT NULL,
    `elite_last_played_act_number` TINYINT NOT NULL,
    `elite_last_played_stage_number_in_act` TINYINT NOT NULL,
    `elite_far_played_act_number` TINYINT NOT NULL,
    `elite_far_played_stage_number_in_act` TINYINT NOT NULL,
    `rift_last_played_stage_grade` INT NOT NULL,
    `rift_far_played_stage_grade` INT NOT NULL,
    `rift_remain_play_count` INT NOT NULL,
    `rift_play_count_max` INT NOT NULL,
    `rift_reset_count` INT NOT NULL,
    `rift_reset_datetime` DATETIME NOT NULL,
    `transcendence_last_played_stage_grade` INT NOT NULL,
    `transcendence_far_played_stage_grade` INT NOT NULL,
    `weekly_last_played_stage_grade_sunday` INT NOT NULL,
    `weekly_far_played_stage_grade_sunday` INT NOT NULL,
    `weekly_last_played_stage_grade_monday` INT NOT NULL,
    `weekly_far_played_stage_grade_monday` INT NOT NULL,
    `weekly_last_played_stage_grade_tuesday` INT NOT NULL,
    `weekly_far_played_stage_grade_tuesday` INT NOT NULL,
    `weekly_last_played_stage_grade_wednesday` INT NOT NULL,
    `weekly_far_played_stage_grade_wednesday` INT NOT NULL,
    `weekly_last_played_stage_grade_thursday` INT NOT NULL,
    `weekly_far_played_stage_grade_thursday` INT NOT NULL,
    `weekly_last_played_stage_grade_friday` INT NOT NULL,
    `weekly_far_played_stage_grade_friday` INT NOT NULL,
    `weekly_last_played_stage_grade_saturday` INT NOT NULL,
    `weekly_far_played_stage_grade_saturday` INT NOT NULL,
    `weekly_remain_play_count` INT NOT NULL,
    `weekly_play_count_max` INT NOT NULL,
    `weekly_reset_count` INT NOT NULL,
    `weekly_reset_datetime` DATETIME NOT NULL,
    `weekly_repeat_count` INT NOT NULL,
    `is_rewarded_first_repetition_weekly` TINYINT(1) NOT NULL,
    `west_last_played_act_number` TINYINT NOT NULL,
    `west_last_played_stage_number_in_act` TINYINT NOT NULL,
    `west_far_played_act_number` TINYINT NOT NULL,
    `west_far_played_stage_number_in_act` TINYINT NOT NULL,
    `guardian_raid_last_played_stage_grade` INT NOT NULL,
    `guardian_raid_far_played_stage_grade` INT NOT NULL,
    `guardian_raid_remain_play_count` INT NOT NULL,
    `guardian_raid_play_count_max` INT NOT NULL,
    `guardian_raid_reset_count` INT NOT NULL,
    `guardian_raid_reset_datetime` DATETIME NOT NULL,
    `guardian_raid_repeat_count` INT NOT NULL,
    `is_rewarded_first_repetition_guardian_raid` TINYINT(1) NOT NULL,
    `arena_async_auth_number` BIGINT UNSIGNED NOT NULL,
    `arena_async_start_datetime` DATETIME NOT NULL,
    `arena_async_remain_play_count` INT NOT NULL,
    `arena_async_play_count_max` INT NOT NULL,
    `arena_async_reset_count` INT NOT NULL,
    `arena_async_reset_datetime` DATETIME NOT NULL,
    `arena_async_straight_win_count` INT NOT NULL,
    `arena_async_straight_defeat_count` INT NOT NULL,
    `update_datetime` DATETIME NOT NULL
);

CREATE TABLE `table_stage_normal_accomplishment` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `act_number` TINYINT NOT NULL,
    `stage_number_in_act` TINYINT NOT NULL,
    `stage_auth_number` BIGINT UNSIGNED NOT NULL,
    `start_datetime` DATETIME NOT NULL,
    `clear_grade` TINYINT NOT NULL,
    `top_score` INT NOT NULL,
    `top_second` INT NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `act_number`, `stage_number_in_act`)
);

CREATE TABLE `table_stage_elite_accomplishment` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `act_number` TINYINT NOT NULL,
    `stage_number_in_act` TINYINT NOT NULL,
    `stage_auth_number` BIGINT UNSIGNED NOT NULL,
    `start_datetime` DATETIME NOT NULL,
    `clear_grade` TINYINT NOT NULL,
    `top_score` INT NOT NULL,
    `top_second` INT NOT NULL,
    `remain_play_count` INT NOT NULL,
    `reset_count` INT NOT NULL,
    `reset_datetime` DATETIME NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `act_number`, `stage_number_in_act`)
);

CREATE TABLE `table_stage_west_accomplishment` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `act_number` TINYINT NOT NULL,
    `stage_number_in_act` TINYINT NOT NULL,
    `stage_auth_number` BIGINT UNSIGNED NOT NULL,
    `start_datetime` DATETIME NOT NULL,
    `clear_grade` TINYINT NOT NULL,
    `top_score` INT NOT NULL,
    `top_second` INT NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `act_number`, `stage_number_in_act`)
);

CREATE TABLE `table_stage_rift_accomplishment` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `stage_grade` INT NOT NULL,
    `party_play_mode` TINYINT NOT NULL,
    `stage_auth_number` BIGINT UNSIGNED NOT NULL,
    `completed_wave_index` TINYINT NOT NULL,
    `now_cleared_wave_index` TINYINT NOT NULL,
    `wave_auth_number` INT UNSIGNED NOT NULL,
    `start_datetime` DATETIME NOT NULL,
    `clear_grade` TINYINT NOT NULL,
    `top_score` INT NOT NULL,
    `top_second` INT NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `stage_grade`)
);

CREATE TABLE `table_stage_transcendence_accomplishment` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `stage_grade` INT NOT NULL,
    `party_play_mode` TINYINT NOT NULL,
    `stage_auth_number` BIGINT UNSIGNED NOT NULL,
    `start_datetime` DATETIME NOT NULL,
    `clear_grade` TINYINT NOT NULL,
    `top_score` INT NOT NULL,
    `top_second` INT NOT NULL,
    `revive_instantly_count` INT NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `stage_grade`)
);

CREATE TABLE `table_stage_weekly_accomplishment` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `day_of_week` TINYINT NOT NULL,
    `stage_grade` INT NOT NULL,
    `start_datetime` DATETIME NOT NULL,
    `clear_grade` TINYINT NOT NULL,
    `top_score` INT NOT NULL,
    `top_second` INT NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `day_of_week`, `stage_grade`)
);

CREATE TABLE `table_stage_guardian_raid_accomplishment` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `stage_grade` INT NOT NULL,
    `party_play_mode` TINYINT NOT NULL,
    `stage_auth_number` BIGINT UNSIGNED NOT NULL,
    `start_datetime` DATETIME NOT NULL,
    `top_second` INT NOT NULL,
    `revive_instantly_count` INT NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `stage_grade`)
);

CREATE TABLE `table_stage_normal_act_record` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `act_number` TINYINT NOT NULL,
    `rewarded_clear_grade` INT NOT NULL,
    `repeat_count` INT NOT NULL,
    `is_rewarded_first_repetition` TINYINT(1) NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `act_number`)
);

CREATE TABLE `table_stage_elite_act_record` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `act_number` TINYINT NOT NULL,
    `rewarded_clear_grade` INT NOT NULL,
    `repeat_count` INT NOT NULL,
    `is_rewarded_first_repetition` TINYINT(1) NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `act_number`)
);

CREATE TABLE `table_stage_west_act_record` (
    `character_id` BIGINT UNSIGNED NOT NULL,
    `act_number` TINYINT NOT NULL,
    `repeat_count` INT NOT NULL,
    `is_rewarded_first_repetition` TINYINT(1) NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`character_id`, `act_number`)
);

CREATE TABLE `table_stage_arena_async_record` (
    `user_id` BIGINT UNSIGNED NOT NULL PRIMARY KEY,
    `stage_auth_number` BIGINT UNSIGNED NOT NULL,
    `start_datetime` DATETIME NOT NULL,
    `remain_play_count` INT NOT NULL,
    `play_count_max` INT NOT NULL,
    `reset_count` INT NOT NULL,
    `reset_datetime` DATETIME NOT NULL,
    `straight_win_count` INT NOT NULL,
    `straight_defeat_count` INT NOT NULL,
    `update_datetime` DATETIME NOT NULL
);

CREATE TABLE `table_stage_occupation_war_accomplishment` (
    `user_id` BIGINT UNSIGNED NOT NULL,
    `mode` TINYINT NOT NULL,
    `stage_auth_number` BIGINT UNSIGNED NOT NULL,
    `start_datetime` DATETIME NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`user_id`, `mode`)
);

CREATE TABLE `table_occupation_war_record` (
    `user_id` BIGINT UNSIGNED NOT NULL,
    `mode` TINYINT NOT NULL,
    `season_number` INT NOT NULL,
    `record_type` TINYINT NOT NULL,
    `record` INT NOT NULL,
    `grade` INT NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`user_id`, `mode`, `season_number`, `record_type`)
);

CREATE TABLE `table_occupation_war_reward` (
    `user_id` BIGINT UNSIGNED NOT NULL,
    `season_number` INT NOT NULL,
    `reward_code` INT NOT NULL,
    `state` TINYINT NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`user_id`, `season_number`, `reward_code`)
);

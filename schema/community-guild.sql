-- Community: friends, guilds, guild members, join requests, guild skills, guild war records, party squads.
USE `eod_community`;

CREATE TABLE `friend` (
    `user_id` BIGINT UNSIGNED NOT NULL,
    `friend_user_id` BIGINT UNSIGNED NOT NULL,
    `trophy_send_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`user_id`, `friend_user_id`)
);

CREATE TABLE `table_guild` (
    `guild_id` BIGINT UNSIGNED NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `name` VARCHAR(64) NOT NULL,
    `mark_code` INT NOT NULL,
    `mark_border_code` INT NOT NULL,
    `mark_effect_code` INT NOT NULL,
    `description` VARCHAR(256),
    `level` INT NOT NULL,
    `experience` BIGINT NOT NULL,
    `state` TINYINT NOT NULL,
    `need_join_permission` TINYINT(1) NOT NULL,
    `master_player_id` BIGINT UNSIGNED NOT NULL,
    `change_name_count` INT NOT NULL,
    `change_name_datetime` DATETIME NOT NULL,
    `change_mark_count` INT NOT NULL,
    `change_mark_datetime` DATETIME NOT NULL,
    `change_description_count` INT NOT NULL,
    `change_description_datetime` DATETIME NOT NULL,
    `skill_reset_count` INT NOT NULL,
    `war_count` INT NOT NULL,
    `raid_count` INT NOT NULL,
    `generate_datetime` DATETIME NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    UNIQUE KEY `name` (`name`)
);

CREATE TABLE `guild_membership` (
    `player_id` BIGINT UNSIGNED NOT NULL PRIMARY KEY,
    `guild_id` BIGINT UNSIGNED NOT NULL,
    `membership` TINYINT NOT NULL,
    `guild_war_contribution_point` INT UNSIGNED NOT NULL DEFAULT 0,
    `guild_war_straight_win_count` INT NOT NULL DEFAULT 0,
    `join_datetime` DATETIME NOT NULL,
    `update_datetime` DATETIME NOT NULL
);

CREATE TABLE `guild_join_request` (
    `guild_id` BIGINT UNSIGNED NOT NULL,
    `request_player_id` BIGINT UNSIGNED NOT NULL,
    `request_character_id` BIGINT UNSIGNED NOT NULL,
    `state` TINYINT NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`guild_id`, `request_player_id`)
);

CREATE TABLE `table_guild_skill` (
    `guild_id` BIGINT UNSIGNED NOT NULL,
    `skill_code` INT NOT NULL,
    `enhance_level` INT NOT NULL,
    `update_datetime` DATETIME NOT NULL,
    PRIMARY KEY (`guild_id`, `skill_code`)
);

CREATE TABLE `table_guild_war_record` (
    `guild_id` BIGINT UNSIGNED NOT NULL PRIMARY KEY,
    `war_point` BIGINT UNSIGNED NOT NULL,
    `war_count` INT UNSIGNED NOT NULL,
    `win_count` INT UNSIGNED NOT NULL,
    `lose_count` INT UNSIGNED NOT NULL
);

CREATE TABLE `table_party_squad` (
    `player_id` BIGINT UNSIGNED NOT NULL,
    `joined_player_id` BIGINT UNSIGNED NOT NULL,
    `last_joined_datetime_guardian_raid` DATETIME NOT NULL DEFAULT '1000-01-01 00:00:00',
    `last_joined_datetime_guild_war` DATETIME NOT NULL DEFAULT '1000-01-01 00:00:00',
    PRIMARY KEY (`player_id`, `joined_player_id`)
);

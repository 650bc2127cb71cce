-- Configuration: the services, the game databases with their allocated ID maxima, the server
-- registry, and the design tables that GameDatascriptDao reads whole (one per Data* class; a class
-- with [OrmTable]/[OrmColumn] is named by them, the others by snake_case).
USE `eod_configuration`;

CREATE TABLE `table_game_service` (
    `service_code` INT NOT NULL,
    `market_type` INT NOT NULL,
    `state` TINYINT NOT NULL,
    `start_date` DATETIME NOT NULL,
    `end_date` DATETIME NOT NULL,
    `app_version_major` TINYINT UNSIGNED NOT NULL,
    `app_version_minor` TINYINT UNSIGNED NOT NULL,
    `access_link_live` VARCHAR(255),
    `access_link_stage` VARCHAR(255),
    `game_data_version` INT NOT NULL,
    `game_data_link` VARCHAR(255),
    PRIMARY KEY (`service_code`, `market_type`)
);

CREATE TABLE `table_game_database` (
    `database_id` TINYINT UNSIGNED NOT NULL PRIMARY KEY,
    `url` VARCHAR(255) NOT NULL,
    `port` SMALLINT UNSIGNED NOT NULL,
    `username` VARCHAR(64) NOT NULL,
    `password` VARCHAR(64) NOT NULL,
    `allocated_max_id_player` BIGINT UNSIGNED NOT NULL,
    `allocated_max_id_character` BIGINT UNSIGNED NOT NULL,
    `allocated_max_id_item` BIGINT UNSIGNED NOT NULL,
    `allocated_max_id_post` BIGINT UNSIGNED NOT NULL
);

CREATE TABLE `table_game_server` (
    `database_id` TINYINT UNSIGNED NOT NULL,
    `server_number` TINYINT UNSIGNED NOT NULL,
    `url` VARCHAR(255) NOT NULL,
    `port` SMALLINT UNSIGNED NOT NULL,
    `recently_access_count` INT NOT NULL,
    PRIMARY KEY (`database_id`, `server_number`)
);

CREATE TABLE `table_chatting_server` (
    `server_id` SMALLINT UNSIGNED NOT NULL PRIMARY KEY,
    `url` VARCHAR(255) NOT NULL,
    `port` SMALLINT UNSIGNED NOT NULL
);

CREATE TABLE `table_party_server` (
    `server_id` SMALLINT UNSIGNED NOT NULL PRIMARY KEY,
    `url` VARCHAR(255) NOT NULL,
    `port` SMALLINT UNSIGNED NOT NULL
);

CREATE TABLE `table_ranking_server` (
    `server_id` SMALLINT UNSIGNED NOT NULL PRIMARY KEY,
    `url` VARCHAR(255) NOT NULL,
    `port` SMALLINT UNSIGNED NOT NULL
);

CREATE TABLE `table_occupation_war_server` (
    `server_id` SMALLINT UNSIGNED NOT NULL PRIMARY KEY,
    `url` VARCHAR(255) NOT NULL,
    `port` SMALLINT UNSIGNED NOT NULL
);

CREATE TABLE `table_occupation_war_season` (
    `mode` TINYINT NOT NULL,
    `season_number` INT NOT NULL,
    `start_datetime` DATETIME NOT NULL,
    `end_datetime` DATETIME NOT NULL,
    `update_datetime` DATETIME NOT NULL
);

CREATE TABLE `table_common_log_users` (
    `user_id` BIGINT UNSIGNED NOT NULL PRIMARY KEY
);

-- Design data

CREATE TABLE `data_achievement` (
    `general_type_code` INT NOT NULL,
    `previous_achieve_code` INT NOT NULL,
    `next_achieve_code` INT NOT NULL,
    `achievement_type` VARCHAR(255),
    `mission_type` INT NOT NULL,
    `sub_mission_type` INT NOT NULL,
    `clear_type` INT NOT NULL,
    `clear_value` INT NOT NULL,
    `reward_type_code` INT NOT NULL,
    `reward_count` INT NOT NULL,
    `equip_type` VARCHAR(255)
);

CREATE TABLE `data_act_clear_grade_reward` (
    `act_general_code` INT NOT NULL,
    `act_no` INT NOT NULL,
    `need_star_count1` INT NOT NULL,
    `general_type_code1` INT NOT NULL,
    `item_count1` INT NOT NULL,
    `need_star_count2` INT NOT NULL,
    `general_type_code2` INT NOT NULL,
    `item_count2` INT NOT NULL,
    `need_star_count3` INT NOT NULL,
    `general_type_code3` INT NOT NULL,
    `item_count3` INT NOT NULL,
    `need_star_count4` INT NOT NULL,
    `general_type_code4` INT NOT NULL,
    `item_count4` INT NOT NULL
);

CREATE TABLE `data_act_reward_info` (
    `act_general_code` INT NOT NULL,
    `e_stage_type` VARCHAR(255),
    `act_no` INT NOT NULL,
    `first_reward_gem_code` INT NOT NULL,
    `gem_repetition_count` INT NOT NULL,
    `gem_count` INT NOT NULL,
    `reward_gold_code` INT NOT NULL,
    `gold_repetition_count` INT NOT NULL,
    `gold_count` INT NOT NULL
);

CREATE TABLE `data_add_reward` (
    `add_reward_group_code` INT NOT NULL,
    `group_type` INT NOT NULL,
    `drop_rate_type` INT NOT NULL,
    `required_class` VARCHAR(255),
    `general_type_code` INT NOT NULL,
    `drop_rate` FLOAT NOT NULL,
    `drop_item_count_min` INT NOT NULL,
    `drop_item_count_max` INT NOT NULL,
    `acquisition_route_text_code` INT NOT NULL
);

CREATE TABLE `data_alchemy_data` (
    `alchemy_id` INT NOT NULL,
    `alchemy_type` VARCHAR(255),
    `possible_conversion_type` VARCHAR(255),
    `item_division` VARCHAR(255),
    `equip_type` VARCHAR(255),
    `item_set_type` VARCHAR(255),
    `inventory_type` VARCHAR(255),
    `nox_item` TINYINT(1) NOT NULL,
    `grade` VARCHAR(255),
    `item_upgrade_level` INT NOT NULL,
    `alchemy_gold_cost` INT NOT NULL,
    `alchemy_material_group_id` INT NOT NULL,
    `need_guardian_stone_count` INT NOT NULL,
    `guardian_stone_lv` INT NOT NULL,
    `result_item_group_id` INT NOT NULL
);

CREATE TABLE `data_alchemy_material` (
    `alchemy_material_group_id` INT NOT NULL,
    `material_item_type_code` INT NOT NULL,
    `material_item_count` INT NOT NULL
);

CREATE TABLE `data_alchemy_result_item_group` (
    `gacha_item_group_code` INT NOT NULL,
    `item_code` INT NOT NULL,
    `item_count` INT NOT NULL,
    `required_class` VARCHAR(255),
    `equip_type` VARCHAR(255),
    `group_rate` FLOAT NOT NULL
);

CREATE TABLE `data_attendance_event` (
    `event_group_code` INT NOT NULL,
    `data_target` VARCHAR(255),
    `rounds` INT NOT NULL,
    `reward_item_code1` INT NOT NULL,
    `reward_item_count1` INT NOT NULL,
    `reward_item_code2` INT NOT NULL,
    `reward_item_count2` INT NOT NULL
);

CREATE TABLE `data_attendance_event_group` (
    `event_group_code` INT NOT NULL,
    `start_date` DATETIME NOT NULL,
    `end_date` DATETIME NOT NULL
);

CREATE TABLE `data_attendance_reward` (
    `reward_general_code` INT NOT NULL,
    `required_class` VARCHAR(255),
    `attendance_type` VARCHAR(255),
    `attendance_num` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `item_count` INT NOT NULL,
    `equip_type` VARCHAR(255),
    `grade` VARCHAR(255)
);

CREATE TABLE `data_avatar` (
    `avatar_index` INT NOT NULL,
    `class_type` VARCHAR(255),
    `equip_type` VARCHAR(255),
    `avatar_parts_general_code` INT NOT NULL,
    `price_type` VARCHAR(255),
    `price` INT NOT NULL,
    `avatar_upgrade_group_id` INT NOT NULL,
    `avatar_upgrade_level` INT NOT NULL,
    `avatar_level_limit` INT NOT NULL,
    `avatar_option_division` INT NOT NULL,
    `avatar_option_ability` INT NOT NULL
);

CREATE TABLE `data_avatar_enchant_type` (
    `avatar_enchant_index` INT NOT NULL,
    `avatar_enchant_type` INT NOT NULL,
    `current_enchant_level` INT NOT NULL,
    `next_enchant_level` INT NOT NULL,
    `enchant_success_ratio` FLOAT NOT NULL,
    `material_needs_count` INT NOT NULL,
    `success_enchant_min` INT NOT NULL,
    `success_enchant_max` INT NOT NULL,
    `avatar_weapon_ability` INT NOT NULL,
    `avatar_helm_ability` INT NOT NULL,
    `avatar_amor_ability` INT NOT NULL,
    `avatar_special_ability` INT NOT NULL
);

CREATE TABLE `data_avatar_set` (
    `avatar_set_index` INT NOT NULL,
    `set_number` INT NOT NULL,
    `class_type` VARCHAR(255),
    `avatar_index_head` INT NOT NULL,
    `avatar_index_body` INT NOT NULL,
    `avatar_index_special` INT NOT NULL,
    `avatar_index_weapon` INT NOT NULL
);

CREATE TABLE `data_avatar_upgrade` (
    `avatar_upgrade_group_id` INT NOT NULL,
    `avatar_enchant_type` INT NOT NULL,
    `material_item_code1` INT NOT NULL,
    `material_weight` INT NOT NULL
);

CREATE TABLE `data_ban_filter_text` (
    `general_type_code` INT NOT NULL,
    `filtering_type` VARCHAR(255),
    `adjust_name` TINYINT(1) NOT NULL,
    `adjust_chat` TINYINT(1) NOT NULL,
    `text` VARCHAR(255)
);

CREATE TABLE `data_bombbit` (
    `general_type_code` INT NOT NULL,
    `monster_grade_type` VARCHAR(255),
    `bombbit_balse_ability` FLOAT NOT NULL,
    `level_per_bombbit_ability` FLOAT NOT NULL,
    `limit_bombbit_ability` FLOAT NOT NULL,
    `damage_range` FLOAT NOT NULL,
    `search_range` FLOAT NOT NULL,
    `damage_target_count` INT NOT NULL,
    `move_speed` FLOAT NOT NULL
);

CREATE TABLE `data_character` (
    `general_type_code` INT NOT NULL,
    `class_type` VARCHAR(255),
    `class_type_number` INT NOT NULL,
    `slot_open` INT NOT NULL,
    `slot_open_level` INT NOT NULL,
    `create_level` INT NOT NULL
);

CREATE TABLE `data_character_guardian_level` (
    `guardianlevel` INT NOT NULL,
    `g_accumulation_exp` INT NOT NULL,
    `g_need_next_exp` INT NOT NULL,
    `g_skill_dision` INT NOT NULL,
    `g_reward_skill_point` INT NOT NULL,
    `add_hp` FLOAT NOT NULL,
    `add_def` FLOAT NOT NULL
);

CREATE TABLE `data_consume_item` (
    `result_item_id` INT NOT NULL,
    `stage_type_able_group_id` INT NOT NULL
);

CREATE TABLE `data_consume_map` (
    `stage_type_able_group_id` INT NOT NULL,
    `stage_type_able_group` VARCHAR(255),
    `consume_count_limit` INT NOT NULL
);

CREATE TABLE `data_craft_item` (
    `craft_id` INT NOT NULL,
    `result_item_id` INT NOT NULL,
    `craft_rate` INT NOT NULL,
    `craft_set_limit` INT NOT NULL,
    `result_item_count_min` INT NOT NULL,
    `result_item_count_max` INT NOT NULL,
    `craft_material_group_id` INT NOT NULL,
    `craft_cost` INT NOT NULL,
    `craft_materia_need_type` INT NOT NULL
);

CREATE TABLE `data_craft_material` (
    `craft_material_group_id` INT NOT NULL,
    `craft_material_num` INT NOT NULL,
    `craft_materia_need_type` INT NOT NULL,
    `material_item_id` INT NOT NULL,
    `material_item_count` INT NOT NULL
);

CREATE TABLE `data_default_value` (
    `general_type_code` INT NOT NULL,
    `value` FLOAT NOT NULL
);

CREATE TABLE `data_elite_stage` (
    `general_type_code` INT NOT NULL,
    `stage_type` INT NOT NULL,
    `act_number` INT NOT NULL,
    `stage_number_in_act` INT NOT NULL,
    `recommend_atk` INT NOT NULL,
    `atk_ratio` FLOAT NOT NULL,
    `def_ratio` FLOAT NOT NULL,
    `stage_exp` INT NOT NULL,
    `guardian_exp` INT NOT NULL,
    `stage_gold` INT NOT NULL,
    `auto_connection_skill_gold` INT NOT NULL,
    `bonus_type` VARCHAR(255),
    `bonus_value` FLOAT NOT NULL,
    `limit_time_second` FLOAT NOT NULL,
    `recommend_level_min` INT NOT NULL,
    `recommend_level_max` INT NOT NULL,
    `previous_stage_code` INT NOT NULL,
    `next_stage_code` INT NOT NULL,
    `reward_general_code` INT NOT NULL,
    `reward_count_min` INT NOT NULL,
    `reward_count_max` INT NOT NULL,
    `reward_general_code1` INT NOT NULL,
    `reward_count_min1` INT NOT NULL,
    `reward_count_max1` INT NOT NULL,
    `entry_cost_type` INT NOT NULL,
    `entry_cost_amount` INT NOT NULL,
    `entry_limit_type` TINYINT(1) NOT NULL,
    `entry_limit_count` INT NOT NULL,
    `boss_monster_code` INT NOT NULL,
    `monster_level` INT NOT NULL,
    `auto_skill_cost` INT NOT NULL,
    `add_reward_group_code` INT NOT NULL
);

CREATE TABLE `data_elite_stage_reward` (
    `reward_general_code` INT NOT NULL,
    `stage_general_code` INT NOT NULL,
    `required_class` VARCHAR(255),
    `act` INT NOT NULL,
    `stage_no` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `item_min_count` INT NOT NULL,
    `item_max_count` INT NOT NULL,
    `drop_rate` FLOAT NOT NULL,
    `equip_type` VARCHAR(255),
    `grade` VARCHAR(255)
);

CREATE TABLE `data_event_coupon_reward` (
    `coupon_reward_group` BIGINT NOT NULL,
    `item_gtc` INT NOT NULL,
    `item_count` INT NOT NULL
);

CREATE TABLE `data_fixed_option_group` (
    `fixed_option_group_id` BIGINT NOT NULL,
    `option_division` INT NOT NULL,
    `option_rank` INT NOT NULL,
    `option_adjust_type` INT NOT NULL,
    `option_data_type` INT NOT NULL,
    `option_value_min` FLOAT NOT NULL,
    `option_value_max` FLOAT NOT NULL,
    `interval` FLOAT NOT NULL,
    `option_rate` INT NOT NULL
);

CREATE TABLE `data_gacha_reward` (
    `general_type_code` INT NOT NULL,
    `count` INT NOT NULL,
    `product1_type_code` INT NOT NULL,
    `product1_amount` INT NOT NULL,
    `product2_type_code` INT NOT NULL,
    `product2_amount` INT NOT NULL,
    `product3_type_code` INT NOT NULL,
    `product3_amount` INT NOT NULL,
    `product4_type_code` INT NOT NULL,
    `product4_amount` INT NOT NULL
);

CREATE TABLE `data_gd_stone_upgrade` (
    `general_type_code` INT NOT NULL,
    `difference_step_min` FLOAT NOT NULL,
    `difference_step_max` FLOAT NOT NULL,
    `upgrade_rate` FLOAT NOT NULL
);

CREATE TABLE `data_guardian_raid` (
    `general_type_code` INT NOT NULL,
    `stage_type` INT NOT NULL,
    `stage_number_in_act` INT NOT NULL,
    `atk_ratio` FLOAT NOT NULL,
    `def_ratio` FLOAT NOT NULL,
    `stage_exp` INT NOT NULL,
    `guardian_exp` INT NOT NULL,
    `stage_gold` INT NOT NULL,
    `auto_connection_skill_gold` INT NOT NULL,
    `bgm_index` INT NOT NULL,
    `limit_time_second` FLOAT NOT NULL,
    `recommend_level` INT NOT NULL,
    `reward_general_code` INT NOT NULL,
    `icon_image_code` INT NOT NULL,
    `reward_count_min` INT NOT NULL,
    `reward_count_max` INT NOT NULL,
    `party_reward_group_code` INT NOT NULL,
    `entry_cost_type` INT NOT NULL,
    `entry_cost_amount` INT NOT NULL,
    `entry_limit_type` TINYINT(1) NOT NULL,
    `entry_limit_count` INT NOT NULL,
    `monster_level` INT NOT NULL,
    `add_reward_group_code` INT NOT NULL
);

CREATE TABLE `data_guardian_stone` (
    `index` INT NOT NULL,
    `precondition_dext_code` INT NOT NULL,
    `guardian_stone_kind` INT NOT NULL,
    `affiliation_type` INT NOT NULL,
    `precondition_ability_level` FLOAT NOT NULL,
    `ability_type` INT NOT NULL,
    `precondition_ability_type` INT NOT NULL,
    `base_ability` FLOAT NOT NULL,
    `precondition_ability` FLOAT NOT NULL,
    `base_ability_invoke_rate` FLOAT NOT NULL,
    `level_per_base_invoke_rate` FLOAT NOT NULL,
    `precondition_ability_invoke_rate` FLOAT NOT NULL,
    `base_duration` FLOAT NOT NULL,
    `level_per_base_duration` FLOAT NOT NULL,
    `level_per_base_ability` FLOAT NOT NULL,
    `limit_base_ability` FLOAT NOT NULL,
    `param1` FLOAT NOT NULL,
    `param2` FLOAT NOT NULL,
    `param3` FLOAT NOT NULL,
    `param4` FLOAT NOT NULL,
    `param5` FLOAT NOT NULL,
    `prefab` VARCHAR(255),
    `base_ignore_option_group` BIGINT NOT NULL,
    `base_remove_option_group` BIGINT NOT NULL,
    `precon_ignore_option_group` BIGINT NOT NULL,
    `precon_remove_option_group` BIGINT NOT NULL,
    `occupation_gstone_setting_lv` INT NOT NULL
);

CREATE TABLE `data_guardian_stone_immune_opt_group` (
    `immune_option_group` BIGINT NOT NULL,
    `option_division` INT NOT NULL,
    `tec_desc` TEXT
);

CREATE TABLE `data_guardian_stone_remove_option_group` (
    `remove_option_group` BIGINT NOT NULL,
    `option_division` INT NOT NULL,
    `tec_desc` TEXT
);

CREATE TABLE `data_guild_level_experience` (
    `level` INT NOT NULL,
    `need_experience` INT NOT NULL,
    `need_experience_to_next_level` INT NOT NULL
);

CREATE TABLE `data_guardian_raid_reward` (
    `reward_general_code` INT NOT NULL,
    `stage_general_code` INT NOT NULL,
    `required_class` VARCHAR(255),
    `act` INT NOT NULL,
    `stage_no` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `item_min_count` INT NOT NULL,
    `item_max_count` INT NOT NULL,
    `drop_rate` FLOAT NOT NULL,
    `equip_type` VARCHAR(255),
    `grade` VARCHAR(255)
);

CREATE TABLE `data_guild_shop` (
    `general_type_code` INT NOT NULL,
    `use_time` INT NOT NULL,
    `equip_type` VARCHAR(255),
    `price` INT NOT NULL
);

CREATE TABLE `data_guild_skill` (
    `general_type_code` INT NOT NULL,
    `skill_enchant` INT NOT NULL,
    `recommend_guild_level` INT NOT NULL,
    `use_guildl_skill_point` INT NOT NULL,
    `option_code` INT NOT NULL,
    `data_type` VARCHAR(255),
    `option_value` FLOAT NOT NULL
);

CREATE TABLE `data_guild_war_ranking` (
    `reward_general_code` INT NOT NULL,
    `reward_type` VARCHAR(255),
    `rank_grade` INT NOT NULL,
    `require_point_min` INT NOT NULL,
    `require_point_max` INT NOT NULL,
    `min_count` INT NOT NULL,
    `max_count` INT NOT NULL,
    `min_rate` INT NOT NULL,
    `max_rate` INT NOT NULL,
    `season_item_reward_gtc` INT NOT NULL,
    `season_item_reward_count` INT NOT NULL,
    `season_item_reward2gtc` INT NOT NULL,
    `season_item_reward2_count` INT NOT NULL,
    `season_item_reward3gtc` INT NOT NULL,
    `season_item_reward3_count` INT NOT NULL,
    `season_item_reward4gtc` INT NOT NULL,
    `season_item_reward4_count` INT NOT NULL,
    `season_item_reward5gtc` INT NOT NULL,
    `season_item_reward5_count` INT NOT NULL,
    `icon_image_code` INT NOT NULL
);

CREATE TABLE `data_guild_war_reward` (
    `reward_type` VARCHAR(255),
    `reward_general_code` INT NOT NULL,
    `stage_general_code` INT NOT NULL,
    `rank_grade` INT NOT NULL,
    `required_class` VARCHAR(255),
    `general_type_code` INT NOT NULL,
    `item_min_count` INT NOT NULL,
    `item_max_count` INT NOT NULL,
    `drop_rate` FLOAT NOT NULL
);

CREATE TABLE `data_immune_option_group` (
    `immune_option_group` BIGINT NOT NULL,
    `option_division` INT NOT NULL,
    `tec_desc` TEXT
);

CREATE TABLE `data_inven_extend` (
    `extend_grade` INT NOT NULL,
    `increase_value` INT NOT NULL,
    `accumulate_value` INT NOT NULL,
    `equip_type` VARCHAR(255),
    `inven_extend_price` INT NOT NULL
);

CREATE TABLE `data_item` (
    `general_type_code` INT NOT NULL,
    `equipable` TINYINT(1) NOT NULL,
    `required_class` VARCHAR(255),
    `item_set_type` VARCHAR(255),
    `item_enable` INT NOT NULL,
    `need_class` INT NOT NULL,
    `item_grade` INT NOT NULL,
    `grade` VARCHAR(255),
    `item_group` INT NOT NULL,
    `item_division` VARCHAR(255),
    `weapon_type` INT NOT NULL,
    `equip_type` VARCHAR(255),
    `equip_slot` INT NOT NULL,
    `decomposition_state` TINYINT(1) NOT NULL,
    `decomposition_code` INT NOT NULL,
    `upgrade_enable` INT NOT NULL,
    `upgrade_limit` INT NOT NULL,
    `required_level` INT NOT NULL,
    `option_division` INT NOT NULL,
    `ib_attk_pow_constant` INT NOT NULL,
    `ib_dfs_pow_constant` INT NOT NULL,
    `ib_hp_constant` INT NOT NULL,
    `ib_st_reg` INT NOT NULL,
    `item_value` INT NOT NULL,
    `target_inventory_type` VARCHAR(255),
    `enable_to_sell` VARCHAR(255),
    `store_sale_price` INT NOT NULL,
    `storable` TINYINT(1) NOT NULL,
    `stack_type` VARCHAR(255),
    `stack_limit_per_slot` INT NOT NULL,
    `possesion_count_limit` INT NOT NULL,
    `item_stack` INT NOT NULL,
    `consumable` TINYINT(1) NOT NULL,
    `consume_unit` INT NOT NULL,
    `cooldown_time` FLOAT NOT NULL,
    `skill_link_id` INT NOT NULL,
    `random_option_group` BIGINT NOT NULL,
    `random_option_count` INT NOT NULL,
    `set_group_id` INT NOT NULL,
    `fixed_option_group` BIGINT NOT NULL,
    `trans_group_id` INT NOT NULL,
    `socket_count` INT NOT NULL,
    `promotion_item_code` INT NOT NULL,
    `fusion_group_id` INT NOT NULL,
    `rune_option_group_id` INT NOT NULL,
    `nox_item` TINYINT(1) NOT NULL
);

CREATE TABLE `data_item_combine` (
    `combine_group_id` INT NOT NULL,
    `combine_rank` INT NOT NULL,
    `con_item_division` FLOAT NOT NULL,
    `item_count` INT NOT NULL,
    `need_echant_level` INT NOT NULL,
    `trans_item` INT NOT NULL
);

CREATE TABLE `data_item_decompose` (
    `general_type_code` INT NOT NULL,
    `item_type_code` INT NOT NULL,
    `decomposition_item_code` INT NOT NULL,
    `calculation_type` VARCHAR(255),
    `item_count` INT NOT NULL
);

CREATE TABLE `data_item_fusion` (
    `general_type_code` INT NOT NULL,
    `fusion_group_id` INT NOT NULL,
    `fusion_item_code` INT NOT NULL,
    `drop_rate` FLOAT NOT NULL
);

CREATE TABLE `data_item_nox_enchant` (
    `general_type_code` INT NOT NULL,
    `nox_item` TINYINT(1) NOT NULL,
    `equip_type` VARCHAR(255),
    `grade` VARCHAR(255),
    `value_flag` INT NOT NULL,
    `value_recalculate` FLOAT NOT NULL,
    `value_pencentage` INT NOT NULL,
    `nox_grade_enchant_rate` FLOAT NOT NULL,
    `enchant_material_gtc` INT NOT NULL,
    `enchant_material_counts` INT NOT NULL
);

CREATE TABLE `data_item_set` (
    `general_type_code` INT NOT NULL,
    `set_count1` INT NOT NULL,
    `option_division1` INT NOT NULL,
    `option_value1` INT NOT NULL,
    `set_count2` INT NOT NULL,
    `option_division2` INT NOT NULL,
    `option_value2` INT NOT NULL,
    `set_count3` INT NOT NULL,
    `option_division3` INT NOT NULL,
    `option_value3` INT NOT NULL
);

CREATE TABLE `data_item_trans` (
    `trans_group_id` INT NOT NULL,
    `trans_type` INT NOT NULL,
    `con_item_id` INT NOT NULL,
    `item_count` INT NOT NULL,
    `get_rate` INT NOT NULL,
    `get_rank` INT NOT NULL
);

CREATE TABLE `data_item_upgrade` (
    `upgrade_group_id` INT NOT NULL,
    `item_upgrade_level` INT NOT NULL,
    `success_rate` FLOAT NOT NULL,
    `improvement` FLOAT NOT NULL,
    `upgrade_cost` INT NOT NULL,
    `revision_item_id` INT NOT NULL,
    `revision_rate` FLOAT NOT NULL,
    `material_item_code1` INT NOT NULL,
    `item_count1` INT NOT NULL,
    `material_item_code2` INT NOT NULL,
    `item_count2` INT NOT NULL
);

CREATE TABLE `data_mission` (
    `general_type_code` INT NOT NULL,
    `period_type` VARCHAR(255),
    `mission_type` INT NOT NULL,
    `sub_mission_type` INT NOT NULL,
    `clear_type` INT NOT NULL,
    `clear_value` INT NOT NULL,
    `reward_type_code` INT NOT NULL,
    `reward_count` INT NOT NULL,
    `equip_type` VARCHAR(255)
);

CREATE TABLE `data_monster` (
    `general_type_code` INT NOT NULL,
    `target_type_code` INT NOT NULL,
    `monster_grade_type` VARCHAR(255),
    `random_monster_level_part` INT NOT NULL,
    `hp` FLOAT NOT NULL,
    `hp_regeneration_per5_sec` FLOAT NOT NULL,
    `stm_chrg` FLOAT NOT NULL,
    `attk_pow` FLOAT NOT NULL,
    `attk_spd` FLOAT NOT NULL,
    `crt_rt` FLOAT NOT NULL,
    `ctr_pow` FLOAT NOT NULL,
    `crt_pow_decr` FLOAT NOT NULL,
    `dmg_decr` FLOAT NOT NULL,
    `dfs_pow` FLOAT NOT NULL,
    `avd_rt` FLOAT NOT NULL,
    `accr` FLOAT NOT NULL,
    `st_reg` FLOAT NOT NULL,
    `mv_spd` FLOAT NOT NULL,
    `dk_frc` FLOAT NOT NULL
);

CREATE TABLE `data_monster_spawn` (
    `general_type_code` INT NOT NULL,
    `monster_code` INT NOT NULL,
    `level_select_type` VARCHAR(255),
    `level_select_static_value` INT NOT NULL,
    `level_offset_min` INT NOT NULL,
    `level_offset_max` INT NOT NULL,
    `spawn_min_radius` FLOAT NOT NULL,
    `spawn_max_radius` FLOAT NOT NULL,
    `count` INT NOT NULL
);

CREATE TABLE `data_needs_g_stone_group` (
    `g_stone_type_code` INT NOT NULL,
    `g_stone_upgrade_level` INT NOT NULL
);

CREATE TABLE `data_occupation_reward` (
    `reward_general_code` INT NOT NULL,
    `occupation_type` INT NOT NULL,
    `win_count` INT NOT NULL,
    `win_count_min_range` INT NOT NULL,
    `win_count_max_range` INT NOT NULL,
    `season_gem_reward` INT NOT NULL,
    `season_item_reward_gtc` INT NOT NULL,
    `season_item_reward_count` INT NOT NULL
);

CREATE TABLE `data_occupation_skill_setting` (
    `skill_code` INT NOT NULL,
    `skill_type` VARCHAR(255),
    `required_class` VARCHAR(255),
    `occupation_skill_setting_lv` INT NOT NULL
);

CREATE TABLE `data_occupation_stage` (
    `general_type_code` INT NOT NULL,
    `stage_type` INT NOT NULL,
    `party_user_count` INT NOT NULL,
    `occupation_type` INT NOT NULL,
    `atk_ratio` FLOAT NOT NULL,
    `def_ratio` FLOAT NOT NULL,
    `stage_exp` INT NOT NULL,
    `guardian_exp` INT NOT NULL,
    `stage_gold` INT NOT NULL,
    `stage_reward_code` INT NOT NULL,
    `reward_item_count` INT NOT NULL,
    `auto_connection_skill_gold` INT NOT NULL,
    `occupation_open_hour` INT NOT NULL,
    `occupation_close_hour` INT NOT NULL,
    `start_delay` INT NOT NULL,
    `limit_time_second` FLOAT NOT NULL,
    `recommend_level_min` INT NOT NULL,
    `recommend_level_max` INT NOT NULL,
    `party_reward_group_code` INT NOT NULL,
    `entry_cost_type` INT NOT NULL,
    `entry_cost_amount` INT NOT NULL,
    `auto_skill_cost` INT NOT NULL
);

CREATE TABLE `data_monster_standard_status` (
    `level` INT NOT NULL,
    `hp` DOUBLE NOT NULL,
    `hp_regeneration_per5_sec` FLOAT NOT NULL,
    `stm_chrg` FLOAT NOT NULL,
    `attk_pow` FLOAT NOT NULL,
    `attk_spd` FLOAT NOT NULL,
    `crt_rt` FLOAT NOT NULL,
    `ctr_pow` FLOAT NOT NULL,
    `crt_pow_decr` FLOAT NOT NULL,
    `dmg_decr` FLOAT NOT NULL,
    `dfs_pow` FLOAT NOT NULL,
    `avd_rt` FLOAT NOT NULL,
    `accr` FLOAT NOT NULL,
    `st_reg` FLOAT NOT NULL,
    `mv_spd` FLOAT NOT NULL,
    `dk_frc` FLOAT NOT NULL
);

CREATE TABLE `data_option_attribute` (
    `option_attribute_id` BIGINT NOT NULL,
    `option_division` INT NOT NULL,
    `option_condition` BIGINT NOT NULL,
    `option_overlab` INT NOT NULL,
    `ignore_option_group` BIGINT NOT NULL,
    `remove_option_group` BIGINT NOT NULL,
    `option_apply_rate` INT NOT NULL,
    `opt_delay` FLOAT NOT NULL,
    `opt_timer` FLOAT NOT NULL,
    `option_adjust_type` INT NOT NULL,
    `option_value_type` INT NOT NULL,
    `option_value_min` FLOAT NOT NULL,
    `option_value_max` FLOAT NOT NULL,
    `appply_hit_times` INT NOT NULL
);

CREATE TABLE `data_option_base` (
    `option_code` INT NOT NULL,
    `data_type` VARCHAR(255),
    `option_group_code` INT NOT NULL
);

CREATE TABLE `data_option_group` (
    `option_group_id` BIGINT NOT NULL,
    `option_division` INT NOT NULL,
    `option_attribute_id` BIGINT NOT NULL,
    `option_numbers` INT NOT NULL,
    `option_target_group` INT NOT NULL,
    `option_target_count` INT NOT NULL,
    `option_target_cons` INT NOT NULL
);

CREATE TABLE `data_option_item_random` (
    `option_random_group_id` BIGINT NOT NULL,
    `option_division` INT NOT NULL,
    `option_rank` INT NOT NULL,
    `option_adjust_type` INT NOT NULL,
    `option_data_type` INT NOT NULL,
    `option_value_min` FLOAT NOT NULL,
    `option_value_max` FLOAT NOT NULL,
    `interval` FLOAT NOT NULL,
    `option_rate` INT NOT NULL
);

CREATE TABLE `data_option_parameter` (
    `option_division` INT NOT NULL,
    `option_parts` INT NOT NULL,
    `calculate_limit` FLOAT NOT NULL,
    `option_data_type` VARCHAR(255),
    `option_sort` VARCHAR(255)
);

CREATE TABLE `data_party_contributiveness_reward` (
    `general_type_code` INT NOT NULL,
    `party_reward_group_code` INT NOT NULL,
    `party_user_count` INT NOT NULL,
    `party_play_rank_type` INT NOT NULL,
    `combat_rank` INT NOT NULL,
    `add_exp_rate` FLOAT NOT NULL,
    `reward_code` INT NOT NULL,
    `item_min_count` INT NOT NULL,
    `item_max_count` INT NOT NULL
);

CREATE TABLE `data_passive_skill` (
    `skill_code` INT NOT NULL,
    `character_code` INT NOT NULL,
    `open_level` INT NOT NULL,
    `skill_level_limit` INT NOT NULL,
    `need_skill_point_type` INT NOT NULL,
    `need_skill_point` INT NOT NULL,
    `option_code` INT NOT NULL,
    `option_base_value` FLOAT NOT NULL,
    `option_up_add` FLOAT NOT NULL
);

CREATE TABLE `data_player_base_status` (
    `general_type_code` INT NOT NULL,
    `class_type` INT NOT NULL,
    `level` INT NOT NULL,
    `hp` FLOAT NOT NULL,
    `stm` FLOAT NOT NULL,
    `matrix_use_stm` INT NOT NULL,
    `matrix_maintain_time` INT NOT NULL,
    `matrix_slow_pecent` FLOAT NOT NULL,
    `matrix_cool_time` INT NOT NULL,
    `hp_regeneration_per5_sec` FLOAT NOT NULL,
    `stm_chrg` FLOAT NOT NULL,
    `attk_pow_min` FLOAT NOT NULL,
    `attk_pow_max` FLOAT NOT NULL,
    `attk_spd` FLOAT NOT NULL,
    `crt_rt` FLOAT NOT NULL,
    `ctr_pow` FLOAT NOT NULL,
    `crt_pow_decr` FLOAT NOT NULL,
    `dmg_decr` FLOAT NOT NULL,
    `dfs_pow` FLOAT NOT NULL,
    `avd_rt` FLOAT NOT NULL,
    `accr` FLOAT NOT NULL,
    `st_reg` FLOAT NOT NULL,
    `cool_decr` FLOAT NOT NULL,
    `mv_spd` FLOAT NOT NULL,
    `dv_frc` FLOAT NOT NULL
);

CREATE TABLE `data_player_level_experience` (
    `level` INT NOT NULL,
    `need_experience` BIGINT NOT NULL,
    `need_experience_to_next_level` BIGINT NOT NULL,
    `skill_point` INT NOT NULL,
    `key_save` INT NOT NULL,
    `key_regen_time` INT NOT NULL,
    `key_gift` INT NOT NULL
);

CREATE TABLE `data_pvp_ranking` (
    `reward_general_code` INT NOT NULL,
    `rank_grade` INT NOT NULL,
    `min_count` INT NOT NULL,
    `max_count` INT NOT NULL,
    `min_rate` INT NOT NULL,
    `max_rate` INT NOT NULL,
    `season_gem_reward` INT NOT NULL,
    `season_item_reward_gtc` INT NOT NULL,
    `season_item_reward_count` INT NOT NULL
);

CREATE TABLE `data_quest_data` (
    `quest_group_id` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `condition_count` INT NOT NULL
);

CREATE TABLE `data_quest_title_info` (
    `general_type_code` INT NOT NULL,
    `reward_item_info` INT NOT NULL,
    `reward_item_count` INT NOT NULL,
    `reward_item2_info` INT NOT NULL,
    `reward_item2_count` INT NOT NULL,
    `quest_level` INT NOT NULL,
    `quest_level_condition` INT NOT NULL
);

CREATE TABLE `data_random_option_change` (
    `random_option_change_code` INT NOT NULL,
    `option_random_group_id` BIGINT NOT NULL,
    `equip_type` VARCHAR(255),
    `item_division` INT NOT NULL,
    `item_grade` INT NOT NULL,
    `grade` VARCHAR(255),
    `gem_need_item1` INT NOT NULL,
    `gem_item_count1` INT NOT NULL,
    `charge_cost` INT NOT NULL,
    `rune_need_item1` INT NOT NULL,
    `rune_item_count1` INT NOT NULL,
    `rune_need_item2` INT NOT NULL,
    `rune_item_count2` INT NOT NULL,
    `rune_need_item3` INT NOT NULL,
    `rune_item_count3` INT NOT NULL
);

CREATE TABLE `data_remove_option_group` (
    `remove_option_group` BIGINT NOT NULL,
    `option_division` INT NOT NULL,
    `tec_desc` TEXT
);

CREATE TABLE `data_rift_stage` (
    `general_type_code` INT NOT NULL,
    `stage_type` INT NOT NULL,
    `grade` INT NOT NULL,
    `wave_number_lv` INT NOT NULL,
    `atk_ratio` FLOAT NOT NULL,
    `def_ratio` FLOAT NOT NULL,
    `stage_exp` INT NOT NULL,
    `guardian_exp` INT NOT NULL,
    `stage_gold` INT NOT NULL,
    `auto_connection_skill_gold` INT NOT NULL,
    `bgm_index` INT NOT NULL,
    `limit_time_second` FLOAT NOT NULL,
    `recommend_level` INT NOT NULL,
    `next_stage_code` INT NOT NULL,
    `reward_general_code` INT NOT NULL,
    `reward_count_min` INT NOT NULL,
    `reward_count_max` INT NOT NULL,
    `reward_general_code1` INT NOT NULL,
    `reward_count_min1` INT NOT NULL,
    `reward_count_max1` INT NOT NULL,
    `entry_cost_type` INT NOT NULL,
    `entry_cost_amount` INT NOT NULL,
    `entry_limit_type` TINYINT(1) NOT NULL,
    `entry_limit_count` INT NOT NULL,
    `boss_monster_code` INT NOT NULL,
    `monster_level` INT NOT NULL,
    `auto_skill_cost` INT NOT NULL,
    `add_reward_group_code` INT NOT NULL
);

CREATE TABLE `data_rift_stage_reward` (
    `reward_general_code` INT NOT NULL,
    `stage_general_code` INT NOT NULL,
    `required_class` VARCHAR(255),
    `act` INT NOT NULL,
    `stage_no` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `item_min_count` INT NOT NULL,
    `item_max_count` INT NOT NULL,
    `drop_rate` FLOAT NOT NULL,
    `equip_type` VARCHAR(255),
    `grade` VARCHAR(255)
);

CREATE TABLE `data_rift_stage_rift_stone_reward` (
    `reward_general_code` INT NOT NULL,
    `stage_general_code` INT NOT NULL,
    `required_class` VARCHAR(255),
    `act` INT NOT NULL,
    `stage_no` INT NOT NULL,
    `general_type_code` INT NOT NULL,
    `item_min_count` INT NOT NULL,
    `item_max_count` INT NOT NULL,
    `drop_rate` FLOAT NOT NULL,
    `equip_type` VARCHAR(255),
    `grade` VARCHAR(255)
);

CREATE TABLE `data_servant` (
    `general_type_code` INT NOT NULL,
    `piece_type_code` INT NOT NULL,
    `piece_gain_root` VARCHAR(255),
    `summon_grade` VARCHAR(255),
    `cool_time` FLOAT NOT NULL,
    `summon_count` INT NOT NULL,
    `max_grade` VARCHAR(255),
    `hp` FLOAT NOT NULL,
    `hp_regeneration_per5_sec` FLOAT NOT NULL,
    `stm_chrg` FLOAT NOT NULL,
    `attk_pow` FLOAT NOT NULL,
    `attk_spd` FLOAT NOT NULL,
    `crt_rt` FLOAT NOT NULL,
    `ctr_pow` FLOAT NOT NULL,
    `crt_pow_decr` FLOAT NOT NULL,
    `dmg_decr` FLOAT NOT NULL,
    `dfs_pow` FLOAT NOT NULL,
    `avd_rt` FLOAT NOT NULL,
    `accr` FLOAT NOT NULL,
    `st_reg` FLOAT NOT NULL,
    `mv_spd` FLOAT NOT NULL,
    `dk_frc` FLOAT NOT NULL
);

CREATE TABLE `data_servant_achievement` (
    `general_type_code` INT NOT NULL,
    `summon_grade` INT NOT NULL,
    `summon_count` INT NOT NULL,
    `reward_type_code` INT NOT NULL,
    `reward_count` INT NOT NULL,
    `equip_type` VARCHAR(255),
    `item_grade` INT NOT NULL
);

CREATE TABLE `data_servant_level_experience` (
    `level` INT NOT NULL,
    `need_experience` INT NOT NULL,
    `need_experience_to_next_level` INT NOT NULL
);

CREATE TABLE `data_servant_level_up_status` (
    `general_type_code` INT NOT NULL,
    `hp` FLOAT NOT NULL,
    `hp_regeneration_per5_sec` FLOAT NOT NULL,
    `stm_chrg` FLOAT NOT NULL,
    `attk_pow` FLOAT NOT NULL,
    `attk_spd` FLOAT NOT NULL,
    `crt_rt` FLOAT NOT NULL,
    `ctr_pow` FLOAT NOT NULL,
    `crt_pow_decr` FLOAT NOT NULL,
    `dmg_decr` FLOAT NOT NULL,
    `dfs_pow` FLOAT NOT NULL,
    `avd_rt` FLOAT NOT NULL,
    `accr` FLOAT NOT NULL,
    `st_reg` FLOAT NOT NULL,
    `mv_spd` FLOAT NOT NULL,
    `dk_frc` FLOAT NOT NULL
);

CREATE TABLE `data_servant_piece_store_product` (
    `general_type_code` INT NOT NULL,
    `product_slot` INT NOT NULL,
    `drop_rate` INT NOT NULL,
    `item_type_code` INT NOT NULL,
    `item_count` INT NOT NULL,
    `buy_type` VARCHAR(255),
    `price` INT NOT NULL
);

CREATE TABLE `data_shop_admission_buy` (
    `general_type_code` INT NOT NULL,
    `price_type` VARCHAR(255),
    `price` INT NOT NULL,
    `exchage_type_code` INT NOT NULL,
    `exchage_amount` INT NOT NULL,
    `mileage_type_code` INT NOT NULL,
    `mileage_amount` INT NOT NULL,
    `free_gacha_delay_time` INT NOT NULL,
    `free_gacha_max_count` INT NOT NULL
);

CREATE TABLE `data_shop_event_package` (
    `general_type_code` INT NOT NULL,
    `product_id` VARCHAR(255),
    `market_type` INT NOT NULL,
    `price_type` VARCHAR(255),
    `price` FLOAT NOT NULL,
    `limited_num` INT NOT NULL,
    `mileage_type_code` INT NOT NULL,
    `mileage_amount` INT NOT NULL,
    `product1_type_code` INT NOT NULL,
    `product1_amount` INT NOT NULL,
    `product2_type_code` INT NOT NULL,
    `product2_amount` INT NOT NULL,
    `product3_type_code` INT NOT NULL,
    `product3_amount` INT NOT NULL,
    `product4_type_code` INT NOT NULL,
    `product4_amount` INT NOT NULL,
    `product5_type_code` INT NOT NULL,
    `product5_amount` INT NOT NULL,
    `product6_type_code` INT NOT NULL,
    `product6_amount` INT NOT NULL
);

CREATE TABLE `data_shop_levelup_package` (
    `general_type_code` INT NOT NULL,
    `product_id` VARCHAR(255),
    `market_type` INT NOT NULL,
    `character_lv` INT NOT NULL,
    `guardian_lv` INT NOT NULL,
    `price_type` VARCHAR(255),
    `price` FLOAT NOT NULL,
    `limited_num` INT NOT NULL,
    `mileage_type_code` INT NOT NULL,
    `mileage_amount` INT NOT NULL,
    `product1_type_code` INT NOT NULL,
    `product1_amount` INT NOT NULL,
    `product2_type_code` INT NOT NULL,
    `product2_amount` INT NOT NULL,
    `product3_type_code` INT NOT NULL,
    `product3_amount` INT NOT NULL,
    `product4_type_code` INT NOT NULL,
    `product4_amount` INT NOT NULL,
    `product5_type_code` INT NOT NULL,
    `product5_amount` INT NOT NULL,
    `product6_type_code` INT NOT NULL,
    `product6_amount` INT NOT NULL
);

CREATE TABLE `data_shop_mileage_exchnage` (
    `general_type_code` INT NOT NULL,
    `price_type` VARCHAR(255),
    `price` INT NOT NULL,
    `exchage_type_code` INT NOT NULL,
    `exchage_amount` INT NOT NULL
);

CREATE TABLE `data_shop_gacha` (
    `general_type_code` INT NOT NULL,
    `icon_image_code` INT NOT NULL,
    `pull_count` INT NOT NULL,
    `gacha_reward_code` INT NOT NULL,
    `re_purchase_count` INT NOT NULL,
    `gacha_type` VARCHAR(255),
    `price_type` VARCHAR(255),
    `price` INT NOT NULL,
    `mileage_type_code` INT NOT NULL,
    `mileage_amount` INT NOT NULL,
    `gacha_grade_group_code` INT NOT NULL,
    `bonus_gacha_grade_group_code` INT NOT NULL,
    `add_reward_item_code` INT NOT NULL,
    `add_reward_item_count` INT NOT NULL,
    `free_gacha_delay_time` INT NOT NULL,
    `free_gacha_max_count` INT NOT NULL
);

CREATE TABLE `data_shop_gacha_grade_group` (
    `gacha_grade_group_code` INT NOT NULL,
    `gacha_item_group_code` INT NOT NULL,
    `group_rate` DOUBLE NOT NULL
);

CREATE TABLE `data_shop_gacha_item_group` (
    `gacha_item_group_code` INT NOT NULL,
    `item_code` INT NOT NULL,
    `item_count` INT NOT NULL,
    `required_class` VARCHAR(255),
    `group_rate` FLOAT NOT NULL
);

CREATE TABLE `data_shop_gem_charge` (
    `general_type_code` INT NOT NULL,
    `product_id` VARCHAR(255),
    `market_type` INT NOT NULL,
    `price_type` VARCHAR(255),
    `price` FLOAT NOT NULL,
    `charge_type_code` INT NOT NULL,
    `charge_amount` INT NOT NULL,
    `add_amount` INT NOT NULL,
    `charge_type_code2` INT NOT NULL,
    `charge_amount2` INT NOT NULL,
    `add_amount2` INT NOT NULL,
    `mileage_type_code` INT NOT NULL,
    `mileage_amount` INT NOT NULL,
    `bonus1_type_code` INT NOT NULL,
    `bonus1_amount` INT NOT NULL,
    `bonus2_type_code` INT NOT NULL,
    `bonus2_amount` INT NOT NULL,
    `bonus3_type_code` INT NOT NULL,
    `bonus3_amount` INT NOT NULL,
    `bonus4_type_code` INT NOT NULL,
    `bonus4_amount` INT NOT NULL,
    `bonus5_type_code` INT NOT NULL,
    `bonus5_amount` INT NOT NULL
);

CREATE TABLE `data_shop_gold_exchange` (
    `general_type_code` INT NOT NULL,
    `price_type` VARCHAR(255),
    `price` INT NOT NULL,
    `exchage_type_code` INT NOT NULL,
    `exchage_amount` INT NOT NULL,
    `mileage_type_code` INT NOT NULL,
    `mileage_amount` INT NOT NULL
);

CREATE TABLE `data_shop_guild` (
    `general_type_code` INT NOT NULL,
    `price_type` VARCHAR(255),
    `price` INT NOT NULL,
    `exchage_type_code` INT NOT NULL,
    `exchage_amount` INT NOT NULL
);

CREATE TABLE `data_shop_package` (
    `general_type_code` INT NOT NULL,
    `product_id` VARCHAR(255),
    `market_type` INT NOT NULL,
    `price_type` VARCHAR(255),
    `price` FLOAT NOT NULL,
    `limited_num` INT NOT NULL,
    `mileage_type_code` INT NOT NULL,
    `mileage_amount` INT NOT NULL,
    `product1_type_code` INT NOT NULL,
    `product1_amount` INT NOT NULL,
    `product2_type_code` INT NOT NULL,
    `product2_amount` INT NOT NULL,
    `product3_type_code` INT NOT NULL,
    `product3_amount` INT NOT NULL,
    `product4_type_code` INT NOT NULL,
    `product4_amount` INT NOT NULL,
    `product5_type_code` INT NOT NULL,
    `product5_amount` INT NOT NULL,
    `product6_type_code` INT NOT NULL,
    `product6_amount` INT NOT NULL
);

CREATE TABLE `data_shop_premium_package` (
    `general_type_code` INT NOT NULL,
    `product_id` VARCHAR(255),
    `market_type` INT NOT NULL,
    `next_step_code` INT NOT NULL,
    `price_type` VARCHAR(255),
    `price` FLOAT NOT NULL,
    `limited_num` INT NOT NULL,
    `mileage_type_code` INT NOT NULL,
    `mileage_amount` INT NOT NULL,
    `product1_type_code` INT NOT NULL,
    `product1_amount` INT NOT NULL,
    `product2_type_code` INT NOT NULL,
    `product2_amount` INT NOT NULL,
    `product3_type_code` INT NOT NULL,
    `product3_amount` INT NOT NULL,
    `product4_type_code` INT NOT NULL,
    `product4_amount` INT NOT NULL,
    `product5_type_code` INT NOT NULL,
    `product5_amount` INT NOT NULL,
    `product6_type_code` INT NOT NULL,
    `product6_amount` INT NOT NULL
);

CREATE TABLE `data_skill_levelup` (
    `skill_code` INT NOT NULL,
    `projectile_division_index` INT NOT NULL,
    `skill_level` INT NOT NULL,
    `need_skill_point_type` INT NOT NULL,
    `need_skill_point` INT NOT NULL
);

CREATE TABLE `data_skill_type` (
    `skill_code` INT NOT NULL,
    `skill_type` VARCHAR(255),
    `required_class` VARCHAR(255),
    `skill_level_limit` INT NOT NULL,
    `debuff_state_skill` TINYINT(1) NOT NULL,
    `add_skill_combo` TINYINT(1) NOT NULL
);

CREATE TABLE `data_stage` (
    `general_type_code` INT NOT NULL,
    `stage_type` INT NOT NULL,
    `act_number` INT NOT NULL,
    `stage_number_in_act` INT NOT NULL,
    `recommend_atk` INT NOT NULL,
    `atk_ratio` FLOAT NOT NULL,
    `def_ratio` FLOAT NOT NULL,
    `stage_exp` INT NOT NULL,
    `guardian_exp` INT NOT NULL,
    `stage_gold` INT NOT NULL,
    `auto_connection_skill_gold` INT NOT NULL,
    `bonus_type` VARCHAR(255),
    `bonus_value` FLOAT NOT NULL,
    `limit_time_second` FLOAT NOT NULL,
    `recommend_level_min` INT NOT NULL,
    `recommend_level_max` INT NOT NULL,
    `previous_stage_code` INT NOT NULL,
    `next_stage_code` INT NOT NULL,
    `reward_general_code` INT NOT NULL,
    `reward_count_min` INT NOT NULL,
    `reward_count_max` INT NOT NULL,
    `entry_cost_type` INT NOT NULL,
    `entry_cost_amount` INT NOT NULL,
    `entry_limit_type` TINYINT(1) NOT NULL,
    `entry_limit_count` INT NOT NULL,
    `boss_monster_code` INT NOT NULL,
    `monster_level` INT NOT NULL,
    `auto_skill_cost` INT NOT NULL,
    `add_reward_group_code` INT NOT NULL
);

-- DataStageReward
CREATE TABLE `Alive_Caves_Reward` (
    `RewardGeneralCode` INT NOT NULL,
    `StageGeneralCode` INT NOT NULL,
    `RequiredClass` VARCHAR(255),
    `Act` INT NOT NULL,
    `StageNo` INT NOT NULL,
    `TypeCode` INT NOT NULL,
    `ItemMinCount` INT NOT NULL,
    `ItemMaxCount` INT NOT NULL,
    `DropRate` FLOAT NOT NULL,
    `EquipType` VARCHAR(255),
    `Grade` VARCHAR(255)
);

-- DataStoryCutscene
CREATE TABLE `configuration_story_cutscene` (
    `TypeCode` INT NOT NULL,
    `RequiredClassType` VARCHAR(255),
    `NeedCharLevel` INT NOT NULL,
    `RewardItemCode` INT NOT NULL,
    `RewardItemCount` INT NOT NULL
);

-- DataSuccessionSkill
CREATE TABLE `Configuration_Character_Experience` (
    `TypeCode` INT NOT NULL,
    `OpenCondition` INT NOT NULL,
    `OpenLevel` INT NOT NULL,
    `SkillLevelLimit` INT NOT NULL,
    `LinkSkillUpgradeItem` INT NOT NULL,
    `UpgradItemCode` INT NOT NULL,
    `UpgradItemCount` INT NOT NULL
);

-- DataTown
CREATE TABLE `configuration_town_spot` (
    `TypeCode` INT NOT NULL,
    `statetype` INT NOT NULL,
    `LimitTimeSecond` FLOAT NOT NULL
);

-- DataTranscendentGuardianStoneReward and DataTranscendentStageReward (DropRate: int in the first, float in the second)
CREATE TABLE `Godstone_War_Reward` (
    `RewardGeneralCode` INT NOT NULL,
    `StageGeneralCode` INT NOT NULL,
    `RequiredClass` VARCHAR(255),
    `Act` INT NOT NULL,
    `StageNo` INT NOT NULL,
    `TypeCode` INT NOT NULL,
    `ItemMinCount` INT NOT NULL,
    `ItemMaxCount` INT NOT NULL,
    `DropRate` FLOAT NOT NULL,
    `EquipType` VARCHAR(255),
    `Grade` VARCHAR(255)
);

-- DataTranscendentStage
CREATE TABLE `Godstone_War` (
    `TypeCode` INT NOT NULL,
    `StateType` INT NOT NULL,
    `StageNumberInAct` INT NOT NULL,
    `ATKratio` FLOAT NOT NULL,
    `DEFratio` FLOAT NOT NULL,
    `StageExp` INT NOT NULL,
    `GuardianExp` INT NOT NULL,
    `BossSpawnHPAmount` DOUBLE NOT NULL,
    `StageGold` INT NOT NULL,
    `AutoConnectionSkillGold` INT NOT NULL,
    `BGMIndex` INT NOT NULL,
    `LimitTimeSecond` FLOAT NOT NULL,
    `RecommendLevel` INT NOT NULL,
    `RewardGeneralCode` INT NOT NULL,
    `RewardCountMin` INT NOT NULL,
    `RewardCountMax` INT NOT NULL,
    `FirstRewardGeneralCode` INT NOT NULL,
    `RewardGeneralCode1` INT NOT NULL,
    `RewardCountMin1` INT NOT NULL,
    `RewardCountMax1` INT NOT NULL,
    `PartyRewardGroupCode` INT NOT NULL,
    `EntryCostType` INT NOT NULL,
    `EntryCostAmount` INT NOT NULL,
    `EntryLimitType` TINYINT(1) NOT NULL,
    `EntryLimitCount` INT NOT NULL,
    `BossMonsterCode` INT NOT NULL,
    `MonsterLevel` INT NOT NULL,
    `AutoSkillCost` INT NOT NULL,
    `AddRewardGroupCode` INT NOT NULL
);

-- DataTutorialData
CREATE TABLE `configuration_tutorial` (
    `TypeCode` INT NOT NULL,
    `QuestType` INT NOT NULL,
    `GroupIndex` INT NOT NULL,
    `CompleteIndex` INT NOT NULL,
    `QuestNeedLevel` INT NOT NULL,
    `PreviousTutorialStepCode` INT NOT NULL,
    `RewardItemInfo` INT NOT NULL,
    `RewardItemCount` INT NOT NULL,
    `SkipState` INT NOT NULL
);

-- DataWeeklyStage
CREATE TABLE `Weakly_Ambush_Lair` (
    `TypeCode` INT NOT NULL,
    `StateType` INT NOT NULL,
    `ActNumber` INT NOT NULL,
    `StageNumberInAct` INT NOT NULL,
    `DayOfWeek` INT NOT NULL,
    `RecommendAttack` INT NOT NULL,
    `ATKratio` FLOAT NOT NULL,
    `DEFratio` FLOAT NOT NULL,
    `StageExp` INT NOT NULL,
    `GuardianExp` INT NOT NULL,
    `StageGold` INT NOT NULL,
    `AutoConnectionSkillGold` INT NOT NULL,
    `LimitTimeSecond` FLOAT NOT NULL,
    `RecommendLevel` INT NOT NULL,
    `RewardGeneralCode` INT NOT NULL,
    `RewardCountMin` INT NOT NULL,
    `RewardCountMax` INT NOT NULL,
    `EntryCostType` INT NOT NULL,
    `EntryCostAmount` INT NOT NULL,
    `EntryLimitType` TINYINT(1) NOT NULL,
    `EntryLimitCount` INT NOT NULL,
    `BossMonsterCode` INT NOT NULL,
    `MonsterLevel` INT NOT NULL,
    `AutoSkillCost` INT NOT NULL,
    `ImageCode` INT NOT NULL,
    `AddRewardGroupCode` INT NOT NULL
);

-- DataWeeklyStageReward
CREATE TABLE `Weakly_Ambush_Lair_Reward` (
    `RewardGeneralCode` INT NOT NULL,
    `StageGeneralCode` INT NOT NULL,
    `RequiredClass` VARCHAR(255),
    `Act` INT NOT NULL,
    `StageNo` INT NOT NULL,
    `TypeCode` INT NOT NULL,
    `ItemMinCount` INT NOT NULL,
    `ItemMaxCount` INT NOT NULL,
    `DropRate` INT NOT NULL,
    `EquipType` VARCHAR(255),
    `Grade` VARCHAR(255)
);

-- DataWestAreaStage
CREATE TABLE `Desperate_Struggle` (
    `TypeCode` INT NOT NULL,
    `StateType` INT NOT NULL,
    `ActNumber` INT NOT NULL,
    `StageNumberInAct` INT NOT NULL,
    `RecommendAttack` INT NOT NULL,
    `ATKratio` FLOAT NOT NULL,
    `DEFratio` FLOAT NOT NULL,
    `StageExp` INT NOT NULL,
    `GuardianExp` INT NOT NULL,
    `StageGold` INT NOT NULL,
    `AutoConnectionSkillGold` INT NOT NULL,
    `BonusType` VARCHAR(255),
    `BonusValue` FLOAT NOT NULL,
    `LimitTimeSecond` FLOAT NOT NULL,
    `RecommendLevelMin` INT NOT NULL,
    `RecommendLevelMax` INT NOT NULL,
    `PreviousStageCode` INT NOT NULL,
    `NextStageCode` INT NOT NULL,
    `RewardGeneralCode` INT NOT NULL,
    `RewardCountMin` INT NOT NULL,
    `RewardCountMax` INT NOT NULL,
    `EntryCostType` INT NOT NULL,
    `EntryCostAmount` INT NOT NULL,
    `EntryLimitType` TINYINT(1) NOT NULL,
    `EntryLimitCount` INT NOT NULL,
    `BossMonsterCode` INT NOT NULL,
    `MonsterLevel` INT NOT NULL,
    `AutoSkillCost` INT NOT NULL,
    `AddRewardGroupCode` INT NOT NULL
);

-- DataWestAreaStageReward
CREATE TABLE `Desperate_Struggle_Reward` (
    `RewardGeneralCode` INT NOT NULL,
    `StageGeneralCode` INT NOT NULL,
    `RequiredClass` VARCHAR(255),
    `Act` INT NOT NULL,
    `StageNo` INT NOT NULL,
    `TypeCode` INT NOT NULL,
    `ItemMinCount` INT NOT NULL,
    `ItemMaxCount` INT NOT NULL,
    `DropRate` FLOAT NOT NULL,
    `EquipType` VARCHAR(255),
    `Grade` VARCHAR(255)
);

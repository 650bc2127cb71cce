/*
 * Exposes the game's static data tables to the rest of the server, one member per row type, each
 * handing the request straight to ConfigurationConnector.dbConnector with Select<T>(true) and
 * returning its IList<T> unchanged. The class keeps no fields and no cache, so members may be
 * called in any order, and every call or property read goes back to the connector. Some tables are
 * reached through Get...() methods and others through ...Table or ...Tables properties; both
 * styles make the same call. Each member passes true to Select, while the whole-table reads in the
 * server and service DAOs of this namespace pass false.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Dapper;
using System.Data.Common;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// Has no fields or constructor logic, so one shared instance and many fresh ones behave the
    /// same; everything it returns comes from the connector at the moment of the call.
    /// </summary>
    public sealed class GameDatascriptDao
    {
        #region 멤버 메서드
        
        /// <summary>
        /// Pattern for every method below: no key, column list or filter reaches the connector, so
        /// any lookup by id must be done on the returned list; an exception thrown by Select is not
        /// caught here and reaches the caller.
        /// </summary>
        public IList<DataAchievement> GetDataAchievements()
        {
            return ConfigurationConnector.dbConnector.Select<DataAchievement>(true);
        }

        public IList<DataActClearGradeReward> GetDataActClearGradeRewards()
        {
            return ConfigurationConnector.dbConnector.Select<DataActClearGradeReward>(true);
        }

        /// <summary>
        /// The connector's result is returned directly, with no copy, wrap or null check, so
        /// whatever Select gives back, empty or null, is what the caller receives.
        /// </summary>
        public IList<DataActRewardInfo> GetDataActRewardInfos()
        {
            return ConfigurationConnector.dbConnector.Select<DataActRewardInfo>(true);
        }

        public IList<DataAddReward> GetDataAddRewards()
        {
            return ConfigurationConnector.dbConnector.Select<DataAddReward>(true);
        }

        /// <summary>
        /// First of the property-style members: the getter makes the same Select&lt;T&gt;(true)
        /// call as the Get methods, so each read reaches the connector again; read it once into a
        /// local rather than inside a loop.
        /// </summary>
        public IList<DataAlchemyData> AlchemyDataTable
        {
            get { return ConfigurationConnector.dbConnector.Select<DataAlchemyData>(true); }
        }

        /// <summary>
        /// The alchemy tables are three separate reads; nothing here joins materials or result item
        /// groups to the rows of AlchemyDataTable.
        /// </summary>
        public IList<DataAlchemyMaterial> AlchemyMaterialTable
        {
            get { return ConfigurationConnector.dbConnector.Select<DataAlchemyMaterial>(true); }
        }

        public IList<DataAlchemyResultItemGroup> AlchemyResultItemGroupTable
        {
            get { return ConfigurationConnector.dbConnector.Select<DataAlchemyResultItemGroup>(true); }
        }

        /// <summary>
        /// Like any property getter, this one also runs when a debugger evaluates the object, which
        /// makes a connector call each time the watch window refreshes.
        /// </summary>
        public IList<DataAttendanceEvent> AttendanceEventTable
        {
            get { return ConfigurationConnector.dbConnector.Select<DataAttendanceEvent>(true); }
        }

        /// <summary>
        /// Events and event groups are read independently; matching rows between the two lists is
        /// left to callers.
        /// </summary>
        public IList<DataAttendanceEventGroup> AttendanceEventGroupTable
        {
            get { return ConfigurationConnector.dbConnector.Select<DataAttendanceEventGroup>(true); }
        }

        /// <summary>
        /// Back to the method style: attendance rewards use a Get call even though the two
        /// attendance event tables above are properties.
        /// </summary>
        public IList<DataAttendanceReward> GetDataAttendanceRewards()
        {
            return ConfigurationConnector.dbConnector.Select<DataAttendanceReward>(true);
        }

        /// <summary>
        /// The avatar tables (avatars, enchant types, sets, upgrades) are each a separate Select;
        /// none needs another to be read first.
        /// </summary>
        public IList<DataAvatar> GetDataAvatars()
        {
            return ConfigurationConnector.dbConnector.Select<DataAvatar>(true);
        }

        public IList<DataAvatarEnchantType> GetDataAvatarEnchantTypes()
        {
            return ConfigurationConnector.dbConnector.Select<DataAvatarEnchantType>(true);
        }

        public IList<DataAvatarSet> GetDataAvatarSets()
        {
            return ConfigurationConnector.dbConnector.Select<DataAvatarSet>(true);
        }

        public IList<DataAvatarUpgrade> GetDataAvatarUpgrades()
        {
            return ConfigurationConnector.dbConnector.Select<DataAvatarUpgrade>(true);
        }

        /// <summary>
        /// Filter text rows come back unprocessed; any matching of text against them is done by the
        /// caller.
        /// </summary>
        public IList<DataBanFilterText> BanFilterTextTable
        {
            get { return ConfigurationConnector.dbConnector.Select<DataBanFilterText>(true); }
        }

        public IList<DataBombbit> GetDataBombbits()
        {
            return ConfigurationConnector.dbConnector.Select<DataBombbit>(true);
        }

        /// <summary>
        /// Characters and their guardian levels are separate reads; nothing here links a character
        /// row to its level rows.
        /// </summary>
        public IList<DataCharacter> GetDataCharacters()
        {
            return ConfigurationConnector.dbConnector.Select<DataCharacter>(true);
        }

        public IList<DataCharacterGuardianLevel> GetDataCharacterGuardianLevels()
        {
            return ConfigurationConnector.dbConnector.Select<DataCharacterGuardianLevel>(true);
        }

        public IList<DataConsumeItem> GetDataConsumeItems()
        {
            return ConfigurationConnector.dbConnector.Select<DataConsumeItem>(true);
        }

        public IList<DataConsumeMap> GetDataConsumeMaps()
        {
            return ConfigurationConnector.dbConnector.Select<DataConsumeMap>(true);
        }

        public IList<DataCraftItem> GetDataCraftItems()
        {
            return ConfigurationConnector.dbConnector.Select<DataCraftItem>(true);
        }

        public IList<DataCraftMaterial> GetDataCraftMaterials()
        {
            return ConfigurationConnector.dbConnector.Select<DataCraftMaterial>(true);
        }

        /// <summary>
        /// Default values arrive as a plain list of rows; turning them into a lookup by key, if
        /// needed, happens in the caller.
        /// </summary>
        public IList<DataDefaultValue> GetDataDefaultValues()
        {
            return ConfigurationConnector.dbConnector.Select<DataDefaultValue>(true);
        }

        /// <summary>
        /// Elite stages and elite stage rewards are two connector calls; a caller needing both
        /// makes both calls.
        /// </summary>
        public IList<DataEliteStage> GetDataEliteStages()
        {
            return ConfigurationConnector.dbConnector.Select<DataEliteStage>(true);
        }

        public IList<DataEliteStageReward> GetDataEliteStageRewards()
        {
            return ConfigurationConnector.dbConnector.Select<DataEliteStageReward>(true);
        }

        public IList<DataEventCouponReward> GetDataEventCouponRewards()
        {
            return ConfigurationConnector.dbConnector.Select<DataEventCouponReward>(true);
        }

        public IList<DataFixedOptionGroup> GetDataFixedOptionGroups()
        {
            return ConfigurationConnector.dbConnector.Select<DataFixedOptionGroup>(true);
        }

        public IList<DataGachaReward> GetDataGachaRewards()
        {
            return ConfigurationConnector.dbConnector.Select<DataGachaReward>(true);
        }

        /// <summary>
        /// The method name spells GD in capitals while the row type is DataGdStoneUpgrade; search
        /// for both spellings when tracing uses.
        /// </summary>
        public IList<DataGdStoneUpgrade> GetDataGDStoneUpgrades()
        {
            return ConfigurationConnector.dbConnector.Select<DataGdStoneUpgrade>(true);
        }

        /// <summary>
        /// The raid list is read here by method, but its rewards are read through the
        /// GuardianRaidRewardTables property further down.
        /// </summary>
        public IList<DataGuardianRaid> GetDataGuardianRaids()
        {
            return ConfigurationConnector.dbConnector.Select<DataGuardianRaid>(true);
        }

        public IList<DataGuardianStone> GetDataGuardianStones()
        {
            return ConfigurationConnector.dbConnector.Select<DataGuardianStone>(true);
        }

        public IList<DataGuardianStoneImmuneOptGroup> GetDataGuardianStoneImmuneOptGroups()
        {
            return ConfigurationConnector.dbConnector.Select<DataGuardianStoneImmuneOptGroup>(true);
        }

        public IList<DataGuardianStoneRemoveOptionGroup> GetDataGuardianStoneRemoveOptionGroups()
        {
            return ConfigurationConnector.dbConnector.Select<DataGuardianStoneRemoveOptionGroup>(true);
        }

        /// <summary>
        /// The guild tables switch to properties; GuildLevelExperienceTable sits before
        /// GuardianRaidRewardTables, so member order is only roughly alphabetical.
        /// </summary>
        public IList<DataGuildLevelExperience> GuildLevelExperienceTable
        {
            get { return ConfigurationConnector.dbConnector.Select<DataGuildLevelExperience>(true); }
        }

        /// <summary>
        /// Plural Tables name over the row type DataGuardianRaidReward; like every other member it
        /// returns one list of rows.
        /// </summary>
        public IList<DataGuardianRaidReward> GuardianRaidRewardTables
        {
            get { return ConfigurationConnector.dbConnector.Select<DataGuardianRaidReward>(true); }
        }

        public IList<DataGuildShop> GuildShopTable
        {
            get { return ConfigurationConnector.dbConnector.Select<DataGuildShop>(true); }
        }

        public IList<DataGuildSkill> GuildSkillTable
        {
            get { return ConfigurationConnector.dbConnector.Select<DataGuildSkill>(true); }
        }

        /// <summary>
        /// Guild war ranking and reward are separate calls; nothing here ties a ranking row to its
        /// reward row.
        /// </summary>
        public IList<DataGuildWarRanking> GuildWarRankingTable
        {
            get { return ConfigurationConnector.dbConnector.Select<DataGuildWarRanking>(true); }
        }

        public IList<DataGuildWarReward> GuildWarRewardTable
        {
            get { return ConfigurationConnector.dbConnector.Select<DataGuildWarReward>(true); }
        }

        public IList<DataImmuneOptionGroup> GetDataImmuneOptionGroups()
        {
            return ConfigurationConnector.dbConnector.Select<DataImmuneOptionGroup>(true);
        }

        public IList<DataInvenExtend> GetDataInvenExtends()
        {
            return ConfigurationConnector.dbConnector.Select<DataInvenExtend>(true);
        }

        /// <summary>
        /// No options array is passed, unlike the keyed lookup in GameServerDao, so which columns
        /// are read is left to the connector.
        /// </summary>
        public IList<DataItem> GetDataItems()
        {
            return ConfigurationConnector.dbConnector.Select<DataItem>(true);
        }

        public IList<DataItemCombine> GetDataItemCombines()
        {
            return ConfigurationConnector.dbConnector.Select<DataItemCombine>(true);
        }

        public IList<DataItemDecompose> GetDataItemDecomposes()
        {
            return ConfigurationConnector.dbConnector.Select<DataItemDecompose>(true);
        }

        public IList<DataItemFusion> GetDataItemFusions()
        {
            return ConfigurationConnector.dbConnector.Select<DataItemFusion>(true);
        }

        /// <summary>
        /// A property among Get methods; the repeated-call caution given for AlchemyDataTable
        /// applies here too.
        /// </summary>
        public IList<DataItemNoxEnchant> ItemNoxEnchantTable
        {
            get { return ConfigurationConnector.dbConnector.Select<DataItemNoxEnchant>(true); }
        }

        public IList<DataItemSet> GetDataItemSets()
        {
            return ConfigurationConnector.dbConnector.Select<DataItemSet>(true);
        }

        /// <summary>
        /// The method is named GetDataItemTranses for the DataItemTrans type; callers must use that
        /// exact name.
        /// </summary>
        public IList<DataItemTrans> GetDataItemTranses()
        {
            return ConfigurationConnector.dbConnector.Select<DataItemTrans>(true);
        }

        public IList<DataItemUpgrade> GetDataItemUpgrades()
        {
            return ConfigurationConnector.dbConnector.Select<DataItemUpgrade>(true);
        }

        /// <summary>
        /// Named GetMissions without the Data prefix its neighbours use, though it reads
        /// DataMission in the same way.
        /// </summary>
        public IList<DataMission> GetMissions()
        {
            return ConfigurationConnector.dbConnector.Select<DataMission>(true);
        }

        public IList<DataMonster> GetDataMonsters()
        {
            return ConfigurationConnector.dbConnector.Select<DataMonster>(true);
        }

        public IList<DataMonsterSpawn> GetDataMonsterSpawns()
        {
            return ConfigurationConnector.dbConnector.Select<DataMonsterSpawn>(true);
        }

        /// <summary>
        /// The property spells out NeedsGuardianStoneGroupTable while the row type is
        /// DataNeedsGStoneGroup.
        /// </summary>
        public IList<DataNeedsGStoneGroup> NeedsGuardianStoneGroupTable
        {
            get { return ConfigurationConnector.dbConnector.Select<DataNeedsGStoneGroup>(true); }
        }

        /// <summary>
        /// Occupation reward, skill setting and stage tables are separate property reads; none
        /// depends on another having been read first.
        /// </summary>
        public IList<DataOccupationReward> OccupationRewardTable
        {
            get { return ConfigurationConnector.dbConnector.Select<DataOccupationReward>(true); }
        }

        public IList<DataOccupationSkillSetting> OccupationSkillSettingTable
        {
            get { return ConfigurationConnector.dbConnector.Select<DataOccupationSkillSetting>(true); }
        }

        public IList<DataOccupationStage> OccupationStageTable
        {
            get { return ConfigurationConnector.dbConnector.Select<DataOccupationStage>(true); }
        }

        /// <summary>
        /// DataMonsterStandardStatus sits here, after the occupation tables, rather than beside the
        /// other monster reads.
        /// </summary>
        public IList<DataMonsterStandardStatus> GetDataMonsterStandardStatuses()
        {
            return ConfigurationConnector.dbConnector.Select<DataMonsterStandardStatus>(true);
        }

        /// <summary>
        /// The option tables (attributes, bases, groups, random items, parameters) are each read
        /// alone; resolving an option row against its group or parameter is work for the caller.
        /// </summary>
        public IList<DataOptionAttribute> GetDataOptionAttributes()
        {
            return ConfigurationConnector.dbConnector.Select<DataOptionAttribute>(true);
        }

        public IList<DataOptionBase> GetDataOptionBases()
        {
            return ConfigurationConnector.dbConnector.Select<DataOptionBase>(true);
        }

        public IList<DataOptionGroup> GetDataOptionGroups()
        {
            return ConfigurationConnector.dbConnector.Select<DataOptionGroup>(true);
        }

        public IList<DataOptionItemRandom> GetDataOptionItemRandoms()
        {
            return ConfigurationConnector.dbConnector.Select<DataOptionItemRandom>(true);
        }

        public IList<DataOptionParameter> GetDataOptionParameters()
        {
            return ConfigurationConnector.dbConnector.Select<DataOptionParameter>(true);
        }

        public IList<DataPartyContributivenessReward> PartyContributivenessRewardTable
        {
            get { return ConfigurationConnector.dbConnector.Select<DataPartyContributivenessReward>(true); }
        }

        public IList<DataPassiveSkill> GetDataPassiveSkills()
        {
            return ConfigurationConnector.dbConnector.Select<DataPassiveSkill>(true);
        }

        public IList<DataPlayerBaseStatus> GetDataPlayerBaseStatuses()
        {
            return ConfigurationConnector.dbConnector.Select<DataPlayerBaseStatus>(true);
        }

        /// <summary>
        /// Nothing here sorts the rows, so code that walks levels in sequence gets them in whatever
        /// order the connector yields.
        /// </summary>
        public IList<DataPlayerLevelExperience> GetDataPlayerLevelExperiences()
        {
            return ConfigurationConnector.dbConnector.Select<DataPlayerLevelExperience>(true);
        }

        /// <summary>
        /// Unlike its neighbours, this property name keeps the Data prefix: DataPvpRankingTable.
        /// </summary>
        public IList<DataPvpRanking> DataPvpRankingTable
        {
            get { return ConfigurationConnector.dbConnector.Select<DataPvpRanking>(true); }
        }

        public IList<DataQuestData> GetDataQuestDatas()
        {
            return ConfigurationConnector.dbConnector.Select<DataQuestData>(true);
        }

        public IList<DataQuestTitleInfo> GetDataQuestTitleInfos()
        {
            return ConfigurationConnector.dbConnector.Select<DataQuestTitleInfo>(true);
        }

        public IList<DataRandomOptionChange> GetDataRandomOptionChanges()
        {
            return ConfigurationConnector.dbConnector.Select<DataRandomOptionChange>(true);
        }

        public IList<DataRemoveOptionGroup> GetDataRemoveOptionGroups()
        {
            return ConfigurationConnector.dbConnector.Select<DataRemoveOptionGroup>(true);
        }

        /// <summary>
        /// Rift stage, rift stage reward and rift stone reward are three separate connector calls.
        /// </summary>
        public IList<DataRiftStage> GetDataRiftStages()
        {
            return ConfigurationConnector.dbConnector.Select<DataRiftStage>(true);
        }

        public IList<DataRiftStageReward> GetDataRiftStageRewards()
        {
            return ConfigurationConnector.dbConnector.Select<DataRiftStageReward>(true);
        }

        public IList<DataRiftStageRiftStoneReward> GetDataRiftStageRiftStoneRewards()
        {
            return ConfigurationConnector.dbConnector.Select<DataRiftStageRiftStoneReward>(true);
        }

        public IList<DataServant> GetDataServants()
        {
            return ConfigurationConnector.dbConnector.Select<DataServant>(true);
        }

        /// <summary>
        /// Servant achievements use a Tables property between Get methods; each read calls the
        /// connector.
        /// </summary>
        public IList<DataServantAchievement> ServantAchievementTables
        {
            get { return ConfigurationConnector.dbConnector.Select<DataServantAchievement>(true); }
        }

        public IList<DataServantLevelExperience> GetDataServantLevelExperiences()
        {
            return ConfigurationConnector.dbConnector.Select<DataServantLevelExperience>(true);
        }

        /// <summary>
        /// The method spells UP in capitals while the row type is DataServantLevelUpStatus.
        /// </summary>
        public IList<DataServantLevelUpStatus> GetDataServantLevelUPStatuses()
        {
            return ConfigurationConnector.dbConnector.Select<DataServantLevelUpStatus>(true);
        }

        public IList<DataServantPieceStoreProduct> GetDataServantPieceStoreProducts()
        {
            return ConfigurationConnector.dbConnector.Select<DataServantPieceStoreProduct>(true);
        }

        public IList<DataShopAdmissionBuy> GetDataShopAdmissionBuys()
        {
            return ConfigurationConnector.dbConnector.Select<DataShopAdmissionBuy>(true);
        }

        public IList<DataShopEventPackage> GetDataShopEventPackages()
        {
            return ConfigurationConnector.dbConnector.Select<DataShopEventPackage>(true);
        }

        public IList<DataShopLevelupPackage> GetDataShopLevelupPackages()
        {
            return ConfigurationConnector.dbConnector.Select<DataShopLevelupPackage>(true);
        }

        /// <summary>
        /// The row type is named DataShopMileageExchnage while the method says Exchanges; new code
        /// must use each exactly as spelled.
        /// </summary>
        public IList<DataShopMileageExchnage> GetDataShopMileageExchanges()
        {
            return ConfigurationConnector.dbConnector.Select<DataShopMileageExchnage>(true);
        }

        /// <summary>
        /// Gacha shop rows, grade groups and item groups are read separately; nothing here resolves
        /// an item group from a grade group.
        /// </summary>
        public IList<DataShopGacha> GetDataShopGachas()
        {
            return ConfigurationConnector.dbConnector.Select<DataShopGacha>(true);
        }

        public IList<DataShopGachaGradeGroup> GetDataShopGachaGradeGroups()
        {
            return ConfigurationConnector.dbConnector.Select<DataShopGachaGradeGroup>(true);
        }

        public IList<DataShopGachaItemGroup> GetDataShopGachaItemGroups()
        {
            return ConfigurationConnector.dbConnector.Select<DataShopGachaItemGroup>(true);
        }

        public IList<DataShopGemCharge> GetDataShopGemCharges()
        {
            return ConfigurationConnector.dbConnector.Select<DataShopGemCharge>(true);
        }

        public IList<DataShopGoldExchange> GetDataShopGoldExchanges()
        {
            return ConfigurationConnector.dbConnector.Select<DataShopGoldExchange>(true);
        }

        public IList<DataShopGuild> GetDataShopGuilds()
        {
            return ConfigurationConnector.dbConnector.Select<DataShopGuild>(true);
        }

        public IList<DataShopPackage> GetDataShopPackages()
        {
            return ConfigurationConnector.dbConnector.Select<DataShopPackage>(true);
        }

        public IList<DataShopPremiumPackage> GetDataShopPremiumPackages()
        {
            return ConfigurationConnector.dbConnector.Select<DataShopPremiumPackage>(true);
        }

        /// <summary>
        /// From here to the end every table is a ...Tables property, so each read of any of them
        /// calls the connector again.
        /// </summary>
        public IList<DataSkillLevelup> SkillLevelupTables
        {
            get { return ConfigurationConnector.dbConnector.Select<DataSkillLevelup>(true); }
        }

        public IList<DataSkillType> SkillTypeTables
        {
            get { return ConfigurationConnector.dbConnector.Select<DataSkillType>(true); }
        }


        public IList<DataStage> StageTables
        {
            get { return ConfigurationConnector.dbConnector.Select<DataStage>(true); }
        }

        public IList<DataStageReward> StageRewardTables
        {
            get { return ConfigurationConnector.dbConnector.Select<DataStageReward>(true); }
        }

        /// <summary>
        /// The property is StoryCutSceneTables with a capital S while the row type is
        /// DataStoryCutscene.
        /// </summary>
        public IList<DataStoryCutscene> StoryCutSceneTables
        {
            get { return ConfigurationConnector.dbConnector.Select<DataStoryCutscene>(true); }
        }

        public IList<DataSuccessionSkill> SuccessionSkillTables
        {
            get { return ConfigurationConnector.dbConnector.Select<DataSuccessionSkill>(true); }
        }

        public IList<DataTown> TownTables
        {
            get { return ConfigurationConnector.dbConnector.Select<DataTown>(true); }
        }

        /// <summary>
        /// Transcendent tables follow the same split as the other stage tables: the stage list and
        /// its rewards come from separate reads.
        /// </summary>
        public IList<DataTranscendentGuardianStoneReward> TranscendentGuardianStoneRewardTables
        {
            get { return ConfigurationConnector.dbConnector.Select<DataTranscendentGuardianStoneReward>(true); }
        }

        public IList<DataTranscendentStage> TranscendentStageTables
        {
            get { return ConfigurationConnector.dbConnector.Select<DataTranscendentStage>(true); }
        }

        /// <summary>
        /// The property is spelled TranscendentStagerewardTables with a lower-case r; callers must
        /// match it exactly.
        /// </summary>
        public IList<DataTranscendentStageReward> TranscendentStagerewardTables
        {
            get { return ConfigurationConnector.dbConnector.Select<DataTranscendentStageReward>(true); }
        }

        public IList<DataTutorialData> TutorialDataTables
        {
            get { return ConfigurationConnector.dbConnector.Select<DataTutorialData>(true); }
        }

        public IList<DataWeeklyStage> WeeklyStageTables
        {
            get { return ConfigurationConnector.dbConnector.Select<DataWeeklyStage>(true); }
        }

        public IList<DataWeeklyStageReward> WeeklyStageRewardTables
        {
            get { return ConfigurationConnector.dbConnector.Select<DataWeeklyStageReward>(true); }
        }

        /// <summary>
        /// WestAreaStage rows and their rewards are read separately, like the weekly, transcendent
        /// and plain stage pairs above.
        /// </summary>
        public IList<DataWestAreaStage> WestAreaStageTables
        {
            get { return ConfigurationConnector.dbConnector.Select<DataWestAreaStage>(true); }
        }

        /// <summary>
        /// To add a table, copy this shape with Select&lt;T&gt;(true) and the new row type; no
        /// other member of the class needs changing.
        /// </summary>
        public IList<DataWestAreaStageReward> WestAreaStageRewardTables
        {
            get { return ConfigurationConnector.dbConnector.Select<DataWestAreaStageReward>(true); }
        }


        #endregion
    }
}

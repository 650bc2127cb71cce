/*
 * Groups one instance each of forty-three DAO classes behind a single object, so callers reach
 * each table through one GameDao. The constructor creates all of them eagerly, and the readonly
 * fields keep those references fixed afterwards. The DAO classes shown here keep no state of their
 * own. Each of their methods builds a where object, a column list or SQL text and hands it to the
 * static GameConnector.dbConnector, so every GameDao instance works against the same connector.
 */
namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class GameDao
    {
        #region 필드

        /// <summary>
        /// Each field is public and readonly, so callers use the DAO objects directly. Adding a
        /// table means adding a field here and a matching assignment in the constructor; a field
        /// left unassigned stays null.
        /// </summary>
        public readonly AchievementDao achievementDao;
        public readonly AchievementRecordDao achievementRecordDao;
        public readonly AttendanceSpecialDao attendanceSpecialDao;
        public readonly AvatarItemDao avatarItemDao;
        public readonly AvatarItemEquippedDao avatarItemEquippedDao;
        public readonly EquipmentItemDao equipmentItemDao;
        public readonly EquipmentItemEquippedDao equipmentItemEquippedDao;
        public readonly GuardianStoneDao guardianStoneDao;
        public readonly GuardianStoneEquippedDao guardianStoneEquippedDao;
        public readonly MissionDao missionDao;
        public readonly MonthlyProductDao monthlyProductDao;
        public readonly PlayerAttendanceRecordDao playerAttendanceRecordDao;
        public readonly PlayerCharacterDao playerCharacterDao;
        public readonly PlayerDao playerDao;
        public readonly PostDao postDao;
        public readonly QuestDao questDao;
        public readonly RePurchaseCountDao rePurchaseCountDao;
        public readonly ServantCollectionRewardDao servantCollectionRewardDao;
        public readonly ServantDao servantDao;
        public readonly ServantEquippedDao servantEquippedDao;
        public readonly ShopBuyCountDao shopBuyCountDao;
        public readonly ShopServantPieceDao shopServantPieceDao;
        public readonly SkillDao skillDao;
        public readonly SkillEquippedDao skillEquippedDao;
        public readonly StageArenaAsyncRecordDao stageArenaAsyncRecordDao;
        public readonly StageEliteAccomplishmentDao stageEliteAccomplishmentDao;
        public readonly StageEliteActRecordDao stageEliteActRecordDao;
        /// <summary>
        /// The field name contains Async while its type StageGuardianRaidAccomplishmentDao does
        /// not, so searching by either name finds only one of them.
        /// </summary>
        public readonly StageGuardianRaidAccomplishmentDao stageGuardianRaidAsyncAccomplishmentDao;
        public readonly StageNormalAccomplishmentDao stageNormalAccomplishmentDao;
        public readonly StageNormalActRecordDao stageNormalActRecordDao;
        public readonly StageRecordDao stageRecordDao;
        public readonly StageRiftAccomplishmentDao stageRiftAccomplishmentDao;
        public readonly StageTranscendenceAccomplishmentDao stageTranscendenceAccomplishmentDao;
        public readonly StageWeeklyAccomplishmentDao stageWeeklyAccomplishmentDao;
        public readonly StageWestAccomplishmentDao stageWestAccomplishmentDao;
        public readonly StageWestActRecordDao stageWestActRecordDao;
        public readonly StageOccupationWarAccomplishmentDao stageOccupationWarAccomplishmentDao;
        public readonly OccupationWarRecordDao occupationWarRecordDao;
        public readonly OccupationWarRewardDao occupationWarRewardDao;
        /// <summary>
        /// storyDao and tutorialDao each also offer a Delete that removes all of a character's
        /// rows. toolDao is not tied to one table; it spans players, characters, items, posts and
        /// more.
        /// </summary>
        public readonly StoryDao storyDao;
        public readonly TutorialDao tutorialDao;
        public readonly WorthDao worthDao;
        public readonly ToolDao toolDao;

        #endregion

        #region 생성자 & 소멸자

        /// <summary>
        /// Assigns all forty-three fields in the same order they are declared. The DAO classes
        /// shown have no constructors or fields, so creating them does no database work. The
        /// connector is first used only when one of their methods runs.
        /// </summary>
        public GameDao()
        {
            achievementDao = new AchievementDao();
            achievementRecordDao = new AchievementRecordDao();
            attendanceSpecialDao = new AttendanceSpecialDao();
            avatarItemDao = new AvatarItemDao();
            avatarItemEquippedDao = new AvatarItemEquippedDao();
            equipmentItemDao = new EquipmentItemDao();
            equipmentItemEquippedDao = new EquipmentItemEquippedDao();
            guardianStoneDao = new GuardianStoneDao();
            guardianStoneEquippedDao = new GuardianStoneEquippedDao();
            missionDao = new MissionDao();
            monthlyProductDao = new MonthlyProductDao();
            playerAttendanceRecordDao = new PlayerAttendanceRecordDao();
            playerCharacterDao = new PlayerCharacterDao();
            playerDao = new PlayerDao();
            postDao = new PostDao();
            questDao = new QuestDao();
            rePurchaseCountDao = new RePurchaseCountDao();
            servantCollectionRewardDao = new ServantCollectionRewardDao();
            servantDao = new ServantDao();
            servantEquippedDao = new ServantEquippedDao();
            shopBuyCountDao = new ShopBuyCountDao();
            shopServantPieceDao = new ShopServantPieceDao();
            skillDao = new SkillDao();
            skillEquippedDao = new SkillEquippedDao();
            stageArenaAsyncRecordDao = new StageArenaAsyncRecordDao();
            stageEliteAccomplishmentDao = new StageEliteAccomplishmentDao();
            stageEliteActRecordDao = new StageEliteActRecordDao();
            stageGuardianRaidAsyncAccomplishmentDao = new StageGuardianRaidAccomplishmentDao();
            stageNormalAccomplishmentDao = new StageNormalAccomplishmentDao();
            stageNormalActRecordDao = new StageNormalActRecordDao();
            stageRecordDao = new StageRecordDao();
            stageRiftAccomplishmentDao = new StageRiftAccomplishmentDao();
            stageTranscendenceAccomplishmentDao = new StageTranscendenceAccomplishmentDao();
            stageWeeklyAccomplishmentDao = new StageWeeklyAccomplishmentDao();
            stageWestAccomplishmentDao = new StageWestAccomplishmentDao();
            stageWestActRecordDao = new StageWestActRecordDao();
            stageOccupationWarAccomplishmentDao = new StageOccupationWarAccomplishmentDao();
            occupationWarRecordDao = new OccupationWarRecordDao();
            occupationWarRewardDao = new OccupationWarRewardDao();
            storyDao = new StoryDao();
            tutorialDao = new TutorialDao();
            worthDao = new WorthDao();
            toolDao = new ToolDao();
        }
        #endregion
    }
}

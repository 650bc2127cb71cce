/*
 * Bundles one instance of each of a fixed set of data-access classes behind a single object, so
 * callers reach all of them through one LogDao. The constructor creates each instance with its
 * parameterless constructor and stores it in a readonly field, so the set cannot be swapped out
 * after construction.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
    /// <summary>
    /// Sealed, so no subclass can add or replace fields. Each LogDao builds its own new objects, so
    /// two LogDao instances never hold the same DAO object.
    /// </summary>
    public sealed class LogDao
    {
        /// <summary>
        /// Public readonly fields: callers can use these references but not reassign them once the
        /// constructor ends. The objects they point to can still change state if their own types
        /// allow it.
        /// </summary>
        public readonly AchievementDao achievementDao;
        public readonly AdmissionDao admissionDao;
        public readonly AvatarDao avatarDao;
        public readonly BillingDao billingDao;
        public readonly DailyMissionDao dailyMissionDao;
        public readonly EquipmentDao equipmentDao;
        public readonly FriendshipPointDao friendshipPointDao;
        public readonly GemDao gemDao;
        public readonly GoldDao goldDao;
        public readonly GuardianStoneDao guardianStoneDao;
        public readonly GuildCoinDao guildCoinDao;
        public readonly MileageDao mileageDao;
        public readonly ItemDao itemDao;
        public readonly MonthlyMissionDao monthlyMissionDao;
        public readonly PostDao postDao;
        public readonly RiftStoneDao riftStoneDao;
        public readonly RubyDao rubyDao;
        public readonly ServantDao servantDao;
        public readonly ShoppingDao shoppingDao;
        public readonly StageArenaAsyncDao stageArenaAsyncDao;
        public readonly StageArenaAsyncRewardDao stageArenaAsyncRewardDao;
        public readonly StageEliteDao stageEliteDao;
        public readonly StageGuardianRaidDao stageGuardianRaidDao;
        public readonly StageGuildWarDao stageGuildWarDao;
        public readonly StageNormalDao stageNormalDao;
        public readonly StageOccupationWarDao stageOccupationWarDao;
        public readonly StageOccupationWarRewardDao stageOccupationWarRewardDao;
        public readonly StageRiftDao stageRiftDao;
        public readonly StageTranscendenceDao stageTranscendenceDao;
        public readonly StageWeeklyDao stageWeeklyDao;
        public readonly StageWestDao stageWestDao;
        public readonly WeeklyMissionDao weeklyMissionDao;
        public readonly CommonDao commonDao;
        /// <summary>
        /// Assigns every field in declaration order. If any of these constructors throws, the
        /// exception propagates and no LogDao is returned. Objects already created are then left
        /// for garbage collection.
        /// </summary>
        public LogDao()
        {
            // A new field must also get an assignment in this constructor. A readonly field left
            // out stays null for the object's whole life, since no other code in this class can
            // set it.
            this.achievementDao = new AchievementDao();
            this.admissionDao = new AdmissionDao();
            this.avatarDao = new AvatarDao();
            this.billingDao = new BillingDao();
            this.dailyMissionDao = new DailyMissionDao();
            this.equipmentDao = new EquipmentDao();
            this.friendshipPointDao = new FriendshipPointDao();
            this.gemDao = new GemDao();
            this.goldDao = new GoldDao();
            this.guardianStoneDao = new GuardianStoneDao();
            this.guildCoinDao = new GuildCoinDao();
            this.mileageDao = new MileageDao();
            this.itemDao = new ItemDao();
            this.monthlyMissionDao = new MonthlyMissionDao();
            this.postDao = new PostDao();
            this.riftStoneDao = new RiftStoneDao();
            this.rubyDao = new RubyDao();
            this.servantDao = new ServantDao();
            this.shoppingDao = new ShoppingDao();
            this.stageArenaAsyncDao = new StageArenaAsyncDao();
            this.stageArenaAsyncRewardDao = new StageArenaAsyncRewardDao();
            this.stageEliteDao = new StageEliteDao();
            this.stageGuardianRaidDao = new StageGuardianRaidDao();
            this.stageGuildWarDao = new StageGuildWarDao();
            this.stageNormalDao = new StageNormalDao();
            this.stageOccupationWarDao = new StageOccupationWarDao();
            this.stageOccupationWarRewardDao = new StageOccupationWarRewardDao();
            this.stageRiftDao = new StageRiftDao();
            this.stageTranscendenceDao = new StageTranscendenceDao();
            this.stageWeeklyDao = new StageWeeklyDao();
            this.stageWestDao = new StageWestDao();
            this.weeklyMissionDao = new WeeklyMissionDao();
            // After this last assignment every field is non-null, as long as none of the
            // constructors above threw.
            this.commonDao = new CommonDao();
        }
    }
}

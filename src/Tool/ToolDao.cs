/*
 * Groups one instance of each of the nine Tool DAOs as readonly fields. None of the DAO classes
 * shown holds state, so every call ends up on ToolConnector.dbConnector.
 */
namespace PelveBex.EvilOfDarkness.Database.Tool 
{
    public sealed class ToolDao {

        public readonly AccountDao accountDao = new AccountDao();
        public readonly SanctionsDao sanctionsDao = new SanctionsDao();
        public readonly BulkInsertDao bulkInsertDao = new BulkInsertDao();
        public readonly CouponDao couponDao = new CouponDao();
        public readonly KeywordCouponDao keywordCouponDao = new KeywordCouponDao();
        public readonly InGameEventDao inGameEventDao = new InGameEventDao();
        public readonly InGameAlwaysEventDao inGameAlwaysEventDao = new InGameAlwaysEventDao();
        public readonly ConnectEventDao connectEventDao = new ConnectEventDao();
        public readonly NoticeDao noticeDao = new NoticeDao();
    }
}

/*
 * Bundles one instance of each data-access class for friends, guilds, coupons, events and party
 * squads behind a single object, so callers reach every table through its fields. The instances
 * are created when a connector is constructed, so separate connectors hold separate instances.
 */
namespace PelveBex.EvilOfDarkness.Database.Community
{
    public sealed class CommunityConnector
    {
        #region Dao

        /// <summary>
        /// Readonly fixes only which object each field refers to: callers cannot swap a data-access
        /// object out, though that object may still change internally.
        /// </summary>
        public readonly FriendDao friendDao = new FriendDao();
        public readonly DaoTableGuild guildDao = new DaoTableGuild();
        public readonly DaoTableGuildMembership guildMembershipDao = new DaoTableGuildMembership();
        public readonly DaoTableGuildJoinRequest guildJoinRequestDao = new DaoTableGuildJoinRequest();
        public readonly DaoTableGuildSkill guildSkillDao = new DaoTableGuildSkill();
        public readonly DaoTableGuildWarRecord guildWarRecordDao = new DaoTableGuildWarRecord();
        public readonly DaoTableCoupon couponDao = new DaoTableCoupon();
        public readonly DaoTableCouponLog couponLogDao = new DaoTableCouponLog();
        public readonly DaoTableKeywordCoupon keywordCouponDao = new DaoTableKeywordCoupon();
        public readonly DaoTableKeywordCouponLog keywordCouponLogDao = new DaoTableKeywordCouponLog();
        public readonly DaoTableInGameEvent inGameEventDao = new DaoTableInGameEvent();
        public readonly DaoTableInGameAlwaysEvent inGameAlwaysEventDao = new DaoTableInGameAlwaysEvent();
        public readonly DaoTableConnectEvent connectEventDao = new DaoTableConnectEvent();
        public readonly DaoTableConnectEventLog connectEventLogDao = new DaoTableConnectEventLog();
        public readonly PartySquadDao partySquadDao = new PartySquadDao();

        #endregion
    }
}

/*
 * Tests the item-related log DAOs. Item and admission tables go through the shared amount-log
 * check, and each other table gets two rows for one user whose raw column text is compared with
 * the arguments.
 */
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Log
{
    public class ItemLogTests
    {
        private readonly Database.Log.LogDao log = TestDatabase.Dao.Log;

        [Fact]
        public void ItemLogsStoreTheirArgumentsAndAreReadWhereOffered()
        {
            // Item and admission tables share the amount-log shape, so the common helper covers
            // them.
            LogRows.CheckAmountLog("table_item", log.itemDao.Insert, (u, c) => log.itemDao.Select(LogRows.From, LogRows.To, u, c));
            LogRows.CheckAmountLog("table_admission", log.admissionDao.Insert, (u, c) => log.admissionDao.Select(LogRows.From, LogRows.To, u, c));

            var user = TestDatabase.NewId();
            log.equipmentDao.Insert(LogRows.Time, user, 11, 30, 9001, 101, 5, 1, 2);
            log.equipmentDao.Insert(LogRows.Time, user, 12, 31, 9002, 102, 6, 3, 4);
            // log_time, user_id, character_id, character_level, item_id, general_type_code, enhance_level, get_route, consume_route
            Assert.Equal(new[] { $"2026-05-01 10:00:00|{user}|11|30|9001|101|5|1|2", $"2026-05-01 10:00:00|{user}|12|31|9002|102|6|3|4" },
                LogRows.Of("table_equipment", user));
            // Select filters by user and character, so character 12 returns exactly its own row.
            Assert.Equal("12|31|102|6|3|4", LogRows.Fields(Assert.Single(log.equipmentDao.Select(LogRows.From, LogRows.To, user, 12)),
                "characterId", "characterLevel", "generalTypeCode", "enhanceLevel", "getRoute", "consumeRoute"));

            log.avatarDao.Insert(LogRows.Time, user, 11, 30, 101, 1);
            log.avatarDao.Insert(LogRows.Time, user, 12, 31, 102, 2);
            Assert.Equal(new[] { $"2026-05-01 10:00:00|{user}|11|30|101|1", $"2026-05-01 10:00:00|{user}|12|31|102|2" }, LogRows.Of("table_avatar", user));

            // The enum arguments are cast from raw numbers, and the row must store -1 and 200
            // exactly as passed.
            log.guardianStoneDao.Insert(LogRows.Time, user, 11, 30, 101, 5, (eItemState)(-1), (eRoute)1, (eRoute)200);
            log.guardianStoneDao.Insert(LogRows.Time, user, 12, 31, 102, 6, (eItemState)2, (eRoute)3, (eRoute)4);
            // ..., general_type_code, enhance_level, state, get_route, consume_route
            Assert.Equal(new[] { $"2026-05-01 10:00:00|{user}|11|30|101|5|-1|1|200", $"2026-05-01 10:00:00|{user}|12|31|102|6|2|3|4" },
                LogRows.Of("table_guardian_stone", user));

            log.servantDao.Insert(LogRows.Time, user, 11, 30, 101, 7, 3, 1);
            log.servantDao.Insert(LogRows.Time, user, 12, 31, 102, 8, 4, 2);
            // ..., general_type_code, level, grade, get_route
            Assert.Equal(new[] { $"2026-05-01 10:00:00|{user}|11|30|101|7|3|1", $"2026-05-01 10:00:00|{user}|12|31|102|8|4|2" }, LogRows.Of("table_servant", user));

            // This table has no character level column. The bool arguments appear as True and
            // False in the dump.
            log.postDao.Insert(LogRows.Time, user, 11, 501, 601, 701, 5, (ePostState)1, (eRoute)2, true, false);
            log.postDao.Insert(LogRows.Time, user, 12, 502, 602, 702, 6, (ePostState)3, (eRoute)4, false, true);
            // log_time, user_id, character_id, post_no, sender_id, item_code, amount, state, get_route, opened, received
            Assert.Equal(new[] { $"2026-05-01 10:00:00|{user}|11|501|601|701|5|1|2|True|False", $"2026-05-01 10:00:00|{user}|12|502|602|702|6|3|4|False|True" },
                LogRows.Of("table_post", user));

            // The guardian level comes before the character level in both the argument list and
            // the columns.
            log.shoppingDao.Insert(LogRows.Time, user, 11, 40, 30, 801, 2, true);
            log.shoppingDao.Insert(LogRows.Time, user, 12, 41, 31, 802, 3, false);
            // log_time, user_id, character_id, guardian_level, character_level, product_code, buy_amount, completed
            Assert.Equal(new[] { $"2026-05-01 10:00:00|{user}|11|40|30|801|2|True", $"2026-05-01 10:00:00|{user}|12|41|31|802|3|False" },
                LogRows.Of("table_shopping", user));
        }
    }
}

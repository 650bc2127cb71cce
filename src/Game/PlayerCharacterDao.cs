/*
 * Reads and writes rows of the player character table through GameConnector.dbConnector and keeps
 * no state of its own between calls. Lookups either pass an anonymous object whose property names
 * pick the filter columns, or build a raw WHERE text from numeric ids and levels. One method sends
 * a complete hand-written SQL batch. Every update follows the same pattern: it fills a fresh
 * TablePlayerCharacter with only the changed fields plus updateDatetime, then names exactly those
 * columns so nothing else is written.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using PelveBex;
using PelveBex.Utility;
using PelveBex.EvilOfDarkness;
using PelveBex.EvilOfDarkness.Define;
using PelveBex.EvilOfDarkness.Database;
using PelveBex.EvilOfDarkness.Database.Game;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    //=====================================================================================================
    //name: PlayerCharacterDao
    //desc: 플레이어 캐릭터 Data Eccess 클래스 입니다.
    //date: 2016-05-26
    //=====================================================================================================
    public sealed class PlayerCharacterDao
    {
        //키값으로 유저 데이터를 받아옵니다.
        //=====================================================================================================
        public TablePlayerCharacter Get(ulong characterId)
        {
            // The anonymous object's property names are what the connector matches, not the local
            // variable names, which is why later overloads write ownerUserId = userId.
            var whereParameter = new { characterId };
            // These nineteen property names form the full-read column list. GetPlayerCharacters
            // keeps its own copy without equippedPotionGtc, so a new column has to be added to
            // each list separately.
            string[] columns = { "characterId", "ownerUserId", "characterClassType", "noticeState", "title", "titleColorKey", "level", "experience", "moneyGameplay", "admission", "admissionRechargeDatetime", "riftKeystone", "moneyRuby", "stageEffectTickets", "equippedPotionGtc", "itemInventoryExtensionGrade", "skillPointByPurchase", "skillPointResetCount", "lastPlayedDatetime" };
            // The false argument sits in the same slot where GetByPlayers passes withNolock to
            // Select.
            return GameConnector.dbConnector.SingleSelect<TablePlayerCharacter>(whereParameter, columns, false);
        }

        /// <summary>
        /// Matches on both the id and the owner, so a character id that belongs to another user
        /// finds no row instead of that user's character.
        /// </summary>
        public TablePlayerCharacter Get(ulong userId, ulong characterId)
        {
            // ownerUserId is named explicitly because the parameter is called userId and the
            // filter goes by property name.
            var whereParameter = new { characterId, ownerUserId = userId };
            string[] columns = { "characterId", "ownerUserId", "characterClassType", "noticeState", "title", "titleColorKey", "level", "experience", "moneyGameplay", "admission", "admissionRechargeDatetime", "riftKeystone", "moneyRuby", "stageEffectTickets", "equippedPotionGtc", "itemInventoryExtensionGrade", "skillPointByPurchase", "skillPointResetCount", "lastPlayedDatetime" };
            return GameConnector.dbConnector.SingleSelect<TablePlayerCharacter>(whereParameter, columns, false);
        }

        /// <summary>
        /// Looks up a user's character by class instead of by id. SingleSelect takes one row for
        /// that owner and class pair.
        /// </summary>
        public TablePlayerCharacter Get(ulong userId, eCharacterClass characterClass)
        {
            // The enum is cast to sbyte before filtering, the same width UpdateTitle uses when
            // storing titleColorKey.
            var whereParameter = new { ownerUserId = userId, characterClassType = (sbyte)characterClass };
            string[] columns = { "characterId", "ownerUserId", "characterClassType", "noticeState", "title", "titleColorKey", "level", "experience", "moneyGameplay", "admission", "admissionRechargeDatetime", "riftKeystone", "moneyRuby", "stageEffectTickets", "equippedPotionGtc", "itemInventoryExtensionGrade", "skillPointByPurchase", "skillPointResetCount", "lastPlayedDatetime" };
            return GameConnector.dbConnector.SingleSelect<TablePlayerCharacter>(whereParameter, columns, false);
        }
        //=====================================================================================================
        public IList<TablePlayerCharacter> Get(ulong[] characterIds)
        {
            // Null and empty input return null rather than an empty list, because an empty IN ()
            // list cannot be sent. Callers must check for null.
            if (characterIds == null || characterIds.Length == 0) return null;

            // This is a raw condition string, so it uses the database column name character_id
            // rather than the characterId property name used by the typed lookups.
            StringBuilder condition = new StringBuilder("WHERE `character_id` IN (");

            // last marks where the closing text goes: indexes below it get a comma and the others
            // get ");". When last is the final index, ids {5, 7} give WHERE `character_id` IN (5,
            // 7);.
            int last = IndexInt.Last(characterIds.Length);
            for (int i = 0; i < characterIds.Length; i++)
            {
                ulong characterId = characterIds[i];
                condition.Append(characterId);

                if (i < last) condition.Append(", ");
                else condition.Append(");");
            };

            // Unlike GetByPlayers, no column list is passed here.
            return GameConnector.dbConnector.Select<TablePlayerCharacter>(condition.ToString(), false);
        }
        //=====================================================================================================
        public IList<TablePlayerCharacter> GetByPlayers(ulong[] userIds, bool withNolock = false)
        {
            // Null or empty input returns null before any query text is built.
            if (userIds == null || userIds.Length == 0) return null;

            // Only the four columns that identify a character, its owner, its class and its level
            // are requested.
            string[] columns = { "characterId", "ownerUserId", "characterClassType", "level" };
            // The condition opens two parentheses, and the "))" appended after the loop closes
            // both.
            StringBuilder condition = new StringBuilder(" WHERE (`owner_user_id` IN(");

            // appended records whether any id has been written yet. This puts the comma before
            // every id except the first and lets an all-invalid input be detected.
            bool appended = false;
            for (int i = 0; i < userIds.Length; i++)
            {
                ulong userId = userIds[i];
                // Debug.Assert only runs in DEBUG builds. The check on the next line is what skips
                // invalid ids in release builds, where they are dropped without notice.
                Debug.Assert(Player.IsValidID(userId));
                if (!Player.IsValidID(userId)) continue;

                if (appended) condition.Append(", ");
                condition.Append(userId);
                appended = true;
            };

            // If every id failed IsValidID, the list is still empty, so null is returned instead
            // of sending IN() with nothing in it.
            if (!appended) return null;

            // With valid ids 3 and 8, the finished text is " WHERE (`owner_user_id` IN(3, 8))".
            condition.Append("))");

            return GameConnector.dbConnector.Select<TablePlayerCharacter>(condition.ToString(), columns, withNolock);
        }
        //=====================================================================================================
        public IList<TablePlayerCharacter> GetBetweenLevel(int characterLevelMin, int characterLevelMax, int selectCount = 0, bool withNolock = false)
        {
            string[] columns = { "characterId", "ownerUserId", "characterClassType", "level" };
            // BETWEEN includes both ends, so min 10 and max 20 match levels 10 through 20. The
            // bounds are not compared here, and if min exceeds max no level matches.
            string condition = string.Format(" WHERE (`level` BETWEEN {0} AND {1})", characterLevelMin, characterLevelMax);
            // A selectCount of zero or less leaves the result unlimited. With 10, 20 and 5 the
            // condition becomes " WHERE (`level` BETWEEN 10 AND 20) LIMIT 5".
            if (selectCount > 0)
                condition += string.Format(" LIMIT {0}", selectCount);

            return GameConnector.dbConnector.Select<TablePlayerCharacter>(condition, columns, withNolock);
        }

        //=====================================================================================================
        public IList<TablePlayerCharacter> GetRandomBetweenLevel(ulong userId, int characterLevelMin, int characterLevelMax, int guardianLevelMin, int guardianLevelMax, int selectCount)
        {
            // These asserts only fire in DEBUG builds. The guardian levels and selectCount are not
            // checked anywhere in this method.
            Debug.Assert(Character.IsValidLevel(characterLevelMin));
            Debug.Assert(Character.IsValidLevel(characterLevelMax));
            Debug.Assert(characterLevelMax >= characterLevelMin);

            // In release builds, an inverted character level range returns null here instead of
            // running the query.
            if (characterLevelMax < characterLevelMin) return null;

            // The batch switches the session to READ UNCOMMITTED, runs one select, and then sets
            // READ COMMITTED back. The innermost subquery picks a random starting user id as
            // CEIL((MAX(user_id) - 1) * RAND()). If the largest user_id is 1001 and RAND() gives
            // 0.25, the start is CEIL(1000 * 0.25) = 250. Up to 500 players from that id upward
            // are then taken, skipping the caller's own userId and keeping only guardian levels
            // between the two guardian bounds.
            string condition = "SET SESSION TRANSACTION ISOLATION LEVEL READ UNCOMMITTED; \r\n" +
                               "SELECT \r\n" +
                               "    `character_id`, \r\n" +
                               "    `owner_user_id`,\r\n" +
                               "    `character_class_type`,\r\n" +
                               "    `level`\r\n" +
                               "FROM `eod_game`.`table_player_character` AS a1 USE INDEX(idx_table_player_character_owner_user_id_level)\r\n" +
                               "INNER JOIN\r\n" +
                               "(\r\n" +
                               "    SELECT \r\n" +
                               "        `user_id`\r\n" +
                               "    FROM `eod_game`.`table_player` as t1 USE INDEX(idx_table_player_user_id_guardian_level)\r\n" +
                               "    INNER JOIN \r\n" +
                               "    (\r\n" +
                               "        SELECT CEIL(((SELECT MAX(`user_id`) \r\n" +
                               "                      FROM `eod_game`.`table_player`) - 1) * RAND()) AS id\r\n" +
                               "    ) AS t2\r\n" +
                               "    ON (`user_id` != " + userId + ") AND\r\n" +
                               "       (`user_id` >= t2.id) AND\r\n" +
                               "       (`guardian_level` BETWEEN " + guardianLevelMin + " AND " + guardianLevelMax + ")\r\n" +
                               "    LIMIT 500\r\n" +
                               ") AS a2\r\n" +
                               "ON (`owner_user_id` = `user_id`) AND\r\n" +
                               "   (`level` BETWEEN " + characterLevelMin + " AND " + characterLevelMax + ")\r\n" +
                               "LIMIT " + selectCount + ";\r\n" +
                               "SET SESSION TRANSACTION ISOLATION LEVEL READ COMMITTED;";

            // Characters of those sampled players whose level lies in the character range are
            // joined and cut to selectCount rows. Fewer rows can come back when the sample holds
            // few matches, and a selectCount of 0 yields none. Unlike the other lookups, the whole
            // statement text is passed to Query as written.
            return GameConnector.dbConnector.Query<TablePlayerCharacter>(condition, false);
        }

        //=====================================================================================================
        public IList<TablePlayerCharacter> GetPlayerCharacters(ulong userId)
        {
            // Returns every character owned by the user as a list, rather than the single row the
            // Get overloads return.
            var whereParameter = new { ownerUserId = userId };
            // This list matches the full-read list in Get except that equippedPotionGtc is absent.
            string[] columns = { "characterId", "ownerUserId", "characterClassType", "noticeState", "title", "titleColorKey", "level", "experience", "moneyGameplay", "admission", "admissionRechargeDatetime", "riftKeystone", "moneyRuby", "stageEffectTickets", "itemInventoryExtensionGrade", "skillPointByPurchase", "skillPointResetCount", "lastPlayedDatetime" };
            return GameConnector.dbConnector.Select<TablePlayerCharacter>(whereParameter, columns, false);
        }
        //=====================================================================================================
        //데이터를 추가합니다.
        //=====================================================================================================
        public ulong Insert(TablePlayerCharacter databaseData)
        {
            // characterId and equippedPotionGtc are not among the inserted columns. updateDatetime
            // is included, so its value is taken from databaseData as the caller set it.
            string[] insertColumns = { "ownerUserId", "characterClassType", "noticeState", "title", "titleColorKey", "level", "experience", "moneyGameplay", "admission", "admissionRechargeDatetime", "riftKeystone", "moneyRuby", "stageEffectTickets", "itemInventoryExtensionGrade", "skillPointByPurchase", "skillPointResetCount", "lastPlayedDatetime", "updateDatetime" };
            return GameConnector.dbConnector.Insert<TablePlayerCharacter>(databaseData, insertColumns);
        }
        //=====================================================================================================
        //데이터를 변경합니다.
        //=====================================================================================================
        //worth의 핵심은 갱신될때 원격에서 바로 수정해줍니다.
        public void UpdateWorthCore(ulong characterId, int moneyGamePlay, int admission, DateTime admissionRechargeDateTime, int riftKeystone, int moneyRuby)
        {
            // All five currency values and the admission recharge time go out in one Update call,
            // so they change together rather than through separate writes.
            TablePlayerCharacter updateItems = new TablePlayerCharacter();
            updateItems.moneyGameplay = moneyGamePlay;
            updateItems.admission = admission;
            updateItems.admissionRechargeDatetime = admissionRechargeDateTime;
            updateItems.riftKeystone = riftKeystone;
            updateItems.moneyRuby = moneyRuby;
            // updateDatetime is DateTime.Now, the server's local time, and every update method in
            // this class stamps it the same way.
            updateItems.updateDatetime = DateTime.Now;

            var whereParameter = new { characterId };
            // Only the properties named here are written. The other fields of updateItems keep
            // their defaults and stay out of the column list.
            string[] updateColumns = { "moneyGameplay", "admission", "admissionRechargeDatetime", "riftKeystone", "moneyRuby", "updateDatetime" };
            GameConnector.dbConnector.Update<TablePlayerCharacter>(updateItems, whereParameter, updateColumns);
        }

        //=====================================================================================================
        public void UpdateNoticeState(ulong characterId, uint noticeState)
        {
            TablePlayerCharacter updateItems = new TablePlayerCharacter();
            // The new value replaces the stored one as given; nothing here reads or merges the
            // previous state.
            updateItems.noticeState = noticeState;
            updateItems.updateDatetime = DateTime.Now;

            var whereParameter = new { characterId };
            string[] updateColumns = { "noticeState", "updateDatetime" };
            GameConnector.dbConnector.Update<TablePlayerCharacter>(updateItems, whereParameter, updateColumns);
        }

        //=====================================================================================================
        public void UpdateTitle(ulong characterId, string title, eTextColorKey colorKey)
        {
            TablePlayerCharacter updateItems = new TablePlayerCharacter();
            updateItems.title = title;
            // The color enum is narrowed to sbyte. Title and color are written in the same call,
            // so they are stored together.
            updateItems.titleColorKey = (sbyte)colorKey;
            updateItems.updateDatetime = DateTime.Now;

            var whereParameter = new { characterId };
            string[] updateColumns = { "title", "titleColorKey", "updateDatetime" };
            GameConnector.dbConnector.Update<TablePlayerCharacter>(updateItems, whereParameter, updateColumns);
        }
        //=====================================================================================================
        public void UpdateMoneyGamePlay(ulong characterId, int moneyGamePlay)
        {
            TablePlayerCharacter updateItems = new TablePlayerCharacter();
            // The amount passed is the new total, not a change: it overwrites moneyGameplay
            // directly.
            updateItems.moneyGameplay = moneyGamePlay;
            updateItems.updateDatetime = DateTime.Now;

            var whereParameter = new { characterId };
            string[] updateColumns = { "moneyGameplay", "updateDatetime" };
            GameConnector.dbConnector.Update<TablePlayerCharacter>(updateItems, whereParameter, updateColumns);
        }
        //=====================================================================================================
        public void UpdateAdmission(ulong characterId, int admission, DateTime rechargeDateTime)
        {
            TablePlayerCharacter updateItems = new TablePlayerCharacter();
            updateItems.admission = admission;
            // The admission count and its recharge time are written in the same call, so they are
            // stored together.
            updateItems.admissionRechargeDatetime = rechargeDateTime;
            updateItems.updateDatetime = DateTime.Now;

            var whereParameter = new { characterId };
            string[] updateColumns = { "admission", "admissionRechargeDatetime", "updateDatetime" };
            GameConnector.dbConnector.Update<TablePlayerCharacter>(updateItems, whereParameter, updateColumns);
        }
        //=====================================================================================================
        public void UpdateRiftKeyStone(ulong characterId, int riftKeystone)
        {
            TablePlayerCharacter updateItems = new TablePlayerCharacter();
            // Overwrites riftKeystone with the given count, following the same single-column
            // pattern as UpdateMoneyGamePlay.
            updateItems.riftKeystone = riftKeystone;
            updateItems.updateDatetime = DateTime.Now;

            var whereParameter = new { characterId };
            string[] updateColumns = { "riftKeystone", "updateDatetime" };
            GameConnector.dbConnector.Update<TablePlayerCharacter>(updateItems, whereParameter, updateColumns);
        }
        //=====================================================================================================
        public void UpdateRuby(ulong characterId, int ruby)
        {
            TablePlayerCharacter updateItems = new TablePlayerCharacter();
            // The parameter named ruby is written to the moneyRuby property.
            updateItems.moneyRuby = ruby;
            updateItems.updateDatetime = DateTime.Now;

            var whereParameter = new { characterId };
            string[] updateColumns = { "moneyRuby", "updateDatetime" };
            GameConnector.dbConnector.Update<TablePlayerCharacter>(updateItems, whereParameter, updateColumns);
        }
        //=====================================================================================================
        public void UpdateLevelExperience(ulong characterId, int level, long experience)
        {
            TablePlayerCharacter updateItems = new TablePlayerCharacter();
            // Level and experience are written as a pair. experience is a long, so the caller's
            // value is not narrowed on the way in.
            updateItems.level = level;
            updateItems.experience = experience;
            updateItems.updateDatetime = DateTime.Now;

            var whereParameter = new { characterId };
            string[] updateColumns = { "level", "experience", "updateDatetime" };
            GameConnector.dbConnector.Update<TablePlayerCharacter>(updateItems, whereParameter, updateColumns);
        }
        //=====================================================================================================
        public void UpdateItemInventoryExtensionGrade(ulong characterId, int grade)
        {
            TablePlayerCharacter updateItems = new TablePlayerCharacter();
            // Stores the grade as given; no range check is made here.
            updateItems.itemInventoryExtensionGrade = grade;
            updateItems.updateDatetime = DateTime.Now;

            var whereParameter = new { characterId };
            string[] updateColumns = { "itemInventoryExtensionGrade", "updateDatetime" };
            GameConnector.dbConnector.Update<TablePlayerCharacter>(updateItems, whereParameter, updateColumns);
        }
        //=====================================================================================================
        public void UpdateSkillPointByPurchase(ulong characterId, int skillPointByPurchase)
        {
            TablePlayerCharacter updateItems = new TablePlayerCharacter();
            // The given value replaces skillPointByPurchase rather than adding to it.
            updateItems.skillPointByPurchase = skillPointByPurchase;
            updateItems.updateDatetime = DateTime.Now;

            var whereParameter = new { characterId };
            string[] updateColumns = { "skillPointByPurchase", "updateDatetime" };
            GameConnector.dbConnector.Update<TablePlayerCharacter>(updateItems, whereParameter, updateColumns);
        }
        //=====================================================================================================
        public void UpdateSkillPointResetCount(ulong characterId, int skillPointResetCount)
        {
            TablePlayerCharacter updateItems = new TablePlayerCharacter();
            // The count is overwritten with the value supplied, so any increment has to happen
            // before this call.
            updateItems.skillPointResetCount = skillPointResetCount;
            updateItems.updateDatetime = DateTime.Now;

            var whereParameter = new { characterId };
            string[] updateColumns = { "skillPointResetCount", "updateDatetime" };
            GameConnector.dbConnector.Update<TablePlayerCharacter>(updateItems, whereParameter, updateColumns);
        }
        //=====================================================================================================
        public void UpdateStageEffectTickets(ulong characterId, uint effectTickets)
        {
            TablePlayerCharacter updateItems = new TablePlayerCharacter();
            // effectTickets is unsigned, matching the uint the caller passes in for
            // stageEffectTickets.
            updateItems.stageEffectTickets = effectTickets;
            updateItems.updateDatetime = DateTime.Now;

            var whereParameter = new { characterId };
            string[] updateColumns = { "stageEffectTickets", "updateDatetime" };
            GameConnector.dbConnector.Update<TablePlayerCharacter>(updateItems, whereParameter, updateColumns);
        }

        //=====================================================================================================
        public void UpdateEquippedPotionGtc(ulong characterId, int equippedPotionGtc)
        {
            TablePlayerCharacter updateItems = new TablePlayerCharacter();
            // equippedPotionGtc is written here, although Insert does not include it among its
            // columns.
            updateItems.equippedPotionGtc = equippedPotionGtc;
            updateItems.updateDatetime = DateTime.Now;

            var whereParameter = new { characterId };
            string[] updateColumns = { "equippedPotionGtc", "updateDatetime" };
            GameConnector.dbConnector.Update<TablePlayerCharacter>(updateItems, whereParameter, updateColumns);
        }
    }//class end
}//namespace end

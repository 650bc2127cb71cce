/*
 * Stores guardian raid results per character and stage grade. Select loads the rows for every
 * grade of a character without a column list. Insert and Update build the full row, casting the
 * party play mode to sbyte and using DateTime.Now as the update time. UpdateStartDateTime rewrites
 * the start-related fields, including the mode and the instant revive count.
 * UpdateReviveInstantlyCount touches only that count. Every update filters on characterId and
 * stageGrade.
 */
using System;
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Database;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class StageGuardianRaidAccomplishmentDao
    {
        public IList<TableStageGuardianRaidAccomplishment> Select(ulong characterId)
        {
            var where = new { characterId };
            // No column list is passed, unlike most selects in these classes.
            return GameConnector.dbConnector.Select<TableStageGuardianRaidAccomplishment>(where);
        }

        public void Insert(ulong characterId, int stageGrade, ePartyPlayMode partyPlayMode, ulong stageAuthNumber, DateTime startDateTime, int topSecond, int reviveInstantlyCount)
        {
            // ePartyPlayMode is stored as an sbyte, so its underlying values must fit within -128
            // to 127.
            var column = new TableStageGuardianRaidAccomplishment(characterId,
                                                                  stageGrade,
                                                                  (sbyte)partyPlayMode,
                                                                  stageAuthNumber,
                                                                  startDateTime,
                                                                  topSecond,
                                                                  reviveInstantlyCount,
                                                                  DateTime.Now);
            GameConnector.dbConnector.Insert<TableStageGuardianRaidAccomplishment>(column);
        }

        public void Update(ulong characterId, int stageGrade, ePartyPlayMode partyPlayMode, ulong stageAuthNumber, DateTime startDateTime, int topSecond, int reviveInstantlyCount)
        {
            var column = new TableStageGuardianRaidAccomplishment(characterId,
                                                                  stageGrade,
                                                                  (sbyte)partyPlayMode,
                                                                  stageAuthNumber,
                                                                  startDateTime,
                                                                  topSecond,
                                                                  reviveInstantlyCount,
                                                                  DateTime.Now);
            // characterId and stageGrade form the key, so each grade keeps its own row per
            // character.
            object where = new { characterId, stageGrade };
            // topSecond appears here but not in UpdateStartDateTime, so starting a run leaves the
            // stored best time as it is.
            var doColumns = new[] { "partyPlayMode", "stageAuthNumber", "startDatetime", "topSecond", "reviveInstantlyCount", "updateDatetime" };
            GameConnector.dbConnector.Update<TableStageGuardianRaidAccomplishment>(column, where, doColumns);
        }

        public void UpdateStartDateTime(ulong characterId, int stageGrade, ePartyPlayMode partyPlayMode, ulong stageAuthNumber, DateTime startDateTime, int reviveInstantlyCount)
        {
            // The revive count is written with the start fields, so the caller supplies its value
            // for the new run.
            var column = new TableStageGuardianRaidAccomplishment
            {
                partyPlayMode = (sbyte)partyPlayMode,
                stageAuthNumber = stageAuthNumber,
                startDatetime = startDateTime,
                reviveInstantlyCount = reviveInstantlyCount,
                updateDatetime = DateTime.Now
            };
            object where = new { characterId, stageGrade };
            var doColumns = new[] { "partyPlayMode", "stageAuthNumber", "startDatetime", "reviveInstantlyCount", "updateDatetime" };
            GameConnector.dbConnector.Update<TableStageGuardianRaidAccomplishment>(column, where, doColumns);
        }

        public void UpdateReviveInstantlyCount(ulong characterId, int stageGrade, int reviveInstantlyCount)
        {
            var column = new TableStageGuardianRaidAccomplishment
            {
                reviveInstantlyCount = reviveInstantlyCount,
                updateDatetime = DateTime.Now
            };
            // Only reviveInstantlyCount and the update time change; the mode, auth number and
            // times keep their stored values.
            object where = new { characterId, stageGrade };
            var doColumns = new[] { "reviveInstantlyCount", "updateDatetime" };
            GameConnector.dbConnector.Update<TableStageGuardianRaidAccomplishment>(column, where, doColumns);
        }
    }
}

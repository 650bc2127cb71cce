/*
 * Stores a character's transcendence stage results, one row per character and stageGrade,
 * including a reviveInstantlyCount and no wave fields. Insert creates the row. The three update
 * methods match it by (characterId, stageGrade), and each writes a smaller set of columns. Every
 * write stamps updateDatetime with DateTime.Now.
 */
using System;
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class StageTranscendenceAccomplishmentDao
    {
        /// <summary>
        /// Unlike the other Select methods in these DAOs, this passes no column list. It uses the
        /// connector overload that takes only the where object and the flag.
        /// </summary>
        public IList<TableStageTranscendenceAccomplishment> Select(ulong characterId)
        {
            var where = new { characterId };

            return GameConnector.dbConnector.Select<TableStageTranscendenceAccomplishment>(where, false);
        }

        public void Insert(
            ulong characterId, 
            int stageGrade,
            ePartyPlayMode partyPlayMode,
            ulong stageAuthNumber, 
            DateTime startDateTime, 
            sbyte clearGrade, 
            int topScore,
            int topSecond,
            int reviveInstantlyCount)
        {
            // updateDatetime comes from DateTime.Now, never from the caller; partyPlayMode is
            // stored as its sbyte value.
            var data = new TableStageTranscendenceAccomplishment(
                characterId, 
                stageGrade, 
                (sbyte) partyPlayMode, 
                stageAuthNumber, 
                startDateTime,
                clearGrade,
                topScore,
                topSecond,
                reviveInstantlyCount,
                DateTime.Now);
            GameConnector.dbConnector.Insert(data);
        }

        /// <summary>
        /// Writes eight columns from the full row; the key pair is used only to match and is not in
        /// the list.
        /// </summary>
        public void Update(
            ulong characterId, 
            int stageGrade,
            ePartyPlayMode partyPlayMode,
            ulong stageAuthNumber, 
            DateTime startDateTime,
            sbyte clearGrade,
            int topScore,
            int topSecond,
            int reviveInstantlyCount)
        {
            var data = new TableStageTranscendenceAccomplishment(
                characterId, 
                stageGrade, 
                (sbyte) partyPlayMode, 
                stageAuthNumber, 
                startDateTime, 
                clearGrade,
                topScore,
                topSecond,
                reviveInstantlyCount,
                DateTime.Now);
            var where = new { characterId, stageGrade };
            string[] columns = {
                "partyPlayMode", 
                "stageAuthNumber", 
                "startDatetime", 
                "clearGrade",
                "topScore", 
                "topSecond", 
                "reviveInstantlyCount", 
                "updateDatetime"
            };
            GameConnector.dbConnector.Update(data, where, columns);
        }

        /// <summary>
        /// Despite its name, this also writes partyPlayMode, stageAuthNumber and
        /// reviveInstantlyCount, so starting a run replaces the revive count with whatever the
        /// caller passes. clearGrade and best score and time stay untouched.
        /// </summary>
        public void UpdateStartDateTime(
            ulong characterId, 
            int stageGrade,
            ePartyPlayMode partyPlayMode, 
            ulong stageAuthNumber, 
            DateTime startDateTime, 
            int reviveInstantlyCount)
        {
            var data = new TableStageTranscendenceAccomplishment
            {
                partyPlayMode = (sbyte)partyPlayMode,
                stageAuthNumber = stageAuthNumber,
                startDatetime = startDateTime,
                reviveInstantlyCount = reviveInstantlyCount,
                updateDatetime = DateTime.Now
            };
            var where = new { characterId, stageGrade };
            string[] columns = { "partyPlayMode", "stageAuthNumber", "startDatetime", "reviveInstantlyCount", "updateDatetime" };
            GameConnector.dbConnector.Update(data, where, columns);
        }

        /// <summary>
        /// Touches only the revive count and the timestamp, so it can change the count during a run
        /// without disturbing start information or results.
        /// </summary>
        public void UpdateReviveInstantlyCount(ulong characterId, int stageGrade, int reviveInstantlyCount)
        {
            var data = new TableStageTranscendenceAccomplishment
            {
                reviveInstantlyCount = reviveInstantlyCount, 
                updateDatetime = DateTime.Now
            };
            var where = new { characterId, stageGrade };
            string[] columns = { "reviveInstantlyCount", "updateDatetime" };
            GameConnector.dbConnector.Update(data, where, columns);
        }
    }
}

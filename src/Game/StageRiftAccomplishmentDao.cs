/*
 * Reads and writes a character's rift stage progress, one row per character and stageGrade. Insert
 * creates that row. Update, UpdateStartInformation and UpdateWaveClearInfo all match it by the
 * pair (characterId, stageGrade) and differ only in which columns they write, so callers pick the
 * narrowest one for the point reached in a run. Every write stamps updateDatetime with the local
 * DateTime.Now, and partyPlayMode is stored as its numeric sbyte value.
 */
using System;
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class StageRiftAccomplishmentDao
    {
        /// <summary>
        /// Returns every rift row for the character with eleven columns. characterId is not among
        /// them, so take it from the argument rather than from the rows. The false argument is the
        /// same flag ToolDao passes as withNolock.
        /// </summary>
        public IList<TableStageRiftAccomplishment> Select(ulong characterId)
        {
            var where = new { characterId };
            // ReSharper disable once RedundantArgumentDefaultValue
            string[] columns = {
                "stageGrade", 
                "partyPlayMode", 
                "stageAuthNumber", 
                "completedWaveIndex", 
                "nowClearedWaveIndex", 
                "waveAuthNumber",
                "startDatetime",
                "clearGrade",
                "topScore",
                "topSecond",
                "updateDatetime"
            };
            return GameConnector.dbConnector.Select<TableStageRiftAccomplishment>(where, columns, false);
        }

        public void Insert(
            ulong characterId, 
            int stageGrade, 
            ePartyPlayMode partyPlayMode, 
            ulong stageAuthNumber, 
            sbyte completedWaveIndex, 
            sbyte nowClearedWaveIndex, 
            uint waveAuthNumber, 
            DateTime startDateTime, 
            sbyte clearGrade,
            int topScore, 
            int topSecond)
        {
            // The enum is cast to sbyte for storage, so an ePartyPlayMode whose value is 1 is
            // written as 1. Its underlying value must fit in -128 to 127.
            var data = new TableStageRiftAccomplishment(
                characterId, 
                stageGrade, 
                (sbyte) partyPlayMode, 
                stageAuthNumber, 
                completedWaveIndex, 
                nowClearedWaveIndex, 
                waveAuthNumber,
                startDateTime,
                clearGrade,
                topScore, 
                topSecond, 
                DateTime.Now);
            GameConnector.dbConnector.Insert(data);
        }

        /// <summary>
        /// Builds a full row but writes only the ten listed columns. characterId and stageGrade
        /// serve as the match key and are not rewritten, so a row's stageGrade cannot be changed
        /// through this call.
        /// </summary>
        public void Update(
            ulong characterId, 
            int stageGrade,
            ePartyPlayMode partyPlayMode,
            ulong stageAuthNumber, 
            sbyte completedWaveIndex, 
            sbyte nowClearedWaveIndex, 
            uint waveAuthNumber, 
            DateTime startDateTime, 
            sbyte clearGrade,
            int topScore, 
            int topSecond)
        {
            var data = new TableStageRiftAccomplishment(
                characterId, 
                stageGrade, 
                (sbyte) partyPlayMode, 
                stageAuthNumber, 
                completedWaveIndex, 
                nowClearedWaveIndex, 
                waveAuthNumber,
                startDateTime, 
                clearGrade,
                topScore,
                topSecond,
                DateTime.Now);
            var where = new { characterId, stageGrade };
            string[] columns = {
                "partyPlayMode", 
                "stageAuthNumber", 
                "completedWaveIndex", 
                "nowClearedWaveIndex",
                "waveAuthNumber",
                "startDatetime", 
                "clearGrade", 
                "topScore",
                "topSecond",
                "updateDatetime"
            };
            GameConnector.dbConnector.Update(data, where, columns);
        }

        /// <summary>
        /// Records the start of a run: party mode, stage and wave auth numbers, start time and the
        /// current cleared wave. completedWaveIndex, clearGrade, topScore and topSecond stay as
        /// stored, so best results survive a new attempt.
        /// </summary>
        public void UpdateStartInformation(
            ulong characterId, 
            int stageGrade,
            ePartyPlayMode partyPlayMode, 
            ulong stageAuthNumber, 
            sbyte nowClearedWaveIndex,
            DateTime startDateTime,
            uint waveAuthNumber)
        {
            var data = new TableStageRiftAccomplishment
            {
                partyPlayMode = (sbyte) partyPlayMode,
                stageAuthNumber = stageAuthNumber,
                nowClearedWaveIndex = nowClearedWaveIndex,
                startDatetime = startDateTime,
                waveAuthNumber = waveAuthNumber,
                updateDatetime = DateTime.Now
            };
            var where = new { characterId, stageGrade };
            string[] columns = {
                "partyPlayMode", 
                "stageAuthNumber", 
                "nowClearedWaveIndex", 
                "startDatetime",
                "waveAuthNumber",
                "updateDatetime"
            };
            GameConnector.dbConnector.Update(data, where, columns);
        }

        /// <summary>
        /// Writes only wave progress and the timestamp. The parameter completeWaveIndex goes to
        /// completedWaveIndex, and clearWaveIndex goes to nowClearedWaveIndex.
        /// </summary>
        public void UpdateWaveClearInfo(ulong characterId, int stageGrade, sbyte completeWaveIndex, sbyte clearWaveIndex, uint waveAuthNumber)
        {
            var data = new TableStageRiftAccomplishment
            {
                nowClearedWaveIndex = clearWaveIndex,
                completedWaveIndex = completeWaveIndex,
                waveAuthNumber =waveAuthNumber,
                updateDatetime = DateTime.Now
            };
            var where = new { characterId, stageGrade };
            string[] columns = {
                "completedWaveIndex", 
                "nowClearedWaveIndex",
                "waveAuthNumber",
                "updateDatetime"
            };
            GameConnector.dbConnector.Update(data, where, columns);
        }
    }
}

/*
 * Writes one achievement log row by copying the arguments, in order, into a TableAchievement whose
 * first value is 0, then handing that row to LogConnector.dbConnector.Insert.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Log {
    public sealed class AchievementDao {
        public void Insert(DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, bool isClear, bool getReward) {
            var table = new TableAchievement(0, logTime, userId, characterId, characterLevel, generalTypeCode, isClear, getReward);
            LogConnector.dbConnector.Insert(table);
        }
    }
}

/*
 * A row shape for the achievement table, with public fields for userId, characterId,
 * achievementCode, a state code and the last update time. It has an empty constructor for filling
 * fields later and one that sets all five fields at once.
 */
using System;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class TableAchievement
    {
        #region 필드

        public ulong userId;
        public ulong characterId;
        public int achievementCode;
        public sbyte state;
        public DateTime updateDatetime;

        #endregion

        #region 생성자 & 소멸자

        public TableAchievement()
        {
        }

        public TableAchievement(ulong userId, ulong characterId, int achievementCode, sbyte state, DateTime updateDatetime)
        {
            this.userId = userId;
            this.characterId = characterId;
            this.achievementCode = achievementCode;
            this.state = state;
            this.updateDatetime = updateDatetime;
        }

        #endregion
    }
}

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 서버 태그 값 상태값
    /// </summary>
    public sealed class DataServerTagNState
    {
        public int tagStateGroupId; //*태그 상태 아이디
        public int tagNStateType; //*태그 상태 종류
        /// <summary>
        /// stateMin and stateMax form a range that is not checked for order here.
        /// </summary>
        public int stateMin; //*상태값 최소
        public int stateMax; //*상태값 최대
        public string tagNStateTypeDes; //*태그 상태 종류 설명

        /// <summary>
        /// Empty instance leaves tagNStateTypeDes null.
        /// </summary>
        public DataServerTagNState() { }

        public DataServerTagNState(int tagStateGroupId, int tagNStateType, int stateMin, int stateMax, string tagNStateTypeDes)
        {
            this.tagStateGroupId = tagStateGroupId;
            this.tagNStateType = tagNStateType;
            this.stateMin = stateMin;
            this.stateMax = stateMax;
            this.tagNStateTypeDes = tagNStateTypeDes;
        }

    }
}

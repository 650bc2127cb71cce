/*
 * Stores fourteen integers: two leading values followed by four numbered groups. Each group is a
 * needStarCount, generalTypeCode and itemCount sharing a suffix from 1 to 4. Instances come either
 * from the empty constructor or from one that takes every value in that grouped order.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataActClearGradeReward
    {
        public int actGeneralCode;

        public int actNo;

        public int needStarCount1;

        public int generalTypeCode1;

        public int itemCount1;

        public int needStarCount2;

        public int generalTypeCode2;

        public int itemCount2;

        public int needStarCount3;

        public int generalTypeCode3;

        public int itemCount3;

        public int needStarCount4;

        public int generalTypeCode4;

        public int itemCount4;

        public DataActClearGradeReward() { }
        /// <summary>
        /// All fourteen parameters are int, so arguments given out of order still compile and land
        /// in the wrong field, for example itemCount1 passed where generalTypeCode1 belongs.
        /// </summary>
        public DataActClearGradeReward(int actGeneralCode, int actNo, int needStarCount1, int generalTypeCode1, int itemCount1,
            int needStarCount2, int generalTypeCode2, int itemCount2, int needStarCount3, int generalTypeCode3, int itemCount3,
            int needStarCount4, int generalTypeCode4, int itemCount4)
        {
            this.actGeneralCode = actGeneralCode;
            this.actNo = actNo;
            this.needStarCount1 = needStarCount1;
            this.generalTypeCode1 = generalTypeCode1;
            this.itemCount1 = itemCount1;
            this.needStarCount2 = needStarCount2;
            this.generalTypeCode2 = generalTypeCode2;
            this.itemCount2 = itemCount2;
            this.needStarCount3 = needStarCount3;
            this.generalTypeCode3 = generalTypeCode3;
            this.itemCount3 = itemCount3;
            this.needStarCount4 = needStarCount4;
            this.generalTypeCode4 = generalTypeCode4;
            this.itemCount4 = itemCount4;
        }
    }
}

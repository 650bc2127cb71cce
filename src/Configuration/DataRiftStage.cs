using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 균열 스테이지
    /// </summary>
    public sealed class DataRiftStage
    {
        /// <summary>
        /// Every field is public and mutable, and neither constructor checks anything, so ranges
        /// such as min not above max depend entirely on the table data.
        /// </summary>
        public int generalTypeCode; //*
        public int stageType; //*스테이지 테재
        public int grade; //*스테이지 레벨
        public int waveNumberLv; //*스테이지에서 사용할 캐릭터 계산용 ID값
        public float atkRatio; //*몬스터 공격력 배율
        public float defRatio; //*몬스터 방어력 배율
        public int stageExp; //*캐릭터 경험치
        public int guardianExp; //*가디언 경험치
        public int stageGold; //*캐릭터 골드
        public int autoConnectionSkillGold; //*자동 스킬 사용시 스테이지 클리어해도 지급되는 골드
        public int bgmIndex; //*BGM 인덱스
        public float limitTimeSecond; //*제한 시간
        public int recommendLevel; //*추천 레벨
        public int nextStageCode; //*다음 스테이지 코드
        public int rewardGeneralCode; //*1차 클리어 보상 아이템 코드
        /// <summary>
        /// Min and max are stored as given; nothing here enforces rewardCountMin &lt;=
        /// rewardCountMax, e.g. 3 and 1 are accepted unchanged.
        /// </summary>
        public int rewardCountMin; //*1차 클리어 보상 아이템 지급 최소 개수
        public int rewardCountMax; //*1차 클리어 보상 아이템 지급 최대 개수
        /// <summary>
        /// Second reward set mirrors the first with a 1 suffix; keep both sets' code, min and max
        /// together when editing.
        /// </summary>
        public int rewardGeneralCode1; //*2차 클리어 보상 아이템 코드
        public int rewardCountMin1; //*2차 클리어 보상 아이템 지급 최소 개수
        public int rewardCountMax1; //*2차 클리어 보상 아이템 지급 최대 개수
        public int entryCostType; //*최초 입장 비용 타입
        public int entryCostAmount; //*최초 입장 비용 수량
        /// <summary>
        /// Despite the Type name this is a bool flag; entryLimitCount is the count it goes with.
        /// </summary>
        public bool entryLimitType; //*입장 제한 여부
        public int entryLimitCount; //*입장 제한 횟수
        public int bossMonsterCode; //*보스몬스터 코드
        public int monsterLevel; //*몬스터 레벨
        public int autoSkillCost; //*자동 스킬 사용 비용
        public int addRewardGroupCode; //*보상 그룹 코드

        /// <summary>
        /// Parameterless constructor leaves every number at zero, every flag false and no reward
        /// code set; a loader that fills fields one by one relies on it.
        /// </summary>
        public DataRiftStage() { }

        /// <summary>
        /// Arguments are assigned in declaration order with no validation; a swapped pair of
        /// same-typed ints compiles silently, so call sites must match the field order exactly.
        /// </summary>
        public DataRiftStage(int generalTypeCode, int stageType, int grade, int waveNumberLv, float atkRatio, float defRatio, int stageExp, int guardianExp, int stageGold, int autoConnectionSkillGold, int bgmIndex, float limitTimeSecond, int recommendLevel, int nextStageCode, int rewardGeneralCode, int rewardCountMin, int rewardCountMax, int rewardGeneralCode1, int rewardCountMin1, int rewardCountMax1, int entryCostType, int entryCostAmount, bool entryLimitType, int entryLimitCount, int bossMonsterCode, int monsterLevel, int autoSkillCost, int addRewardGroupCode)
        {
            this.generalTypeCode = generalTypeCode;
            this.stageType = stageType;
            this.grade = grade;
            this.waveNumberLv = waveNumberLv;
            this.atkRatio = atkRatio;
            this.defRatio = defRatio;
            this.stageExp = stageExp;
            this.guardianExp = guardianExp;
            this.stageGold = stageGold;
            this.autoConnectionSkillGold = autoConnectionSkillGold;
            this.bgmIndex = bgmIndex;
            this.limitTimeSecond = limitTimeSecond;
            this.recommendLevel = recommendLevel;
            this.nextStageCode = nextStageCode;
            this.rewardGeneralCode = rewardGeneralCode;
            this.rewardCountMin = rewardCountMin;
            this.rewardCountMax = rewardCountMax;
            this.rewardGeneralCode1 = rewardGeneralCode1;
            this.rewardCountMin1 = rewardCountMin1;
            this.rewardCountMax1 = rewardCountMax1;
            this.entryCostType = entryCostType;
            this.entryCostAmount = entryCostAmount;
            this.entryLimitType = entryLimitType;
            this.entryLimitCount = entryLimitCount;
            this.bossMonsterCode = bossMonsterCode;
            this.monsterLevel = monsterLevel;
            this.autoSkillCost = autoSkillCost;
            this.addRewardGroupCode = addRewardGroupCode;
        }

    }
}

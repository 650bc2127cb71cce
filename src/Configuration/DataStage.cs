using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// 스테이지
    /// </summary>
    public sealed class DataStage
    {
        /// <summary>
        /// Regular stage; shares most fields with DataRiftStage but splits recommended level into
        /// min and max and adds act numbering and previous-stage links.
        /// </summary>
        public int generalTypeCode; //* '스테이지 고유번호
        public int stageType; //* '스테이지 테재
        public int actNumber; //* '스테이지 ACT번호
        public int stageNumberInAct; //* 'ACT 안에서의 몇번째 스테이지인지
        public int recommendAtk; //* '공격력 계산 로직에 넣을 추천 전투력 값
        public float atkRatio; //* '몬스터 공격력 배율
        public float defRatio; //* '몬스터 방어력 배율
        public int stageExp; //* '캐릭터 경험치
        public int guardianExp; //* '가디언 경험치
        public int stageGold; //* '캐릭터 골드
        public int autoConnectionSkillGold; //* '자동 스킬 사용시 스테이지 클리어해도 지급되는 골드
        /// <summary>
        /// bonusType says where bonusValue applies; both are taken as given.
        /// </summary>
        public string bonusType; //* '골드 경험치 추가 보상 적용 범위
        public float bonusValue; //* '골드 경험치 추가 보상 적용 수치
        public float limitTimeSecond; //* '제한 시간
        public int recommendLevelMin; //* '추천 레벨 최소
        public int recommendLevelMax; //* '추천 레벨 최대
        /// <summary>
        /// previousStageCode and nextStageCode link stages in both directions with no consistency
        /// check.
        /// </summary>
        public int previousStageCode; //* '이전 스테이지 코드
        public int nextStageCode; //* '다음 스테이지 코드
        public int rewardGeneralCode; //* '보상 아이템 코드
        /// <summary>
        /// Only one reward set here, unlike the two in DataRiftStage; min and max order is not
        /// checked.
        /// </summary>
        public int rewardCountMin; //* '보상 아이템 지급 최소 개수
        public int rewardCountMax; //* '보상 아이템 지급 최대 개수
        public int entryCostType; //* '최초 입장 비용 타입
        public int entryCostAmount; //* '최초 입장 비용 수량
        public bool entryLimitType; //* '입장 제한 여부
        public int entryLimitCount; //* '입장 제한 횟수
        public int bossMonsterCode; //* '보스몬스터 코드
        public int monsterLevel; //* '몬스터 레벨
        public int autoSkillCost; //* '자동 스킬 사용 비용
        public int addRewardGroupCode; //* '보상 그룹 코드

        /// <summary>
        /// Empty instance has null bonusType and all numbers zero.
        /// </summary>
        public DataStage() { }

        /// <summary>
        /// Twenty-nine arguments mixing ints and floats; order must match the fields.
        /// </summary>
        public DataStage(int generalTypeCode, int stageType, int actNumber, int stageNumberInAct, int recommendAtk, float atkRatio, float defRatio, int stageExp, int guardianExp, int stageGold, int autoConnectionSkillGold, string bonusType, float bonusValue, float limitTimeSecond, int recommendLevelMin, int recommendLevelMax, int previousStageCode, int nextStageCode, int rewardGeneralCode, int rewardCountMin, int rewardCountMax, int entryCostType, int entryCostAmount, bool entryLimitType, int entryLimitCount, int bossMonsterCode, int monsterLevel, int autoSkillCost, int addRewardGroupCode)
        {
            this.generalTypeCode = generalTypeCode;
            this.stageType = stageType;
            this.actNumber = actNumber;
            this.stageNumberInAct = stageNumberInAct;
            this.recommendAtk = recommendAtk;
            this.atkRatio = atkRatio;
            this.defRatio = defRatio;
            this.stageExp = stageExp;
            this.guardianExp = guardianExp;
            this.stageGold = stageGold;
            this.autoConnectionSkillGold = autoConnectionSkillGold;
            this.bonusType = bonusType;
            this.bonusValue = bonusValue;
            this.limitTimeSecond = limitTimeSecond;
            this.recommendLevelMin = recommendLevelMin;
            this.recommendLevelMax = recommendLevelMax;
            this.previousStageCode = previousStageCode;
            this.nextStageCode = nextStageCode;
            this.rewardGeneralCode = rewardGeneralCode;
            this.rewardCountMin = rewardCountMin;
            this.rewardCountMax = rewardCountMax;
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

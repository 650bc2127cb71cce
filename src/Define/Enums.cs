namespace PelveBex.EvilOfDarkness
{
    // Only the members that the DAOs name. Each enum's type is that of the column its value goes
    // into; where the code writes a state as a number beside the enum, the member has that number.

    public enum ePartyPlayMode : sbyte { }

    public enum eOccupationWarMode : sbyte { }

    public enum eOccupationWarRecordType : sbyte { }

    public enum eItemState : sbyte
    {
        ACTIVE = 0,
    }

    public enum eAchievementState : sbyte
    {
        Invalid = 0,
        LOCKED = 1,
        Unlocked = 2,
        COMPLETE = 3,
    }

    public enum eMissionState : sbyte { }

    public enum eGuildMembership : sbyte { }

    public enum eBillingState : sbyte { }

    public enum eSkillLane : sbyte { }

    public enum eResult : sbyte { }

    public enum eTextColorKey : sbyte { }

    public enum eCharacterClass : sbyte { }

    public enum eAccountRelation : sbyte { }

    public enum eGuildState : sbyte
    {
        Deleted = 3,
    }

    public enum eGuildJoinState : sbyte
    {
        None = 0,
    }

    public enum eSnowPlatformType : sbyte
    {
        kUnknown = 0,
    }

    public enum eRoute : byte { }

    public enum ePostState : byte
    {
        Waiting = 0,
    }

    public enum eMarketType { }

    public enum eServiceLocation { }

    public enum eProtocolCode { }

    public enum eAchievementGroupHigh { }

    public enum eAchievementGroupMid { }

    public static class TableEnum
    {
        public enum eInGameMode
        {
            kGuildWar,
            kRaid,
            kGuardianRaid,
        }

        public enum eSummonGrade : sbyte { }

        public enum eAccountUserState : sbyte
        {
            kNormal = 0,
        }
    }
}

namespace PelveBex.EvilOfDarkness.Database.Game
{

    /// <summary>
    /// 어빌리티 획득 보관리스트 Dao입니다.
    /// </summary>
    public sealed class AbilityApperanceStorageDao
    {
    }
}

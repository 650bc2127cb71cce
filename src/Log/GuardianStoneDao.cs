/*
 * Records one guardian stone log row per call through the shared log connector, with logNo 0; this
 * class has no read method.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
    /// <summary>
    /// 수호석
    /// </summary>
    public sealed class GuardianStoneDao
    {
        public void Insert(System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, int generalTypeCode, int enhanceLevel, eItemState state, eRoute getRoute, eRoute consumeRoute)
        {
            // The state is cast to sbyte and both routes to byte. Under the default unchecked
            // context, out-of-range enum values would wrap.
            TableGuardianStone dbData = new TableGuardianStone(0, logTime, userId, characterId, characterLevel, generalTypeCode, enhanceLevel,
                (sbyte)state,
                (byte)getRoute,
                (byte)consumeRoute);
            LogConnector.dbConnector.Insert(dbData);
        }
    }
}

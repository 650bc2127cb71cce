/*
 * Checks party squad rows keyed by a player and a joined player. Each row holds a separate
 * last-joined time per mode (guild war and guardian raid). The tests cover counting and upserting
 * a single mode's time, and deleting a pair. They also check that resetting one mode returns only
 * that player's time in that mode to Never.
 */
using System;
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Community;
using PelveBex.TimeUtility;
using Xunit;
using Mode = PelveBex.EvilOfDarkness.TableEnum.eInGameMode;

namespace PelveBex.EvilOfDarkness.Database.Tests.Community
{
    public class PartySquadTests
    {
        /// <summary>
        /// Never is the value a mode's time reads as when nothing set it; Day is a fixed time whose
        /// offsets mark each write.
        /// </summary>
        private static readonly DateTime Never = MySQL.DateTimeMinimum, Day = new DateTime(2026, 5, 6, 7, 8, 9);
        private readonly PartySquadDao squads = TestDatabase.Dao.Community.partySquadDao;

        /// <summary>
        /// Returns each joined player with the time for the given mode, sorted by id; any mode
        /// other than kGuildWar reads the guardian raid column.
        /// </summary>
        private (ulong, DateTime)[] Read(ulong player, Mode mode)
        {
            return squads.Select(player, mode)
                .Select(s => (s.joinedPlayerId, mode == Mode.kGuildWar ? s.lastJoinedDatetimeGuildWar : s.lastJoinedDatetimeGuardianRaid))
                .OrderBy(s => s.Item1).ToArray();
        }

        [Fact]
        public void SquadsAreCountedInsertedSelectedUpsertedAndDeleted()
        {
            ulong player = TestDatabase.NewId(), other = TestDatabase.NewId();
            ulong first = TestDatabase.NewId(), second = TestDatabase.NewId();
            // Inserting alone sets no guild-war time: later reads show first's guild-war time
            // still at Never.
            squads.Insert(player, first, Day);
            // Upserting a new pair creates the row with only that mode's time; its guardian raid
            // time reads Never.
            squads.InsertOrUpdate(player, second, Mode.kGuildWar, Day);
            squads.InsertOrUpdate(player, first, Mode.kGuardianRaid, Day.AddDays(1));
            squads.InsertOrUpdate(other, first, Mode.kGuildWar, Day.AddDays(2));
            // Upserting an existing pair adds no row, so player still counts 2 after three writes.
            Assert.Equal(2, squads.Count(player));

            Assert.Equal(new[] { (first, Never), (second, Day) }, Read(player, Mode.kGuildWar));
            Assert.Equal(new[] { (first, Day.AddDays(1)), (second, Never) }, Read(player, Mode.kGuardianRaid));
            // An upsert on an existing row replaces that mode's time, here Day to Day+3.
            squads.InsertOrUpdate(player, second, Mode.kGuildWar, Day.AddDays(3));
            Assert.Equal(new[] { (first, Never), (second, Day.AddDays(3)) }, Read(player, Mode.kGuildWar));
            Assert.Equal(new[] { (first, Day.AddDays(2)) }, Read(other, Mode.kGuildWar));

            // Deleting one pair leaves second, and other's row for the same joined player.
            squads.Delete(player, first);
            Assert.Equal(second, Assert.Single(squads.Select(player, Mode.kGuildWar)).joinedPlayerId);
            Assert.Equal(1, squads.Count(other));
        }

        [Fact]
        public void AModesResetLeavesTheOtherModeAndOtherPlayers()
        {
            ulong player = TestDatabase.NewId(), other = TestDatabase.NewId(), joined = TestDatabase.NewId();
            foreach (var p in new[] { player, other })
            {
                squads.InsertOrUpdate(p, joined, Mode.kGuildWar, Day);
                squads.InsertOrUpdate(p, joined, Mode.kGuardianRaid, Day.AddDays(1));
            }

            // After this reset, player's guild-war time is Never, its guardian raid time stays
            // Day+1 and other's rows keep their times.
            squads.Reset(player, Mode.kGuildWar);
            Assert.Equal(new[] { (joined, Never) }, Read(player, Mode.kGuildWar));
            Assert.Equal(new[] { (joined, Day.AddDays(1)) }, Read(player, Mode.kGuardianRaid));
            Assert.Equal(new[] { (joined, Day) }, Read(other, Mode.kGuildWar));

            squads.Reset(other, Mode.kGuardianRaid);
            Assert.Equal(new[] { (joined, Never) }, Read(other, Mode.kGuardianRaid));
            Assert.Equal(new[] { (joined, Day) }, Read(other, Mode.kGuildWar));
        }
    }
}

using System;
using System.Diagnostics;
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Game;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Game
{
    public class EquipmentTests
    {
        private readonly EquipmentItemDao items = TestDatabase.Dao.Game.equipmentItemDao;
        private readonly EquipmentItemEquippedDao equipped = TestDatabase.Dao.Game.equipmentItemEquippedDao;

        [Fact]
        public void ItemsAreInsertedReadAndChangedOnlyForTheirOwner()
        {
            ulong first = TestDatabase.NewId(), second = TestDatabase.NewId();
            var a = items.Insert(first, 101, 1, "{\"f\":1}", "{\"r\":1}", 3, 2);
            var b = items.Insert(first, 102, 2, "{\"f\":2}", null, 4, 1);
            var x = items.Insert(second, 101, 1, "{\"f\":1}", "{\"r\":1}", 3, 2);
            Assert.Equal(3, new[] { a, b, x }.Distinct().Count());

            var read = items.Select(b);
            Assert.Equal((102, 2, "{\"f\":2}", (sbyte)4, (sbyte)1, 0, false), (read.itemCode, read.enhanceLevel, read.fixedOptions, read.optionFactor, read.runestoneSocketSize, read.runestoneSocket1, read.locked));
            Assert.Equal(new[] { a, b }, items.SelectActived(first).Select(i => i.itemId).OrderBy(i => i));
            Assert.Equal(new[] { a, x }, items.SelectBulk(new[] { a, x }).Select(i => i.itemId).OrderBy(i => i));
            Assert.Empty(items.SelectBulk(new ulong[0]));

            items.UpdateEnhanceLevel(first, a, 7);
            items.UpdateEnhanceLevel(second, b, 9);
            items.UpdateRuneStone(first, a, 11, 12);
            items.UpdateEnchantOptions(first, a, "{\"r\":2}", 1, 5, "[1,2]", 3);
            items.UpdateOptionFactor(a, 8);
            items.UpdateLock(first, a, true);
            var changed = items.Select(a);
            Assert.Equal((7, 11, 12, "{\"r\":2}", (sbyte)1, 5, "[1,2]", 3, (sbyte)8, true),
                (changed.enhanceLevel, changed.runestoneSocket1, changed.runestoneSocket2, changed.randomOptions, changed.optionChangeState,
                 changed.optionChangeTarget, changed.optionChangeNominates, changed.optionChangeCount, changed.optionFactor, changed.locked));
            var untouched = items.Select(x);
            Assert.Equal((1, 0, "{\"r\":1}", (sbyte)3, false), (untouched.enhanceLevel, untouched.runestoneSocket1, untouched.randomOptions, untouched.optionFactor, untouched.locked));
            Assert.Equal(2, items.Select(b).enhanceLevel);

            var deleted = (eItemState)1;
            items.UpdateState(second, a, deleted);
            items.UpdateState(first, b, deleted);
            Assert.Equal(new[] { a }, items.SelectActived(first).Select(i => i.itemId));
            items.UpdateStateBulk(second, new[] { a, x }, deleted);
            Assert.Empty(items.SelectActived(second));
            Assert.Single(items.SelectActived(first));
        }

        [Fact]
        public void EquippingSlotsAndUnequippingOneLeavesTheOthers()
        {
            ulong first = TestDatabase.NewId(), second = TestDatabase.NewId();
            equipped.Insert(first, 1, 501);
            equipped.Insert(first, 2, 502);
            equipped.Insert(second, 1, 601);

            equipped.Update(first, 1, 0);
            equipped.Update(first, 2, 503);
            Assert.Equal(new[] { (1, 0UL), (2, 503UL) }, equipped.Select(first).Select(e => ((int)e.equipSlotType, e.itemId)).OrderBy(e => e));
            Assert.Equal(new[] { (1, 601UL) }, equipped.Select(second).Select(e => ((int)e.equipSlotType, e.itemId)));
        }

#if DEBUG
        private sealed class FailingListener : TraceListener
        {
            public override void Write(string message) { }
            public override void WriteLine(string message) { }
            public override void Fail(string message, string detailMessage) => throw new InvalidOperationException(message);
        }

        [Fact]
        public void AnInvalidItemIdStopsTheBulkStateChangeBeforeSql()
        {
            var owner = TestDatabase.NewId();
            var a = items.Insert(owner, 101, 1, null, null, 0, 0);
            var listeners = Trace.Listeners.Cast<TraceListener>().ToArray();
            Trace.Listeners.Clear();
            Trace.Listeners.Add(new FailingListener());
            try
            {
                Assert.Throws<InvalidOperationException>(() => items.UpdateStateBulk(owner, new[] { a, 0UL }, (eItemState)1));
            }
            finally
            {
                Trace.Listeners.Clear();
                Trace.Listeners.AddRange(listeners);
            }
            Assert.Equal(new[] { a }, items.SelectActived(owner).Select(i => i.itemId));
        }
#endif
    }
}

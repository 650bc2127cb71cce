/*
 * Maps skills onto equip slots. Each row is identified by characterId, the lane, and the index
 * within that lane, and it holds a skill code. Insert creates a slot row, and Update replaces the
 * skill code in an existing slot. Both store the eSkillLane value as an sbyte.
 */
using System;
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Database;

namespace PelveBex.EvilOfDarkness.Database.Game
{
    public sealed class SkillEquippedDao
    {
        public IList<TableSkillEquipped> Select(ulong characterId)
        {
            var where = new { characterId };
            var by = new[] { "equipLane", "laneIndex", "skillCode" };
            return GameConnector.dbConnector.Select<TableSkillEquipped>(where, by);
        }

        /// <summary>
        /// The slotIndex parameter is stored in the laneIndex member, which is the name the filter
        /// in Update also uses.
        /// </summary>
        public void Insert(ulong characterId, eSkillLane equipLane, sbyte slotIndex, int skillCode)
        {
            var column = new TableSkillEquipped
            {
                characterId = characterId,
                equipLane = (sbyte)equipLane,
                laneIndex = slotIndex,
                skillCode = skillCode,
                updateDatetime = DateTime.Now
            };
            GameConnector.dbConnector.Insert<TableSkillEquipped>(column);
        }

        public void Update(ulong characterId, eSkillLane equipLane, sbyte slotIndex, int skillCode)
        {
            var column = new TableSkillEquipped
            {
                skillCode = skillCode,
                updateDatetime = DateTime.Now
            };
            // The filter properties are named equipLane and laneIndex to match the row's members.
            // The lane is cast the same way as in Insert, so stored and searched values agree.
            object where = new { characterId, equipLane = (sbyte)equipLane, laneIndex = slotIndex };
            var doColumns = new[] { "skillCode", "updateDatetime" };
            GameConnector.dbConnector.Update<TableSkillEquipped>(column, where, doColumns);
        }
    }
}

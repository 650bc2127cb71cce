/*
 * Checks that GameDatascriptDao reads the design tables of the configuration database. Rows are
 * inserted by raw SQL or by reflection, and each test then looks for them in what the DAO returns.
 * Two tests cover snake_case columns and columns whose names differ from the field names. The
 * third walks every parameterless getter that returns IList<T>. It fills a row with a value in
 * each public field, writes it through DBConnector.Insert and expects the getter to return an
 * equal row. Codes come from TestDatabase.NewId, so each test finds its own rows among existing
 * data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PelveBex.EvilOfDarkness.Database.Configuration;
using PelveBex.EvilOfDarkness.Orm.Dapper;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Configuration
{
    public class DesignDataTests
    {
        private readonly GameDatascriptDao design = TestDatabase.Dao.Configuration.gameDatascriptDao;
        private readonly DBConnector db = TestDatabase.Connector("eod_configuration");

        [Fact]
        public void SnakeCaseTablesAreReadFieldByField()
        {
            var code = (int)TestDatabase.NewId();
            db.Execute($"INSERT INTO `data_needs_g_stone_group` (`g_stone_type_code`, `g_stone_upgrade_level`) VALUES ({code}, 3), ({code + 1}, 4)");
            // Each group id is the code followed by four zeros, so code 42 gives 420000; the
            // second row stores NULL as its description.
            db.Execute($"INSERT INTO `data_guardian_stone_immune_opt_group` (`immune_option_group`, `option_division`, `tec_desc`) VALUES ({code}0000, 7, 'first'), ({code + 1}0000, 8, NULL)");

            var needs = design.NeedsGuardianStoneGroupTable.Where(r => r.gStoneTypeCode == code || r.gStoneTypeCode == code + 1).OrderBy(r => r.gStoneTypeCode).ToList();
            Assert.Equal(new[] { 3, 4 }, needs.Select(r => r.gStoneUpgradeLevel));

            // Integer division by 10000 recovers the code. For 420000 that gives 42, and "is 0 or
            // 1" keeps code and code+1.
            var immune = design.GetDataGuardianStoneImmuneOptGroups().Where(r => r.immuneOptionGroup / 10000 - code is 0 or 1).OrderBy(r => r.immuneOptionGroup).ToList();
            Assert.Equal(new[] { code * 10000L, (code + 1) * 10000L }, immune.Select(r => r.immuneOptionGroup));
            Assert.Equal(new[] { 7, 8 }, immune.Select(r => r.optionDivision));
            // A NULL column reads back as a null string.
            Assert.Equal(new[] { "first", null }, immune.Select(r => r.tecDesc));
        }

        [Fact]
        public void AttributeNamedTablesAreReadIntoTheirFields()
        {
            var code = (int)TestDatabase.NewId();
            // Columns TypeCode, statetype and LimitTimeSecond feed fields generalTypeCode,
            // stageType and limitTimeSecond, so the mapping doesn't follow field names.
            db.Execute($"INSERT INTO `configuration_town_spot` (`TypeCode`, `statetype`, `LimitTimeSecond`) VALUES ({code}, 5, 1.5), ({code + 1}, 6, 2.5)");
            db.Execute($"INSERT INTO `configuration_story_cutscene` (`TypeCode`, `RequiredClassType`, `NeedCharLevel`, `RewardItemCode`, `RewardItemCount`) VALUES ({code}, 'Knight', 10, 501, 2), ({code + 1}, 'Archer', 20, 502, 3)");

            var towns = design.TownTables.Where(r => r.generalTypeCode - code is 0 or 1).OrderBy(r => r.generalTypeCode).ToList();
            Assert.Equal(new[] { code, code + 1 }, towns.Select(r => r.generalTypeCode));
            Assert.Equal(new[] { 5, 6 }, towns.Select(r => r.stageType));
            Assert.Equal(new[] { 1.5f, 2.5f }, towns.Select(r => r.limitTimeSecond));

            var scenes = design.StoryCutSceneTables.Where(r => r.generalTypeCode - code is 0 or 1).OrderBy(r => r.generalTypeCode).ToList();
            Assert.Equal(new[] { "Knight", "Archer" }, scenes.Select(r => r.requiredClassType));
            Assert.Equal(new[] { 10, 20 }, scenes.Select(r => r.needCharLevel));
            Assert.Equal(new[] { 501, 502 }, scenes.Select(r => r.rewardItemCode));
            Assert.Equal(new[] { 2, 3 }, scenes.Select(r => r.rewardItemCount));
        }

        /// <summary>
        /// Every getter and property reads back a row written to every column of its table.
        /// </summary>
        [Fact]
        public void EveryGetterReadsEveryColumnOfItsTable()
        {
            // The Insert overload taking a row and its column names; it is made generic per row
            // type below.
            var insert = typeof(DBConnector).GetMethods().Single(m => m.Name == "Insert" && m.GetParameters().Length == 2);
            var getters = typeof(GameDatascriptDao).GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m.GetParameters().Length == 0 && m.ReturnType.IsGenericType && m.ReturnType.GetGenericTypeDefinition() == typeof(IList<>)).ToList();
            // A fixed count of getters, so any added or removed IList getter changes this number.
            Assert.Equal(106, getters.Count);

            foreach (var getter in getters)
            {
                var type = getter.ReturnType.GetGenericArguments()[0];
                var fields = type.GetFields(BindingFlags.Public | BindingFlags.Instance);
                var row = Activator.CreateInstance(type);
                // For example, seed 12345 gives int fields 12345, 12346 and so on, one per field
                // index.
                var seed = (int)(TestDatabase.NewId() % 100000); // one int column is a FLOAT, which keeps 6 digits
                for (int i = 0; i < fields.Length; ++i)
                    fields[i].SetValue(row, Sample(fields[i].FieldType, seed, i));
                // The column list is the field names, so each field is written to the column of
                // the same name.
                insert.MakeGenericMethod(type).Invoke(db, new[] { row, fields.Select(f => f.Name).ToArray() });

                var rows = ((IList)getter.Invoke(design, null)).Cast<object>();
                // Boxed field values are compared with Equals, and the getter's name is the
                // failure message, naming the table that read a field wrongly.
                Assert.True(rows.Any(r => fields.All(f => Equals(f.GetValue(r), f.GetValue(row)))), getter.Name);
            }
        }

        /// <summary>
        /// Gives each field a value from its type, seed and index. Ints are seed+i and longs
        /// seed*1000000+i, so those differ by field. Floats and doubles add .5 or .25, fractions a
        /// binary float holds exactly. Bools are true and times use i%60 as seconds; any other type
        /// gets a string such as "s12345_3".
        /// </summary>
        private static object Sample(Type type, int seed, int i)
        {
            if (type == typeof(int)) return seed + i;
            if (type == typeof(long)) return seed * 1000000L + i;
            if (type == typeof(float)) return i + 0.5f;
            if (type == typeof(double)) return i + 0.25;
            if (type == typeof(bool)) return true;
            if (type == typeof(DateTime)) return new DateTime(2020, 1, 2, 3, 4, i % 60);
            return $"s{seed}_{i}";
        }
    }
}

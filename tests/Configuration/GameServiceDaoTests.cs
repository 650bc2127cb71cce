/*
 * Checks the game service table access against the configuration database. Raw SQL seeds two rows
 * that share one service code but differ in market type. The rows are then read by location and
 * market and through the full listing. Finally the state and dates of one row are updated, and the
 * test confirms that the other row keeps its values.
 */
using System;
using System.Linq;
using PelveBex.EvilOfDarkness.Database.Configuration;
using Xunit;

namespace PelveBex.EvilOfDarkness.Database.Tests.Configuration
{
    public class GameServiceDaoTests
    {
        private readonly GameServiceDao services = TestDatabase.Dao.Configuration.gameServiceDao;

        [Fact]
        public void ServicesAreReadByLocationAndMarketAndTheirStateAndDatesUpdated()
        {
            // A fresh id used as the service code keeps these rows apart from the rows of other
            // tests in the shared table.
            var code = (int)TestDatabase.NewId();
            TestDatabase.Connector("eod_configuration").Execute(
                "INSERT INTO `table_game_service` (`service_code`, `market_type`, `state`, `start_date`, `end_date`, `app_version_major`, "
                + "`app_version_minor`, `access_link_live`, `access_link_stage`, `game_data_version`, `game_data_link`) VALUES "
                + $"({code}, 1, 0, '2020-01-01', '2020-12-31', 1, 12, 'live1', 'stage1', 3, 'data1'), "
                + $"({code}, 2, 0, '2021-01-01', '2021-12-31', 2, 0, 'live2', 'stage2', 4, 'data2')");

            var second = services.Select((eServiceLocation)code, (eMarketType)2);
            Assert.Equal((code, 2, 2, 0), (second.serviceCode, second.marketType, (int)second.appVersionMajor, (int)second.appVersionMinor));
            Assert.Equal(("live2", "stage2", 4, "data2"), (second.accessLinkLive, second.accessLinkStage, second.gameDataVersion, second.gameDataLink));
            Assert.Equal(new DateTime(2021, 12, 31), second.endDate);
            // The full listing holds rows from every other test too, so it is filtered to this
            // code and sorted before comparing.
            Assert.Equal(new[] { 1, 2 }, services.Select().Where(s => s.serviceCode == code).Select(s => s.marketType).OrderBy(m => m));

            // The update is keyed by service code and market type 1 and sets state 5 and both
            // dates; links, versions and data fields keep their inserted values.
            services.UpdateGameService(code, 1, 5, new DateTime(2022, 3, 4, 5, 6, 7), new DateTime(2023, 1, 1));
            var first = services.Select((eServiceLocation)code, (eMarketType)1);
            Assert.Equal((5, new DateTime(2022, 3, 4, 5, 6, 7), new DateTime(2023, 1, 1)), ((int)first.state, first.startDate, first.endDate));
            Assert.Equal(("live1", 12, 3), (first.accessLinkLive, (int)first.appVersionMinor, first.gameDataVersion));
            // Re-reading market 2 shows that the update touched only the market 1 row with the
            // same code.
            second = services.Select((eServiceLocation)code, (eMarketType)2);
            Assert.Equal((0, new DateTime(2021, 1, 1)), ((int)second.state, second.startDate));
        }
    }
}

using WELRENIX;
using Xunit;

namespace Backend.Tests
{
    [Collection("stand-in")]
    public class PlatformInstallTests
    {
        public PlatformInstallTests(StandIn standIn)
        {
            standIn.Reset();
        }

        [Fact]
        public void PlatformInstallCreatesEveryTableOnceInPhone()
        {
            // Version 12_0 reports false, yet it must leave 321 tables in "phone" and none in
            // "backend".
            Assert.False(new HHIIOrTop_12_0().Initial_SQLTableInstallData("", null));
            Assert.Equal("321", StandIn.Rows("select count(*) from sqlite_master where type = 'table'", "phone"));
            Assert.Equal("id,user_name,withdraw_status,limit_time,cvention_fixed_limit,cvention_fixed_limit_accumulative",
                StandIn.Rows("select name from pragma_table_info('tab_app_user')", "phone"));
            Assert.Equal("id,cvention_fixed_limit", StandIn.Rows("select name from pragma_table_info('tab_app_user_game_log')", "phone"));
            Assert.Equal("", StandIn.Rows("select name from sqlite_master", "backend"));
        }

        [Fact]
        public void PlatformInstallOfALaterVersionCountsTheRowsSqlStrInserts()
        {
            // Version 12_9 must run the three SqlStr statements in "phone", so t holds 1 and 2. It
            // must also create tab_app_user_pressure_test_list with no rows.
            Assert.True(new HHIIOrTop_12_9().Initial_SQLTableInstallData("create table t (x int);\r\ninsert into t values (1);\r\ninsert into t values (2);", null));
            Assert.Equal("1,2", StandIn.Rows("select x from t", "phone"));
            Assert.Equal("0", StandIn.Rows("select count(*) from tab_app_user_pressure_test_list", "phone"));
        }

        [Fact]
        public void Install13WritesTheLevelRecordsOfTheConfiguredChannel()
        {
            Assert.True(new HHIIOrTop_13_0().Initial_SQLTableInstallData());
            Assert.Equal("99", StandIn.Rows("select count(*) from tab_channel_level where fWhbm = 'C001'"));
            // With union all, the min row comes first, so "1,99" means the levels run from 1 to
            // 99.
            Assert.Equal("1,99", StandIn.Rows("select min(fLevel) from tab_channel_level union all select max(fLevel) from tab_channel_level"));
        }

        [Fact]
        public void UserLimitAddsTheTestAccountFrom13On()
        {
            // Version 12_0 runs first so that tab_app_user exists; its false result is ignored.
            // Version 12_9 must then report false and add no user, and 13_0 must report true and
            // add "test".
            new HHIIOrTop_12_0().Initial_SQLTableInstallData("", null);
            Assert.False(new HHIIOrTop_12_9().Initial_Belrator_UserLimitNew());
            Assert.Equal("", StandIn.Rows("select user_name from tab_app_user", "phone"));
            Assert.True(new HHIIOrTop_13_0().Initial_Belrator_UserLimitNew());
            Assert.Equal("test", StandIn.Rows("select user_name from tab_app_user", "phone"));
        }
    }
}

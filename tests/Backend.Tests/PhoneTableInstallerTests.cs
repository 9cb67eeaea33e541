/*
 * Checks two installers built on generated scripts. The phone installer's rows are read back in
 * fNo order: the first values, the last three and the "WLX" count must match, and exactly one
 * version record must exist. SqlTableInstaller2's expanded script is compared piece by piece, and
 * padding SqlStr shows the length at which its result turns from false to true.
 */
using System.Linq;
using WELRENIX;
using Xunit;

namespace Backend.Tests
{
    [Collection("stand-in")]
    public class PhoneTableInstallerTests
    {
        public PhoneTableInstallerTests(StandIn standIn)
        {
            standIn.Reset();
        }

        [Fact]
        public void PhoneInstallWritesShortNamesAndNumbersThenTheVersionRecord()
        {
            // SqlStr adds one row, fNo 61 with 'SqlStr'. With 62 values in all, the installer
            // writes 61, and the SqlStr row sorts last.
            Assert.True(new PhoneTableInstaller().Initial_SQLTableInstallData("insert into tab_phone_table (fNo, fValue) values (61, 'SqlStr');", null));
            string[] values = StandIn.Rows("select fValue from tab_phone_table order by fNo").Split(',');
            Assert.Equal(62, values.Length);
            // Expected exactly, including the leading space in " 1".
            Assert.Equal(new[] { " 1", "2", "3", "4", "5", "6", "7", "8", "WLX", "WLX", "WLX", "WLX", "13", "WLX", "WLX", "16", "WLX" }, values.Take(17));
            Assert.Equal(new[] { "66", "67", "SqlStr" }, values.Skip(59));
            Assert.Equal(18, values.Count(v => v == "WLX"));
            Assert.Equal("1", StandIn.Rows("select count(*) from tab_version_control"));
        }

        [Fact]
        public void ScriptExpansionPutsEveryBuilderInSlotOrderThenSqlStrAndMeasuresIt()
        {
            SqlTableInstaller2 installer = new SqlTableInstaller2();
            string header = "-- version 1.0\r\n";
            // The header goes ahead of the markers, so the expanded script that the call appends
            // after them must start with the header.
            installer.InstallDataScript = header + installer.InstallDataScript;
            string markers = installer.InstallDataScript;
            Assert.False(installer.Initial_SQLTableInstallData("select 1", null));
            // This assumes the installer keeps the original markers as a prefix and appends the
            // expansion after them.
            string script = installer.InstallDataScript.Substring(markers.Length);
            Assert.StartsWith(header + "create table SecondInstallData (ID int)\r\ngo\r\ncreate table AutoID (ID int)\r\ngo\r\ncreate procedure ProcAutoID", script);
            Assert.EndsWith("create view View_TTG_STEP_INFO_DEF as select 1 as ID\r\ngo\r\nselect 1", script);
            // Splitting on "\r\ngo\r\n" gives one piece more than there are separators, so 103
            // separators are expected.
            Assert.Equal(103, script.Split(new[] { "\r\ngo\r\n" }, System.StringSplitOptions.None).Length - 1);
            // This counts only what the builders add. The fresh installers below have no header,
            // so a SqlStr of 8000 - generated spaces makes the expanded script exactly 8000
            // characters long and gives false. One more space gives true.
            int generated = script.Length - (header + "select 1").Length;
            Assert.False(new SqlTableInstaller2().Initial_SQLTableInstallData(new string(' ', 8000 - generated), null));
            Assert.True(new SqlTableInstaller2().Initial_SQLTableInstallData(new string(' ', 8001 - generated), null));
            Assert.True(new SqlTableInstaller2().Initial_SQLTableInstallData(new string(' ', 32768), null));
        }
    }
}

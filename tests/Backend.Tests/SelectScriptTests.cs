/*
 * Checks two installers that read or write their SQL outside the program. The first writes a
 * select script to the file named by the ScriptFileName setting. It must fail while CPA018 is
 * missing and succeed once every table the script selects from exists. The second must seed
 * DimBulkItem with 73 rows.
 */
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using WELRENIX;
using Xunit;

namespace Backend.Tests
{
    [Collection("stand-in")]
    public class SelectScriptTests
    {
        public SelectScriptTests(StandIn standIn)
        {
            standIn.Reset();
        }

        [Fact]
        public void SelectScriptIsWrittenThenRunsOnceEveryTableIsThere()
        {
            string file = ConfigurationManager.AppSettings["ScriptFileName"];
            // The file is deleted first, so the script read below can only be the one this run
            // wrote.
            File.Delete(file);
            SqlException error = Assert.Throws<SqlException>(() => new SqlTableInstallDataInstaller().Initial_SQLTableInstallData());
            Assert.Equal("no such table: CPA018", error.Errors[0].Message);
            string script = File.ReadAllText(file);
            Assert.StartsWith("select top 100 * from CPA018;\nselect * from CPA018;\n", script);
            // Each distinct table after "from" gets a one-column table, which is enough for
            // "select *" to run on the second try.
            foreach (string table in Regex.Matches(script, @"from (\w+)").Cast<Match>().Select(m => m.Groups[1].Value).Distinct())
            {
                StandIn.Exec("create table " + table + " (ID int);");
            }
            Assert.True(new SqlTableInstallDataInstaller().Initial_SQLTableInstallData());
        }

        [Fact]
        public void DimBulkItemSeedInsertsTheSeventyThreeRows()
        {
            StandIn.Exec("create table DimBulkItem (BulkItemCode nvarchar(20), DimUserCode nvarchar(20), BulkCode nvarchar(20));");
            Assert.True(new SqlTableInstaller().Initial_SQLTableInstallData());
            // Counts only the rows whose BulkItemCode equals DimUserCode and whose BulkCode is
            // '11'. The next line expects 1100002 and 1100102 as the lowest and highest codes.
            Assert.Equal("73", StandIn.Rows("select count(*) from DimBulkItem where BulkItemCode = DimUserCode and BulkCode = '11'"));
            Assert.Equal("1100002,1100102", StandIn.Rows("select min(BulkItemCode) from DimBulkItem union all select max(BulkItemCode) from DimBulkItem"));
        }
    }
}

using System;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using DBUtility;
using SqlServerStandIn;
using WELRENIX;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in in-process on a free port and points the program's
    /// connection string at it.
    /// </summary>
    public class StandIn
    {
        /// <summary>
        /// Each fixture gets its own folder under the temp path, so its database files are never
        /// shared with another run.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "backend-tests-" + Guid.NewGuid().ToString("N"));

        public StandIn()
        {
            // Port 0 lets the system choose a free port. Port is read only after Start, since
            // before the listener is bound it reports 0.
            SqlServer server = new SqlServer(folder, 0);
            server.Start();
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(DbHelperSQL.connectionString);
            // SqlClient takes "host,port" as the data source. This expects the configured data
            // source to carry no port of its own.
            builder.DataSource += "," + server.Port;
            DbHelperSQL.connectionString = builder.ConnectionString;
        }

        /// <summary>
        /// Starts every test on empty databases.
        /// </summary>
        public void Reset()
        {
            SqlConnection.ClearAllPools();
            foreach (string file in Directory.GetFiles(folder))
            {
                File.Delete(file);
            }
        }

        public static void Exec(string sql, string database = null)
        {
            DbHelperSQL.ExecuteSql(database == null ? sql : CommentManger.ConnSqlAndDbName(sql, database));
        }

        /// <summary>
        /// The first column of the rows the query returns, comma-separated.
        /// </summary>
        public static string Rows(string sql, string database = null)
        {
            using (SqlConnection connection = new SqlConnection(DbHelperSQL.connectionString))
            using (SqlCommand cmd = new SqlCommand(database == null ? sql : CommentManger.ConnSqlAndDbName(sql, database), connection))
            {
                connection.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    StringBuilder rows = new StringBuilder();
                    while (reader.Read())
                    {
                        rows.Append(rows.Length == 0 ? "" : ",").Append(reader[0]);
                    }
                    return rows.ToString();
                }
            }
        }
    }

    [CollectionDefinition("stand-in")]
    public class StandInCollection : ICollectionFixture<StandIn>
    {
    }
}

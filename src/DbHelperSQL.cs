using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility
{
    /// <summary>
    /// The one place where the installers open a connection and run SQL.
    /// </summary>
    internal static class DbHelperSQL
    {
        /// <summary>
        /// The configured connection string (App.config: ConnectionString).
        /// </summary>
        public static string connectionString = ConfigurationManager.AppSettings["ConnectionString"];

        /// <summary>
        /// Runs the SQL, as a stored procedure when isProcedure is set, and returns its count.
        /// </summary>
        public static int ExecuteSql(string SQLString, bool isProcedure = false)
        {
            return ExecuteSql(connectionString, SQLString, isProcedure ? CommandType.StoredProcedure : CommandType.Text);
        }

        /// <summary>
        /// Runs the SQL with its parameters and returns its count.
        /// </summary>
        public static int ExecuteSql(string SQLString, params SqlParameter[] cmdParms)
        {
            return ExecuteSql(connectionString, SQLString, CommandType.Text, cmdParms);
        }

        public static int ExecuteSql(string connString, string SQLString, CommandType commandType, params SqlParameter[] cmdParms)
        {
            using (SqlConnection connection = new SqlConnection(connString))
            using (SqlCommand cmd = new SqlCommand(SQLString, connection) { CommandType = commandType })
            {
                cmd.Parameters.AddRange(cmdParms);
                connection.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }
}

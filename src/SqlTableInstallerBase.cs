using System.Data;
using System.Data.SqlClient;
using DBUtility;

namespace WELRENIX
{
    /// <summary>
    /// Base of the installers that run a text script on a connection of their own.
    /// </summary>
    internal class SqlTableInstallerBase : BasePhoneInterface
    {
        /// <summary>
        /// A connection on the configured connection string.
        /// </summary>
        public SqlConnection HelperDBinstance { get; } = new SqlConnection(DbHelperSQL.connectionString);

        /// <summary>
        /// Runs the script on the given connection string and returns its count.
        /// </summary>
        public int ExecuteTextScript(string connectionString, string script)
        {
            return DbHelperSQL.ExecuteSql(connectionString, script, CommandType.Text);
        }
    }
}

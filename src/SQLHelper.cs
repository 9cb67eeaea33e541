/*
 * Hands one SQL text to DbHelperSQL and returns its count.
 */
using DBUtility;

namespace WELRENIX
{
    internal static class SQLHelper
    {
        public static int ExecuteSql(string sql)
        {
            return DbHelperSQL.ExecuteSql(sql);
        }
    }
}

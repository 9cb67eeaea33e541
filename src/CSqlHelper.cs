/*
 * Runs one SQL text through DbHelperSQL and returns ExecuteNonQuery's count.
 */
using DBUtility;

namespace WELRENIX
{
    internal static class CSqlHelper
    {
        public static int ExecteBySql(string sql)
        {
            return DbHelperSQL.ExecuteSql(sql);
        }
    }
}

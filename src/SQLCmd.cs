using DBUtility;

namespace ClassLibraryMD
{
    internal static class SQLCmd
    {
        /// <summary>
        /// Puts the script into the {0} slot of the template.
        /// </summary>
        public static string MergeScript(string template, string script)
        {
            return CURD.SQLFileDataModify(template, script);
        }

        public static int ExecuteNonQuery(string sql)
        {
            return DbHelperSQL.ExecuteSql(sql);
        }
    }
}

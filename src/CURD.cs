using System.Linq;
using DBUtility;

namespace ClassLibraryMD
{
    internal static class CURD
    {
        /// <summary>
        /// Joins the statements line by line, leaving out the empty slots.
        /// </summary>
        public static string StringArrayToString(string[] statements)
        {
            return string.Join("\n", statements.Where(s => !string.IsNullOrEmpty(s)));
        }

        /// <summary>
        /// Puts the text into the {0} slot of the template.
        /// </summary>
        public static string SQLFileDataModify(string template, string text)
        {
            return string.Format(template, text);
        }

        public static int SqlExec(string sql)
        {
            return DbHelperSQL.ExecuteSql(sql);
        }
    }
}

using ClassLibraryMD;

namespace WELRENIX
{
    internal static class StringHelper
    {
        /// <summary>
        /// Joins the values into a comma list (a column list).
        /// </summary>
        public static string joinStringArray(string[] values)
        {
            return string.Join(",", values);
        }

        /// <summary>
        /// Puts the text into the {0} slot of the template.
        /// </summary>
        public static string replace(string template, string text)
        {
            return CURD.SQLFileDataModify(template, text);
        }
    }
}

using System.Linq;
using ClassLibraryMD;

namespace WELRENIX
{
    internal static class PageBase
    {
        /// <summary>
        /// Puts the connection text ahead of the creation scripts.
        /// </summary>
        public static string[] ReplaceCreateSql(string[] scripts, string text)
        {
            return new[] { text }.Concat(scripts).ToArray();
        }

        /// <summary>
        /// Joins the scripts into one batch, each script once, leaving out the empty slots.
        /// </summary>
        public static string ReplaceCreateSql(string[] scripts)
        {
            return CURD.StringArrayToString(scripts.Distinct().ToArray());
        }
    }
}

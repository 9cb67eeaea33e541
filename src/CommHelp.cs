/*
 * Joins statements into lines through CURD, dropping null or empty entries.
 */
namespace ClassLibraryMD
{
    internal static class CommHelp
    {
        public static string arrayToString(string[] statements)
        {
            return CURD.StringArrayToString(statements);
        }
    }
}

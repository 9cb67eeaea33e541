/*
 * Joins statements line by line, skipping null and empty entries.
 */
namespace ClassLibraryMD
{
    internal class SqlScriptAppender
    {
        public string StringAppendSQLScript(string[] statements)
        {
            return CURD.StringArrayToString(statements);
        }
    }
}

namespace ClassLibraryMD
{
    internal class Data_WBZ60041_645413
    {
        public string StringAppendSQLScript(string[] statements)
        {
            return CURD.StringArrayToString(statements);
        }
    }
}

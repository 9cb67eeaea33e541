namespace WELRENIX
{
    internal static class CommentManger
    {
        /// <summary>
        /// Puts "use [DbName]" ahead of the SQL, so that it runs in that database.
        /// </summary>
        public static string ConnSqlAndDbName(string SqlStr, string DbName)
        {
            return "use [" + DbName + "]\r\n" + SqlStr;
        }
    }
}

namespace WHC.Order.Command
{
    internal static class XmlHelper
    {
        /// <summary>
        /// The install script that the level records follow: it creates the table they fill.
        /// </summary>
        public const string theInstallSQLString = "create table tab_channel_level (fWhbm nvarchar(50), fLevel int);\n";
    }
}

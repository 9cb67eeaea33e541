using System.Text;

namespace WELRENIX
{
    internal static class record99Level
    {
        /// <summary>
        /// The records of levels 1 to 99 for the install data's channel code, which
        /// treatingCommandsWithoutTransaction binds as @fWhbm.
        /// </summary>
        public static string addRecord99_fWhbm_Level__InFininstallStr(Initial_SQLTableInstallData InstallData)
        {
            StringBuilder sb = new StringBuilder();
            for (int level = 1; level <= 99; level++)
            {
                sb.Append("insert into tab_channel_level (fWhbm, fLevel) values (@fWhbm, " + level + ");\n");
            }
            return sb.ToString();
        }
    }
}

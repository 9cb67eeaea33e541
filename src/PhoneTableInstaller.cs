/*
 * Builds a data-install SQL script from a numbered argument list in which some slots carry the
 * customer short name, runs it against the database named by SqlStr, and then runs a
 * version-control script and reports whether it affected any rows.
 */
using DBUtility;
using System;
using System.Data.Common;
using System.Data.SqlClient;
using WELRENIX;
using RalmevelTools;

namespace WELRENIX
{
    internal partial class PhoneTableInstaller : BasePhoneInterface
    {
        public Boolean Initial_SQLTableInstallData(string SqlStr, Initial_SQLTableInstallData InstallData)
        {
            // For a class type, default is null, so a missing InstallData falls back to the stored
            // customer data.
            if (InstallData == default(Initial_SQLTableInstallData))
            {
                InstallData = ObjectExtend.GetCustomerData();
            }

            // The 61 entries become the format arguments, and any entry not overwritten below
            // keeps its own numeric text, with index 0 keeping a leading space.
            var list = " 1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20,22,23,24,26,27,28,29,30,31,32,33,34,35,36,37,38,39,41,42,43,44,46,47,48,49,50,51,52,53,55,56,57,59,60,61,62,63,64,65,66,67".Split(',');
            // Indices are zero-based, so index 8 replaces the entry "9".
            list[8] = InstallData.CustomerShortNames;
            list[9] = InstallData.CustomerShortNames;
            list[10] = InstallData.CustomerShortNames;
            list[11] = InstallData.CustomerShortNames;
            list[13] = InstallData.CustomerShortNames;
            list[14] = InstallData.CustomerShortNames;
            list[16] = InstallData.CustomerShortNames;
            list[19] = InstallData.CustomerShortNames;
            list[22] = InstallData.CustomerShortNames;
            list[24] = InstallData.CustomerShortNames;
            list[27] = InstallData.CustomerShortNames;
            list[29] = InstallData.CustomerShortNames;
            list[31] = InstallData.CustomerShortNames;
            list[32] = InstallData.CustomerShortNames;
            list[35] = InstallData.CustomerShortNames;
            list[37] = InstallData.CustomerShortNames;
            list[40] = InstallData.CustomerShortNames;
            list[46] = InstallData.CustomerShortNames;

            var script = string.Format(InstallDataScript, list);
            // The second pass only finds a placeholder that the first pass left behind, such as an
            // escaped {{0}}.
            script = string.Format(script, SqlStr);
            DbHelperSQL.ExecuteSql(script);

            // The result of the install script is ignored, so success here means only that this
            // second call reports more than zero affected rows.
            return DBUtility.DbHelperSQL.ExecuteSql(string.Format(SqlEV2_Proc_EnVersionControl, SqlStr), false) > 0;

        }
    }
}

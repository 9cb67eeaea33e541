/*
 * Builds and runs a database install script for this phone-interface class.
 * Initial_SQLTableInstallData takes an Initial_SQLTableInstallData object, or builds one from
 * CodeSmith_V20_RALMEVEL when none is given. It copies 75 of that object's script properties into
 * a fixed-order array and joins the array through CURD.StringArrayToString. It then merges the
 * joined text with the caller's SqlStr, merges the result into the class's InstallDataScript, and
 * hands that to CURD.SqlExec.
 */
using System;
using System.Data.SqlClient;
using DBUtility;//Please add references
using ClassLibraryMD;
using WELRENIX;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace WELRENIX
{
    partial class ERPV3IITop_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 安装
        /// </summary>
        /// <returns></returns>
        public bool Initial_SQLTableInstallData(string SqlStr, Initial_SQLTableInstallData InstallData)
        {
            // ReferenceEquals tests for a real null even if the type overloads ==. Replacing the
            // parameter affects only this call; the caller's variable still holds null.
            if (ReferenceEquals(InstallData, null))
            {
                //安装数据库
                InstallData = new CodeSmith_V20_RALMEVEL().CreateFinalV2TableNoRm();
            }

            // The length must match the highest slot used, 74, plus one. Adding a script without
            // enlarging the array throws IndexOutOfRangeException. Slot order fixes the order in
            // which the pieces reach CURD.StringArrayToString.
            string[] ArrSqlScriptAppendix = new string[75];
            var f = ArrSqlScriptAppendix;
            f[0] = InstallData.SQLTableInstallDataScript;
            f[1] = InstallData.TableProcInsScript;
            f[2] = InstallData.TableProcUpdateScript;
            f[3] = InstallData.TableProcDelScript;
            f[4] = InstallData.TableProcSelScript;
            f[5] = InstallData.TableProcJoinQuery;
            f[6] = InstallData.TableProcJoinSelScript;
            f[7] = InstallData.SysColumnInfoScript;
            f[8] = InstallData.SysColumnListScript;
            f[9] = InstallData.CustomProcScript;
            f[10] = InstallData.DBCreateScript;
            f[11] = InstallData.DBInsScript;
            f[12] = InstallData.DBUpdateScript;
            f[13] = InstallData.DBDelScript;
            f[14] = InstallData.DBSelScript;
            f[15] = InstallData.CustomTriggerScript;
            f[16] = InstallData.TableProcJoinFuncLKScript;
            f[17] = InstallData.TableProcIDInsScript;
            f[18] = InstallData.TableProcIDUpdateScript;
            f[19] = InstallData.TableProcIDDelScript;
            f[20] = InstallData.TableProcIDSelScript;
            f[21] = InstallData.TableProcIDSelScript;

            // Slots 22 to 47 hold the _CN variants of the base scripts, followed by the
            // column-info and language install scripts.
            f[22] = InstallData.SQLTableInstallDataScript_CN;
            f[23] = InstallData.TableProcInsScript_CN;
            f[24] = InstallData.TableProcUpdateScript_CN;
            f[25] = InstallData.TableProcDelScript_CN;
            f[26] = InstallData.TableProcSelScript_CN;
            f[27] = InstallData.TableProcJoinSelScript_CN;
            f[28] = InstallData.SysColumnInfoScript_CN_InstallData;
            f[29] = InstallData.CustomProcScript_CN;
            f[30] = InstallData.DBCreateScript_CN;
            f[31] = InstallData.DBInsScript_CN;
            f[32] = InstallData.DBUpdateScript_CN;
            f[33] = InstallData.DBDelScript_CN;
            f[34] = InstallData.DBSelScript_CN;
            f[35] = InstallData.DBCreateTriggerScript_CN;
            f[36] = InstallData.TableProcJoinFuncLKScript_CN;
            f[37] = InstallData.TableProcIDInsScript_CN;
            f[38] = InstallData.TableProcIDUpdateScript_CN;
            f[39] = InstallData.TableProcIDDelScript_CN;
            f[40] = InstallData.TableProcIDSelScript_CN;
            f[41] = InstallData.TableProcIDSelScript_CN;
            f[42] = InstallData.SysColumnInfoScript_CN_InstallDataTWC;
            f[43] = InstallData.SysColumnInfoScript_CN_InstallDataTWC_FiltrateIDDemand;
            f[44] = InstallData.SysColumnInfoScript_CN_InstallDataTWC_FiltrateDemand;
            f[45] = InstallData.SysColumnInfoScript_CN_InstallDataTWC_FiltrateDemand_Group;
            f[46] = InstallData.SysLanguageInfoScript_InstallData;
            f[47] = InstallData.SysLanguageInfoScript_InstallDataTWC;
            // Slots 48 to 67 alternate: each even slot holds a DBP_SYS script and the next odd
            // slot holds its _CN counterpart.
            f[48] = InstallData.DBP_SYS_PowerScript;
            f[49] = InstallData.DBP_SYS_PowerScript_CN;
            f[50] = InstallData.DBP_SYS_PowerActionScript;
            f[51] = InstallData.DBP_SYS_PowerActionScript_CN;
            f[52] = InstallData.DBP_SYS_PowerMenuScript;
            f[53] = InstallData.DBP_SYS_PowerMenuScript_CN;
            f[54] = InstallData.DBP_SYS_PowerPageButtonColumnScript;
            f[55] = InstallData.DBP_SYS_PowerPageButtonColumnScript_CN;
            f[56] = InstallData.DBP_SYS_PowerPageButtonScript;
            f[57] = InstallData.DBP_SYS_PowerPageButtonScript_CN;
            f[58] = InstallData.DBP_SYS_PowerPageScript;
            f[59] = InstallData.DBP_SYS_PowerPageScript_CN;
            f[60] = InstallData.DBP_SYS_PowerScriptScript;
            f[61] = InstallData.DBP_SYS_PowerScriptScript_CN;
            f[62] = InstallData.DBP_SYS_RoleScript;
            f[63] = InstallData.DBP_SYS_RoleScript_CN;
            f[64] = InstallData.DBP_SYS_RolePowerActionScript;
            f[65] = InstallData.DBP_SYS_RolePowerActionScript_CN;
            f[66] = InstallData.DBP_SYS_RolePowerScript;
            f[67] = InstallData.DBP_SYS_RolePowerScript_CN;
            //自定义
            f[68] = InstallData.SysLanguageInfoScript_InstallDataOEM;
            // Slots 69 to 74 hold the password checksum pair and the second versions of the insert
            // procedures.
            f[69] = InstallData.DBP_SYS_PowerPasswordChecksum;
            f[70] = InstallData.DBP_SYS_PowerPasswordChecksum_CN;
            f[71] = InstallData.TableProcInsScript_2;
            f[72] = InstallData.TableProcIDInsScript_2;
            f[73] = InstallData.TableProcInsScript_CN_2;
            f[74] = InstallData.TableProcIDInsScript_CN_2;


            string arrSqlScript = CURD.StringArrayToString(ArrSqlScriptAppendix);
            // Merges the caller's SqlStr into the joined script. The later steps use this merged
            // text, not the raw join.
            arrSqlScript = CURD.SQLFileDataModify(arrSqlScript, SqlStr);
            // Execution comes last, after every piece is assembled and merged, so nothing reaches
            // the database before the full text is built.
            CURD.SqlExec(CURD.SQLFileDataModify(InstallDataScript, arrSqlScript));
            // The result depends only on whether the assembled text is non-empty. It is computed
            // after SqlExec returns, but it is not taken from what SqlExec reports.
            return arrSqlScript.Length > 0;
        }
    }
}

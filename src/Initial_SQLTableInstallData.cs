/*
 * Carries the settings and scripts an installer works from. The three identity values are read
 * from App.config each time an instance is built, and they stay null when the setting is absent.
 * Every script property starts null and is filled by whoever builds the instance, as
 * CodeSmith_V20_RALMEVEL does with the creation script alone. The _CN and _2 properties are
 * separate slots beside the plain ones, and the one method prepares a statement for joining.
 */
using System.Configuration;

namespace WELRENIX
{
    /// <summary>
    /// The install settings handed to every installer: the install scripts, and the values that
    /// default to the App.config settings of the same name.
    /// </summary>
    internal class Initial_SQLTableInstallData
    {
        /// <summary>
        /// Read through the AppSettings indexer at construction; a missing CurrentDBID key leaves
        /// null, and a caller may still overwrite the value with the setter.
        /// </summary>
        public string CurrentDBID { get; set; } = ConfigurationManager.AppSettings["CurrentDBID"];
        /// <summary>
        /// Same rule as CurrentDBID: null when there is no CustomerShortNames setting.
        /// </summary>
        public string CustomerShortNames { get; set; } = ConfigurationManager.AppSettings["CustomerShortNames"];
        public string ChannelCode { get; set; } = ConfigurationManager.AppSettings["ChannelCode"];

        /// <summary>
        /// The only script that CodeSmith_V20_RALMEVEL.CreateFinalV2TableNoRm fills, with a create
        /// table statement; every other script property of that instance stays null.
        /// </summary>
        public string SQLTableInstallDataScript { get; set; }
        public string TableProcInsScript { get; set; }
        public string TableProcUpdateScript { get; set; }
        public string TableProcDelScript { get; set; }
        public string TableProcSelScript { get; set; }
        public string TableProcJoinQuery { get; set; }
        public string TableProcJoinSelScript { get; set; }
        public string SysColumnInfoScript { get; set; }
        public string SysColumnListScript { get; set; }
        public string CustomProcScript { get; set; }
        public string DBCreateScript { get; set; }
        public string DBInsScript { get; set; }
        public string DBUpdateScript { get; set; }
        public string DBDelScript { get; set; }
        public string DBSelScript { get; set; }
        public string CustomTriggerScript { get; set; }
        public string TableProcJoinFuncLKScript { get; set; }
        public string TableProcIDInsScript { get; set; }
        public string TableProcIDUpdateScript { get; set; }
        public string TableProcIDDelScript { get; set; }
        public string TableProcIDSelScript { get; set; }
        /// <summary>
        /// Each _CN property is a slot of its own; setting it leaves its plain namesake unchanged.
        /// </summary>
        public string SQLTableInstallDataScript_CN { get; set; }
        public string TableProcInsScript_CN { get; set; }
        public string TableProcUpdateScript_CN { get; set; }
        public string TableProcDelScript_CN { get; set; }
        public string TableProcSelScript_CN { get; set; }
        public string TableProcJoinSelScript_CN { get; set; }
        public string SysColumnInfoScript_CN_InstallData { get; set; }
        public string CustomProcScript_CN { get; set; }
        public string DBCreateScript_CN { get; set; }
        public string DBInsScript_CN { get; set; }
        public string DBUpdateScript_CN { get; set; }
        public string DBDelScript_CN { get; set; }
        public string DBSelScript_CN { get; set; }
        public string DBCreateTriggerScript_CN { get; set; }
        public string TableProcJoinFuncLKScript_CN { get; set; }
        public string TableProcIDInsScript_CN { get; set; }
        public string TableProcIDUpdateScript_CN { get; set; }
        public string TableProcIDDelScript_CN { get; set; }
        public string TableProcIDSelScript_CN { get; set; }
        public string SysColumnInfoScript_CN_InstallDataTWC { get; set; }
        public string SysColumnInfoScript_CN_InstallDataTWC_FiltrateIDDemand { get; set; }
        public string SysColumnInfoScript_CN_InstallDataTWC_FiltrateDemand { get; set; }
        public string SysColumnInfoScript_CN_InstallDataTWC_FiltrateDemand_Group { get; set; }
        public string SysLanguageInfoScript_InstallData { get; set; }
        public string SysLanguageInfoScript_InstallDataTWC { get; set; }
        public string DBP_SYS_PowerScript { get; set; }
        public string DBP_SYS_PowerScript_CN { get; set; }
        public string DBP_SYS_PowerActionScript { get; set; }
        public string DBP_SYS_PowerActionScript_CN { get; set; }
        public string DBP_SYS_PowerMenuScript { get; set; }
        public string DBP_SYS_PowerMenuScript_CN { get; set; }
        public string DBP_SYS_PowerPageButtonColumnScript { get; set; }
        public string DBP_SYS_PowerPageButtonColumnScript_CN { get; set; }
        public string DBP_SYS_PowerPageButtonScript { get; set; }
        public string DBP_SYS_PowerPageButtonScript_CN { get; set; }
        public string DBP_SYS_PowerPageScript { get; set; }
        public string DBP_SYS_PowerPageScript_CN { get; set; }
        public string DBP_SYS_PowerScriptScript { get; set; }
        public string DBP_SYS_PowerScriptScript_CN { get; set; }
        public string DBP_SYS_RoleScript { get; set; }
        public string DBP_SYS_RoleScript_CN { get; set; }
        public string DBP_SYS_RolePowerActionScript { get; set; }
        public string DBP_SYS_RolePowerActionScript_CN { get; set; }
        public string DBP_SYS_RolePowerScript { get; set; }
        public string DBP_SYS_RolePowerScript_CN { get; set; }
        public string SysLanguageInfoScript_InstallDataOEM { get; set; }
        public string DBP_SYS_PowerPasswordChecksum { get; set; }
        public string DBP_SYS_PowerPasswordChecksum_CN { get; set; }
        /// <summary>
        /// The _2 variants are likewise independent of TableProcInsScript and TableProcIDInsScript;
        /// nothing here copies values between them.
        /// </summary>
        public string TableProcInsScript_2 { get; set; }
        public string TableProcIDInsScript_2 { get; set; }
        public string TableProcInsScript_CN_2 { get; set; }
        public string TableProcIDInsScript_CN_2 { get; set; }

        /// <summary>
        /// Returns the statement ready to be joined into a script: trimmed and ended by ";".
        /// </summary>
        public string Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(string sql)
        {
            // Trim strips whitespace at both ends before the semicolon is added, so "  select
            // 1\r\n" becomes "select 1;". A statement that already ends with a semicolon comes
            // back with two, and a null sql throws NullReferenceException.
            return sql.Trim() + ";";
        }
    }
}

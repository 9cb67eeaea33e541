namespace WELRENIX
{
    internal partial class PhoneTableInstaller
    {
        /// <summary>
        /// The version record, run after the install: when this version was installed.
        /// </summary>
        protected const string SqlEV2_Proc_EnVersionControl = "insert into tab_version_control (fInstallTime) values (CURRENT_TIMESTAMP);";
    }
}

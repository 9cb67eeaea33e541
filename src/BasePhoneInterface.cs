using System.Configuration;
using DBUtility;

namespace WELRENIX
{
    /// <summary>
    /// Base of the installers: holds the class's stored install script.
    /// </summary>
    internal class BasePhoneInterface
    {
        /// <summary>
        /// The stored install script: the App.config setting named after the class, "{0}" where
        /// the class has none.
        /// </summary>
        public string InstallDataScript { get; set; }

        public BasePhoneInterface()
        {
            InstallDataScript = ConfigurationManager.AppSettings[GetType().Name] ?? "{0}";
        }

        /// <summary>
        /// Runs the stored install script; true when it counted rows.
        /// </summary>
        public virtual bool Initial_SQLTableInstallData()
        {
            return DbHelperSQL.ExecuteSql(InstallDataScript) > 0;
        }
    }
}

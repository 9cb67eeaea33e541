using System.Configuration;
using System.Data.SqlClient;
using DBUtility;
using RalmevelTools;

namespace WELRENIX
{
    internal partial class HHIIOrTop_12_0
    {
        /// <summary>
        /// Passed as install data, it stands for "use the default install data".
        /// </summary>
        protected static readonly Initial_SQLTableInstallData stcUseDefaultInstallData = new Initial_SQLTableInstallData();

        /// <summary>
        /// The default install data, from the settings.
        /// </summary>
        protected static Initial_SQLTableInstallData stcLoadDefaultInstallData()
        {
            return ObjectExtend.GetCustomerData();
        }

        /// <summary>
        /// Runs the script, with the install data's channel code as @fWhbm, outside a transaction;
        /// true when it counted rows.
        /// </summary>
        protected bool treatingCommandsWithoutTransaction(string sql, Initial_SQLTableInstallData InstallData)
        {
            return DbHelperSQL.ExecuteSql(sql, new SqlParameter("@fWhbm", InstallData.ChannelCode)) > 0;
        }

        /// <summary>
        /// 12.0's user limit: no test account.
        /// </summary>
        public virtual bool Initial_Belrator_UserLimitNew()
        {
            return Initial_Belrator_UserLimitNew(Initial_BelratorUserLimitNew.debug_12_0);
        }

        /// <summary>
        /// Sets the user limit: the versions after 12.0 add the test account (App.config:
        /// TestAccount) to the platform's user table.
        /// </summary>
        public bool Initial_Belrator_UserLimitNew(Initial_BelratorUserLimitNew UserLimit)
        {
            if (UserLimit == Initial_BelratorUserLimitNew.debug_12_0)
            {
                return false;
            }
            string sql = CommentManger.ConnSqlAndDbName("insert into tab_app_user (user_name) values (@UserName);", "phone");
            return DbHelperSQL.ExecuteSql(sql, new SqlParameter("@UserName", ConfigurationManager.AppSettings["TestAccount"])) > 0;
        }
    }
}

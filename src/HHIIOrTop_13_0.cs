using System.Data.SqlClient;

namespace WELRENIX
{
    class HHIIOrTop_13_0:HHIIOrTop_12_9
    {
        public HHIIOrTop_13_0()
        {
        }
        /// <summary>
        /// 获得数据之前需要新建表，最近的版本 (2014-01-09)
        /// </summary>
        public override bool Initial_SQLTableInstallData()
        {
            // No extra SQL; passing stcUseDefaultInstallData asks for the default install data.
            return Initial_SQLTableInstallData("", stcUseDefaultInstallData);
        }
        /// <summary>
        /// 新加了一个SQLStr 2013-2-19执行SQL语句
        /// </summary>
        /// <param name="SqlStr">需要执行的SQL语句</param>
        /// <param name="InstallData">权限设置.档位,窗体.按钮</param>
        /// <returns>成功失败</returns>
        public bool Initial_SQLTableInstallData(string SqlStr, Initial_SQLTableInstallData InstallData)
        {
            // stcUseDefaultInstallData stands for "use defaults", so it is replaced before building
            // any SQL.
            if (InstallData == stcUseDefaultInstallData)
            {
                InstallData = stcLoadDefaultInstallData();
            }
            //  渠道代码,档位  
            string sqlString = record99Level.addRecord99_fWhbm_Level__InFininstallStr(InstallData);
            // The installation script goes before the permission records, so the records run after
            // it and can override it.
            sqlString = WHC.Order.Command.XmlHelper.theInstallSQLString + sqlString;//这样写是考虑阴影复盖
            // Caller SQL runs first, ahead of the installation script and the records.
            sqlString = SqlStr + sqlString;
            return treatingCommandsWithoutTransaction(sqlString, InstallData);
        }
        /// <summary>
        /// 速成页面(12.0不加测试账号 ,渠道限制,之后的版本加,之前的版本不加测试账号)
        /// </summary>
        public override bool Initial_Belrator_UserLimitNew()
        {
            // Uses the 13.0 user-limit setting instead of the inherited one.
            return Initial_Belrator_UserLimitNew(Initial_BelratorUserLimitNew.debug_13_0);
        }
    }
}

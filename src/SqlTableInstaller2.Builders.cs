/*
 * Builds one creation statement per table, procedure and view of the SqlTableInstaller2 install.
 * Every builder is a one-line call to Script, which receives the caller's name through
 * CallerMemberName. The returned text therefore depends on the builder's name alone, and renaming
 * a builder renames the object it creates. Script strips the Initial_SQL prefix and then chooses
 * procedure, view or table from what remains.
 */
using System.Runtime.CompilerServices;

namespace WELRENIX
{
    internal partial class SqlTableInstaller2
    {
        /// <summary>
        /// The length the text added by one install is measured against.
        /// </summary>
        private const int sqlScriptLengthLimit = 8000;

        /// <summary>
        /// The statement of one builder, a table, procedure or view as its name says, ended by
        /// "go" so that the script runs as separate batches.
        /// </summary>
        private static string Script([CallerMemberName] string builder = "")
        {
            // Substring cuts 11 characters, the length of "Initial_SQL", without checking what
            // they are, so only callers whose names carry that prefix give a sensible name; a name
            // shorter than 11 characters throws ArgumentOutOfRangeException.
            string name = builder.Substring("Initial_SQL".Length);
            // The test runs Proc first, then View, and anything else becomes a table. A procedure
            // or view keeps its whole remaining name, while a table drops a leading Table.
            // Initial_SQLProcAutoID gives "create procedure ProcAutoID as set nocount on",
            // Initial_SQLView_TModule gives "create view View_TModule as select 1 as ID",
            // Initial_SQLTableTUser gives "create table TUser (ID int)", and
            // Initial_SQLSecondInstallData, with none of the prefixes, gives "create table
            // SecondInstallData (ID int)".
            string statement = name.StartsWith("Proc") ? "create procedure " + name + " as set nocount on"
                : name.StartsWith("View") ? "create view " + name + " as select 1 as ID"
                : "create table " + (name.StartsWith("Table") ? name.Substring("Table".Length) : name) + " (ID int)";
            // The \r\n on both sides keeps go on a line of its own, so joined builder outputs
            // never run one create into the next; Initial_SQLTableTUser returns "create table
            // TUser (ID int)\r\ngo\r\n".
            return statement + "\r\ngo\r\n";
        }

        /// <summary>
        /// No Proc, View or Table follows Initial_SQL here, so the whole remainder becomes the
        /// table name: SecondInstallData.
        /// </summary>
        private string Initial_SQLSecondInstallData(Initial_SQLTableInstallData InstallData) => Script();
        /// <summary>
        /// Table is stripped, which creates table AutoID; the procedure builder below keeps its
        /// prefix as ProcAutoID, so the two objects get different names.
        /// </summary>
        private string Initial_SQLTableAutoID(Initial_SQLTableInstallData InstallData) => Script();
        /// <summary>
        /// Creates procedure ProcAutoID, whose body is set nocount on with nothing after it.
        /// </summary>
        private string Initial_SQLProcAutoID(Initial_SQLTableInstallData InstallData) => Script();
        /// <summary>
        /// The procedure name keeps Proc: this builder creates ProcBizParLib, with a body of set
        /// nocount on only.
        /// </summary>
        private string Initial_SQLProcBizParLib(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLProcDataDict(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLProcFieldInfo(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLProcFindFieldInfo(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLProcFunInfo(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLProcFunInfoTmp(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLProcInstall(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLProcModule(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLProcOther(Initial_SQLTableInstallData InstallData) => Script();
        /// <summary>
        /// Creates procedure ProcParInfoTmp; the table builder further down is spelled
        /// TParaInfoTmp, so the two stems differ.
        /// </summary>
        private string Initial_SQLProcParInfo(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLProcParInfoTmp(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLProcParaConfig(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLProcProvinceSev(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLProcSelFuns(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLProcSelParam(Initial_SQLTableInstallData InstallData) => Script();
        /// <summary>
        /// Creates procedure ProcServer; tables TServer and TServerDef come from the table builders
        /// below.
        /// </summary>
        private string Initial_SQLProcServer(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLProcUseModule(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLProcUsersSev(Initial_SQLTableInstallData InstallData) => Script();
        /// <summary>
        /// Underscores pass through untouched, so the procedure is named Proc_Bas_Exchange.
        /// </summary>
        private string Initial_SQLProc_Bas_Exchange(Initial_SQLTableInstallData InstallData) => Script();
        /// <summary>
        /// Yields table TAppInfoDef; View_TAppInfoDef further down yields a view whose name keeps
        /// View, so the two do not clash.
        /// </summary>
        private string Initial_SQLTableTAppInfoDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTAppParaInfoDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTBasParaInfoDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTBizLog(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTDataSwitchSet(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTDatBaseInfoDef(Initial_SQLTableInstallData InstallData) => Script();
        /// <summary>
        /// Yields table TDataDBAutoID, distinct from table AutoID, since only the leading Table is
        /// cut.
        /// </summary>
        private string Initial_SQLTableTDataDBAutoID(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTDataDictChgLog(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTDataDictDef(Initial_SQLTableInstallData InstallData) => Script();
        /// <summary>
        /// The suffix stays in the name: table TDataDictDef_BAK1, separate from table TDataDictDef.
        /// </summary>
        private string Initial_SQLTableTDataDictDef_BAK1(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTDataStreamSet(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTFieldInfo(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTFieldInfoDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTFieldName(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTFieldNameDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTFieldValue(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTFieldValueDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTFunInfo(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTFunInfoDef(Initial_SQLTableInstallData InstallData) => Script();
        /// <summary>
        /// Table TFunInfoTmp; ProcFunInfoTmp above is the procedure with the same stem.
        /// </summary>
        private string Initial_SQLTableTFunInfoTmp(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTInChangeLog(Initial_SQLTableInstallData InstallData) => Script();
        /// <summary>
        /// Table TInHInfoSql, which is also the stem of view View_TInHInfoSql.
        /// </summary>
        private string Initial_SQLTableTInHInfoSql(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTInHInfoSqlDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTInHSetChgLog(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTInInfoSql(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTInInfoSqlDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTInSetChgLog(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTInterface(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTInterfaceDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTMenuInfo(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTMenuInfoDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTMenuInfoTmp(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTModule(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTModuleDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTModuleInfo(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTModuleInfoDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTOutProvinceDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTPackageDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTParaInfo(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTParaInfoDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTParaInfoTmp(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTParaValue(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTParaValueDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTProvinceSev(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTProvinceSevDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTSelParam(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTServer(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTServerDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTSqlFieldInfoDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTSqlInfoDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTSqlParaInfoDef(Initial_SQLTableInstallData InstallData) => Script();
        /// <summary>
        /// Only the first Table is removed, so the name keeps its own T: table TTG_PARA_DICT_DEF.
        /// </summary>
        private string Initial_SQLTableTTG_PARA_DICT_DEF(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTTG_STEP_DICT_DEF(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTTG_STEP_INFO_DEF(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTUseModuleDef(Initial_SQLTableInstallData InstallData) => Script();
        /// <summary>
        /// Creates table TUser with the single ID int column that every table from Script gets.
        /// </summary>
        private string Initial_SQLTableTUser(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLTableTUserDef(Initial_SQLTableInstallData InstallData) => Script();
        /// <summary>
        /// A view, View_Bas_IF_MainSvr_Now, defined as select 1 as ID like every view from Script.
        /// </summary>
        private string Initial_SQLView_Bas_IF_MainSvr_Now(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLView_Bas_IF_Svr(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLView_Bas_Para_Svr_Now2(Initial_SQLTableInstallData InstallData) => Script();
        /// <summary>
        /// View_Bas_Para_Svr_Now2ID and View_Bas_Para_Svr_Now2 above differ only by the ID ending,
        /// so the two statements name different views.
        /// </summary>
        private string Initial_SQLView_Bas_Para_Svr_Now2ID(Initial_SQLTableInstallData InstallData) => Script();
        /// <summary>
        /// View View_Bas_Swi; View_Bas_Swt_Svr on the next line is a separate view.
        /// </summary>
        private string Initial_SQLView_Bas_Swi(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLView_Bas_Swt_Svr(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLView_Exchange_Pre(Initial_SQLTableInstallData InstallData) => Script();
        /// <summary>
        /// The lower-case f after View_ stays as written, giving view View_f_Bas_Para_Svr_Now.
        /// </summary>
        private string Initial_SQLView_f_Bas_Para_Svr_Now(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLView_T_Bas_IFWithPara(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLView_T_Bas_Para_Svr(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLView_TAppInfoDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLView_TBasParaInfoDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLView_TDatBaseInfoDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLView_TDataDictDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLView_TDataStreamSet(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLView_TInHInfoSql(Initial_SQLTableInstallData InstallData) => Script();
        /// <summary>
        /// View View_TInHInfoSqlDef, next to table TInHInfoSqlDef from the table builder.
        /// </summary>
        private string Initial_SQLView_TInHInfoSqlDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLView_TInInfoSql(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLView_TInInfoSqlDef(Initial_SQLTableInstallData InstallData) => Script();
        /// <summary>
        /// View View_TModule; the table builder TModule gives table TModule, so the names stay
        /// apart.
        /// </summary>
        private string Initial_SQLView_TModule(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLView_TPackageDef(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLView_TTG_PARA_DICT_DEF(Initial_SQLTableInstallData InstallData) => Script();
        private string Initial_SQLView_TTG_STEP_DICT_DEF(Initial_SQLTableInstallData InstallData) => Script();
        /// <summary>
        /// The last builder gives view View_TTG_STEP_INFO_DEF, beside table TTG_STEP_INFO_DEF from
        /// the table builder.
        /// </summary>
        private string Initial_SQLView_TTG_STEP_INFO_DEF(Initial_SQLTableInstallData InstallData) => Script();
    }
}

/*
 * Builds an install script by filling a marker-delimited template with generated text. The
 * template is read from the shared InstallDataScript field and split on "#0#" markers. Each
 * odd-numbered piece from 3 to 207 is overwritten with the output of one of 103 generator methods
 * of this partial class, all given the same InstallData object. The pieces and the caller's SqlStr
 * are then joined and appended back onto InstallDataScript. The method reports whether the
 * appended text exceeds sqlScriptLengthLimit, which lets the caller decide what to do with an
 * oversized result.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using DBUtility;

namespace WELRENIX
{
    internal partial class SqlTableInstaller2 : PhoneTableInstaller
    {
        #region 创建表
        /// <summary>
        /// Fills the odd-numbered slots of the stored install script with generated SQL, adds
        /// SqlStr, appends the result to InstallDataScript and returns whether that added text is
        /// longer than sqlScriptLengthLimit.
        /// </summary>
        public bool Initial_SQLTableInstallData(
            string SqlStr
            , Initial_SQLTableInstallData InstallData)
        {
            // A null argument is swapped for a freshly constructed Initial_SQLTableInstallData, so
            // every generator below receives a non-null object. Only the local parameter is
            // reassigned; the caller's variable stays null.
            if (InstallData == null)
            {
                // Any defaults the generators see in this case come from the parameterless
                // constructor.
                InstallData = new Initial_SQLTableInstallData();
            }
            // Split breaks on each whole "#0#" marker, so neighbouring markers produce empty pieces.
            string[] Replaces = InstallDataScript.Split(new[] { "#0#" }, StringSplitOptions.None);

            // The script must contain at least 207 markers so that index 207 exists. With fewer
            // markers, one of these assignments throws IndexOutOfRangeException and
            // InstallDataScript is left unchanged. Pieces 0, 1 and every even index keep the
            // template's own text between markers. Index 1 is never overwritten, so the text
            // between the first and second markers survives as written.
            Replaces[3] = Initial_SQLSecondInstallData(InstallData);
            // The generators run strictly in this order, each on the same InstallData instance.
            // Any change one makes to that object is visible to those after it. A piece's place in
            // the output depends only on its index, not on when its generator ran.
            Replaces[5] = Initial_SQLTableAutoID(InstallData);
            Replaces[7] = Initial_SQLProcAutoID(InstallData);
            Replaces[9] = Initial_SQLProcBizParLib(InstallData);
            Replaces[11] = Initial_SQLProcDataDict(InstallData);
            Replaces[13] = Initial_SQLProcFieldInfo(InstallData);
            Replaces[15] = Initial_SQLProcFindFieldInfo(InstallData);
            Replaces[17] = Initial_SQLProcFunInfo(InstallData);
            Replaces[19] = Initial_SQLProcFunInfoTmp(InstallData);
            Replaces[21] = Initial_SQLProcInstall(InstallData);
            Replaces[23] = Initial_SQLProcModule(InstallData);
            Replaces[25] = Initial_SQLProcOther(InstallData);
            Replaces[27] = Initial_SQLProcParInfo(InstallData);
            Replaces[29] = Initial_SQLProcParInfoTmp(InstallData);
            Replaces[31] = Initial_SQLProcParaConfig(InstallData);
            Replaces[33] = Initial_SQLProcProvinceSev(InstallData);
            Replaces[35] = Initial_SQLProcSelFuns(InstallData);
            Replaces[37] = Initial_SQLProcSelParam(InstallData);
            Replaces[39] = Initial_SQLProcServer(InstallData);
            Replaces[41] = Initial_SQLProcUseModule(InstallData);
            Replaces[43] = Initial_SQLProcUsersSev(InstallData);
            Replaces[45] = Initial_SQLProc_Bas_Exchange(InstallData);
            // The slots are interleaved with template text, so inserting or removing a marker in
            // the template shifts every later piece. For example, an extra marker before slot 47
            // would make the generator results from 47 onward overwrite what used to be template
            // text.
            Replaces[47] = Initial_SQLTableTAppInfoDef(InstallData);
            Replaces[49] = Initial_SQLTableTAppParaInfoDef(InstallData);
            Replaces[51] = Initial_SQLTableTBasParaInfoDef(InstallData);
            Replaces[53] = Initial_SQLTableTBizLog(InstallData);
            Replaces[55] = Initial_SQLTableTDataSwitchSet(InstallData);
            Replaces[57] = Initial_SQLTableTDatBaseInfoDef(InstallData);
            Replaces[59] = Initial_SQLTableTDataDBAutoID(InstallData);
            Replaces[61] = Initial_SQLTableTDataDictChgLog(InstallData);
            Replaces[63] = Initial_SQLTableTDataDictDef(InstallData);
            Replaces[65] = Initial_SQLTableTDataDictDef_BAK1(InstallData);
            Replaces[67] = Initial_SQLTableTDataStreamSet(InstallData);
            Replaces[69] = Initial_SQLTableTFieldInfo(InstallData);
            Replaces[71] = Initial_SQLTableTFieldInfoDef(InstallData);
            Replaces[73] = Initial_SQLTableTFieldName(InstallData);
            Replaces[75] = Initial_SQLTableTFieldNameDef(InstallData);
            Replaces[77] = Initial_SQLTableTFieldValue(InstallData);
            Replaces[79] = Initial_SQLTableTFieldValueDef(InstallData);
            Replaces[81] = Initial_SQLTableTFunInfo(InstallData);
            Replaces[83] = Initial_SQLTableTFunInfoDef(InstallData);
            Replaces[85] = Initial_SQLTableTFunInfoTmp(InstallData);
            Replaces[87] = Initial_SQLTableTInChangeLog(InstallData);
            Replaces[89] = Initial_SQLTableTInHInfoSql(InstallData);
            Replaces[91] = Initial_SQLTableTInHInfoSqlDef(InstallData);
            Replaces[93] = Initial_SQLTableTInHSetChgLog(InstallData);
            Replaces[95] = Initial_SQLTableTInInfoSql(InstallData);
            Replaces[97] = Initial_SQLTableTInInfoSqlDef(InstallData);
            Replaces[99] = Initial_SQLTableTInSetChgLog(InstallData);
            Replaces[101] = Initial_SQLTableTInterface(InstallData);
            Replaces[103] = Initial_SQLTableTInterfaceDef(InstallData);
            Replaces[105] = Initial_SQLTableTMenuInfo(InstallData);
            Replaces[107] = Initial_SQLTableTMenuInfoDef(InstallData);
            Replaces[109] = Initial_SQLTableTMenuInfoTmp(InstallData);
            Replaces[111] = Initial_SQLTableTModule(InstallData);
            Replaces[113] = Initial_SQLTableTModuleDef(InstallData);
            Replaces[115] = Initial_SQLTableTModuleInfo(InstallData);
            Replaces[117] = Initial_SQLTableTModuleInfoDef(InstallData);
            Replaces[119] = Initial_SQLTableTOutProvinceDef(InstallData);
            Replaces[121] = Initial_SQLTableTPackageDef(InstallData);
            Replaces[123] = Initial_SQLTableTParaInfo(InstallData);
            Replaces[125] = Initial_SQLTableTParaInfoDef(InstallData);
            Replaces[127] = Initial_SQLTableTParaInfoTmp(InstallData);
            Replaces[129] = Initial_SQLTableTParaValue(InstallData);
            Replaces[131] = Initial_SQLTableTParaValueDef(InstallData);
            Replaces[133] = Initial_SQLTableTProvinceSev(InstallData);
            Replaces[135] = Initial_SQLTableTProvinceSevDef(InstallData);
            Replaces[137] = Initial_SQLTableTSelParam(InstallData);
            Replaces[139] = Initial_SQLTableTServer(InstallData);
            Replaces[141] = Initial_SQLTableTServerDef(InstallData);
            Replaces[143] = Initial_SQLTableTSqlFieldInfoDef(InstallData);
            Replaces[145] = Initial_SQLTableTSqlInfoDef(InstallData);
            Replaces[147] = Initial_SQLTableTSqlParaInfoDef(InstallData);
            Replaces[149] = Initial_SQLTableTTG_PARA_DICT_DEF(InstallData);
            Replaces[151] = Initial_SQLTableTTG_STEP_DICT_DEF(InstallData);
            Replaces[153] = Initial_SQLTableTTG_STEP_INFO_DEF(InstallData);
            Replaces[155] = Initial_SQLTableTUseModuleDef(InstallData);
            Replaces[157] = Initial_SQLTableTUser(InstallData);
            Replaces[159] = Initial_SQLTableTUserDef(InstallData);
            // Assignments from here to index 207 fill the last slots. Any pieces after index 207
            // in a template with more markers stay as template text.
            Replaces[161] = Initial_SQLView_Bas_IF_MainSvr_Now(InstallData);
            Replaces[163] = Initial_SQLView_Bas_IF_Svr(InstallData);
            Replaces[165] = Initial_SQLView_Bas_Para_Svr_Now2(InstallData);
            Replaces[167] = Initial_SQLView_Bas_Para_Svr_Now2ID(InstallData);
            Replaces[169] = Initial_SQLView_Bas_Swi(InstallData);
            Replaces[171] = Initial_SQLView_Bas_Swt_Svr(InstallData);
            Replaces[173] = Initial_SQLView_Exchange_Pre(InstallData);
            Replaces[175] = Initial_SQLView_f_Bas_Para_Svr_Now(InstallData);
            Replaces[177] = Initial_SQLView_T_Bas_IFWithPara(InstallData);
            Replaces[179] = Initial_SQLView_T_Bas_Para_Svr(InstallData);
            Replaces[181] = Initial_SQLView_TAppInfoDef(InstallData);
            Replaces[183] = Initial_SQLView_TBasParaInfoDef(InstallData);
            Replaces[185] = Initial_SQLView_TDatBaseInfoDef(InstallData);
            Replaces[187] = Initial_SQLView_TDataDictDef(InstallData);
            Replaces[189] = Initial_SQLView_TDataStreamSet(InstallData);
            Replaces[191] = Initial_SQLView_TInHInfoSql(InstallData);
            Replaces[193] = Initial_SQLView_TInHInfoSqlDef(InstallData);
            Replaces[195] = Initial_SQLView_TInInfoSql(InstallData);
            Replaces[197] = Initial_SQLView_TInInfoSqlDef(InstallData);
            Replaces[199] = Initial_SQLView_TModule(InstallData);
            Replaces[201] = Initial_SQLView_TPackageDef(InstallData);
            Replaces[203] = Initial_SQLView_TTG_PARA_DICT_DEF(InstallData);
            Replaces[205] = Initial_SQLView_TTG_STEP_DICT_DEF(InstallData);
            Replaces[207] = Initial_SQLView_TTG_STEP_INFO_DEF(InstallData);

            // The pieces are joined with no separator, so the markers themselves do not appear in
            // the result.
            StringBuilder sb = new StringBuilder();
            // The pieces are appended in index order, so the result alternates template text and
            // generated text exactly as the markers laid them out.
            foreach (string s in Replaces)
            {
                sb.Append(s);
            }
            // Generated text is inserted as-is. If it contains "#0#", that marker would be found
            // by the next Split of InstallDataScript.
            string strvalue = sb.ToString();
            // SqlStr goes after all template and generated text. A null SqlStr adds nothing, since
            // C# string concatenation treats null as empty.
            strvalue = strvalue + SqlStr;

            // The shared field now holds the original marked template followed by the filled copy.
            // A later call therefore splits the template's markers again, and the earlier filled
            // copy lands in the pieces after the last marker.
            InstallDataScript = InstallDataScript + strvalue;
            // Only the text added in this call is measured, not the whole InstallDataScript.
            return strvalue.Length > sqlScriptLengthLimit;
        }
        #endregion
    }
}

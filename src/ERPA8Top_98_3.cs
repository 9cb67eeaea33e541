/*
 * Builds an install statement from a fixed column-name list and a caller-supplied SQL string, runs
 * it through SQLHelper, and reports whether the built text is long.
 */
using System;
using System.Data.OleDb;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Net.Sockets;

namespace WELRENIX
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        public bool Initial_SQLTableInstallData(string SqlStr, Initial_SQLTableInstallData InstallData)
        {
            // A null InstallData is replaced with a new local instance so CurrentDBID can be read
            // below; the caller's reference stays null.
            if (InstallData == null)
            {
                InstallData = new Initial_SQLTableInstallData();
            }
            // Split cuts only at commas, so bracketed names such as [From] and [BackUp] keep their
            // brackets.
            string[] values = "DBID,YWY,MsgID,ServiceID,MessageID,ClientSeq,ServerSeq,ReadFlag,ConvertLocalRead,FromLocalCreateTime,FunctionType,MessageClass,MessageParaJson,MessageText,[From],NeedSend,SendTime,SendSucceedTime,SendCount,SendMachine,Deleted,LocalStatus,ToUser,ChatName,CheckFlag,CheckCount,[BackUp],LocalTag,ProductCode,SerialNo,From2,Client,PackFilePath,ReadFileTime,CallYear,CallMonth,CallDay,sLocalStatus,sLocalStatusName,sFunctionType,sFunctionTypeName,sMessageClass,sMessageClassName,iLocalStatus,iLocalStatusName,iFunctionType,iFunctionTypeName,iMessageClass,iMessageClassName,VUId,PackFileName,XMLFileName,VUIdName,VUName,sProductCode,sProductName,tableName,hisOrNot,VUName5,FromVUId5,FromVUIdName5,FromVUName1,FromVUId1,FromVUIdName1,ToVUName2,ToVUId2,ToVUIdName2,ToVUName1,ToVUId1,ToVUIdName1,PackFilePathHistory,originalDBID,IDCard,telephone,idCardName,marriageStatus,tableNameType,URL,sendBillId,sendDetailsId,VUId3,RealName,RealNameEn,SendKindID,SendKindName,AssistServiceType,AssistServiceTypeName,MsgType,ClientMsgid,FromRtxName,CreateName,VUName2,GLGroup,LabelTag,TCCardNo".Split(',');
            // The first entry, "DBID", is overwritten with the current DBID value, so that slot no
            // longer holds a column name.
            values[0] = InstallData.CurrentDBID;
            string sql = StringHelper.joinStringArray(values);
            sql = StringHelper.replace(sql, SqlStr);
            SQLHelper.ExecuteSql(StringHelper.replace(InstallDataScript, sql));
            // The result measures sql after the SqlStr replacement, not the executed script, and
            // is true only above 15000 characters.
            return sql.Length > 15000;
        }
    }
}

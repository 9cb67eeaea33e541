using WELRENIX;
using Xunit;

namespace Backend.Tests
{
    [Collection("stand-in")]
    public class ErpInstallTests
    {
        /// <summary>
        /// Message and MessageHistory share this list of untyped columns, which SQLite accepts.
        /// Bracketed names such as [From] and [BackUp] are quoted identifiers in SQLite as well.
        /// </summary>
        private const string MessageColumns = "DBID,YWY,MsgID,ServiceID,MessageID,ClientSeq,ServerSeq,ReadFlag,ConvertLocalRead,FromLocalCreateTime,FunctionType,MessageClass,MessageParaJson,MessageText,[From],NeedSend,SendTime,SendSucceedTime,SendCount,SendMachine,Deleted,LocalStatus,ToUser,ChatName,CheckFlag,CheckCount,[BackUp],LocalTag,ProductCode,SerialNo,From2,Client,PackFilePath,ReadFileTime,CallYear,CallMonth,CallDay,sLocalStatus,sLocalStatusName,sFunctionType,sFunctionTypeName,sMessageClass,sMessageClassName,iLocalStatus,iLocalStatusName,iFunctionType,iFunctionTypeName,iMessageClass,iMessageClassName,VUId,PackFileName,XMLFileName,VUIdName,VUName,sProductCode,sProductName,tableName,hisOrNot,VUName5,FromVUId5,FromVUIdName5,FromVUName1,FromVUId1,FromVUIdName1,ToVUName2,ToVUId2,ToVUIdName2,ToVUName1,ToVUId1,ToVUIdName1,PackFilePathHistory,originalDBID,IDCard,telephone,idCardName,marriageStatus,tableNameType,URL,sendBillId,sendDetailsId,VUId3,RealName,RealNameEn,SendKindID,SendKindName,AssistServiceType,AssistServiceTypeName,MsgType,ClientMsgid,FromRtxName,CreateName,VUName2,GLGroup,LabelTag,TCCardNo";

        public ErpInstallTests(StandIn standIn)
        {
            standIn.Reset();
        }

        [Fact]
        public void A8InstallCopiesEveryMessageWithTheCurrentDBID()
        {
            StandIn.Exec("create table Message (" + MessageColumns + ");\ncreate table MessageHistory (" + MessageColumns + ");");
            StandIn.Exec("insert into Message (DBID, YWY, [From]) values (1, 'a', 'x'), (2, 'b', 'y');");
            // The installer reports false here, yet it is expected to have copied both rows.
            // Traced: the seeded rows (1, 'a', 'x') and (2, 'b', 'y') must come back as
            // "7:a:x,7:b:y", with DBID replaced by 7 and the other columns kept.
            Assert.False(new ERPA8Top_98_3().Initial_SQLTableInstallData("", null));
            Assert.Equal("7:a:x,7:b:y", StandIn.Rows("select DBID || ':' || YWY || ':' || [From] from MessageHistory order by YWY"));
        }

        [Fact]
        public void V3InstallCreatesTheV2TableByDefault()
        {
            Assert.True(new ERPV3IITop_98_3().Initial_SQLTableInstallData("", null));
            Assert.Equal("ID,Name", StandIn.Rows("select name from pragma_table_info('FinalV2Table')"));
        }

        [Fact]
        public void V3InstallRunsTheGivenScriptsInSlotOrder()
        {
            // The insert into Role can only succeed if SQLTableInstallDataScript, which creates
            // Role, runs before DBP_SYS_RoleScript_CN. The "admin" row therefore proves that
            // order, whatever order the initializer lists them in.
            Initial_SQLTableInstallData data = new Initial_SQLTableInstallData
            {
                DBP_SYS_RoleScript_CN = "insert into Role (Name) values ('admin');",
                SQLTableInstallDataScript = "create table Role (Name nvarchar(50));"
            };
            Assert.True(new ERPV3IITop_98_3().Initial_SQLTableInstallData("", data));
            Assert.Equal("admin", StandIn.Rows("select Name from Role"));
        }
    }
}

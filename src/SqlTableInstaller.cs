/*
 * Seeds the DimBulkItem table with 73 fixed rows as one step of a SQL table install. Each literal
 * INSERT statement is passed through a helper on an Initial_SQLTableInstallData instance, and the
 * string each call returns is stored in order in a string array. The array is flattened with
 * CommHelp.arrayToString, merged with the InstallDataScript value through SQLCmd.MergeScript and
 * run with SQLCmd.ExecuteNonQuery. The method then reports success by the length of the flattened
 * text alone, so the database call runs before the result is decided.
 */
using System;
using Newtonsoft.Json;
using DBUtility;
using System.Data.OleDb;
using ClassLibraryMD;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.Sql;

namespace WELRENIX
{
    partial class SqlTableInstaller: SqlTableInstallDataInstaller
    {
        /// <summary>
        /// Overrides the base installer entry point and takes no input: every row it writes is
        /// hard-coded below. The boolean it returns comes from the length check at the end, not
        /// from the outcome of ExecuteNonQuery. Any exception raised by the helper, the join, the
        /// merge or the execution leaves the method without a return value for the caller to
        /// inspect.
        /// </summary>
        public override Boolean Initial_SQLTableInstallData()
        {
            // One helper instance is created for each call of this method and reused for all 73
            // statements. This method reads nothing from it except the string each call returns.
            Initial_SQLTableInstallData objInstallData = new Initial_SQLTableInstallData();
            
            // The array holds 78 slots, but only slots 5 through 77 are assigned, so slots 0 to 4
            // stay null and reach arrayToString that way. The highest index used, 77, is Length −
            // 1, so adding a row past it without enlarging the array throws
            // IndexOutOfRangeException at run time, not at compile time.
            string[] dt = new string[78];
            // Every row follows one pattern: BulkItemCode and DimUserCode carry the same
            // seven-digit code, and BulkCode is '11'. Values are embedded as quoted SQL string
            // literals inside the statement text, so a new code must contain no single quote for
            // the statement to stay valid. The slot index fixes each statement's position in the
            // array handed to arrayToString.
            dt[5] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100002','1100002','11') ");
            // Codes rise but skip values, with 1100002 followed by 1100006, so the slot number
            // cannot be computed from the code: dt[6] holds 1100006 while dt[24] holds 1100031.
            // Inserting a new code in the middle shifts every later slot index by one.
            dt[6] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100006','1100006','11') ");
            dt[7] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100008','1100008','11') ");
            dt[8] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100010','1100010','11') ");
            dt[9] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100013','1100013','11') ");
            dt[10] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100014','1100014','11') ");
            dt[11] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100016','1100016','11') ");
            dt[12] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100017','1100017','11') ");
            dt[13] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100019','1100019','11') ");
            dt[14] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100020','1100020','11') ");
            dt[15] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100021','1100021','11') ");
            dt[16] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100022','1100022','11') ");
            dt[17] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100023','1100023','11') ");
            dt[18] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100024','1100024','11') ");
            dt[19] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100025','1100025','11') ");
            dt[20] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100026','1100026','11') ");
            dt[21] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100027','1100027','11') ");
            dt[22] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100028','1100028','11') ");
            dt[23] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100029','1100029','11') ");
            dt[24] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100031','1100031','11') ");
            dt[25] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100032','1100032','11') ");
            dt[26] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100033','1100033','11') ");
            dt[27] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100034','1100034','11') ");
            dt[28] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100035','1100035','11') ");
            dt[29] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100036','1100036','11') ");
            dt[30] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100037','1100037','11') ");
            dt[31] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100038','1100038','11') ");
            // The codes jump here from 1100038 to 1100040 and then to 1100042, so 1100039 and
            // 1100041 are not inserted by this method.
            dt[32] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100040','1100040','11') ");
            dt[33] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100042','1100042','11') ");
            dt[34] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100043','1100043','11') ");
            dt[35] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100044','1100044','11') ");
            dt[36] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100045','1100045','11') ");
            dt[37] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100046','1100046','11') ");
            dt[38] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100047','1100047','11') ");
            dt[39] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100048','1100048','11') ");
            dt[40] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100049','1100049','11') ");
            dt[41] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100050','1100050','11') ");
            dt[42] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100051','1100051','11') ");
            dt[43] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100052','1100052','11') ");
            dt[44] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100053','1100053','11') ");
            // The previous slot holds 1100053, so 1100054 is skipped.
            dt[45] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100055','1100055','11') ");
            dt[46] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100056','1100056','11') ");
            dt[47] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100057','1100057','11') ");
            dt[48] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100058','1100058','11') ");
            dt[49] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100060','1100060','11') ");
            dt[50] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100061','1100061','11') ");
            dt[51] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100062','1100062','11') ");
            dt[52] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100063','1100063','11') ");
            dt[53] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100064','1100064','11') ");
            // This is the widest gap in the list. The previous slot holds 1100064 and this one
            // holds 1100071, so 1100065 through 1100070 are not inserted.
            dt[54] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100071','1100071','11') ");
            dt[55] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100072','1100072','11') ");
            dt[56] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100073','1100073','11') ");
            dt[57] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100074','1100074','11') ");
            dt[58] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100075','1100075','11') ");
            // 1100076 and 1100077 are skipped between the previous slot's 1100075 and this one.
            dt[59] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100078','1100078','11') ");
            dt[60] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100080','1100080','11') ");
            dt[61] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100081','1100081','11') ");
            dt[62] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100082','1100082','11') ");
            dt[63] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100083','1100083','11') ");
            dt[64] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100084','1100084','11') ");
            dt[65] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100085','1100085','11') ");
            dt[66] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100086','1100086','11') ");
            dt[67] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100087','1100087','11') ");
            dt[68] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100088','1100088','11') ");
            // The previous slot holds 1100088, so 1100089 and 1100090 are skipped; the next slot
            // skips 1100092 and 1100093 as well.
            dt[69] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100091','1100091','11') ");
            dt[70] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100094','1100094','11') ");
            dt[71] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100095','1100095','11') ");
            dt[72] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100096','1100096','11') ");
            dt[73] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100098','1100098','11') ");
            dt[74] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100099','1100099','11') ");
            // Codes from here use three-digit suffixes, 1100100 to 1100102, but keep the same
            // seven-character length as every earlier code.
            dt[75] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100100','1100100','11') ");
            dt[76] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100101','1100101','11') ");
            // This is the last statement, in slot 77, the final index of the 78-element array.
            // Counting slots 5 to 77 gives 77 − 5 + 1 = 73 rows. Each SQL text passed in is 92
            // characters long, 73 × 92 = 6,716 in total, although what reaches the joined script
            // is whatever the helper returns for each one.
            dt[77] = objInstallData.Initial_SQLTableInstallData_ProgramDataforexcuteReaderSql(
            "insert into	DimBulkItem(BulkItemCode,DimUserCode,BulkCode) values('1100102','1100102','11') ");

            // This single string is used twice: below, it is merged with InstallDataScript by
            // SQLCmd.MergeScript and executed through ExecuteNonQuery, and on the return line its
            // length decides the result. The value returned therefore depends only on the rows
            // built above and not on InstallDataScript.
            string strInstallDataScript = CommHelp.arrayToString(dt);

            //执行数据插入脚本
            SQLCmd.ExecuteNonQuery(SQLCmd.MergeScript(InstallDataScript, strInstallDataScript));

            // The method returns true when the joined text is at least 3000 characters long and
            // false otherwise, including when it is empty. The check runs after ExecuteNonQuery,
            // so a false result does not mean nothing was executed. Because the threshold is
            // fixed, removing enough rows turns the result false even when every insert ran. For
            // example, if each slot held its 92-character statement unchanged, 33 rows (33 × 92 =
            // 3,036) would be the fewest to pass and 32 rows (2,944) would fail, ignoring any
            // separators the join adds.
            return strInstallDataScript.Length >= 3000;
        }
    }
}

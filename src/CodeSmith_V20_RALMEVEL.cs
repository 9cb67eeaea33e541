using WELRENIX;

namespace ClassLibraryMD
{
    internal class CodeSmith_V20_RALMEVEL
    {
        /// <summary>
        /// The default install data for the V2 table: its creation script, the other scripts empty.
        /// </summary>
        public Initial_SQLTableInstallData CreateFinalV2TableNoRm()
        {
            return new Initial_SQLTableInstallData { SQLTableInstallDataScript = "create table FinalV2Table (ID int, Name nvarchar(50));" };
        }
    }
}

/*
 * Parses the command line, creates the named installer by reflection and prints the bool its
 * install returns. The first argument picks the class from a fixed list. The optional second
 * argument is passed to that installer as its SQL text, except that UserLimit sends an instance
 * matching HHIIOrTop_12_0 down the user-limit path instead.
 */
using System;
using RalmevelTools;

namespace WELRENIX
{
    /// <summary>
    /// The start: Backend.exe &lt;Installer&gt; [SqlStr] runs the named installer and prints its result;
    /// Backend.exe &lt;HHIIOrTop class&gt; UserLimit sets that version's user limit.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Each entry must equal a class name in the WELRENIX namespace, because Main prefixes it
        /// with "WELRENIX." for Type.GetType.
        /// </summary>
        private static readonly string[] Installers =
        {
            "ERPA8Top_98_3", "ERPV3IITop_98_3", "HHIIOrTop_12_0", "HHIIOrTop_12_5", "HHIIOrTop_12_6", "HHIIOrTop_12_7",
            "HHIIOrTop_12_8", "HHIIOrTop_12_9", "HHIIOrTop_13_0", "PhoneTableInstaller", "SqlTableInstallDataInstaller",
            "SqlTableInstaller", "SqlTableInstaller2"
        };

        internal static int Main(string[] args)
        {
            // Array.IndexOf compares exactly, so a name in other letter case prints the usage and
            // returns 1.
            if (args.Length == 0 || Array.IndexOf(Installers, args[0]) < 0)
            {
                Console.WriteLine("usage: Backend.exe <Installer> [SqlStr]");
                Console.WriteLine("       Backend.exe <HHIIOrTop class> UserLimit");
                Console.WriteLine("installers: " + string.Join(", ", Installers));
                return 1;
            }
            BasePhoneInterface installer = (BasePhoneInterface)Activator.CreateInstance(Type.GetType("WELRENIX." + args[0]));
            // Without a second argument the installer gets an empty string.
            string SqlStr = args.Length > 1 ? args[1] : "";
            Console.WriteLine(Install(installer, SqlStr));
            if (installer is SqlTableInstaller2)
            {
                Console.WriteLine(installer.InstallDataScript);
            }
            return 0;
        }

        private static bool Install(BasePhoneInterface installer, string SqlStr)
        {
            switch (installer)
            {
                // Cases are tried top to bottom, so this UserLimit case has to stay ahead of the
                // HHIIOrTop_12_0 case below, which would otherwise catch the same instance.
                case HHIIOrTop_12_0 top when SqlStr == "UserLimit": return top.Initial_Belrator_UserLimitNew();
                // Only this case passes customer data from the settings; the cases below pass
                // null.
                case HHIIOrTop_13_0 top: return top.Initial_SQLTableInstallData(SqlStr, ObjectExtend.GetCustomerData());
                case HHIIOrTop_12_0 top: return top.Initial_SQLTableInstallData(SqlStr, null);
                case ERPA8Top_98_3 erp: return erp.Initial_SQLTableInstallData(SqlStr, null);
                case ERPV3IITop_98_3 erp: return erp.Initial_SQLTableInstallData(SqlStr, null);
                case SqlTableInstaller2 script: return script.Initial_SQLTableInstallData(SqlStr, null);
                case PhoneTableInstaller phone: return phone.Initial_SQLTableInstallData(SqlStr, null);
                // Any other installer ignores SqlStr and runs the script stored under its class
                // name in App.config.
                default: return installer.Initial_SQLTableInstallData();
            }
        }
    }
}

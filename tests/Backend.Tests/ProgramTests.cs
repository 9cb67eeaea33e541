/*
 * Drives Program.Main the way the command line does and compares what it prints. The named
 * installer's result is printed as "True" or "False", and a second argument goes on to that
 * installer. An unknown or unsuitable installer name must print the usage text instead.
 */
using System;
using System.IO;
using WELRENIX;
using Xunit;

namespace Backend.Tests
{
    [Collection("stand-in")]
    public class ProgramTests
    {
        public ProgramTests(StandIn standIn)
        {
            standIn.Reset();
        }

        /// <summary>
        /// Console.Out is swapped for a StringWriter while Main runs and restored in finally, so a
        /// throwing Main leaves the console intact for later tests.
        /// </summary>
        private static string Start(params string[] args)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                Program.Main(args);
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void StartRunsTheNamedInstallerAndPrintsItsResult()
        {
            Assert.Equal("True" + Environment.NewLine, Start("ERPV3IITop_98_3"));
            Assert.Equal("", StandIn.Rows("select ID from FinalV2Table"));
            // "UserLimit" as the second argument is expected to give False for 12_9, the same
            // result as calling Initial_Belrator_UserLimitNew directly.
            Assert.Equal("False" + Environment.NewLine, Start("HHIIOrTop_12_9", "UserLimit"));
            Assert.Equal("True" + Environment.NewLine, Start("HHIIOrTop_13_0", "create table mine (x int); insert into mine values (42);"));
            Assert.Equal("42", StandIn.Rows("select x from mine"));
            // Only the start is compared: after "False", more output must follow that begins with
            // "#0##0#".
            Assert.StartsWith("False" + Environment.NewLine + "#0##0#", Start("SqlTableInstaller2", "select 1"));
        }

        [Fact]
        public void StartWithoutAKnownInstallerPrintsTheUsage()
        {
            Assert.StartsWith("usage: Backend.exe <Installer> [SqlStr]", Start());
            // A known class name that is not a runnable installer must also fall back to the usage
            // text.
            Assert.StartsWith("usage: Backend.exe <Installer> [SqlStr]", Start("BasePhoneInterface"));
        }
    }
}

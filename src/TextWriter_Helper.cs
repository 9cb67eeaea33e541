using System.Configuration;
using System.IO;

namespace ClassLibraryMD
{
    internal static class TextWriter_Helper
    {
        /// <summary>
        /// Puts the script into the {0} slot of the template.
        /// </summary>
        public static string MergeScript(string template, string script)
        {
            return CURD.SQLFileDataModify(template, script);
        }

        /// <summary>
        /// Writes the script to the file named in App.config (ScriptFileName).
        /// </summary>
        public static void WriteScriptFile(string script)
        {
            File.WriteAllText(ConfigurationManager.AppSettings["ScriptFileName"], script);
        }
    }
}

using System.Text.RegularExpressions;

namespace WELRENIX
{
    internal static class LStr
    {
        /// <summary>
        /// Gives every line of the text the one line ending.
        /// </summary>
        public static string ReplaceLineEnd(string text, string lineEnd)
        {
            return Regex.Replace(text, "\r\n|\r|\n", lineEnd);
        }
    }
}

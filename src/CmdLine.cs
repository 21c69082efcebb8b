using System;
using System.Linq;

namespace SmartExplorer
{
    public static class CmdLine
    {
        /// <summary>
        /// Enough fields for every index a workspace line is read at (key plus ten values).
        /// </summary>
        const int MIN_FIELDS = 11;

        /// <summary>
        /// Splits a workspace line at '=', ';' and ':' into trimmed fields, empty ones kept in
        /// their places. Comment lines (starting with a quote) and blank lines give empty fields;
        /// the result is never shorter than MIN_FIELDS and holds no null.
        /// </summary>
        public static string[] ParseString(string line)
        {
            string[] fields = new string[0];
            if (line != null && !line.TrimStart().StartsWith("\""))
                fields = line.Split('=', ';', ':').Select(field => field.Trim()).ToArray();
            if (fields.Length < MIN_FIELDS)
                fields = fields.Concat(Enumerable.Repeat("", MIN_FIELDS - fields.Length)).ToArray();
            return fields;
        }
    }
}

// Stand-in for the Excel primary interop assembly (Microsoft.Office.Interop.Excel): the text form of a value in a
// chart record's "prop" rows ("i:", "d:", "b:" or "s:" before it; a string's line breaks and backslashes escaped).
// The SpreadsheetGear stand-in, which reads and writes the same record, compiles this file too.
using System;
using System.Globalization;

namespace Microsoft.Office.Interop.Excel
{
    internal static partial class WorkbookStore
    {
        internal static string Encode(object value)
        {
            if (value is int) return "i:" + ((int)value).ToString(CultureInfo.InvariantCulture);
            if (value is double) return "d:" + ((double)value).ToString("R", CultureInfo.InvariantCulture);
            if (value is bool) return "b:" + value;
            return "s:" + Convert.ToString(value).Replace("\\", "\\\\").Replace("\n", "\\n");
        }

        internal static object Decode(string text)
        {
            string body = text.Length > 2 ? text.Substring(2) : "";
            switch (text.Length > 1 ? text.Substring(0, 2) : "")
            {
                case "i:": return int.Parse(body, CultureInfo.InvariantCulture);
                case "d:": return double.Parse(body, CultureInfo.InvariantCulture);
                case "b:": return bool.Parse(body);
                default: return body.Replace("\\n", "\n").Replace("\\\\", "\\");
            }
        }
    }
}

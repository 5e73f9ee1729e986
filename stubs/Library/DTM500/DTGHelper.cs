// Stand-in for the library's helper for DD enumeration texts "value,name;value,name;...".
using System;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    public static class DTGHelper
    {
        /// <summary>Name of a value in an enumeration text; "" when the value is not listed.</summary>
        public static string FncStringValFromEnmString(ref string enumString, int value)
        {
            foreach (string entry in (enumString ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int comma = entry.IndexOf(',');
                if (comma > 0 && entry.Substring(0, comma).Trim() == value.ToString(CultureInfo.InvariantCulture))
                {
                    return entry.Substring(comma + 1).Trim();
                }
            }
            return string.Empty;
        }
    }
}

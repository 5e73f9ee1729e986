// Stand-in for the outside library's DTGHelper: picks the text of one value out of an enumeration
// text as DTGSVItems.FncEnumFromDdm2String gives it ("value=text" entries separated by ';').
namespace DRAVEVIO.DTM500.Library
{
    public static class DTGHelper
    {
        // Text of the entry whose value is enmValue; empty when the enumeration has no such entry.
        public static string FncStringValFromEnmString(ref string enmString, int enmValue)
        {
            if (string.IsNullOrEmpty(enmString))
            {
                return string.Empty;
            }
            foreach (string entry in enmString.Split(';'))
            {
                int separator = entry.IndexOf('=');
                int value;
                if (separator > 0 && int.TryParse(entry.Substring(0, separator).Trim(), out value) && value == enmValue)
                {
                    return entry.Substring(separator + 1).Trim();
                }
            }
            return string.Empty;
        }
    }
}

// Stand-in for DevExpress FormatInfo (not served here): a format string and kind that formats values.
namespace DevExpress.Utils
{
    using System;

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return value.ToString();
            return FormatString.Contains("{") ? string.Format(FormatString, value) : value is IFormattable f ? f.ToString(FormatString, null) : value.ToString();
        }
    }
}

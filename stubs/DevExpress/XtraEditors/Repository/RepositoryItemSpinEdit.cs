// Stand-in for DevExpress RepositoryItemSpinEdit (not served here): the range, step and number kind of a spin editor (MinValue = MaxValue means no range).
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue, maxValue, increment = 1m;
        bool isFloatValue = true;

        public decimal MinValue { get => minValue; set => Set(ref minValue, value); }
        public decimal MaxValue { get => maxValue; set => Set(ref maxValue, value); }
        public decimal Increment { get => increment; set => Set(ref increment, value); }
        public bool IsFloatValue { get => isFloatValue; set => Set(ref isFloatValue, value); }
        public SpinStyles SpinStyle { get; set; }

        public override BaseEdit CreateEditor() => new SpinEdit(this);

        public override object ParseText(string text, object oldValue) =>
            decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d) ? (object)(IsFloatValue ? d : Math.Round(d)) : null;

        // Decimal places to show: none for whole numbers, else those of the mask or display format ("f1", "n2", "0.00"), else those of the value.
        public int GetDecimalPlaces(decimal value)
        {
            if (!IsFloatValue) return 0;
            foreach (string format in new[] { Mask.EditMask, DisplayFormat.FormatString })
            {
                if (string.IsNullOrEmpty(format)) continue;
                Match m = Regex.Match(format, @"^[fFnN](\d*)$");
                if (m.Success) return m.Groups[1].Value.Length > 0 ? Math.Min(int.Parse(m.Groups[1].Value), 10) : 2;
                int dot = format.IndexOf('.');
                if (dot >= 0) return format.Length - dot - 1;
                if (Regex.IsMatch(format, @"^[0#,]+$")) return 0;
            }
            return Math.Min((decimal.GetBits(value)[3] >> 16) & 0xFF, 10);
        }
    }
}

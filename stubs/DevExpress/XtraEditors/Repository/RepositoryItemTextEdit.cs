// Stand-in for DevExpress RepositoryItemTextEdit (not served here): the settings of a text editor.
using System;
using System.Globalization;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;

        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get => maxLength; set => Set(ref maxLength, value); }
        public bool ValidateOnEnterKey { get; set; }

        public override BaseEdit CreateEditor() => new TextEdit(this);

        // The value a typed text stands for: a number under a numeric mask (null when it is no number), else the text.
        public virtual object ParseText(string text, object oldValue)
        {
            if (Mask.MaskType != MaskType.Numeric) return text;
            if (!decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d)) return null;
            return oldValue is IConvertible && !(oldValue is string) ? Convert.ChangeType(d, oldValue.GetType()) : d;
        }

        public override string GetDisplayText(object editValue)
        {
            if (Mask.MaskType == MaskType.Numeric && Mask.UseMaskAsDisplayFormat && editValue is IFormattable f && !string.IsNullOrEmpty(Mask.EditMask))
                return f.ToString(Mask.EditMask, CultureInfo.CurrentCulture);
            return base.GetDisplayText(editValue);
        }
    }
}

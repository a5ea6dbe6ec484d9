// Stand-in for DevExpress RepositoryItemDateEdit (not served here): the settings of a date editor; its value is a DateTime (null when empty).
using System;
using System.Globalization;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();

        public override BaseEdit CreateEditor() => new DateEdit(this);

        public override object ParseText(string text, object oldValue) =>
            DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime d) ? (object)d : null;

        public override string GetDisplayText(object editValue)
        {
            if (!(editValue is DateTime d)) return base.GetDisplayText(editValue);
            if (!string.IsNullOrEmpty(DisplayFormat.FormatString)) return DisplayFormat.GetDisplayText(d);
            return string.IsNullOrEmpty(Mask.EditMask) ? d.ToShortDateString() : d.ToString(Mask.EditMask, CultureInfo.CurrentCulture);
        }
    }
}

// Stand-in for DevExpress DateEdit (not served here): a date editor, a ButtonEdit (on TextBox) whose button drops down a MonthCalendar.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : ButtonEdit
    {
        public DateEdit() : this(null) { }
        internal DateEdit(RepositoryItemDateEdit properties) : base(properties) { }

        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemDateEdit();

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }

        protected override void OnButtonPressed(EditorButton button)
        {
            base.OnButtonPressed(button);
            if (Properties.ReadOnly || !Enabled) return;
            // The calendar in this stub ignores Properties.MinValue and MaxValue, while DevExpress
            // keeps the date picked within them.
            var calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d) calendar.SetDate(d);
            var drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(new ToolStripControlHost(calendar) { Margin = Padding.Empty, Padding = Padding.Empty });
            calendar.DateSelected += (s, e) =>
            {
                drop.Close();
                DateTime time = e.Start.Date + (EditValue is DateTime old ? old.TimeOfDay : TimeSpan.Zero);
                ChangeValueByUser(time);
            };
            drop.Closed += (s, e) => drop.Dispose();
            drop.Show(this, 0, Height);
        }
    }
}

/*
 * Dialog, built entirely in code, that edits how many seconds each user view stays on screen
 * during auto play. The spinner starts from Configuration.UserViewAutoPlayInterval clamped to
 * 0.1–3600 and steps by 0.5 with one decimal place. Only the OK click writes the value back, so
 * Cancel, Escape or closing the window leaves the setting as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// 사용자 뷰 자동 재생 간격 창: the seconds each user view stays on screen during auto play
    /// (Configuration.UserViewAutoPlayInterval). The value is stored on OK only.
    /// </summary>
    public class FrmUserViewAutoPlay : XtraForm
    {
        private NumericUpDown spnInterval;

        public FrmUserViewAutoPlay()
        {
            Text = ResourceManager.GetResource("CM0114", "자동 재생 간격");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(260, 80);

            Label label = new Label();
            label.Text = "sec";
            label.SetBounds(200, 16, 48, 18);

            spnInterval = new NumericUpDown();
            spnInterval.DecimalPlaces = 1;
            spnInterval.Increment = 0.5M;
            spnInterval.Minimum = 0.1M;
            spnInterval.Maximum = 3600M;
            spnInterval.SetBounds(12, 12, 180, 22);
            // Clamped before assignment because NumericUpDown.Value throws outside
            // Minimum..Maximum; a stored 0 opens as 0.1 and a stored 5000 opens as 3600.
            decimal value = (decimal)Configuration.UserViewAutoPlayInterval;
            if (value < spnInterval.Minimum) value = spnInterval.Minimum;
            if (value > spnInterval.Maximum) value = spnInterval.Maximum;
            spnInterval.Value = value;

            Button btnOK = new Button();
            btnOK.Text = ResourceManager.GetResource("CON1394", "확인");
            btnOK.SetBounds(92, 46, 75, 26);
            btnOK.DialogResult = DialogResult.OK;
            // The Click handler runs before ShowDialog returns OK, so a caller reading the setting
            // afterwards already sees the new value.
            btnOK.Click += new EventHandler(btnOK_Click);

            Button btnCancel = new Button();
            btnCancel.Text = ResourceManager.GetResource("CON1395", "취소");
            btnCancel.SetBounds(173, 46, 75, 26);
            btnCancel.DialogResult = DialogResult.Cancel;

            Controls.Add(spnInterval);
            Controls.Add(label);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The decimal spinner value is narrowed to float; it carries at most one decimal
            // place, so 2.5 is stored as 2.5.
            Configuration.UserViewAutoPlayInterval = (float)spnInterval.Value;
        }
    }
}

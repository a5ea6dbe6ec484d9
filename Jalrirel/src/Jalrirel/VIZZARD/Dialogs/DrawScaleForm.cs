/*
 * Dialog that edits one scale factor in a spinner limited to 0.0001 through 1000000 with four
 * decimals. The property pushes a given value into the spinner, and OK copies the spinner value
 * back into the field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// 도면 축척 입력 창: the scale by which 2D measurements are multiplied. DrawScale is set
    /// before ShowDialog with the current scale and read after OK; a scale must be above zero.
    /// </summary>
    public class DrawScaleForm : XtraForm
    {
        private NumericUpDown spnScale;
        /// <summary>
        /// Returned unchanged if DrawScale is never set and the dialog is cancelled.
        /// </summary>
        private double drawScale = 1.0;

        public double DrawScale
        {
            get { return drawScale; }
            set
            {
                // The raw value is kept, so after Cancel the getter returns exactly what was set,
                // while the spinner shows it clamped: 0 shows as 0.0001 and 5000000 as 1000000.
                drawScale = value;
                decimal d;
                try { d = (decimal)value; }
                catch (OverflowException) { d = spnScale.Maximum; }
                if (d < spnScale.Minimum) d = spnScale.Minimum;
                if (d > spnScale.Maximum) d = spnScale.Maximum;
                spnScale.Value = d;
            }
        }

        public DrawScaleForm()
        {
            Text = "Scale";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(260, 80);

            Label label = new Label();
            label.Text = "1 :";
            label.SetBounds(12, 16, 30, 18);

            spnScale = new NumericUpDown();
            spnScale.DecimalPlaces = 4;
            // The minimum keeps every accepted scale above zero.
            spnScale.Minimum = 0.0001M;
            spnScale.Maximum = 1000000M;
            spnScale.Increment = 1M;
            spnScale.Value = 1M;
            spnScale.SetBounds(48, 12, 200, 22);

            Button btnOK = new Button();
            btnOK.Text = ResourceManager.GetResource("CON1394", "확인");
            btnOK.SetBounds(92, 46, 75, 26);
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Click += new EventHandler(btnOK_Click);

            Button btnCancel = new Button();
            btnCancel.Text = ResourceManager.GetResource("CON1395", "취소");
            btnCancel.SetBounds(173, 46, 75, 26);
            btnCancel.DialogResult = DialogResult.Cancel;

            Controls.Add(label);
            Controls.Add(spnScale);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only OK writes the field, so after OK DrawScale is the clamped spinner value: a
            // scale set to 0 comes back as 0.0001.
            drawScale = (double)spnScale.Value;
        }
    }
}

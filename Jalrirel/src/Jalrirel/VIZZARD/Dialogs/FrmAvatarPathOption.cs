/*
 * Dialog over two optional sources: an avatar path object and the 3D view control. LoadOption
 * fills the two speed spinners and the check box from the path if one is given, otherwise from the
 * view's defaults. On OK the given path is first made current in the view, then the values are
 * written as the view's defaults and copied into the path object. Cancel changes neither source.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxVIZCore3DLib;
using DevExpress.XtraEditors;
using PeldaNo;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// 아바타 경로 옵션 창: walking speed, turning speed and whether the last leg gives the final
    /// direction. With a path given, the dialog opens on that path's values and on OK the path is
    /// made current and given the new values; without one it edits the defaults of the view.
    /// </summary>
    public class FrmAvatarPathOption : XtraForm
    {
        /// <summary>
        /// Either field may be null; LoadOption and btnOK_Click test each one before use.
        /// </summary>
        private readonly AvatarPathVO path;
        private readonly AxVIZCore3D vizcore;

        private NumericUpDown spnWalkSpeed;
        private NumericUpDown spnRotateSpeed;
        private CheckBox chkLastPathAsDirection;

        public FrmAvatarPathOption(AvatarPathVO path, AxVIZCore3D vizcore)
        {
            this.path = path;
            this.vizcore = vizcore;

            Text = "옵션";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(300, 140);

            spnWalkSpeed = AddSpin("Walk speed", 12);
            spnRotateSpeed = AddSpin("Rotate speed", 40);

            chkLastPathAsDirection = new CheckBox();
            chkLastPathAsDirection.Text = "Last path as direction";
            chkLastPathAsDirection.SetBounds(12, 70, 276, 22);
            Controls.Add(chkLastPathAsDirection);

            Button btnOK = new Button();
            btnOK.Text = ResourceManager.GetResource("CON1394", "확인");
            btnOK.SetBounds(132, 104, 75, 26);
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Click += new EventHandler(btnOK_Click);

            Button btnCancel = new Button();
            btnCancel.Text = ResourceManager.GetResource("CON1395", "취소");
            btnCancel.SetBounds(213, 104, 75, 26);
            btnCancel.DialogResult = DialogResult.Cancel;

            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;

            LoadOption();
        }

        /// <summary>
        /// Adds a caption and a spinner on one row at the given top; every spinner takes 0 to
        /// 100000 in steps of 0.1 with two decimals.
        /// </summary>
        private NumericUpDown AddSpin(string caption, int top)
        {
            Label label = new Label();
            label.Text = caption;
            label.SetBounds(12, top + 4, 140, 18);
            NumericUpDown spin = new NumericUpDown();
            spin.DecimalPlaces = 2;
            spin.Increment = 0.1M;
            spin.Minimum = 0M;
            spin.Maximum = 100000M;
            spin.SetBounds(158, top, 130, 22);
            Controls.Add(label);
            Controls.Add(spin);
            return spin;
        }

        /// <summary>
        /// Clamps to the spinner's range, because setting Value outside it throws: a speed of -1
        /// loads as 0, and 250000 loads as 100000.
        /// </summary>
        private static decimal ToSpinValue(NumericUpDown spin, float value)
        {
            decimal d = (decimal)value;
            if (d < spin.Minimum) return spin.Minimum;
            if (d > spin.Maximum) return spin.Maximum;
            return d;
        }

        private void LoadOption()
        {
            // The path's own values take precedence over the view defaults; with neither source,
            // the spinners stay at 0 and the box stays unchecked.
            if (path != null)
            {
                spnWalkSpeed.Value = ToSpinValue(spnWalkSpeed, path.WalkSpeed);
                spnRotateSpeed.Value = ToSpinValue(spnRotateSpeed, path.RotateSpeed);
                chkLastPathAsDirection.Checked = path.LastPathAsDirection;
            }
            else if (vizcore != null)
            {
                spnWalkSpeed.Value = ToSpinValue(spnWalkSpeed, IVIZZARD.GetAvatarPathDefaultWalkSpeed(vizcore));
                spnRotateSpeed.Value = ToSpinValue(spnRotateSpeed, IVIZZARD.GetAvatarPathDefaultRotateSpeed(vizcore));
                chkLastPathAsDirection.Checked = IVIZZARD.IsUseAvatarPathLastPathAsDirection(vizcore);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Converting to float gives the nearest float, so a spinner value of 0.1 is not stored
            // as exactly 0.1.
            float walkSpeed = (float)spnWalkSpeed.Value;
            float rotateSpeed = (float)spnRotateSpeed.Value;
            bool lastPathAsDirection = chkLastPathAsDirection.Checked;

            if (vizcore != null)
            {
                // The path is made current before the defaults are written; without a path only
                // the defaults change.
                if (path != null)
                    IVIZZARD.SetAvatarPathCurrentPathByID(vizcore, path.ID);
                IVIZZARD.SetAvatarPathDefaultWalkSpeed(vizcore, walkSpeed);
                IVIZZARD.SetAvatarPathDefaultRotateSpeed(vizcore, rotateSpeed);
                IVIZZARD.SetAvatarPathLastPathAsDirection(vizcore, lastPathAsDirection);
            }
            // Runs even without a view, so the path object is updated in either case.
            if (path != null)
            {
                path.WalkSpeed = walkSpeed;
                path.RotateSpeed = rotateSpeed;
                path.LastPathAsDirection = lastPathAsDirection;
            }
        }
    }
}

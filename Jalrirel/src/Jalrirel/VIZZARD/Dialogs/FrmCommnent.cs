/*
 * Dialog with one multi-line text box for a comment. The Description setter stores the text and
 * shows it. Only the OK handler copies the edited text back into the field, so the getter reflects
 * edits only after OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// 주석(코멘트) 입력 창. Description holds the text: set it before ShowDialog to edit an
    /// existing comment, read it after OK. Cancel leaves Description as it was given.
    /// </summary>
    public class FrmCommnent : XtraForm
    {
        private TextBox txtDescription;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// Starts empty, so Description never returns null, even if it is never set.
        /// </summary>
        private string description = string.Empty;

        public string Description
        {
            get { return description; }
            set
            {
                // Null is stored as an empty string.
                description = value ?? string.Empty;
                txtDescription.Text = description;
            }
        }

        public FrmCommnent()
        {
            Text = ResourceManager.GetResource("TXT0146", "주석");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 200);

            txtDescription = new TextBox();
            txtDescription.Multiline = true;
            txtDescription.AcceptsReturn = true;
            txtDescription.ScrollBars = ScrollBars.Vertical;
            txtDescription.SetBounds(12, 12, 336, 140);
            txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            btnOK = new Button();
            btnOK.Text = ResourceManager.GetResource("CON1394", "확인");
            btnOK.SetBounds(192, 162, 75, 26);
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Click += new EventHandler(btnOK_Click);

            btnCancel = new Button();
            btnCancel.Text = ResourceManager.GetResource("CON1395", "취소");
            btnCancel.SetBounds(273, 162, 75, 26);
            btnCancel.DialogResult = DialogResult.Cancel;

            Controls.Add(txtDescription);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            // No accept button is set: Esc cancels, while Enter in the text box, which accepts
            // returns, starts a new line.
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Runs before the form closes with the OK result that the button carries.
            description = txtDescription.Text;
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// 간섭 결과 코멘트 입력 창. The text given to the constructor is shown for editing; after OK
    /// strComment holds the edited text, after Cancel it keeps the text that was given.
    /// </summary>
    public class FrmClashComment : XtraForm
    {
        public string strComment = string.Empty;

        private TextBox txtComment;
        private Button btnOK;
        private Button btnCancel;

        public FrmClashComment(string comment)
        {
            strComment = comment ?? string.Empty;

            Text = "코멘트";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(400, 220);

            txtComment = new TextBox();
            txtComment.Multiline = true;
            txtComment.AcceptsReturn = true;
            txtComment.ScrollBars = ScrollBars.Vertical;
            txtComment.SetBounds(12, 12, 376, 160);
            txtComment.Text = strComment;

            btnOK = new Button();
            btnOK.Text = ResourceManager.GetResource("CON1394", "확인");
            btnOK.SetBounds(232, 182, 75, 26);
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Click += new EventHandler(btnOK_Click);

            btnCancel = new Button();
            btnCancel.Text = ResourceManager.GetResource("CON1395", "취소");
            btnCancel.SetBounds(313, 182, 75, 26);
            btnCancel.DialogResult = DialogResult.Cancel;

            Controls.Add(txtComment);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            strComment = txtComment.Text;
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PeldaNo;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// 이름(속성) 입력 창. The caption comes from the caller; Description is the one-line text
    /// that is edited. After OK, Description holds the text as typed (callers treat an empty text
    /// as "leave unchanged"); after Cancel it keeps the text that was given.
    /// </summary>
    public class FrmAttribute : XtraForm
    {
        private TextBox txtDescription;
        private Button btnOK;
        private Button btnCancel;

        private string description = string.Empty;

        public string Description
        {
            get { return description; }
            set
            {
                description = value ?? string.Empty;
                txtDescription.Text = description;
            }
        }

        public FrmAttribute(string title) : this(title, string.Empty)
        {
        }

        public FrmAttribute(string title, string description)
        {
            InitControls(title);
            Description = description;
        }

        /// <summary>
        /// Markup items: only the title is edited here; the kind and the selection-drawing state
        /// stay as the caller keeps them.
        /// </summary>
        public FrmAttribute(Review_Kind kind, string title, string description, bool drawSelection)
            : this(title, description)
        {
        }

        private void InitControls(string title)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(340, 80);

            txtDescription = new TextBox();
            txtDescription.SetBounds(12, 12, 316, 22);

            btnOK = new Button();
            btnOK.Text = ResourceManager.GetResource("CON1394", "확인");
            btnOK.SetBounds(172, 44, 75, 26);
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Click += new EventHandler(btnOK_Click);

            btnCancel = new Button();
            btnCancel.Text = ResourceManager.GetResource("CON1395", "취소");
            btnCancel.SetBounds(253, 44, 75, 26);
            btnCancel.DialogResult = DialogResult.Cancel;

            Controls.Add(txtDescription);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            description = txtDescription.Text;
        }
    }
}

/*
 * Asks for a new name and keeps the dialog open until a non-blank one is typed. The caller sets
 * NodeName before showing the dialog and may switch the captions with one of the SetLanguage
 * methods. It reads NodeName back after OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// 이름 변경 창: a model node, a compartment or a compartment group. NodeName is the name shown
    /// when the dialog opens and, after OK, the name as typed (surrounding blanks trimmed).
    /// </summary>
    public class FrmRenameNode : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl lbName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public FrmRenameNode()
        {
            InitializeComponent();
        }

        public string NodeName
        {
            // Trimming here means a name made only of blanks reads as empty, so btnOK_Click
            // rejects it.
            get { return this.txtName.Text.Trim(); }
            set { this.txtName.Text = value ?? string.Empty; }
        }

        /// <summary>Texts for renaming a compartment.</summary>
        public void SetLanguage_Compartment()
        {
            this.Text = "구획 이름 변경";
            this.lbName.Text = "구획 이름";
        }

        /// <summary>Texts for renaming a compartment group.</summary>
        public void SetLanguage_CompartmentGroup()
        {
            this.Text = "구획 그룹 이름 변경";
            this.lbName.Text = "그룹 이름";
        }

        /// <summary>
        /// btnOK has no DialogResult of its own and is the AcceptButton, so both a click and Enter
        /// pass through this check before the form closes with OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty name is not accepted; the dialog stays open.
            if (string.IsNullOrEmpty(this.NodeName))
            {
                MessageBox.Show(this, "이름을 입력하여 주십시오.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtName.Focus();
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lbName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.Location = new Point(12, 15);
            this.lbName.Name = "lbName";
            this.lbName.Size = new Size(70, 14);
            this.lbName.Text = "이름";
            // 
            // txtName
            // 
            this.txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtName.Location = new Point(88, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(264, 20);
            this.txtName.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Location = new Point(196, 44);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(277, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "취소";
            // 
            // FrmRenameNode
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(364, 79);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRenameNode";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "이름 변경";
            this.ResumeLayout(false);
        }
    }
}

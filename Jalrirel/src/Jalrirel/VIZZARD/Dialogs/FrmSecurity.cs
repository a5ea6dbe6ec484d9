/*
 * Lets the user set or clear a password and a last day of use. The constructor fills the controls
 * from Configuration, and the check boxes enable their editors through UpdateState. btnOK_Click
 * validates the entries before closing with OK. The dialog only reads Configuration; the caller
 * takes the results from IsCheckPwd, Password, IsCheckExpire and ExpireDate.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// 보안 설정 창 of the open model: a password and/or a last day of use. It opens with the values
    /// pending in Configuration (SecurityPassword, SecurityExpireDate) and closes with OK only when
    /// a checked password is given twice alike and a checked date is not in the past.
    /// </summary>
    public class FrmSecurity : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.CheckEdit ckPassword;
        private DevExpress.XtraEditors.LabelControl lbPassword;
        private TextBox txtPassword;
        private DevExpress.XtraEditors.LabelControl lbPasswordConfirm;
        private TextBox txtPasswordConfirm;
        private DevExpress.XtraEditors.CheckEdit ckExpire;
        private DevExpress.XtraEditors.DateEdit deExpireDate;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public FrmSecurity()
        {
            InitializeComponent();

            // This default, one month from today, stays in place when no stored date parses.
            this.deExpireDate.DateTime = DateTime.Today.AddMonths(1);

            if (!string.IsNullOrEmpty(Configuration.SecurityPassword))
            {
                this.ckPassword.Checked = true;
                this.txtPassword.Text = Configuration.SecurityPassword;
                // Filling both boxes lets OK pass the match check without retyping the stored
                // password.
                this.txtPasswordConfirm.Text = Configuration.SecurityPassword;
            }

            DateTime expire;
            // Only a stored date in exact yyyy-MM-dd form checks the box; any other text leaves it
            // unchecked with the default date.
            if (!string.IsNullOrEmpty(Configuration.SecurityExpireDate) &&
                DateTime.TryParseExact(Configuration.SecurityExpireDate, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out expire))
            {
                this.ckExpire.Checked = true;
                this.deExpireDate.DateTime = expire;
            }

            // Setting Checked to true raises CheckedChanged, but when a box stays unchecked no
            // event fires, so this call disables its editors.
            UpdateState();
        }

        public bool IsCheckPwd
        {
            get { return this.ckPassword.Checked; }
        }

        public string Password
        {
            // An unchecked password reads as empty, even if text remains in the box.
            get { return this.ckPassword.Checked ? this.txtPassword.Text : string.Empty; }
        }

        public bool IsCheckExpire
        {
            get { return this.ckExpire.Checked; }
        }

        public DateTime ExpireDate
        {
            // The time of day is dropped. The date is returned even when ckExpire is unchecked, so
            // read IsCheckExpire first.
            get { return this.deExpireDate.DateTime.Date; }
        }

        private void UpdateState()
        {
            this.txtPassword.Enabled = this.ckPassword.Checked;
            this.txtPasswordConfirm.Enabled = this.ckPassword.Checked;
            this.deExpireDate.Enabled = this.ckExpire.Checked;
        }

        private void ck_CheckedChanged(object sender, EventArgs e)
        {
            UpdateState();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.ckPassword.Checked)
            {
                if (string.IsNullOrEmpty(this.txtPassword.Text))
                {
                    MessageBox.Show(this, "비밀번호를 입력하여 주십시오.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtPassword.Focus();
                    return;
                }
                // The comparison is ordinal, so the two entries must match character for
                // character, case included.
                if (!string.Equals(this.txtPassword.Text, this.txtPasswordConfirm.Text, StringComparison.Ordinal))
                {
                    MessageBox.Show(this, "비밀번호가 일치하지 않습니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtPasswordConfirm.Focus();
                    return;
                }
            }

            // The comparison is strict, so today itself is accepted.
            if (this.ckExpire.Checked && this.ExpireDate < DateTime.Today)
            {
                MessageBox.Show(this, "사용 종료일은 오늘 이후로 설정하여 주십시오.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.deExpireDate.Focus();
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.ckPassword = new DevExpress.XtraEditors.CheckEdit();
            this.lbPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new TextBox();
            this.lbPasswordConfirm = new DevExpress.XtraEditors.LabelControl();
            this.txtPasswordConfirm = new TextBox();
            this.ckExpire = new DevExpress.XtraEditors.CheckEdit();
            this.deExpireDate = new DevExpress.XtraEditors.DateEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // ckPassword
            // 
            this.ckPassword.Location = new Point(12, 12);
            this.ckPassword.Name = "ckPassword";
            this.ckPassword.Size = new Size(200, 19);
            this.ckPassword.TabIndex = 0;
            this.ckPassword.Text = "비밀번호 설정";
            this.ckPassword.CheckedChanged += new EventHandler(this.ck_CheckedChanged);
            // 
            // lbPassword
            // 
            this.lbPassword.Location = new Point(30, 42);
            this.lbPassword.Name = "lbPassword";
            this.lbPassword.Size = new Size(90, 14);
            this.lbPassword.Text = "비밀번호";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(126, 39);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new Size(186, 21);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // lbPasswordConfirm
            // 
            this.lbPasswordConfirm.Location = new Point(30, 69);
            this.lbPasswordConfirm.Name = "lbPasswordConfirm";
            this.lbPasswordConfirm.Size = new Size(90, 14);
            this.lbPasswordConfirm.Text = "비밀번호 확인";
            // 
            // txtPasswordConfirm
            // 
            this.txtPasswordConfirm.Location = new Point(126, 66);
            this.txtPasswordConfirm.Name = "txtPasswordConfirm";
            this.txtPasswordConfirm.Size = new Size(186, 21);
            this.txtPasswordConfirm.TabIndex = 2;
            this.txtPasswordConfirm.UseSystemPasswordChar = true;
            // 
            // ckExpire
            // 
            this.ckExpire.Location = new Point(12, 100);
            this.ckExpire.Name = "ckExpire";
            this.ckExpire.Size = new Size(110, 19);
            this.ckExpire.TabIndex = 3;
            this.ckExpire.Text = "사용 종료일";
            this.ckExpire.CheckedChanged += new EventHandler(this.ck_CheckedChanged);
            // 
            // deExpireDate
            // 
            this.deExpireDate.Location = new Point(126, 99);
            this.deExpireDate.Name = "deExpireDate";
            this.deExpireDate.Size = new Size(186, 20);
            this.deExpireDate.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(156, 134);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(237, 134);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "취소";
            // 
            // FrmSecurity
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(324, 169);
            this.Controls.Add(this.ckPassword);
            this.Controls.Add(this.lbPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lbPasswordConfirm);
            this.Controls.Add(this.txtPasswordConfirm);
            this.Controls.Add(this.ckExpire);
            this.Controls.Add(this.deExpireDate);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSecurity";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "보안 설정";
            this.ResumeLayout(false);
        }
    }
}

/*
 * Modal entry dialog for a title and a description. Callers set Title, Description and Enabletitle
 * before ShowDialog and read the two texts back after an OK result. The properties pass straight
 * through to the editor controls. The captions are replaced with resource strings once the
 * designer layout is built.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// Text entry of a 2D note, snapshot or review item: a title and a description.
    /// </summary>
    public class Note2DForm : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl lbTitle;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraEditors.LabelControl lbDescription;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public Note2DForm()
        {
            // The captions set below overwrite the designer defaults, so this call has to come
            // first.
            InitializeComponent();

            this.lbTitle.Text = ResourceManager.GetResource("TXT0265", "Title");
            this.lbDescription.Text = ResourceManager.GetResource("TXT0181", "Description");
            this.btnOK.Text = ResourceManager.GetResource("CON1840", "확인");
            this.btnCancel.Text = ResourceManager.GetResource("CON1841", "취소");
        }

        public string Title
        {
            get { return this.txtTitle.Text; }
            set { this.txtTitle.Text = value; }
        }

        public string Description
        {
            get { return this.txtDescription.Text; }
            set { this.txtDescription.Text = value; }
        }

        /// <summary>
        /// Whether the title can be edited (measurements keep theirs).
        /// </summary>
        public bool Enabletitle
        {
            // Disabling the editor only blocks typing; callers can still set and read Title
            // through the property.
            get { return this.txtTitle.Enabled; }
            set { this.txtTitle.Enabled = value; }
        }

        private void InitializeComponent()
        {
            this.lbTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.lbDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Location = new Point(12, 15);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new Size(80, 14);
            this.lbTitle.Text = "Title";
            // 
            // txtTitle
            // 
            this.txtTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTitle.Location = new Point(98, 12);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new Size(274, 20);
            this.txtTitle.TabIndex = 0;
            // 
            // lbDescription
            // 
            this.lbDescription.Location = new Point(12, 44);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new Size(80, 14);
            this.lbDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDescription.Location = new Point(98, 41);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(274, 110);
            this.txtDescription.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(216, 162);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "확인";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(297, 162);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "취소";
            // 
            // Note2DForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 197);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lbDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Note2DForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Note";
            this.ResumeLayout(false);
        }
    }
}

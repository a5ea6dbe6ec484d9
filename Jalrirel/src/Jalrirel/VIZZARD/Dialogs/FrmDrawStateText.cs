/*
 * Builds a resizable text-entry dialog for a snapshot text item: a memo box over OK and Cancel
 * buttons whose DialogResult values close the form. The caller may call SetDrawStateEnv before
 * showing the dialog to style the memo, then reads Description once it has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PeldaNo;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// 텍스트 입력 창 of a user-view (snapshot) text item. The text is shown in the colour and
    /// size it will be drawn with (SetDrawStateEnv); Description is the typed text after OK and
    /// empty after Cancel.
    /// </summary>
    public class FrmDrawStateText : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public FrmDrawStateText()
        {
            InitializeComponent();
        }

        public string Description
        {
            // The result is checked on every read, so any result other than OK, including None
            // before the dialog closes, yields an empty string.
            get { return this.DialogResult == DialogResult.OK ? this.txtDescription.Text : string.Empty; }
        }

        /// <summary>
        /// Shows the text in the draw state's text colour and size. A light colour gets a dark
        /// background so that it stays readable.
        /// </summary>
        public void SetDrawStateEnv(SCAD3D_USERVIEW_ITEM_DRAW_STATE state)
        {
            if (state == null) return;

            this.txtDescription.ForeColor = state.colText;
            // GetBrightness is HSL lightness from 0 to 1: white is 1.0 and gets DimGray, while
            // pure red is 0.5 and stays on White.
            this.txtDescription.BackColor = state.colText.GetBrightness() > 0.6f ? Color.DimGray : Color.White;

            float size;
            switch (state.textSize)
            {
                case FontSize2.Size_8: size = 8f; break;
                case FontSize2.Size_10: size = 10f; break;
                case FontSize2.Size_12: size = 12f; break;
                case FontSize2.Size_14: size = 14f; break;
                case FontSize2.Size_18: size = 18f; break;
                default: size = 24f; break;   // larger sizes are previewed at 24 so the box stays usable
            }
            // The family comes from the form's Tahoma font set in InitializeComponent; only the
            // size changes.
            this.txtDescription.Font = new Font(this.Font.FontFamily, size);
        }

        /// <summary>
        /// No AcceptButton is set, so only a click on OK confirms the text.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDescription.Location = new Point(12, 12);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(360, 140);
            this.txtDescription.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(216, 162);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "확인";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(297, 162);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "취소";
            // 
            // FrmDrawStateText
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 197);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(300, 180);
            this.Name = "FrmDrawStateText";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "텍스트";
            this.ResumeLayout(false);
        }
    }
}

/*
 * Dialog that loads the clash test export settings in its constructor and writes them back only in
 * the OK handler, which also closes the form with OK. Four combos map to the export image kinds by
 * their position in ExportTypeTexts. Two spinners hold the image size, and two check boxes hold
 * the two flags.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// 간섭검사 결과 내보내기 옵션 창. It edits Configuration.ClashTestOption: the view of each of the
    /// four result images, the image size, the background colour and fitting the clashing objects.
    /// OK writes the values there; Cancel leaves them as they were.
    /// </summary>
    public class FrmClashResultOption : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>Combo texts in the order of CLASHRESULT_EXPORTTYPE (NONE .. ELEVATION).</summary>
        private static readonly string[] ExportTypeTexts = { "사용 안 함", "현재 화면", "ISO", "평면", "단면", "입면" };

        /// <summary>
        /// Four labels and four combos, one per result image, all created in InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl[] lbImages;
        private DevExpress.XtraEditors.ComboBoxEdit[] cbImages;
        private DevExpress.XtraEditors.LabelControl lbSize;
        private DevExpress.XtraEditors.SpinEdit seWidth;
        private DevExpress.XtraEditors.LabelControl lbBy;
        private DevExpress.XtraEditors.SpinEdit seHeight;
        private DevExpress.XtraEditors.CheckEdit ckBackColor;
        private DevExpress.XtraEditors.CheckEdit ckFit;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public FrmClashResultOption()
        {
            InitializeComponent();

            Options.ClashTestOptions option = Configuration.ClashTestOption;
            SetExportType(this.cbImages[0], option.ResultExportImage1);
            SetExportType(this.cbImages[1], option.ResultExportImage2);
            SetExportType(this.cbImages[2], option.ResultExportImage3);
            SetExportType(this.cbImages[3], option.ResultExportImage4);
            this.seWidth.EditValue = (decimal)option.SnapShotWidth;
            this.seHeight.EditValue = (decimal)option.SnapShotHeight;
            this.ckBackColor.Checked = option.ResultExportBackColor;
            this.ckFit.Checked = option.ResultFit;
        }

        /// <summary>
        /// The enum value is used as the combo index; a value outside the text list, such as 7,
        /// selects index 0, the NONE text.
        /// </summary>
        private static void SetExportType(DevExpress.XtraEditors.ComboBoxEdit combo, CLASHRESULT_EXPORTTYPE type)
        {
            int index = (int)type;
            combo.SelectedIndex = (index >= 0 && index < ExportTypeTexts.Length) ? index : 0;
        }

        private static CLASHRESULT_EXPORTTYPE GetExportType(DevExpress.XtraEditors.ComboBoxEdit combo)
        {
            // With nothing selected this gives NONE; otherwise index i becomes enum value i, which
            // holds only while ExportTypeTexts follows the enum order.
            return combo.SelectedIndex < 0 ? CLASHRESULT_EXPORTTYPE.NONE : (CLASHRESULT_EXPORTTYPE)combo.SelectedIndex;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Options.ClashTestOptions option = Configuration.ClashTestOption;
            option.ResultExportImage1 = GetExportType(this.cbImages[0]);
            option.ResultExportImage2 = GetExportType(this.cbImages[1]);
            option.ResultExportImage3 = GetExportType(this.cbImages[2]);
            option.ResultExportImage4 = GetExportType(this.cbImages[3]);
            // Convert.ToInt32 rounds a fractional spinner value to the nearest integer, halves to
            // even: 100.5 gives 100, 101.5 gives 102.
            option.SnapShotWidth = Convert.ToInt32(this.seWidth.EditValue);
            option.SnapShotHeight = Convert.ToInt32(this.seHeight.EditValue);
            option.ResultExportBackColor = this.ckBackColor.Checked;
            option.ResultFit = this.ckFit.Checked;

            // btnOK has no DialogResult of its own, so the handler sets it and closes the form;
            // Cancel uses its button's DialogResult and skips every write.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Combo texts cannot be typed, so only list entries can be chosen; width and height are
        /// held to 16 through 8192.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbImages = new DevExpress.XtraEditors.LabelControl[4];
            this.cbImages = new DevExpress.XtraEditors.ComboBoxEdit[4];
            this.lbSize = new DevExpress.XtraEditors.LabelControl();
            this.seWidth = new DevExpress.XtraEditors.SpinEdit();
            this.lbBy = new DevExpress.XtraEditors.LabelControl();
            this.seHeight = new DevExpress.XtraEditors.SpinEdit();
            this.ckBackColor = new DevExpress.XtraEditors.CheckEdit();
            this.ckFit = new DevExpress.XtraEditors.CheckEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbImage1..4, cbImage1..4
            // 
            for (int i = 0; i < 4; i++)
            {
                this.lbImages[i] = new DevExpress.XtraEditors.LabelControl();
                this.lbImages[i].Location = new Point(12, 15 + i * 28);
                this.lbImages[i].Name = "lbImage" + (i + 1);
                this.lbImages[i].Size = new Size(90, 14);
                this.lbImages[i].Text = "이미지 " + (i + 1);

                this.cbImages[i] = new DevExpress.XtraEditors.ComboBoxEdit();
                this.cbImages[i].Location = new Point(108, 12 + i * 28);
                this.cbImages[i].Name = "cbImage" + (i + 1);
                this.cbImages[i].Properties.Items.AddRange(ExportTypeTexts);
                this.cbImages[i].Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                this.cbImages[i].Size = new Size(204, 20);
                this.cbImages[i].TabIndex = i;

                this.Controls.Add(this.lbImages[i]);
                this.Controls.Add(this.cbImages[i]);
            }
            // 
            // lbSize
            // 
            this.lbSize.Location = new Point(12, 127);
            this.lbSize.Name = "lbSize";
            this.lbSize.Size = new Size(90, 14);
            this.lbSize.Text = "이미지 크기";
            // 
            // seWidth
            // 
            this.seWidth.Location = new Point(108, 124);
            this.seWidth.Name = "seWidth";
            this.seWidth.Properties.MinValue = 16;
            this.seWidth.Properties.MaxValue = 8192;
            this.seWidth.Size = new Size(90, 20);
            this.seWidth.TabIndex = 4;
            // 
            // lbBy
            // 
            this.lbBy.Location = new Point(204, 127);
            this.lbBy.Name = "lbBy";
            this.lbBy.Size = new Size(12, 14);
            this.lbBy.Text = "x";
            // 
            // seHeight
            // 
            this.seHeight.Location = new Point(222, 124);
            this.seHeight.Name = "seHeight";
            this.seHeight.Properties.MinValue = 16;
            this.seHeight.Properties.MaxValue = 8192;
            this.seHeight.Size = new Size(90, 20);
            this.seHeight.TabIndex = 5;
            // 
            // ckBackColor
            // 
            this.ckBackColor.Location = new Point(12, 154);
            this.ckBackColor.Name = "ckBackColor";
            this.ckBackColor.Size = new Size(300, 19);
            this.ckBackColor.TabIndex = 6;
            this.ckBackColor.Text = "배경색 사용";
            // 
            // ckFit
            // 
            this.ckFit.Location = new Point(12, 179);
            this.ckFit.Name = "ckFit";
            this.ckFit.Size = new Size(300, 19);
            this.ckFit.TabIndex = 7;
            this.ckFit.Text = "간섭 개체에 맞추기";
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(156, 210);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(237, 210);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "취소";
            // 
            // FrmClashResultOption
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(324, 245);
            this.Controls.Add(this.lbSize);
            this.Controls.Add(this.seWidth);
            this.Controls.Add(this.lbBy);
            this.Controls.Add(this.seHeight);
            this.Controls.Add(this.ckBackColor);
            this.Controls.Add(this.ckFit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmClashResultOption";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "내보내기 옵션";
            this.ResumeLayout(false);
        }
    }
}

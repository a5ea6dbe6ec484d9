/*
 * Lets the user choose how snapshot images are sized and stores the choice in the shared
 * Configuration.SnapShotOption settings. The constructor builds the controls, swaps in localized
 * text, then copies the current settings into them. Only the second list entry enables the width
 * and height spinners. OK writes the controls back through SaveState before the dialog closes;
 * Cancel closes without writing anything.
 */
namespace Jalrirel.VIZZARD.Dialogs
{
    using DevExpress.XtraEditors;
    using Jalrirel.VIZZARD.Util;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FrmSnapshotOption : XtraForm
    {
        private IContainer components = null;
        private ComboBoxEdit comboBoxEdit1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private GroupControl gcSnapShotSize;
        private SpinEdit spinEdit2;
        private SpinEdit spinEdit1;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        /// <summary>
        /// The order matters: the list items must exist before SetLanguage relabels them, and
        /// LoadState runs last so its selection drives the spinner enabling on built controls.
        /// </summary>
        public FrmSnapshotOption()
        {
            this.InitializeComponent();
            this.SetLanguage();
            this.LoadState();
        }

        public void SetLanguage()
        {
            this.Text = ResourceManager.GetResource("RPG0014");
            this.gcSnapShotSize.Text = ResourceManager.GetResource("CON1255");
            // Only the first two entries are localized, each only when its resource is non-empty,
            // so a missing translation keeps the built-in label.
            if (!string.IsNullOrEmpty(ResourceManager.GetResource("CON0788")))
                this.comboBoxEdit1.Properties.Items[0] = ResourceManager.GetResource("CON0788");
            if (!string.IsNullOrEmpty(ResourceManager.GetResource("CON0789")))
                this.comboBoxEdit1.Properties.Items[1] = ResourceManager.GetResource("CON0789");
            this.labelControl1.Text = ResourceManager.GetResource("CON0790");
            this.labelControl2.Text = ResourceManager.GetResource("CON0793");
            this.btnOK.Text = ResourceManager.GetResource("CON1005");
            this.btnCancel.Text = ResourceManager.GetResource("CON1006");
        }

        public void LoadState()
        {
            // CurrentSize maps to entry 0 and UserSize to entry 1; DefineSize assigns the stored
            // preset text, such as "800 × 600", to the box.
            if (Jalrirel.VIZZARD.Configuration.SnapShotOption.Size == SnapShotSize.CurrentSize)
            {
                this.comboBoxEdit1.SelectedIndex = 0;
            }
            else if (Jalrirel.VIZZARD.Configuration.SnapShotOption.Size == SnapShotSize.UserSize)
            {
                this.comboBoxEdit1.SelectedIndex = 1;
            }
            else if (Jalrirel.VIZZARD.Configuration.SnapShotOption.Size == SnapShotSize.DefineSize)
            {
                this.comboBoxEdit1.Text = Jalrirel.VIZZARD.Configuration.SnapShotOption.DefineSize;
            }
            // Width and height load whatever the mode, so disabled spinners still show the last
            // saved numbers.
            this.spinEdit1.EditValue = Jalrirel.VIZZARD.Configuration.SnapShotOption.WidthSize;
            this.spinEdit2.EditValue = Jalrirel.VIZZARD.Configuration.SnapShotOption.HeightSize;
        }

        public void SaveState()
        {
            // Entry 0 changes only the mode; the stored width and height stay as they were.
            if (this.comboBoxEdit1.SelectedIndex == 0)
            {
                Jalrirel.VIZZARD.Configuration.SnapShotOption.Size = SnapShotSize.CurrentSize;
            }
            else if (this.comboBoxEdit1.SelectedIndex == 1)
            {
                Jalrirel.VIZZARD.Configuration.SnapShotOption.Size = SnapShotSize.UserSize;
                Jalrirel.VIZZARD.Configuration.SnapShotOption.WidthSize = Convert.ToInt32(this.spinEdit1.EditValue);
                Jalrirel.VIZZARD.Configuration.SnapShotOption.HeightSize = Convert.ToInt32(this.spinEdit2.EditValue);
            }
            else
            {
                Jalrirel.VIZZARD.Configuration.SnapShotOption.Size = SnapShotSize.DefineSize;
                Jalrirel.VIZZARD.Configuration.SnapShotOption.DefineSize = this.comboBoxEdit1.Text;
                // Preset text is split on the multiplication sign: "1280 × 720" gives "1280 " and
                // " 720", and Convert.ToInt32 accepts the surrounding spaces, yielding 1280 and
                // 720.
                string str = this.comboBoxEdit1.EditValue.ToString();
                string[] strArray = str.Split(new string[] { "×" }, StringSplitOptions.RemoveEmptyEntries);
                Jalrirel.VIZZARD.Configuration.SnapShotOption.WidthSize = Convert.ToInt32(strArray[0]);
                Jalrirel.VIZZARD.Configuration.SnapShotOption.HeightSize = Convert.ToInt32(strArray[1]);
            }
        }

        private void spinEdit1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Values outside 1 to 5000 are cancelled and the spinner keeps its previous value, so
            // typing 6000 or stepping down to 0 is rejected.
            if (Convert.ToInt32(e.NewValue) <= 0)
            {
                e.Cancel = true;
            }
            else if (Convert.ToInt32(e.NewValue) > 5000)
            {
                e.Cancel = true;
            }
        }

        private void spinEdit2_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (Convert.ToInt32(e.NewValue) <= 0)
            {
                e.Cancel = true;
            }
            else if (Convert.ToInt32(e.NewValue) > 5000)
            {
                e.Cancel = true;
            }
        }

        private void comboBoxEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Only the user-defined entry allows a custom width and height; every other entry
            // disables both spinners.
            if (this.comboBoxEdit1.SelectedIndex == 1)
            {
                this.spinEdit1.Enabled = true;
                this.spinEdit2.Enabled = true;
            }
            else
            {
                this.spinEdit1.Enabled = false;
                this.spinEdit2.Enabled = false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Saving happens here, before the button's DialogResult closes the form, so Cancel or
            // closing the window leaves the settings unchanged.
            this.SaveState();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// LoadState, SaveState and the enable logic rely on the item order: entries 0 and 1 are
        /// the two modes, and every later entry must read "width × height" to be parsed. Spinners
        /// step by 100 and take whole numbers.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBoxEdit1 = new ComboBoxEdit();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.gcSnapShotSize = new GroupControl();
            this.spinEdit2 = new SpinEdit();
            this.spinEdit1 = new SpinEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.comboBoxEdit1.Properties.BeginInit();
            this.gcSnapShotSize.BeginInit();
            this.gcSnapShotSize.SuspendLayout();
            this.spinEdit2.Properties.BeginInit();
            this.spinEdit1.Properties.BeginInit();
            base.SuspendLayout();
            this.comboBoxEdit1.Location = new System.Drawing.Point(5, 0x19);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] { "현재화면크기", "사용자정의크기", "100 × 100", "640 × 480", "800 × 600", "1024 × 768", "1280 × 720", "1280 × 1024", "1600 × 900", "1920 × 1080", "2560 × 1440" });
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(0xb0, 20);
            this.comboBoxEdit1.TabIndex = 0;
            this.comboBoxEdit1.EditValueChanged += new EventHandler(this.comboBoxEdit1_EditValueChanged);
            this.labelControl1.Location = new System.Drawing.Point(5, 0x36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(0x18, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "가로";
            this.labelControl2.Location = new System.Drawing.Point(5, 80);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(0x18, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "세로";
            this.gcSnapShotSize.Controls.Add(this.spinEdit2);
            this.gcSnapShotSize.Controls.Add(this.spinEdit1);
            this.gcSnapShotSize.Controls.Add(this.comboBoxEdit1);
            this.gcSnapShotSize.Controls.Add(this.labelControl2);
            this.gcSnapShotSize.Controls.Add(this.labelControl1);
            this.gcSnapShotSize.Location = new System.Drawing.Point(12, 12);
            this.gcSnapShotSize.Name = "gcSnapShotSize";
            this.gcSnapShotSize.Size = new System.Drawing.Size(0xc0, 0x74);
            this.gcSnapShotSize.TabIndex = 5;
            this.gcSnapShotSize.Text = "스냅샷 사이즈";
            this.spinEdit2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEdit2.Location = new System.Drawing.Point(0x3b, 80);
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinEdit2.Properties.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.spinEdit2.Properties.IsFloatValue = false;
            this.spinEdit2.Properties.Mask.EditMask = "N00";
            this.spinEdit2.Size = new System.Drawing.Size(0x7b, 20);
            this.spinEdit2.TabIndex = 6;
            this.spinEdit2.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinEdit2_EditValueChanging);
            this.spinEdit1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEdit1.Location = new System.Drawing.Point(0x3b, 0x33);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinEdit1.Properties.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.spinEdit1.Properties.IsFloatValue = false;
            this.spinEdit1.Properties.Mask.EditMask = "N00";
            this.spinEdit1.Size = new System.Drawing.Size(0x7b, 20);
            this.spinEdit1.TabIndex = 5;
            this.spinEdit1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinEdit1_EditValueChanging);
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(0x2d, 0x86);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(0x81, 0x86);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "취소";
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0xd6, 0xa6);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.gcSnapShotSize);
            base.Name = "FrmSnapshotOption";
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "FrmSnapshotOption";
            this.comboBoxEdit1.Properties.EndInit();
            this.gcSnapShotSize.EndInit();
            this.gcSnapShotSize.ResumeLayout(false);
            this.gcSnapShotSize.PerformLayout();
            this.spinEdit2.Properties.EndInit();
            this.spinEdit1.Properties.EndInit();
            base.ResumeLayout(false);
        }
    }
}

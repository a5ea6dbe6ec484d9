namespace Jalrirel.VIZZARD.Dialogs
{
    partial class FrmClashMoving
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClashMoving));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowAnimation = new DevExpress.XtraEditors.SimpleButton();
            this.txtEndLocation = new DevExpress.XtraEditors.TextEdit();
            this.txtMoveValue = new DevExpress.XtraEditors.TextEdit();
            this.txtStartLocation = new DevExpress.XtraEditors.TextEdit();
            this.cbAxis = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciAxis = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStartLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMoveValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEndLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAxis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMoveValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEndLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.btnOK);
            this.layoutControl1.Controls.Add(this.btnShowAnimation);
            this.layoutControl1.Controls.Add(this.txtEndLocation);
            this.layoutControl1.Controls.Add(this.txtMoveValue);
            this.layoutControl1.Controls.Add(this.txtStartLocation);
            this.layoutControl1.Controls.Add(this.cbAxis);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(430, 144, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(398, 106);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(309, 72);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 22);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "닫기";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(228, 72);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(77, 22);
            this.btnOK.StyleController = this.layoutControl1;
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "적용";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnShowAnimation
            // 
            this.btnShowAnimation.Location = new System.Drawing.Point(12, 72);
            this.btnShowAnimation.Name = "btnShowAnimation";
            this.btnShowAnimation.Size = new System.Drawing.Size(107, 22);
            this.btnShowAnimation.StyleController = this.layoutControl1;
            this.btnShowAnimation.TabIndex = 8;
            this.btnShowAnimation.Text = "애니메이션 보기";
            this.btnShowAnimation.Visible = false;
            this.btnShowAnimation.Click += new System.EventHandler(this.btnShowAnimation_Click);
            // 
            // txtEndLocation
            // 
            this.txtEndLocation.EditValue = 0;
            this.txtEndLocation.Location = new System.Drawing.Point(169, 36);
            this.txtEndLocation.Name = "txtEndLocation";
            this.txtEndLocation.Size = new System.Drawing.Size(91, 20);
            this.txtEndLocation.StyleController = this.layoutControl1;
            this.txtEndLocation.TabIndex = 7;
            // 
            // txtMoveValue
            // 
            this.txtMoveValue.EditValue = 0;
            this.txtMoveValue.Location = new System.Drawing.Point(307, 12);
            this.txtMoveValue.Name = "txtMoveValue";
            this.txtMoveValue.Size = new System.Drawing.Size(79, 20);
            this.txtMoveValue.StyleController = this.layoutControl1;
            this.txtMoveValue.TabIndex = 6;
            // 
            // txtStartLocation
            // 
            this.txtStartLocation.EditValue = 0;
            this.txtStartLocation.Location = new System.Drawing.Point(169, 12);
            this.txtStartLocation.Name = "txtStartLocation";
            this.txtStartLocation.Size = new System.Drawing.Size(91, 20);
            this.txtStartLocation.StyleController = this.layoutControl1;
            this.txtStartLocation.TabIndex = 5;
            // 
            // cbAxis
            // 
            this.cbAxis.Location = new System.Drawing.Point(55, 12);
            this.cbAxis.Name = "cbAxis";
            this.cbAxis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAxis.Properties.Items.AddRange(new object[] {
            "X",
            "Y",
            "Z"});
            this.cbAxis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbAxis.Size = new System.Drawing.Size(67, 20);
            this.cbAxis.StyleController = this.layoutControl1;
            this.cbAxis.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciAxis,
            this.lciStartLocation,
            this.lciMoveValue,
            this.lciEndLocation,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(398, 106);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciAxis
            // 
            this.lciAxis.Control = this.cbAxis;
            this.lciAxis.CustomizationFormText = "축";
            this.lciAxis.Location = new System.Drawing.Point(0, 0);
            this.lciAxis.Name = "lciAxis";
            this.lciAxis.Size = new System.Drawing.Size(114, 48);
            this.lciAxis.Text = "축";
            this.lciAxis.TextSize = new System.Drawing.Size(40, 14);
            // 
            // lciStartLocation
            // 
            this.lciStartLocation.Control = this.txtStartLocation;
            this.lciStartLocation.CustomizationFormText = "시작위치";
            this.lciStartLocation.Location = new System.Drawing.Point(114, 0);
            this.lciStartLocation.Name = "lciStartLocation";
            this.lciStartLocation.Size = new System.Drawing.Size(138, 24);
            this.lciStartLocation.Text = "시작위치";
            this.lciStartLocation.TextSize = new System.Drawing.Size(40, 14);
            // 
            // lciMoveValue
            // 
            this.lciMoveValue.Control = this.txtMoveValue;
            this.lciMoveValue.CustomizationFormText = "이동간격";
            this.lciMoveValue.Location = new System.Drawing.Point(252, 0);
            this.lciMoveValue.Name = "lciMoveValue";
            this.lciMoveValue.Size = new System.Drawing.Size(126, 48);
            this.lciMoveValue.Text = "이동간격";
            this.lciMoveValue.TextSize = new System.Drawing.Size(40, 14);
            // 
            // lciEndLocation
            // 
            this.lciEndLocation.Control = this.txtEndLocation;
            this.lciEndLocation.CustomizationFormText = "종료위치";
            this.lciEndLocation.Location = new System.Drawing.Point(114, 24);
            this.lciEndLocation.Name = "lciEndLocation";
            this.lciEndLocation.Size = new System.Drawing.Size(138, 24);
            this.lciEndLocation.Text = "종료위치";
            this.lciEndLocation.TextSize = new System.Drawing.Size(40, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnShowAnimation;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(111, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(378, 12);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnOK;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(216, 60);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(81, 26);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(81, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(81, 26);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnCancel;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(297, 60);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(81, 26);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(81, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(81, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(111, 60);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(105, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FrmClashMoving
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 106);
            this.Controls.Add(this.layoutControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmClashMoving";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "이동 경로 설정";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEndLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAxis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMoveValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEndLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnShowAnimation;
        private DevExpress.XtraEditors.TextEdit txtEndLocation;
        private DevExpress.XtraEditors.TextEdit txtMoveValue;
        private DevExpress.XtraEditors.TextEdit txtStartLocation;
        private DevExpress.XtraEditors.ComboBoxEdit cbAxis;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciAxis;
        private DevExpress.XtraLayout.LayoutControlItem lciStartLocation;
        private DevExpress.XtraLayout.LayoutControlItem lciMoveValue;
        private DevExpress.XtraLayout.LayoutControlItem lciEndLocation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}

namespace Jalrirel.VIZZARD.Dialogs
{
    partial class FrmCompSize
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gcSpan = new DevExpress.XtraEditors.GroupControl();
            this.txtSpan = new DevExpress.XtraEditors.TextEdit();
            this.gcMin = new DevExpress.XtraEditors.GroupControl();
            this.spMinZ = new DevExpress.XtraEditors.SpinEdit();
            this.spMinY = new DevExpress.XtraEditors.SpinEdit();
            this.spMinX = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcMax = new DevExpress.XtraEditors.GroupControl();
            this.spMaxZ = new DevExpress.XtraEditors.SpinEdit();
            this.spMaxY = new DevExpress.XtraEditors.SpinEdit();
            this.spMaxX = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gcFrameGrid = new DevExpress.XtraEditors.GroupControl();
            this.txtBottom = new DevExpress.XtraEditors.TextEdit();
            this.txtTop = new DevExpress.XtraEditors.TextEdit();
            this.txtRight = new DevExpress.XtraEditors.TextEdit();
            this.txtLeft = new DevExpress.XtraEditors.TextEdit();
            this.txtBack = new DevExpress.XtraEditors.TextEdit();
            this.txtFront = new DevExpress.XtraEditors.TextEdit();
            this.lbBottom = new DevExpress.XtraEditors.LabelControl();
            this.lbTop = new DevExpress.XtraEditors.LabelControl();
            this.lbRight = new DevExpress.XtraEditors.LabelControl();
            this.lbLeft = new DevExpress.XtraEditors.LabelControl();
            this.lbBack = new DevExpress.XtraEditors.LabelControl();
            this.lbFront = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSpan)).BeginInit();
            this.gcSpan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMin)).BeginInit();
            this.gcMin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spMinZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spMinY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spMinX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMax)).BeginInit();
            this.gcMax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spMaxZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spMaxY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spMaxX.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFrameGrid)).BeginInit();
            this.gcFrameGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBottom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFront.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(30, 353);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(112, 22);
            this.btnOK.StyleController = this.layoutControl1;
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            this.layoutControl1.Controls.Add(this.btnOK);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(260, 377);
            this.layoutControl1.TabIndex = 9;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(146, 353);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 22);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(256, 347);
            this.xtraTabControl1.TabIndex = 8;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.TabIndexChanged += new System.EventHandler(this.xtraTabControl1_TabIndexChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gcSpan);
            this.xtraTabPage1.Controls.Add(this.gcMin);
            this.xtraTabPage1.Controls.Add(this.gcMax);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(250, 318);
            this.xtraTabPage1.Text = "최소점, 최대점";
            // 
            // gcSpan
            // 
            this.gcSpan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcSpan.Controls.Add(this.txtSpan);
            this.gcSpan.Location = new System.Drawing.Point(5, 250);
            this.gcSpan.Name = "gcSpan";
            this.gcSpan.Size = new System.Drawing.Size(240, 61);
            this.gcSpan.TabIndex = 19;
            this.gcSpan.Text = "이동간격";
            // 
            // txtSpan
            // 
            this.txtSpan.EditValue = "100.0";
            this.txtSpan.Location = new System.Drawing.Point(69, 29);
            this.txtSpan.Name = "txtSpan";
            this.txtSpan.Size = new System.Drawing.Size(127, 20);
            this.txtSpan.TabIndex = 0;
            // 
            // gcMin
            // 
            this.gcMin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcMin.Controls.Add(this.spMinZ);
            this.gcMin.Controls.Add(this.spMinY);
            this.gcMin.Controls.Add(this.spMinX);
            this.gcMin.Controls.Add(this.labelControl3);
            this.gcMin.Controls.Add(this.labelControl2);
            this.gcMin.Controls.Add(this.labelControl1);
            this.gcMin.Location = new System.Drawing.Point(5, 3);
            this.gcMin.Name = "gcMin";
            this.gcMin.Size = new System.Drawing.Size(240, 117);
            this.gcMin.TabIndex = 17;
            this.gcMin.Text = "최소점";
            // 
            // spMinZ
            // 
            this.spMinZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spMinZ.Location = new System.Drawing.Point(69, 85);
            this.spMinZ.Name = "spMinZ";
            this.spMinZ.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spMinZ.Properties.Appearance.Options.UseTextOptions = true;
            this.spMinZ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spMinZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spMinZ.Properties.DisplayFormat.FormatString = "0.0";
            this.spMinZ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spMinZ.Properties.EditFormat.FormatString = "0.0";
            this.spMinZ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spMinZ.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spMinZ.Properties.Mask.EditMask = "f1";
            this.spMinZ.Size = new System.Drawing.Size(127, 20);
            this.spMinZ.TabIndex = 11;
            this.spMinZ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.Control_Spin);
            this.spMinZ.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spMinZ_EditValueChanging);
            this.spMinZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.spMinZ_KeyUp);
            // 
            // spMinY
            // 
            this.spMinY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spMinY.Location = new System.Drawing.Point(69, 59);
            this.spMinY.Name = "spMinY";
            this.spMinY.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spMinY.Properties.Appearance.Options.UseTextOptions = true;
            this.spMinY.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spMinY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spMinY.Properties.DisplayFormat.FormatString = "0.0";
            this.spMinY.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spMinY.Properties.EditFormat.FormatString = "0.0";
            this.spMinY.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spMinY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spMinY.Properties.Mask.EditMask = "f1";
            this.spMinY.Size = new System.Drawing.Size(127, 20);
            this.spMinY.TabIndex = 10;
            this.spMinY.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.Control_Spin);
            this.spMinY.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spMinY_EditValueChanging);
            this.spMinY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.spMinY_KeyUp);
            // 
            // spMinX
            // 
            this.spMinX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spMinX.Location = new System.Drawing.Point(69, 33);
            this.spMinX.Name = "spMinX";
            this.spMinX.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spMinX.Properties.Appearance.Options.UseTextOptions = true;
            this.spMinX.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spMinX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spMinX.Properties.DisplayFormat.FormatString = "{0:0.0}";
            this.spMinX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spMinX.Properties.EditFormat.FormatString = "{0:0.0}";
            this.spMinX.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spMinX.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spMinX.Properties.Mask.EditMask = "f1";
            this.spMinX.Size = new System.Drawing.Size(127, 20);
            this.spMinX.TabIndex = 9;
            this.spMinX.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.Control_Spin);
            this.spMinX.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spMinX_EditValueChanging);
            this.spMinX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.spMinX_KeyUp);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(32, 88);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(7, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Z";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(32, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(8, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Y";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(32, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "X";
            // 
            // gcMax
            // 
            this.gcMax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcMax.Controls.Add(this.spMaxZ);
            this.gcMax.Controls.Add(this.spMaxY);
            this.gcMax.Controls.Add(this.spMaxX);
            this.gcMax.Controls.Add(this.labelControl4);
            this.gcMax.Controls.Add(this.labelControl5);
            this.gcMax.Controls.Add(this.labelControl6);
            this.gcMax.Location = new System.Drawing.Point(5, 126);
            this.gcMax.Name = "gcMax";
            this.gcMax.Size = new System.Drawing.Size(240, 118);
            this.gcMax.TabIndex = 18;
            this.gcMax.Text = "최대점";
            // 
            // spMaxZ
            // 
            this.spMaxZ.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spMaxZ.Location = new System.Drawing.Point(69, 85);
            this.spMaxZ.Name = "spMaxZ";
            this.spMaxZ.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spMaxZ.Properties.Appearance.Options.UseTextOptions = true;
            this.spMaxZ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spMaxZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spMaxZ.Properties.DisplayFormat.FormatString = "0.0";
            this.spMaxZ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spMaxZ.Properties.EditFormat.FormatString = "0.0";
            this.spMaxZ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spMaxZ.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spMaxZ.Properties.Mask.EditMask = "f1";
            this.spMaxZ.Size = new System.Drawing.Size(127, 20);
            this.spMaxZ.TabIndex = 14;
            this.spMaxZ.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.Control_Spin);
            this.spMaxZ.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spMaxZ_EditValueChanging);
            this.spMaxZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.spMaxZ_KeyUp);
            // 
            // spMaxY
            // 
            this.spMaxY.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spMaxY.Location = new System.Drawing.Point(69, 59);
            this.spMaxY.Name = "spMaxY";
            this.spMaxY.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spMaxY.Properties.Appearance.Options.UseTextOptions = true;
            this.spMaxY.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spMaxY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spMaxY.Properties.DisplayFormat.FormatString = "0.0";
            this.spMaxY.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spMaxY.Properties.EditFormat.FormatString = "0.0";
            this.spMaxY.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spMaxY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spMaxY.Properties.Mask.EditMask = "f1";
            this.spMaxY.Size = new System.Drawing.Size(127, 20);
            this.spMaxY.TabIndex = 13;
            this.spMaxY.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.Control_Spin);
            this.spMaxY.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spMaxY_EditValueChanging);
            this.spMaxY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.spMaxY_KeyUp);
            // 
            // spMaxX
            // 
            this.spMaxX.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spMaxX.Location = new System.Drawing.Point(69, 33);
            this.spMaxX.Name = "spMaxX";
            this.spMaxX.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spMaxX.Properties.Appearance.Options.UseTextOptions = true;
            this.spMaxX.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spMaxX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spMaxX.Properties.DisplayFormat.FormatString = "0.0";
            this.spMaxX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spMaxX.Properties.EditFormat.FormatString = "0.0";
            this.spMaxX.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spMaxX.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spMaxX.Properties.Mask.EditMask = "f1";
            this.spMaxX.Size = new System.Drawing.Size(127, 20);
            this.spMaxX.TabIndex = 12;
            this.spMaxX.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.Control_Spin);
            this.spMaxX.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spMaxX_EditValueChanging);
            this.spMaxX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.spMaxX_KeyUp);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(32, 88);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(7, 14);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Z";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(32, 62);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(8, 14);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Y";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(32, 36);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(7, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "X";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gcFrameGrid);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.PageVisible = false;
            this.xtraTabPage2.Size = new System.Drawing.Size(250, 318);
            this.xtraTabPage2.Text = "좌표계";
            // 
            // gcFrameGrid
            // 
            this.gcFrameGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcFrameGrid.Controls.Add(this.txtBottom);
            this.gcFrameGrid.Controls.Add(this.txtTop);
            this.gcFrameGrid.Controls.Add(this.txtRight);
            this.gcFrameGrid.Controls.Add(this.txtLeft);
            this.gcFrameGrid.Controls.Add(this.txtBack);
            this.gcFrameGrid.Controls.Add(this.txtFront);
            this.gcFrameGrid.Controls.Add(this.lbBottom);
            this.gcFrameGrid.Controls.Add(this.lbTop);
            this.gcFrameGrid.Controls.Add(this.lbRight);
            this.gcFrameGrid.Controls.Add(this.lbLeft);
            this.gcFrameGrid.Controls.Add(this.lbBack);
            this.gcFrameGrid.Controls.Add(this.lbFront);
            this.gcFrameGrid.Location = new System.Drawing.Point(6, 3);
            this.gcFrameGrid.Name = "gcFrameGrid";
            this.gcFrameGrid.Size = new System.Drawing.Size(239, 312);
            this.gcFrameGrid.TabIndex = 2;
            this.gcFrameGrid.Text = "좌표계";
            // 
            // txtBottom
            // 
            this.txtBottom.Location = new System.Drawing.Point(103, 250);
            this.txtBottom.Name = "txtBottom";
            this.txtBottom.Size = new System.Drawing.Size(100, 20);
            this.txtBottom.TabIndex = 11;
            this.txtBottom.EditValueChanged += new System.EventHandler(this.txtBottom_EditValueChanged);
            this.txtBottom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBottom_KeyUp);
            // 
            // txtTop
            // 
            this.txtTop.Location = new System.Drawing.Point(103, 206);
            this.txtTop.Name = "txtTop";
            this.txtTop.Size = new System.Drawing.Size(100, 20);
            this.txtTop.TabIndex = 10;
            this.txtTop.EditValueChanged += new System.EventHandler(this.txtTop_EditValueChanged);
            this.txtTop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTop_KeyUp);
            // 
            // txtRight
            // 
            this.txtRight.Location = new System.Drawing.Point(103, 163);
            this.txtRight.Name = "txtRight";
            this.txtRight.Size = new System.Drawing.Size(100, 20);
            this.txtRight.TabIndex = 9;
            this.txtRight.EditValueChanged += new System.EventHandler(this.txtRight_EditValueChanged);
            this.txtRight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRight_KeyUp);
            // 
            // txtLeft
            // 
            this.txtLeft.Location = new System.Drawing.Point(103, 122);
            this.txtLeft.Name = "txtLeft";
            this.txtLeft.Size = new System.Drawing.Size(100, 20);
            this.txtLeft.TabIndex = 8;
            this.txtLeft.EditValueChanged += new System.EventHandler(this.txtLeft_EditValueChanged);
            this.txtLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLeft_KeyUp);
            // 
            // txtBack
            // 
            this.txtBack.Location = new System.Drawing.Point(103, 81);
            this.txtBack.Name = "txtBack";
            this.txtBack.Size = new System.Drawing.Size(100, 20);
            this.txtBack.TabIndex = 7;
            this.txtBack.EditValueChanged += new System.EventHandler(this.txtBack_EditValueChanged);
            this.txtBack.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBack_KeyUp);
            // 
            // txtFront
            // 
            this.txtFront.Location = new System.Drawing.Point(103, 43);
            this.txtFront.Name = "txtFront";
            this.txtFront.Size = new System.Drawing.Size(100, 20);
            this.txtFront.TabIndex = 6;
            this.txtFront.EditValueChanged += new System.EventHandler(this.txtFront_EditValueChanged);
            this.txtFront.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFront_KeyUp);
            // 
            // lbBottom
            // 
            this.lbBottom.Location = new System.Drawing.Point(41, 253);
            this.lbBottom.Name = "lbBottom";
            this.lbBottom.Size = new System.Drawing.Size(10, 14);
            this.lbBottom.TabIndex = 5;
            this.lbBottom.Text = "하";
            // 
            // lbTop
            // 
            this.lbTop.Location = new System.Drawing.Point(41, 209);
            this.lbTop.Name = "lbTop";
            this.lbTop.Size = new System.Drawing.Size(10, 14);
            this.lbTop.TabIndex = 4;
            this.lbTop.Text = "상";
            // 
            // lbRight
            // 
            this.lbRight.Location = new System.Drawing.Point(41, 166);
            this.lbRight.Name = "lbRight";
            this.lbRight.Size = new System.Drawing.Size(10, 14);
            this.lbRight.TabIndex = 3;
            this.lbRight.Text = "우";
            // 
            // lbLeft
            // 
            this.lbLeft.Location = new System.Drawing.Point(41, 125);
            this.lbLeft.Name = "lbLeft";
            this.lbLeft.Size = new System.Drawing.Size(10, 14);
            this.lbLeft.TabIndex = 2;
            this.lbLeft.Text = "좌";
            // 
            // lbBack
            // 
            this.lbBack.Location = new System.Drawing.Point(41, 84);
            this.lbBack.Name = "lbBack";
            this.lbBack.Size = new System.Drawing.Size(10, 14);
            this.lbBack.TabIndex = 1;
            this.lbBack.Text = "뒤";
            // 
            // lbFront
            // 
            this.lbFront.Location = new System.Drawing.Point(41, 46);
            this.lbFront.Name = "lbFront";
            this.lbFront.Size = new System.Drawing.Size(10, 14);
            this.lbFront.TabIndex = 0;
            this.lbFront.Text = "앞";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(260, 377);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(260, 351);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnOK;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(28, 351);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(116, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(116, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(116, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnCancel;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(144, 351);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(116, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(116, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(116, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 351);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(28, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FrmCompSize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 377);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCompSize";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "수정";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSpan)).EndInit();
            this.gcSpan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSpan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMin)).EndInit();
            this.gcMin.ResumeLayout(false);
            this.gcMin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spMinZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spMinY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spMinX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMax)).EndInit();
            this.gcMax.ResumeLayout(false);
            this.gcMax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spMaxZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spMaxY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spMaxX.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcFrameGrid)).EndInit();
            this.gcFrameGrid.ResumeLayout(false);
            this.gcFrameGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBottom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFront.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.GroupControl gcSpan;
        private DevExpress.XtraEditors.TextEdit txtSpan;
        private DevExpress.XtraEditors.GroupControl gcMin;
        private DevExpress.XtraEditors.SpinEdit spMinZ;
        private DevExpress.XtraEditors.SpinEdit spMinY;
        private DevExpress.XtraEditors.SpinEdit spMinX;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl gcMax;
        private DevExpress.XtraEditors.SpinEdit spMaxZ;
        private DevExpress.XtraEditors.SpinEdit spMaxY;
        private DevExpress.XtraEditors.SpinEdit spMaxX;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.GroupControl gcFrameGrid;
        private DevExpress.XtraEditors.TextEdit txtBottom;
        private DevExpress.XtraEditors.TextEdit txtTop;
        private DevExpress.XtraEditors.TextEdit txtRight;
        private DevExpress.XtraEditors.TextEdit txtLeft;
        private DevExpress.XtraEditors.TextEdit txtBack;
        private DevExpress.XtraEditors.TextEdit txtFront;
        private DevExpress.XtraEditors.LabelControl lbBottom;
        private DevExpress.XtraEditors.LabelControl lbTop;
        private DevExpress.XtraEditors.LabelControl lbRight;
        private DevExpress.XtraEditors.LabelControl lbLeft;
        private DevExpress.XtraEditors.LabelControl lbBack;
        private DevExpress.XtraEditors.LabelControl lbFront;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}

namespace Jalrirel.VIZZARD.Dialogs
{
	partial class FrmFastSearch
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFastSearch));
			this.ckIsCapital = new DevExpress.XtraEditors.CheckEdit();
			this.btnNext = new DevExpress.XtraEditors.SimpleButton();
			this.btnPrevious = new DevExpress.XtraEditors.SimpleButton();
			this.txtSearchText = new DevExpress.XtraEditors.TextEdit();
			this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
			this.btnAll = new DevExpress.XtraEditors.SimpleButton();
			this.totalSearchedItemNoEdit = new System.Windows.Forms.Label();
			this.currentItemName = new System.Windows.Forms.Label();
			this.gcSearch = new DevExpress.XtraEditors.GroupControl();
			this.labFind = new System.Windows.Forms.Label();
			this.gcOption = new DevExpress.XtraEditors.GroupControl();
			this.ckAssembly = new DevExpress.XtraEditors.CheckEdit();
			this.ckIncludePropertyValue = new DevExpress.XtraEditors.CheckEdit();
			this.labRange = new DevExpress.XtraEditors.LabelControl();
			this.ckSelectedNode = new DevExpress.XtraEditors.CheckEdit();
			this.gcResult = new DevExpress.XtraEditors.GroupControl();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.label2 = new System.Windows.Forms.Label();
			this.lbresultCount = new System.Windows.Forms.Label();
			this.txtIndex = new DevExpress.XtraEditors.TextEdit();
			this.btneXport = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.ckIsCapital.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSearchText.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcSearch)).BeginInit();
			this.gcSearch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcOption)).BeginInit();
			this.gcOption.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ckAssembly.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ckIncludePropertyValue.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ckSelectedNode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcResult)).BeginInit();
			this.gcResult.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIndex.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// ckIsCapital
			// 
			this.ckIsCapital.Location = new System.Drawing.Point(10, 36);
			this.ckIsCapital.Name = "ckIsCapital";
			this.ckIsCapital.Properties.Caption = "대/소문자 구분";
			this.ckIsCapital.Size = new System.Drawing.Size(119, 19);
			this.ckIsCapital.TabIndex = 8;
			// 
			// btnNext
			// 
			this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnNext.Enabled = false;
			this.btnNext.Location = new System.Drawing.Point(533, 475);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(75, 23);
			this.btnNext.TabIndex = 2;
			this.btnNext.Text = "다음찾기";
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnPrevious
			// 
			this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrevious.Enabled = false;
			this.btnPrevious.Location = new System.Drawing.Point(347, 475);
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.Size = new System.Drawing.Size(75, 23);
			this.btnPrevious.TabIndex = 9;
			this.btnPrevious.Text = "이전찾기";
			this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
			// 
			// txtSearchText
			// 
			this.txtSearchText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSearchText.Location = new System.Drawing.Point(90, 28);
			this.txtSearchText.Name = "txtSearchText";
			this.txtSearchText.Size = new System.Drawing.Size(410, 20);
			this.txtSearchText.TabIndex = 0;
			this.txtSearchText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearchText_KeyUp);
			// 
			// btnSearch
			// 
			this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSearch.Location = new System.Drawing.Point(506, 25);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(75, 23);
			this.btnSearch.TabIndex = 1;
			this.btnSearch.Text = "검색";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// btnAll
			// 
			this.btnAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAll.Enabled = false;
			this.btnAll.Location = new System.Drawing.Point(266, 475);
			this.btnAll.Name = "btnAll";
			this.btnAll.Size = new System.Drawing.Size(75, 23);
			this.btnAll.TabIndex = 10;
			this.btnAll.Text = "모두찾기";
			this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
			// 
			// totalSearchedItemNoEdit
			// 
			this.totalSearchedItemNoEdit.AutoSize = true;
			this.totalSearchedItemNoEdit.Location = new System.Drawing.Point(13, 33);
			this.totalSearchedItemNoEdit.Name = "totalSearchedItemNoEdit";
			this.totalSearchedItemNoEdit.Size = new System.Drawing.Size(63, 14);
			this.totalSearchedItemNoEdit.TabIndex = 11;
			this.totalSearchedItemNoEdit.Text = "찾은 개수 : ";
			// 
			// currentItemName
			// 
			this.currentItemName.AutoSize = true;
			this.currentItemName.Location = new System.Drawing.Point(227, 33);
			this.currentItemName.Name = "currentItemName";
			this.currentItemName.Size = new System.Drawing.Size(73, 14);
			this.currentItemName.TabIndex = 12;
			this.currentItemName.Text = "결과 항목명 : ";
			// 
			// gcSearch
			// 
			this.gcSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gcSearch.Controls.Add(this.labFind);
			this.gcSearch.Controls.Add(this.txtSearchText);
			this.gcSearch.Controls.Add(this.btnSearch);
			this.gcSearch.Location = new System.Drawing.Point(12, 12);
			this.gcSearch.Name = "gcSearch";
			this.gcSearch.Size = new System.Drawing.Size(596, 59);
			this.gcSearch.TabIndex = 13;
			this.gcSearch.Text = "검색어";
			// 
			// labFind
			// 
			this.labFind.AutoSize = true;
			this.labFind.Location = new System.Drawing.Point(13, 31);
			this.labFind.Name = "labFind";
			this.labFind.Size = new System.Drawing.Size(63, 14);
			this.labFind.TabIndex = 15;
			this.labFind.Text = "찾을 내용 : ";
			// 
			// gcOption
			// 
			this.gcOption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gcOption.Controls.Add(this.ckAssembly);
			this.gcOption.Controls.Add(this.ckIncludePropertyValue);
			this.gcOption.Controls.Add(this.labRange);
			this.gcOption.Controls.Add(this.ckSelectedNode);
			this.gcOption.Controls.Add(this.ckIsCapital);
			this.gcOption.Location = new System.Drawing.Point(12, 77);
			this.gcOption.Name = "gcOption";
			this.gcOption.Size = new System.Drawing.Size(596, 102);
			this.gcOption.TabIndex = 14;
			this.gcOption.Text = "옵션";
			// 
			// ckAssembly
			// 
			this.ckAssembly.EditValue = true;
			this.ckAssembly.Location = new System.Drawing.Point(182, 68);
			this.ckAssembly.Name = "ckAssembly";
			this.ckAssembly.Properties.Caption = "어셈블리 단위";
			this.ckAssembly.Size = new System.Drawing.Size(102, 19);
			this.ckAssembly.TabIndex = 17;
			// 
			// ckIncludePropertyValue
			// 
			this.ckIncludePropertyValue.Location = new System.Drawing.Point(134, 36);
			this.ckIncludePropertyValue.Name = "ckIncludePropertyValue";
			this.ckIncludePropertyValue.Properties.Caption = "속성값";
			this.ckIncludePropertyValue.Size = new System.Drawing.Size(75, 19);
			this.ckIncludePropertyValue.TabIndex = 16;
			// 
			// labRange
			// 
			this.labRange.Location = new System.Drawing.Point(11, 70);
			this.labRange.Name = "labRange";
			this.labRange.Size = new System.Drawing.Size(24, 14);
			this.labRange.TabIndex = 14;
			this.labRange.Text = "범위:";
			// 
			// ckSelectedNode
			// 
			this.ckSelectedNode.Location = new System.Drawing.Point(46, 68);
			this.ckSelectedNode.Name = "ckSelectedNode";
			this.ckSelectedNode.Properties.Caption = "선택된 개체 이하";
			this.ckSelectedNode.Size = new System.Drawing.Size(119, 19);
			this.ckSelectedNode.TabIndex = 13;
			this.ckSelectedNode.CheckedChanged += new System.EventHandler(this.ckSelectedNode_CheckedChanged);
			// 
			// gcResult
			// 
			this.gcResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gcResult.Controls.Add(this.totalSearchedItemNoEdit);
			this.gcResult.Controls.Add(this.currentItemName);
			this.gcResult.Location = new System.Drawing.Point(12, 185);
			this.gcResult.Name = "gcResult";
			this.gcResult.Size = new System.Drawing.Size(596, 60);
			this.gcResult.TabIndex = 15;
			this.gcResult.Text = "결과";
			// 
			// gridControl1
			// 
			this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gridControl1.Location = new System.Drawing.Point(12, 251);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(596, 218);
			this.gridControl1.TabIndex = 16;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gcName,
			this.gcType});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.IndicatorWidth = 80;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsCustomization.AllowSort = false;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
			this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
			// 
			// gcName
			// 
			this.gcName.AppearanceHeader.Options.UseTextOptions = true;
			this.gcName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcName.Caption = "이름";
			this.gcName.FieldName = "NodeName";
			this.gcName.Name = "gcName";
			this.gcName.Visible = true;
			this.gcName.VisibleIndex = 0;
			this.gcName.Width = 440;
			// 
			// gcType
			// 
			this.gcType.AppearanceCell.Options.UseTextOptions = true;
			this.gcType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcType.AppearanceHeader.Options.UseTextOptions = true;
			this.gcType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcType.Caption = "유형";
			this.gcType.FieldName = "NodeType";
			this.gcType.Name = "gcType";
			this.gcType.Width = 158;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(477, 480);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(12, 14);
			this.label2.TabIndex = 17;
			this.label2.Text = "/";
			// 
			// lbresultCount
			// 
			this.lbresultCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lbresultCount.AutoSize = true;
			this.lbresultCount.Location = new System.Drawing.Point(495, 479);
			this.lbresultCount.Name = "lbresultCount";
			this.lbresultCount.Size = new System.Drawing.Size(0, 14);
			this.lbresultCount.TabIndex = 19;
			// 
			// txtIndex
			// 
			this.txtIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txtIndex.Enabled = false;
			this.txtIndex.Location = new System.Drawing.Point(428, 477);
			this.txtIndex.Name = "txtIndex";
			this.txtIndex.Size = new System.Drawing.Size(46, 20);
			this.txtIndex.TabIndex = 20;
			this.txtIndex.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtIndex_KeyDown);
			// 
			// btneXport
			// 
			this.btneXport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btneXport.Location = new System.Drawing.Point(12, 475);
			this.btneXport.Name = "btneXport";
			this.btneXport.Size = new System.Drawing.Size(75, 23);
			this.btneXport.TabIndex = 21;
			this.btneXport.Text = "내보내기";
			this.btneXport.Click += new System.EventHandler(this.btneXport_Click);
			// 
			// FrmFastSearch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(620, 510);
			this.Controls.Add(this.btneXport);
			this.Controls.Add(this.txtIndex);
			this.Controls.Add(this.lbresultCount);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.gridControl1);
			this.Controls.Add(this.gcResult);
			this.Controls.Add(this.gcOption);
			this.Controls.Add(this.gcSearch);
			this.Controls.Add(this.btnAll);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.btnPrevious);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximumSize = new System.Drawing.Size(640, 580);
			this.Name = "FrmFastSearch";
			this.ShowIcon = false;
			this.Text = "빠른 검색";
			this.TopMost = true;
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmFastSearch_KeyUp);
			((System.ComponentModel.ISupportInitialize)(this.ckIsCapital.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSearchText.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcSearch)).EndInit();
			this.gcSearch.ResumeLayout(false);
			this.gcSearch.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcOption)).EndInit();
			this.gcOption.ResumeLayout(false);
			this.gcOption.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ckAssembly.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckIncludePropertyValue.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ckSelectedNode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcResult)).EndInit();
			this.gcResult.ResumeLayout(false);
			this.gcResult.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIndex.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.CheckEdit ckIsCapital;
		private DevExpress.XtraEditors.SimpleButton btnNext;
		private DevExpress.XtraEditors.SimpleButton btnPrevious;
		private DevExpress.XtraEditors.TextEdit txtSearchText;
		private DevExpress.XtraEditors.SimpleButton btnSearch;
		private DevExpress.XtraEditors.SimpleButton btnAll;
		private System.Windows.Forms.Label totalSearchedItemNoEdit;
		private System.Windows.Forms.Label currentItemName;
		private DevExpress.XtraEditors.GroupControl gcSearch;
		private System.Windows.Forms.Label labFind;
		private DevExpress.XtraEditors.GroupControl gcOption;
		private DevExpress.XtraEditors.LabelControl labRange;
		private DevExpress.XtraEditors.CheckEdit ckSelectedNode;
		private DevExpress.XtraEditors.GroupControl gcResult;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn gcName;
		private DevExpress.XtraGrid.Columns.GridColumn gcType;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lbresultCount;
		private DevExpress.XtraEditors.TextEdit txtIndex;
		private DevExpress.XtraEditors.CheckEdit ckIncludePropertyValue;
		private DevExpress.XtraEditors.SimpleButton btneXport;
		private DevExpress.XtraEditors.CheckEdit ckAssembly;
	}
}

namespace Jalrirel.VIZZARD.Controls
{
    partial class CommentsControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcComments = new DevExpress.XtraGrid.GridControl();
            this.cmComment = new System.Windows.Forms.ContextMenuStrip();
            this.tmAddComments = new System.Windows.Forms.ToolStripMenuItem();
            this.tmEditComments = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDeleteComments = new System.Windows.Forms.ToolStripMenuItem();
            this.gvComments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcComments)).BeginInit();
            this.cmComment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gcComments);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.txtDescription);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1006, 382);
            this.splitContainerControl1.SplitterPosition = 173;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gcComments
            // 
            this.gcComments.ContextMenuStrip = this.cmComment;
            this.gcComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcComments.Location = new System.Drawing.Point(0, 0);
            this.gcComments.MainView = this.gvComments;
            this.gcComments.Name = "gcComments";
            this.gcComments.Size = new System.Drawing.Size(1006, 173);
            this.gcComments.TabIndex = 0;
            this.gcComments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComments});
            // 
            // cmComment
            // 
            this.cmComment.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmAddComments,
            this.tmEditComments,
            this.tmDeleteComments});
            this.cmComment.Name = "cmComment";
            this.cmComment.Size = new System.Drawing.Size(127, 70);
            this.cmComment.Opening += new System.ComponentModel.CancelEventHandler(this.cmComment_Opening);
            // 
            // tmAddComments
            // 
            this.tmAddComments.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_주석추가_16;
            this.tmAddComments.Name = "tmAddComments";
            this.tmAddComments.Size = new System.Drawing.Size(126, 22);
            this.tmAddComments.Text = "주석 추가";
            this.tmAddComments.Click += new System.EventHandler(this.tmAddComments_Click);
            // 
            // tmEditComments
            // 
            this.tmEditComments.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_주석수정_16;
            this.tmEditComments.Name = "tmEditComments";
            this.tmEditComments.Size = new System.Drawing.Size(126, 22);
            this.tmEditComments.Text = "주석 수정";
            this.tmEditComments.Click += new System.EventHandler(this.tmEditComments_Click);
            // 
            // tmDeleteComments
            // 
            this.tmDeleteComments.Image = global::Jalrirel.VIZZARD.Properties.Resources.Control_공통_주석삭제_16;
            this.tmDeleteComments.Name = "tmDeleteComments";
            this.tmDeleteComments.Size = new System.Drawing.Size(126, 22);
            this.tmDeleteComments.Text = "주석 삭제";
            this.tmDeleteComments.Click += new System.EventHandler(this.tmDeleteComments_Click);
            // 
            // gvComments
            // 
            this.gvComments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcID,
            this.gcComment,
            this.gcUser,
            this.gcDate});
            this.gvComments.GridControl = this.gcComments;
            this.gvComments.Name = "gvComments";
            this.gvComments.OptionsBehavior.Editable = false;
            this.gvComments.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvComments.OptionsSelection.MultiSelect = true;
            this.gvComments.OptionsView.ShowGroupPanel = false;
            this.gvComments.OptionsView.ShowIndicator = false;
            this.gvComments.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvComments_FocusedRowChanged);
            // 
            // gcID
            // 
            this.gcID.AppearanceCell.Options.UseTextOptions = true;
            this.gcID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcID.AppearanceHeader.Options.UseTextOptions = true;
            this.gcID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcID.Caption = "주석ID";
            this.gcID.FieldName = "ID";
            this.gcID.Name = "gcID";
            this.gcID.OptionsColumn.AllowEdit = false;
            this.gcID.OptionsColumn.AllowMove = false;
            this.gcID.OptionsColumn.AllowShowHide = false;
            this.gcID.Visible = true;
            this.gcID.VisibleIndex = 0;
            this.gcID.Width = 79;
            // 
            // gcComment
            // 
            this.gcComment.AppearanceHeader.Options.UseTextOptions = true;
            this.gcComment.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcComment.Caption = "주석";
            this.gcComment.FieldName = "Description";
            this.gcComment.Name = "gcComment";
            this.gcComment.OptionsColumn.AllowEdit = false;
            this.gcComment.OptionsColumn.AllowMove = false;
            this.gcComment.OptionsColumn.AllowShowHide = false;
            this.gcComment.Visible = true;
            this.gcComment.VisibleIndex = 1;
            this.gcComment.Width = 555;
            // 
            // gcUser
            // 
            this.gcUser.AppearanceCell.Options.UseTextOptions = true;
            this.gcUser.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUser.AppearanceHeader.Options.UseTextOptions = true;
            this.gcUser.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcUser.Caption = "등록자";
            this.gcUser.FieldName = "Author";
            this.gcUser.Name = "gcUser";
            this.gcUser.OptionsColumn.AllowEdit = false;
            this.gcUser.OptionsColumn.AllowMove = false;
            this.gcUser.OptionsColumn.AllowShowHide = false;
            this.gcUser.Visible = true;
            this.gcUser.VisibleIndex = 2;
            this.gcUser.Width = 150;
            // 
            // gcDate
            // 
            this.gcDate.AppearanceCell.Options.UseTextOptions = true;
            this.gcDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDate.Caption = "날짜";
            this.gcDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcDate.FieldName = "CreateDate";
            this.gcDate.Name = "gcDate";
            this.gcDate.OptionsColumn.AllowEdit = false;
            this.gcDate.OptionsColumn.AllowMove = false;
            this.gcDate.OptionsColumn.AllowShowHide = false;
            this.gcDate.Visible = true;
            this.gcDate.VisibleIndex = 3;
            this.gcDate.Width = 220;
            // 
            // txtDescription
            // 
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Location = new System.Drawing.Point(0, 0);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.MaxLength = 250;
            this.txtDescription.Properties.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(1006, 204);
            this.txtDescription.TabIndex = 2;
            // 
            // CommentsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "CommentsControl";
            this.Size = new System.Drawing.Size(1006, 382);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcComments)).EndInit();
            this.cmComment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gcComments;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComments;
        private DevExpress.XtraGrid.Columns.GridColumn gcID;
        private DevExpress.XtraGrid.Columns.GridColumn gcComment;
        private DevExpress.XtraGrid.Columns.GridColumn gcUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcDate;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private System.Windows.Forms.ContextMenuStrip cmComment;
        private System.Windows.Forms.ToolStripMenuItem tmAddComments;
        private System.Windows.Forms.ToolStripMenuItem tmDeleteComments;
        private System.Windows.Forms.ToolStripMenuItem tmEditComments;
    }
}

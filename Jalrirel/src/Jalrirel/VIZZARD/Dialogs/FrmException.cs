/*
 * Shows an unexpected-error dialog: a picture, a localized warning label, a read-only message box
 * and a stack-trace box hidden until the user expands it. Every constructor calls
 * InitializeComponent before SetLanguage and before setting Message or Stack, because those write
 * straight into controls the designer code creates. SetKIOSKUI and btnDetail_Click share
 * bKIOSKMode and the form height: 500 when expanded, and 230 (kiosk) or 186 otherwise when
 * collapsed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraEditors;

using Jalrirel.VIZZARD.Util;


namespace Jalrirel.VIZZARD.Dialogs
{
	public class FrmException : XtraForm
	{
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem lciMessage;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem lcibtnInfo;
		private DevExpress.XtraLayout.LayoutControlItem lcibtnOK;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.PictureEdit peException;
		private DevExpress.XtraEditors.LabelControl lbWarning;
		private DevExpress.XtraEditors.MemoEdit txtStackTrace;
		private DevExpress.XtraEditors.SimpleButton btnDetail;
		private DevExpress.XtraLayout.LayoutControlItem lciDetail;
		/// <summary>
		/// True while the stack-trace pane is shown; only btnDetail_Click flips it.
		/// </summary>
		public bool bShowDetail = false;
		/// <summary>
		/// Message and Stack are write-only and go straight into the memo controls, so they can
		/// only be set after InitializeComponent has run.
		/// </summary>
		public string Message { set { meMessage.Text = value; } }
		public string Stack { set { txtStackTrace.Text = value; } }
		private DevExpress.XtraEditors.MemoEdit meMessage;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;

		/// <summary>
		/// Set only by SetKIOSKUI, so collapsing the details returns to the kiosk height of 230
		/// instead of 186.
		/// </summary>
		private bool bKIOSKMode = false;

		public FrmException()
		{
			InitializeComponent();
			SetLanguage();
		}

		public FrmException(System.Exception exception)
		{
			InitializeComponent();
			SetLanguage();

			this.Message = exception.Message;
			this.Stack = exception.StackTrace;
		}
		
		public FrmException(System.Exception exception, string caption)
		{
			InitializeComponent();
			SetLanguage();

			this.Message = exception.Message;
			this.Stack = exception.StackTrace;
			this.Text = string.Format("Exception - {0}", caption);
		}

		/// <summary>
		/// Stack is never set here, so the details pane opens empty.
		/// </summary>
		public FrmException(string message, string caption)
		{
			InitializeComponent();
			SetLanguage();

			this.Message = message;
			this.Text = string.Format("Exception - {0}", caption);
		}
		#region Method

		/// <summary>
		/// Call after construction. It grows the form and widens both buttons to 200, and it sets
		/// the flag that btnDetail_Click reads.
		/// </summary>
		public void SetKIOSKUI()
		{
			bKIOSKMode = true;

			this.Height = 230;
			lciMessage.MaxSize = new Size(0, 100);
			lciMessage.Height = 80;
			lcibtnInfo.MaxSize = new Size(200, 40);
			lcibtnInfo.Width = 200;
			lcibtnOK.MaxSize = new Size(200, 40);
			lcibtnOK.Width = 200;
		}
		/// <summary>
		/// Each text is looked up by key, with the second argument as the fallback. It overwrites
		/// the designer's default button text.
		/// </summary>
		private void SetLanguage()
		{
			string objMessage = string.Format("{0}\r\n{1}", ResourceManager.GetResource("CON1828", "프로그램에서 예상하지 못한 오류가 발생하였습니다."), ResourceManager.GetResource("CON1829", "오류 메시지는 다음과 같습니다."));
			lbWarning.Text = objMessage;
			this.btnDetail.Text = ResourceManager.GetResource("CON1831", "상세정보 >>");
			this.btnOK.Text = ResourceManager.GetResource("CON1832", "확인");
		}
		#endregion Method
		#region Event
		private void btnDetail_Click(object sender, System.EventArgs e)
		{
			bShowDetail = !bShowDetail;
			if (bShowDetail)
			{
				btnDetail.Text = ResourceManager.GetResource("CON1830", "상세정보 <<");

				// The expanded height is 500 in both modes.
				this.Height = 500;
				lciDetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			else
			{
				btnDetail.Text = ResourceManager.GetResource("CON1831", "상세정보 >>");

				lciDetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				if(bKIOSKMode) this.Height = 230;
				else this.Height = 186;
			}
		}
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion Event

		#region Component Designer generated code
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Frees the designer's component container before the base form is disposed.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmException));
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.meMessage = new DevExpress.XtraEditors.MemoEdit();
			this.txtStackTrace = new DevExpress.XtraEditors.MemoEdit();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnDetail = new DevExpress.XtraEditors.SimpleButton();
			this.peException = new DevExpress.XtraEditors.PictureEdit();
			this.lbWarning = new DevExpress.XtraEditors.LabelControl();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.lciMessage = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lcibtnOK = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciDetail = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lcibtnInfo = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.meMessage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStackTrace.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.peException.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcibtnOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcibtnInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.AutoScroll = false;
			this.layoutControl1.Controls.Add(this.meMessage);
			this.layoutControl1.Controls.Add(this.txtStackTrace);
			this.layoutControl1.Controls.Add(this.btnOK);
			this.layoutControl1.Controls.Add(this.btnDetail);
			this.layoutControl1.Controls.Add(this.peException);
			this.layoutControl1.Controls.Add(this.lbWarning);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(955, 148, 450, 400);
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(674, 148);
			this.layoutControl1.TabIndex = 4;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// meMessage
			// 
			this.meMessage.Location = new System.Drawing.Point(112, 62);
			this.meMessage.Name = "meMessage";
			this.meMessage.Properties.ReadOnly = true;
			this.meMessage.Size = new System.Drawing.Size(550, 46);
			this.meMessage.StyleController = this.layoutControl1;
			this.meMessage.TabIndex = 10;
			// 
			// txtStackTrace
			// 
			this.txtStackTrace.Location = new System.Drawing.Point(12, 142);
			this.txtStackTrace.Name = "txtStackTrace";
			this.txtStackTrace.Properties.ReadOnly = true;
			this.txtStackTrace.Properties.UseReadOnlyAppearance = false;
			this.txtStackTrace.Size = new System.Drawing.Size(650, 16);
			this.txtStackTrace.StyleController = this.layoutControl1;
			this.txtStackTrace.TabIndex = 9;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(566, 112);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(96, 22);
			this.btnOK.StyleController = this.layoutControl1;
			this.btnOK.TabIndex = 8;
			this.btnOK.Text = "확인";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnDetail
			// 
			this.btnDetail.Location = new System.Drawing.Point(12, 112);
			this.btnDetail.Name = "btnDetail";
			this.btnDetail.Size = new System.Drawing.Size(106, 22);
			this.btnDetail.StyleController = this.layoutControl1;
			this.btnDetail.TabIndex = 7;
			this.btnDetail.Text = "상세정보 >>";
			this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
			// 
			// peException
			// 
			this.peException.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("peException.BackgroundImage")));
			this.peException.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.peException.Cursor = System.Windows.Forms.Cursors.Default;
			this.peException.EditValue = resources.GetObject("peException.EditValue");
			this.peException.Location = new System.Drawing.Point(12, 12);
			this.peException.Name = "peException";
			this.peException.Properties.InitialImage = ((System.Drawing.Image)(resources.GetObject("peException.Properties.InitialImage")));
			this.peException.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			this.peException.Properties.ZoomAccelerationFactor = 1.0D;
			this.peException.Size = new System.Drawing.Size(96, 96);
			this.peException.StyleController = this.layoutControl1;
			this.peException.TabIndex = 6;
			// 
			// lbWarning
			// 
			this.lbWarning.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lbWarning.Appearance.Options.UseBackColor = true;
			this.lbWarning.Appearance.Options.UseTextOptions = true;
			this.lbWarning.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.lbWarning.Location = new System.Drawing.Point(112, 14);
			this.lbWarning.Name = "lbWarning";
			this.lbWarning.Size = new System.Drawing.Size(550, 44);
			this.lbWarning.StyleController = this.layoutControl1;
			this.lbWarning.TabIndex = 4;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciMessage,
            this.layoutControlItem3,
            this.lcibtnOK,
            this.lciDetail,
            this.layoutControlItem2,
            this.lcibtnInfo,
            this.emptySpaceItem2});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Size = new System.Drawing.Size(674, 170);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// lciMessage
			// 
			this.lciMessage.Control = this.lbWarning;
			this.lciMessage.Location = new System.Drawing.Point(100, 0);
			this.lciMessage.MaxSize = new System.Drawing.Size(0, 100);
			this.lciMessage.MinSize = new System.Drawing.Size(535, 50);
			this.lciMessage.Name = "lciMessage";
			this.lciMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 4, 2);
			this.lciMessage.Size = new System.Drawing.Size(554, 50);
			this.lciMessage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lciMessage.TextSize = new System.Drawing.Size(0, 0);
			this.lciMessage.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.peException;
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem3.MaxSize = new System.Drawing.Size(100, 100);
			this.layoutControlItem3.MinSize = new System.Drawing.Size(100, 100);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(100, 100);
			this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// lcibtnOK
			// 
			this.lcibtnOK.Control = this.btnOK;
			this.lcibtnOK.Location = new System.Drawing.Point(554, 100);
			this.lcibtnOK.MaxSize = new System.Drawing.Size(100, 26);
			this.lcibtnOK.MinSize = new System.Drawing.Size(100, 26);
			this.lcibtnOK.Name = "lcibtnOK";
			this.lcibtnOK.Size = new System.Drawing.Size(100, 26);
			this.lcibtnOK.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lcibtnOK.TextSize = new System.Drawing.Size(0, 0);
			this.lcibtnOK.TextVisible = false;
			// 
			// lciDetail
			// 
			this.lciDetail.Control = this.txtStackTrace;
			this.lciDetail.Location = new System.Drawing.Point(0, 126);
			this.lciDetail.Name = "lciDetail";
			this.lciDetail.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
			this.lciDetail.Size = new System.Drawing.Size(654, 24);
			this.lciDetail.TextSize = new System.Drawing.Size(0, 0);
			this.lciDetail.TextVisible = false;
			this.lciDetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.meMessage;
			this.layoutControlItem2.Location = new System.Drawing.Point(100, 50);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(554, 50);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// lcibtnInfo
			// 
			this.lcibtnInfo.Control = this.btnDetail;
			this.lcibtnInfo.Location = new System.Drawing.Point(0, 100);
			this.lcibtnInfo.MaxSize = new System.Drawing.Size(110, 26);
			this.lcibtnInfo.MinSize = new System.Drawing.Size(110, 26);
			this.lcibtnInfo.Name = "lcibtnInfo";
			this.lcibtnInfo.Size = new System.Drawing.Size(110, 26);
			this.lcibtnInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lcibtnInfo.TextSize = new System.Drawing.Size(0, 0);
			this.lcibtnInfo.TextVisible = false;
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.Location = new System.Drawing.Point(110, 100);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(444, 26);
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// FrmException
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(674, 148);
			this.Controls.Add(this.layoutControl1);
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(690, 39);
			this.Name = "FrmException";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Exception";
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.meMessage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStackTrace.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.peException.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcibtnOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcibtnInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}

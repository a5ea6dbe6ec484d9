/*
 * Hosts a 3D viewer control in an MDI child window, with a toolbar made of the parent window's
 * buttons, and passes file lists dragged onto the viewer to the parent. The constructor builds the
 * designer layout, and InitControl must be called after MdiParent is set to a FrmMain, because it
 * creates the viewer and links that parent's buttons. DragOver decides whether a drop is allowed,
 * checking extensions against the enabled formats only when Configuration.ExportLock is on.
 * DragDrop then forwards the file names to FrmMain.AddDropFiles.
 */
using System;
using System.Windows.Forms;
namespace Jalrirel.VIZZARD.Dialogs
{
	public class Frm3D:DevExpress.XtraEditors.XtraForm
	{
		public Frm3D()
		{
			components=null;
			InitializeComponent();
			// Set after InitializeComponent so it overrides the designer's font.
			this.Font=new System.Drawing.Font("Tahoma",9f);
			DocumentType=PeldaNo.DocumentTypes.THREE_DIMENSIONS;
		}
		public void InitControl()
		{
			// The viewer is created here rather than in InitializeComponent, so vizcore stays null
			// until this method runs.
			vizcore=new AxVIZCore3DLib.AxVIZCore3D();
			pcView.Controls.Add(vizcore);
			vizcore.BeginInit();
			vizcore.Dock = DockStyle.Fill;
			vizcore.EndInit();
			// Throws if the form is not yet an MDI child of FrmMain: a null parent fails on the
			// first button read, and any other parent type fails the cast.
			FrmMain _frmMain = (FrmMain)this.MdiParent;
			// These are the parent's own bar items, not copies. A true third argument starts a new
			// group on the toolbar.
			barViewToolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, _frmMain.btnObjectSelectAll),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, _frmMain.btnObjectReverseSelection),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, _frmMain.btnControlMarkupSurface, true),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, _frmMain.btnPosLengthRadiusMeasure, true),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, _frmMain.btnGeoDistanceMeasure),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, _frmMain.btnDeleteAllMeasure),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, _frmMain.btnSectionAddBox, true),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, _frmMain.btnSectionDeleteSection),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, _frmMain.btnCopyImageToClipboard, true),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, _frmMain.btnViewFitScreen),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, _frmMain.btnViewFocusObjectwithFitScreen),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, _frmMain.btnViewPan, true),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, _frmMain.btnViewRotate),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, _frmMain.btnControlProjection),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, _frmMain.btnControlProgressiveRendering, true),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, _frmMain.btnEnablePlasticMode),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, _frmMain.btnViewCreate, true)
			});
		}
		public void ToolbarEnable(bool bEnable)
		{
			// Sets Enabled on each shared item, so the state also changes wherever else FrmMain
			// shows that item.
			for (int i = 0; i < barViewToolBar.LinksPersistInfo.Count; i++)
			{
				barViewToolBar.LinksPersistInfo[i].Item.Enabled = bEnable;
			}
		}
		public void ToolbarShow(bool bShow)
		{
			barViewToolBar.Visible = bShow;
		}
		private void pcView_DragOver(object sender, DragEventArgs e)
		{
			try
			{
				// When the lock is on, a single file of a disabled format stops the handler before
				// Effect is set. For example, "A.DWG" lowercases to ".dwg" and is rejected when
				// the DWG_DXF flag is clear.
				if (Configuration.ExportLock == true)
				{
					if (e.Data.GetDataPresent(DataFormats.FileDrop) == true)
					{
						string[] arrFile = (string[])e.Data.GetData(DataFormats.FileDrop);
						if (arrFile.Length == 0) return;
						for (int i = 0; i < arrFile.Length; i++)
						{
							string ext = System.IO.Path.GetExtension(arrFile[i]).ToLower();
							if (((SUPPORT_FILE_FORMATS)Configuration.SupportFileFormat).HasFlag(SUPPORT_FILE_FORMATS.SAT) == false) if (ext.Equals(".sat") == true) return;
							if (((SUPPORT_FILE_FORMATS)Configuration.SupportFileFormat).HasFlag(SUPPORT_FILE_FORMATS.JT) == false) if (ext.Equals(".jt") == true) return;
							if (((SUPPORT_FILE_FORMATS)Configuration.SupportFileFormat).HasFlag(SUPPORT_FILE_FORMATS.DWG_DXF) == false)
							{
								if (ext.Equals(".dwg") == true || ext.Equals(".dxf") == true) return;
								// The HPGL and PLT extensions fall under the DWG_DXF flag, not a
								// flag of their own.
								if (ext.Equals(".hpgl") == true || ext.Equals(".hpgl2") == true || ext.Equals(".hgl") == true || ext.Equals(".hpg") == true || ext.Equals(".plt") == true) return;
							}
						}
						// Reached only after every file passes, so only the first branch can yield
						// Copy here.
						if (e.Data.GetDataPresent(DataFormats.FileDrop)) e.Effect = DragDropEffects.Copy;
						else if (e.Data.GetDataPresent(typeof(string[]))) e.Effect = DragDropEffects.Copy;
						else e.Effect = DragDropEffects.None;
					}
					else if (e.Data.GetDataPresent(typeof(string[])))
					{
						string[] arrFile = (string[])e.Data.GetData(typeof(string[]));
						if (arrFile.Length == 0) return;
						for (int i = 0; i < arrFile.Length; i++)
						{
							// Repeats the extension rules for drags that carry a plain string
							// array instead of FileDrop.
							string ext = System.IO.Path.GetExtension(arrFile[i]).ToLower();
							if (((SUPPORT_FILE_FORMATS)Configuration.SupportFileFormat).HasFlag(SUPPORT_FILE_FORMATS.SAT) == false) if (ext.Equals(".sat") == true) return;
							if (((SUPPORT_FILE_FORMATS)Configuration.SupportFileFormat).HasFlag(SUPPORT_FILE_FORMATS.JT) == false) if (ext.Equals(".jt") == true) return;
							if (((SUPPORT_FILE_FORMATS)Configuration.SupportFileFormat).HasFlag(SUPPORT_FILE_FORMATS.DWG_DXF) == false)
							{
								if (ext.Equals(".dwg") == true || ext.Equals(".dxf") == true) return;
								if (ext.Equals(".hpgl") == true || ext.Equals(".hpgl2") == true || ext.Equals(".hgl") == true || ext.Equals(".hpg") == true || ext.Equals(".plt") == true) return;
							}
						}
					}
					else e.Effect = DragDropEffects.None;
				}
				else
				{
					// Without the lock, any file list is accepted whatever its extensions.
					if (e.Data.GetDataPresent(DataFormats.FileDrop)) e.Effect = DragDropEffects.Copy;
					else if (e.Data.GetDataPresent(typeof(string[]))) e.Effect = DragDropEffects.Copy;
					else e.Effect = DragDropEffects.None;
				}
			}
			catch (Exception ex)
			{
			}
		}
		/// <summary>
		/// No extension check is made here. Filtering is left to DragOver, and the names go
		/// unchanged to the parent.
		/// </summary>
		private void pcView_DragDrop(object sender, DragEventArgs e)
		{
			try
			{
				FrmMain _frmMain = (FrmMain)this.MdiParent;
				// FileDrop data takes precedence over a plain string array when both are present.
				if (e.Data.GetData(DataFormats.FileDrop) != null)
				{
					string[] arrFile = (string[])e.Data.GetData(DataFormats.FileDrop);
					// An empty list is ignored instead of being passed to AddDropFiles.
					if (arrFile.Length == 0) return;
					_frmMain.AddDropFiles(arrFile);
				}
				else if (e.Data.GetDataPresent(typeof(string[])))
				{
					string[] arrFile = (string[])e.Data.GetData(typeof(string[]));
					if (arrFile.Length == 0) return;
					_frmMain.AddDropFiles(arrFile);
				}
			}
			catch (Exception ex)
			{
			}
		}
		public int GetToolbarWidth()
		{
			// Everything outside the panel counts: with the designer sizes, a client width of 853
			// minus the panel's 833 gives 20, the right dock bar. Form borders add to this at run
			// time.
			int iWidth = this.Width - pcView.Width;
			return iWidth;
		}
		protected override void Dispose(bool disposing)
		{
			// components is nulled in the constructor before InitializeComponent, so this check
			// also covers a failure before the container is created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pcView = new DevExpress.XtraEditors.PanelControl();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.barViewToolBar = new DevExpress.XtraBars.Bar();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			((System.ComponentModel.ISupportInitialize)(this.pcView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// pcView
			// 
			this.pcView.AllowDrop = true;
			this.pcView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pcView.Location = new System.Drawing.Point(0, 0);
			this.pcView.Name = "pcView";
			this.pcView.Size = new System.Drawing.Size(833, 551);
			this.pcView.TabIndex = 0;
			this.pcView.DragDrop += new System.Windows.Forms.DragEventHandler(this.pcView_DragDrop);
			this.pcView.DragOver += new System.Windows.Forms.DragEventHandler(this.pcView_DragOver);
			// 
			// barManager1
			// 
			this.barManager1.AllowCustomization = false;
			this.barManager1.AllowQuickCustomization = false;
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barViewToolBar});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.MainMenu = this.barViewToolBar;
			this.barManager1.MaxItemId = 15;
			// 
			// barViewToolBar
			// 
			this.barViewToolBar.BarName = "View Toolbar";
			this.barViewToolBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
			this.barViewToolBar.DockCol = 0;
			this.barViewToolBar.DockRow = 0;
			this.barViewToolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.barViewToolBar.OptionsBar.AllowQuickCustomization = false;
			this.barViewToolBar.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.Menu;
			this.barViewToolBar.OptionsBar.DisableClose = true;
			this.barViewToolBar.OptionsBar.DisableCustomization = true;
			this.barViewToolBar.OptionsBar.MultiLine = true;
			this.barViewToolBar.OptionsBar.UseWholeRow = true;
			this.barViewToolBar.Text = "View Toolbar";
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(853, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 551);
			this.barDockControlBottom.Size = new System.Drawing.Size(853, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 551);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(833, 0);
			this.barDockControlRight.Size = new System.Drawing.Size(20, 551);
			// 
			// Frm3D
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(853, 551);
			this.Controls.Add(this.pcView);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "Frm3D";
			this.Text = "Frm3D";
			((System.ComponentModel.ISupportInitialize)(this.pcView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.PanelControl pcView;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar barViewToolBar;
		private DevExpress.XtraBars.BarDockControl barDockControlTop, barDockControlBottom, barDockControlLeft, barDockControlRight;
		/// <summary>
		/// Fixed to THREE_DIMENSIONS by the constructor.
		/// </summary>
		public PeldaNo.DocumentTypes DocumentType;
		public AxVIZCore3DLib.AxVIZCore3D vizcore;
	}
}

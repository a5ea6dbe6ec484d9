/*
 * Runs a pipe IPC server for the main ribbon form and drives its 2D drawing views. The server's id
 * is written to the registry under a key built from the process id, and incoming CLOSE, OPEN and
 * ADD messages are routed to the document methods. OpenFile2D checks the file, initialises the CAD
 * viewer, opens the drawing through IVIZZARD2D, records it in Opened2DFiles and applies the
 * current ribbon settings; form2D_FormClosed undoes that bookkeeping. Ribbon toggles and edit
 * boxes are mirrored by properties whose setters detach the change handler, set the control,
 * reattach it, and then push the value to every Frm2D in the MDI tab pages and float forms.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.ViewInfo;
using PeldaNo;
using PeldaNo.Utility;
using PeldaNo.Utility.IPC.Interfaces;
using PeldaNo.Utility.IPC.Server;
using PeldaNo.Utility.Win32;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System.Linq;

namespace Jalrirel.VIZZARD
{
	public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, IVIZZARDService
	{
		#region IPC SERVER

		/// <summary>
		/// Set by StartIpcServer. AddIpcServerToRegistry and RemoveIpcServerFromRegistry
		/// dereference it, so it must exist before either of them runs.
		/// </summary>
		public PipeServer IPC_SERVER { get; set; }

		/// <summary>
		/// The three handlers are attached before Start, so events raised once the server is
		/// running reach this form. The registry entry is written after Start, so the id it
		/// publishes belongs to a server that is already listening.
		/// </summary>
		private void StartIpcServer()
		{
			IPC_SERVER = new PipeServer();
			IPC_SERVER.ClientConnectedEvent += IPC_SERVER_ClientConnectedEvent;
			IPC_SERVER.ClientDisconnectedEvent += IPC_SERVER_ClientDisconnectedEvent;
			IPC_SERVER.MessageReceivedEvent += IPC_SERVER_MessageReceivedEvent;

			IPC_SERVER.Start();
			AddIpcServerToRegistry();
		}

		/// <summary>
		/// Writes the value ServerId under the key "VIZZARD.&lt;process id&gt;" in the app's
		/// registry path; for example, process 4120 gives the key VIZZARD.4120. Any exception is
		/// only reported through DebugManager, so the pipe server keeps running even if publication
		/// fails.
		/// </summary>
		private void AddIpcServerToRegistry()
		{
			try
			{
				#region REGIST CLIENT TO REGISTRY

				var serverId = IPC_SERVER.ServerId;
				var currentProcessId = System.Diagnostics.Process.GetCurrentProcess().Id;

				var key = string.Format("VIZZARD.{0}", currentProcessId);
				var val = serverId;

				// Called with the same root and app path that SetRegistryValue uses on the next
				// line, before the value is written.
				RegistryHelper.InitRegistryConfiguration(Configuration.RegistryAppRootPath, Configuration.RegistryAppPath);
				RegistryHelper.SetRegistryValue(Configuration.RegistryAppRootPath, Configuration.RegistryAppPath, key, val);

				DebugManager.Show("AddIpcServerToRegistry", string.Format("{0}:{1}", key, val));

				#endregion
			}
			catch (Exception ex)
			{
				DebugManager.Show("AddIpcServerToRegistry", ex.Message);
			}
		}

		/// <summary>
		/// Builds the same "VIZZARD.&lt;process id&gt;" key that AddIpcServerToRegistry wrote and
		/// deletes it under the current-user hive. Errors are only reported through DebugManager.
		/// </summary>
		private void RemoveIpcServerFromRegistry()
		{
			try
			{
				#region UN-REGIST CLIENT FROM REGISTRY

				var serverId = IPC_SERVER.ServerId;
				var currentProcessId = System.Diagnostics.Process.GetCurrentProcess().Id;

				var key = string.Format("VIZZARD.{0}", currentProcessId);

				RegistryHelper.DeleteRegistryValue(Microsoft.Win32.Registry.CurrentUser, Configuration.RegistryAppPath, key);

				DebugManager.Show("RemoveIpcServerFromRegistry", key);

				#endregion
			}
			catch (Exception ex)
			{
				DebugManager.Show("RemoveIpcServerFromRegistry", ex.Message);
			}
		}

		void IPC_SERVER_ClientConnectedEvent(object sender, ClientConnectedEventArgs e)
		{
		}

		void IPC_SERVER_ClientDisconnectedEvent(object sender, ClientDisconnectedEventArgs e)
		{
		}

		/// <summary>
		/// Message format: the exact text "CLOSE" closes the document. Text containing "OPEN↕"
		/// opens the path after the first ↕. Text containing "ADD↕" adds the §-separated paths
		/// after the first ↕; for example, "ADD↕a.dwg§b.dwg" passes {"a.dwg", "b.dwg"} to
		/// AddDocuments. OPEN is tested before ADD.
		/// </summary>
		void IPC_SERVER_MessageReceivedEvent(object sender, MessageReceivedEventArgs e)
		{
			var message = e.Message;

			if (message == "CLOSE")
			{
				// The current ignore flag is saved and forced on for the duration of
				// CloseDocument, then restored. Whatever setting was in place before the close is
				// therefore kept afterwards.
				var isIgnore = IsIgnoreModelChangedStatus();
				if (!isIgnore)
					IgnoreModelChangedStatus(true);

				CloseDocument();

				IgnoreModelChangedStatus(isIgnore);
			}
			else if (message.Contains("OPEN↕"))
			{
				// values[0] is the command and values[1] is the path. Any text after a second ↕ is
				// not used.
				var values = message.Split('↕');
				OpenDocument(values[1]);
			}
			else if (message.Contains("ADD↕"))
			{
				var values = message.Split('↕');
				var files = values[1].Split('§');
				AddDocuments(files);
			}
		}

		#endregion Struct of IPC Server

		#region 2D REVIEW

		void Init_2DControls()
		{
		}

		/// <summary>
		/// Does nothing when the current 2D view has no viewer control.
		/// </summary>
		public void Refresh2DReview()
		{
			if (App.GetCurrent2DView().vizcore2D == null) return;

			App.GetCurrent2DView().Refresh2DReview();
		}

		/// <summary>
		/// Returns without action when there is no current 2D view, or when that view has no viewer
		/// control.
		/// </summary>
		public void Clear2DReview()
		{
			if (App.GetCurrent2DView() == null) return;
			if (App.GetCurrent2DView().vizcore2D == null) return;

			App.GetCurrent2DView().Clear2DReview();
		}

		/// <summary>
		/// Runs when a Frm2D closes. It switches back to the 3D document, clears the 2D review,
		/// tells OnDraw2DDocumentClosed listeners which file closed, and forgets the path.
		/// </summary>
		void form2D_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Mdi PageView 닫힐 때 , 3D Viewer Form 보여줌
			ShowDocument(DocumentTypes.THREE_DIMENSIONS, false, !rPageView.Visible);

			Clear2DReview();
			Open2DFileName = string.Empty;

			if (OnDraw2DDocumentClosed != null)
			{
				var drawingDocumentEventArgs = new DrawingDocumentEventArgs();
				drawingDocumentEventArgs.FilePath = ((Frm2D)sender).OpenedFileName;

				OnDraw2DDocumentClosed(this, drawingDocumentEventArgs);
			}

			// Keeps Opened2DFiles in step with OpenFile2D, which refuses any path already present
			// as a key. Without this removal, a closed drawing could not be opened again.
			Opened2DFiles.Remove(((Frm2D)sender).OpenedFileName);

			#region PANEL SHOW/NOT SHOW

			// The markup and user-view panels are hidden only after the last 2D document has
			// closed.
			if (Opened2DFiles.Count == 0)
			{
				PanelMarkup2D = false;
				PanelUserView2D = false;
			}

			#endregion
		}

		/// <summary>
		/// Each resize of a 2D form restarts that form's fit-all timer.
		/// </summary>
		void form2D_SizeChanged(object sender, EventArgs e)
		{
			var form2D = (Frm2D)sender;
			if (form2D == null) return;

			form2D.EnableFitAllTimer();
		}

		#endregion

		#region 2D BUTTON 


		/// <summary>
		/// The group button shows the caption and glyph of the last chosen clipboard-image mode,
		/// and btn2DGroupImage_ItemClick replays that mode's button. A value outside the three
		/// cases leaves the caption as it was but is still stored.
		/// </summary>
		public _2DClipboardImage _2DClipboardImageButtonType
		{
			get { return __2DClipboardImageButtonType; }
			set
			{
				switch (value)
				{
					case _2DClipboardImage.DragArea2Clipboard: btn2DGroupImage.Caption = btnDragArea2Clipboard.Caption; btn2DGroupImage.Glyph = btnDragArea2Clipboard.Glyph; break;
					case _2DClipboardImage.DragArea2ClipboardInv: btn2DGroupImage.Caption = btnDragArea2ClipboardInv.Caption; btn2DGroupImage.Glyph = btnDragArea2ClipboardInv.Glyph; break;
					case _2DClipboardImage.DragArea2ClipboardGrey: btn2DGroupImage.Caption = btnDragArea2ClipboardGrey.Caption; btn2DGroupImage.Glyph = btnDragArea2ClipboardGrey.Glyph; break;
				}

				__2DClipboardImageButtonType = value;
			}
		}

		/// <summary>
		/// The handler is detached while Checked is set, so assigning this property does not
		/// re-enter btnPanelView_CheckedChanged. The dock panel's visibility then follows the
		/// value.
		/// </summary>
		public bool PanelUserView2D
		{
			get { return btnPanelView2D.Checked; }
			set
			{
				btnPanelView2D.CheckedChanged -= btnPanelView_CheckedChanged;
				btnPanelView2D.Checked = value;
				btnPanelView2D.CheckedChanged += btnPanelView_CheckedChanged;

				if (value) dockPanelView2D.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
				else dockPanelView2D.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
			}
		}

		/// <summary>
		/// Uses the same detach/set/reattach pattern as PanelUserView2D, applied to the markup
		/// button and dock panel.
		/// </summary>
		public bool PanelMarkup2D
		{
			get { return btnPanelMarkup2D.Checked; }
			set
			{
				btnPanelMarkup2D.CheckedChanged -= btnPanelView_CheckedChanged;
				btnPanelMarkup2D.Checked = value;
				btnPanelMarkup2D.CheckedChanged += btnPanelView_CheckedChanged;

				if (value) dockPanelMarkup2D.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
				else dockPanelMarkup2D.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
			}
		}

		/// <summary>
		/// Shows or hides the layer control of the current 2D view only, so a current 2D view must
		/// exist when this is set.
		/// </summary>
		public bool PanelLayer2D
		{
			get { return btnPanelLayer.Checked; }
			set
			{
				btnPanelLayer.CheckedChanged -= btnPanelLayer_CheckedChanged;
				btnPanelLayer.Checked = value;
				btnPanelLayer.CheckedChanged += btnPanelLayer_CheckedChanged;
				App.GetCurrent2DView().ShowLayerControl(value);
			}
		}

		/// <summary>
		/// Returns false for any of these: an extension that is not allowed, no DWG/DXF support, a
		/// path that is already open, a failed viewer initialisation, or a failed Open. Only a
		/// successful open records the path, applies the zoom settings and updates the caption.
		/// </summary>
		public bool OpenFile2D(string file)
		{
			#region CHECK EXTENSION

			// value가 VIZZARD로 지원되는 확장자 인지 확인한다.
			if (!Configuration.IsAllowExtension(file))
				return false;

			// Requires the DWG_DXF flag in SupportFileFormat. Other flags may also be set.
			var isSupportFile = Configuration.SupportFileFormat.HasFlag(SUPPORT_FILE_FORMATS.DWG_DXF);
			if (!isSupportFile)
				return false;

			#endregion

			// A path that is already open returns false, so the same drawing is not opened twice.
			if (Opened2DFiles.ContainsKey(file))
				return false;

			#region INITIALIZE CAD VIEWER

			// CAD VIEWER X 초기화, 안되면 열지 않음
			var isInit = Init_VIZCore2D();
			// The UI thread waits one second after viewer initialisation, whether it succeeded or
			// not. When several files are chosen in the open dialog, each one adds this second.
			Thread.Sleep(1000);
			if (!isInit)
			{
				return false;
			}

			#endregion

			// Set before the opening event, so handlers see the path. It remains set even if the
			// open below fails.
			Open2DFileName = file;
			if (OnDraw2DDocumentOpening != null)
			{
				var drawingDocumentEventArgs = new DrawingDocumentEventArgs();
				drawingDocumentEventArgs.FilePath = file;

				OnDraw2DDocumentOpening(this, drawingDocumentEventArgs);
			}

			#region SAVE MOST RECENT FILES & FOLDER

			// The recent-file and recent-folder lists are updated before the open is attempted, so
			// a file that fails to open still appears in them.
			AddToMostRecentFiles(file, recentItemControl1.MRUFileList);
			AddToMostRecentFolders(file, recentItemControl1.MRUFolderList);

			#endregion

			#region OPEN FILE

			DebugManager.Show("열기 전");

			// App.Current is cast to Frm2D, so the current form must be a 2D view at this point;
			// otherwise an InvalidCastException is thrown.
			IsOpened2DFile = IVIZZARD2D.Open(((Frm2D)App.Current).vizcore2D, file);

			DebugManager.Show("열기 후");

			#endregion

			// On failure nothing is added to Opened2DFiles, so a later attempt on the same path is
			// still allowed.
			if (!IsOpened2DFile) return false;

			#region USER 2D CONFIGURATION SETTINGS

			((Frm2D)App.Current).OpenedFileName = Open2DFileName;

			// The file path is used as both key and value.
			Opened2DFiles.Add(Open2DFileName, Open2DFileName);

			((Frm2D)App.Current).InitConfiguration();

			((Frm2D)App.Current).ZoomRatio = ZoomRatio2D;
			((Frm2D)App.Current).ZoomMousePos = ZoomUseMousePos2D;

			#endregion

			#region SET APPLICATION CAPTION

			SetApplicationCaption();

			#endregion

			Refresh2DReview();

			ShowStatusBarMessage(ResourceManager.GetResource("TXT0134", "열기"), Open2DFileName);

			// Only reached after a successful Open, so this returns true.
			return IsOpened2DFile;
		}

		/// <summary>
		/// Opens every selected file that passes Is2DFile; other files are skipped without a
		/// message, and OpenFile2D's result is ignored. The chosen filter index is remembered for
		/// the next dialog.
		/// </summary>
		private void btn2DOpen_ItemClick(object sender, ItemClickEventArgs e)
		{
			var openFileDialog = new OpenFileDialog();
			openFileDialog.Title = ResourceManager.GetResource("TXT0214", "도면 열기");
			openFileDialog.Multiselect = true;

			var filterString = string.Empty;
			filterString += Configuration.FileFilter.AllDrawingFormat;
			// Produces the AllDrawingFormat filter followed by an "Autodesk(ext)|ext" entry built
			// from Ext2DAutoCad.
			filterString += string.Format("|Autodesk({0})|{0}", Configuration.FileFilter.Ext2DAutoCad);

			openFileDialog.Filter = filterString;
			openFileDialog.RestoreDirectory = true;

			// OpenFileDialog filter indexes start at 1, so 0 means no index has been remembered
			// yet.
			if (Open2DFileFilterIndex != 0)
				openFileDialog.FilterIndex = Open2DFileFilterIndex;

			if (openFileDialog.ShowDialog() != DialogResult.OK) return;

			Open2DFileFilterIndex = openFileDialog.FilterIndex;

			Cursor = Cursors.WaitCursor;

			for (var i = 0; i < openFileDialog.FileNames.Length; i++)
			{
				if (Configuration.FileFilter.Is2DFile(openFileDialog.FileNames[i]))
					OpenFile2D(openFileDialog.FileNames[i]);
			}

			Cursor = Cursors.Default;
		}

		void btnMonoView_ItemClick(object sender, ItemClickEventArgs e)
		{
			IVIZZARD2D.MonoView(App.GetCurrent2DView().vizcore2D);
		}

		void btnMiniView_ItemClick(object sender, ItemClickEventArgs e)
		{
			IVIZZARD2D.MiniView(App.GetCurrent2DView().vizcore2D);
		}

		void btn2DCompare_ItemClick(object sender, ItemClickEventArgs e)
		{
			App.GetCurrent2DView().vizcore2D.Compare();
		}

		/// <summary>
		/// Saves the current 2D view as a JPEG file at the chosen path.
		/// </summary>
		void btn2DScrrenShot_ItemClick(object sender, ItemClickEventArgs e)
		{
			var dlg = new SaveFileDialog();
			dlg.RestoreDirectory = true;
			dlg.Filter = "JPEG(*.jpg) |*.jpg";

			if (dlg.ShowDialog() != DialogResult.OK) return;

			IVIZZARD2D.SaveJPG(App.GetCurrent2DView().vizcore2D, dlg.FileName);
		}

		/// <summary>
		/// Exports the dragged text area as CSV. If no text area has been dragged yet, it shows the
		/// selection hint (Ctrl + drag) instead of a save dialog.
		/// </summary>
		void btn2DPartList_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (IVIZZARD2D.GetStateOfDragTextToClipboard(App.GetCurrent2DView().vizcore2D) != Interface.DRAG_PROCESS_RET.DRAG_PROCESS_OK)
			{
				MessageBox.Show(
					ResourceManager.GetResource("MSG0137", "먼저 저장할 텍스트 영역을 선택하세요.") + "\r\n" +
					ResourceManager.GetResource("MSG0138", "Ctrl + 영역선택(마우스)")
					);
			}
			else
			{
				var dlg = new SaveFileDialog();
				dlg.Filter = "CSV (*.CSV)|*.CSV";
				if (dlg.ShowDialog() != DialogResult.OK) return;
				IVIZZARD2D.SetDragTextToFile(App.GetCurrent2DView().vizcore2D, dlg.FileName);
			}

		}

		/// <summary>
		/// Copies the dragged text to the clipboard, or shows the same selection hint when no area
		/// is selected.
		/// </summary>
		void btnDragText2Clipboard_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (IVIZZARD2D.GetStateOfDragTextToClipboard(App.GetCurrent2DView().vizcore2D) != Interface.DRAG_PROCESS_RET.DRAG_PROCESS_OK)
			{
				MessageBox.Show(
					ResourceManager.GetResource("MSG0132", "먼저 저장할 영역을 선택하세요.") + "\r\n" +
					ResourceManager.GetResource("MSG0138", "Ctrl + 영역선택(마우스)")
					);
			}
			else
				IVIZZARD2D.SetDragText2Clipboard(App.GetCurrent2DView().vizcore2D);
		}

		/// <summary>
		/// Re-runs the button that matches the stored clipboard-image mode.
		/// </summary>
		void btn2DGroupImage_ItemClick(object sender, ItemClickEventArgs e)
		{
			switch (_2DClipboardImageButtonType)
			{
				case _2DClipboardImage.DragArea2Clipboard: btnDragArea2Clipboard.PerformClick(); break;
				case _2DClipboardImage.DragArea2ClipboardInv: btnDragArea2ClipboardInv.PerformClick(); break;
				case _2DClipboardImage.DragArea2ClipboardGrey: btnDragArea2ClipboardGrey.PerformClick(); break;
			}
		}

		/// <summary>
		/// Ignored when the current view is not 2D. The PanelLayer2D setter re-sets Checked with
		/// this handler detached, so the call does not loop.
		/// </summary>
		void btnPanelLayer_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			if (!App.IsCurrent2DView()) return;

			PanelLayer2D = btnPanelLayer.Checked;
		}

		/// <summary>
		/// BeginUpdate/EndUpdate batch the dock layout change into a single update.
		/// </summary>
		void btnPanelMarkup2D_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			dockManager.BeginUpdate();
			PanelMarkup2D = btnPanelMarkup2D.Checked;
			dockManager.EndUpdate();
		}

		void btnPanelView2D_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			dockManager.BeginUpdate();
			PanelUserView2D = btnPanelView2D.Checked;
			dockManager.EndUpdate();
		}

		void btn2DReviewOpenFile_ItemClick(object sender, ItemClickEventArgs e)
		{
			var dlg = new OpenFileDialog();
			dlg.Filter = Configuration.FileFilter.ReviewImportFileFilter;
			if (dlg.ShowDialog() != DialogResult.OK) return;

			// A file that Is3DReviewData accepts is rejected, because only 2D review data is
			// loaded into the 2D viewer.
			if (IVIZZARD.Is3DReviewData(vizcore, dlg.FileName))
			{
				MessageBox.Show(ResourceManager.GetResource("MSG0139", "리뷰파일 형식이 일치하지 않습니다."),
					ResourceManager.GetResource("MSG0001", "알림"),
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				// Loads the review file, redraws the viewer and refreshes the review list.
				IVIZZARD2D.LoadReview(App.GetCurrent2DView().vizcore2D, dlg.FileName);
				IVIZZARD2D.Render(App.GetCurrent2DView().vizcore2D);
				Refresh2DReview();
			}
		}

		void btn2DReviewSaveAs_ItemClick(object sender, ItemClickEventArgs e)
		{
			var dlg = new SaveFileDialog();
			dlg.RestoreDirectory = true;
			dlg.Filter = Configuration.FileFilter.ReviewImportFileFilter;
			if (dlg.ShowDialog() != DialogResult.OK) return;
			IVIZZARD2D.SaveReview(App.GetCurrent2DView().vizcore2D, dlg.FileName);
		}

		void btn2DFitAll_ItemClick(object sender, ItemClickEventArgs e)
		{
			IVIZZARD2D.FitAll(App.GetCurrent2DView().vizcore2D);
		}

		void btn2DViewZoomZone_ItemClick(object sender, ItemClickEventArgs e)
		{
			IVIZZARD2D.BoxZoom(App.GetCurrent2DView().vizcore2D);
		}

		/// <summary>
		/// The step comes from btn2DZoomRatio. A value that Convert.ToSingle cannot convert throws,
		/// the empty catch swallows the exception, and the click does nothing.
		/// </summary>
		void btn2DZoomIn_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				var zoomRatio = Convert.ToSingle(btn2DZoomRatio.EditValue);
				IVIZZARD2D.Zoom(App.GetCurrent2DView().vizcore2D, true, zoomRatio);
			}
			catch (Exception)
			{

			}
		}

		void btn2DZoomOut_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				var zoomRatio = Convert.ToSingle(btn2DZoomRatio.EditValue);
				IVIZZARD2D.Zoom(App.GetCurrent2DView().vizcore2D, false, zoomRatio);
			}
			catch (Exception)
			{

			}
		}

		/// <summary>
		/// The getter reads the edit box. The setter rewrites the box only when the value differs,
		/// with its handler detached to avoid recursion. It then applies the ratio to every Frm2D,
		/// both to the viewer and to the form's ZoomRatio. For example, setting 1.5 with two docked
		/// 2D tabs and one floating 2D form makes three ZoomRatio calls.
		/// </summary>
		public float ZoomRatio2D
		{
			get
			{
				var zoomRatio = Convert.ToSingle(btn2DZoomRatio.EditValue);
				return zoomRatio;
			}
			set
			{
				if (Convert.ToSingle(btn2DZoomRatio.EditValue) != value)
				{
					btn2DZoomRatio.EditValueChanged -= btn2DZoomRatio_EditValueChanged;
					btn2DZoomRatio.EditValue = value;
					btn2DZoomRatio.EditValueChanged += btn2DZoomRatio_EditValueChanged;
				}

				#region MDI

				var zoomRatio = value;

				for (var i = 0; i < tabMdiManager.Pages.Count; i++)
				{
					if (tabMdiManager.Pages[i].MdiChild is Frm2D)
					{
						IVIZZARD2D.ZoomRatio(((Frm2D)tabMdiManager.Pages[i].MdiChild).vizcore2D, zoomRatio);
						((Frm2D)tabMdiManager.Pages[i].MdiChild).ZoomRatio = zoomRatio;
					}
				}

				#endregion

				#region FLOAT FORM

				for (var i = 0; i < tabMdiManager.FloatForms.Count; i++)
				{
					if (tabMdiManager.FloatForms[i] is Frm2D)
					{
						IVIZZARD2D.ZoomRatio(((Frm2D)tabMdiManager.FloatForms[i]).vizcore2D, zoomRatio);
						((Frm2D)tabMdiManager.FloatForms[i]).ZoomRatio = zoomRatio;
					}
				}

				#endregion
			}
		}

		/// <summary>
		/// After a user edit the box already holds the new value, so the setter skips rewriting it
		/// and only applies the ratio to every view.
		/// </summary>
		void btn2DZoomRatio_EditValueChanged(object sender, EventArgs e)
		{
			var zoomRatio = Convert.ToSingle(btn2DZoomRatio.EditValue);
			ZoomRatio2D = zoomRatio;
		}

		/// <summary>
		/// Applies the box's ratio to the current 2D view only.
		/// </summary>
		void SetZoomRatio2D()
		{
			var zoomRatio = Convert.ToSingle(btn2DZoomRatio.EditValue);
			IVIZZARD2D.ZoomRatio(App.GetCurrent2DView().vizcore2D, zoomRatio);
		}

		/// <summary>
		/// Uses the same pattern as ZoomRatio2D for mouse-position zooming. Each Frm2D's
		/// ZoomMousePos is kept in step with its viewer.
		/// </summary>
		public bool ZoomUseMousePos2D
		{
			get
			{
				return btn2DZoomUseMousePos.Checked;
			}
			set
			{
				if (btn2DZoomUseMousePos.Checked != value)
				{
					btn2DZoomUseMousePos.CheckedChanged -= btn2DZoomUseMousePos_CheckedChanged;
					btn2DZoomUseMousePos.Checked = value;
					btn2DZoomUseMousePos.CheckedChanged += btn2DZoomUseMousePos_CheckedChanged;
				}

				#region MDI

				for (var i = 0; i < tabMdiManager.Pages.Count; i++)
				{
					if (tabMdiManager.Pages[i].MdiChild is Frm2D)
					{
						IVIZZARD2D.SetUseZoomMousePos(((Frm2D)tabMdiManager.Pages[i].MdiChild).vizcore2D, value);
						((Frm2D)tabMdiManager.Pages[i].MdiChild).ZoomMousePos = value;
					}
				}

				#endregion

				#region FLOAT FORM

				for (var i = 0; i < tabMdiManager.FloatForms.Count; i++)
				{
					if (tabMdiManager.FloatForms[i] is Frm2D)
					{
						IVIZZARD2D.SetUseZoomMousePos(((Frm2D)tabMdiManager.FloatForms[i]).vizcore2D, value);
						((Frm2D)tabMdiManager.FloatForms[i]).ZoomMousePos = value;
					}
				}

				#endregion
			}
		}

		void btn2DZoomUseMousePos_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			ZoomUseMousePos2D = btn2DZoomUseMousePos.Checked;
		}

		void SetZoomUseMousePos2D()
		{
			IVIZZARD2D.SetUseZoomMousePos(App.GetCurrent2DView().vizcore2D, btn2DZoomUseMousePos.Checked);
		}

		/// <summary>
		/// Sets the wheel zoom direction on every 2D viewer. Unlike the zoom ratio, nothing is
		/// stored on the Frm2D itself.
		/// </summary>
		public bool ForwardZoomIn2D
		{
			get
			{
				return btn2DForwardZoomIn.Checked;
			}
			set
			{
				if (btn2DForwardZoomIn.Checked != value)
				{
					btn2DForwardZoomIn.CheckedChanged -= btn2DForwardZoomIn_CheckedChanged;
					btn2DForwardZoomIn.Checked = value;
					btn2DForwardZoomIn.CheckedChanged += btn2DForwardZoomIn_CheckedChanged;
				}

				#region MDI

				for (var i = 0; i < tabMdiManager.Pages.Count; i++)
				{
					if (tabMdiManager.Pages[i].MdiChild is Frm2D)
					{
						IVIZZARD2D.SetWheelZoomDir(((Frm2D)tabMdiManager.Pages[i].MdiChild).vizcore2D, value);
					}
				}

				#endregion

				#region FLOAT FORM

				for (var i = 0; i < tabMdiManager.FloatForms.Count; i++)
				{
					if (tabMdiManager.FloatForms[i] is Frm2D)
					{
						IVIZZARD2D.SetWheelZoomDir(((Frm2D)tabMdiManager.FloatForms[i]).vizcore2D, value);
					}
				}

				#endregion
			}
		}

		void btn2DForwardZoomIn_CheckedChanged(object sender, ItemClickEventArgs e)
		{
			ForwardZoomIn2D = btn2DForwardZoomIn.Checked;
		}

		/// <summary>
		/// Applies the button state to the current 2D view only.
		/// </summary>
		void SetForwardZoomIn2D()
		{
			IVIZZARD2D.SetWheelZoomDir(App.GetCurrent2DView().vizcore2D, btn2DForwardZoomIn.Checked);
		}

		/// <summary>
		/// The edit value is applied to every 2D viewer as a text-height multiplier. The box is
		/// rewritten only when the value differs.
		/// </summary>
		public float DrawingFontHeight
		{
			get { return Convert.ToSingle(btnDrawingFontHeight.EditValue); }
			set
			{
				if (Convert.ToSingle(btnDrawingFontHeight.EditValue) != value)
				{
					btnDrawingFontHeight.EditValueChanged -= btnDrawingFontHeight_EditValueChanged;
					btnDrawingFontHeight.EditValue = value;
					btnDrawingFontHeight.EditValueChanged += btnDrawingFontHeight_EditValueChanged;
				}

				#region MDI

				for (var i = 0; i < tabMdiManager.Pages.Count; i++)
				{
					if (tabMdiManager.Pages[i].MdiChild is Frm2D)
					{
						IVIZZARD2D.SetTextHeightMulFactor(((Frm2D)tabMdiManager.Pages[i].MdiChild).vizcore2D, value);
					}
				}

				#endregion

				#region FLOAT FORM

				for (var i = 0; i < tabMdiManager.FloatForms.Count; i++)
				{
					if (tabMdiManager.FloatForms[i] is Frm2D)
					{
						IVIZZARD2D.SetTextHeightMulFactor(((Frm2D)tabMdiManager.FloatForms[i]).vizcore2D, value);
					}
				}

				#endregion
			}
		}

		void btnDrawingFontHeight_EditValueChanged(object sender, EventArgs e)
		{
			DrawingFontHeight = Convert.ToSingle(btnDrawingFontHeight.EditValue);
		}

		void btnDrawingPrint_ItemClick(object sender, ItemClickEventArgs e)
		{
			IVIZZARD2D.Print(App.GetCurrent2DView().vizcore2D);
		}


		/// <summary>
		/// Same pattern as the clipboard group: the group button shows the last chosen
		/// reference-measure mode. A value outside the three cases is stored without changing the
		/// caption.
		/// </summary>
		public _2DRefMeasure _2DRefMeasureButtonType
		{
			get { return __2DRefMeasureButtonType; }
			set
			{
				switch (value)
				{
					case _2DRefMeasure._2DRefAxisCoord: btn2DGroupRef.Caption = btn2DRefAxisCoord.Caption; btn2DGroupRef.Glyph = btn2DRefAxisCoord.Glyph; break;
					case _2DRefMeasure._2DRefAxisXDirectionLength: btn2DGroupRef.Caption = btn2DRefAxisXDirectionLength.Caption; btn2DGroupRef.Glyph = btn2DRefAxisXDirectionLength.Glyph; break;
					case _2DRefMeasure._2DRefAxisYDirectionLength: btn2DGroupRef.Caption = btn2DRefAxisYDirectionLength.Caption; btn2DGroupRef.Glyph = btn2DRefAxisYDirectionLength.Glyph; break;
				}

				__2DRefMeasureButtonType = value;
			}
		}



		/// <summary>
		/// Same pattern for the circle-measure group: diameter, radius or circumference length.
		/// </summary>
		public _2DCircleMeasure _2DCirlceMeasureButtonType
		{
			get { return __2DCirlceMeasureButtonType; }
			set
			{
				switch (value)
				{
					case _2DCircleMeasure._2DDiameter: btn2DGroupCircle.Caption = btn2DDiameter.Caption; btn2DGroupCircle.Glyph = btn2DDiameter.Glyph; break;
					case _2DCircleMeasure._2DRadius: btn2DGroupCircle.Caption = btn2DRadius.Caption; btn2DGroupCircle.Glyph = btn2DRadius.Glyph; break;
					case _2DCircleMeasure._2DCircumferenceLength: btn2DGroupCircle.Caption = btn2DCircumferenceLength.Caption; btn2DGroupCircle.Glyph = btn2DCircumferenceLength.Glyph; break;
				}

				__2DCirlceMeasureButtonType = value;
			}
		}



		#endregion
	}
}

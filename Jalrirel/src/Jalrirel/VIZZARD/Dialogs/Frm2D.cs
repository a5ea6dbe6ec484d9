/*
 * Hosts a 2D drawing viewer control in an MDI child form, with a collapsible layer panel and a
 * right-docked toolbar for zoom, notes, drawing comparison, screenshots and measurements. The
 * constructor runs the designer setup. InitControl then creates the viewer and points the layer,
 * review and user-view controls at it through the vizcore2D setter. InitConfiguration copies the
 * language and drawing preferences from App.frmMain onto the viewer. Most toolbar handlers record
 * the chosen tool on the parent FrmMain and pass the viewer to IVIZZARD2D helpers. A fit-all is
 * triggered by a one-shot timer from EnableFitAllTimer, by SelectedTabChangedCount reaching 2, or
 * by the Zoom All button. File drops on the split container are forwarded to the main form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Util;
using Jalrirel.VIZZARD.Interface;

namespace Jalrirel.VIZZARD.Dialogs
{
	public class Frm2D : DevExpress.XtraEditors.XtraForm, PeldaNo.IVIZZARDView
	{
		public Frm2D()
		{

			// These three must exist before InitControl runs, because assigning vizcore2D pushes
			// the new control into each of them and would throw on a null field. InitControl then
			// replaces LayerCtrl with a fresh instance.
			Review2DCtrl = new Review2DControl();
			UserView2DCtrl = new UserView2DControl();
			LayerCtrl = new LayerControl();
			Form2D_SizeChanged = false;

			InitializeComponent();

			Font = new System.Drawing.Font("Tahoma", 9F);
			DocumentType = PeldaNo.DocumentTypes.TWO_DIMENSIONS;
			ShowIcon = false;

			// InitializeComponent must come first, because InitControl adds controls to spCtrl's
			// panels, which the designer creates.
			InitControl();

			// This writes the backing field rather than the property, so no FitAll is attempted
			// while the form is still being built.
			_SelectedTabChangedCount = 0;

			// The most recently constructed form becomes the current view, which IsCurrentView
			// compares against.
			App.Current = this;
		}

		/// <summary>
		/// Only the first call arms the one-shot fit-all. The flag is never cleared here, so later
		/// calls do nothing for the life of this form.
		/// </summary>
		public void EnableFitAllTimer()
		{
			if (Form2D_SizeChanged == false)
			{
				// This overrides the designer's 500 ms interval.
				timerFitAll.Interval = 100;
				// The Tick handler turns the timer off again, so arming gives a single FitAll
				// about 100 ms later.
				timerFitAll.Enabled = true;
				Form2D_SizeChanged = true;
			}
		}

		/// <summary>
		/// The language file path is the application startup folder plus VIZZARD.xml. Only the
		/// language step is guarded. A failure in any of the settings calls after it propagates to
		/// the caller.
		/// </summary>
		public void InitConfiguration()
		{
			try
			{
				// Exceptions from SetLanguage are swallowed so the settings below are still
				// applied. The Korean branch skips SetLanguage and keeps the designer's Korean
				// captions.
				if (Configuration.GetLanguageType() == LanguageType.ENGLISH)
				{
					// English and Chinese also relabel this form's toolbar and child controls
					// through SetLanguage. A language type matching none of the three branches
					// changes nothing.
					vizcore2D.SetLanguage("en-US", System.Windows.Forms.Application.StartupPath + "\\VIZZARD.xml");
					SetLanguage();
				}
				else if (Configuration.GetLanguageType() == LanguageType.KOREAN)
				{
					vizcore2D.SetLanguage("ko-KR", System.Windows.Forms.Application.StartupPath + "\\VIZZARD.xml");
				}
				else if (Configuration.GetLanguageType() == LanguageType.CHINESE)
				{
					vizcore2D.SetLanguage("zh-CN", System.Windows.Forms.Application.StartupPath + "\\VIZZARD.xml");
					SetLanguage();
				}

			}
			catch (Exception)
			{

			}


			// Every value comes from the main form, so App.frmMain must be set before this runs.
			IVIZZARD2D.SetDecimalPoint(vizcore2D, App.frmMain.MeasureFloat2D, true);
			// This sets the viewer's configured zoom ratio. The form's own ZoomRatio field, which
			// the toolbar zoom buttons pass, is not changed here.
			IVIZZARD2D.ZoomRatio(vizcore2D, App.frmMain.ZoomRatio2D);
			IVIZZARD2D.SetUseZoomMousePos(vizcore2D, App.frmMain.ZoomUseMousePos2D);
			IVIZZARD2D.SetWheelZoomDir(vizcore2D, App.frmMain.ForwardZoomIn2D);
			// 측정 색상 설정
			IVIZZARD2D.SetMeasureInitValue(vizcore2D, App.frmMain.DrawingMeasureBackgroundColor, App.frmMain.DrawingMeasureFontColor, App.frmMain.DrawingMeasureLineColor);
			// 노트 색상 설정
			IVIZZARD2D.SetNoteInitValue(vizcore2D, App.frmMain.DrawingNoteBackColor, App.frmMain.DrawingNoteFontColor, App.frmMain.DrawingNoteLineColor);
			// 출력 비율 설정
			IVIZZARD2D.SetFixedDrawScale(vizcore2D, App.frmMain.DrawingFixedDrawScale, true);
			// 폰트 크기 설정
			IVIZZARD2D.SetTextHeightMulFactor(vizcore2D, App.frmMain.DrawingFontHeight);
			// 측정 단위 설정
			IVIZZARD2D.SetMeasureUnit(vizcore2D, App.frmMain.DrawingMeasureUnit, false, false);
			// 측정선 출력 두께 설정
			IVIZZARD2D.SetMeasureDrawLineWidth(vizcore2D, App.frmMain.MeasureDrawLineWidth);
			// 측정선 저장 두께 설정
			IVIZZARD2D.SetMeasureLineWidth(vizcore2D, App.frmMain.MeasureLineWidth);
			// 측정선 반복 모드 설정
			IVIZZARD2D.SetMeasureRepeatMode(vizcore2D, App.frmMain.DrawingRepeatReviewMode);
			// 배경색 설정
			IVIZZARD2D.SetBackgroundColor(vizcore2D, App.frmMain.DrawingReverseBackground ? System.Drawing.Color.White : System.Drawing.Color.Black);
		}

		private void timerFitAll_Tick(object sender, EventArgs e)
		{
			// This is disabled first, so FitAll runs once per arming rather than on every tick.
			timerFitAll.Enabled = false;
			// This calls the control's FitAll directly, while the Zoom All button goes through the
			// IVIZZARD2D helper.
			vizcore2D.FitAll();
		}

		private void Frm2D_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		/// <summary>
		/// The viewer control goes into Panel2, and the layer panel goes into Panel1, which the
		/// designer starts collapsed. Each child control gets the same viewer instance.
		/// </summary>
		public void InitControl()
		{
			// Assigning through the property also points the three child controls from the
			// constructor at this viewer. The LayerControl from the constructor is then replaced,
			// and the review and user-view controls are replaced too.
			vizcore2D = new AxVIZCore2DLib.AxVIZCore2D();
			this.spCtrl.Panel2.Controls.Add(this.vizcore2D);
			((System.ComponentModel.ISupportInitialize)(this.vizcore2D)).BeginInit();
			this.vizcore2D.Dock = System.Windows.Forms.DockStyle.Fill;
			((System.ComponentModel.ISupportInitialize)(this.vizcore2D)).EndInit();

			// Only this new instance is added to Panel1. The one created in the constructor is
			// dropped.
			LayerCtrl = new LayerControl();
			LayerCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			LayerCtrl.vizzard = vizcore2D;
			this.spCtrl.Panel1.Controls.Add(this.LayerCtrl);

			// The review and user-view controls are created and docked but not added to this
			// form's controls. Other code reaches them through the public fields.
			Review2DCtrl = new Review2DControl();
			Review2DCtrl.vizzard = vizcore2D;
			Review2DCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			UserView2DCtrl = new UserView2DControl();
			UserView2DCtrl.vizzard = vizcore2D;
			UserView2DCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
		}

		/// <summary>
		/// The second argument to each call matches the designer's Korean caption for that button.
		/// The four zoom buttons are not relabelled and keep their designer English captions.
		/// </summary>
		public void SetLanguage()
		{
			LayerCtrl.SetLanguage();
			Review2DCtrl.SetLanguage();
			UserView2DCtrl.SetLanguage();

			btn2DVisualNote.Caption = ResourceManager.GetResource("CON1417", "비주얼노트");
			btn2DTextBox.Caption = ResourceManager.GetResource("CON1619", "텍스트상자");
			btn2DDrawCloud.Caption = ResourceManager.GetResource("CON1595", "구름");
			btn2DCompare.Caption = ResourceManager.GetResource("CON1486", "도면비교");
			btn2DScrrenShot.Caption = ResourceManager.GetResource("CON1489", "스크린샷");
			btn2DDiameter.Caption = ResourceManager.GetResource("CON1447", "원직경");
			btn2DStraightLineLength.Caption = ResourceManager.GetResource("CON1456", "직선길이");
			btn2D3PointAngel.Caption = ResourceManager.GetResource("CON1477", "세점각도");
			btn2DPointPointLength.Caption = ResourceManager.GetResource("CON1465", "점-점 길이");
			btn2DLineLineLength.Caption = ResourceManager.GetResource("CON1462", "선-선 길이");
			btn2DPointPointXDirectionLength.Caption = ResourceManager.GetResource("CON1468", "점-점 X방향 길이");
			btn2DPointPointYDirectionLength.Caption = ResourceManager.GetResource("CON1471", "점-점 Y방향 길이");
		}

		private void spCtrl_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			try
			{
				// The cast throws if this form is not hosted in a FrmMain. The catch below then
				// drops the whole drop silently.
				FrmMain f = (FrmMain)this.MdiParent;

				// Shell file drops are tried first, then a plain string array. An empty list is
				// ignored.
				if (e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop) != null)
				{
					String[] names = (String[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);
					if (names.Length <= 0) return;
					f.AddDropFiles(names);
				}
				else if (e.Data.GetDataPresent(typeof(string[])))
				{
					string[] strDirs = (string[])e.Data.GetData(typeof(string[]));
					if (strDirs.Length <= 0) return;
					f.AddDropFiles(strDirs);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// This accepts both formats that DragDrop handles as a copy, so the cursor agrees with
		/// what the drop will do.
		/// </summary>
		private void spCtrl_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			try
			{
				if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
					e.Effect = System.Windows.Forms.DragDropEffects.Copy;
				else if (e.Data.GetDataPresent(typeof(string[])))
					e.Effect = System.Windows.Forms.DragDropEffects.Copy;
				else
					e.Effect = System.Windows.Forms.DragDropEffects.None;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Passing true expands Panel1 at the designer's 260-pixel splitter distance. Because
		/// Panel1 is the fixed panel, it keeps that width when the form is resized.
		/// </summary>
		public void ShowLayerControl(bool bShow)
		{
			spCtrl.Panel1Collapsed = !bShow;
		}

		/// <summary>
		/// This returns false until ShowLayerControl(true) is called, since the designer starts
		/// Panel1 collapsed.
		/// </summary>
		public bool GetVisibleLayerControl()
		{
			return !spCtrl.Panel1Collapsed;
		}

		/// <summary>
		/// Each of the three controls is redrawn, in the order layer, review, user view.
		/// Clear2DReview below follows the same order.
		/// </summary>
		public void Refresh2DReview()
		{
			LayerCtrl.ReDraw();
			Review2DCtrl.ReDraw();
			UserView2DCtrl.ReDraw();
		}

		public void Clear2DReview()
		{
			LayerCtrl.Clear();
			Review2DCtrl.Clear();
			UserView2DCtrl.Clear();
		}

		/// <summary>
		/// Mouse-position zoom is switched off for the duration of a toolbar zoom, so the step is
		/// not anchored to wherever the cursor last was. It is restored to the configured value afterwards.
		/// </summary>
		private void btnZoomIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// When ZoomMousePos is false, neither the disable nor the restore runs, so the zoom
			// uses whatever anchoring the viewer already has.
			if (ZoomMousePos) IVIZZARD2D.SetUseZoomMousePos(vizcore2D, false);
			IVIZZARD2D.Zoom(vizcore2D, true, ZoomRatio);
			if (ZoomMousePos) IVIZZARD2D.SetUseZoomMousePos(vizcore2D, App.frmMain.ZoomUseMousePos2D);
		}

		private void btnZoomOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (ZoomMousePos) IVIZZARD2D.SetUseZoomMousePos(vizcore2D, false);
			// This matches zoom in except for the false direction flag. Both pass the form's
			// ZoomRatio, 1f by default, as the step.
			IVIZZARD2D.Zoom(vizcore2D, false, ZoomRatio);
			if (ZoomMousePos) IVIZZARD2D.SetUseZoomMousePos(vizcore2D, App.frmMain.ZoomUseMousePos2D);
		}

		private void btnZoomWindow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			IVIZZARD2D.BoxZoom(vizcore2D);
		}

		private void btnZoomAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			IVIZZARD2D.FitAll(vizcore2D);
		}

		private void btn2DVisualNote_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The note type is recorded on the main form before the dialog opens. A cancelled
			// dialog leaves it set.
			FrmMain f = (FrmMain)(this.MdiParent);
			f._2DNoteButtonType = FrmMain._2DNote._2DVisualNote;

			// The dialog is modal. Title and Description are read from it only after it closes
			// with OK, so Cancel adds nothing.
			Note2DForm nf = new Note2DForm();
			if (nf.ShowDialog() == DialogResult.OK)
				IVIZZARD2D.AddVisualNote(vizcore2D, nf.Title, nf.Description, false);
		}

		private void btn2DTextBox_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			FrmMain f = (FrmMain)(this.MdiParent);
			f._2DNoteButtonType = FrmMain._2DNote._2DTextBox;

			Note2DForm nf = new Note2DForm();
			// The final true is the only difference from the visual-note path.
			if (nf.ShowDialog() == DialogResult.OK)
				IVIZZARD2D.AddVisualNote(vizcore2D, nf.Title, nf.Description, true);
		}

		private void btn2DDrawCloud_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			FrmMain f = (FrmMain)(this.MdiParent);
			f._2DNoteButtonType = FrmMain._2DNote._2DCloud;

			// Unlike the other two note buttons, the cloud opens no dialog. It only switches the
			// viewer into the cloud mouse mode.
			IVIZZARD2D.Start2DMeasurement(vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_CLOUD);
		}

		private void btn2DCompare_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// No tool type is recorded on the main form for comparison. The call goes straight to
			// the viewer control.
			vizcore2D.Compare();
		}

		private void btn2DScrrenShot_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.RestoreDirectory = true;
			dlg.Filter = "JPEG(*.jpg) |*.jpg";
			// Cancelling saves nothing. Only the .jpg filter is offered.
			if (dlg.ShowDialog() != DialogResult.OK)
				return;

			IVIZZARD2D.SaveJPG(vizcore2D, dlg.FileName);
		}

		private void btn2DDiameter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Each measurement button first records its choice on the main form, then puts the
			// viewer into the matching mouse mode.
			FrmMain f = (FrmMain)(this.MdiParent);
			f._2DCirlceMeasureButtonType = FrmMain._2DCircleMeasure._2DDiameter;

			IVIZZARD2D.Start2DMeasurement(vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_CIRCLE_DIAMETER);
		}

		private void btn2DStraightLineLength_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{ 
			FrmMain f = (FrmMain)(this.MdiParent);
			// The straight-line, point-point, line-line, X-direction and Y-direction buttons all
			// write _2DLengthMeasureButtonType, so the main form holds only the latest length
			// choice.
			f._2DLengthMeasureButtonType = FrmMain._2DLengthMeasure._2DStraightLineLength;

			IVIZZARD2D.Start2DMeasurement(vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_LINE_LENGTH);
		}

		private void btn2D3PointAngel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			FrmMain f = (FrmMain)(this.MdiParent);
			f._2DAngleMeasureButtonType = FrmMain._2DAngleMeasure._2D3PointAngle;

			IVIZZARD2D.Start2DMeasurement(vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_3POINT_ANGLE);
		}

		private void btn2DPointPointLength_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			FrmMain f = (FrmMain)(this.MdiParent);
			f._2DLengthMeasureButtonType = FrmMain._2DLengthMeasure._2DPointPointLength;

			IVIZZARD2D.Start2DMeasurement(vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_POINT2POINT_LENGTH);
		}

		private void btn2DLineLineLength_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			FrmMain f = (FrmMain)(this.MdiParent);
			f._2DLengthMeasureButtonType = FrmMain._2DLengthMeasure._2DLineLineLength;

			IVIZZARD2D.Start2DMeasurement(vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_LINE2LINE_LENGTH);
		}

		private void btn2DPointPointXDirectionLength_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			FrmMain f = (FrmMain)(this.MdiParent);
			f._2DLengthMeasureButtonType = FrmMain._2DLengthMeasure._2DPointPointXDirectionLength;

			IVIZZARD2D.Start2DMeasurement(vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_POINT2POINT_XAXIS_LENGTH);
		}

		private void btn2DPointPointYDirectionLength_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			FrmMain f = (FrmMain)(this.MdiParent);
			f._2DLengthMeasureButtonType = FrmMain._2DLengthMeasure._2DPointPointYDirectionLength;

			IVIZZARD2D.Start2DMeasurement(vizcore2D, CAD2D_MOUSEMODE.MM_MEASURE_POINT2POINT_YAXIS_LENGTH);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// base.Dispose also disposes the controls in the form's control tree, including the
			// viewer inside spCtrl.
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm2D));
			this.spCtrl = new System.Windows.Forms.SplitContainer();
			this.barManager2D = new DevExpress.XtraBars.BarManager(this.components);
			this.barViewControl = new DevExpress.XtraBars.Bar();
			this.btnZoomIn = new DevExpress.XtraBars.BarButtonItem();
			this.btnZoomOut = new DevExpress.XtraBars.BarButtonItem();
			this.btnZoomWindow = new DevExpress.XtraBars.BarButtonItem();
			this.btnZoomAll = new DevExpress.XtraBars.BarButtonItem();
			this.btn2DVisualNote = new DevExpress.XtraBars.BarButtonItem();
			this.btn2DTextBox = new DevExpress.XtraBars.BarButtonItem();
			this.btn2DDrawCloud = new DevExpress.XtraBars.BarButtonItem();
			this.btn2DCompare = new DevExpress.XtraBars.BarButtonItem();
			this.btn2DScrrenShot = new DevExpress.XtraBars.BarButtonItem();
			this.btn2DDiameter = new DevExpress.XtraBars.BarButtonItem();
			this.btn2DStraightLineLength = new DevExpress.XtraBars.BarButtonItem();
			this.btn2D3PointAngel = new DevExpress.XtraBars.BarButtonItem();
			this.btn2DPointPointLength = new DevExpress.XtraBars.BarButtonItem();
			this.btn2DLineLineLength = new DevExpress.XtraBars.BarButtonItem();
			this.btn2DPointPointXDirectionLength = new DevExpress.XtraBars.BarButtonItem();
			this.btn2DPointPointYDirectionLength = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.timerFitAll = new System.Windows.Forms.Timer(this.components);

			((System.ComponentModel.ISupportInitialize)(this.spCtrl)).BeginInit();
			this.spCtrl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.barManager2D)).BeginInit();
			this.SuspendLayout();
			this.spCtrl.AllowDrop = true;
			this.spCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.spCtrl.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.spCtrl.Location = new System.Drawing.Point(0, 0);
			this.spCtrl.Name = "spCtrl";
			this.spCtrl.Panel1Collapsed = true;
			this.spCtrl.Size = new System.Drawing.Size(955, 609);
			this.spCtrl.SplitterDistance = 260;
			this.spCtrl.TabIndex = 0;
			this.spCtrl.DragDrop += new System.Windows.Forms.DragEventHandler(this.spCtrl_DragDrop);
			this.spCtrl.DragOver += new System.Windows.Forms.DragEventHandler(this.spCtrl_DragOver);
			this.barManager2D.AllowCustomization = false;
			this.barManager2D.AllowQuickCustomization = false;
			this.barManager2D.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barViewControl});
			this.barManager2D.DockControls.Add(this.barDockControlTop);
			this.barManager2D.DockControls.Add(this.barDockControlBottom);
			this.barManager2D.DockControls.Add(this.barDockControlLeft);
			this.barManager2D.DockControls.Add(this.barDockControlRight);
			this.barManager2D.Form = this;
			this.barManager2D.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnZoomIn,
            this.btnZoomOut,
            this.btnZoomWindow,
            this.btnZoomAll,
            this.btn2DVisualNote,
            this.btn2DTextBox,
            this.btn2DDrawCloud,
            this.btn2DCompare,
            this.btn2DScrrenShot,
            this.btn2DDiameter,
            this.btn2DStraightLineLength,
            this.btn2D3PointAngel,
            this.btn2DPointPointLength,
            this.btn2DLineLineLength,
            this.btn2DPointPointXDirectionLength,
            this.btn2DPointPointYDirectionLength});
			this.barManager2D.MainMenu = this.barViewControl;
			this.barManager2D.MaxItemId = 16;
			this.barViewControl.BarName = "View Control";
			this.barViewControl.CanDockStyle = ((DevExpress.XtraBars.BarCanDockStyle)(DevExpress.XtraBars.BarCanDockStyle.Right));
			this.barViewControl.DockCol = 0;
			this.barViewControl.DockRow = 0;
			this.barViewControl.DockStyle = DevExpress.XtraBars.BarDockStyle.Right;
			this.barViewControl.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnZoomIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnZoomOut),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnZoomWindow),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnZoomAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn2DVisualNote, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn2DTextBox),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn2DDrawCloud),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn2DCompare),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn2DScrrenShot),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn2DDiameter, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn2DStraightLineLength),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn2D3PointAngel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn2DPointPointLength),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn2DLineLineLength),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn2DPointPointXDirectionLength),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn2DPointPointYDirectionLength)});
			this.barViewControl.OptionsBar.AllowQuickCustomization = false;
			this.barViewControl.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.Toggled;
			this.barViewControl.OptionsBar.DisableClose = true;
			this.barViewControl.OptionsBar.DisableCustomization = true;
			this.barViewControl.OptionsBar.MultiLine = true;
			this.barViewControl.OptionsBar.UseWholeRow = true;
			this.barViewControl.Text = "View Control";
			this.btnZoomIn.Caption = "Zoom In";
			this.btnZoomIn.Glyph = ((System.Drawing.Image)(resources.GetObject("btnZoomIn.Glyph")));
			this.btnZoomIn.Id = 0;
			this.btnZoomIn.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnZoomIn.LargeGlyph")));
			this.btnZoomIn.Name = "btnZoomIn";
			this.btnZoomIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomIn_ItemClick);
			this.btnZoomOut.Caption = "Zoom Out";
			this.btnZoomOut.Glyph = ((System.Drawing.Image)(resources.GetObject("btnZoomOut.Glyph")));
			this.btnZoomOut.Id = 1;
			this.btnZoomOut.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnZoomOut.LargeGlyph")));
			this.btnZoomOut.Name = "btnZoomOut";
			this.btnZoomOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomOut_ItemClick);
			this.btnZoomWindow.Caption = "Zoom Window";
			this.btnZoomWindow.Glyph = ((System.Drawing.Image)(resources.GetObject("btnZoomWindow.Glyph")));
			this.btnZoomWindow.Id = 2;
			this.btnZoomWindow.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnZoomWindow.LargeGlyph")));
			this.btnZoomWindow.Name = "btnZoomWindow";
			this.btnZoomWindow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomWindow_ItemClick);
			this.btnZoomAll.Caption = "Zoom All";
			this.btnZoomAll.Glyph = ((System.Drawing.Image)(resources.GetObject("btnZoomAll.Glyph")));
			this.btnZoomAll.Id = 3;
			this.btnZoomAll.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnZoomAll.LargeGlyph")));
			this.btnZoomAll.Name = "btnZoomAll";
			this.btnZoomAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomAll_ItemClick);
			this.btn2DVisualNote.Caption = "비주얼노트";
			this.btn2DVisualNote.Glyph = ((System.Drawing.Image)(resources.GetObject("btn2DVisualNote.Glyph")));
			this.btn2DVisualNote.Id = 4;
			this.btn2DVisualNote.Name = "btn2DVisualNote";
			this.btn2DVisualNote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DVisualNote_ItemClick);
			this.btn2DTextBox.Caption = "텍스트상자";
			this.btn2DTextBox.Glyph = ((System.Drawing.Image)(resources.GetObject("btn2DTextBox.Glyph")));
			this.btn2DTextBox.Id = 5;
			this.btn2DTextBox.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btn2DTextBox.LargeGlyph")));
			this.btn2DTextBox.Name = "btn2DTextBox";
			this.btn2DTextBox.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DTextBox_ItemClick);
			this.btn2DDrawCloud.Caption = "구름";
			this.btn2DDrawCloud.Glyph = ((System.Drawing.Image)(resources.GetObject("btn2DDrawCloud.Glyph")));
			this.btn2DDrawCloud.Id = 6;
			this.btn2DDrawCloud.Name = "btn2DDrawCloud";
			this.btn2DDrawCloud.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DDrawCloud_ItemClick);
			this.btn2DCompare.Caption = "도면비교";
			this.btn2DCompare.Glyph = global::Jalrirel.VIZZARD.Properties.Resources._2D도면비교_16; ;
			this.btn2DCompare.Id = 7;
			this.btn2DCompare.Name = "btn2DCompare";
			this.btn2DCompare.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DCompare_ItemClick);
			this.btn2DScrrenShot.Caption = "스크린샷";
			this.btn2DScrrenShot.Glyph = ((System.Drawing.Image)(resources.GetObject("btn2DScrrenShot.Glyph")));
			this.btn2DScrrenShot.Id = 8;
			this.btn2DScrrenShot.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btn2DScrrenShot.LargeGlyph")));
			this.btn2DScrrenShot.Name = "btn2DScrrenShot";
			this.btn2DScrrenShot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DScrrenShot_ItemClick);
			this.btn2DDiameter.Caption = "원직경";
			this.btn2DDiameter.Glyph = ((System.Drawing.Image)(resources.GetObject("btn2DDiameter.Glyph")));
			this.btn2DDiameter.Id = 9;
			this.btn2DDiameter.Name = "btn2DDiameter";
			this.btn2DDiameter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DDiameter_ItemClick);
			this.btn2DStraightLineLength.Caption = "직선길이";
			this.btn2DStraightLineLength.Glyph = ((System.Drawing.Image)(resources.GetObject("btn2DStraightLineLength.Glyph")));
			this.btn2DStraightLineLength.Id = 10;
			this.btn2DStraightLineLength.Name = "btn2DStraightLineLength";
			this.btn2DStraightLineLength.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DStraightLineLength_ItemClick);
			this.btn2D3PointAngel.Caption = "세점각도";
			this.btn2D3PointAngel.Glyph = ((System.Drawing.Image)(resources.GetObject("btn2D3PointAngel.Glyph")));
			this.btn2D3PointAngel.Id = 11;
			this.btn2D3PointAngel.Name = "btn2D3PointAngel";
			this.btn2D3PointAngel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2D3PointAngel_ItemClick);
			this.btn2DPointPointLength.Caption = "점-점 길이";
			this.btn2DPointPointLength.Glyph = ((System.Drawing.Image)(resources.GetObject("btn2DPointPointLength.Glyph")));
			this.btn2DPointPointLength.Id = 12;
			this.btn2DPointPointLength.Name = "btn2DPointPointLength";
			this.btn2DPointPointLength.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DPointPointLength_ItemClick);
			this.btn2DLineLineLength.Caption = "선-선 길이";
			this.btn2DLineLineLength.Glyph = ((System.Drawing.Image)(resources.GetObject("btn2DLineLineLength.Glyph")));
			this.btn2DLineLineLength.Id = 13;
			this.btn2DLineLineLength.Name = "btn2DLineLineLength";
			this.btn2DLineLineLength.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DLineLineLength_ItemClick);
			this.btn2DPointPointXDirectionLength.Caption = "점-점 X방향 길이";
			this.btn2DPointPointXDirectionLength.Glyph = ((System.Drawing.Image)(resources.GetObject("btn2DPointPointXDirectionLength.Glyph")));
			this.btn2DPointPointXDirectionLength.Id = 14;
			this.btn2DPointPointXDirectionLength.Name = "btn2DPointPointXDirectionLength";
			this.btn2DPointPointXDirectionLength.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DPointPointXDirectionLength_ItemClick);
			this.btn2DPointPointYDirectionLength.Caption = "점-점 Y방향 길이";
			this.btn2DPointPointYDirectionLength.Glyph = ((System.Drawing.Image)(resources.GetObject("btn2DPointPointYDirectionLength.Glyph")));
			this.btn2DPointPointYDirectionLength.Id = 15;
			this.btn2DPointPointYDirectionLength.Name = "btn2DPointPointYDirectionLength";
			this.btn2DPointPointYDirectionLength.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DPointPointYDirectionLength_ItemClick);
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(989, 0);
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 609);
			this.barDockControlBottom.Size = new System.Drawing.Size(989, 0);
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 609);
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(955, 0);
			this.barDockControlRight.Size = new System.Drawing.Size(34, 609);
			this.timerFitAll.Interval = 500;
			this.timerFitAll.Tick += new System.EventHandler(this.timerFitAll_Tick);
			this.Appearance.BackColor = System.Drawing.Color.Black;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(989, 609);
			this.Controls.Add(this.spCtrl);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "Frm2D";
			this.Text = "Frm2D";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm2D_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.spCtrl)).EndInit();
			this.spCtrl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.barManager2D)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.SplitContainer spCtrl;

		private DevExpress.XtraBars.BarManager barManager2D;
		private DevExpress.XtraBars.Bar barViewControl;
		private DevExpress.XtraBars.BarButtonItem btnZoomIn;
		private DevExpress.XtraBars.BarButtonItem btnZoomOut;
		private DevExpress.XtraBars.BarButtonItem btnZoomWindow;
		private DevExpress.XtraBars.BarButtonItem btnZoomAll;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem btn2DVisualNote;
		private DevExpress.XtraBars.BarButtonItem btn2DTextBox;
		private DevExpress.XtraBars.BarButtonItem btn2DDrawCloud;
		private DevExpress.XtraBars.BarButtonItem btn2DCompare;
		private DevExpress.XtraBars.BarButtonItem btn2DScrrenShot;
		private DevExpress.XtraBars.BarButtonItem btn2DDiameter;
		private DevExpress.XtraBars.BarButtonItem btn2DStraightLineLength;
		private DevExpress.XtraBars.BarButtonItem btn2D3PointAngel;
		private DevExpress.XtraBars.BarButtonItem btn2DPointPointLength;
		private DevExpress.XtraBars.BarButtonItem btn2DLineLineLength;
		private DevExpress.XtraBars.BarButtonItem btn2DPointPointXDirectionLength;
		private DevExpress.XtraBars.BarButtonItem btn2DPointPointYDirectionLength;
		private System.Windows.Forms.Timer timerFitAll;
		/// <summary>
		/// This is the backing field for vizcore2D. Assign through the property so the child
		/// controls keep pointing at the current viewer.
		/// </summary>
		private AxVIZCore2DLib.AxVIZCore2D _vizcore2D;
		/// <summary>
		/// The setter keeps the layer, review and user-view controls pointed at the same viewer.
		/// All three must be non-null before any assignment.
		/// </summary>
		public AxVIZCore2DLib.AxVIZCore2D vizcore2D
		{
			get { return _vizcore2D; }
			set
			{
				_vizcore2D = value;
				LayerCtrl.vizzard = value;
				Review2DCtrl.vizzard = value;
				UserView2DCtrl.vizzard = value;
			}
		}
		public bool IsOpened { get; set; }
		/// <summary>
		/// This is true only while this form is App.Current, which each constructor claims.
		/// Constructing a second Frm2D makes this one report false.
		/// </summary>
		public bool IsCurrentView
		{
			get
			{
				if (App.Current == this)
					return true;

				return false;
			}
		}

		public string OpenFileName { get; set; }

		/// <summary>
		/// The constructor sets this to TWO_DIMENSIONS. It is public and writable, while
		/// IVIZZARDViewType below is fixed.
		/// </summary>
		public PeldaNo.DocumentTypes DocumentType;
		public PeldaNo.DocumentTypes IVIZZARDViewType
		{
			// This always reports a 2D view, independent of the DocumentType field.
			get { return PeldaNo.DocumentTypes.TWO_DIMENSIONS; }
		}
		public Review2DControl Review2DCtrl;
		public UserView2DControl UserView2DCtrl;
		private LayerControl LayerCtrl;
		/// <summary>
		/// EnableFitAllTimer sets this once to block any further arming. Nothing in this form
		/// clears it.
		/// </summary>
		bool Form2D_SizeChanged;

		int _SelectedTabChangedCount;

		/// <summary>
		/// FitAll runs only when the count is set to exactly 2. Values past 2 never refit, and the
		/// constructor starts the count at 0.
		/// </summary>
		public int SelectedTabChangedCount
		{
			// For example, writing 1 and then 2 refits once, at 2. Writing 3 does not refit.
			// Writing 2 again refits again, because only equality is checked. vizcore2D must
			// already be set, which the constructor guarantees.
			set
			{
				_SelectedTabChangedCount = value;
				if (_SelectedTabChangedCount == 2)
				{
					vizcore2D.FitAll();
				}
			}
			get
			{
				return _SelectedTabChangedCount;
			}
		}

		public string OpenedFileName = string.Empty;
		/// <summary>
		/// These are the step and anchoring used by the toolbar zoom buttons, separate from the
		/// configured wheel zoom settings.
		/// </summary>
		public float ZoomRatio = 1f;
		/// <summary>
		/// Setting this to false makes btnZoomIn and btnZoomOut leave the viewer's mouse-position
		/// zoom setting untouched.
		/// </summary>
		public bool ZoomMousePos = true;

	}
}

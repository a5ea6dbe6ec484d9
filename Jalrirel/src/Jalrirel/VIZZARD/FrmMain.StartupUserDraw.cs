/*
 * Part of the main ribbon form: it shows the startup splash, reports unhandled exceptions and
 * handles many ribbon buttons that drive the 3D view through IVIZZARD calls on vizcore. Several
 * toggle properties (MoveModelBox, DrawingReverseBackground, InputTypeAM, TouchMode) share one
 * pattern. The setter detaches the button's CheckedChanged handler, sets Checked, reattaches it
 * and then applies the value, while the handler only assigns Checked back to the property. So a
 * user click and a code assignment both apply the setting once, with no recursion. The settings
 * panel follows the selected ribbon page, and the user-view drawing buttons are switched as a
 * group between a drawing and an idle state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using DevExpress.XtraBars;
using DevExpress.Utils;
using VIZCore3DLib;
using DevExpress.XtraBars.Ribbon;
using VIZCore2DLib;
using System.Security.Permissions;
using PeldaNo;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Util;
using System.Diagnostics;
using Jalrirel.License;
using DevExpress.XtraSplashScreen;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Dialogs;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010;
using System.Threading;

using Jalrirel.VIZZARD.Interface;
using DevExpress.Skins;
using System.ServiceModel;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, PeldaNo.IVIZZARDService
    {        
        private void ShowLogo()
        {
            // Screen settings are loaded first because the placement branch below reads
            // IsSaveScreenIndex and ScreenLocationIdx.
            LoadScreenConfiguration();

            Trace.TraceInformation("[VIZZARD] Splash Window - Start");
            DebugManager.Show("Construction", "Start Splash");

            Trace.TraceInformation("[VIZZARD] Logo Visible 처리 - Start");

            // No splash is shown when NO_LOGO_MODE is set in the mode flags or when Build_OEM is
            // true.
            if (!Configuration.VIZZARD_MODE.HasFlag(VIZZARD_ENVIRONMENT_FLAGS.NO_LOGO_MODE))
            {
                if (!Configuration.Build_OEM)
                {
                    // Any exception while placing or opening the splash is swallowed, so startup
                    // goes on without a splash. That includes a ScreenLocationIdx outside the
                    // range of Screen.AllScreens.
                    try
                    {
                        if (Configuration.IsSaveScreenIndex)
                        {
                            FrmSplashScreen FrmSp = new FrmSplashScreen();
                            Screen[] screens = Screen.AllScreens;
                            // The point is the form's own location plus half the chosen screen's
                            // size, minus half the splash size. It is not measured from that
                            // screen's origin. Example: form X 100, screen width 1920, splash
                            // width 400 gives 100 + 960 - 200 = 860.
                            Point FrmSplashPoint = new Point(this.Location.X + screens[Configuration.ScreenLocationIdx].Bounds.Width / 2 - FrmSp.Width / 2,
                               this.Location.Y + screens[Configuration.ScreenLocationIdx].Bounds.Height / 2 - FrmSp.Height / 2);
                            // Manual start position with the computed point; the two true
                            // arguments are the same as in the default branch below.
                            SplashScreenManager.ShowForm(this, typeof(FrmSplashScreen), true, true, SplashFormStartPosition.Manual, FrmSplashPoint);
                        }
                        else
                        {
                            SplashScreenManager.ShowForm(this, typeof(FrmSplashScreen), true, true, false);
                        }

                       
                    }
                    catch (System.Exception) { }
                }
            }

            // OnKillProcess is reached through the type name, so it is a static event. The
            // subscription is made even when no splash was shown, and each call to ShowLogo adds
            // another handler.
            FrmSplashScreen.OnKillProcess += UserClosingExit;
        }

        /// <summary>
        /// Handler for the splash's kill request. The bool it receives is ignored, and the whole
        /// application is asked to exit.
        /// </summary>
        private void UserClosingExit(bool result)
        {
            try
            {
                Application.Exit();
            }
            catch (System.Exception e) {
                Trace.TraceInformation(string.Format("[VIZZARD] UserClosingExit - {0}", e.Message));
                DebugManager.Show("Construction", string.Format("[VIZZARD] UserClosingExit - {0}", e.Message));
            }
        }

        /// <summary>
        /// Pushes a progress percentage and a status text to the splash through SplashScreenManager
        /// commands. It does nothing when no splash is active.
        /// </summary>
        private void SetSplashForm(int nPercent, string strMessage)
        {
            if (SplashScreenManager.Default != null)
            {
                SplashScreenManager.Default.SendCommand(FrmSplashScreen.SplashScreenCommand.SetProgress, nPercent);
                SplashScreenManager.Default.SendCommand(FrmSplashScreen.SplashScreenCommand.SetDescription, strMessage);
            }
            // The 25 ms pause runs on every call, even when no splash is showing, and blocks the
            // calling thread.
            Thread.Sleep(25);
            
        }

        /// <summary>
        /// Handler for unhandled exceptions in the app domain. ExceptionObject is cast straight to
        /// Exception before being shown to the user and written to the event log.
        /// </summary>
        private void currentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = ((Exception)e.ExceptionObject);
            string strMessage = "VIZZARD : UnhandledException - " + ex.Message + "\r\n\r\n" + ex.Source;
            ShowException(ex, "Application Unhandled Exception");

            // The event log entry uses the fixed UNHANDLED_EXCEPTION id, so these errors can be
            // found apart from others.
            EventViewHelper.WriteEventLog(ex, EventLogEntryType.Error, EventLogId.UNHANDLED_EXCEPTION);
        }
        
        /// <summary>
        /// DoWork runs on the BackgroundWorker's pool thread, so the performance check does not
        /// block the UI thread.
        /// </summary>
        private void bwp_DoWork(object sender, DoWorkEventArgs e)
        {
            RunCheckPerformance();
        }

        /// <summary>
        /// Keeps the settings panel in step with the ribbon page. It acts only when configCtrl
        /// exists, has a parent and IsConfigurationShow is set.
        /// </summary>
        private void btnSelectedPageChanged(object sender, EventArgs e)
        {

            if (this.configCtrl != null)
            {
                if (this.configCtrl.Parent != null)
                    if (this.configCtrl.IsConfigurationShow)
                    {
                        // Starts false; each branch sets it only when its page's configuration
                        // group is visible. If it is still false after the branches, the panel is
                        // hidden.
                        bool bIsPageEnable = false;
                        if (ribbonControl.SelectedPage == rPageHome)
                        {
                            //설정 차트
                            if (rpgConfiguration_Home.Visible)
                            {
                                bIsPageEnable = true;
                                if (!this.configCtrl.Parent.Visible)
                                    this.configCtrl.Parent.Show();

                                // InitControl gets this form and the page's settings type, so the
                                // panel's content changes with the page.
                                this.configCtrl.InitControl(this, PANEL_SETTING_TYPE.HOME);
                            }
                        }

                        else if (ribbonControl.SelectedPage == rPageView)
                        {
                            //설정 차트
                            if (this.configCtrl.Parent != null)
                            {
                                if (rpgConfiguration_View.Visible)
                                {
                                    bIsPageEnable = true;
                                    if (!this.configCtrl.Parent.Visible)
                                        this.configCtrl.Parent.Show();

                                    this.configCtrl.InitControl(this, PANEL_SETTING_TYPE.VIEW);
                                }
                            }                            
                        }

                        else if (ribbonControl.SelectedPage == rPageSearch)
                        {
                            //설정 차트
                            if (rpgConfiguration_Search.Visible)
                            {
                                bIsPageEnable = true;
                                if (!this.configCtrl.Parent.Visible)
                                    this.configCtrl.Parent.Show();

                                this.configCtrl.InitControl(this, PANEL_SETTING_TYPE.SEARCH);
                            }
                        }

                        else if (ribbonControl.SelectedPage == rPageControl)
                        {
                            //설정 차트
                            if (rpgConfiguration_Control.Visible)
                            {
                                bIsPageEnable = true;
                                if (!this.configCtrl.Parent.Visible)
                                    this.configCtrl.Parent.Show();

                                this.configCtrl.InitControl(this, PANEL_SETTING_TYPE.CONTROL);
                            }
                        }

                        else if (ribbonControl.SelectedPage == rPageMarkup)
                        {
                            //설정 차트
                            if (rpgConfiguration_Markup.Visible)
                            {
                                bIsPageEnable = true;
                                if (!this.configCtrl.Parent.Visible)
                                    this.configCtrl.Parent.Show();

                                this.configCtrl.InitControl(this, PANEL_SETTING_TYPE.MARKUP);
                            }
                        }

                        else if (ribbonControl.SelectedPage == rPageMeasure)
                        {
                            //설정 차트
                            if (rpgConfiguration_Measure.Visible)
                            {
                                bIsPageEnable = true;
                                if (!this.configCtrl.Parent.Visible)
                                    this.configCtrl.Parent.Show();

                                this.configCtrl.InitControl(this, PANEL_SETTING_TYPE.MEASURE);
                            }
                        }

                        else if (ribbonControl.SelectedPage == rPageSection)
                        {
                            //설정 차트
                            if (rpgConfiguration_Section.Visible)
                            {
                                bIsPageEnable = true;
                                if (!this.configCtrl.Parent.Visible)
                                    this.configCtrl.Parent.Show();

                                this.configCtrl.InitControl(this, PANEL_SETTING_TYPE.SECTION);
                            }
                        }

                        else if (ribbonControl.SelectedPage == rPageClash)
                        {
                            //설정 차트
                            if (rpgConfiguration_Clash.Visible)
                            {
                                bIsPageEnable = true;
                                if (!this.configCtrl.Parent.Visible)
                                    this.configCtrl.Parent.Show();

                                this.configCtrl.InitControl(this, PANEL_SETTING_TYPE.CLASH);
                            }
                        }

                        else if (ribbonControl.SelectedPage == rPageAnimation)
                        {
                            //설정 차트
                            if (rpgConfiguration_Animation.Visible)
                            {
                                bIsPageEnable = true;
                                if (!this.configCtrl.Parent.Visible)
                                    this.configCtrl.Parent.Show();

                                this.configCtrl.InitControl(this, PANEL_SETTING_TYPE.ANIMATION);
                            }
                        }
                        else if (ribbonControl.SelectedPage == rPageAnimation2)
                        {
                            //설정 차트
                            if (rpgConfiguration_Animation2.Visible)
                            {
                                bIsPageEnable = true;
                                if (!this.configCtrl.Parent.Visible)
                                    this.configCtrl.Parent.Show();

                                // The second animation page reuses the ANIMATION settings type, so
                                // both animation pages show the same panel content.
                                this.configCtrl.InitControl(this, PANEL_SETTING_TYPE.ANIMATION);
                            }
                        }
                        else
                        {
                            // Any ribbon page not listed above counts as having no settings panel.
                            bIsPageEnable = false;
                        }

                        // The panel is hidden for pages without settings and for listed pages
                        // whose configuration group is not visible.
                        if (bIsPageEnable == false)
                        {
                            if (this.configCtrl.Parent.Visible)
                                this.configCtrl.Parent.Hide();
                        }
                    }
            }
        }

        /// <summary>
        /// Escape closes the backstage view that opens from the ribbon's application button.
        /// </summary>
        private void backstageViewControl1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                ribbonControl.HideApplicationButtonContentControl();
        }

        /// <summary>
        /// Right-clicking the clash result dock panel swaps the dock manager's default menu for the
        /// clash test popup. Other panels keep the default menu.
        /// </summary>
        private void dockManager_PopupMenuShowing(object sender, DevExpress.XtraBars.Docking.PopupMenuShowingEventArgs e)
        {
            if (e.Control == this.dockPanelClashTestResult)
            {
                e.Cancel = true;
                Point clientPos = this.PointToClient(e.Point);
                // MousePosition is in screen coordinates, which is what ShowPopup is given here.
                pmClashTest.ShowPopup(MousePosition);
            }
        }

        private void barShowModelPath_ItemClick(object sender, ItemClickEventArgs e)
        {
            ClashResult.ShowModelPath();
        }

        private void barShowFilterEditor_ItemClick(object sender, ItemClickEventArgs e)
        {
            ClashResult.ShowFilterEditor();
        }
        /// <summary>
        /// Applies the clash result range factor from the bar editor to the view, redraws, and
        /// stores the factor in ClashResult.
        /// </summary>
        private void barClashResultRangePercent_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                float fPrecent = Convert.ToSingle(barClashResultRangePercent.EditValue);
                // Outside custom clash test mode, an empty result grid sends -1.0f instead of the
                // editor value. Example: editor 1.5 with no rows sends -1.0f; with rows it sends
                // 1.5.
                if (!Configuration.IsCustomClashTestMode)
                {
                    if (ClashResult.GetGridCount() == 0)
                        IVIZZARD.SetResultViewSurroundShowRangeMulParam(vizcore, -1.0f);
                    else
                        IVIZZARD.SetResultViewSurroundShowRangeMulParam(vizcore, fPrecent);
                }
                else
                {
                    IVIZZARD.SetResultViewSurroundShowRangeMulParam(vizcore, fPrecent);
                }
                // Rendering is re-enabled so the new range shows at once.
                IVIZZARD.EnableRender(vizcore, true);

                // Stored only after the view is updated. If the editor value cannot be converted,
                // the catch skips both the view update and this store.
                ClashResult.ClashResultRangePrecent = fPrecent;
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Degree step shared by the rotate plus and minus buttons. The getter converts the editor
        /// text each time it is read.
        /// </summary>
        public float ViewRotateDegree
        {
            get
            {
                return Convert.ToSingle(txtViewRotateDegree.EditValue);
            }
            set
            {
                txtViewRotateDegree.EditValue = value;
            }
        }

        /// <summary>
        /// Rotates the camera by the degree step about one world axis. The axis is found by
        /// comparing the combo's text with localized resource strings, so no rotation happens when
        /// the text matches none of them.
        /// </summary>
        private void btnRotatePlus_ItemClick(object sender, ItemClickEventArgs e)
        {
            float fValue = Convert.ToSingle(txtViewRotateDegree.EditValue);
            if (btnRotateAxis.EditValue.ToString().Equals(ResourceManager.GetResource("CON1029", "X축")))
            {
                IVIZZARD.SetRotateCameraByWorldCoordAxis(vizcore, fValue, 0.0f, 0.0f);
            }
            else if (btnRotateAxis.EditValue.ToString().Equals(ResourceManager.GetResource("CON1030", "Y축")))
            {
                IVIZZARD.SetRotateCameraByWorldCoordAxis(vizcore, 0.0f, fValue, 0.0f);
            }
            else if (btnRotateAxis.EditValue.ToString().Equals(ResourceManager.GetResource("CON1031", "Z축")))
            {
                IVIZZARD.SetRotateCameraByWorldCoordAxis(vizcore, 0.0f, 0.0f, fValue);
            }
        }

        private void btnRotateMinus_ItemClick(object sender, ItemClickEventArgs e)
        {
            float fValue = Convert.ToSingle(txtViewRotateDegree.EditValue);
            // The minus button negates the step. Example: 15 in the editor rotates by -15 about
            // the chosen axis.
            fValue = -fValue;
            if (btnRotateAxis.EditValue.ToString().Equals(ResourceManager.GetResource("CON1029", "X축")))
            {
                IVIZZARD.SetRotateCameraByWorldCoordAxis(vizcore, fValue, 0.0f, 0.0f);
            }
            else if (btnRotateAxis.EditValue.ToString().Equals(ResourceManager.GetResource("CON1030", "Y축")))
            {
                IVIZZARD.SetRotateCameraByWorldCoordAxis(vizcore, 0.0f, fValue, 0.0f);
            }
            else if (btnRotateAxis.EditValue.ToString().Equals(ResourceManager.GetResource("CON1031", "Z축")))
            {
                IVIZZARD.SetRotateCameraByWorldCoordAxis(vizcore, 0.0f, 0.0f, fValue);
            }
        }

        /// <summary>
        /// Button handler that only routes the new checked state through MoveModelBox and redraws.
        /// </summary>
        private void btnMoveModelBox_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            MoveModelBox = btnMoveModelBox.Checked;
            IVIZZARD.EnableRender(vizcore, true);
        }

        /// <summary>
        /// Reflects and sets the wire box rendering during control operations. The button is synced
        /// without raising its handler, and the value is always sent to vizcore.
        /// </summary>
        public bool MoveModelBox
        {
            get { return btnMoveModelBox.Checked; }
            set
            {
                if (btnMoveModelBox.Checked != value)
                {
                    // The handler is detached while Checked is set so that the assignment does not
                    // re-enter this setter through btnMoveModelBox_CheckedChanged.
                    btnMoveModelBox.CheckedChanged -= new ItemClickEventHandler(this.btnMoveModelBox_CheckedChanged);
                    btnMoveModelBox.Checked = value;
                    btnMoveModelBox.CheckedChanged += new ItemClickEventHandler(this.btnMoveModelBox_CheckedChanged);
                }

                IVIZZARD.UseWireBoxRenderUnderControl(vizcore, value);
            }
        }

        /// <summary>
        /// Shows or hides the avatar path in the avatar control and its dock panel together, so the
        /// two stay in step with the button.
        /// </summary>
        private void btnAvatarPath_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (btnAvatarPath.Checked)
            {
                avatarCtrl.ShowAvatarPath();
                dockPanelAvatarPath.Visibility = DockVisibility.Visible;
            }
            else
            {
                avatarCtrl.HideAvatarPath();
                dockPanelAvatarPath.Visibility = DockVisibility.Hidden;
            }
        }

        /// <summary>
        /// Background colour of every open 2D drawing: true gives white, false gives black. The
        /// toggle pattern prevents re-entry through the button handler.
        /// </summary>
        public bool DrawingReverseBackground
        {
            get { return btn2DReverseBackground.Checked; }
            set
            {
                if (btn2DReverseBackground.Checked != value)
                {
                    btn2DReverseBackground.CheckedChanged -= new ItemClickEventHandler(this.btn2DReverseBackground_CheckedChanged);
                    btn2DReverseBackground.Checked = value;
                    btn2DReverseBackground.CheckedChanged += new ItemClickEventHandler(this.btn2DReverseBackground_CheckedChanged);
                }

                // Docked MDI pages and floating forms are kept in separate collections, so both
                // are scanned. Only Frm2D children are recoloured.
                for(int i = 0; i < tabMdiManager.Pages.Count; i++)
                {
                    if (tabMdiManager.Pages[i].MdiChild is Frm2D)
                    {
                        IVIZZARD2D.SetBackgroundColor(((Frm2D)tabMdiManager.Pages[i].MdiChild).vizcore2D, (value == true) ? Color.White : Color.Black);
                    }
                }
                for (int i = 0; i < tabMdiManager.FloatForms.Count; i++)
                {
                    if (tabMdiManager.FloatForms[i] is Frm2D)
                    {
                        IVIZZARD2D.SetBackgroundColor(((Frm2D)tabMdiManager.FloatForms[i]).vizcore2D, (value == true) ? Color.White : Color.Black);
                    }
                }
            }
        }

        private void btn2DReverseBackground_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            DrawingReverseBackground = btn2DReverseBackground.Checked;
        }

        private void btnGantt_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Toggles the simulation dock panel. In both states the container is cleared and given
        /// simulationCtrl again, so it holds that control alone.
        /// </summary>
        private void btnSimulationControl_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (btnSimulationControl.Checked)
            {
                dockPanelSimulation.Visibility = DockVisibility.Visible;
                dockPanelSimulation.ControlContainer.Controls.Clear();
                dockPanelSimulation.ControlContainer.Controls.Add(simulationCtrl);
            }
            else
            {
                dockPanelSimulation.Visibility = DockVisibility.Hidden;
                dockPanelSimulation.ControlContainer.Controls.Clear();
                dockPanelSimulation.ControlContainer.Controls.Add(simulationCtrl);
            } 
        }

        /// <summary>
        /// Selects the AVEVA Marine input preset when true and the default preset when false. The
        /// button state is synced first, and the preset is then read from Checked, which equals
        /// value by then.
        /// </summary>
        public bool InputTypeAM
        {
            get { return btnAMType.Checked; }
            set
            {
                if (btnAMType.Checked != value)
                {
                    btnAMType.CheckedChanged -= new ItemClickEventHandler(this.btnAMType_CheckedChanged);
                    btnAMType.Checked = value;
                    btnAMType.CheckedChanged += new ItemClickEventHandler(this.btnAMType_CheckedChanged);
                }

                if (btnAMType.Checked)
                    IVIZZARD.SetInputPresetType(vizcore, InputPresetTypes.AVEVA_MARINE);
                else
                    IVIZZARD.SetInputPresetType(vizcore, InputPresetTypes.DEFAULT);
            }
        }

        private void btnAMType_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btnAMType_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            InputTypeAM = btnAMType.Checked;
        }

        /// <summary>
        /// Switches the whole application between touch and mouse UI. The WindowsFormsSettings
        /// values set here are global DevExpress settings, so they apply to all editors and not
        /// only to this form.
        /// </summary>
        public bool TouchMode
        {
            get { return btnTouchMode.Checked; }
            set
            {
                if (btnTouchMode.Checked != value)
                {
                    btnTouchMode.CheckedChanged -= new ItemClickEventHandler(this.btnTouchMode_CheckedChanged);
                    btnTouchMode.Checked = value;
                    btnTouchMode.CheckedChanged += new ItemClickEventHandler(this.btnTouchMode_CheckedChanged);
                }

                if (btnTouchMode.Checked)
                {
                    // In touch mode the caption and image indices change to the other resource
                    // entry and icon, giving the button one look per state.
                    btnTouchMode.Caption = ResourceManager.GetResource("CON1827", "마우스모드");
                    btnTouchMode.ImageIndex = 25;
                    btnTouchMode.LargeImageIndex = 13;

                    DevExpress.XtraEditors.WindowsFormsSettings.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.True;
                    // Touch mode uses scale factor 2.1, touch scrolling, hidden scroll bars on
                    // mouse move and a 14 pt font in the stored default family.
                    DevExpress.XtraEditors.WindowsFormsSettings.TouchScaleFactor = 2.1f;
                    DevExpress.XtraEditors.WindowsFormsSettings.ScrollUIMode = DevExpress.XtraEditors.ScrollUIMode.Touch;
                    DevExpress.XtraEditors.WindowsFormsSettings.ShowTouchScrollBarOnMouseMove = false;
                    DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = new Font(this.defaultFont.FontFamily, 14);

                    // Listeners on ig are told of the new input type only when at least one is
                    // subscribed.
                    if (ig != null)
                    {
                        ChangedInputTypeEventArgs ev = new ChangedInputTypeEventArgs();
                        ev.type = InputType.TOUCH;
                        ig(this, ev);
                    }
                }
                else
                {
                    btnTouchMode.Caption = ResourceManager.GetResource("CON1824", "터치모드");
                    btnTouchMode.ImageIndex = 26;
                    btnTouchMode.LargeImageIndex = 14;

                    DevExpress.XtraEditors.WindowsFormsSettings.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
                    DevExpress.XtraEditors.WindowsFormsSettings.TouchScaleFactor = 2.0f;
                    DevExpress.XtraEditors.WindowsFormsSettings.ScrollUIMode = DevExpress.XtraEditors.ScrollUIMode.Default;
                    DevExpress.XtraEditors.WindowsFormsSettings.ShowTouchScrollBarOnMouseMove = true;
                    // Mouse mode restores the font kept in defaultFont, with scale factor 2.0 and
                    // default scrolling.
                    DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = this.defaultFont;

                    if (ig != null)
                    {
                        ChangedInputTypeEventArgs ev = new ChangedInputTypeEventArgs();
                        ev.type = InputType.MOUSE;
                        ig(this, ev);
                    }
                }
            }
        }

        private void btnTouchMode_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            TouchMode = btnTouchMode.Checked;

        }

        
        private void btnConfiguration_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowConfigPanel();
        }

        #region 화면설정 패널
        /// <summary>
        /// Opens the settings panel for the selected ribbon page, using the same page-to-type
        /// mapping as btnSelectedPageChanged. On an unlisted page nothing happens.
        /// </summary>
        private void ShowConfigPanel()
        {
            if (ribbonControl.SelectedPage == rPageHome)
            {
                ShowSettingConfigPanel(PANEL_SETTING_TYPE.HOME);
            }
            else if (ribbonControl.SelectedPage == rPageView)
            {
                ShowSettingConfigPanel(PANEL_SETTING_TYPE.VIEW);
            }
            else if (ribbonControl.SelectedPage == rPageSearch)
            {
                ShowSettingConfigPanel(PANEL_SETTING_TYPE.SEARCH);
            }
            else if (ribbonControl.SelectedPage == rPageControl)
            {
                ShowSettingConfigPanel(PANEL_SETTING_TYPE.CONTROL);
            }
            else if (ribbonControl.SelectedPage == rPageMarkup)
            {
                ShowSettingConfigPanel(PANEL_SETTING_TYPE.MARKUP);
            }
            else if (ribbonControl.SelectedPage == rPageMeasure)
            {
                ShowSettingConfigPanel(PANEL_SETTING_TYPE.MEASURE);
            }
            else if (ribbonControl.SelectedPage == rPageSection)
            {
                ShowSettingConfigPanel(PANEL_SETTING_TYPE.SECTION);
            }
            else if (ribbonControl.SelectedPage == rPageClash)
            {
                ShowSettingConfigPanel(PANEL_SETTING_TYPE.CLASH);
            }
            else if (ribbonControl.SelectedPage == rPageAnimation)
            {
                ShowSettingConfigPanel(PANEL_SETTING_TYPE.ANIMATION);
            }
            else if (ribbonControl.SelectedPage == rPageAnimation2)
            {
                ShowSettingConfigPanel(PANEL_SETTING_TYPE.ANIMATION);
            }
        }
        #endregion

        #region UserView에서 Drawing
        /// <summary>
        /// OEM 버튼 Type을 구별하기 위해
        /// </summary>
        public UserviewDrawType UserviewDrawTypeButtonType
        {
            // Plain backing field with no side effects. The add-item handlers below write the last
            // chosen shape type here.
            get { return _UserviewDrawTypeButtonType; }
            set { _UserviewDrawTypeButtonType = value; }
        }
        
        /// <summary>
        /// Drawing state: the start button is disabled, and the exit, delete-selected and every
        /// add-shape button are enabled.
        /// </summary>
        public void UserViewDrawStateDoing()
        {
            btnUserViewDraw.Enabled = false;
            btnExitUserViewDraw.Enabled = true;
            btnUserViewDrawDeleteSelect.Enabled = true;

            btnUserDrawAddText.Enabled = true;
            btnUserDrawAddLine.Enabled = true;
            btnUserDrawAddArrow.Enabled = true;
            btnUserDrawAddCircle.Enabled = true;
            btnUserDrawAddRect.Enabled = true;
            btnUserDrawAddFreeCurve.Enabled = true;
            btnUserDrawAddCloud.Enabled = true;
            btnUserDrawAddPen.Enabled = true;
        }

        /// <summary>
        /// Idle state, the exact reverse of UserViewDrawStateDoing, so the two must be changed
        /// together when a button is added.
        /// </summary>
        public void UserViewDrawStateStop()
        {
            btnUserViewDraw.Enabled = true;
            btnExitUserViewDraw.Enabled = false;
            btnUserViewDrawDeleteSelect.Enabled = false;

            btnUserDrawAddText.Enabled = false;
            btnUserDrawAddLine.Enabled = false;
            btnUserDrawAddArrow.Enabled = false;
            btnUserDrawAddCircle.Enabled = false;
            btnUserDrawAddRect.Enabled = false;
            btnUserDrawAddFreeCurve.Enabled = false;
            btnUserDrawAddCloud.Enabled = false;

            btnUserDrawAddPen.Enabled = false;
        }

        /// <summary>
        /// Sets the line colour and width from the markup editors before the new user view starts,
        /// so the first shape uses them. EditValue is cast straight to Color.
        /// </summary>
        private void btnUserViewDraw_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.SetDrawLineColor(vizcore, ((Color)btnControlMarkupDrawLineColor.EditValue));
            IVIZZARD.SetDrawLineWidth(vizcore, Convert.ToInt32(btnControlMarkupDrawLineSize.EditValue));

            // The view settings control creates the drawing user view before the buttons switch to
            // the drawing state.
            viewSettingCtrl.NewUserViewWithDraw();
            UserViewDrawStateDoing();
        }

        private void btnUserViewDrawDeleteSelect_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Removes the currently selected drawn item in the user view.
            IVIZZARD.DeleteUserViewSelectedItem(vizcore);
        }

        private void btnExitUserViewDraw_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The user view is finished in the view settings control before the buttons return to
            // the idle state.
            viewSettingCtrl.FinishUserviewWithDraw();
            UserViewDrawStateStop();
        }

        private void btnUserDrawAddText_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shape kinds are passed to vizcore as a byte cast of UserviewDrawItemType. Each add
            // handler also records the matching UserviewDrawType.
            IVIZZARD.AddUserViewDrawItem(vizcore, (byte)UserviewDrawItemType.TYPE_TEXT);
            UserviewDrawTypeButtonType = UserviewDrawType.Text;
        }

        private void btnUserDrawAddPen_ItemClick(object sender, ItemClickEventArgs e) 
        {
            IVIZZARD.AddUserViewDrawItem(vizcore, (byte)UserviewDrawItemType.TYPE_FREEPEN);
            UserviewDrawTypeButtonType = UserviewDrawType.Pen;
        }

        private void btnUserDrawAddLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.AddUserViewDrawItem(vizcore, (byte)UserviewDrawItemType.TYPE_LINE);
            UserviewDrawTypeButtonType = UserviewDrawType.Line;
        }

        private void btnUserDrawAddArrow_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.AddUserViewDrawItem(vizcore, (byte)UserviewDrawItemType.TYPE_ARROW);
            UserviewDrawTypeButtonType = UserviewDrawType.Arrow;
        }

        private void btnUserDrawAddCircle_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.AddUserViewDrawItem(vizcore, (byte)UserviewDrawItemType.TYPE_CIRCLE);
            UserviewDrawTypeButtonType = UserviewDrawType.Cirlcle;
        }

        private void btnUserDrawAddRect_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.AddUserViewDrawItem(vizcore, (byte)UserviewDrawItemType.TYPE_RECT);
            UserviewDrawTypeButtonType = UserviewDrawType.Rect;
        }

        private void btnUserDrawAddFreeCurve_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.AddUserViewDrawItem(vizcore, (byte)UserviewDrawItemType.TYPE_FREECURVE);
            UserviewDrawTypeButtonType = UserviewDrawType.FreeCurve;
        }

        private void btnUserDrawAddCloud_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.AddUserViewDrawItem(vizcore, (byte)UserviewDrawItemType.TYPE_CLOUD);
            UserviewDrawTypeButtonType = UserviewDrawType.Cloud;
        }


        #endregion

        #region Tile Control Container 조회
        /// <summary>
        /// Returns null for every nType.
        /// </summary>
        public object GetTileContainer(int nType)
        {
            return null;
        }
        #endregion

        /// <summary>
        /// The close is cancelled and the panel only hidden, so it stays with the dock manager and
        /// can be shown again. PanelClash is then cleared to match.
        /// </summary>
        private void dockPanelClashTest_ClosingPanel(object sender, DockPanelCancelEventArgs e)
        {
            e.Cancel = true;
            dockPanelClashTest.Hide();
            PanelClash = false;
        }


        /// <summary>
        /// Disposes the designer's component container only when called from Dispose(true), then
        /// lets the ribbon form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

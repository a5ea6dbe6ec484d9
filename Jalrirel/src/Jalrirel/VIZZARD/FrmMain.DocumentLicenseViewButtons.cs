/*
 * Keeps the main window's ribbon, tab headers and navigation buttons in step with the active
 * document and the 3D engine, and handles the license checks and the View ribbon commands.
 * ShowDocument switches the ribbon pages and the file commands between the 3D and 2D layouts and
 * can raise ChangedDocumentType. The NavigationMode setter is the single place where the engine's
 * camera mode, the projection, the toggle buttons and the axis lock are changed together.
 * SetViewModeStatus reads the engine's scene mode back into that setter and writes the status
 * caption. The license code stores a timestamp in the registry so that a clock set earlier than
 * the stored time is refused.
 */
using System;
using System.Windows.Forms;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;

using PeldaNo;
using Jalrirel;
using Jalrirel.Gantt;
using Jalrirel.License;
using Jalrirel.License.Core;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Dialogs;


namespace Jalrirel.VIZZARD 
{
    public partial class FrmMain : RibbonForm, IVIZZARDService 
    {
        /// <summary>
        /// Rebuilds the ribbon for the given document type; 3D and 2D each get their own pages and
        /// file commands, and any other type only changes the tab header buttons and may still
        /// raise the event.
        /// </summary>
        private void ShowDocument(DocumentTypes DocuTypes, bool ShowCloseButton, bool FirePluginEvent) 
        {
            // With a close button the header shows the default buttons and a close glyph on the
            // active tab; without one only the next-page button remains.
            if (ShowCloseButton)
            {
                tabMdiManager.HeaderButtons = TabButtons.Default;
                tabMdiManager.ClosePageButtonShowMode = ClosePageButtonShowMode.InActiveTabPageHeader;
            }
            else 
            {
                tabMdiManager.HeaderButtons = TabButtons.Next;
                tabMdiManager.ClosePageButtonShowMode = ClosePageButtonShowMode.Default;
            }

            // The 3D layout shows the Home page and hides the three 2D pages; each visibility is
            // written only when it differs from the target.
            if (DocuTypes == DocumentTypes.THREE_DIMENSIONS) 
            {
                if (!rPageHome.Visible) rPageHome.Visible = true;
                if (rPage2D.Visible) rPage2D.Visible = false;
                if (rPage2DMeasure.Visible) rPage2DMeasure.Visible = false;
                if (rPageDrawingOption.Visible) rPageDrawingOption.Visible = false;

                // 3D모델이 로드된 경우 Menu 페이지를 띄운다                
                if (IVIZZARD.GetModelStatus(vizcore) != ModelStatusType.EMPTY)
                {
                    // The menu page is shown only once a model is loaded, and it stays hidden
                    // while the NO_RIBBONITEM_MODE flag is set.
                    if (!Configuration.VIZZARD_MODE.HasFlag(VIZZARD_ENVIRONMENT_FLAGS.NO_RIBBONITEM_MODE)) ShowMenuPage(true);
                    else ShowMenuPage(false);
                }

                // New, save, undo/redo and import are enabled first, so ExportLock below can
                // switch the save commands off again.
                btnNew.Enabled = true;
                btnSaveMenu.Enabled = true;
                btnSaveAs.Enabled = true;
                btnUndo.Enabled = true;
                btnRedo.Enabled = true;
                bvItemNew.Enabled = true;
                bvItemImportFile.Enabled = true;

                // With ExportLock set, every save entry in both the backstage view and the ribbon
                // is hidden as well as disabled, whatever the document type.
                if (Configuration.ExportLock)
                {
                    bvItemSave.Visible = false;
                    bvItemSaveAs.Visible = false;

                    bvItemSave.Enabled = false;
                    bvItemSaveAs.Enabled = false;
                    btnSaveMenu.Visibility = BarItemVisibility.Never;
                    btnSaveAs.Visibility = BarItemVisibility.Never;

                    btnSaveMenu.Enabled = false;
                    btnSaveAs.Enabled = false;
                }
                else
                {
                    // Only the backstage save items are turned back on here; the ribbon save
                    // buttons were already enabled above.
                    bvItemSave.Enabled = true;
                    bvItemSaveAs.Enabled = true;
                }
            }
            else if (DocuTypes == DocumentTypes.TWO_DIMENSIONS) 
            {
                // The 2D layout hides the menu page before it shows the 2D, measurement and
                // drawing-option pages and hides Home.
                ShowMenuPage(false);

                if(!rPage2D.Visible) rPage2D.Visible = true;
                if (!rPage2DMeasure.Visible) rPage2DMeasure.Visible = true;
                if (!rPageDrawingOption.Visible) rPageDrawingOption.Visible = true;
                if (rPageHome.Visible) rPageHome.Visible = false;

                // A 2D document cannot be created, saved, undone or imported from here, so these
                // commands are all disabled.
                btnNew.Enabled = false;
                btnSaveMenu.Enabled = false;
                btnSaveAs.Enabled = false;
                btnUndo.Enabled = false;
                btnRedo.Enabled = false;
                bvItemNew.Enabled = false;
                bvItemImportFile.Enabled = false;

                if (Configuration.ExportLock)
                {
                    bvItemSave.Visible = false;
                    bvItemSaveAs.Visible = false;

                    bvItemSave.Enabled = false;
                    bvItemSaveAs.Enabled = false;
                    btnSaveMenu.Visibility = BarItemVisibility.Never;
                    btnSaveAs.Visibility = BarItemVisibility.Never;

                    btnSaveMenu.Enabled = false;
                    btnSaveAs.Enabled = false;
                }
                else
                {
                    // The backstage save items stay disabled for 2D even without ExportLock; the
                    // lock only adds hiding.
                    bvItemSave.Enabled = false;
                    bvItemSaveAs.Enabled = false;
                }
            }
            else 
            {
            
            }

            // Plugins are told about the new document type only when the caller asks for it and at
            // least one handler is attached.
            if (FirePluginEvent) 
            { 
                // Event 발생시킨다.
                if (ChangedDocumentType != null) 
                {
                    ChangedDocumentTypeEventArgs eve = new ChangedDocumentTypeEventArgs();
                    eve.DocumentType = DocuTypes;

                    ChangedDocumentType(this, eve);
                }
            }
        }

        #region IVIZZARDService 멤버

        public string GetModuleName() 
        {
            return "Jalrirel VIZZARD";
        }

        /// <summary>
        /// Picks a fixed key string from the product settings; ExportLock wins over the product
        /// type.
        /// </summary>
        public string GetRuntimeKey() 
        {
            string SID_STRING = string.Empty;

            if (Configuration.ExportLock)
            {
                SID_STRING = "VIEWER-RUNTIME-KEY-PLACEHOLDER"; // 뷰어
            }
            else
            {
                // A product type not listed here leaves the key as an empty string.
                switch (Configuration.ProductMajorType)
                {
                    case ProductMajorTypes.VIZZARD:
                        SID_STRING = "MANAGER-RUNTIME-KEY-PLACEHOLDER"; // Manager
                        break;
                    case ProductMajorTypes.DAView:
                        SID_STRING = "DAVIEW-RUNTIME-KEY-PLACEHOLDER"; // DA View
                        break;
                }
            }

            return SID_STRING;
        }

        #endregion

        /// <summary>
        /// Shows the license dialog and returns true only when it closes with OK; a cancelled
        /// dialog changes nothing here.
        /// </summary>
        private bool CertifyLicense()
        {
            // Records whether a license was already certified before the dialog, so the steps
            // below can tell a fresh certification from a repeated one.
            bool bAutoMode = Configuration.IsCertifyLicense;
            FrmLicense frm = new FrmLicense();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Under a license server, the server's kill-process notification is wired to
                // DeactivateLicense; each successful call adds another subscription.
                if (Configuration.IsCertifyLicense && Configuration.CertifiedLicenseType == CertifiedLicenseTypes.LICENSE_SERVER)
                    Configuration.licenseClient.OnKillProcess += DeactivateLicense;

                // Plugins are loaded only when the license became certified through this dialog,
                // so a repeat certification does not load them twice.
                if (Configuration.IsCertifyLicense && !bAutoMode)
                    LoadPlugins();

                return true;
            }
            return false;
        }

        // 사용자가 라이센스 적용의 날짜를 변경하였는지 체크 및 저장
        private void WriteCurrentDate()
        {
            // Stores the current local time in the product's registry key, so that ReadCurrentDate
            // and CheckRegistryDate can later detect a clock set backwards.
            string hkLM_Root = Jalrirel.License.Core.LicenseConfiguration.RegistryLicenseRoot;
            string hkLM_Sub = LicenseConfiguration.RegistryLicenseRoot + "\\" + Configuration.ProductType.ToString();

            Jalrirel.License.Core.RegistryHelper.InitRegistryConfiguration(hkLM_Root, hkLM_Sub);

            DateTime saveTime = DateTime.Now;
            // The timestamp is written as six dash-separated fields in
            // year-month-day-hour-minute-second order, the exact layout ReadCurrentDate parses
            // back.
            Jalrirel.License.Core.RegistryHelper.SetRegistryValue(hkLM_Root, hkLM_Sub, "LICENSE_CHECKSUM", saveTime.ToString("yyyy-MM-dd-HH-mm-ss"), true);
        }

        /// <summary>
        /// Returns the stored license timestamp, or a year-2000 value when none is stored or it
        /// cannot be parsed; CheckRegistryDate treats that year as "nothing recorded".
        /// </summary>
        private static DateTime ReadCurrentDate()
        {
            try
            {
                string hkLM_Root = Jalrirel.License.Core.LicenseConfiguration.RegistryLicenseRoot;
                string hkLM_Sub = LicenseConfiguration.RegistryLicenseRoot + "\\" + Configuration.ProductType.ToString();

                // 레지스트리가 생성되지 않는 경우 등의 다른 변경을 방지하기 위해 대체값 집어 넣음
                Jalrirel.License.Core.RegistryHelper.InitRegistryConfiguration(hkLM_Root, hkLM_Sub);

                // An empty or missing value skips parsing and falls through to the year-2000
                // result.
                string ret = Jalrirel.License.Core.RegistryHelper.GetRegistryValue(hkLM_Sub, "LICENSE_CHECKSUM", true);
                if (!string.IsNullOrEmpty(ret))
                {
                    // Splitting on '-' yields six parts, read in order as year, month, day, hour,
                    // minute and second.
                    string[] resLabels = ret.Split(new char[] { '-' });

                    /* yyyy-MM-dd-HH-mm-ss */
                    DateTime saveTime = new DateTime(Convert.ToInt32(resLabels[0]),
                                                            Convert.ToInt32(resLabels[1]),
                                                            Convert.ToInt32(resLabels[2]),
                                                            Convert.ToInt32(resLabels[3]),
                                                            Convert.ToInt32(resLabels[4]),
                                                            Convert.ToInt32(resLabels[5]));
                    return saveTime;
                }
                return new DateTime(2000, 1, 1);
            }
            catch (Exception)
            {
                // Any failure, such as a registry error, a non-numeric part, fewer than six parts
                // or an invalid date, gives the same year-2000 result instead of throwing.
                return new DateTime(2000, 1, 1);
            }
        }

        /// <summary>
        /// Returns false, after showing an error message, when the stored timestamp lies in the
        /// future compared with the PC clock, and true in every other case.
        /// </summary>
        internal static bool CheckRegistryDate()
        {
            // A license certified through a license server skips the clock check entirely.
            if (Configuration.IsCertifyLicense && Configuration.CertifiedLicenseType == CertifiedLicenseTypes.LICENSE_SERVER)
                return true;
            else
            {
                DateTime readTime = ReadCurrentDate();

                // A year of 2000 means no usable timestamp was read, so the clock is not compared
                // and the check passes.
                if (readTime.Year != 2000)
                {
                    if (readTime > DateTime.Now)
                    {
                        Jalrirel.License.Core.LicenseClient _licClient = new Jalrirel.License.Core.LicenseClient();
                        // The message text comes from the license client for the wrong-PC-time
                        // code, in the language the application is currently set to.
                        string msg = _licClient.GetCertificationResultMessage(CertificationResultCodes.WRONG_PC_TIME, ExtensionMethods.ToEnum<Jalrirel.License.Core.LanguageCodes>(Configuration.GetLanguageType().ToString()));
                        MessageBox.Show(msg, "License", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Syncs NavigationMode with the engine's scene mode and then writes the status caption, or
        /// clears the caption when no 3D file is open.
        /// </summary>
        private void SetViewModeStatus()
        {
            if (!OpenFile3DManager.IsOpenedFile())
            {
                
                this.txtModelInfo.Caption = string.Empty;
                this.txtModelInfo.Hint = string.Empty;
                return;
            }
            else
            {
                string _caption = string.Empty;
                string _hint = string.Empty;

                // Scene modes 0, 1, 2, 4 and 5 map to Rotate, Pan, Orbit, Walk and Fly. On a
                // mismatch the NavigationMode setter runs and calls this method again; the second
                // pass matches and reaches the caption branch.
                int sceneMode = IVIZZARD.GetSceneMode(vizcore);
                if (sceneMode == 0 && _NavigationMode != NavigationModes.Rotate) NavigationMode = NavigationModes.Rotate;
                else if (sceneMode == 1 && _NavigationMode != NavigationModes.Pan) NavigationMode = NavigationModes.Pan;
                else if (sceneMode == 2 && _NavigationMode != NavigationModes.Orbit) NavigationMode = NavigationModes.Orbit;
                else if (sceneMode == 4 && _NavigationMode != NavigationModes.Walking_Navigation) NavigationMode = NavigationModes.Walking_Navigation;
                else if (sceneMode == 5 && _NavigationMode != NavigationModes.Flight_Navigation) NavigationMode = NavigationModes.Flight_Navigation;
                else
                {
                    // Reached when the scene mode already matches the current mode or is not one
                    // of the mapped values; the caption names the mode, and a mode not listed here
                    // leaves it empty.
                    switch (_NavigationMode)
                    {
                        case PeldaNo.NavigationModes.Pan:
                            _caption = "Pan";
                            _hint = "Pan";
                            break;
                        case PeldaNo.NavigationModes.Rotate:
                            _caption = "Rotate";
                            _hint = "Rotate";
                            break;
                        case PeldaNo.NavigationModes.Orbit:
                            _caption = "Orbit";
                            _hint = "Orbit";
                            break;
                        case PeldaNo.NavigationModes.Walking_Navigation:
                            _caption = "Walk";
                            _hint = "Walk";
                            break;
                        case PeldaNo.NavigationModes.Flight_Navigation:
                            _caption = "Fly";
                            _hint = "Fly";
                            break;
                    }


                    // Projection and progressive rendering are appended to the text, for example
                    // Orbit with orthographic projection and progressive rendering gives "Orbit /
                    // Ortho. / PR".
                    if (ControlProjection == ProjectionModes.ORTHOGRAPHIC)
                    {
                        _caption += " / Ortho.";
                        _hint += "\r\nOrthogpaphic";
                    }
                    else
                    {
                        _caption += " / Persp.";
                        _hint += "\r\nPerspective";
                    }
                    
                    if (ProgressiveRender)
                    {
                        _caption += " / PR";
                        _hint += "\r\nProgressive Rendering";
                    }

                    txtModelInfo.Caption = _caption;
                    txtModelInfo.Hint = _hint;

                    // The perspective angle button is only usable in perspective projection.
                    if (ControlProjection == ProjectionModes.ORTHOGRAPHIC) btnControlPerspectiveDegree.Enabled = false;
                    else btnControlPerspectiveDegree.Enabled = true;
                }
            }
        }
        
        /// <summary>
        /// Holds the mode that was active before the latest NavigationMode assignment; the Walk and
        /// Fly buttons return to it when unchecked.
        /// </summary>
        public NavigationModes GetLastNavigationMode { get { return _LastNavigationMode; } }

        /// <summary>
        /// Setting a mode switches the engine, the projection, the axis lock and the button states
        /// together, then refreshes the status caption and raises NavigationModeChanged.
        /// </summary>
        public NavigationModes NavigationMode
        {
            get { return _NavigationMode; }
            set 
            {
                // The previous mode is saved on every assignment, even when the value is
                // unchanged, so assigning the same mode twice makes the last mode equal to the
                // current one.
                _LastNavigationMode = _NavigationMode;
                _NavigationMode = value;
                
                // Rendering is paused while the projection and mode change, and resumed after the
                // switch, so the view is not redrawn part-way through.
                IVIZZARD.EnableRender(vizcore, false);

                switch (value) 
                {
                    case PeldaNo.NavigationModes.Pan:

                        // Pan, Rotate and Orbit all force orthographic projection, restore the
                        // user's axis lock choice and turn off the avatar buttons and the section
                        // handle.
                        if (ControlProjection == ProjectionModes.PERSPECTIVE) ControlProjection = ProjectionModes.ORTHOGRAPHIC;
                        IVIZZARD.Pan(vizcore);

                        btnViewPan.Checked = true;
                        btnViewRotate.Checked = false;
                        btnViewOrbit.Checked = false;
                        btnViewWalk.Checked = false;
                        btnViewFlight.Checked = false;

                        EnableAvatarBtn(false);

                        // The axis lock is restored from LockAxisUserChange, so leaving Walk or
                        // Fly, which set LockAxis themselves, brings back the user's choice.
                        LockAxis = LockAxisUserChange;
                        if (!btnLockZAxis.Enabled) btnLockZAxis.Enabled = true;
                        btnControlHandle.Enabled = true;

                        if(SectionHandle) SectionHandle = false;

                        break;

                    case PeldaNo.NavigationModes.Rotate:
                        
                        if (ControlProjection == ProjectionModes.PERSPECTIVE) ControlProjection = ProjectionModes.ORTHOGRAPHIC;
                        IVIZZARD.Rotate(vizcore);

                        btnViewPan.Checked = false;
                        btnViewRotate.Checked = true;
                        btnViewOrbit.Checked = false;
                        btnViewWalk.Checked = false;
                        btnViewFlight.Checked = false;

                        EnableAvatarBtn(false);

                        LockAxis = LockAxisUserChange;
                        if (!btnLockZAxis.Enabled) btnLockZAxis.Enabled = true;
                        btnControlHandle.Enabled = true;

                        if (SectionHandle) SectionHandle = false;

                        break;

                    case PeldaNo.NavigationModes.Orbit:

                        if (ControlProjection == ProjectionModes.PERSPECTIVE) ControlProjection = ProjectionModes.ORTHOGRAPHIC;
                        IVIZZARD.Orbit(vizcore);

                        btnViewPan.Checked = false;
                        btnViewRotate.Checked = false;
                        btnViewOrbit.Checked = true;
                        btnViewWalk.Checked = false;
                        btnViewFlight.Checked = false;

                        EnableAvatarBtn(false);

                        LockAxis = LockAxisUserChange;
                        if (!btnLockZAxis.Enabled) btnLockZAxis.Enabled = true;
                        btnControlHandle.Enabled = true;

                        if (SectionHandle) SectionHandle = false;

                        break;

                    case PeldaNo.NavigationModes.Walking_Navigation:

                        // Walk and Fly force perspective projection and take their linear and
                        // angular speeds from the ribbon editors before the engine mode is
                        // switched.
                        if (ControlProjection == ProjectionModes.ORTHOGRAPHIC)
                        {
                            ControlProjection = ProjectionModes.PERSPECTIVE;
                        }

                        ViewLinearVelocity = Convert.ToSingle(btnViewLinearVelocity.EditValue);
                        ViewAngularVeolocty = Convert.ToSingle(btnViewAngularVeolocty.EditValue);

                        // Walking always locks the axis and enables the avatar options, while the
                        // control handle is turned off.
                        LockAxis = true;
                        IVIZZARD.WalkingNavigation(vizcore);

                        btnViewPan.Checked = false;
                        btnViewRotate.Checked = false;
                        btnViewOrbit.Checked = false;
                        btnViewWalk.Checked = true;
                        btnViewFlight.Checked = false;

                        EnableAvatarBtn(true);

                        if (!btnLockZAxis.Enabled) btnLockZAxis.Enabled = true;
                        chkAvatarGravity.Enabled = true;
                        chkAvatarCollision.Enabled = true;
                        chkAvatarFlip.Enabled = true;

                        btnControlHandle.Enabled = false;
                        if (SectionHandle) SectionHandle = false;
                        break;

                    case PeldaNo.NavigationModes.Flight_Navigation:
                        if (ControlProjection == ProjectionModes.ORTHOGRAPHIC) ControlProjection = ProjectionModes.PERSPECTIVE;

                        ViewLinearVelocity = Convert.ToSingle(btnViewLinearVelocity.EditValue);
                        ViewAngularVeolocty = Convert.ToSingle(btnViewAngularVeolocty.EditValue);
                        
                        IVIZZARD.FlightNavigation(vizcore);

                        btnViewPan.Checked = false;
                        btnViewRotate.Checked = false;
                        btnViewOrbit.Checked = false;
                        btnViewWalk.Checked = false;
                        btnViewFlight.Checked = true;

                        EnableAvatarBtn(false);

                        // Flight always unlocks the axis and disables the lock button, so the axis
                        // lock cannot be changed during flight.
                        LockAxis = false;
                        btnLockZAxis.Enabled = false;

                        btnControlHandle.Enabled = false;
                        if (SectionHandle) SectionHandle = false;
                        break;
                }
                
                IVIZZARD.EnableRender(vizcore, true);
                
                // The caption is refreshed only after rendering is back on; because the mode was
                // already stored, SetViewModeStatus finds a match and does not set the mode again.
                SetViewModeStatus();

                // The event carries the new mode, and it is raised only when a handler is
                // attached.
                if (NavigationModeChanged != null)
                {
                    NavigationModeChangedEventArgs eve = new NavigationModeChangedEventArgs();
                    eve.NavigationMode = value;

                    NavigationModeChanged(this, eve);
                }
            }
        }

        #region "View"
        /// <summary>
        /// Sets the default colours and subscribes the view-related handlers; every call adds
        /// another subscription to each of these events.
        /// </summary>
        private void InitView()
        {
            btnSelectColor.EditValue = Color.Red;
            btnSelectColor.EditValueChanged += btnSelectColor_EditValueChanged;

            btnViewAnimation.ItemClick += new ItemClickEventHandler(btnViewAnimation_ItemClick);
            repositoryItemViewAnimation.EditValueChanging += new ChangingEventHandler(repositoryItemViewAnimation_EditValueChanging);

            btnShowAutoFit.ItemClick += new ItemClickEventHandler(btnShowAutoFit_ItemClick);
            repositoryItemAutoFit.EditValueChanging += new ChangingEventHandler(repositoryItemAutoFit_EditValueChanging);

            btnInertiaRotate.ItemClick += new ItemClickEventHandler(btnInertiaRotate_ItemClick);
            repositoryItemInertiaRotateMode.EditValueChanging += new ChangingEventHandler(repositoryItemInertiaRotateMode_EditValueChanging);

            // Manager의 경우에만 활성
            if (Configuration.IsManagerProduct)
            {
                // The Z-axis lock button reacts to changes only in the manager product; other
                // products do not get this handler.
                btnLockZAxis.CheckedChanged += new ItemClickEventHandler(btnLockZAxis_CheckedChanged);
            }

            btnProcessSimulationSelectColor.EditValue = Color.Red;
        }

        /// <summary>
        /// Typing a value in the zoom rate editor goes through the ZoomRatio setter, so the engine
        /// receives the new rate.
        /// </summary>
        private void btnZoomRate_EditValueChanged(object sender, EventArgs e)
        {
            this.ZoomRatio = Convert.ToInt32(btnZoomRate.EditValue);
        }

        /// <summary>
        /// Reads the rate from the editor; Convert.ToInt32 turns a null edit value into 0 and
        /// throws on text that is not a number.
        /// </summary>
        public int ZoomRatio
        {
            get { return Convert.ToInt32(btnZoomRate.EditValue); }
            set
            {
                if (Convert.ToInt32(btnZoomRate.EditValue) != value)
                {
                    // The change handler is detached while the editor is updated, otherwise
                    // setting EditValue would re-enter this setter through
                    // btnZoomRate_EditValueChanged.
                    btnZoomRate.EditValueChanged -= new EventHandler(btnZoomRate_EditValueChanged);
                    btnZoomRate.EditValue = value;
                    btnZoomRate.EditValueChanged += new EventHandler(btnZoomRate_EditValueChanged);
                }

                // The engine is updated even when the editor already held this value.
                IVIZZARD.SetZoomRatio(vizcore, value);
            }
        }

        // 위치 초기화
        private void btnViewInitPos_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The wait cursor covers the engine call; the Default cursor is only restored if the
            // call returns without throwing.
            this.Cursor = Cursors.WaitCursor;
            IVIZZARD.ViewInitPosition(vizcore);
            this.Cursor = Cursors.Default;
        }
        // 화면에 맞추기
        private void btnViewFitScreen_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            IVIZZARD.FitScreen(vizcore);
            this.Cursor = Cursors.Default;
        }
        // 객체에 초점 맞추기
        private void btnViewFocusObject_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            IVIZZARD.FocusObject(vizcore, FocusObjectModes.FOCUS_OBJECT, Configuration.IsViewAnimation);
            this.Cursor = Cursors.Default;
        }
        // 객체에 초점 맞추기 with fit screen
        private void btnViewFocusObjectwithFitScreen_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            IVIZZARD.FocusObject(vizcore, FocusObjectModes.FOCUS_OBJECT_FIT_SCREEN, Configuration.IsViewAnimation);
            this.Cursor = Cursors.Default;
        }

        // 이동
        private void btnViewPan_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unchecking Pan falls back to Rotate instead of leaving no mode selected.
            if (btnViewPan.Checked)
            {
                NavigationMode = NavigationModes.Pan;
            }
            else 
            {
                NavigationMode = NavigationModes.Rotate;
            }
        }
        // 회전
        private void btnViewRotate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unchecking Rotate switches to Orbit, while unchecking Orbit switches back to Rotate,
            // so one of the two is always active.
            if (btnViewRotate.Checked)
            {
                NavigationMode = NavigationModes.Rotate;
            }
            else 
            { 
                NavigationMode = NavigationModes.Orbit;
            }
        }
        // 궤도
        private void btnViewOrbit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnViewOrbit.Checked)
            {
                NavigationMode = NavigationModes.Orbit;
            }
            else 
            { 
                NavigationMode = NavigationModes.Rotate;
            }
        }
        // 보행
        private void btnViewWalk_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnViewWalk.Checked)
            {
                NavigationMode = NavigationModes.Walking_Navigation;
            }
            else
            {
                // Leaving Walk returns to Pan or Orbit if that was the previous mode; Rotate, Fly,
                // Walk itself or any other mode falls back to Rotate.
                switch (GetLastNavigationMode)
                {
                    case PeldaNo.NavigationModes.Pan:
                        NavigationMode = NavigationModes.Pan;
                        break;

                    case PeldaNo.NavigationModes.Orbit:
                        NavigationMode = NavigationModes.Orbit;
                        break;

                    case PeldaNo.NavigationModes.Rotate: // 첫 진입의 경우도 Pan or Rotate or Orbit -> 보행 -> (r/p/o)
                    default:
                        NavigationMode = NavigationModes.Rotate;
                        break;
                }
            }

            // Leaving or entering Walk or Fly turns the control handle and the section handle off.
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }

            if (SectionHandle) SectionHandle = false;
        }
        // 비행
        private void btnViewFlight_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnViewFlight.Checked)
            {
                NavigationMode = NavigationModes.Flight_Navigation;
            }
            else
            {
                switch (GetLastNavigationMode)
                {
                    case PeldaNo.NavigationModes.Pan:
                        NavigationMode = NavigationModes.Pan;
                        break;

                    case PeldaNo.NavigationModes.Orbit:
                        NavigationMode = NavigationModes.Orbit;
                        break;

                    case PeldaNo.NavigationModes.Rotate: // 첫 진입의 경우도 Pan or Rotate or Orbit -> 보행 -> (r/p/o)
                    default:
                        NavigationMode = NavigationModes.Rotate;
                        break;
                }
            }

            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }

            if (SectionHandle) SectionHandle = false;
        }

        // 영역확대
        private void btnViewZoomZone_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The control and section handles are switched off even when box zoom is then refused
            // for Walk or Fly.
            if (ControlHandle)
            {
                ControlHandle = false;
            }

            if (SectionHandle) SectionHandle = false;

            if (NavigationMode == PeldaNo.NavigationModes.Walking_Navigation || NavigationMode == PeldaNo.NavigationModes.Flight_Navigation) return;

            IVIZZARD.Zoom(vizcore, ZoomModes.ZOOM_IN_BOX, 0);
        }

        // 줌 인
        private void btnViewZoomIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A click stops both repeat timers and zooms one step by the current ZoomRatio; a
            // press started a timer, and the click ends the repeat.
            timerZoomIn.Enabled = false;
            timerZoomOut.Enabled = false;

            IVIZZARD.Zoom(vizcore, ZoomModes.ZOOM_IN, this.ZoomRatio);
        }

        private void btnViewZoomIn_ItemPress(object sender, ItemClickEventArgs e)
        {
            // Holding the button down starts repeated zoom-in on each timer tick and stops any
            // zoom-out repeat, so only one direction ever runs at once.
            timerZoomIn.Enabled = true;
            timerZoomOut.Enabled = false;
        }

        private void timerZoomIn_Tick(object sender, EventArgs e)
        {
            // Each tick zooms by the ratio read at that moment, so a rate change while the button
            // is held takes effect on the next tick.
            IVIZZARD.Zoom(vizcore, ZoomModes.ZOOM_IN, this.ZoomRatio);
        }

        // 줌 아웃
        private void btnViewZoomOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            timerZoomOut.Enabled = false;
            timerZoomIn.Enabled = false;

            IVIZZARD.Zoom(vizcore, ZoomModes.ZOOM_OUT, this.ZoomRatio);
        }

        private void btnViewZoomOut_ItemPress(object sender, ItemClickEventArgs e)
        {
            // Mirrors the zoom-in press: zoom-out repeats on each tick and the zoom-in timer is
            // stopped.
            timerZoomOut.Enabled = true;
            timerZoomIn.Enabled = false;
        }

        private void timerZoomOut_Tick(object sender, EventArgs e)
        {
            IVIZZARD.Zoom(vizcore, ZoomModes.ZOOM_OUT, this.ZoomRatio);
        }

        
        // Aft 방향
        private void btnViewCameraAft_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each direction button sets one fixed engine camera mode; Aft and Fwd use the left
            // and right elevations, Port and Stb use the back and front sections, Top and Bottom
            // use plant views, and the last three use isometric modes.
            IVIZZARD.SetCameraMode(vizcore, CameraModes.ELEVATION_LEFT);
        }
        // Fwd 방향
        private void btnViewCameraFwd_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.SetCameraMode(vizcore, CameraModes.ELEVATION_RIGHT);
        }
        // Port 방향
        private void btnViewCameraPort_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.SetCameraMode(vizcore, CameraModes.SECTION_BACK);
        }
        // Stb 방향
        private void btnViewCameraStb_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.SetCameraMode(vizcore, CameraModes.SECTION_FRONT);
        }
        // Top 방향
        private void btnViewCameraTop_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.SetCameraMode(vizcore, CameraModes.PLANT_TOP);
        }
        // Bottom 방향
        private void btnViewCameraBtm_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.SetCameraMode(vizcore, CameraModes.PLANT_BOTTOM);
        }
        // Isometric +
        private void btnViewCameraPlusISO_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.SetCameraMode(vizcore, CameraModes.ISOPLUS);
        }
        // Isometric -
        private void btnViewCameraMinusISO_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.SetCameraMode(vizcore, CameraModes.ISOMINUS);
        }
        // Isometric2 +
        private void btnViewCameraPlusYISO_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.SetCameraMode(vizcore, CameraModes.YISOPLUS);
        }

        // 새view 만들기
        private void btnViewCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The view panel is made visible and its button checked before a new user view is
            // created, so the new entry appears in the panel.
            btnPanelView.Checked = true;
            if (dockPanelView.Visibility == DockVisibility.Hidden) dockPanelView.Visibility = DockVisibility.Visible;
           
            viewSettingCtrl.NewUserView();
        }

        // x +, x -
        private void btnViewRoateXPlus_ItemClick(object sender, ItemClickEventArgs e) 
        {
            // The step angle is read from the degree editor on each click; a null value gives 0
            // and non-numeric text throws.
            float fAngleDegree = Convert.ToSingle(txtViewRotateDegree.EditValue);
            IVIZZARD.SetRotateCamera(vizcore, fAngleDegree, 0, 0);
        }
        private void btnViewRoateXMinus_ItemClick(object sender, ItemClickEventArgs e) 
        {
            float fAngleDegree = Convert.ToSingle(txtViewRotateDegree.EditValue);
            IVIZZARD.SetRotateCamera(vizcore, -fAngleDegree, 0, 0);
        }

        // y +
        private void btnViewRoateYPlus_ItemClick(object sender, ItemClickEventArgs e) 
        {
            float fAngleDegree = Convert.ToSingle(txtViewRotateDegree.EditValue);
            // Y plus passes the negated degree as the second rotation component; for example a 15
            // degree setting sends (0, -15, 0).
            IVIZZARD.SetRotateCamera(vizcore, 0, -fAngleDegree, 0);
        }
        #endregion
    }
}

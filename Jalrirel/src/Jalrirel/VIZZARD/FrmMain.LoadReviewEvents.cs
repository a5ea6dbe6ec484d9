/*
 * Handles the main form's start-up and relays events from the embedded 3D control `vizcore` to the
 * form's panels and to the form's own public events. The load handler does the following: it
 * records the executable's folder, maximizes the window, starts the file-load timer, builds the
 * quick menu, lets WM_COPYDATA reach the window, and recolors the ribbon skin for the DAView
 * product. The key handler maps key codes to viewer commands, most of which need a model open in
 * OpenFile3DManager, and then forwards every key to OnKeysDown. The review, node and VR handlers
 * keep viewSettingCtrl, markupCtrl and hiddenCtrl in step with the control and restore the render
 * settings that were saved before VR mode.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

using AxVIZCore3DLib;

using Microsoft.Win32;

using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars.Docking;


using PeldaNo;

using Jalrirel.VIZZARD.Util;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Dialogs;


namespace Jalrirel.VIZZARD
{
    /// <summary>
    /// FrmMain form
    /// </summary>
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, IVIZZARDService
    {
        #region [ Events  ]

        /// <summary>
        /// Runs once when the form loads. It shows the AppStarting cursor while setup runs and puts
        /// back the default cursor only after the skin changes have been applied at the end.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            System.Diagnostics.Trace.TraceInformation("[VIZZARD] FrmMain_Load - Start");
            if (Configuration.ForceKillProcess)
                Application.Exit();     

            DebugManager.Show("Form Load Event", "Start");
            this.Cursor = Cursors.AppStarting;

            System.Diagnostics.Trace.TraceInformation("[VIZZARD] Set App. Path - Start");

            DebugManager.Show("Form Load Event", "Set App. Path");
            // ApplicationRunPath stores the folder, not the file name: for an executable at
            // <dir>\app.exe, DirectoryName gives <dir>.
            string appPath = Application.ExecutablePath;
            FileInfo file = new FileInfo(appPath);
            Configuration.ApplicationRunPath = file.DirectoryName;

            
            this.WindowState = FormWindowState.Maximized;

            System.Diagnostics.Trace.TraceInformation("[VIZZARD] Set Manual Path - Start");

            DebugManager.Show("Form Load Event", "Set Manual Path");
            // The About item is made visible only when a manual path is configured and that file
            // exists on disk. Otherwise its visibility is left as it was before this handler ran.
            string manualPath = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MANUAL_PATH.ToString());
            if (!string.IsNullOrEmpty(manualPath) && File.Exists(manualPath))
            {
                iAbout.Visibility = BarItemVisibility.Always;
            }

            DebugManager.Show("Form Load Event", "Start Loading File Timer");
            // Starts timerLoadFile here, but the file-loading work it triggers runs in the timer's
            // tick handler, not inside this method.
            timerLoadFile.Enabled = true;

            System.Diagnostics.Trace.TraceInformation("[VIZZARD] LoadQuickMenu - Start");
            LoadQuickMenu();

            // Reading this.Handle creates the window handle if it does not exist yet. The
            // try/catch lets loading continue if the message-filter call throws, for example on a
            // Windows version without ChangeWindowMessageFilterEx.
            try
            {
                // The size field must hold the marshalled size of the struct before the call. Info
                // is set to None so that no extended filter information is requested.
                NativeMethods.CHANGEFILTERSTRUCT changeFilter = new NativeMethods.CHANGEFILTERSTRUCT();
                changeFilter.size = (uint)Marshal.SizeOf(changeFilter);
                changeFilter.info = NativeMethods.MessageFilterInfo.None;

                // Under User Interface Privilege Isolation, this lets WM_COPYDATA from
                // lower-integrity processes reach the form. A false result is only logged, and
                // loading carries on.
                if (!NativeMethods.ChangeWindowMessageFilterEx(this.Handle, NativeMethods.WM_COPYDATA, NativeMethods.ChangeWindowMessageFilterExAction.Allow, ref changeFilter))
                {
                    int error = Marshal.GetLastWin32Error();
                    DebugManager.Show("Form Load Event", string.Format("The error {0} occured.", error));
                    System.Diagnostics.Trace.TraceInformation(string.Format("The error {0} occured.", error));
                }
            }
            catch (System.Exception)
            {
            }

            //#스킨
            if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
            {
                // Changes elements of the skin used by the default look and feel in place. The
                // change therefore affects every control painted with that skin, not just this
                // form.
                Skin currentSkin = RibbonSkins.GetSkin(UserLookAndFeel.Default);
                
                SkinElement element1 = currentSkin[RibbonSkins.SkinStatusBarBackground];
                element1.Color.BackColor = Color.FromArgb(245, 115, 32);

                SkinElement element2 = currentSkin[RibbonSkins.SkinStatusBarFormBackground];
                element2.Image.SizingMargins.Bottom = 0;
                element2.Color.SolidImageCenterColor = Color.FromArgb(245, 115, 32);

                SkinElement element3 = currentSkin[RibbonSkins.SkinStatusBarSeparator];
                element3.Color.BackColor = Color.FromArgb(245, 115, 32);

                SkinElement element4 = currentSkin[RibbonSkins.SkinApplicationButton2010];
                element4.Color.SolidImageCenterColor = Color.FromArgb(245, 115, 32);
                
                SkinElement element5 = currentSkin[RibbonSkins.SkinBackstageViewControlLeftPane];
                element5.Color.SolidImageCenterColor = Color.FromArgb(245, 115, 32);

                SkinElement element6 = currentSkin[RibbonSkins.SkinBackstageViewControlTab];
                element6.Color.SolidImageCenterColor = Color.FromArgb(248, 153, 90);
            }


            // Tells controls that use the default look and feel that it has changed, so they
            // repaint with the DAView colors set above.
            DevExpress.LookAndFeel.LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
            this.Cursor = Cursors.Default;
            DebugManager.Show("Form Load Event", "Finish");
            System.Diagnostics.Trace.TraceInformation("[VIZZARD] Form Load Event - Finish");
        }
        #endregion

        #region [ Event of Vizcore Control ]

        /// <summary>
        /// Handles key presses from the 3D control. The Ctrl, Alt and Shift flags arrive as 1 when
        /// pressed, and nChar holds the key code. Uppercase letters use codes 65 to 90, and F1 to
        /// F12 use 112 to 123. Most commands check first that OpenFile3DManager is not empty, so
        /// they do nothing when no model is open.
        /// </summary>
        private void vizcore_OnKeyDown(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnKeyDownEvent e)
        {
            try
            {                           
                // Builds a readable form of the combination. For Ctrl+Shift+B (nChar 66) it gives
                // "Press Ctrl + Press Shift + B".
                string keys = string.Empty;
                if (e.bPressCtrl == 1) keys += "Press Ctrl + ";
                if (e.bPressAlt == 1) keys += "Press Alt + ";
                if (e.bPressShift == 1) keys += "Press Shift + ";
                if (e.nChar != 0) keys += Convert.ToString((char)e.nChar);

                switch (e.nChar)
                {   
                    // Esc turns off handle mode and section mode when a model is open, and stops
                    // view auto-play. It then re-clicks the button of the active markup note type.
                    // While surface model selection is active, it clears that flag and re-clicks
                    // only the surface note button.
                    case 27 : //esc                        
                        if (ControlHandle && !OpenFile3DManager.IsEmpty())
                        {
                            ControlHandle = false;
                        }

                        if (SectionHandle && !OpenFile3DManager.IsEmpty())
                        {
                            SectionHandle = false;
                        }
                        viewSettingCtrl.StopAutoPlay();
                        if (IsMarkupSurfaceModelSelection)
                        {
                            IsMarkupSurfaceModelSelection = false;
                            if (MarkupNoteType == Review_Kind.RK_SURFACE_NOTE)
                                btnControlMarkupSurface.PerformClick();
                        }
                        else
                        {
                            if (this.MarkupNoteType == Review_Kind.RK_2D_NOTE)
                            {
                                btnControl2DNote.PerformClick();
                            }
                            else if (this.MarkupNoteType == Review_Kind.RK_3D_NOTE)
                            {
                                btnControl3DNote.PerformClick();
                            }
                            else if (this.MarkupNoteType == Review_Kind.RK_SURFACE_NOTE)
                            {
                                btnControlMarkupSurface.PerformClick();
                            }
                        }
                        break;
                    // Space switches section clipping even when no model is open.
                    case 32 : //space
                        SwitchSectionCliping();
                        break;
                    case 65://a  
                        break;
                    // Shift+B creates a box section. A plain B does nothing here.
                    case 66 : //b
                        if (!OpenFile3DManager.IsEmpty() && e.bPressShift == 1)
                        {
                            CreateSection(SectionTypes.SECTION_BOX, false);
                        }
                        break;
                    // The Shift check comes first, so Shift+C always cancels clipping. Plain C
                    // without Ctrl toggles avatar collision, unlocks walk-through key input, gives
                    // focus back to the control and turns rendering on. Ctrl+C without Shift
                    // matches neither branch.
                    case 67://c
                        if (!OpenFile3DManager.IsEmpty() && e.bPressShift == 1)
                        {
                            CancelCliping();
                        }
                        else if (!OpenFile3DManager.IsEmpty() && e.bPressCtrl==0)
                        {
                            AvatarCollision = !AvatarCollision;

                            IVIZZARD.SetWalkThroughModeKeyInputLock(vizcore, false);
                            vizcore.Focus();
                            IVIZZARD.EnableRender(vizcore, true);
                        }
                        break;
                    case 69://e
                        // Ctrl+E works only in the VIZZARD product. It sets perspective projection
                        // before showing the camera view.
                        if (!OpenFile3DManager.IsEmpty() && e.bPressCtrl == 1 && Configuration.ProductMajorType == ProductMajorTypes.VIZZARD)
                        {
                            ControlProjection = ProjectionModes.PERSPECTIVE;
                            IVIZZARD.ShowCameraView(vizcore, true);
                        }
                        break;
                    case 70://f
                        // Ctrl+F opens fast search. With Shift also held, nothing happens.
                        if (!OpenFile3DManager.IsEmpty() && e.bPressCtrl == 1 && e.bPressShift == 0)
                        {
                            btnFastSearch.PerformClick();
                        }
                        break;
                    case 71://g
                        // G and L (without Ctrl) click the length/radius and distance measurement
                        // buttons.
                        if (!OpenFile3DManager.IsEmpty() && e.bPressCtrl == 0)
                        {
                            btnPosLengthRadiusMeasure.PerformClick();
                        }
                        break;
                    case 72: //ctrl + h
                        // Ctrl+H without Shift clicks the handle button, which toggles handle mode
                        // through that button's own handler.
                        if (!OpenFile3DManager.IsEmpty() && e.bPressCtrl == 1 && e.bPressShift == 0) 
                        {
                            btnControlHandle.PerformClick();
                        }
                        break;
                    case 76://l
                        if (!OpenFile3DManager.IsEmpty() && e.bPressCtrl == 0) 
                        {
                            btnGeoDistanceMeasure.PerformClick();
                        }
                        break;
                    // Both 79 and 111 reach this branch. ScreenFrame is toggled only for manager
                    // products, when a model is open and Ctrl is not held.
                    case 79://o
                    case 111:
                        if (Configuration.IsManagerProduct)
                        {
                            if (!OpenFile3DManager.IsEmpty() && e.bPressCtrl == 0) 
                            {
                                ScreenFrame = !ScreenFrame;
                            }
                        }
                        break;
                    case 81://q
                        // Q saves the current view. When a 2D view is active, a snapshot with a
                        // newly generated name is added to it, without checking for an open 3D
                        // model. The Korean message appends the resource text to the name. Other
                        // languages show the name as the text and the resource as the caption.
                        if (App.IsCurrent2DView())
                        {
                            string SnapShotName = App.GetCurrent2DView().UserView2DCtrl.GetNewUserName();
                            Interface.IVIZZARD2D.AddSnapShot(App.GetCurrent2DView().vizcore2D, SnapShotName, "");
                            if (Util.ResourceManager.languageType == Util.LanguageType.KOREAN)
                            {
                                MessageBox.Show("[" + SnapShotName + "]" + Util.ResourceManager.GetResource("MSG0072", "(이/가) 등록 되었습니다."));
                            }
                            else
                            {
                                MessageBox.Show("[" + SnapShotName + "]", Util.ResourceManager.GetResource("MSG0116", "사용자뷰 등록"));
                            }
                        }
                        else
                        {
                            if (!OpenFile3DManager.IsEmpty() && e.bPressCtrl == 0)
                            {
                                // NewUserView can return null; the list is redrawn either way. The
                                // confirmation message and the walk-through key unlock happen only
                                // when a review was created.
                                ReviewVO review = viewSettingCtrl.NewUserView();
                                viewSettingCtrl.ReDraw();
                                if (review != null)
                                {
                                    if (Util.ResourceManager.languageType == Util.LanguageType.KOREAN)
                                    {
                                        MessageBox.Show("[" + review.Title + "]" + Util.ResourceManager.GetResource("MSG0072", "(이/가) 등록 되었습니다."));
                                    }
                                    else
                                    {
                                        MessageBox.Show("[" + review.Title + "]", Util.ResourceManager.GetResource("MSG0116", "사용자뷰 등록"));
                                    }
                                    IVIZZARD.SetWalkThroughModeKeyInputLock(vizcore, false);
                                }
                            }
                        }

                        break;
                    case 82://r
                        if (!OpenFile3DManager.IsEmpty() && e.bPressCtrl == 0) 
                        {
                            // R (without Ctrl) calls MeasureItemReject on the control.
                            IVIZZARD.MeasureItemReject(vizcore);
                        }
                        break;
                    case 83://s
                        if (!OpenFile3DManager.IsEmpty() && e.bPressShift == 1) 
                        {
                            // Shift+S flips the section-visibility check button instead of calling
                            // a section method directly.
                            btnShowSection.Checked = !btnShowSection.Checked;
                        }
                        break;
                    case 88://x
                        if (!OpenFile3DManager.IsEmpty() && e.bPressShift == 1) 
                        {
                            // Shift+X, Shift+Y and Shift+Z call CreateSection with 0, 1 and 2.
                            CreateSection(0);
                        }
                        break;
                    case 89://y
                        if (!OpenFile3DManager.IsEmpty() && e.bPressShift == 1)
                        {
                            CreateSection(1);
                        }
                        else if (!OpenFile3DManager.IsEmpty() && e.bPressCtrl == 1) 
                        {
                            if (IVIZZARD.CanRedo(vizcore))
                            {
                                IVIZZARD.Redo(vizcore);
                                hiddenCtrl.ReDoDraw();
                            }
                            btnRedo.Enabled = IVIZZARD.CanRedo(vizcore);
                            btnUndo.Enabled = IVIZZARD.CanUndo(vizcore);
                        }
                        break;
                    case 90://z
                        if (!OpenFile3DManager.IsEmpty() && e.bPressShift == 1)
                        {
                            CreateSection(2);
                        }
                        else if (!OpenFile3DManager.IsEmpty() && e.bPressCtrl == 1) 
                        {
                            if (IVIZZARD.CanUndo(vizcore))
                            {
                                IVIZZARD.Undo(vizcore);
                                hiddenCtrl.UnDoDraw();
                            }
                            btnRedo.Enabled = IVIZZARD.CanRedo(vizcore);
                            btnUndo.Enabled = IVIZZARD.CanUndo(vizcore);
                        }
                        else if ( ControlHandle && !OpenFile3DManager.IsEmpty())
                        {
                            ControlHandle = false;
                        }
                        break;
                    // F1 and F2 pick pan and rotate. F3 (walk) and F4 (flight) are allowed only
                    // for manager products.
                    case 112 :
                        NavigationMode = NavigationModes.Pan;
                        break;
                    case 113 :
                        NavigationMode = NavigationModes.Rotate;
                        break;
                    case 114://F3  
                        if (Configuration.IsManagerProduct)
                            NavigationMode = NavigationModes.Walking_Navigation;
                        break;
                    case 115 :
                        if (Configuration.IsManagerProduct)
                            NavigationMode = NavigationModes.Flight_Navigation;
                        break;
                    // F5, F6 and F7 switch the render mode to wireframe, flat and smooth.
                    case 116://F05
                        SetupControlRenderWire();
                        break;
                    case 117 : //F6
                        SetupControlRenderFlat();
                        break;
                    case 118 :
                        SetupControlRenderSmooth();
                        break;
                    // F8 opens VR mode through its button, and only for manager products.
                    case 119 ://F8
                        if (Configuration.IsManagerProduct)
                        {
                            btnNavigationVRMode.PerformClick();                            
                        }
                        break;
                    case 122://F11
                        break;
                    case 123:// F12
                        // F12 toggles projection. From orthographic it goes to perspective, and
                        // from any other mode it goes to orthographic.
                        ControlProjection = ControlProjection == ProjectionModes.ORTHOGRAPHIC ? ProjectionModes.PERSPECTIVE : ProjectionModes.ORTHOGRAPHIC;
                        break;
                    case 192://`
                        break;
                    default:
                        break;
                }

                // Every key, including those with no case above, is forwarded to subscribers with
                // its code and its Ctrl and Shift state. The Alt state is not passed on.
                if (this.OnKeysDown != null)
                {
                    KeysDownEventArgs args = new KeysDownEventArgs();
                    args.Key = (int)e.nChar;
                    args.PressCtrl = e.bPressCtrl == 1 ? true : false;
                    args.PressShift = e.bPressShift == 1 ? true : false;
                    OnKeysDown(this, args);
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// A cancelled review redraws the view list and the markup list, with true for the markup
        /// list. It also clears the new-node flag and leaves draw mode, so the next click does not
        /// continue the cancelled markup.
        /// </summary>
        private void vizcore_OnCancelReview(object sender, EventArgs e)
        {
            DebugManager.Show("EVENT : OnCancelReview");
            viewSettingCtrl.ReDraw();//뷰리스트 리드로우
            markupCtrl.ReDraw(true);//마크업리스트 리드로우
            markupCtrl.IsNewNode = false;
            this.IsDrawMode = false;
        }

        /// <summary>
        /// Adds the review the control reports to the markup list's selection, keeping the items
        /// already selected.
        /// </summary>
        private void vizcore_OnAddSeletedReview(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnAddSeletedReviewEvent e)
        {
            DebugManager.Show("EVENT : OnAddSeletedReview");
            this.Cursor = Cursors.WaitCursor;

            markupCtrl.AddSeletedItem((int)e.idx);

            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Selects the review in the markup list, then raises OnSelectedReviewItem with the
        /// control's review index as ReviewID.
        /// </summary>
        private void vizcore_OnSeletedReview(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnSeletedReviewEvent e)
        {
            DebugManager.Show("EVENT : OnSeletedReview");

            this.Cursor = Cursors.WaitCursor;

            markupCtrl.SeletedItem((int)e.idx);            
            if (this.OnSelectedReviewItem != null)
            {
                SelectedReviewItemEventArgs args = new SelectedReviewItemEventArgs();
                args.ReviewID = (int)e.idx;
                OnSelectedReviewItem(this, args);
            }
            
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Clears the markup selection and raises OnSelectedReviewItem with ReviewID -1, which
        /// marks that nothing is selected.
        /// </summary>
        private void vizcore_OnUnseletedAllReview(object sender, EventArgs e)
        {
            DebugManager.Show("EVENT : OnUnseletedAllReview");

            this.Cursor = Cursors.WaitCursor;

            markupCtrl.UnSeletedAllitem();
            if (this.OnSelectedReviewItem != null)
            {
                SelectedReviewItemEventArgs args = new SelectedReviewItemEventArgs();
                args.ReviewID = -1;
                OnSelectedReviewItem(this, args);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// After any change to the review set, both lists are redrawn, with false for the markup
        /// list, and OnReviewListChanged is raised. When continuous note generation is checked, the
        /// button of the active note type is clicked again so the next note starts at once.
        /// </summary>
        private void vizcore_OnChangedReviews(object sender, EventArgs e)
        {
            DebugManager.Show("EVENT : OnChangedReviews");
            this.Cursor = Cursors.WaitCursor;
            viewSettingCtrl.ReDraw();//뷰리스트 리드로우
            markupCtrl.ReDraw(false);//마크업리스트 리드로우            
            if (this.OnReviewListChanged != null)
            {
                OnReviewListChanged(this, EventArgs.Empty);
            }

            if (btnNoteContinuousGeneration.Checked)
            {
                if (MarkupNoteType == Review_Kind.RK_SURFACE_NOTE) btnControlMarkupSurface.PerformClick();
                else if (MarkupNoteType == Review_Kind.RK_2D_NOTE) btnControl2DNote.PerformClick();
                else if (MarkupNoteType == Review_Kind.RK_3D_NOTE) btnControl3DNote.PerformClick();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only measurement and note reviews are mirrored to the markup list. The raw type number
        /// is cast to Review_Kind and tested through enumUtil.
        /// </summary>
        private void vizcore_OnHidedReview(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnHidedReviewEvent e)
        {
            DebugManager.Show("EVENT : OnHidedReview");
            this.Cursor = Cursors.WaitCursor;
            if (enumUtil.IsMeasurementReview((PeldaNo.Review_Kind)e.nReviewType) || enumUtil.IsNoteReview((PeldaNo.Review_Kind)e.nReviewType))
            {
                markupCtrl.IsShowFromActiveX(e.nReviewID);
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// For measurement and note reviews, the edited review is refreshed in the view list and in
        /// the markup list.
        /// </summary>
        private void vizcore_OnEditingReview(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnEditingReviewEvent e)
        {
            DebugManager.Show("EVENT : OnEditingReview");

            this.Cursor = Cursors.WaitCursor;
            if (enumUtil.IsMeasurementReview((PeldaNo.Review_Kind)e.nReviewType) || enumUtil.IsNoteReview((PeldaNo.Review_Kind)e.nReviewType))
            {
                viewSettingCtrl.UpdateReview(e.nReviewID);
                markupCtrl.UpdateReview(e.nReviewID);
            }
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Deletes the removed review from the markup list. Other review kinds are ignored.
        /// </summary>
        private void vizcore_OnRemovedReview(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnRemovedReviewEvent e)
        {
            DebugManager.Show("EVENT : OnRemovedReview");

            this.Cursor = Cursors.WaitCursor;
            if (enumUtil.IsMeasurementReview((PeldaNo.Review_Kind)e.nReviewType) || enumUtil.IsNoteReview((PeldaNo.Review_Kind)e.nReviewType))
            {
                markupCtrl.DeleteItemFromActiveX(e.nReviewID);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Makes sure the property panel toggle is checked and the dock panel is shown, without
        /// changing a panel that is already visible.
        /// </summary>
        private void vizcore_OnShowObjectProperty(object sender, EventArgs e)
        {
            DebugManager.Show("EVENT : OnShowObjectProperty");

            if (!btnPanelProperty.Checked) btnPanelProperty.Checked = true;

            if (this.dockPanelProperty.Visibility == DockVisibility.Hidden)
            {
                this.dockPanelProperty.Visibility = DockVisibility.Visible;
            }
        }

        /// <summary>
        /// Converts the control's row/column string into object IDs for the two visibility events.
        /// It returns early when neither event has subscribers, which skips the parsing.
        /// </summary>
        private void vizcore_OnShowValueChanged(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnShowValueChangedEvent e)
        {
            DebugManager.Show("EVENT : OnShowValueChanged");
            if (this.VisibleChangedEvent == null && this.ObjectVisibleChanged == null) return;

            string[] valus = IVIZZARD.GetRowData(e.objectsStr);

            List<int> indexList = new List<int>();
            // Empty rows are skipped. The first column of each row must be an integer, because
            // Convert.ToInt32 throws on any other text.
            foreach (string val in valus)
            {
                if (!string.IsNullOrEmpty(val))
                {
                    string[] data = IVIZZARD.GetColumnData(val);
                    int id = Convert.ToInt32(data[0]);
                    indexList.Add(id);
                }
            }
            if (VisibleChangedEvent != null)
            {
                ObjectsVisibleChangedEventArgs args = new ObjectsVisibleChangedEventArgs();
                // ToArray is called for each event, so each set of subscribers gets its own copy
                // of the ID array.
                args.IndexArray = indexList.ToArray();
                args.VisibleType = (ObjectVisibleType)e.nType;
                VisibleChangedEvent(this, args);
            }

            if (ObjectVisibleChanged != null)
            {
                ObjectVisibleChangedEventArgs args = new ObjectVisibleChangedEventArgs();
                args.IndexArray = indexList.ToArray();
                args.VisibleType = (ObjectVisibleType)e.nType;
                ObjectVisibleChanged(this, args);
            }
        }

        /// <summary>
        /// A non-empty node string lists the nodes whose locked-hidden state changed, and they are
        /// added to the hidden list. An empty string causes a full refresh of the list instead, and
        /// the wait cursor is not shown in that case.
        /// </summary>
        private void vizcore_OnChangedLockedHidden(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnChangedLockedHiddenEvent e)
        {
            DebugManager.Show("EVENT : OnChangedLockedHidden");
            string nodeData = e.nodeStr;

            if (!string.IsNullOrEmpty(nodeData))
            {
                this.Cursor = Cursors.WaitCursor;

                string[] valus = IVIZZARD.GetRowData(nodeData);
                List<NodeVO> nodeList = new List<NodeVO>();
                foreach (string val in valus)
                {
                    if (!string.IsNullOrEmpty(val))
                    {
                        // Each non-empty row is parsed by the NodeVO constructor.
                        NodeVO node = new NodeVO(val);
                        nodeList.Add(node);
                    }
                }

                hiddenCtrl.AddHiddenList(nodeList);
                this.Cursor = Cursors.Default;
            }
            else
            {
                hiddenCtrl.RefreshList(true);
            }
        }

        /// <summary>
        /// Index 0 is treated as the root node: its removal resets to a new model through New().
        /// Any other index removes only the named file from OpenFile3DManager, and an empty file
        /// name removes nothing. ObjectRemoved is raised in both cases.
        /// </summary>
        private void vizcore_OnRemovedNode(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnRemovedNodeEvent e)
        {
            this.Cursor = Cursors.WaitCursor;

            if (e.nIndex == 0)
            {
                //new model
                New();
            }
            else
            {
                if (!string.IsNullOrEmpty(e.file))
                {
                    OpenFile3DManager.Remove(e.file);
                }
            }

            if (this.ObjectRemoved != null)
            {
                ObjectRemovedEventArgs args = new ObjectRemovedEventArgs();
                args.FileName = e.file;
                args.Index = e.nIndex;
                ObjectRemoved(this, args);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handles removal of several nodes. The indexes come from a packed string, and the file
        /// names are split on DataSplitter.
        /// </summary>
        private void vizcore_OnRemovedNodes(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnRemovedNodesEvent e)
        {
            this.Cursor = Cursors.WaitCursor;

            bool isNew = false;
            int[] indexArray = new int[0];
            string[] fileArray = new string[0];
            indexArray = IVIZZARD.ToIntArray(e.indexes);
            fileArray = e.files.Split(IVIZZARD.DataSplitter);

            // If any index is 0, the whole model is reset once and no files are removed one by
            // one.
            for (int i = 0; i < indexArray.Length; i++)
            {
                if (indexArray[i] == 0) { isNew = true; break; }
            }
            if (isNew)
            {
                //new model
                New();
            }
            else
            {
                for (int i = 0; i < fileArray.Length; i++)
                {
                    if (!string.IsNullOrEmpty(fileArray[i])) OpenFile3DManager.Remove(fileArray[i]);
                }
            }

            if (ObjectRemoved != null)
            {
                // Indexes and file names are paired by position, up to the shorter list. With 3
                // indexes and 2 file names, ObjectRemoved is raised twice.
                for (int i = 0; i < fileArray.Length && i < indexArray.Length; i++)
                {
                    ObjectRemovedEventArgs args = new ObjectRemovedEventArgs();
                    args.FileName = fileArray[i];
                    args.Index = indexArray[i];
                    ObjectRemoved(this, args);
                }                
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Asks for a new node name in a dialog that starts with the current name. Cancelling, or
        /// entering exactly the same name (case-sensitive), leaves everything unchanged.
        /// </summary>
        private void vizcore_OnChangingRenameNode(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnChangingRenameNodeEvent e)
        {
            DebugManager.Show("EVENT : OnChangingRenameNode", string.Format("ID:{0} / INDEX:{1}", e.nNodeId.ToString(), e.nNodeIndex.ToString()));
            NodeVO nodMethods = IVIZZARD.GetNode(vizcore, (int)e.nNodeIndex);

            FrmRenameNode dlg = new FrmRenameNode();
            dlg.NodeName = nodMethods.NodeName;
            if (dlg.ShowDialog() != DialogResult.OK) return;
            if (nodMethods.NodeName.Equals(dlg.NodeName)) return;

            // The 3D control is renamed first. A failure in the clash control afterwards is
            // ignored, so the rename in the 3D control is kept either way.
            IVIZZARD.RenameNode(vizcore, (int)e.nNodeIndex, dlg.NodeName);
            try
            {
                SelectClashCtrl.RenameNode((int)e.nNodeIndex, dlg.NodeName);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Moving a review's arrow refreshes that review's title in the markup list.
        /// </summary>
        private void vizcore_OnChangedReviewArrowPosition(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnChangedReviewArrowPositionEvent e)
        {
            DebugManager.Show("EVENT : OnChangedReviewArrowPosition", e.nReviewID.ToString());

            markupCtrl.UpdateTitle((int)e.nReviewID);
        }

        /// <summary>
        /// Forwards an expand or collapse of a node. nExpand equal to 1 means expanded, and any
        /// other value is reported as collapsed.
        /// </summary>
        private void vizcore_OnExpanedNode(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnExpanedNodeEvent e)
        {
            DebugManager.Show("EVENT : OnExpanedNode", e.nNodeIndex.ToString());

            if (this.OnObjectExpanded != null)
            {
                ObjectExpandedEventArgs args = new ObjectExpandedEventArgs();
                args.Expanded = e.nExpand == 1 ? true : false;
                args.Index = e.nNodeIndex;
                OnObjectExpanded(this, args);
            }
        }

        private void vizcore_OnProcessMessage(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnProcessMessageEvent e)
        {
        }

        /// <summary>
        /// Toggles handle mode through its button when the control asks for it. Exceptions from the
        /// button's handler are ignored.
        /// </summary>
        private void vizcore_OnEnableHandle(object sender, EventArgs e)
        {
            DebugManager.Show("EVENT : OnEnableHandle");
            try
            {
                btnControlHandle.PerformClick();    
            }
            catch (Exception)
            {	
            }        
        }

        /// <summary>
        /// Forwards a node's selection change. Any non-zero selected value counts as selected.
        /// </summary>
        private void vizcore_OnSelectedStateChanged(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnSelectedStateChangedEvent e)
        {
            DebugManager.Show("EVENT : OnSelectedStateChanged");
            if (this.OnSelectedNodeStateChanged != null)
            {
                SelectedStateChangedEventArgs args = new SelectedStateChangedEventArgs();
                args.Index = e.nodeIndex;
                args.Select = e.selected == 0 ? false : true;
                OnSelectedNodeStateChanged(this, args);
            }
        }

        /// <summary>
        /// Forwards a compartment change with its ID and item type. The raw type number is cast to
        /// ChangedCompartmentItem.
        /// </summary>
        private void vizcore_OnChangedCompartment(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnChangedCompartmentEvent e)
        {
            DebugManager.Show("EVENT : OnChangedCompartment");

            PeldaNo.ChangedCompartmentItem CompartmentItemType = (PeldaNo.ChangedCompartmentItem)e.type;
            int ID = e.iD;
            if (this.OnCompartmentChanged != null)
            {
                ChangedCompartmentEventArgs args = new ChangedCompartmentEventArgs();
                args.ID = ID;
                args.CompartmentItemType = (ChangedCompartmentItem)e.type;
                OnCompartmentChanged(this, args);
            }
        }
        /// <summary>
        /// Restores the settings saved before VR mode. When called from a thread other than the UI
        /// thread, it calls itself again through Invoke and waits for that to finish. A new
        /// one-second timer replaces the field each time, and it restores progressive rendering
        /// later.
        /// </summary>
        private void ClosedVRMode()
        {
            if(this.InvokeRequired)
            {
                DClosedVRMode del = new DClosedVRMode(ClosedVRMode);
                this.Invoke(del);
            }
            else
            {
                try
                {
                    this.resetAvatarTextureTimer = new System.Timers.Timer();
                    this.resetAvatarTextureTimer.Interval = 1000;
                    this.resetAvatarTextureTimer.Elapsed+=new System.Timers.ElapsedEventHandler(resetAvatarTextureTimer_Elapsed);
                    this.resetAvatarTextureTimer.Enabled = true;
                    // Culling is restored at once, while progressive rendering waits for the
                    // timer.
                    SetControlCulling(BackupVRMode_Culling);
                }
                catch(Exception)
                {
                    this.resetAvatarTextureTimer.Enabled=false;
                    // 베이스 패널에 렌더를 켜지 못하면 계속 block이라 강제로 끈다.
                    IVIZZARD.EnableRender(this.vizcore, false);                
                    // The fallback path restores progressive rendering and projection straight
                    // away, each only if it differs from its backup, between turning rendering off
                    // and turning it back on.
                    if (ProgressiveRender != BackupVRMode_ProgressiveRender)            ProgressiveRender = BackupVRMode_ProgressiveRender;
                    if (ControlProjection != BackupVRMode_ControlProjection)            ControlProjection = BackupVRMode_ControlProjection;
                    SetControlCulling(BackupVRMode_Culling);
                    IVIZZARD.EnableRender(this.vizcore, true);                      
                }
            }
        }

        /// <summary>
        /// Closing VR mode in the control runs the restore steps in ClosedVRMode.
        /// </summary>
        private void vizcore_OnVRModeClosed(object sender, EventArgs e)
        {
            DebugManager.Show("EVENT : OnVRModeClosed");

            ClosedVRMode();            
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread when no SynchronizingObject
        /// is set. The timer repeats by default, so it is disabled first to make the restore run
        /// only once.
        /// </summary>
        private void resetAvatarTextureTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            resetAvatarTextureTimer.Enabled = false;
            if (ProgressiveRender != BackupVRMode_ProgressiveRender) ProgressiveRender = BackupVRMode_ProgressiveRender;
        }
        /// <summary>
        /// With the new animation system, the simulation control's stop button is clicked. With the
        /// old one, progressive rendering is switched back on only if it was on before the
        /// animation. OnAnimationStopped is raised in both cases.
        /// </summary>
        private void vizcore_OnAnimationStopped(object sender, EventArgs e)
        {
            DebugManager.Show("EVENT : OnAnimationStopped");

            if (Configuration.bNewAnimation )
            {
                //new animation control
                simulationCtrl.tsSimulationStop.PerformClick();
                
            }
            else
            {
                //old animation
                if (Backup_Animation_ProgressiveMode) ProgressiveRender = Backup_Animation_ProgressiveMode;
            }

            if (this.OnAnimationStopped != null) OnAnimationStopped(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises OnFinishAvataAnimation first, then asks the avatar control to repeat its
        /// animation.
        /// </summary>
        private void vizcore_OnFinishAvatarAnimation(object sender, EventArgs e)
        {
            DebugManager.Show("EVENT : OnFinishAvatarAnimation");

            if (this.OnFinishAvataAnimation != null) OnFinishAvataAnimation(this, EventArgs.Empty);

            avatarCtrl.Repeat();
        }

        /// <summary>
        /// Forwards the x, y and z values of a move unchanged as DistanceX, DistanceY and
        /// DistanceZ.
        /// </summary>
        private void vizcore_OnMovedObject(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnMovedObjectEvent e)
        {
            DebugManager.Show("EVENT : OnMovedObject - x: " + e.x.ToString() + ",y: " + e.y.ToString() + ",z: " + e.z.ToString());

            if (this.ObjectMoved != null)
            {
                ObjectMovedEventArgs args = new ObjectMovedEventArgs();
                args.DistanceX = e.x;
                args.DistanceY = e.y;
                args.DistanceZ = e.z;
                ObjectMoved(this, args);
            }
        }

        /// <summary>
        /// Forwards the x, y and z values of a rotation unchanged as AngleX, AngleY and AngleZ.
        /// </summary>
        private void vizcore_OnRotatedObject(object sender, AxVIZCore3DLib._DVIZCore3DEvents_OnRotatedObjectEvent e)
        {
            DebugManager.Show("EVENT : OnRotatedObject - x: " + e.x.ToString() + ",y: " + e.y.ToString() + ",z: " + e.z.ToString());

            if (this.ObjectRotated != null)
            {
                ObjectRotatedEventArgs args = new ObjectRotatedEventArgs();
                args.AngleX = e.x;
                args.AngleY = e.y;
                args.AngleZ = e.z;
                ObjectRotated(this, args);
            }
        }
        #endregion
    }
}

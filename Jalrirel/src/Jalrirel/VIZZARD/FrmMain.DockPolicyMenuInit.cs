/*
 * Handles clash-result events, dock-panel closing and start-up setup for the main form's ribbon.
 * When clash results change, the result view's surround-range multiplier and clip plane are set
 * from the clash grid count and the range bar value. When a dock panel closes, its handler clears
 * the matching toggle or flag. Saved application settings are read as strings, and each key falls
 * back to its own default when it is missing or unrecognised. Init_Menu calls ShowMenuPage and
 * ShowMenuHome with false, and ShowMenuHome ends by calling RefreshSecuritySetup, which sets the
 * security button's state.
 */
#region Using

using System;
using System.Drawing;
using System.ServiceModel;
using System.Windows.Forms;
using PeldaNo;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using Simulation.Control;
using DevExpress.Utils.Drawing;
using Aspose.Cells;

#endregion

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain
    {

        private void ClashResult_OnClashTestResultChange()
        {
            string text = btnClashMode.Caption;
            // The caption is reset to the resource text for this key, with the literal as the
            // fallback when no resource is found.
            btnClashMode.Caption = ResourceManager.GetResource("TXT0126", "선택모드");

            // The surround-range multiplier is only pushed to the viewer when the range type is 1;
            // any other range type leaves it unchanged.
            if (this.ClashResultRangeType == 1)
            {
                // In the default (non-custom) clash mode, an empty grid sends -1.0 instead of the
                // bar's percent value; custom mode sends the bar value whatever the grid count.
                if (Configuration.IsCustomClashTestMode == false)
                {
                    if (ClashResult.GetGridCount() == 0)
                    {
                        IVIZZARD.SetResultViewSurroundShowRangeMulParam(vizcore, -1.0f);
                    }
                    else
                    {
                        // Convert.ToSingle turns a null EditValue into 0 and throws if the value
                        // cannot be converted to a number.
                        float value = Convert.ToSingle(barClashResultRangePercent.EditValue);
                        IVIZZARD.SetResultViewSurroundShowRangeMulParam(vizcore, value);
                    }
                }
                else
                {
                    float value = Convert.ToSingle(barClashResultRangePercent.EditValue);
                    IVIZZARD.SetResultViewSurroundShowRangeMulParam(vizcore, value);
                }
            }

            // With no results the clip plane is turned off; otherwise it follows ClashAutoView and
            // rendering is switched back on.
            if (ClashResult.GetGridCount() == 0)
            {
                IVIZZARD.UseResultViewClipPlane(vizcore, false);
            }
            else
            {
                IVIZZARD.UseResultViewClipPlane(vizcore, ClashAutoView);
                IVIZZARD.EnableRender(vizcore, true);
            }
        }

        private void ClashResult_OnClashTestResultViewModeChange(bool value)
        {
            // Only turning the mode on changes anything: the projection is forced to perspective,
            // and false leaves the current projection as it is.
            if (value == true)
            {
                this.ControlProjection = ProjectionModes.PERSPECTIVE;
            }
        }

        #region Dock policy

        /// <summary>
        /// Each handler in this region runs when its dock panel is closed and sets the matching
        /// property or ribbon check item to false.
        /// </summary>
        private void dockPanelModelCrash_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            PanelClash = false;
        }

        private void dockPanelClashTestInput_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            btnClashSeletTree.Checked = false;
        }

        private void dockPanelSection_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            PanelSectionContol = false;
        }

        private void dockPanelGroup_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            GroupList = false;
        }

        private void dockPanelAnimation_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            btnAnimationTimeline.Checked = false;
        }

        private void dockPanelAnimation2_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            btnAnimationTimeline2.Checked = false;
        }

        private void dockPanelAnimationList_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            PanelAnimationListControl = false;
        }

        private void dockPanelAnimationList2_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            PanelAnimationListControl2 = false;
        }

        #endregion

        #region * Init

        /// <summary>
        /// Apply User Option Configuration before loading file
        /// </summary>
        private void LoadUserMenuBeforeLoadingFile()
        {
            // Only the JALRIVO_SHIP edition applies these renderer settings, and they must be set
            // before a file is read.
            if (Configuration.CustomizeFeature == CustomizeFeatures.JALRIVO_SHIP)
            {
                // Reading visual edges follows the ckReadEdge check box, Phong shading is switched
                // on, and a shader effect is selected with only the first flag set.
                vizcore.SetReadVisualEdge(ckReadEdge.Checked);
                RenderingPhongShading = true;
                vizcore.SelectShaderEffect(true, false, false, false, false);
            }
        }

        /// <summary>
        /// Apply Screen configuration ( added 2017 Sep 09)
        /// </summary>
        private void LoadScreenConfiguration()
        {
            // The saved value is the index of a monitor, stored as a string; an empty or missing
            // value leaves the form's start position alone.
            string screenIndexString = AppConfiguration.GetAppConfiguration(APPCONFIGURATION_KEYS.SCREEN_LOCATION.ToString());
            if (string.IsNullOrEmpty(screenIndexString) == false)
            {
                // The index is parsed before the try block, so only the screen lookup and the
                // bounds change are inside the catch.
                Configuration.ScreenLocationIdx = Convert.ToInt32(screenIndexString);
                // open monitor location
                try
                {
                    var screens = Screen.AllScreens;
                    // The index must be below the screen count. For example, a saved 1 with two
                    // monitors picks the second screen, while with one monitor the form is not
                    // moved.
                    if (screens.Length > Configuration.ScreenLocationIdx)
                    {
                        StartPosition = FormStartPosition.Manual;
                        // The form goes to the top-left corner of the chosen screen and keeps its
                        // current width and height.
                        Rectangle rec = new Rectangle(screens[Configuration.ScreenLocationIdx].Bounds.X,
                            screens[Configuration.ScreenLocationIdx].Bounds.Y, this.Width, this.Height);
                        Bounds = rec;
                        // Set only when the move is applied, so it stays unset when the saved
                        // index is out of range.
                        Configuration.IsSaveScreenIndex = true;
                    }
                }
                catch (Exception e)
                {
                }
            }
        }

        private void LoadAppConfiguration()
        {
            string tempValue;

            tempValue = AppConfiguration.GetAppConfiguration(APPCONFIGURATION_KEYS.HOME_AUTO_UNLOAD.ToString());
            // These comparisons are exact and case-sensitive. AutoUnload is true only for "True",
            // while the two flags below are true unless the value is exactly "False".
            if (tempValue.Equals("True"))
                this.AutoUnload = true;
            else this.AutoUnload = false;

            tempValue = AppConfiguration.GetAppConfiguration(APPCONFIGURATION_KEYS.HOME_ENABLE_LOADMODELSTRUCTURE.ToString());
            if (tempValue.Equals("False"))
                this.AutoLoadModelStructure = false;
            else this.AutoLoadModelStructure = true;

            tempValue = AppConfiguration.GetAppConfiguration(APPCONFIGURATION_KEYS.HOME_ENABLE_CACHEFILE.ToString());
            if (tempValue.Equals("False"))
                this.UseShapeCache = false;
            else this.UseShapeCache = true;

            LoadEdgeSetting();

            tempValue = AppConfiguration.GetAppConfiguration(APPCONFIGURATION_KEYS.HOME_SET_NORMALCYLINDERSIDE.ToString());
            // The side counts default to 12 for normal cylinders and 6 for small ones when the
            // setting is empty.
            if (string.IsNullOrEmpty(tempValue) == false)
                this.NormalCylinderSide = Convert.ToInt32(tempValue);
            else this.NormalCylinderSide = 12;

            tempValue = AppConfiguration.GetAppConfiguration(APPCONFIGURATION_KEYS.HOME_SET_SMALLCYLINDERSIDE.ToString());
            if (string.IsNullOrEmpty(tempValue) == false)
                this.SmallCylinderSide = Convert.ToInt32(tempValue);
            else this.SmallCylinderSide = 6;


            // In the DAView product this key is not read, and ClashCheckMultiThread is not
            // assigned here.
            if (Configuration.ProductMajorType != ProductMajorTypes.DAView)
            {
                tempValue = AppConfiguration.GetAppConfiguration(APPCONFIGURATION_KEYS.CLASH_MULTI.ToString());
                if (tempValue.Equals("False"))
                    this.ClashCheckMultiThread = false;
                else this.ClashCheckMultiThread = true;
            }

            tempValue = AppConfiguration.GetAppConfiguration(APPCONFIGURATION_KEYS.CONTROL_PRESELECTION.ToString());
            if (string.IsNullOrEmpty(tempValue) == false)
            {
                // Any non-empty value other than exactly "True" maps to 0 and so to false; only a
                // missing value defaults to true.
                this.PreSelection = Convert.ToBoolean(tempValue.Equals("True") ? 1 : 0);
            }
            else
                this.PreSelection = true;


            tempValue = AppConfiguration.GetAppConfiguration(APPCONFIGURATION_KEYS.HOME_SET_SELECTCOLOR.ToString());
            if (string.IsNullOrEmpty(tempValue) == false)
            {
                // The colour is stored as an unsigned integer string, parsed through Int64 and
                // then cast to uint; an empty value leaves SelectColor unchanged.
                this.SelectColor = IVIZZARD.GetNetColor((uint)Convert.ToInt64(tempValue));
            }

            tempValue = AppConfiguration.GetAppConfiguration(APPCONFIGURATION_KEYS.HOME_SELECTNODE_MODE.ToString());
            int temp;
            // An empty or non-numeric value falls back to mode 0, and so does the selectable-node
            // mode below.
            if (int.TryParse(tempValue, out temp))
                this.SelectNodeMode = temp;
            else this.SelectNodeMode = 0;


            tempValue = AppConfiguration.GetAppConfiguration(APPCONFIGURATION_KEYS.HOME_SETSELECTABLENODE_MODE.ToString());
            temp = 0;
            if (int.TryParse(tempValue, out temp))
                this.SelectableNodeMode = temp;
            else this.SelectableNodeMode = 0;


            tempValue = AppConfiguration.GetAppConfiguration(APPCONFIGURATION_KEYS.HOME_SAVE_VIZXMLTOVIZ.ToString());
            if (string.IsNullOrEmpty(tempValue))
            {
                // When no value is saved, the VIZZARD product defaults to 2 and every other
                // product to 0.
                if (Configuration.ProductMajorType == ProductMajorTypes.VIZZARD)
                    this.VIZXMLtoVIZ = 2;
                else
                    this.VIZXMLtoVIZ = 0;
            }
            else
                this.VIZXMLtoVIZ = Convert.ToInt32(tempValue);


            tempValue = AppConfiguration.GetAppConfiguration(APPCONFIGURATION_KEYS.HOME_SHOW_TOOLBAR.ToString());
            // Only the fields are set here, and each bar counts as shown unless the value is
            // exactly "False".
            if (tempValue.Equals("False"))
                bShowToolbar = false;
            else
            {
                bShowToolbar = true;
            }

            tempValue = AppConfiguration.GetAppConfiguration(APPCONFIGURATION_KEYS.HOME_SHOW_STATUSBAR.ToString());
            if (tempValue.Equals("False"))
                bShowStatusbar = false;
            else
            {
                bShowStatusbar = true;
            }
        }

        /// <summary>
        /// Returns the index of the first screen whose bounds contain the form's centre, or 0 if
        /// none does. Edges count as inside, so a centre on a shared border matches the lower
        /// index. Example: a form at (1900,100) that is 400×300 has its centre at (2100,250); with
        /// screens spanning x 0–1920 and 1920–3840, this returns 1.
        /// </summary>
        private int GetFromLocationInScreen()
        {
            Screen[] screens = null;
            screens = Screen.AllScreens;

            int centerX = Location.X + (Width / 2);
            int centerY = Location.Y + (Height / 2);

            for (int i = 0; i < screens.Length; i++)
            {
                if (centerX >= screens[i].Bounds.X
                    && centerX <= (screens[i].Bounds.X + screens[i].Bounds.Width)
                    && centerY >= screens[i].Bounds.Y
                    && centerY <= (screens[i].Bounds.Y + screens[i].Bounds.Height))
                {
                    return i;
                }
            }
            return 0;
        }

        private void Init_Contorols_AfterLoadFile()
        {
            // After a file loads, every frame display option is switched on.
            FrameXYPlane = true;
            FrameYZPlane = true;
            FrameZXPlane = true;
            FramePlan = true;
            FrameSection = true;
            FrameElevation = true;
            FrameShowNumber = true;

            #region Simulation Start

            if (simulationCtrl != null)
            {
                // Any existing simulation data is rolled back; this is skipped when no simulation
                // control has been created.
                simulationCtrl.DataRollback();
            }
            #endregion

            // The X-ray and silhouette-edge items are shown or hidden only from configuration,
            // whatever their earlier state.
            if (Configuration.UseXrayMode)
                this.btnSetXrayMode.Visibility = BarItemVisibility.Always;
            else
                this.btnSetXrayMode.Visibility = BarItemVisibility.Never;


            if (Configuration.UseSilhouetteEdge)
                this.ckRenderingSilhouetteEdge.Visibility = BarItemVisibility.Always;
            else
                this.ckRenderingSilhouetteEdge.Visibility = BarItemVisibility.Never;


        }

        private void Init_Menu()
        {
            // Before a file is open, the ribbon pages are hidden, the home groups are disabled,
            // and rotate is the checked view mode.
            ShowMenuPage(false);
            ShowMenuHome(false);
            btnViewRotate.Checked = true;
            SetApplicationCaption();

            LoadDrawingUserMenu();
        }

        private void ShowMenuPage(bool bShow)
        {
            // Visible is assigned only when it differs from bShow, so pages already in the wanted
            // state are not touched.
            if (rPageView.Visible != bShow) rPageView.Visible = bShow;
            if (rPageControl.Visible != bShow) rPageControl.Visible = bShow;
            if (rPageSearch.Visible != bShow) rPageSearch.Visible = bShow;
            if (rPageMarkup.Visible != bShow) rPageMarkup.Visible = bShow;
            if (rPageMeasure.Visible != bShow) rPageMeasure.Visible = bShow;
            if (rPageSection.Visible != bShow) rPageSection.Visible = bShow;
            if (rPageOutput.Visible != bShow) rPageOutput.Visible = bShow;
            if (rPage2D.Visible == false) rPage2D.Visible = false;
            if (rPage2DMeasure.Visible == false) rPage2DMeasure.Visible = false;
            if (rPageDrawingOption.Visible == false) rPageDrawingOption.Visible = false;


            // The frame page is only ever hidden here; showing it is not handled in this method.
            if (bShow == false)
            {
                rPageFrame.Visible = bShow;
            }

            // DCS configurations hide the output, 2D and frame pages even when bShow is true.
            if (Configuration.IsDCS)
            {
                rPageOutput.Visible = false;
                rPage2D.Visible = false;
                rPage2DMeasure.Visible = false;
                rPageDrawingOption.Visible = false;
                rPageFrame.Visible = false;
            }

            if (Configuration.IsManagerProduct)
            {
                // For manager products the clash page follows bShow, and the animation pages
                // follow it only outside DCS. rPageAnimation2 is set only for the product and
                // features listed below and otherwise keeps its current visibility.
                rPageClash.Visible = bShow;

                if (!Configuration.IsDCS)
                {
                    if (rPageAnimation.Visible != bShow) rPageAnimation.Visible = bShow;
                    if (Configuration.ProductMajorType == ProductMajorTypes.DAView ||
                        Configuration.CustomizeFeature == CustomizeFeatures.ACE_ENGINEERING ||
                        Configuration.CustomizeFeature == CustomizeFeatures.DEFAULT_WITH_SIMULATION ||
                        Configuration.CustomizeFeature == CustomizeFeatures.JALRIVO_SHIP)
                    {
                        rPageAnimation2.Visible = bShow;
                    }

                    // The input-type group is visible only for the VIZZARD product, and the
                    // section-move group only for DAView.
                    if (Configuration.ProductMajorType == ProductMajorTypes.VIZZARD && Configuration.IsManagerProduct)
                        rpgInputType.Visible = true;
                    else
                        rpgInputType.Visible = false;

                    if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                    {
                        rpgSectionMove.Visible = true;
                    }
                    else
                    {
                        rpgSectionMove.Visible = false;
                    }

                    SetAnimationBtnState();
                }

            }
            else
            {
                // Products that are not manager products get the clash and animation pages hidden,
                // the walk, flight and avatar controls disabled, and two search groups hidden,
                // whatever bShow is.
                rPageClash.Visible = false;
                rPageAnimation.Visible = false;
                rPageAnimation2.Visible = false;

                btnViewWalk.Enabled = false;
                btnViewFlight.Enabled = false;
                btnLockZAxis.Enabled = false;

                btnViewLinearVelocity.Enabled = false;
                btnViewAngularVeolocty.Enabled = false;
                chkAvatarCollision.Enabled = false;
                chkAvatarGravity.Enabled = false;
                chkAvatarFlip.Enabled = false;
                chkAvatar.Enabled = false;
                chkAutoZoom.Enabled = false;
                btnNavigationMoveAvatar.Enabled = false;
                btnNavigationVRMode.Enabled = false;
                ckNavigationVRSky.Enabled = false;
                ckNavigationVRSea.Enabled = false;

                cbAvatarSelect.Enabled = false;
                chkShowCollisionBox.Enabled = false;
                txtBoxHeight.Enabled = false;
                txtBoxRadius.Enabled = false;
                txtFilpHeight.Enabled = false;
                rpgSearchHigh.Visible = false;
                rpgSearchAvata.Visible = false;
            }

            // The toolbar state is set from bShow after all the page rules above.
            forms.ToolbarEnable(bShow);
        }

        private void ShowMenuHome(bool bShow)
        {
            // The home groups simply follow bShow.
            rpgReview.Enabled = bShow;
            rpgSelection.Enabled = bShow;
            rpgShow.Enabled = bShow;
            rpgSearch.Enabled = bShow;
            rpgPanel.Enabled = bShow;
            rpgScreen.Enabled = bShow;
            rpgGroup.Enabled = bShow;

            if (Configuration.IsManagerProduct)
            {
                // For manager products the clash-file and grid-system buttons follow bShow. When
                // ExportLock is set, the section tool group and the 2D projection button are
                // hidden whatever bShow is.
                btnOpenClashFile.Enabled = bShow;
                btnOpenGridSystem.Enabled = bShow;

                if (Configuration.ExportLock)
                {
                    rpgSectionTool.Visible = false;
                    btnSection2DProjection.Enabled = false;
                    btnSection2DProjection.Visibility = BarItemVisibility.Never;
                }
            }
            else
            {
                // Other products get these buttons and the rendering options disabled and hidden,
                // without regard to bShow.
                btnOpenClashFile.Enabled = false;
                btnOpenGridSystem.Enabled = false;
                btnOpenGridSystem.Visibility = BarItemVisibility.Never;
                btnScreenFrame.Visibility = BarItemVisibility.Never;
                rpg3DCompare.Visible = false;
                rpgInputType.Visible = false;
                ckRenderingPhongShading.Enabled = false;
                ckRenderingShadowMapping.Enabled = false;
                ckRenderingLight.Enabled = false;
                ckRenderingSilhouetteEdge.Enabled = false;
                ckRenderingShadow.Enabled = false;
                ckRenderingPlaneReflection.Enabled = false;
                ckRenderingSSAO.Enabled = false;
                btnSetXrayMode.Enabled = false;
                ckRenderingPhongShading.Visibility = BarItemVisibility.Never;
                ckRenderingShadowMapping.Visibility = BarItemVisibility.Never;
                ckRenderingLight.Visibility = BarItemVisibility.Never;
                ckRenderingSilhouetteEdge.Visibility = BarItemVisibility.Never;
                ckRenderingShadow.Visibility = BarItemVisibility.Never;
                ckRenderingPlaneReflection.Visibility = BarItemVisibility.Never;
                ckRenderingSSAO.Visibility = BarItemVisibility.Never;
                btnSetXrayMode.Visibility = BarItemVisibility.Never;
                rpgSectionTool.Visible = false;
                btnSection2DProjection.Enabled = false;
                btnSection2DProjection.Visibility = BarItemVisibility.Never;

                rpgConfiguration_Search.Visible = false;

            }


            // The DAView product also shows these two extra items.
            if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
            {
                barStaticItemTELNEDOR1.Visibility = BarItemVisibility.Always;
                btnControlColor2.Visibility = BarItemVisibility.Always;
            }

            // The security button is re-evaluated each time the home menu state changes.
            RefreshSecuritySetup();


        }

        private void RefreshSecuritySetup()
        {
            // With no file open, the button is disabled.
            if (OpenFile3DManager.IsEmpty())
            {
                btnSetupSecurity.Enabled = false;
            }
            else if (OpenFile3DManager.IsNewModel())
            {
                // A new model allows security setup only while it has no authority file entries.
                btnSetupSecurity.Enabled = (IVIZZARD.GetAuthorityFileCount(vizcore) == 0) ? true : false;
            }
            else
            {
                // For an opened file, VIZXML files cannot get security, and other files can only
                // while the viewer reports no authority for that file name. If no open file is
                // returned, the button keeps its previous state.
                Open3DFileVO vo = OpenFile3DManager.GetOpenFile(true);
                if (vo != null)
                {
                    if (vo.FileType == OpenFileTypes.VIZXML)
                    {
                        btnSetupSecurity.Enabled = false;
                    }
                    else
                    {
                        bool found = IVIZZARD.HasAuthority(vizcore, vo.OpenFileName);
                        btnSetupSecurity.Enabled = !found;
                    }
                }
            }


            // Whenever the button ends up disabled, the stored security password and expiry date
            // are cleared.
            if (!btnSetupSecurity.Enabled)
            {
                Configuration.SecurityPassword = string.Empty;
                Configuration.SecurityExpireDate = string.Empty;
            }
        }

        private void ShowMarkupDraw(bool bShow)
        {
            // The markup drawing group is enabled or disabled as a whole by bShow.
            rpgMarkupDraw.Enabled = bShow;
        }

        #endregion
    }
}

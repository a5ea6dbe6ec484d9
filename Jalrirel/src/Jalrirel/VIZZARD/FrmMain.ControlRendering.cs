/*
 * Connects the main form's ribbon and repository editors to the viewer core held in vizcore,
 * passing settings on through static IVIZZARD calls. Most settings follow one pattern: a handler
 * checks the editor's value and assigns a public property, and that property's setter writes the
 * editor back with its own change handler detached before it calls the core. This lets code and UI
 * share one path without the editor's event re-entering it. The seven render-mode buttons act as a
 * radio group, and unchecking the active mode falls back to smooth, or to wire when smooth itself
 * is unchecked. Progressive rendering saves the effect options into m_ProgressvieOptionSave when
 * it turns on and restores them when it turns off, and the move and rotate panels open as floating
 * windows centered on the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;

using Jalrirel.VIZZARD.Util;
using Jalrirel.VIZZARD.Interface;
using PeldaNo;

namespace Jalrirel.VIZZARD
{
    [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.ControlAppDomain)]
    public partial class FrmMain : RibbonForm, IVIZZARDService
    {
        /// <summary>
        /// Runs while the spin value is still being edited. A value under 10 cancels the edit, and
        /// any other value goes through AvatarBoxRadius at once, so the core gets the new radius
        /// before the editor commits it. If the conversion throws, the exception is caught and the
        /// edit is neither canceled nor applied.
        /// </summary>
        private void repositoryItemSpinEdit11_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                int nAvatarRadius = Convert.ToInt32(e.NewValue);
                if (nAvatarRadius < 10)  // radius below 10 is rejected
                {
                    e.Cancel = true;
                }
                else
                {
                    AvatarBoxRadius = Convert.ToInt32(e.NewValue);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The getter reads the radius back from txtBoxRadius. The setter writes the editor only
        /// when the value differs, detaching txtBoxRadius_EditValueChanged around that write, and
        /// then hands the value to the core.
        /// </summary>
        public int AvatarBoxRadius
        {
            get
            {
                return Convert.ToInt32(txtBoxRadius.EditValue);
            }
            set
            {
                if (Convert.ToInt32(txtBoxRadius.EditValue) != value)
                {
                    // With the handler detached, this programmatic write does not raise
                    // txtBoxRadius_EditValueChanged as if the user had changed the radius.
                    txtBoxRadius.EditValueChanged -= new EventHandler(txtBoxRadius_EditValueChanged);
                    txtBoxRadius.EditValue = value;
                    txtBoxRadius.EditValueChanged += new EventHandler(txtBoxRadius_EditValueChanged);
                }
                // This call runs even when the editor already held the value, so every assignment
                // sends the radius to the core again.
                VIZZARD.Interface.IVIZZARD.SetAvatarCollisionRadius(this.vizcore, value);
            }
        }


        /// <summary>
        /// Applies a committed flip height. A value under 100, such as 80, returns without touching
        /// the core, while the editor goes on showing 80.
        /// </summary>
        private void txtFilpHeight_EditValueChanged(object sender, EventArgs e)
        {
            int nFlipHeight = Convert.ToInt32(txtFilpHeight.EditValue);
            if (nFlipHeight < 100)    // flip height below 100 is ignored
            {
                return;
            }
            else
            {
            AvatarFlipHeigth = Convert.ToInt32(txtFilpHeight.EditValue);
            }
        }

        /// <summary>
        /// Checks the flip height as it is typed, against the current AvatarBoxHeight and against a
        /// lower bound of 100, and sets e.Cancel when either check fails.
        /// </summary>
        private void repositoryItemSpinEdit12_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (AvatarBoxHeight < Convert.ToInt32(e.NewValue)) e.Cancel = true;    // flip height may not exceed box height
            try
            {
                int nFlipHeight = Convert.ToInt32(e.NewValue);
                if (nFlipHeight < 100)  // flip height below 100 is rejected
                {
                    e.Cancel = true;
                }
                else
                {
                    // The setter clamps to AvatarBoxHeight again, so the height sent to the core
                    // never exceeds the box height.
                    AvatarFlipHeigth = Convert.ToInt32(e.NewValue);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The getter reads txtFilpHeight. The setter clamps the value to AvatarBoxHeight, for
        /// example a box of 1800 and a value of 2000 give 1800, then writes that clamped value into
        /// the editor and the core.
        /// </summary>
        public int AvatarFlipHeigth
        {
            get
            {
                return Convert.ToInt32(txtFilpHeight.EditValue);
            }
            set
            {
                int nFlipHeight = value;

                if (AvatarBoxHeight < nFlipHeight) nFlipHeight = AvatarBoxHeight;   // 210308 set max flip height to box height

                if (Convert.ToInt32(txtFilpHeight.EditValue) != value)
                {
                    // The change handler is detached around this write so that the programmatic
                    // update does not come back through txtFilpHeight_EditValueChanged.
                    txtFilpHeight.EditValueChanged -= new EventHandler(txtFilpHeight_EditValueChanged);
                    txtFilpHeight.EditValue = nFlipHeight;
                    txtFilpHeight.EditValueChanged += new EventHandler(txtFilpHeight_EditValueChanged);
                }
                // The core receives nFlipHeight, the clamped value, not the raw value that was
                // assigned.
                VIZZARD.Interface.IVIZZARD.SetAvatarBowWalkHeight(this.vizcore, nFlipHeight);
            }
        }

        /// <summary>
        /// initControl assigns a new instance, so code that reads this before initControl runs sees
        /// the type's default.
        /// </summary>
        public SCAD3D_USERVIEW_ITEM_DRAW_STATE SnapshotDrawState
        {
            get; set;
        }


        /// <summary>
        /// Sets the starting color, subscribes the alpha, plastic-mode and perspective-degree
        /// handlers, and creates SnapshotDrawState. Calling it a second time would subscribe each
        /// handler again, and each would then run twice per event.
        /// </summary>
        private void initControl()
        {
            // btnControlColor_EditValueChanged casts EditValue to Color with no null check, so the
            // editor is given a Color from the start.
            this.btnControlColor.EditValue = Color.White;

            // Alpha Slider & Spin
            repositoryItemObjectAlpha.EditValueChanging += new ChangingEventHandler(repositoryItemObjectAlpha_EditValueChanging);

            // Shading Mode
            btnEnablePlasticMode.CheckedChanged += new ItemClickEventHandler(btnEnablePlasticMode_CheckedChanged);

            // PerspectiveDegree
            btnControlPerspectiveDegree.EditValueChanged += new EventHandler(btnControlPerspectiveDegree_EditValueChanged);
            repPerspectiveDegree.EditValueChanging += new ChangingEventHandler(repPerspectiveDegree_EditValueChanging);

            SnapshotDrawState = new SCAD3D_USERVIEW_ITEM_DRAW_STATE();
        }

        /// <summary>
        /// Routes the button toggle through PlasticMode, so user clicks and code assignments reach
        /// the core the same way.
        /// </summary>
        void btnEnablePlasticMode_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.PlasticMode = this.btnEnablePlasticMode.Checked;
        }

        /// <summary>
        /// The getter reports the button state. The setter syncs the button with its handler
        /// detached, then calls SetModelPlasticMode only when the core's current mode differs from
        /// the value.
        /// </summary>
        public bool PlasticMode
        {
            get
            {
                return this.btnEnablePlasticMode.Checked;
            }
            set
            {
                if (this.btnEnablePlasticMode.Checked != value)
                {
                    this.btnEnablePlasticMode.CheckedChanged -= new ItemClickEventHandler(btnEnablePlasticMode_CheckedChanged);
                    this.btnEnablePlasticMode.Checked = value;
                    this.btnEnablePlasticMode.CheckedChanged += new ItemClickEventHandler(btnEnablePlasticMode_CheckedChanged);
                }
                // The core reports the mode as an int and 1 is read as on; comparing it first
                // avoids a redundant call to the core.
                if ((VIZZARD.Interface.IVIZZARD.GetModelPlasticMode(this.vizcore) == 1) != value)
                {
                    VIZZARD.Interface.IVIZZARD.SetModelPlasticMode(this.vizcore, value);
                }
            }
        }



        #region SetupControlRenderingSMTH..
        /// <summary>
        /// Each Setup method in this region checks one of the seven render buttons, unchecks the
        /// other six, and then assigns the matching RenderModes value to RenderMode.
        /// </summary>
        private void SetupControlRenderWire()
        {
            this.btnControlRenderingWire.Checked = true;

            this.btnControlRenderingFlat.Checked = false;
            this.btnControlRenderingSmooth.Checked = false;
            this.btnControlRenderingEdge.Checked = false;
            this.btnControlRenderingEdgeSmooth.Checked = false;
            this.btnControlRenderingHiddenLine.Checked = false;
            this.btnControlRenderingDashLine.Checked = false;

            RenderMode = RenderModes.WIRE;
        }

        private void SetupControlRenderSmooth()
        {
            this.btnControlRenderingWire.Checked = false;
            this.btnControlRenderingFlat.Checked = false;
            this.btnControlRenderingSmooth.Checked = true;
            this.btnControlRenderingEdge.Checked = false;
            this.btnControlRenderingEdgeSmooth.Checked = false;
            this.btnControlRenderingHiddenLine.Checked = false;
            this.btnControlRenderingDashLine.Checked = false;

         
            RenderMode = RenderModes.SMOOTH;
        }

        private void SetupControlRenderFlat()
        {
            this.btnControlRenderingFlat.Checked = true;

            this.btnControlRenderingWire.Checked = false;
            this.btnControlRenderingSmooth.Checked = false;
            this.btnControlRenderingEdge.Checked = false;
            this.btnControlRenderingEdgeSmooth.Checked = false;
            this.btnControlRenderingHiddenLine.Checked = false;
            this.btnControlRenderingDashLine.Checked = false;


            RenderMode = RenderModes.FLAT;
        }

        private void SetupControlRenderEdge()
        {
            this.btnControlRenderingEdge.Checked = true;

            this.btnControlRenderingWire.Checked = false;
            this.btnControlRenderingFlat.Checked = false;
            this.btnControlRenderingSmooth.Checked = false;
            this.btnControlRenderingEdgeSmooth.Checked = false;
            this.btnControlRenderingHiddenLine.Checked = false;
            this.btnControlRenderingDashLine.Checked = false;

         
            RenderMode = RenderModes.EDGE;
        }

        private void SetupControlRenderSmoothEdge()
        {
            this.btnControlRenderingEdgeSmooth.Checked = true;

            this.btnControlRenderingWire.Checked = false;
            this.btnControlRenderingFlat.Checked = false;
            this.btnControlRenderingSmooth.Checked = false;
            this.btnControlRenderingEdge.Checked = false;
            this.btnControlRenderingHiddenLine.Checked = false;
            this.btnControlRenderingDashLine.Checked = false;

           
            RenderMode = RenderModes.SMOOTH_EDGE;
        }

        private void SetupControlRenderHiddenLineRemoval()
        {
            this.btnControlRenderingHiddenLine.Checked = true;

            this.btnControlRenderingWire.Checked = false;
            this.btnControlRenderingFlat.Checked = false;
            this.btnControlRenderingSmooth.Checked = false;
            this.btnControlRenderingEdge.Checked = false;
            this.btnControlRenderingEdgeSmooth.Checked = false;
            this.btnControlRenderingDashLine.Checked = false;

            
            RenderMode = RenderModes.HIDDEN_LINE_REMOVAL;

        }


        private void SetupControlRenderDashLine()
        {
            this.btnControlRenderingDashLine.Checked = true;

            this.btnControlRenderingWire.Checked = false;
            this.btnControlRenderingFlat.Checked = false;
            this.btnControlRenderingSmooth.Checked = false;
            this.btnControlRenderingEdge.Checked = false;
            this.btnControlRenderingEdgeSmooth.Checked = false;
            this.btnControlRenderingHiddenLine.Checked = false;

          
            RenderMode = RenderModes.DASH_LINE;
        }
        #endregion

        /// <summary>
        /// Each render click handler reads the button's Checked state when the handler runs. A
        /// checked button selects its mode, and an unchecked one falls back to smooth, so
        /// unchecking Wire leaves Smooth checked.
        /// </summary>
        private void btnControlRenderingWire_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnControlRenderingWire.Checked)
            {
                SetupControlRenderWire();
            }
            else
            {
                SetupControlRenderSmooth();
            }
        }

        private void btnControlRenderingFlat_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnControlRenderingFlat.Checked)
            {
                SetupControlRenderFlat();
            }
            else
            {
                SetupControlRenderSmooth();
            }
        }

        /// <summary>
        /// Smooth is the one mode whose fallback is wire, so unchecking it still leaves one mode
        /// selected.
        /// </summary>
        private void btnControlRenderingSmooth_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnControlRenderingSmooth.Checked)
            {
                SetupControlRenderSmooth();
            }
            else
            {
                SetupControlRenderWire();
            }
        }

        private void btnControlRenderingEdge_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnControlRenderingEdge.Checked)
            {
                SetupControlRenderEdge();
            }
            else
            {
                SetupControlRenderSmooth();
            }
        }
        private void btnControlRenderingEdgeSmooth_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnControlRenderingEdgeSmooth.Checked)
            {
                SetupControlRenderSmoothEdge();
            }
            else
            {
                SetupControlRenderSmooth();
            }
        }

        private void btnControlRenderingHiddenLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnControlRenderingHiddenLine.Checked)
            {
                SetupControlRenderHiddenLineRemoval();
            }
            else
            {
                SetupControlRenderSmooth();
            }
        }

        private void btnControlRenderingDashLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnControlRenderingDashLine.Checked)
            {
                SetupControlRenderDashLine();
            }
            else
            {
                SetupControlRenderSmooth();
            }
        }

        /// <summary>
        /// Each of the seven gradation buttons maps to one BackgroundModes value. The two colors
        /// used by the modes are set apart from this, through GradationColor1 and GradationColor2.
        /// </summary>
        private void btnControlGradation1_ItemClick(object sender, ItemClickEventArgs e)
        {
            VIZZARD.Interface.IVIZZARD.SetBackgroundMode(vizcore, BackgroundModes.COLOR_ONE);
        }

        private void btnControlGradation2_ItemClick(object sender, ItemClickEventArgs e)
        {
            VIZZARD.Interface.IVIZZARD.SetBackgroundMode(vizcore, BackgroundModes.COLOR_TWO_HOR);
        }

        private void btnControlGradation3_ItemClick(object sender, ItemClickEventArgs e)
        {
            VIZZARD.Interface.IVIZZARD.SetBackgroundMode(vizcore, BackgroundModes.COLOR_TWO_HOR_REVERSE);
        }

        private void btnControlGradation4_ItemClick(object sender, ItemClickEventArgs e)
        {
            VIZZARD.Interface.IVIZZARD.SetBackgroundMode(vizcore, BackgroundModes.COLOR_TWO_VER);
        }

        private void btnControlGradation5_ItemClick(object sender, ItemClickEventArgs e)
        {
            VIZZARD.Interface.IVIZZARD.SetBackgroundMode(vizcore, BackgroundModes.COLOR_TWO_VER_REVERSE);
        }

        private void btnControlGradation6_ItemClick(object sender, ItemClickEventArgs e)
        {
            VIZZARD.Interface.IVIZZARD.SetBackgroundMode(vizcore, BackgroundModes.COLOR_TWO_CHOR);
        }

        private void btnControlGradation7_ItemClick(object sender, ItemClickEventArgs e)
        {
            VIZZARD.Interface.IVIZZARD.SetBackgroundMode(vizcore, BackgroundModes.COLOR_TWO_CHOR_REVERSE);
        }

        /// <summary>
        /// Routes the button toggle through ProgressiveRender, the same path code uses.
        /// </summary>
        void btnControlProgressiveRendering_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.ProgressiveRender = this.btnControlProgressiveRendering.Checked;
        }

        /// <summary>
        /// The setter syncs the button with its handler detached, then pauses rendering, saves or
        /// restores the effect options, resumes rendering, and switches the core's progressive
        /// mode. Last it enables or disables the effect checkboxes and calls SetViewModeStatus.
        /// </summary>
        public bool ProgressiveRender
        {
            get
            {
                return this.btnControlProgressiveRendering.Checked;
            }
            set
            {
                if (this.btnControlProgressiveRendering.Checked != value)
                {
                    this.btnControlProgressiveRendering.CheckedChanged -= new ItemClickEventHandler(btnControlProgressiveRendering_CheckedChanged);
                    this.btnControlProgressiveRendering.Checked = value;
                    this.btnControlProgressiveRendering.CheckedChanged += new ItemClickEventHandler(btnControlProgressiveRendering_CheckedChanged);
                }

                // Rendering is switched off while the effect settings change below and switched
                // back on before SetRenderProgressive is called.
                VIZZARD.Interface.IVIZZARD.EnableRender(vizcore, false);

                if (value)
                {
                    // PhongShading, Shadow, PlaneReflection, SSAO, Alpha 비활성화

                    this.m_ProgressvieOptionSave.bSave = true;
                    // Takes a snapshot of the current effect properties and of PlasticMode, with
                    // bSave marking the snapshot as valid for the restore branch.
                    this.m_ProgressvieOptionSave.bPongEnable = this.RenderingPhongShading;
                    this.m_ProgressvieOptionSave.bShadowEnable = this.RenderingShadow;
                    this.m_ProgressvieOptionSave.bRefrectionEnable = this.RenderingPlaneReflection;
                    this.m_ProgressvieOptionSave.bSSAOEnable = this.RenderingSSAO;
                    this.m_ProgressvieOptionSave.bEnvironmentEnable = this.RenderingEnvironmentShading;
                    this.m_ProgressvieOptionSave.bEdge = this.RenderingSilhouetteEdge;
                    this.m_ProgressvieOptionSave.bShadowMappingEnable = this.RenderingShadowMapping;
                    this.m_ProgressvieOptionSave.bPlasticModeEnable = this.PlasticMode;

                    // The five false flags to SelectShaderEffect, plus the silhouette and
                    // shadow-mapping calls, turn those effects off directly in the core.
                    // PlasticMode is saved here but not changed.
                    VIZZARD.Interface.IVIZZARD.SelectShaderEffect(vizcore, false, false, false, false, false);
                    VIZZARD.Interface.IVIZZARD.SetSilhouetteEdgeShaderEffect(vizcore, false);
                    VIZZARD.Interface.IVIZZARD.SetRenderingShadowMapping(vizcore, false);
                }
                else
                {
                    // 기존상태 복구
                    if (this.m_ProgressvieOptionSave.bSave)
                    {
                        // The restore runs only when a snapshot exists, so turning progressive off
                        // without having turned it on leaves the current settings as they are.
                        this.RenderingPhongShading = this.m_ProgressvieOptionSave.bPongEnable;
                        this.RenderingShadow = this.m_ProgressvieOptionSave.bShadowEnable;
                        this.RenderingPlaneReflection = this.m_ProgressvieOptionSave.bRefrectionEnable;
                        this.RenderingSSAO = this.m_ProgressvieOptionSave.bSSAOEnable;
                        this.RenderingEnvironmentShading = this.m_ProgressvieOptionSave.bEnvironmentEnable;
                        this.RenderingSilhouetteEdge = this.m_ProgressvieOptionSave.bEdge;
                        this.RenderingShadowMapping = this.m_ProgressvieOptionSave.bShadowMappingEnable;
                        this.PlasticMode = this.m_ProgressvieOptionSave.bPlasticModeEnable;

                        // Clearing the flag means a later switch-off with no new snapshot does not
                        // apply these saved values again.
                        this.m_ProgressvieOptionSave.bSave = false;
                    }
                }

                VIZZARD.Interface.IVIZZARD.EnableRender(vizcore, true);

                VIZZARD.Interface.IVIZZARD.SetRenderProgressive(vizcore, value);

                // The effect checkboxes stay disabled while progressive mode is on and are
                // re-enabled when it is turned off.
                this.ckRenderingPhongShading.Enabled = !value;
                this.ckRenderingShadow.Enabled = !value;
                this.ckRenderingPlaneReflection.Enabled = !value;
                this.ckRenderingSSAO.Enabled = !value;
                this.ckRenderingLight.Enabled = !value;
                this.ckRenderingSilhouetteEdge.Enabled = !value;
                this.ckRenderingShadowMapping.Enabled = !value;
                // SetViewModeStatus runs last, after the core and the checkboxes already hold the
                // new state.
                SetViewModeStatus();
            }
        }

        private void btnControlColor_EditValueChanged(object sender, EventArgs e)
        {
            // Applies the picked color to the selected objects at once; the cast needs EditValue
            // to hold a Color.
            Color c = (Color)this.btnControlColor.EditValue;
            VIZZARD.Interface.IVIZZARD.SetSelectedObjectColor(vizcore, c);
        }

        /// <summary>
        /// Lets the user pick a color for the current selection. When nothing is selected and
        /// shown, it warns and changes nothing. Otherwise the dialog opens on the selection's
        /// current color, and canceling it leaves that color unchanged.
        /// </summary>
        private void btnControlColor2_ItemClick(object sender, ItemClickEventArgs e)
        {
            DebugManager.Show("EVENT : OnChangingObjectColor");
            bool bSelected = VIZZARD.Interface.IVIZZARD.IsSelectedAndShowObject(vizcore);

            if (!bSelected)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0073", "선택된 모델이 없습니다. 모델을 선택 하여 주십시오."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Color c = VIZZARD.Interface.IVIZZARD.GetSelectedObjectColor(vizcore);

                ColorDialog dlg = new ColorDialog();
                dlg.Color = c;

                if (dlg.ShowDialog() != DialogResult.OK)
                    return;

                VIZZARD.Interface.IVIZZARD.SetSelectedObjectColor(vizcore, dlg.Color);
            }
        }

        private void repositoryItemObjectAlpha_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The unboxing cast needs NewValue to be a boxed int. The label shows the value as a
            // percent, so 40 becomes "40%", and the core gets it while the slider is still moving;
            // the edit is never canceled.
            int nAlpha = (int)(e.NewValue);
            this.lbObjectAlpha.Caption = nAlpha.ToString() + "%";
            VIZZARD.Interface.IVIZZARD.SetSelectedObjectAlpha(this.vizcore, nAlpha);
        }

        /// <summary>
        /// Restores the selected objects' color and alpha in the core, then reads the restored
        /// values back so that ResetUI_Color_Transp shows what the core now holds.
        /// </summary>
        private void btnControlResetSelectedObjectColorAlpha_ItemClick(object sender, ItemClickEventArgs e)
        {
            VIZZARD.Interface.IVIZZARD.RestoreSelectedObjectColor(this.vizcore);
            VIZZARD.Interface.IVIZZARD.RestoreSelectedObjectAlpha(this.vizcore);

            int nAlpha = VIZZARD.Interface.IVIZZARD.GetSelectedObjectAlpha(this.vizcore);
            Color c = VIZZARD.Interface.IVIZZARD.GetSelectedObjectColor(this.vizcore);
            ResetUI_Color_Transp(true, nAlpha, c);
        }

        /// <summary>
        /// Restores every object's color and alpha; the UI reset gets false with 0 and white, since
        /// no single selection applies.
        /// </summary>
        private void btnControlResetColorAlpha_ItemClick(object sender, ItemClickEventArgs e)
        {
            VIZZARD.Interface.IVIZZARD.RestoreAllObjectColor(this.vizcore);
            VIZZARD.Interface.IVIZZARD.RestoreAllObjectAlpha(this.vizcore);
            ResetUI_Color_Transp(false, 0, Color.White);
        }

        /// <summary>
        /// Only panels whose Visibility is Visible are redrawn; hidden and auto-hidden panels are
        /// skipped.
        /// </summary>
        private void UpdateMoveRotateControl(bool bEnable)
        {
            if (this.dockPanelMove.Visibility == DockVisibility.Visible)
                this.MoveCtrl.ReDraw(bEnable);

            if (this.dockPanelRotate.Visibility == DockVisibility.Visible)
                this.RotateCtrl.ReDraw(bEnable);
        }

        /// <summary>
        /// Opens the rotate panel. With nothing selected and the panel already floating, it warns
        /// and stops. A panel that is hidden and not tabbed is shown and floated. A floating panel
        /// is sized, centered on the form and given Esc-to-hide, and any other panel is focused.
        /// Finally the control is focused and redrawn enabled only when something is selected.
        /// </summary>
        private void btnControlRotate_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool bSelected = VIZZARD.Interface.IVIZZARD.IsSelectedAndShowObject(vizcore);

            if (!bSelected && this.dockPanelRotate.Dock == DockingStyle.Float)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0085", "선택된 모델이 없습니다. 모델을 선택 하여 주십시오."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (this.dockPanelRotate.Visibility != DockVisibility.Visible && this.dockPanelRotate.Visibility != DockVisibility.AutoHide && this.dockPanelRotate.IsTab == false)
            {
                this.dockPanelRotate.Visibility = DockVisibility.Visible;
                this.dockPanelRotate.DockTo(DockingStyle.Float);
            }

            if (this.dockPanelRotate.Dock == DockingStyle.Float)
            {
                // The VIZZARD product type gets a 280-pixel-high panel; every other product gets
                // 260.
                if (VIZZARD.Configuration.ProductMajorType == ProductMajorTypes.VIZZARD)
                    this.dockPanelRotate.FloatSize = new Size(260, 280);
                else
                    this.dockPanelRotate.FloatSize = new Size(260, 260);

                Rectangle r = this.Bounds;
                // Centers the panel on the form. For example, bounds of 100..1100 by 50..850 give
                // a center of (600, 450), and a 260x280 panel is then placed at (470, 310).
                int X = (r.Left + r.Right) / 2 - dockPanelRotate.FloatSize.Width / 2;
                int Y = (r.Top + r.Bottom) / 2 - dockPanelRotate.FloatSize.Height / 2;

                this.dockPanelRotate.FloatLocation = new Point(X, Y);

                // KeyPreview lets the floating form see Esc before its child controls, so
                // dockPanelRotateFloatKeyDown can hide the panel.
                this.dockPanelRotate.FloatForm.KeyPreview = true;
                this.dockPanelRotate.FloatForm.KeyDown += new KeyEventHandler(dockPanelRotateFloatKeyDown);
            }
            else
            {
                this.dockPanelRotate.Focus();
            }
            RotateCtrl.SetFocus();

            if (!bSelected)
                this.RotateCtrl.ReDraw(false);
            else
                this.RotateCtrl.ReDraw(true);
        }

        /// <summary>
        /// Esc hides the panel only while it is floating; a docked panel ignores it.
        /// </summary>
        void dockPanelRotateFloatKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && this.dockPanelRotate.Dock == DockingStyle.Float)
            {
                this.dockPanelRotate.Visibility = DockVisibility.Hidden;
            }
        }

        /// <summary>
        /// Same flow as btnControlRotate_ItemClick, applied to the move panel, MoveCtrl and
        /// dockPanelMoveFloatKeyDown.
        /// </summary>
        private void btnControlMove_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool bSelected = VIZZARD.Interface.IVIZZARD.IsSelectedAndShowObject(vizcore);

            if (!bSelected && this.dockPanelMove.Dock == DockingStyle.Float)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0085", "선택된 모델이 없습니다. 모델을 선택 하여 주십시오."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (this.dockPanelMove.Visibility != DockVisibility.Visible && this.dockPanelMove.Visibility != DockVisibility.AutoHide && this.dockPanelMove.IsTab == false)
            {
                this.dockPanelMove.Visibility = DockVisibility.Visible;
                this.dockPanelMove.DockTo(DockingStyle.Float);
            }

            if (this.dockPanelMove.Dock == DockingStyle.Float)
            {
                if (VIZZARD.Configuration.ProductMajorType == ProductMajorTypes.VIZZARD)
                    this.dockPanelMove.FloatSize = new Size(260, 280);
                else
                    this.dockPanelMove.FloatSize = new Size(260, 260);
                

                Rectangle r = this.Bounds;
                int X = (r.Left + r.Right) / 2 - dockPanelMove.FloatSize.Width / 2;
                int Y = (r.Top + r.Bottom) / 2 - dockPanelMove.FloatSize.Height / 2;

                this.dockPanelMove.FloatLocation = new Point(X, Y);

                this.dockPanelMove.FloatForm.KeyPreview = true;
                this.dockPanelMove.FloatForm.KeyDown += new KeyEventHandler(dockPanelMoveFloatKeyDown);
            }
            else
            {
                this.dockPanelMove.Focus();
            }
            MoveCtrl.SetFocus();

            if (!bSelected)
                this.MoveCtrl.ReDraw(false);
            else
                this.MoveCtrl.ReDraw(true);
        }

        /// <summary>
        /// Esc hides the move panel only while it is floating.
        /// </summary>
        void dockPanelMoveFloatKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && this.dockPanelMove.Dock == DockingStyle.Float)
            {
                this.dockPanelMove.Visibility = DockVisibility.Hidden;
            }
        }

        /// <summary>
        /// Resets the selected objects' transforms in the core, then redraws whichever move or
        /// rotate panels are visible so they show the reset values.
        /// </summary>
        private void btnControlResetSelectedObjectMoveRotate_ItemClick(object sender, ItemClickEventArgs e)
        {
            VIZZARD.Interface.IVIZZARD.ResetSelectedObjectTransform(vizcore);
            UpdateMoveRotateControl(true);
        }

        /// <summary>
        /// Same as above, but resets the transforms of all objects.
        /// </summary>
        private void btnControlResetMoveRotate_ItemClick(object sender, ItemClickEventArgs e)
        {
            VIZZARD.Interface.IVIZZARD.ResetAllObjectTransform(vizcore);
            UpdateMoveRotateControl(true);
        }

        #region GradationColor1, 2 properties
        /// <summary>
        /// Routes the color editor's change through GradationColor1; the cast needs EditValue to
        /// hold a Color.
        /// </summary>
        private void btnControlGradationColor1_EditValueChanged(object sender, EventArgs e)
        {
            GradationColor1 = (Color)this.btnControlGradationColor1.EditValue;
        }

        /// <summary>
        /// The setter treats a null editor value as different, writes the editor with its handler
        /// detached, and sends the background pair to the core only once the second color editor
        /// also has a value.
        /// </summary>
        public Color GradationColor1
        {
            get
            {
                return (Color)btnControlGradationColor1.EditValue;
            }
            set
            {
                if (btnControlGradationColor1.EditValue == null || ((Color)btnControlGradationColor1.EditValue) != value)
                {
                    btnControlGradationColor1.EditValueChanged -= new EventHandler(btnControlGradationColor1_EditValueChanged);
                    btnControlGradationColor1.EditValue = value;
                    btnControlGradationColor1.EditValueChanged += new EventHandler(btnControlGradationColor1_EditValueChanged);
                }

                if (btnControlGradationColor2.EditValue != null)
                    VIZZARD.Interface.IVIZZARD.SetBackgroundColor(this.vizcore, value, (Color)btnControlGradationColor2.EditValue);
            }
        }

        private void btnControlGradationColor2_EditValueChanged(object sender, EventArgs e)
        {
            // Sends both colors straight to the core; both casts need their editors to hold a
            // Color.
            VIZZARD.Interface.IVIZZARD.SetBackgroundColor(this.vizcore, (Color)btnControlGradationColor1.EditValue, (Color)btnControlGradationColor2.EditValue);
        }

        /// <summary>
        /// Mirrors GradationColor1: the editor is synced without raising its handler, and the core
        /// is updated only when the first color editor has a value.
        /// </summary>
        public Color GradationColor2
        {
            get
            {
                return (Color)btnControlGradationColor2.EditValue;
            }
            set
            {
                if (btnControlGradationColor2.EditValue == null || ((Color)btnControlGradationColor2.EditValue) != value)
                {
                    btnControlGradationColor2.EditValueChanged -= new EventHandler(btnControlGradationColor2_EditValueChanged);
                    btnControlGradationColor2.EditValue = value;
                    btnControlGradationColor2.EditValueChanged += new EventHandler(btnControlGradationColor2_EditValueChanged);
                }

                if (btnControlGradationColor1.EditValue != null)
                    VIZZARD.Interface.IVIZZARD.SetBackgroundColor(this.vizcore, (Color)btnControlGradationColor1.EditValue, value);
            }
        }
        #endregion

        #region Culling related..
        private void btnControlCulling_EditValueChanged(object sender, EventArgs e)
        {
            // The cast needs the culling editor's value to be a string.
            SetControlCulling((string)this.btnControlCulling.EditValue);
        }

        /// <summary>
        /// "auto", in any letter case, turns on automatic culling. A positive number such as "500"
        /// calls SetRenderCulling(true, 500, false), "0" turns culling off, a negative number makes
        /// no call, and text that fails to parse also turns culling off.
        /// </summary>
        private void SetControlCulling(string str)
        {
            if (str.ToLower().Equals("auto"))
            {
                SetAutoCulling();
            }
            else
            {
                try
                {
                    int nValue = Convert.ToInt32(str);
                    if (nValue > 0)
                    {
                        VIZZARD.Interface.IVIZZARD.SetRenderCulling(vizcore, true, nValue, false);
                    }
                    else if (nValue == 0)
                    {
                        VIZZARD.Interface.IVIZZARD.SetRenderCulling(vizcore, false, 0, false);
                    }
                }
                catch (Exception ex)
                {
                    VIZZARD.Interface.IVIZZARD.SetRenderCulling(vizcore, false, 0, false);
                }
            }
        }

        private void SetAutoCulling()
        {
            // Reads the editor again rather than taking an argument, so this returns without a
            // call unless the editor itself holds "auto".
            string str = (string)this.btnControlCulling.EditValue;
            if (!str.ToLower().Equals("auto"))
                return;

            // The flags are on, count 0 and automatic mode, the automatic counterpart to the
            // numeric settings in SetControlCulling.
            VIZZARD.Interface.IVIZZARD.SetRenderCulling(vizcore, true, 0, true);
        }
        #endregion

        #region UseViewVolume - property
        /// <summary>
        /// The getter asks the core each time and caches the answer in _UseViewVolume. If the query
        /// throws, the last cached value is returned. The setter only informs the core, and the
        /// cache catches up on the next get.
        /// </summary>
        public bool UseViewVolume
        {
            get
            {
                try
                {
                    _UseViewVolume = VIZZARD.Interface.IVIZZARD.GetUseViewVolumeClip(this.vizcore);
                }
                catch (Exception ex)
                {
                }
                return _UseViewVolume;
            }
            set
            {
                VIZZARD.Interface.IVIZZARD.SetUseViewVolumeClip(this.vizcore, value);
            }
        }
        #endregion

        #region ProjectionMode
        /// <summary>
        /// The checked button means perspective and the unchecked button means orthographic.
        /// </summary>
        private void btnControlProjection_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.btnControlProjection.Checked)
            {
                ControlProjection = ProjectionModes.PERSPECTIVE;
            }
            else
            {
                ControlProjection = ProjectionModes.ORTHOGRAPHIC;
            }
        }

        /// <summary>
        /// The getter is derived from the button alone. The setter reads the core's old mode, flips
        /// the button only when it disagrees with the value, and always sets the core and refreshes
        /// the status. It raises IProjectionModeChanged only when the core's old mode differed and
        /// there is a subscriber.
        /// </summary>
        public ProjectionModes ControlProjection
        {
            get
            {
                if (this.btnControlProjection.Checked)
                {
                    return ProjectionModes.PERSPECTIVE;
                }
                else
                {
                    return ProjectionModes.ORTHOGRAPHIC;
                }
            }
            set
            {
                ProjectionModes oldValue = VIZZARD.Interface.IVIZZARD.GetProjectionMode(vizcore);

                if ((this.btnControlProjection.Checked && value == ProjectionModes.ORTHOGRAPHIC) || (!this.btnControlProjection.Checked && value == ProjectionModes.PERSPECTIVE))
                {
                    if (value == ProjectionModes.PERSPECTIVE)
                        this.btnControlProjection.Checked = true;
                    else
                        this.btnControlProjection.Checked = false;
                }

                VIZZARD.Interface.IVIZZARD.SetProjectionMode(vizcore, value);
                SetViewModeStatus();

                // Comparing with the core's previous mode, not the button's, means a value the
                // core already held raises no event, even if the button had to be corrected.
                if (oldValue != value)
                {
                    if (IProjectionModeChanged != null)
                    {
                        ProjectionModeChangedEventArgs e = new ProjectionModeChangedEventArgs();
                        e.ProjectionMode = value;
                        IProjectionModeChanged.Invoke(this, e);
                    }
                }
            }
        }
        #endregion


        #region PerspectiveDegree
        /// <summary>
        /// Runs while the degree is still being edited. Values from 45 to 75 inclusive are applied
        /// at once, so 60 goes through, while 30 or 80 cancel the edit. A conversion failure is
        /// caught and the edit is left uncanceled.
        /// </summary>
        private void repPerspectiveDegree_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                float fDegree = Convert.ToSingle(e.NewValue);
                if (fDegree > 75.0f || fDegree < 45.0f)
                {
                    e.Cancel = true;
                }
                else
                {
                    ControlPerspectiveDegree = Convert.ToSingle(e.NewValue);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Applies a committed degree in the same 45 to 75 range. An out-of-range value such as 90
        /// is ignored, so the previous degree stays in effect.
        /// </summary>
        void btnControlPerspectiveDegree_EditValueChanged(object sender, EventArgs e)
        {
            float fDegree = Convert.ToSingle(this.btnControlPerspectiveDegree.EditValue);
            if (fDegree > 75.0f || fDegree < 45.0f)
            {
                return;
            }
            else
            {
                ControlPerspectiveDegree = fDegree;
            }
        }
        #endregion
    }
}

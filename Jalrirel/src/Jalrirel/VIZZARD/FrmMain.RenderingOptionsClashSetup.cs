/*
 * Connects the main form's ribbon editors for rendering and clash checking to the vizcore engine
 * through IVIZZARD calls. Each property takes its value either from its editor control or from a
 * backing field, and its setter pushes that value to the engine. The check-box setters detach
 * their own CheckedChanged handler while writing Checked, so the handler cannot call back into the
 * same setter, and then re-send the engine state. RenderMode updates the ribbon button and, when
 * shader functions are configured, saves and restores the shader options for the modes that cannot
 * use them. InitClash fills the clash lookup lists, sets editor defaults and hooks validation
 * handlers; GetClashCondition later copies the editor state into a ClashTaskVO.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Mail;
using System.Security.Permissions;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraVerticalGrid.Rows;
using Jalrirel.License;
using Jalrirel.VIZZARD.Data;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using PeldaNo;
#endregion

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : IVIZZARDService
    {
        #region property
        /// <summary>
        /// The getter converts the editor's EditValue with Convert.ToSingle, so the editor itself
        /// holds the value and no backing field exists.
        /// </summary>
        public float ControlPerspectiveDegree
        {
            get
            {
                return Convert.ToSingle(btnControlPerspectiveDegree.EditValue);
            }
            set
            {
                // The editor is written only when its value differs, and the EditValueChanged
                // handler is detached during that write so this change is not treated as user
                // input. SetFOV runs in every case, so assigning the current value again still
                // re-applies it to the engine.
                if (Convert.ToSingle(btnControlPerspectiveDegree.EditValue) != value)
                {
                    btnControlPerspectiveDegree.EditValueChanged -= new EventHandler(btnControlPerspectiveDegree_EditValueChanged);
                    btnControlPerspectiveDegree.EditValue = value;
                    btnControlPerspectiveDegree.EditValueChanged += new EventHandler(btnControlPerspectiveDegree_EditValueChanged);
                }
                IVIZZARD.SetFOV(this.vizcore, value);
            }
        }

        /// <summary>
        /// The click handler sends the button's new checked state through the ControlHandle setter,
        /// which also updates the engine, the section handle and the simulation control.
        /// </summary>
        private void btnControlHandle_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ControlHandle = this.btnControlHandle.Checked;
        }

        /// <summary>
        /// The checked state of btnControlHandle is the only storage for this flag.
        /// </summary>
        public bool ControlHandle
        {
            get
            {
                return this.btnControlHandle.Checked;
            }
            set
            {
                if (this.btnControlHandle.Checked != value)
                {
                    this.btnControlHandle.Checked = value;
                }
                // Turning the handle on first turns SectionHandle off, so this setter never leaves
                // both handles on. Turning it off leaves SectionHandle as it is.
                if (value)
                {
                    if (this.SectionHandle) this.SectionHandle = false;
                }
                IVIZZARD.ShowHandle(this.vizcore, value);
                // simulationCtrl can be null; its handle button is synced only when the control
                // exists.
                if (this.simulationCtrl != null)
                {
                    this.simulationCtrl.SetHandleButtonState(value);
                }
            }
        }

        public bool RenderingPhongShading
        {
            get
            {
                return this.ckRenderingPhongShading.Checked;
            }
            set
            {
                // The handler is detached while Checked is written, because
                // ckRenderingPhongShading_CheckedChanged calls this same setter. Without the
                // detach, the write could re-enter the setter.
                this.ckRenderingPhongShading.CheckedChanged -= new ItemClickEventHandler(this.ckRenderingPhongShading_CheckedChanged);
                this.ckRenderingPhongShading.Checked = value;
                this.ckRenderingPhongShading.CheckedChanged += new ItemClickEventHandler(this.ckRenderingPhongShading_CheckedChanged);
                // SelectShaderEffect takes all five flags at once, in the order Phong,
                // environment, shadow, reflection, SSAO. Each of the five setters therefore
                // re-reads the other four from their check items. For example, setting Shadow to
                // true while only Phong is checked sends (true, false, true, false, false).
                IVIZZARD.SelectShaderEffect(this.vizcore, RenderingPhongShading, RenderingEnvironmentShading, RenderingShadow, RenderingPlaneReflection, RenderingSSAO);
            }
        }

        /// <summary>
        /// Forwards the user's click to the setter, which re-sends the full five-flag shader
        /// selection.
        /// </summary>
        private void ckRenderingPhongShading_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.RenderingPhongShading = this.ckRenderingPhongShading.Checked;
        }

        public bool RenderingShadow
        {
            get
            {
                return this.ckRenderingShadow.Checked;
            }
            set
            {
                this.ckRenderingShadow.CheckedChanged -= new ItemClickEventHandler(this.ckRenderingShadow_CheckedChanged);
                this.ckRenderingShadow.Checked = value;
                this.ckRenderingShadow.CheckedChanged += new ItemClickEventHandler(this.ckRenderingShadow_CheckedChanged);
                IVIZZARD.SelectShaderEffect(this.vizcore, RenderingPhongShading, RenderingEnvironmentShading, RenderingShadow, RenderingPlaneReflection, RenderingSSAO);
            }
        }

        private void ckRenderingShadow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.RenderingShadow = this.ckRenderingShadow.Checked;
        }

        /// <summary>
        /// Shadow mapping is not one of the five SelectShaderEffect flags. It is sent alone through
        /// SetRenderingShadowMapping.
        /// </summary>
        public bool RenderingShadowMapping
        {
            get
            {
                return this.ckRenderingShadowMapping.Checked;
            }
            set
            {
                this.ckRenderingShadowMapping.CheckedChanged -= new ItemClickEventHandler(this.ckRenderingShadowMapping_CheckedChanged);
                this.ckRenderingShadowMapping.Checked = value;
                this.ckRenderingShadowMapping.CheckedChanged += new ItemClickEventHandler(this.ckRenderingShadowMapping_CheckedChanged);
                IVIZZARD.SetRenderingShadowMapping(this.vizcore, RenderingShadowMapping);
            }
        }

        private void ckRenderingShadowMapping_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.RenderingShadowMapping = this.ckRenderingShadowMapping.Checked;
        }

        public bool RenderingPlaneReflection
        {
            get
            {
                return this.ckRenderingPlaneReflection.Checked;
            }
            set
            {
                this.ckRenderingPlaneReflection.CheckedChanged -= new ItemClickEventHandler(this.ckRenderingPlaneReflection_CheckedChanged);
                this.ckRenderingPlaneReflection.Checked = value;
                this.ckRenderingPlaneReflection.CheckedChanged += new ItemClickEventHandler(this.ckRenderingPlaneReflection_CheckedChanged);
                IVIZZARD.SelectShaderEffect(this.vizcore, RenderingPhongShading, RenderingEnvironmentShading, RenderingShadow, RenderingPlaneReflection, RenderingSSAO);
            }
        }

        private void ckRenderingPlaneReflection_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.RenderingPlaneReflection = this.ckRenderingPlaneReflection.Checked;
        }

        /// <summary>
        /// SSAO is the fifth flag of the shared SelectShaderEffect call.
        /// </summary>
        public bool RenderingSSAO
        {
            get
            {
                return this.ckRenderingSSAO.Checked;
            }
            set
            {
                this.ckRenderingSSAO.CheckedChanged -= new ItemClickEventHandler(this.ckRenderingSSAO_CheckedChanged);
                this.ckRenderingSSAO.Checked = value;
                this.ckRenderingSSAO.CheckedChanged += new ItemClickEventHandler(this.ckRenderingSSAO_CheckedChanged);
                IVIZZARD.SelectShaderEffect(this.vizcore, RenderingPhongShading, RenderingEnvironmentShading, RenderingShadow, RenderingPlaneReflection, RenderingSSAO);
            }
        }

        private void ckRenderingSSAO_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.RenderingSSAO = this.ckRenderingSSAO.Checked;
        }

        /// <summary>
        /// This flag is stored in ckRenderingLight, and its handler is
        /// ckRenderingLight_CheckedChanged. The setter sends it as the second SelectShaderEffect
        /// argument.
        /// </summary>
        public bool RenderingEnvironmentShading
        {
            get
            {
                return this.ckRenderingLight.Checked;
            }
            set
            {
                this.ckRenderingLight.CheckedChanged -= new ItemClickEventHandler(this.ckRenderingLight_CheckedChanged);
                this.ckRenderingLight.Checked = value;
                this.ckRenderingLight.CheckedChanged += new ItemClickEventHandler(this.ckRenderingLight_CheckedChanged);
                IVIZZARD.SelectShaderEffect(this.vizcore, RenderingPhongShading, RenderingEnvironmentShading, RenderingShadow, RenderingPlaneReflection, RenderingSSAO);
            }
        }

        private void ckRenderingLight_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.RenderingEnvironmentShading = this.ckRenderingLight.Checked;
        }

        /// <summary>
        /// The silhouette edge is switched through its own engine call, separate from the five-flag
        /// shader selection.
        /// </summary>
        public bool RenderingSilhouetteEdge
        {
            get
            {
                return this.ckRenderingSilhouetteEdge.Checked;
            }
            set
            {
                this.ckRenderingSilhouetteEdge.CheckedChanged -= new ItemClickEventHandler(ckRenderingSilhouetteEdge_CheckedChanged);
                this.ckRenderingSilhouetteEdge.Checked = value;
                this.ckRenderingSilhouetteEdge.CheckedChanged += new ItemClickEventHandler(ckRenderingSilhouetteEdge_CheckedChanged);
                IVIZZARD.SetSilhouetteEdgeShaderEffect(this.vizcore, RenderingSilhouetteEdge);
            }
        }

        private void ckRenderingSilhouetteEdge_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.RenderingSilhouetteEdge = this.ckRenderingSilhouetteEdge.Checked;
        }

        /// <summary>
        /// The backing field is updated when the value differs, but SetSpecularGamma runs in every
        /// case, so the engine always gets the assigned value.
        /// </summary>
        public int ControlSpecularGamma
        {
            get
            {
                return _ControlSpecularGamma;
            }
            set
            {
                if (_ControlSpecularGamma != value)
                {
                    _ControlSpecularGamma = value;
                }
                IVIZZARD.SetSpecularGamma(this.vizcore, value);
            }
        }

        /// <summary>
        /// Same pattern as ControlSpecularGamma: the field is stored and the engine call always
        /// runs.
        /// </summary>
        public float RenderEdgeWidthRatio
        {
            get
            {
                return _RenderEdgeWidthRatio;
            }
            set
            {
                if (_RenderEdgeWidthRatio != value) _RenderEdgeWidthRatio = value;
                IVIZZARD.SetRenderEdgeWidthRatio(this.vizcore, value);
            }
        }

        /// <summary>
        /// SetSilhouetteEdgeColor takes colour and alpha together. This setter pairs the new colour
        /// with the stored alpha, and the SilhouetteEdgeAlpha setter pairs the new alpha with the
        /// stored colour, so neither setter resets the other value.
        /// </summary>
        public Color SilhouetteEdgeColor
        {
            get
            {
                return _SilhouetteEdgeColor;
            }
            set
            {
                if (_SilhouetteEdgeColor != value) _SilhouetteEdgeColor = value;
                IVIZZARD.SetSilhouetteEdgeColor(this.vizcore, value, this.SilhouetteEdgeAlpha);
            }
        }

        public float SilhouetteEdgeAlpha
        {
            get
            {
                return _SilhouetteEdgeAlpha;
            }
            set
            {
                if (_SilhouetteEdgeAlpha != value) _SilhouetteEdgeAlpha = value;
                IVIZZARD.SetSilhouetteEdgeColor(this.vizcore, this.SilhouetteEdgeColor, value);
            }
        }

        /// <summary>
        /// The current plastic-mode colour is read back from the engine and sent again with the new
        /// alpha, so only the alpha changes.
        /// </summary>
        public float PlasticModeAlpha
        {
            get
            {
                return _PlasticModeAlpha;
            }
            set
            {
                if (_PlasticModeAlpha != value) _PlasticModeAlpha = value;
                Color color = IVIZZARD.GetModelPlasticModeColor(this.vizcore);
                IVIZZARD.SetModelPlasticModeColor(this.vizcore, value, color);
            }
        }

        /// <summary>
        /// The stored int is cast to XRayHighlightColor with no range check, so whatever int was
        /// assigned goes to the engine unchanged.
        /// </summary>
        public int XrayModelSelColorType
        {
            get
            {
                return _XrayModelSelColorType;
            }
            set
            {
                if (_XrayModelSelColorType != value)
                {
                    _XrayModelSelColorType = value;
                }
                IVIZZARD.SetUseXrayModelSelColorType(vizcore, (XRayHighlightColor)value);
            }
        }

        public RenderModes RenderMode
        {
            get
            {
                return _RenderMode;
            }
            set
            {
                // bValid becomes true only for SMOOTH, SMOOTH_EDGE, HIDDEN_LINE_REMOVAL and
                // DASH_LINE. WIRE, FLAT and EDGE leave it false. Any other value leaves both the
                // button glyph and bValid unchanged, but the mode is still sent to the engine.
                bool bValid = false;
                switch (value)
                {
                    case RenderModes.WIRE:
                        this.btnControlRendering.LargeGlyph = this.btnControlRenderingWire.LargeGlyph;
                        this.btnControlRendering.Caption = this.btnControlRenderingWire.Caption;
                        break;
                    case RenderModes.FLAT:
                        this.btnControlRendering.LargeGlyph = this.btnControlRenderingFlat.LargeGlyph;
                        this.btnControlRendering.Caption = this.btnControlRenderingFlat.Caption;
                        break;
                    case RenderModes.SMOOTH:
                        this.btnControlRendering.LargeGlyph = this.btnControlRenderingSmooth.LargeGlyph;
                        this.btnControlRendering.Caption = this.btnControlRenderingSmooth.Caption;
                        bValid = true;
                        break;
                    case RenderModes.EDGE:
                        this.btnControlRendering.LargeGlyph = this.btnControlRenderingEdge.LargeGlyph;
                        this.btnControlRendering.Caption = this.btnControlRenderingEdge.Caption;
                        break;
                    case RenderModes.SMOOTH_EDGE:
                        this.btnControlRendering.LargeGlyph = this.btnControlRenderingEdgeSmooth.LargeGlyph;
                        this.btnControlRendering.Caption = this.btnControlRenderingEdgeSmooth.Caption;
                        bValid = true;
                        break;
                    case RenderModes.HIDDEN_LINE_REMOVAL:
                        this.btnControlRendering.LargeGlyph = this.btnControlRenderingHiddenLine.LargeGlyph;
                        this.btnControlRendering.Caption = this.btnControlRenderingHiddenLine.Caption;
                        bValid = true;
                        break;
                    case RenderModes.DASH_LINE:
                        this.btnControlRendering.LargeGlyph = this.btnControlRenderingDashLine.LargeGlyph;
                        this.btnControlRendering.Caption = this.btnControlRenderingDashLine.Caption;
                        bValid = true;
                        break;
                }
                // The engine receives the new mode before any shader option is changed below.
                IVIZZARD.SetRenderMode(this.vizcore, value);
                // The shader check items are handled only when Configuration.bUseShaderFunction is
                // set. Otherwise only the button, the engine mode and _RenderMode change.
                if (Configuration.bUseShaderFunction)
                {
                    if (bValid)
                    {
                        this.ckRenderingShadow.Enabled = true;
                        this.ckRenderingPlaneReflection.Enabled = true;
                        this.ckRenderingLight.Enabled = true;
                        this.ckRenderingSSAO.Enabled = true;
                        this.ckRenderingPhongShading.Enabled = true;
                        this.ckRenderingSilhouetteEdge.Enabled = true;
                        this.ckRenderingShadowMapping.Enabled = true;
                        // Progressive rendering is turned off whenever one of the four
                        // shader-capable modes is chosen.
                        ProgressiveRender = false;

                        // Options are restored only if a non-shader mode saved them earlier. The
                        // bSave flag is cleared afterwards, so choosing two shader-capable modes
                        // in a row restores only once. Each assignment goes through its property
                        // setter, so each one also sends its own engine call.
                        if (_RenderModeShaderOptionSave.bSave)
                        {
                            RenderingPhongShading = _RenderModeShaderOptionSave.bPhongEnable;
                            RenderingShadow = _RenderModeShaderOptionSave.bShadowEnable;
                            RenderingPlaneReflection = _RenderModeShaderOptionSave.bRefrectionEnable;
                            RenderingSSAO = _RenderModeShaderOptionSave.bSSAOEnable;
                            RenderingEnvironmentShading = _RenderModeShaderOptionSave.bEnvironmentEnable;
                            RenderingSilhouetteEdge = _RenderModeShaderOptionSave.bEdgeEnable;
                            RenderingShadowMapping = _RenderModeShaderOptionSave.bShadowMappingEnable;
                            _RenderModeShaderOptionSave.bSave = false;
                        }
                    }
                    else
                    {
                        // Because only the engine effects are switched off and the check items
                        // keep their Checked values, moving from one non-shader mode to another,
                        // for example WIRE then EDGE, saves the same flags again.
                        _RenderModeShaderOptionSave.bSave = true;
                        _RenderModeShaderOptionSave.bPhongEnable = RenderingPhongShading;
                        _RenderModeShaderOptionSave.bShadowEnable = RenderingShadow;
                        _RenderModeShaderOptionSave.bRefrectionEnable = RenderingPlaneReflection;
                        _RenderModeShaderOptionSave.bSSAOEnable = RenderingSSAO;
                        _RenderModeShaderOptionSave.bEnvironmentEnable = RenderingEnvironmentShading;
                        _RenderModeShaderOptionSave.bEdgeEnable = RenderingSilhouetteEdge;
                        _RenderModeShaderOptionSave.bShadowMappingEnable = RenderingShadowMapping;

                        // Rendering is suspended around the three engine calls that clear every
                        // shader effect and is re-enabled after them. The check items are not
                        // touched here, so their handlers are not raised.
                        IVIZZARD.EnableRender(this.vizcore, false);
                        IVIZZARD.SelectShaderEffect(this.vizcore, false, false, false, false, false);
                        IVIZZARD.SetSilhouetteEdgeShaderEffect(this.vizcore, false);
                        IVIZZARD.SetRenderingShadowMapping(this.vizcore, false);
                        IVIZZARD.EnableRender(this.vizcore, true);

                        // The items are disabled but keep their checked state, so the saved
                        // options stay visible and are restored on the next shader-capable mode.
                        this.ckRenderingShadow.Enabled = false;
                        this.ckRenderingPlaneReflection.Enabled = false;
                        this.ckRenderingLight.Enabled = false;
                        this.ckRenderingSSAO.Enabled = false;
                        this.ckRenderingPhongShading.Enabled = false;
                        this.ckRenderingSilhouetteEdge.Enabled = false;
                        this.ckRenderingShadowMapping.Enabled = false;
                    }
                }
                // _RenderMode is assigned last, so inside this setter the getter still returns the
                // previous mode.
                _RenderMode = value;
            }
        }
        #region Clash Property
        /// <summary>
        /// These lookup lists are created and filled by InitClash; until then they are null.
        /// </summary>
        public List<DescriptonVO> ClashResultRangeTypeList { get; set; }
        public List<DescriptonVO> ClashResultViewType { get; set; }
        public List<DescriptonfVO> ClashResultViewRateList { get; set; }

        /// <summary>
        /// The setter stores the flag and always forwards it to the engine; the getter returns only
        /// the stored field.
        /// </summary>
        public bool ClashCheckMultiThread
        {
            get
            {
                return _ClashCheckMultiThread;
            }
            set
            {
                _ClashCheckMultiThread = value;
                IVIZZARD.SetClashCheckMultiThread(this.vizcore, _ClashCheckMultiThread);
            }
        }

        /// <summary>
        /// The getter unboxes EditValue with a (bool) cast, so the editor must hold a boolean
        /// value. GetClashCondition reads these same editors directly rather than through these
        /// properties.
        /// </summary>
        public bool UseClashToleranceRange
        {
            get
            {
                return (bool)ckClashToleranceRange.EditValue;
            }
            set
            {
                ckClashToleranceRange.EditValue = value;
            }
        }

        public bool UseClashCalibrationTolerance
        {
            get
            {
                return (bool)ckClashCalibrationTolerance.EditValue;
            }
            set
            {
                ckClashCalibrationTolerance.EditValue = value;
            }
        }

        public bool UseClashClearanceToleranceRange
        {
            get
            {
                return (bool)ckClearanceToleranceRange.EditValue;
            }
            set
            {
                ckClearanceToleranceRange.EditValue = value;
            }
        }

        /// <summary>
        /// The getter asks the engine on every read and caches the answer in _UseClashShowRange.
        /// The field therefore mirrors the last value read or written.
        /// </summary>
        public bool UseClashShowRange
        {
            get
            {
                _UseClashShowRange = IVIZZARD.GetResultViewSurroundShowRangeUseFixedParam(vizcore); ;
                return _UseClashShowRange;
            }
            set
            {
                _UseClashShowRange = value;
                IVIZZARD.SetResultViewSurroundShowRangeUseFixedParam(this.vizcore, _UseClashShowRange);
                IVIZZARD.EnableRender(this.vizcore, true);
            }
        }

        public float ClashShowRange
        {
            get
            {
                _ClashShowRange = IVIZZARD.GetResultViewSurroundShowRangeFixedParam(vizcore); ;
                return _ClashShowRange;
            }
            set
            {
                _ClashShowRange = value;
                // The single range value is spread to an equal offset on all three axes. For
                // example, 2.5 becomes (2.5, 2.5, 2.5). A render is then requested so the change
                // appears at once.
                Vertex3D offset = new Vertex3D(_ClashShowRange, _ClashShowRange, _ClashShowRange);
                IVIZZARD.SetResultViewSurroundShowRangeFixedParam(this.vizcore, offset);
                IVIZZARD.EnableRender(this.vizcore, true);

            }
        }

        /// <summary>
        /// The tolerance properties below have no backing fields. They read and write their ribbon
        /// editors, converting with Convert.ToSingle.
        /// </summary>
        public float ClashToleranceRange
        {
            get
            {
                return Convert.ToSingle(btnClashToleranceRange.EditValue);
            }
            set
            {
                btnClashToleranceRange.EditValue = value;
            }
        }

        public float ClashCalibrationTolerance
        {
            get
            {
                return Convert.ToSingle(btnClashCalibrationTolerance.EditValue);
            }
            set
            {
                btnClashCalibrationTolerance.EditValue = value;
            }
        }

        /// <summary>
        /// 간섭체크 이격값
        /// </summary>
        public float ClashClearanceTolerance
        {
            get
            {
                return Convert.ToSingle(btnClearanceToleranceRange.EditValue);
            }
            set
            {
                btnClearanceToleranceRange.EditValue = value;
            }
        }

        /// <summary>
        /// Convert.ToInt32 also accepts the string "2" that InitClash stores in this editor, and
        /// returns 2.
        /// </summary>
        public int ClashExceptLevel
        {
            get
            {
                return Convert.ToInt32(btnClashExceptLevel.EditValue);
            }
            set
            {
                btnClashExceptLevel.EditValue = value;
            }
        }

        private void InitClash()
        {
            // All clash ribbon groups and buttons start disabled. They are enabled again only by a
            // later ShowCrashMenu(true).
            ShowCrashMenu(false);

            // Each DescriptonVO pairs a localized caption, looked up by resource key with a
            // fallback text, with an index from 0 to 2. The range type editor defaults to index 0.
            ClashResultRangeTypeList = new List<DescriptonVO>();
            ClashResultRangeTypeList.Add(new DescriptonVO(ResourceManager.GetResource("TXT0106", "모두 보기"), 0));
            ClashResultRangeTypeList.Add(new DescriptonVO(ResourceManager.GetResource("TXT0107", "주변만 보기"), 1));
            ClashResultRangeTypeList.Add(new DescriptonVO(ResourceManager.GetResource("TXT0108", "모두 숨기기"), 2));

            repositoryItemClashResultRangeType.Items.Clear();
            repositoryItemClashResultRangeType.Items.Add(ClashResultRangeTypeList[0]);
            repositoryItemClashResultRangeType.Items.Add(ClashResultRangeTypeList[1]);
            repositoryItemClashResultRangeType.Items.Add(ClashResultRangeTypeList[2]);
            cbClashResultRangeType.EditValue = ClashResultRangeTypeList[0];

            ClashResultViewType = new List<DescriptonVO>();
            ClashResultViewType.Add(new DescriptonVO(ResourceManager.GetResource("TXT0109", "와이어"), 0));
            ClashResultViewType.Add(new DescriptonVO(ResourceManager.GetResource("TXT0110", "음영"), 1));
            ClashResultViewType.Add(new DescriptonVO(ResourceManager.GetResource("TXT0111", "투명"), 2));

            repositoryItemClashResultSuroundType.Items.Clear();
            repositoryItemClashResultSuroundType.Items.Add(ClashResultViewType[0]);
            repositoryItemClashResultSuroundType.Items.Add(ClashResultViewType[1]);
            repositoryItemClashResultSuroundType.Items.Add(ClashResultViewType[2]);
            // The same ClashResultViewType instances are added to two editors. The surround type
            // and the result type both default to the index 2 entry.
            rbClashResultSuroundType.EditValue = ClashResultViewType[2];

            repositoryItemClashResultType.Items.Clear();
            repositoryItemClashResultType.Items.Add(ClashResultViewType[0]);
            repositoryItemClashResultType.Items.Add(ClashResultViewType[1]);
            repositoryItemClashResultType.Items.Add(ClashResultViewType[2]);
            rbClashResultType.EditValue = ClashResultViewType[2];

            ClashResultViewZoomList = new List<DescriptonVO>();
            ClashResultViewZoomList.Add(new DescriptonVO(ResourceManager.GetResource("TXT0112", "전체"), 0));
            ClashResultViewZoomList.Add(new DescriptonVO(ResourceManager.GetResource("TXT0113", "확대"), 1));
            ClashResultViewZoomList.Add(new DescriptonVO(ResourceManager.GetResource("TXT0114", "고정"), 2));

            repositoryItembtnClrashViewType.Items.Clear();
            // The zoom list becomes the editor's items, and the editor defaults to the index 1
            // entry.
            repositoryItembtnClrashViewType.Items.AddRange(ClashResultViewZoomList);
            btnClrashViewType.EditValue = ClashResultViewZoomList[1];

            ClashResultViewRateList = new List<DescriptonfVO>();

            // Steps of 0.5 are exact in float, so the loop ends exactly at 5 and yields nine
            // entries, 1.0 through 5.0. Each caption is i × 100 with a percent sign; for example,
            // 1.5 gives "150%". The default, index 2, is 2.0, shown as "200%".
            for (float i = 1f; i <= 5f; i += 0.5f)
                ClashResultViewRateList.Add(new DescriptonfVO(Convert.ToString(i * 100f) + "%", i));

            repositoryItemClashViewRate.Items.Clear();
            repositoryItemClashViewRate.Items.AddRange(ClashResultViewRateList);
            btnClashViewRate.EditValue = ClashResultViewRateList[2];
            // bClashPoint takes the hot-point button's checked state once, at initialization.
            bClashPoint = btnClashShowHotPoint.Checked;

            // Both item colours are assigned before their EditValueChanged handlers are attached,
            // so those handlers do not see these initial values.
            ClashResultItemColor1 = Color.FromArgb(255, 132, 66);
            this.btnClashResultItemColor1.EditValueChanged  += new EventHandler(btnCrashIndividualColor1_EditValueChanged);

            ClashResultItemColor2 = Color.FromArgb(84, 141, 212);
            this.btnClashResultItemColor2.EditValueChanged  += new EventHandler(btnCrashIndividualColor2_EditValueChanged);

            // The surround colour editor is set directly, before its handler is attached.
            this.btnClashShowSurroundColor.EditValue = Color.FromArgb(191, 191, 191);
            btnClashShowSurroundColor.EditValueChanged += new EventHandler(btnCrashSideSetMonotoneColor_EditValueChanged);
            // These EditValueChanging handlers check typed tolerances before the editors accept
            // them.
            repositoryCrashToleranceRange.EditValueChanging += new ChangingEventHandler(repositoryCrashToleranceRange_EditValueChanging);
            repositoryCrashCalibrationTolerance.EditValueChanging += new ChangingEventHandler(repositoryCrashCalibrationTolerance_EditValueChanging);
            // The exception level defaults to the string "2". It is parsed to an int where it is
            // read.
            btnClashExceptLevel.EditValue = "2";
        }

        void dockPanelClashTestInput_VisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
        {
            // Work is done only when the panel becomes visible; hiding it returns at once.
            if (e.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
                return;

            if (this.splashManager == null)
                this.splashManager = new SplashScreenManager();

            this.splashManager = new SplashScreenManager(this, typeof(FrmWait), true, true);
            // A wait form stays up while the selection tree is refreshed. The IsSplashFormVisible
            // checks make sure it is shown only if not already showing and closed only if it is
            // visible.
            if (!this.splashManager.IsSplashFormVisible) this.splashManager.ShowWaitForm();

            SelectClashCtrl.RefreshSelectionTreeNode();

            if (this.splashManager.IsSplashFormVisible) this.splashManager.CloseWaitForm();
        }

        void repositoryCrashCalibrationTolerance_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Negative calibration input is clamped to zero and still accepted; for example, −0.5
            // becomes 0.
            if (Convert.ToSingle(e.NewValue) < 0f)
            {
                e.NewValue = 0;
            }
        }

        void repositoryCrashToleranceRange_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Negative range input is rejected by cancelling the change, so the editor keeps its
            // previous value. Zero is allowed.
            if (Convert.ToSingle(e.NewValue) < 0f)
                e.Cancel = true;
        }

        private void ShowCrashMenu(bool bShow)
        {
            // Enables or disables the whole set of clash ribbon groups and result buttons together
            // with one flag.
            rgpReadyCrash.Enabled = bShow;
            rgpCaseCrash.Enabled = bShow;
            rggStartCrash.Enabled = bShow;
            rpgResultCrash.Enabled = bShow;
            rgpCrashOutView1.Enabled = bShow;
            rgpCrashOutView2.Enabled = bShow;
            btnClashShowHotPoint.Enabled = bShow;
            btnClrashViewType.Enabled = bShow;
            btnAllHotPoint.Enabled = bShow;
            btnClashViewRate.Enabled = bShow;
            btnSaveView.Enabled = bShow;
        }

        private void GetClashCondition(ClashTaskVO vo)
        {
            // A null task returns at once without refreshing SelectClashCtrl.
            if (vo == null)
                return;

            string sType = btnClashType.EditValue as string;
            // The type editor's text is compared with the localized captions for TXT0115 through
            // TXT0118. If no caption matches, vo.CtType keeps whatever value it already had.
            if (sType.Equals(ResourceManager.GetResource("TXT0115", "모델검사")))
                vo.CtType = CtType.CtTypeSelf;
            else if (sType.Equals(ResourceManager.GetResource("TXT0116", "장비검사")))
                vo.CtType = CtType.CtTypeSelGroup;
            else if (sType.Equals(ResourceManager.GetResource("TXT0117", "그룹검사")))
                vo.CtType = CtType.CtTypeG2G;
            else if (sType.Equals(ResourceManager.GetResource("TXT0118", "이동검사")))
                vo.CtType = CtType.CtTypeMoving;

            // The clearance, range and penetration flags are copied from their check editors, and
            // each editor's EditValue is unboxed as bool.
            if ((bool)ckClearanceToleranceRange.EditValue)
            {
                vo.bClearance = true;
            }
            else
            {
                vo.bClearance = false;
            }

            if ((bool)ckClashToleranceRange.EditValue)
            {
                vo.bRange = true;
            }
            else
            {
                vo.bRange = false;
            }

            if ((bool)ckClashCalibrationTolerance.EditValue)
            {
                vo.bPenet = true;
            }
            else
            {
                vo.bPenet = false;
            }

            // All three tolerances are parsed as floats, and the exception level becomes
            // vo.BottomLevel as an int. For example, the default "2" gives BottomLevel 2.
            vo.ClearanceTolerance = Convert.ToSingle(btnClearanceToleranceRange.EditValue);
            vo.RangeTolerance = Convert.ToSingle(btnClashToleranceRange.EditValue);
            vo.ContractTolerance = Convert.ToSingle(btnClashCalibrationTolerance.EditValue);
            vo.BottomLevel = Convert.ToInt32(btnClashExceptLevel.EditValue);
            vo.VisibleOnly = btnClashOnlyVisible.Checked;
            // The fixed and moving group assembly flags both come from the same ResultAssembly
            // option, so they always match.
            vo.CheckFixedGroupAsm = Configuration.ClashTestOption.ResultAssembly;
            vo.CheckMovingGroupAsm = Configuration.ClashTestOption.ResultAssembly;

            // SetControl runs only for a non-null task, after every field of vo has been filled.
            SelectClashCtrl.SetControl();
        }
        #endregion
        #endregion
    }
}

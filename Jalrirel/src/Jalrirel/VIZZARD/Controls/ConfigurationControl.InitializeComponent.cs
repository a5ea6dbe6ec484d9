/*
 * Builds the tabbed settings screen's editors and layout items, then hands the remaining setup to
 * four follow-on methods.
 */
using System.Windows.Forms;

namespace Jalrirel.VIZZARD.Controls
{
    /// <summary>
    /// 환경 설정 창
    /// </summary>
    public partial class ConfigurationControl : UserControl
    {
        #region #. helper method

        /// <summary>
        /// Layout is suspended before properties are set, so controls are not re-laid out on each
        /// change.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.ckHome_ShowToolbar = new DevExpress.XtraEditors.CheckEdit();
            this.rgSaveOption = new DevExpress.XtraEditors.RadioGroup();
            this.cbSelectableNodeMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seSmallCylinderSide = new DevExpress.XtraEditors.SpinEdit();
            this.seNormalCylinderSide = new DevExpress.XtraEditors.SpinEdit();
            this.rgUseShapeCache = new DevExpress.XtraEditors.RadioGroup();
            this.ceSelectColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.cbSelectNodeMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckAutoLoadModelStructure = new DevExpress.XtraEditors.CheckEdit();
            this.ckAutoUnload = new DevExpress.XtraEditors.CheckEdit();
            this.ckUseVideoRam = new DevExpress.XtraEditors.CheckEdit();
            this.ckPreSelectOption = new DevExpress.XtraEditors.CheckEdit();
            this.ckReadEdge = new DevExpress.XtraEditors.CheckEdit();
            this.ckUseVisibleSave = new DevExpress.XtraEditors.CheckEdit();
            this.ckHome_ShowStatusBar = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgHome_Project = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciAutoUnload = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAutoLoadModelStructure = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciUseVideoRam = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciShowToolbar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciShowStatusBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgHome_Selection = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciSelectNodeMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSelectColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciUsePreSelect = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSelectableNodeMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgCylinderQuality = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNormalCylinderSide = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSmallCylinderSide = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgOpen = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciReadEdge = new DevExpress.XtraLayout.LayoutControlItem();
            this.licHomeUseShapeCache = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgSave = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciSaveOption = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVisibleSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.tcConfiguration = new DevExpress.XtraTab.XtraTabControl();
            this.tpHome = new DevExpress.XtraTab.XtraTabPage();
            this.tpView = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cbZoomRate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckInertiaRotate = new DevExpress.XtraEditors.CheckEdit();
            this.ckShowAutoFit = new DevExpress.XtraEditors.CheckEdit();
            this.ckViewAnimation = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgView_Basic = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciViewAnimation = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciInertiaRotate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciShowAutoFit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgView_Zoom = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciZoomRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.tpSearch = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.seFilpHeight = new DevExpress.XtraEditors.SpinEdit();
            this.seBoxRadius = new DevExpress.XtraEditors.SpinEdit();
            this.seBoxHeight = new DevExpress.XtraEditors.SpinEdit();
            this.seViewAngularVeolocty = new DevExpress.XtraEditors.SpinEdit();
            this.seViewLinearVelocity = new DevExpress.XtraEditors.SpinEdit();
            this.ckLockZAxis = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgSearch_High = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciLockZAxis = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciViewLinearVelocity = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciViewAngularVeolocty = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgSearch_Avatar = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciBoxHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBoxRadius = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFilpHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.tpControl = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.lbPlasticModeAlpha = new DevExpress.XtraEditors.LabelControl();
            this.tbcPlasticModeAlpha = new DevExpress.XtraEditors.TrackBarControl();
            this.lbSilhouetteEdgeAlphaValue = new DevExpress.XtraEditors.LabelControl();
            this.tbcSilhouetteEdgeAlpha = new DevExpress.XtraEditors.TrackBarControl();
            this.ceSilhouetteEdgeColor = new DevExpress.XtraEditors.ColorEdit();
            this.tbcRenderEdgeWidth = new DevExpress.XtraEditors.TrackBarControl();
            this.cbXrayModelSelColorType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckViewVolume = new DevExpress.XtraEditors.CheckEdit();
            this.lbSpecularGamma = new DevExpress.XtraEditors.LabelControl();
            this.tbcSpecularGamma = new DevExpress.XtraEditors.TrackBarControl();
            this.ceControlGradationColor2 = new DevExpress.XtraEditors.ColorEdit();
            this.ceControlGradationColor1 = new DevExpress.XtraEditors.ColorEdit();
            this.seControlPerspectiveDegree = new DevExpress.XtraEditors.SpinEdit();
            this.lbRenderEdgeWidthValue = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgControl_ModelView = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciControlPerspectiveDegree = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSpecularGamma = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSpecularGammaLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciXrayModelSelColorType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRenderEdgeWidthValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRenderEdgeWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSilhouetteEdgeColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSilhouetteEdgeAlpha = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSilhouetteEdgeAlphaValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgControl_Background = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciControlGradationColor1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciControlGradationColor2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgControl_Performence = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciControl_ViewVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgColorAlpha = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPlasticModeAlpha = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tpNote = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            this.ceNoteBackgroundLineColor = new DevExpress.XtraEditors.ColorEdit();
            this.ckNoteFontBold = new DevExpress.XtraEditors.CheckEdit();
            this.cbNoteSymbalFontSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ceNoteSymbalFontColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.ceNoteSymbalBackgroundColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.ceNoteArrowColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.ckNoteConnectMiddleLine = new DevExpress.XtraEditors.CheckEdit();
            this.ceNoteLineColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.cbNoteFontSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ceNoteFontColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.ceNoteBackgroundColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.ckHideNoteBg = new DevExpress.XtraEditors.CheckEdit();
            this.ckNoteContinuousGeneration = new DevExpress.XtraEditors.CheckEdit();
            this.ckUserviewReviewShow = new DevExpress.XtraEditors.CheckEdit();
            this.seNoteSymbalSize = new DevExpress.XtraEditors.SpinEdit();
            this.seNoteLineWidth = new DevExpress.XtraEditors.SpinEdit();
            this.seNoteArrowSize = new DevExpress.XtraEditors.SpinEdit();
            this.meExceptWord = new DevExpress.XtraEditors.MemoEdit();
            this.ckApplyExceptSurfaceNote = new DevExpress.XtraEditors.CheckEdit();
            this.ckApplyExceptCopyName = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgControl_Note = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciHideNoteBg = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNoteContinuousGeneration = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciUserviewReviewShow = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNoteBackgroundColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNoteFontColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNoteFontSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNoteLineColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNoteConnectMiddleLine = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNoteLineWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNoteFontBold = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNoteBackgroundLineColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgControl_Symbol = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNoteArrowColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNoteSymbalBackgroundColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNoteSymbalFontColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNoteSymbalFontSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNoteSymbalSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNoteArrowSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgControl_ExceptionWord = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciApplyExceptSurfaceNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciApplyExceptCopyName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciExceptWord = new DevExpress.XtraLayout.LayoutControlItem();
            this.tpMeasure = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.ckGeoMeasureCicleAsEdgePos = new DevExpress.XtraEditors.CheckEdit();
            this.seDistanceMeasureTextAlignmentOffset = new DevExpress.XtraEditors.SpinEdit();
            this.rgDistanceMeasureTextAlignmentType = new DevExpress.XtraEditors.RadioGroup();
            this.ckUseDistanceMeasureTextAlignment = new DevExpress.XtraEditors.CheckEdit();
            this.ckMeasureShowAssistantLine = new DevExpress.XtraEditors.CheckEdit();
            this.ckMeasureFontBold = new DevExpress.XtraEditors.CheckEdit();
            this.ckSelectPoint = new DevExpress.XtraEditors.CheckEdit();
            this.seMeasureArrowSize = new DevExpress.XtraEditors.SpinEdit();
            this.cpMeasureArrowColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.seMeasureLineWidth = new DevExpress.XtraEditors.SpinEdit();
            this.cpMeasureLineColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.cbMeasureFontSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cpMeasureFontColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.cpMeasureBackgroundColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.ckMeasureUnitDisplay = new DevExpress.XtraEditors.CheckEdit();
            this.cbMeasureUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbMeasureFloat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ckRepeatDistance = new DevExpress.XtraEditors.CheckEdit();
            this.ckDxDyDz = new DevExpress.XtraEditors.CheckEdit();
            this.ckShipGridAsPositionMeasureCoord = new DevExpress.XtraEditors.CheckEdit();
            this.ckHideMeasureBackground = new DevExpress.XtraEditors.CheckEdit();
            this.ckPrefix = new DevExpress.XtraEditors.CheckEdit();
            this.ckRepeatMeasure = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgMeasure_Option = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciRepeatMeasure = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPrefix = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciHideMeasureBackground = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciShipGridAsPositionMeasureCoord = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDxDyDz = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRepeatDistance = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMeasureFloat = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMeasureUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMeasureUnitDisplay = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMeasureBackgroundColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMeasureFontColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMeasureFontSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMeasureLineColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMeasureLineWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMeasureArrowColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMeasureArrowSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciShowSelectPoint = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMeasureFontBold = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMeasureShowAssistantLine = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgDistanceMeasureTextAlignment = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciUseDistanceMeasureTextAlignment = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDistanceMeasureTextAlignmentType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDistanceMeasureTextAlignmentOffset = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGeoMeasureCicleAsEdgePos = new DevExpress.XtraLayout.LayoutControlItem();
            this.tpSection = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.ckShowSection = new DevExpress.XtraEditors.CheckEdit();
            this.ceSectionLineColor = new DevExpress.XtraEditors.ColorEdit();
            this.ckEnableSectionLineSingleColor = new DevExpress.XtraEditors.CheckEdit();
            this.ckShowSectionLine = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup16 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgSection_Option = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciShowSectionLine = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEnableSectionLineSingleColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSectionLineColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciShowSection = new DevExpress.XtraLayout.LayoutControlItem();
            this.tpClash = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.seClashShowRange = new DevExpress.XtraEditors.SpinEdit();
            this.ckClashUseShowRange = new DevExpress.XtraEditors.CheckEdit();
            this.cbClashExceptLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seClashClearanceToleranceRange = new DevExpress.XtraEditors.SpinEdit();
            this.seClashCalibrationTolerance = new DevExpress.XtraEditors.SpinEdit();
            this.seClashToleranceRange = new DevExpress.XtraEditors.SpinEdit();
            this.ckClashClearanceToleranceRange = new DevExpress.XtraEditors.CheckEdit();
            this.ckClashCalibrationTolerance = new DevExpress.XtraEditors.CheckEdit();
            this.ckClashToleranceRange = new DevExpress.XtraEditors.CheckEdit();
            this.ckClashCheckMultiThread = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgClashCheck = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciClashCheckMulti = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgClashCondition = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciClashToleranceRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciClashCalibrationTolerance = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciClashClearanceToleranceRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciClashExceptLevel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgClashResultView = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciClashUseShowRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tpAnimation = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl9 = new DevExpress.XtraLayout.LayoutControl();
            this.ckAnimationMoveLine = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgAnimationOption = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciAnimationMoveLine = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckHome_ShowToolbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSaveOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSelectableNodeMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSmallCylinderSide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNormalCylinderSide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgUseShapeCache.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelectColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSelectNodeMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAutoLoadModelStructure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAutoUnload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUseVideoRam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPreSelectOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckReadEdge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUseVisibleSave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckHome_ShowStatusBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgHome_Project)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAutoUnload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAutoLoadModelStructure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUseVideoRam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShowToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShowStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgHome_Selection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSelectNodeMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSelectColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUsePreSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSelectableNodeMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCylinderQuality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNormalCylinderSide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSmallCylinderSide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReadEdge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.licHomeUseShapeCache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSaveOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVisibleSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcConfiguration)).BeginInit();
            this.tcConfiguration.SuspendLayout();
            this.tpHome.SuspendLayout();
            this.tpView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbZoomRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckInertiaRotate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckShowAutoFit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckViewAnimation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgView_Basic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciViewAnimation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInertiaRotate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShowAutoFit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgView_Zoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciZoomRate)).BeginInit();
            this.tpSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seFilpHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBoxRadius.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBoxHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seViewAngularVeolocty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seViewLinearVelocity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckLockZAxis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSearch_High)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLockZAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciViewLinearVelocity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciViewAngularVeolocty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSearch_Avatar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBoxHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBoxRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFilpHeight)).BeginInit();
            this.tpControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPlasticModeAlpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPlasticModeAlpha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcSilhouetteEdgeAlpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcSilhouetteEdgeAlpha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSilhouetteEdgeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcRenderEdgeWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcRenderEdgeWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbXrayModelSelColorType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckViewVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcSpecularGamma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcSpecularGamma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceControlGradationColor2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceControlGradationColor1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seControlPerspectiveDegree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgControl_ModelView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlPerspectiveDegree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSpecularGamma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSpecularGammaLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciXrayModelSelColorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRenderEdgeWidthValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRenderEdgeWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSilhouetteEdgeColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSilhouetteEdgeAlpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSilhouetteEdgeAlphaValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgControl_Background)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlGradationColor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControlGradationColor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgControl_Performence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciControl_ViewVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgColorAlpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPlasticModeAlpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.tpNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            this.layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceNoteBackgroundLineColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckNoteFontBold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNoteSymbalFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNoteSymbalFontColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNoteSymbalBackgroundColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNoteArrowColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckNoteConnectMiddleLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNoteLineColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNoteFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNoteFontColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNoteBackgroundColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckHideNoteBg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckNoteContinuousGeneration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUserviewReviewShow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNoteSymbalSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNoteLineWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seNoteArrowSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meExceptWord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckApplyExceptSurfaceNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckApplyExceptCopyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgControl_Note)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHideNoteBg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNoteContinuousGeneration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUserviewReviewShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNoteBackgroundColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNoteFontColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNoteFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNoteLineColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNoteConnectMiddleLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNoteLineWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNoteFontBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNoteBackgroundLineColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgControl_Symbol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNoteArrowColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNoteSymbalBackgroundColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNoteSymbalFontColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNoteSymbalFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNoteSymbalSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNoteArrowSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgControl_ExceptionWord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApplyExceptSurfaceNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApplyExceptCopyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExceptWord)).BeginInit();
            this.tpMeasure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckGeoMeasureCicleAsEdgePos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDistanceMeasureTextAlignmentOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDistanceMeasureTextAlignmentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUseDistanceMeasureTextAlignment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckMeasureShowAssistantLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckMeasureFontBold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSelectPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMeasureArrowSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpMeasureArrowColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMeasureLineWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpMeasureLineColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMeasureFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpMeasureFontColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpMeasureBackgroundColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckMeasureUnitDisplay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMeasureUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMeasureFloat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckRepeatDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckDxDyDz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckShipGridAsPositionMeasureCoord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckHideMeasureBackground.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckRepeatMeasure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgMeasure_Option)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRepeatMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHideMeasureBackground)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShipGridAsPositionMeasureCoord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDxDyDz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRepeatDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMeasureFloat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMeasureUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMeasureUnitDisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMeasureBackgroundColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMeasureFontColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMeasureFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMeasureLineColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMeasureLineWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMeasureArrowColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMeasureArrowSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShowSelectPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMeasureFontBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMeasureShowAssistantLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDistanceMeasureTextAlignment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUseDistanceMeasureTextAlignment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDistanceMeasureTextAlignmentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDistanceMeasureTextAlignmentOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGeoMeasureCicleAsEdgePos)).BeginInit();
            this.tpSection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckShowSection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSectionLineColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckEnableSectionLineSingleColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckShowSectionLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSection_Option)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShowSectionLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEnableSectionLineSingleColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSectionLineColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShowSection)).BeginInit();
            this.tpClash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seClashShowRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckClashUseShowRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbClashExceptLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seClashClearanceToleranceRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seClashCalibrationTolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seClashToleranceRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckClashClearanceToleranceRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckClashCalibrationTolerance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckClashToleranceRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckClashCheckMultiThread.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgClashCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashCheckMulti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgClashCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashToleranceRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashCalibrationTolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashClearanceToleranceRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashExceptLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgClashResultView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClashUseShowRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.tpAnimation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).BeginInit();
            this.layoutControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckAnimationMoveLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgAnimationOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAnimationMoveLine)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.ckHome_ShowToolbar);
            this.layoutControl2.Controls.Add(this.rgSaveOption);
            this.layoutControl2.Controls.Add(this.cbSelectableNodeMode);
            this.layoutControl2.Controls.Add(this.seSmallCylinderSide);
            this.layoutControl2.Controls.Add(this.seNormalCylinderSide);
            this.layoutControl2.Controls.Add(this.rgUseShapeCache);
            this.layoutControl2.Controls.Add(this.ceSelectColor);
            this.layoutControl2.Controls.Add(this.cbSelectNodeMode);
            this.layoutControl2.Controls.Add(this.ckAutoLoadModelStructure);
            this.layoutControl2.Controls.Add(this.ckAutoUnload);
            this.layoutControl2.Controls.Add(this.ckUseVideoRam);
            this.layoutControl2.Controls.Add(this.ckPreSelectOption);
            this.layoutControl2.Controls.Add(this.ckReadEdge);
            this.layoutControl2.Controls.Add(this.ckUseVisibleSave);
            this.layoutControl2.Controls.Add(this.ckHome_ShowStatusBar);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(670, 66, 711, 664);
            this.layoutControl2.OptionsView.AllowExpandAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControl2.OptionsView.DrawItemBorders = true;
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(278, 274);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // ckHome_ShowToolbar
            // 
            this.ckHome_ShowToolbar.Location = new System.Drawing.Point(109, 95);
            this.ckHome_ShowToolbar.Name = "ckHome_ShowToolbar";
            this.ckHome_ShowToolbar.Properties.Caption = "checkEdit1";
            this.ckHome_ShowToolbar.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckHome_ShowToolbar.Size = new System.Drawing.Size(162, 19);
            this.ckHome_ShowToolbar.StyleController = this.layoutControl2;
            this.ckHome_ShowToolbar.TabIndex = 17;
            // 
            // rgSaveOption
            // 
            this.rgSaveOption.Location = new System.Drawing.Point(107, 260);
            this.rgSaveOption.Name = "rgSaveOption";
            this.rgSaveOption.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "로드"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "변경없음"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "제외")});
            this.rgSaveOption.Size = new System.Drawing.Size(166, 56);
            this.rgSaveOption.StyleController = this.layoutControl2;
            this.rgSaveOption.TabIndex = 16;
            // 
            // cbSelectableNodeMode
            // 
            this.cbSelectableNodeMode.Location = new System.Drawing.Point(109, 443);
            this.cbSelectableNodeMode.Name = "cbSelectableNodeMode";
            this.cbSelectableNodeMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSelectableNodeMode.Size = new System.Drawing.Size(162, 20);
            this.cbSelectableNodeMode.StyleController = this.layoutControl2;
            this.cbSelectableNodeMode.TabIndex = 15;
            // 
            // seSmallCylinderSide
            // 
            this.seSmallCylinderSide.EditValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.seSmallCylinderSide.Location = new System.Drawing.Point(107, 392);
            this.seSmallCylinderSide.Name = "seSmallCylinderSide";
            this.seSmallCylinderSide.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seSmallCylinderSide.Size = new System.Drawing.Size(166, 20);
            this.seSmallCylinderSide.StyleController = this.layoutControl2;
            this.seSmallCylinderSide.TabIndex = 14;
            this.seSmallCylinderSide.EditValueChanged += new System.EventHandler(this.seSmallCylinderSide_EditValueChanged);
            // 
            // seNormalCylinderSide
            // 
            this.seNormalCylinderSide.EditValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.seNormalCylinderSide.Location = new System.Drawing.Point(107, 368);
            this.seNormalCylinderSide.Name = "seNormalCylinderSide";
            this.seNormalCylinderSide.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seNormalCylinderSide.Size = new System.Drawing.Size(166, 20);
            this.seNormalCylinderSide.StyleController = this.layoutControl2;
            this.seNormalCylinderSide.TabIndex = 13;
            this.seNormalCylinderSide.EditValueChanged += new System.EventHandler(this.seNormalCylinderSide_EditValueChanged);
            // 
            // rgUseShapeCache
            // 
            this.rgUseShapeCache.Location = new System.Drawing.Point(107, 168);
            this.rgUseShapeCache.Name = "rgUseShapeCache";
            this.rgUseShapeCache.Properties.Columns = 1;
            this.rgUseShapeCache.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(new decimal(new int[] {
                        1,
                        0,
                        0,
                        0}), "트리구조 보기"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(new decimal(new int[] {
                        0,
                        0,
                        0,
                        0}), "모델전체 보기")});
            this.rgUseShapeCache.Size = new System.Drawing.Size(166, 40);
            this.rgUseShapeCache.StyleController = this.layoutControl2;
            this.rgUseShapeCache.TabIndex = 8;
            // 
            // ceSelectColor
            // 
            this.ceSelectColor.EditValue = System.Drawing.Color.Empty;
            this.ceSelectColor.Location = new System.Drawing.Point(109, 491);
            this.ceSelectColor.Name = "ceSelectColor";
            this.ceSelectColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.ceSelectColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceSelectColor.Size = new System.Drawing.Size(162, 20);
            this.ceSelectColor.StyleController = this.layoutControl2;
            this.ceSelectColor.TabIndex = 7;
            // 
            // cbSelectNodeMode
            // 
            this.cbSelectNodeMode.Location = new System.Drawing.Point(109, 467);
            this.cbSelectNodeMode.Name = "cbSelectNodeMode";
            this.cbSelectNodeMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSelectNodeMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSelectNodeMode.Size = new System.Drawing.Size(162, 20);
            this.cbSelectNodeMode.StyleController = this.layoutControl2;
            this.cbSelectNodeMode.TabIndex = 6;
            // 
            // ckAutoLoadModelStructure
            // 
            this.ckAutoLoadModelStructure.Location = new System.Drawing.Point(109, 49);
            this.ckAutoLoadModelStructure.Name = "ckAutoLoadModelStructure";
            this.ckAutoLoadModelStructure.Properties.Caption = "";
            this.ckAutoLoadModelStructure.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckAutoLoadModelStructure.Size = new System.Drawing.Size(162, 19);
            this.ckAutoLoadModelStructure.StyleController = this.layoutControl2;
            this.ckAutoLoadModelStructure.TabIndex = 5;
            // 
            // ckAutoUnload
            // 
            this.ckAutoUnload.Location = new System.Drawing.Point(109, 26);
            this.ckAutoUnload.Name = "ckAutoUnload";
            this.ckAutoUnload.Properties.Caption = "";
            this.ckAutoUnload.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckAutoUnload.Size = new System.Drawing.Size(162, 19);
            this.ckAutoUnload.StyleController = this.layoutControl2;
            this.ckAutoUnload.TabIndex = 4;
            // 
            // ckUseVideoRam
            // 
            this.ckUseVideoRam.EditValue = true;
            this.ckUseVideoRam.Location = new System.Drawing.Point(109, 72);
            this.ckUseVideoRam.Name = "ckUseVideoRam";
            this.ckUseVideoRam.Properties.Caption = "";
            this.ckUseVideoRam.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckUseVideoRam.Size = new System.Drawing.Size(162, 19);
            this.ckUseVideoRam.StyleController = this.layoutControl2;
            this.ckUseVideoRam.TabIndex = 9;
            // 
            // ckPreSelectOption
            // 
            this.ckPreSelectOption.Location = new System.Drawing.Point(109, 515);
            this.ckPreSelectOption.Name = "ckPreSelectOption";
            this.ckPreSelectOption.Properties.Caption = "";
            this.ckPreSelectOption.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckPreSelectOption.Size = new System.Drawing.Size(162, 19);
            this.ckPreSelectOption.StyleController = this.layoutControl2;
            this.ckPreSelectOption.TabIndex = 10;
            // 
            // ckReadEdge
            // 
            this.ckReadEdge.EditValue = true;
            this.ckReadEdge.Location = new System.Drawing.Point(107, 212);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        #endregion
    }
}

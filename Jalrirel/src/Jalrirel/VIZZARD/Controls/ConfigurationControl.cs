/*
 * Defines a WinForms user control that gathers viewer settings onto DevExpress tab pages, each
 * with its own layout control of check boxes, combo boxes, spin edits, color editors, track bars
 * and radio groups, plus Save and Close buttons. The constructor first runs the designer-generated
 * InitializeComponent, which creates these fields. It then reads static flags on Configuration to
 * show or hide whole layout groups or single items before the control is used. Hidden parts get
 * LayoutVisibility.Never, so the layout control closes the gap they would leave. The size right
 * after construction is kept in InitSize, while the owning form reference and the panel type are
 * left unset by the constructor.
 */
namespace Jalrirel.VIZZARD.Controls
{
    #region Using Directives

    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.XtraLayout;
    using DevExpress.XtraBars;
    using DevExpress.XtraLayout.Utils;

    using AxVIZCore3DLib;

    using Jalrirel.VIZZARD;
    using Jalrirel.VIZZARD.Data;
    using DevExpress.Utils;

    using DevExpress.XtraEditors;


    #endregion

    #region Class ConfigurationControl

    public partial class ConfigurationControl : UserControl
    {
        /// <summary>
        /// Auto-property that the constructor never sets, so it reads false until something assigns
        /// it, and nothing in the constructor reads it.
        /// </summary>
        public bool IsConfigurationShow { get; set; }
        /// <summary>
        /// Written once in the constructor from Size, after the designer code and most visibility
        /// changes have run. It is a snapshot, so later changes to Size do not update it.
        /// </summary>
        public Size InitSize { get; set; }

        #region Member Variables

        /// <summary>
        /// Owning form reference. The constructor sets it to null and never assigns it, so it stays
        /// null after construction, and using it before it is assigned would throw a
        /// NullReferenceException.
        /// </summary>
        private FrmMain      frmMain;
        /// <summary>
        /// Never assigned in the constructor, so it holds the enum's default value until something
        /// sets it.
        /// </summary>
        private PANEL_SETTING_TYPE ConfigType;

        /// <summary>
        /// Designer container for components that need disposing. It is reset to null just before
        /// InitializeComponent runs.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each tab page below has its own LayoutControl with a root group, an EmptySpaceItem
        /// filler and named groups, and every editor is hosted by a LayoutControlItem. The
        /// constructor shows or hides settings by setting the Visibility of those items and groups
        /// rather than of the editors, so a new conditional setting should be toggled the same way.
        /// </summary>
        private LayoutControl layoutControl2;
        private ColorPickEdit ceSelectColor;
        private ComboBoxEdit cbSelectNodeMode;
        private CheckEdit ckAutoLoadModelStructure;
        private CheckEdit ckAutoUnload;
        private LayoutControlGroup layoutControlGroup2;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlGroup lcgHome_Project;
        private LayoutControlItem lciAutoUnload;
        private LayoutControlItem lciAutoLoadModelStructure;
        private LayoutControlGroup lcgHome_Selection;
        private LayoutControlItem lciSelectNodeMode;
        private LayoutControlItem lciSelectColor;
        private SimpleButton btnClose;
        private SimpleButton btnSave;
        /// <summary>
        /// Holds one page per settings area. The animation page is declared further down, together
        /// with its layout control.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tcConfiguration;
        private DevExpress.XtraTab.XtraTabPage tpHome;
        private DevExpress.XtraTab.XtraTabPage tpView;
        private DevExpress.XtraTab.XtraTabPage tpSearch;
        private DevExpress.XtraTab.XtraTabPage tpControl;
        private DevExpress.XtraTab.XtraTabPage tpNote;
        private DevExpress.XtraTab.XtraTabPage tpMeasure;
        private DevExpress.XtraTab.XtraTabPage tpSection;
        private DevExpress.XtraTab.XtraTabPage tpClash;
        private LayoutControl layoutControl1;
        private ComboBoxEdit cbZoomRate;
        private CheckEdit ckInertiaRotate;
        private CheckEdit ckShowAutoFit;
        private CheckEdit ckViewAnimation;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlGroup lcgView_Basic;
        private LayoutControlItem lciViewAnimation;
        private LayoutControlItem lciInertiaRotate;
        private LayoutControlItem lciShowAutoFit;
        private LayoutControlGroup lcgView_Zoom;
        private LayoutControlItem lciZoomRate;
        private LayoutControl layoutControl3;
        private SpinEdit seFilpHeight;
        private SpinEdit seBoxRadius;
        private SpinEdit seBoxHeight;
        private SpinEdit seViewAngularVeolocty;
        private SpinEdit seViewLinearVelocity;
        private CheckEdit ckLockZAxis;
        private LayoutControlGroup layoutControlGroup8;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlGroup lcgSearch_High;
        private LayoutControlItem lciLockZAxis;
        private LayoutControlItem lciViewLinearVelocity;
        private LayoutControlItem lciViewAngularVeolocty;
        private LayoutControlGroup lcgSearch_Avatar;
        private LayoutControlItem lciBoxHeight;
        private LayoutControlItem lciBoxRadius;
        private LayoutControlItem lciFilpHeight;
        private LayoutControl layoutControl4;
        private ColorEdit ceControlGradationColor2;
        private ColorEdit ceControlGradationColor1;
        private SpinEdit seControlPerspectiveDegree;
        private LayoutControlGroup layoutControlGroup11;
        private EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// The constructor shows this group or hides it, following Configuration.IsManagerProduct.
        /// </summary>
        private LayoutControlGroup lcgControl_ModelView;
        private LayoutControlItem lciControlPerspectiveDegree;
        private LayoutControlGroup lcgControl_Background;
        private LayoutControlItem lciControlGradationColor1;
        private LayoutControlItem lciControlGradationColor2;
        private LayoutControl layoutControl5;
        private CheckEdit ckMeasureUnitDisplay;
        private ComboBoxEdit cbMeasureUnit;
        private ComboBoxEdit cbMeasureFloat;
        private CheckEdit ckRepeatDistance;
        private CheckEdit ckDxDyDz;
        private CheckEdit ckShipGridAsPositionMeasureCoord;
        private CheckEdit ckHideMeasureBackground;
        private CheckEdit ckPrefix;
        private CheckEdit ckRepeatMeasure;
        private LayoutControlGroup layoutControlGroup14;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlGroup lcgMeasure_Option;
        private LayoutControlItem lciRepeatMeasure;
        private LayoutControlItem lciPrefix;
        private LayoutControlItem lciHideMeasureBackground;
        private LayoutControlItem lciShipGridAsPositionMeasureCoord;
        private LayoutControlItem lciDxDyDz;
        private LayoutControlItem lciRepeatDistance;
        private LayoutControlItem lciMeasureFloat;
        private LayoutControlItem lciMeasureUnit;
        private LayoutControlItem lciMeasureUnitDisplay;
        private LayoutControl layoutControl6;
        private ColorEdit ceSectionLineColor;
        private CheckEdit ckEnableSectionLineSingleColor;
        private CheckEdit ckShowSectionLine;
        private LayoutControlGroup layoutControlGroup16;
        private EmptySpaceItem emptySpaceItem6;
        private LayoutControlGroup lcgSection_Option;
        private LayoutControlItem lciShowSectionLine;
        private LayoutControlItem lciEnableSectionLineSingleColor;
        private LayoutControlItem lciSectionLineColor;
        private RadioGroup rgUseShapeCache;
        private LayoutControlItem licHomeUseShapeCache;
        private ComboBoxEdit cbMeasureFontSize;
        private ColorPickEdit cpMeasureFontColor;
        private ColorPickEdit cpMeasureBackgroundColor;
        private LayoutControlItem lciMeasureBackgroundColor;
        private LayoutControlItem lciMeasureFontColor;
        private LayoutControlItem lciMeasureFontSize;
        private CheckEdit ckShowSection;
        private LayoutControlItem lciShowSection;
        private LayoutControl layoutControl7;
        private LayoutControlGroup layoutControlGroup3;
        private CheckEdit ckUseVideoRam;
        private LayoutControlItem lciUseVideoRam;
        private CheckEdit ckPreSelectOption;
        private LayoutControlItem lciUsePreSelect;
        private LayoutControl layoutControl8;
        private ColorPickEdit ceNoteFontColor;
        private ColorPickEdit ceNoteBackgroundColor;
        private CheckEdit ckHideNoteBg;
        private CheckEdit ckNoteContinuousGeneration;
        private CheckEdit ckUserviewReviewShow;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup lcgControl_Note;
        private LayoutControlItem lciHideNoteBg;
        private LayoutControlItem lciNoteContinuousGeneration;
        private LayoutControlItem lciUserviewReviewShow;
        private LayoutControlItem lciNoteBackgroundColor;
        private LayoutControlItem lciNoteFontColor;
        private ComboBoxEdit cbNoteFontSize;
        private LayoutControlItem lciNoteFontSize;
        private ColorPickEdit ceNoteLineColor;
        private LayoutControlItem lciNoteLineColor;
        private CheckEdit ckNoteConnectMiddleLine;
        private LayoutControlItem lciNoteConnectMiddleLine;
        private LayoutControlGroup lcgControl_Symbol;
        private ColorPickEdit ceNoteArrowColor;
        private LayoutControlItem lciNoteArrowColor;
        private ColorPickEdit ceNoteSymbalBackgroundColor;
        private LayoutControlItem lciNoteSymbalBackgroundColor;
        private ColorPickEdit ceNoteSymbalFontColor;
        private LayoutControlItem lciNoteSymbalFontColor;
        private ComboBoxEdit cbNoteSymbalFontSize;
        private LayoutControlItem lciNoteSymbalFontSize;
        private SpinEdit seNoteSymbalSize;
        private LayoutControlItem lciNoteSymbalSize;
        private EmptySpaceItem emptySpaceItem8;
        private SpinEdit seNoteLineWidth;
        private LayoutControlItem lciNoteLineWidth;
        private SpinEdit seNoteArrowSize;
        private LayoutControlItem lciNoteArrowSize;
        private SpinEdit seMeasureArrowSize;
        private ColorPickEdit cpMeasureArrowColor;
        private SpinEdit seMeasureLineWidth;
        private ColorPickEdit cpMeasureLineColor;
        private LayoutControlItem lciMeasureLineColor;
        private LayoutControlItem lciMeasureLineWidth;
        private LayoutControlItem lciMeasureArrowColor;
        private LayoutControlItem lciMeasureArrowSize;
        private CheckEdit ckReadEdge;
        private LayoutControlItem lciReadEdge;
        private TrackBarControl tbcSpecularGamma;
        private LayoutControlItem lciSpecularGamma;
        private LabelControl lbSpecularGamma;
        private LayoutControlItem lciSpecularGammaLabel;
        private CheckEdit ckUseVisibleSave;
        private LayoutControlItem lciVisibleSave;
        private CheckEdit ckViewVolume;
        private LayoutControlGroup lcgControl_Performence;
        private LayoutControlItem lciControl_ViewVolume;
        private CheckEdit ckSelectPoint;
        private LayoutControlItem lciShowSelectPoint;
        private CheckEdit ckNoteFontBold;
        private LayoutControlItem lciNoteFontBold;
        private CheckEdit ckMeasureFontBold;
        private LayoutControlItem lciMeasureFontBold;
        /// <summary>
        /// The constructor shows or hides its layout item according to Configuration.UseXrayMode.
        /// The combo box itself is left unchanged.
        /// </summary>
        private ComboBoxEdit cbXrayModelSelColorType;
        private LayoutControlItem lciXrayModelSelColorType;
        private CheckEdit ckMeasureShowAssistantLine;
        private LayoutControlItem lciMeasureShowAssistantLine;
        private LabelControl lbRenderEdgeWidthValue;
        private LayoutControlItem lciRenderEdgeWidthValue;
        private TrackBarControl tbcRenderEdgeWidth;
        private LayoutControlItem lciRenderEdgeWidth;
        /// <summary>
        /// Their layout items are switched together with lcgCylinderQuality, following
        /// Configuration.IsShowCylinderSide.
        /// </summary>
        private SpinEdit seSmallCylinderSide;
        private SpinEdit seNormalCylinderSide;
        private LayoutControlItem lciNormalCylinderSide;
        private LayoutControlItem lciSmallCylinderSide;
        private CheckEdit ckClashCheckMultiThread;
        private LayoutControlGroup lcgClashCheck;
        private LayoutControlItem lciClashCheckMulti;
        private ComboBoxEdit cbSelectableNodeMode;
        private LayoutControlItem lciSelectableNodeMode;
        private SpinEdit seDistanceMeasureTextAlignmentOffset;
        private RadioGroup rgDistanceMeasureTextAlignmentType;
        private CheckEdit ckUseDistanceMeasureTextAlignment;
        private LayoutControlGroup lcgDistanceMeasureTextAlignment;
        private LayoutControlItem lciUseDistanceMeasureTextAlignment;
        private LayoutControlItem lciDistanceMeasureTextAlignmentType;
        private LayoutControlItem lciDistanceMeasureTextAlignmentOffset;
        private RadioGroup rgSaveOption;
        private LayoutControlGroup lcgOpen;
        /// <summary>
        /// The constructor hides this group when Configuration.ExportLock is true and shows it
        /// otherwise.
        /// </summary>
        private LayoutControlGroup lcgSave;
        private LayoutControlItem lciSaveOption;
        private LayoutControlGroup lcgCylinderQuality;
        private CheckEdit ckHome_ShowToolbar;
        private LayoutControlItem lciShowToolbar;
        private ColorEdit ceNoteBackgroundLineColor;
        private LayoutControlItem lciNoteBackgroundLineColor;
        private ColorEdit ceSilhouetteEdgeColor;
        private LayoutControlItem lciSilhouetteEdgeColor;
        private LabelControl lbSilhouetteEdgeAlphaValue;
        private TrackBarControl tbcSilhouetteEdgeAlpha;
        private LayoutControlItem lciSilhouetteEdgeAlpha;
        private LayoutControlItem lciSilhouetteEdgeAlphaValue;
        private LabelControl lbPlasticModeAlpha;
        private TrackBarControl tbcPlasticModeAlpha;
        private LayoutControlGroup lcgColorAlpha;
        private LayoutControlItem lciPlasticModeAlpha;
        private LayoutControlItem layoutControlItem1;
        private CheckEdit ckClashClearanceToleranceRange;
        private CheckEdit ckClashCalibrationTolerance;
        private CheckEdit ckClashToleranceRange;
        /// <summary>
        /// The constructor only ever forces this group visible, for the VIZZARD product type, and
        /// never hides it.
        /// </summary>
        private LayoutControlGroup lcgClashCondition;
        private LayoutControlItem lciClashToleranceRange;
        private LayoutControlItem lciClashCalibrationTolerance;
        private LayoutControlItem lciClashClearanceToleranceRange;
        private SpinEdit seClashClearanceToleranceRange;
        private SpinEdit seClashCalibrationTolerance;
        private SpinEdit seClashToleranceRange;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private ComboBoxEdit cbClashExceptLevel;
        private LayoutControlItem lciClashExceptLevel;
        private DevExpress.XtraTab.XtraTabPage tpAnimation;
        private LayoutControl layoutControl9;
        private LayoutControlGroup layoutControlGroup5;
        private EmptySpaceItem emptySpaceItem9;
        private LayoutControlGroup lcgAnimationOption;
        private LayoutControlItem lciAnimationMoveLine;
        private CheckEdit ckAnimationMoveLine;
        private SpinEdit seClashShowRange;
        private CheckEdit ckClashUseShowRange;
        private LayoutControlGroup lcgClashResultView;
        private LayoutControlItem lciClashUseShowRange;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem7;
        private CheckEdit ckGeoMeasureCicleAsEdgePos;
        private LayoutControlItem lciGeoMeasureCicleAsEdgePos;
        private CheckEdit ckHome_ShowStatusBar;
        private LayoutControlItem lciShowStatusBar;
        private MemoEdit meExceptWord;
        private CheckEdit ckApplyExceptSurfaceNote;
        private CheckEdit ckApplyExceptCopyName;
        private LayoutControlGroup lcgControl_ExceptionWord;
        private LayoutControlItem lciApplyExceptSurfaceNote;
        private LayoutControlItem lciApplyExceptCopyName;
        private LayoutControlItem lciExceptWord;
        #endregion

        #region Constructors & Destructor

        /// <summary>
        /// Builds the UI and then applies the product flags. Each Configuration flag is read once
        /// here, so the visibility this instance shows matches the flag values at construction
        /// time.
        /// </summary>
        public ConfigurationControl()
        {
            // Starts without an owning form. Nothing in this constructor supplies one.
            this.frmMain = null;

            // Cleared before the designer code runs, so whatever container InitializeComponent
            // sets up is the one the control holds.
            components = null;

            // The layout items and groups changed below are fields that are null until the
            // designer code creates them. This call therefore has to come before any Visibility
            // assignment, or those lines would throw a NullReferenceException.
            InitializeComponent();

            /* Xray 모드 */
            if (!Configuration.UseXrayMode)
                lciXrayModelSelColorType.Visibility = LayoutVisibility.Never;
            else
                lciXrayModelSelColorType.Visibility = LayoutVisibility.Always;

            /* 원통면 분할 품질 */
            if (!Configuration.IsShowCylinderSide)
            {
                // When the flag is false, the group and both side-count items are hidden together,
                // and the layout reclaims the space they held.
                lcgCylinderQuality.Visibility       = LayoutVisibility.Never;
                lciNormalCylinderSide.Visibility    = LayoutVisibility.Never;
                lciSmallCylinderSide.Visibility     = LayoutVisibility.Never;
            }
            else
            {
                // When the flag is true, all three are set to Always explicitly, so the result
                // does not depend on the visibility the designer gave them.
                lcgCylinderQuality.Visibility       = LayoutVisibility.Always;
                lciNormalCylinderSide.Visibility    = LayoutVisibility.Always;
                lciSmallCylinderSide.Visibility     = LayoutVisibility.Always;
            }
            
            // Both branches assign a value, so the model view group always matches
            // IsManagerProduct, whatever the designer set. For example, with IsManagerProduct
            // false the group gets Never, and its items take no space on the Control tab.
            if (!Configuration.IsManagerProduct)
                lcgControl_ModelView.Visibility = LayoutVisibility.Never;
            else
                lcgControl_ModelView.Visibility = LayoutVisibility.Always;
            
            // Taken after InitializeComponent and the first three visibility checks. Changing a
            // LayoutControlItem's Visibility rearranges items inside the layout control rather
            // than resizing this control.
            InitSize  = this.Size;

            // ExportLock takes priority over the designer setting in both directions. True gives
            // Never and false gives Always, so the Save group's state follows the flag exactly.
            if (Configuration.ExportLock)
            {
                // The whole group is hidden at once, so none of its contents can be reached while
                // export is locked.
                lcgSave.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                // Set explicitly so the group is shown even if the designer left it hidden.
                lcgSave.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // Unlike the earlier checks, this one has no else branch. For any other
            // ProductMajorType, lcgClashCondition keeps whatever visibility InitializeComponent
            // gave it, so to hide it for other products that default has to be Never.
            if (Configuration.ProductMajorType == ProductMajorTypes.VIZZARD)
            {
                // Forces the clash condition group visible for this product type, so its three
                // check boxes and spin edits can be reached on the Clash tab.
                lcgClashCondition.Visibility = LayoutVisibility.Always;
            }
        }

        #endregion
    }

    #endregion
}

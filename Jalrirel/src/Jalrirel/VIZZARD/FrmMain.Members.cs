/*
 * Keeps the shared state of the main form's partial class: Win32 console imports, references to
 * the 3D and 2D controls and child forms, plugin collections, the values behind its settings
 * properties, saved-state flags and delegates. Nothing here runs on its own. Every field takes its
 * language default (false, 0, null, or the first enum value) until another piece of the class
 * assigns it. The read-only properties near the end return delegates under other names, so the
 * form's pieces raise the same subscriber lists under whichever name they use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxVIZCore3DLib;
using Jalrirel.VIZZARD.Data;
using DevExpress.XtraSplashScreen;
using Jalrirel.VIZZARD.Dialogs;
using PeldaNo;

namespace Jalrirel.VIZZARD
{
    /// <summary>
    /// The state the main window's other pieces read and write: the values behind its properties,
    /// the 3D and 2D controls it works on, plugin lists, flags of the close and licence paths, and
    /// the names under which the pieces raise the service events.
    /// </summary>
    public partial class FrmMain
    {
        #region Console

        /// <summary>
        /// AllocConsole gives the process a new console window and returns false if the process
        /// already has one, because Win32 allows one console per process.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool AllocConsole();

        /// <summary>
        /// FreeConsole detaches the process from its console and returns false if that fails. A
        /// later AllocConsole can only succeed after this call.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool FreeConsole();

        #endregion

        #region Controls and forms

        /// <summary>
        /// The 3D control of the main 3D view (taken from the 3D child form when it is created).
        /// </summary>
        public AxVIZCore3D vizcore;

        /// <summary>
        /// The 2D control of the 2D child form opened last.
        /// </summary>
        public AxVIZCore2DLib.AxVIZCore2D vizcore2D;

        /// <summary>
        /// These references have no initializer, so they stay null until the form's setup assigns
        /// them. Code that reads them earlier must allow for null.
        /// </summary>
        private Frm3D forms;
        private FrmStartPage frmStartPage;
        private SplashScreenManager splashManager;
        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread. A
        /// handler that touches controls or textures must marshal back through Invoke or
        /// BeginInvoke.
        /// </summary>
        private System.Timers.Timer resetAvatarTextureTimer;
        private Font defaultFont;

        /// <summary>
        /// Every extra 3D view, keyed by its control so that an event's sender leads back to its view.
        /// </summary>
        private Dictionary<AxVIZCore3D, UserControl> VIZCoreControls = new Dictionary<AxVIZCore3D, UserControl>();

        /// <summary>
        /// Open 2D drawings: file name to file name.
        /// </summary>
        private Dictionary<string, string> Opened2DFiles;

        #endregion

        #region Plugins

        /// <summary>
        /// Unlike VIZCoreControls, these lists are not created at declaration. They are null until
        /// assigned, so a plugin pass that runs before they exist would fail on first use.
        /// </summary>
        private List<PluginVO> Plugins;
        private List<BelreTro> SHContrls;
        private List<Control> PlugInControlList;
        /// <summary>
        /// Plugin dock panels: panel key to plugin id.
        /// </summary>
        private Dictionary<string, Guid> dicPlugin;
        /// <summary>
        /// Starts false, so any test of this flag reads "not done" until a piece of the class sets
        /// it.
        /// </summary>
        private bool bPluginInitialization;

        /// <summary>
        /// The process-wide exclusion filter.
        /// </summary>
        private FilterConditionManager FilterExcludingManager
        {
            // The getter reads DataManager on every access instead of caching it. If DataManager's
            // manager is replaced, this property returns the new one.
            get { return DataManager.FilterExcludingManager; }
        }

        #endregion

        #region Values behind properties

        /// <summary>
        /// Backing fields for the 2D tool button properties. Each holds its type's default until
        /// its property setter runs.
        /// </summary>
        private _2DNote __2DNoteButtonType;
        private _2DRefMeasure __2DRefMeasureButtonType;
        private _2DLengthMeasure __2DLengthMeasureButtonType;
        private _2DCircleMeasure __2DCirlceMeasureButtonType;
        private _2DAngleMeasure __2DAngleMeasureButtonType;
        private _2DAreaMeasure __2DAreaMeasureButtonType;
        private _2DClipboardImage __2DClipboardImageButtonType;
        private UserviewDrawType _UserviewDrawTypeButtonType;

        /// <summary>
        /// All of these start false or 0, so the markup and measure options begin with bold off,
        /// assistant lines off and no text alignment offset.
        /// </summary>
        private bool _bMarkupFontBold;
        private bool _bMeasureFontBold;
        private bool bMeasureShowAssistantLine;
        private Color _MarkupBackgroundLineColor;
        private bool _UseDistanceMeasureTextAlignment;
        private int _DistanceMeasureTextAlignmentType;
        private int _DistanceMeasureTextAlignmentOffset;
        private bool _GeoMeasureCicleAsEdgePos;

        /// <summary>
        /// _ClashShowRange starts at 0.0f and sits beside the _UseClashShowRange flag, which also
        /// starts false.
        /// </summary>
        private bool _ClashCheckMultiThread;
        private bool _UseClashShowRange;
        private float _ClashShowRange;

        /// <summary>
        /// The render values start at 0, 0.0f or their type's default. A property that passes them
        /// straight to the 3D control before they are set would pass those defaults.
        /// </summary>
        private int _ControlSpecularGamma;
        private float _RenderEdgeWidthRatio;
        private Color _SilhouetteEdgeColor;
        private float _SilhouetteEdgeAlpha;
        private float _PlasticModeAlpha;
        private int _XrayModelSelColorType;
        private RenderModes _RenderMode;
        private RenderModeShaderOptionSave _RenderModeShaderOptionSave;
        private ProgressiveRenderOptionSave m_ProgressvieOptionSave;
        private bool _UseViewVolume;
        private int _NormalCylinderSide;
        private int _SmallCylinderSide;

        /// <summary>
        /// Two fields of the same enum type let one navigation mode be held alongside the current
        /// one. Both start at the enum's default value.
        /// </summary>
        private NavigationModes _NavigationMode;
        private NavigationModes _LastNavigationMode;
        private bool _IsDrawMode;
        private bool m_ShowAnimationMoveLine;

        #endregion

        #region Saved states and flags

        /// <summary>
        /// These saved values have no initializer. Restoring them before anything writes them would
        /// apply false, the enum default and a null culling string.
        /// </summary>
        private bool Backup_Animation_ProgressiveMode;
        private ProjectionModes BackupVRMode_ControlProjection;
        private bool BackupVRMode_ProgressiveRender;
        private string BackupVRMode_Culling;

        private bool ShowCollisionBoxChange;
        /// <summary>
        /// Nullable bools have three states. Null means nothing is held, so a stored false can be
        /// told apart from "not stored".
        /// </summary>
        private bool? tempAvatarGravity;
        private bool? tempAvatarFlip;
        private bool LockAxisUserChange;
        private bool bMoveModelBox;
        private bool bProgressiveCustomOFF;

        /// <summary>
        /// All three flags start false, so section move editing and both spin directions start off.
        /// </summary>
        private bool CanSectionMoveEdit;
        private bool SectionMoveSpinLeft;
        private bool SectionMoveSpinRight;
        /// <summary>
        /// 0: the section handle moves, 1: it rotates.
        /// </summary>
        private int SectionHandleType;

        /// <summary>
        /// MarkupNoteType starts at the first member of Review_Kind, and SymballText starts null
        /// rather than empty.
        /// </summary>
        private bool IsMarkupSurfaceModelSelection;
        private Review_Kind MarkupNoteType;
        private bool CanSymbal;
        private string SymballText;
        private bool bUseAssemblyName;

        /// <summary>
        /// Clash result view zoom: 0 all, 1 part, 2 none (shared with the clash result controls).
        /// </summary>
        public static int ClashViewType;
        /// <summary>
        /// Whether clash hot points are shown (shared with the clash result controls).
        /// </summary>
        public static bool bClashPoint;
        /// <summary>
        /// ClashResultViewZoomList is null until assigned. bSetClashResult starts false.
        /// </summary>
        private List<DescriptonVO> ClashResultViewZoomList;
        private bool bSetClashResult;

        /// <summary>
        /// Close and licence flags all start false. nProcessCheckCount starts at 0 and changes only
        /// where another piece of the class writes it.
        /// </summary>
        private bool bCloseForm;
        private bool bCloseCancel;
        private bool IsForceClosingByLicense;
        private bool IsShowDisconnectedAlertDlg;
        private bool IsLoadedUserMenu;
        private bool IsProcessFloating;
        private bool IsMulitiProcess;
        private int nProcessCheckCount;

        #endregion

        #region Service events under the names the pieces raise them by

        /// <summary>
        /// Plain delegate fields, not events. They are read back through the properties further
        /// down, for example OnSimulationPlay returns ij. While no handler is assigned a field is
        /// null, and invoking it directly throws NullReferenceException, so callers need a null
        /// check or ?.Invoke.
        /// </summary>
        private TileTabChangedEventHandler ii;
        private ANI_SimulationPlayTimeEventHandler ij;
        private SelectedReviewItemEventHandler ik;
        private EventHandler il;
        private NearestObjectsByPickingEventHandler im;
        private NormalVectorByPickingEventHandler io;
        private NearestEdgePointByPickingEventHandler ip;
        private OsnapPickingItemEventHandler iq;
        private ObjectMovedEventHandler ir;
        private ObjectRotatedEventHandler it;

        /// <summary>
        /// Inside the declaring class, a field-like event's name refers to its delegate. Each
        /// getter therefore returns that event's current invocation list at the moment of the read,
        /// including handlers added after the form was built.
        /// </summary>
        private ChangingCompartmentEventHandler ChangingCompartment { get { return OnChangingCompartment; } }
        private ModelTreeVisibleChangedEventHandler gs { get { return ModelTreeVisibleChangedEvent; } }
        private ObjectSelectedEventHandler ObjectSelected { get { return ObjectSelectedEvent; } }
        private EventHandler SelectedNodes { get { return ObjectsSelectedEvent; } }
        private ObjectsVisibleChangedEventHandler VisibleChangedEvent { get { return ObjectsVisibleChangedEvent; } }
        private ObjectVisibleChangedEventHandler ObjectVisibleChanged { get { return ObjectVisibleChangedEvent; } }
        private ObjectIndexChangedEventHandler ObjectIndexChanged { get { return ObjectIndexChangedEvent; } }
        private ObjectRemovedEventHandler ObjectRemoved { get { return ObjectRemovedEvent; } }
        private ObjectExpandedEventHandler OnObjectExpanded { get { return ObjectExpandedEvent; } }
        private SelectionBoxEventHandler OnMouseDragSelectionBox { get { return MouseDragSelectionBoxEvent; } }
        private SelectionBoxEventHandler OnMouseSelectSelectionBox { get { return MouseSelectedSelectionBoxEvent; } }
        private SelectionBoxEventHandler OnMouseAddSelectSelectionBox { get { return MouseAddSelectedSelectionBoxEvent; } }
        private EventHandler OnMouseDeSelectAllSelectionBox { get { return MouseDeSelectAllSelectionBoxEvent; } }
        private EventHandler he { get { return OnClosingApplicationEvent; } }
        private EventHandler hf { get { return OnClosedDocumentEvent; } }
        private EventHandler hg { get { return OnInitializedAppEvent; } }
        private OpenedDocumentEventHandler OpenedDocument { get { return OnOpenedDocumentEvent; } }
        private DrawingDocumentEventHandler OnDraw2DDocumentClosed { get { return OnClosedDrawingDocumentEvent; } }
        private DrawingDocumentEventHandler OnDraw2DDocumentOpening { get { return OnOpeningDrawingDocumentEvent; } }
        private ProjectionModeChangedEventHandler IProjectionModeChanged { get { return OnProjectionModeChangedEvent; } }
        private NavigationModeChangedEventHandler NavigationModeChanged { get { return OnNavigationModeChangedEvent; } }
        private MouseClickedEventHandler MouseClicked { get { return OnMouseClickedEvent; } }
        private FinishedClashTestEventHandler FinishedClashTest { get { return OnFinishedClashTestEvent; } }
        private ChangedDocumentTypeEventHandler ChangedDocumentType { get { return OnChangedDocumentTypeEvent; } }
        private SelectedStateChangedEventHandler OnSelectedNodeStateChanged { get { return OnSelectedStateChangedEvent; } }
        private KeysDownEventHandler OnKeysDown { get { return OnKeysDownEvent; } }
        private ChangedModelTabEventHandler ChangedModelTab { get { return OnChangedModelTabEvent; } }
        /// <summary>
        /// OnChangedCompartment and OnCompartmentChanged both return OnChangedCompartmentEvent.
        /// Raising through either reaches the same subscribers, and raising through both for one
        /// change calls every handler twice.
        /// </summary>
        private ChangedCompartmentEventHandler OnChangedCompartment { get { return OnChangedCompartmentEvent; } }
        private ChangedCompartmentEventHandler OnCompartmentChanged { get { return OnChangedCompartmentEvent; } }
        private SelectedCompartmentEventHandler SelectedCompartment { get { return OnSelectedCompartmentEvent; } }
        private SelectedCompartmentGroupEventHandler SelectedCompartmentGroup { get { return OnSelectedCompartmentGroupEvent; } }
        private ContextMenuClickEventHandler OnContextMenuClick { get { return OnContextMenuClickEvent; } }
        private EventHandler OnFinishAvataAnimation { get { return OnFinishAvatarAnimationEvent; } }
        private EventHandler OnUploadBtnClick { get { return OnANI_SimulationUploadClickEvent; } }
        private EventHandler OnDownLoadBtnClick { get { return OnANI_SimulationDownloadClickEvent; } }
        private BeforeModelTreeFileLoadEventHandler OnBeforeModelTreeFileLoad { get { return OnBeforeModelTreeFileLoadEvent; } }
        private ChangedSelectionBoxSizeEventHandler OnChangedSelectionBoxSize { get { return OnChangedSelectionBoxSizeEvent; } }
        private EventHandler OnReviewListChanged { get { return OnChangedReviewsEvent; } }
        private ChangedReviewEventHandler OnChangedReview { get { return OnChangedReviewEvent; } }
        private ChangedInputTypeEventHandler ig { get { return OnChangedInputTypeEvent; } }
        /// <summary>
        /// These return the private fields declared above rather than events. They stay null unless
        /// something assigns ij, ik, il and the rest, and code outside this class cannot subscribe
        /// to them.
        /// </summary>
        private ANI_SimulationPlayTimeEventHandler OnSimulationPlay { get { return ij; } }
        private SelectedReviewItemEventHandler OnSelectedReviewItem { get { return ik; } }
        private EventHandler OnAnimationStopped { get { return il; } }
        private NearestObjectsByPickingEventHandler OnNearestObjectsByPicking { get { return im; } }
        private NormalVectorByPickingEventHandler OnNormalVectorByPicking { get { return io; } }
        private NearestEdgePointByPickingEventHandler OnNearestEdgePointByPicking { get { return ip; } }
        private OsnapPickingItemEventHandler OnOsnapPickingItem { get { return iq; } }
        private ObjectMovedEventHandler ObjectMoved { get { return ir; } }
        private ObjectRotatedEventHandler ObjectRotated { get { return it; } }
        /// <summary>
        /// The mouse-move service event; it hides the form's own OnMouseMove only inside this class.
        /// </summary>
        private new MouseMoveEventHandler OnMouseMove { get { return OnMouseMoveEvent; } }

        #endregion
    }
}

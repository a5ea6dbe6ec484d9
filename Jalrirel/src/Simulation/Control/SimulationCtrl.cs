/*
 * Holds the state of a user control that pairs Gantt charts with a 3D core (vizcore), and here
 * builds the animation chart from the selected simulation. InitAnimationGanttChart fixes the time
 * scale, hooks the grid's edit events, sizes the grid and then calls InitAnimationData.
 * InitAnimationData clears the grid, recreates the simulation's play animation in the core, and
 * walks root animations and their SubItems through SetAnimationData. SetAnimationData adds one
 * grid row per animation, registers enabled model and camera animations as keys of the play
 * animation, and hands off to MappingAnimationKeyData. MappingAnimationKeyData re-reads core key
 * IDs from GUIDs and draws each key as a time item. All of these share SelectSimulationVO, vizcore
 * and ganttAnimation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceModel;
using System.ServiceModel.Description;

using AxVIZCore3DLib;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Animation;
using Jalrirel.VIZZARD.Animation.ValueObject;
using Jalrirel.VIZZARD.Interface;
using static Jalrirel.VIZZARD.SkinManager;

using Jalrirel.License;
using Jalrirel.Gantt;

using DevExpress.XtraTreeList;
using DevExpress.XtraTab;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace Simulation.Control
{
    public partial class SimulationCtrl : UserControl
    {
        #region Animation Variables

        //Current Time Line
        public GanttCurrentLineItem currentAnimationLineItem = null;
        //Animation Variables
        public bool bAnimationPan = false;
        public Point AnimationTimeItemMousePrePos;
        Dictionary<string, AnimationItem> dicAnimation = new Dictionary<string, AnimationItem>();

        public int PlayAnimationID = -1;

        /// <summary>
        /// Set to the animation scale's LowerBound (1900-01-01 00:00) in InitAnimationGanttChart,
        /// so it matches the base that GetAnimationDateByCoreTime adds seconds to.
        /// </summary>
        public DateTime AnimationStandardDate;
        public float fAnimationTime = 0f;

        #endregion

        #region Simulation Variables

        public GanttCurrentLineItem SimulationLineItem = null;

        public GanttCurrentLineItem SimulationStartLineItem = null;
        public GanttCurrentLineItem SimulationEndLineItem = null;

        public DateTime SimulationViewStartDate;
        public DateTime SimulationViewEndDate;

        DateTime dtSimulationPlayStart;
        DateTime dtSimulationPlayEnd;

        public DateTime SimulationStandardDate;
        public float SimulationStartTime = 0;

        public Color colSimulationPeriod = Color.FromArgb(29, 107, 190);

        List<int> listGroupNodeIndexes = new List<int>();
        List<int> listGroupIDs = new List<int>();
        List<int> listExcludeNodeIndexes = new List<int>();

        public bool bInitBasicEffectAnimation = false;

        /// <summary>
        /// Built from the per-user local application data folder plus a fixed relative part, so
        /// each Windows user gets their own custom effect file.
        /// </summary>
        public string strSimulationCustomEffectPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Jalrirel\VIZZARD\SimulationCustomEffect.xml";
        /// <summary>
        /// Built from Application.StartupPath, so this effect file is looked up beside the running
        /// executable rather than in a per-user folder.
        /// </summary>
        public string strSimulationEffectPath = Application.StartupPath + "\\SimulationEffect.xml";

        public string strSimulationShapePath = null;

        /// <summary>
        /// These three lists start empty and hold the effect, shape and transform definitions that
        /// the control keeps in memory.
        /// </summary>
        public List<SimulationEffectItem> listSimulationEffect = new List<SimulationEffectItem>();
        public List<SimulationShapeItem> listSimulationShape = new List<SimulationShapeItem>();
        public List<SimulationTransformItem> listSimulationTransform = new List<SimulationTransformItem>();

        #endregion

        #region Simulation ScheduleCoreCallBack

        /// <summary>
        /// VizCore Class
        /// </summary>
        public AxVIZCore3D vizcore;
        /// <summary>
        /// Task items keyed by a string; the dictionary starts empty.
        /// </summary>
        private Dictionary<string, TaskItem> dicTask = new Dictionary<string, TaskItem>();

        //Current Time Line
        public GanttCurrentLineItem currentLineItem = null;
        //Schedule Variables
        public bool bGanttPan = false;
        public Point TimeItemMousePrePos;

        public Cell SelectedAnimationCell;
        public GridNode SelectedScheduleNode;

        #endregion Schedule Variables

        public float fSimulationStopTime;

        public bool bInitComposition;
        private XtraTabPage beforeTab;
        private SplashScreenManager splashManager;
        private bool bEditTimeItem;

        private List<SimulationVO> listSimulationTmp;
        private List<TaskItem> listTaskTmp;
        private List<SimulationShapeItem> listShapeTmp;
        private List<SimulationTransformItem> listTransformTmp;
        private List<SimulationEffectItem> listEffectTmp;
        private List<SimulationOption> listOptionTmp;
        private List<AnimationItem> listAnimationTmp;
        private List<AnimationKeyItem> listAnimationKeyTmp;
        private List<ColumnTitle> listColumnTitleTmp;
        private bool bOverrideEffectData;

        /// <summary>
        /// Designer-created components and controls; ganttAnimation is the chart that the animation
        /// methods below fill.
        /// </summary>
        private IContainer components;
        private XtraTabControl tabCtrl;
        private XtraTabPage tpSchedule;
        private XtraTabPage tpAnimation;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private ToolStrip tsGantt;
        private ToolStripButton tsAddTask;
        private Jalrirel.Gantt.Gantt ganttCtrl;
        private LayoutControlItem layoutControlItem1;
        private LayoutControl layoutControl2;
        private Jalrirel.Gantt.Gantt ganttAnimation;
        private ToolStrip tsAnimationGantt;
        private ToolStripButton tsAddAnimation;
        private ToolStripButton tsAnimationSetMove;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsAnimationFirst;
        private ToolStripButton tsAnimationRewind;
        private ToolStripButton tsAnimationPause;
        public ToolStripButton tsAnimationStart;
        public ToolStripButton tsAnimationStop;
        private ToolStripButton tsAnimationLast;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private XtraTabPage tpSimulationList;
        private XtraTabPage tpComposition;
        private ContextMenuStrip cmSimulationList;
        private ToolStripMenuItem cmExportSimulation;
        private XtraTabPage tpSimulation;
        private DevExpress.XtraGrid.GridControl gcComposition;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComposition;
        private DevExpress.XtraGrid.Columns.GridColumn gcCompName;
        private DevExpress.XtraGrid.Columns.GridColumn gcCompStartShape;
        private RepositoryItemComboBox riShape;
        private ContextMenuStrip cmSimulationGantt;
        private ToolStripMenuItem cmAddLinkSelection;
        private ToolStripMenuItem cmImportLinkSelection;
        private ToolStripMenuItem cmDeleteLink;
        private ToolStripButton tsUpPosition;
        private ToolStripButton tsDownPosition;
        private ToolStripButton tsDownLevel;
        private ToolStripButton tsUpLevel;
        private ToolStripButton tsShowTimeitemArea;
        private ToolStripButton tsScheduleTimeitem;
        private ToolStripButton tsActualTimeItem;
        private ToolStripButton tsBothTimeitem;
        private ToolStripButton tsImportTask;
        private Jalrirel.Gantt.Gantt ganttSimulation;
        private ToolStrip toolBarSimulation;
        private ToolStripButton tsSimulationFirst;
        private ToolStripButton tsSimulationRewind;
        public ToolStripButton tsSimulationStart;
        public ToolStripButton tsSimulationStop;
        private ToolStripButton tsSimulationForward;
        private ToolStripMenuItem cmDeleteSchedule;
        private LayoutControlItem layoutControlItem2;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private ToolStripButton tsAnimationSetRotate;
        private ToolStripButton tsAddAnimationKey;
        private ContextMenuStrip cmAnimationGantt;
        private ToolStripMenuItem cmAddScene;
        private ToolStripMenuItem cmAddAnimationSet;
        private ToolStripMenuItem cmUpdateAnimationSet;
        private ToolStripMenuItem cmAddCamera;
        private ToolStripMenuItem cmDeleteAnimation;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private LayoutControl layoutControl4;
        private ToolStrip toolBarList;
        private ToolStripButton tsAddSimulationList;
        private ToolStripButton tsDeleteSimulationList;
        private ToolStripButton tsImportSimulationList;
        private ToolStripButton tsExportSimulationList;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.GridControl gcSimulationList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSimulationList;
        private DevExpress.XtraGrid.Columns.GridColumn gcSimulationListName;
        private DevExpress.XtraGrid.Columns.GridColumn gcSimulationListStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcSimulationListCheckDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcSimulationListEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcSimulationListCreator;
        private DevExpress.XtraGrid.Columns.GridColumn gcSimulationListCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcSimulationListState;
        private DevExpress.XtraGrid.Columns.GridColumn gcSimulationListDescription;
        private LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.Columns.GridColumn gcSimulationListProjectName;
        private RepositoryItemDateEdit rideDate;
        private RepositoryItemComboBox ricbSimulationListState;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton tsMoveCenter;
        private ToolStripButton tsSimulationSetting;
        private LayoutControl layoutControl5;
        private ToolStrip toolBarEffect;
        private ToolStripButton tsAddEffect;
        private ToolStripButton tsDeleteEffect;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton tsSaveEffect;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem10;
        private DevExpress.XtraGrid.Columns.GridColumn gcCompTransform;
        private DevExpress.XtraGrid.Columns.GridColumn gcCompEndShape;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private LayoutControl layoutControl6;
        private ToolStrip toolBarShape;
        private ToolStripButton tsAddShape;
        private ToolStripButton tsDeleteShape;
        private DevExpress.XtraGrid.GridControl gcSimulationShape;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSimulationShape;
        private DevExpress.XtraGrid.Columns.GridColumn gcAppearanceName;
        private DevExpress.XtraGrid.Columns.GridColumn gcAppearanceColor;
        private RepositoryItemColorEdit riceShapeColor;
        private DevExpress.XtraGrid.Columns.GridColumn gcAppearanceAlpha;
        private RepositoryItemZoomTrackBar rizbShapeAlpha;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private RepositoryItemComboBox riAppearanceType;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gcAppearanceType;
        private LayoutControl layoutControl7;
        private ToolStrip toolBarMoveRotate;
        private ToolStripButton tsAddTransform;
        private ToolStripButton tsDeleteTransform;
        private DevExpress.XtraGrid.GridControl gcTransform;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTransform;
        private DevExpress.XtraGrid.Columns.GridColumn gcTransformName;
        private DevExpress.XtraGrid.Columns.GridColumn gcTransformMoveAxis;
        private DevExpress.XtraGrid.Columns.GridColumn gcTransformDistance;
        private DevExpress.XtraGrid.Columns.GridColumn gcTransformRotateAxis;
        private DevExpress.XtraGrid.Columns.GridColumn gcTransformRotateAngle;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private RepositoryItemComboBox riTransform;
        private ToolStripButton tsAutoTask;
        private ContextMenuStrip cmAnimationTimeItemArea;
        private ToolStripMenuItem cmDeleteAnimationKey;
        private ToolStripButton tsAnimationHandle;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton tsAnimationForward;
        private ToolStripButton tsSimulationLast;
        private ToolStripButton tsSimulationPause;
        private ToolStripButton tsSimulationRepeat;
        private RepositoryItemComboBox riTransformAxis;
        private ToolStripButton tsAutoInsertTask;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton tsOpenSimulationList;
        private ToolStripSeparator cmGanttSeperator;
        private ToolStripMenuItem cmViewFocusObjectwithFitScreen;
        private ToolStripMenuItem cmViewFocusObject;
        private ToolStripMenuItem cmPivot;
        private ToolStripMenuItem cmLinkAnimation;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsSimulationUpload;
        private ToolStripButton tsSimulationDownload;
        private ContextMenuStrip cmSimulationPlay;
        private ToolStripMenuItem cmSimulationAddAnimation;
        private ToolStripMenuItem cmLinkAnimationModel;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton tsSimulationSaveAVI;
        private ToolStripSeparator cmGanttSeperator1;
        private ToolStripMenuItem cmMultiEdit;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton tsScheduleColumnSetting;
        private ToolStripMenuItem cmSetSelectedNodeToggleShow;

        #region Simulation Variables

        public List<SimulationVO> listSimulation = new List<SimulationVO>();

        /// <summary>
        /// Null means no simulation is selected: InitAnimationData then leaves the animation grid
        /// empty, AddPlayAnimation does nothing, and GetAnimationList returns a new empty list.
        /// </summary>
        public SimulationVO SelectSimulationVO = null;
        #endregion

        #region Animation Functions

        /// <summary>
        /// Must run before the animation chart is used, because it sets the scale base that key
        /// times are measured from and ends by loading the selected simulation's animations.
        /// </summary>
        private void InitAnimationGanttChart()
        {
            GanttManager.SetAnimationGantt(ganttAnimation);

            // The lower bound is fixed, so a core time of 0 seconds always maps to 1900-01-01
            // 00:00:00 on this chart.
            ganttAnimation.DateScaler.LowerBound = new DateTime(1900, 1, 1, 0, 0, 0);
            // Key times are seconds from this base, the scale's first time.
            AnimationStandardDate = ganttAnimation.DateScaler.LowerBound;
            // The scale spans 11 hours, so key times up to 39,600 seconds from the base fit on the
            // chart.
            ganttAnimation.DateScaler.UpperBound = ganttAnimation.DateScaler.LowerBound.AddHours(11);
            // The visible window opens at the base and shows one minute, from 00:00:00 to
            // 00:01:00.
            ganttAnimation.DateScaler.StartTime = ganttAnimation.DateScaler.LowerBound;
            ganttAnimation.DateScaler.StopTime = ganttAnimation.DateScaler.StartTime.AddMinutes(1);

            ganttAnimation.DateScalerHeight = 26;

            // Edits made in the animation grid are routed to these two handlers.
            ganttAnimation.Grid.OnAfterEditCell += new AfterEditCellHandler(AnimationGrid_OnAfterEditCell);
            ganttAnimation.Grid.OnBeforeEndEditCell += new EndEditCellHandler(AnimationGrid_OnBeforeEndEditCell);

            // The current-time line starts at the first visible time, which is the scale base.
            currentAnimationLineItem = new GanttCurrentLineItem(ganttAnimation.DateScaler.StartTime);

            // The grid width is set from the columns before any rows are loaded.
            SetAnimationGanttGridWidth();
            InitAnimationData();
        }

        /// <summary>
        /// Adds up the widths of the columns whose Hide flag is false and assigns the total to
        /// GridWidth, so the grid pane fits exactly the shown columns. Example: columns 120, 60 and
        /// 80 wide with the 60 one hidden give 120 + 80 = 200.
        /// </summary>
        private void SetAnimationGanttGridWidth()
        {
            int gridWidth = 0;

            for (int i = 0; i < ganttAnimation.Grid.Columns.Count; i++)
            {
                GridColumn column = ganttAnimation.Grid.Columns[i];
                if (column.Hide == false)
                    gridWidth += column.Width;
            }

            ganttAnimation.GridWidth = gridWidth;
        }

        /// <summary>
        /// Public entry point that rebuilds the whole animation grid from SelectSimulationVO.
        /// </summary>
        public void AnimationDataBinding()
        {
            InitAnimationData();
        }

        /// <summary>
        /// Makes sure the selected simulation has a play animation in the core and makes it the
        /// current key animation. An ID of -1 is how InitAnimationData marks it as gone.
        /// </summary>
        private void AddPlayAnimation()
        {
            if (SelectSimulationVO == null) return;

            if (SelectSimulationVO.LinkPlayAnimation.AnimationID == -1)
            {
                // A new core animation named "Play" is created, and its GUID is stored so later
                // rebuilds can find it again by GUID.
                SelectSimulationVO.LinkPlayAnimation.AnimationID = AddAnimationToCore("Play", AnimationUIType.PlayAnimation);
                SelectSimulationVO.LinkPlayAnimation.GUID = IVIZZARD.ANI_GetAnimationGUID(vizcore, SelectSimulationVO.LinkPlayAnimation.AnimationID);
            }

            // The play animation is selected in the core before the chart's start and end times
            // are recalculated.
            IVIZZARD.SelectAniKeyAnimation(vizcore, SelectSimulationVO.LinkPlayAnimation.AnimationID);
            SetAnimationStartAndEndTime(true);
        }

        /// <summary>
        /// Reacts only to a click in the Enable column when that column holds a BoolCheck. It flips
        /// Enable on the row's AnimationItem, rebuilds the play key through
        /// SetBasePlayAnimationKey, and redraws the row. Any exception raised here is caught and
        /// dropped.
        /// </summary>
        private void ChangeAnimationBoolCheck(Cell cell)
        {
            try
            {
                if (cell.Column.Index == GanttManager.GetAnimationColumnIndex(GanttManager.AnimationColumnIndex.Enable) 
                    && cell.Column.Type == CellType.BoolCheck)
                {
                    AnimationItem userReference = (AnimationItem)cell.GridNode.UserReference;

                    // A row without an AnimationItem is left unchanged.
                    if (userReference == null)
                        return;

                    userReference.Enable = !userReference.Enable;

                    SetBasePlayAnimationKey(userReference);
                    UpdateGridCell(cell.GridNode, userReference);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Rebuilds the animation grid from scratch. The steps run in this order: clear rows, clear
        /// old time items, recreate the play animation, then add the animations.
        /// </summary>
        private void InitAnimationData()
        {
            // The grid is cleared before the selection check, so with no simulation selected the
            // chart ends up empty.
            ganttAnimation.Grid.RootNodes.Clear();

            if (SelectSimulationVO == null) return;

            // Clears each animation's time items, because MappingAnimationKeyData adds them again.
            // Without this, every rebuild would stack another copy of each key item.
            for (int i = 0; i < SelectSimulationVO.listAnimation.Count; ++i)
            {
                AnimationItem animation = SelectSimulationVO.listAnimation[i];
                animation.TimeItems.Clear();
            }

            // The old play animation is looked up by GUID, deleted from the core, and marked -1.
            // AddPlayAnimation then creates a fresh one.
            if (SelectSimulationVO.LinkPlayAnimation != null)
            {
                SelectSimulationVO.LinkPlayAnimation.AnimationID = IVIZZARD.ANI_GetAnimationIDByGUID(vizcore, SelectSimulationVO.LinkPlayAnimation.GUID);
                IVIZZARD.DeleteAniKeyAnimation(vizcore, SelectSimulationVO.LinkPlayAnimation.AnimationID);
                SelectSimulationVO.LinkPlayAnimation.AnimationID = -1;

                // This has to happen before the rows are added, because SetAnimationData adds the
                // enabled model and camera keys to LinkPlayAnimation.AnimationID.
                AddPlayAnimation();
            }

            // listAnimation holds child animations as well, so only entries with an empty ParentID
            // are added here. Children are reached through SubItems, which stops them from being
            // added twice.
            for (int i = 0; i < SelectSimulationVO.listAnimation.Count; ++i)
            {
                AnimationItem animation = SelectSimulationVO.listAnimation[i];
                if (string.IsNullOrEmpty(animation.ParentID))
                {
                    SetAnimationData(null, animation);
                    if (animation.SubItems.Count != 0)
                    {
                        InitSubAnimationData(animation);
                    }
                }
            }            
        }

        /// <summary>
        /// Adds the parent's SubItems as child rows, depth first. The parent's node is found
        /// through its UserReference, which SetAnimationData has just set, so it is looked up only
        /// once before the loop.
        /// </summary>
        private void InitSubAnimationData(AnimationItem animationParent)
        {
            GridNode node = ganttAnimation.Grid.FindGridNodeUserReference(animationParent);

            for (int i = 0; i < animationParent.SubItems.Count; ++i)
            {
                AnimationItem animation = animationParent.SubItems[i];
                SetAnimationData(node, animation);
                if (animation.SubItems.Count != 0)
                {
                    InitSubAnimationData(animation);
                }
            }
        }

        /// <summary>
        /// Refreshes an animation's core ID and its key IDs from their stored GUIDs without
        /// touching the grid. Unlike MappingAnimationKeyData, it adds no time items.
        /// </summary>
        private void MappingAnimationData(AnimationItem animation)
        {
            animation.AnimationID = IVIZZARD.ANI_GetAnimationIDByGUID(vizcore, animation.GUID);

            for (int i = 0; i < animation.KeyItems.Count; ++i)
            {
                AnimationKeyItem animationKey = animation.KeyItems[i];
                animationKey.AnimationKeyID = IVIZZARD.ANI_GetAnimationKeyIDByKeyGUID(vizcore, animation.AnimationID, animationKey.AnimationKeyGUID);
            }
        }

        /// <summary>
        /// Mapping Animation Key Item Data
        /// </summary>
        /// <param name="animation"></param>
        private void MappingAnimationKeyData(AnimationItem animation)
        {
            // Does nothing if the animation has no grid row. Otherwise each key gets its current
            // core ID from its GUID plus its owner's ID, and is drawn as a zero-length time item.
            // For example, a key with fStartTime 2.5 becomes an item that starts and ends at
            // 1900-01-01 00:00:02.5.
            GridNode node = ganttAnimation.Grid.FindGridNodeUserReference(animation);
            if (node == null) return;

            for (int i = 0; i < animation.KeyItems.Count; ++i)
            {
                AnimationKeyItem animationKey = animation.KeyItems[i];
                animationKey.AnimationKeyID = IVIZZARD.ANI_GetAnimationKeyIDByKeyGUID(vizcore, animation.AnimationID, animationKey.AnimationKeyGUID);
                animationKey.AnimationID = animation.AnimationID;

                DateTime dt = GetAnimationDateByCoreTime(animationKey.fStartTime);
                // Start and end are the same instant, and the item's mode depends on whether the
                // animation is a model or a camera one.
                TimeItem item = AddAnimationTimeItem(node, dt, dt, null, null, animation.type == AnimationItemType.MODEL ? TimeItemMode.AnimationKey_model : TimeItemMode.AnimationKey_camera);
                // The key is stored on the item so the item can be traced back to its key.
                item.UserReference = animationKey;

                animation.TimeItems.Add(item);

                // The chart's start and end times are recalculated after each key is added.
                SetAnimationStartAndEndTime(true);
            }
        }

        public DateTime GetAnimationDateByCoreTime(float fTime)
        {
            // Converts a core time to a chart date measured from the scaler's fixed LowerBound.
            // For example, 2.5 f gives 1900-01-01 00:00:02.5. Time items placed by this method
            // line up whatever part of the chart is visible.
            return ganttAnimation.DateScaler.LowerBound.AddSeconds(fTime);
        }

        /// <summary>
        /// Adds one grid row for an animation under gnParent, or as a root row when gnParent is
        /// null, and fills its cells. Items that already have a GUID keep their existing core
        /// animation. An item with an empty GUID gets a new core animation, and that GUID is
        /// stored.
        /// </summary>
        private void SetAnimationData(GridNode gnParent, AnimationItem animation)
        {
            if (string.IsNullOrEmpty(animation.GUID))
            {
                animation.AnimationID = AddAnimationToCore("", AnimationUIType.NewAnimation);
                animation.GUID = IVIZZARD.ANI_GetAnimationGUID(vizcore, animation.AnimationID);
            }
 
            GridNode node = null;
            if (gnParent == null) node = ganttAnimation.Grid.GridStructure.RootNodes.AddNode();
            else
            {
                node = gnParent.SubNodes.AddNode();
            }

            // The item is attached to the row so FindGridNodeUserReference and the Enable toggle
            // can find it later.
            node.UserReference = animation;

            // Each cell layout in GanttManager.dicAnimationCellLayout is applied by column.
            foreach (KeyValuePair<GanttManager.AnimationColumnIndex, string> keyValue in GanttManager.dicAnimationCellLayout)
            {
                node.GetCell(GanttManager.GetAnimationColumnIndex(keyValue.Key)).Layout = ganttAnimation.Grid.CellLayouts.GetFromName(keyValue.Value);
            }

            node.GetCell(GanttManager.GetAnimationColumnIndex(GanttManager.AnimationColumnIndex.Name)).Content.Value = animation.Title;
            // Scene rows hide the Enable checkbox, and model and camera rows show their Enable
            // value. Rows of any other type leave the cell untouched.
            if (animation.type == AnimationItemType.SCENE)
            {
                BoolCheck check = (BoolCheck)node.GetCell(GanttManager.GetAnimationColumnIndex(GanttManager.AnimationColumnIndex.Enable)).Content;
                check.Visible = false;
            }
            else if(animation.type == AnimationItemType.MODEL || animation.type == AnimationItemType.CAMERA)
                node.GetCell(GanttManager.GetAnimationColumnIndex(GanttManager.AnimationColumnIndex.Enable)).Content.Value = animation.Enable;

            // The new row's parents are expanded so the row is visible.
            node.ExpandAllParents();

            // The selection is cleared on every row and then set on the new row, so after a full
            // rebuild the last row added is the selected one.
            for (int i = 0; i < ganttAnimation.Grid.RootNodes.Count; i++)
            {
                GridNode rootNode = ganttAnimation.Grid.RootNodes[i];
                rootNode.RowSelected = false;
                AllSubRowSelected(rootNode, false);
            }

            node.RowSelected = true;
            // An enabled model or camera animation is added as a key of the play animation, which
            // is selected first. The returned key ID is stored in AddedAnimationKeyID.
            if (animation.type == AnimationItemType.MODEL || animation.type == AnimationItemType.CAMERA)
            {
                if (animation.Enable)
                {
                    IVIZZARD.SelectAniKeyAnimation(vizcore, SelectSimulationVO.LinkPlayAnimation.AnimationID);
                    animation.AddedAnimationKeyID = IVIZZARD.ANI_AddSimulationKey(vizcore, 0, animation.GroupID, animation.AnimationID, 1);
                }
                // Keys are mapped and drawn whether or not the animation is enabled.
                MappingAnimationKeyData(animation);
            }            
        }

        /// <summary>
        /// Puts the single animation ID in an array and returns the core's byte block for that one
        /// animation.
        /// </summary>
        private byte[] GetAnimationMemBlock(AnimationItem animation)
        {
            int[] arrAnimationID = { animation.AnimationID };
            return IVIZZARD.ANI_GetAnimationMemBlock(vizcore, arrAnimationID);
        }

        /// <summary>
        /// Returns the selected simulation's own list, so changes go into it. With no selection, a
        /// fresh empty list is returned and nothing added to it is kept.
        /// </summary>
        private List<AnimationItem> GetAnimationList()
        {
            if (SelectSimulationVO == null) return new List<AnimationItem>();
            return SelectSimulationVO.listAnimation;
        }
        #endregion
    }
}

/*
 * Declares private delegate types nested in FrmMain, each naming a method signature (parameter
 * list plus return type) so that any method with a matching signature can be stored in a variable
 * of that type and invoked through it. The file has no fields or methods and shares no state.
 * Because the types are private and FrmMain is partial, every part of FrmMain can use them, but
 * code outside the class cannot. The DANI_ types describe simulation projects, tasks, animations,
 * effects, shapes and transforms. The rest cover model nodes, selection and compartment boxes,
 * dimensions, clash tests, markups, avatar paths, screen capture and view switches.
 */
using PeldaNo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, IVIZZARDService
    {
        #region Delegate

        /// <summary>
        /// NodeIndexes is a List&lt;int&gt; reference, so the signature admits null or an empty
        /// list. Whether either is accepted depends only on the method bound to the delegate. The
        /// result is a Simulation_Animation object rather than an id.
        /// </summary>
        private delegate Simulation_Animation DANI_AddAnimation(string ParentGUID, string Title, List<int> NodeIndexes, bool ModelAnimation);
        /// <summary>
        /// Tick is a long, the same type as the tick arguments of DANI_SimulationForward and
        /// DANI_SimulationRewind, so a tick value can pass between these signatures without
        /// conversion.
        /// </summary>
        private delegate Simulation_AnimationKey DANI_AddAnimationKey(string AnimationGUID, long Tick);
        private delegate Simulation_Animation DANI_AddAnimationScene(string Title);
        private delegate Simulation_Effect DANI_AddEffect(Simulation_Effect Effect);
        /// <summary>
        /// Both the argument and the result are List&lt;Simulation_Task&gt;. The signature does not
        /// require the returned list to be the instance that was passed in.
        /// </summary>
        private delegate List<Simulation_Task> DANI_AddMultiTask(List<Simulation_Task> listTask);
        /// <summary>
        /// All four DateTime parameters are value types, so a caller cannot pass null for them,
        /// while every string parameter can be null. DANI_UpaateProject takes these same nine
        /// values with strUID in front and returns bool instead of a string.
        /// </summary>
        private delegate string DANI_AddProject(string strProjectName, string strName, DateTime dtStartDate, DateTime dtEndDate, DateTime dtCheckedDate, DateTime dtCreateDate, string strCreator, string strState, string strDescription);
        private delegate Simulation_Shape DANI_AddShape(Simulation_Shape Shape);
        private delegate string DANI_AddTask(string strParentUID, string strName, DateTime dtSchStart, DateTime dtSchEnd, DateTime dtActStart, DateTime dtActEnd, bool bEnable, string strDescription, List<NodeVO> listNodes);
        /// <summary>
        /// Matches DANI_AddTask parameter for parameter, plus a trailing bRender flag. Although the
        /// two differ only in this bool, they are distinct delegate types, and an instance of one
        /// cannot be assigned to a variable of the other.
        /// </summary>
        private delegate string DANI_AddTaskNRender(string strParentUID, string strName, DateTime dtSchStart, DateTime dtSchEnd, DateTime dtActStart, DateTime dtActEnd, bool bEnable, string strDescription, List<NodeVO> listNodes, bool bRender);
        private delegate Simulation_Transform DANI_AddTransform(Simulation_Transform Transform);
        /// <summary>
        /// DANI_DeleteProject and DANI_DeleteTask have the identical signature (string) returning
        /// void. They remain separate types, so a method group binds to either, but a
        /// DANI_DeleteProject value is not convertible to DANI_DeleteTask.
        /// </summary>
        private delegate void DANI_DeleteProject(string strUID);
        private delegate void DANI_DeleteTask(string strUID);
        /// <summary>
        /// Takes only a project UID, whereas DANI_GetTasks also takes a list of task UIDs and
        /// DANI_GetTask takes a single one.
        /// </summary>
        private delegate List<Simulation_Task> DANI_GetAllTasks(string strProjectUID);
        private delegate List<Simulation_Animation> DANI_GetAnimationList(string strProjectUID);
        private delegate List<Simulation_Effect> DANI_GetEffectList();
        private delegate List<Simulation_Project> DANI_GetProjectList();
        private delegate Simulation_Project DANI_GetSelectProject();
        private delegate List<Simulation_Shape> DANI_GetShapeList();
        private delegate bool DANI_GetSimulationTabVisible();
        private delegate Simulation_Task DANI_GetTask(string strProjectUID, string strTaskUID);
        private delegate List<NodeVO> DANI_GetTaskNodes(string strProjectUID, string strTaskUID);
        /// <summary>
        /// The task UIDs arrive as a List&lt;string&gt;, so one call can carry any number of them,
        /// including zero.
        /// </summary>
        private delegate List<Simulation_Task> DANI_GetTasks(string strProjectUID, List<string> listTaskUIDs);
        private delegate List<Simulation_Transform> DANI_GetTransformList();
        private delegate void DANI_InitSimulationPlayData();
        private delegate bool DANI_LinkAnimationToTask(string AnimationGUID, string TaskGUID);
        private delegate void DANI_OpenFile(string strFilePath, bool bAdd);
        /// <summary>
        /// The playback controls DANI_PlaySimulation, DANI_SimulaltionFirst, DANI_SimulationLast,
        /// DANI_SimulationPause, DANI_SimulationRepeat and DANI_SimulationStop take no arguments.
        /// Only forward and rewind take a long tick.
        /// </summary>
        private delegate void DANI_PlaySimulation();
        /// <summary>
        /// The two bool flags come before the path. A caller must pass strFilePath even when
        /// bShowSaveFileDlg is true, because the delegate declares no default for it.
        /// </summary>
        private delegate bool DANI_SaveAVI(bool bShowSaveFileDlg, bool bShowMessageBox, string strFilePath);
        /// <summary>
        /// Project UIDs are passed as a string array, unlike the List&lt;string&gt; used by
        /// DANI_GetTasks.
        /// </summary>
        private delegate void DANI_SaveProject(string[] arrProjectUIDs, string strFilePath);
        private delegate bool DANI_SelectProject(string strProjectUID);
        private delegate bool DANI_SetAnimation(string strTaskUID, string strAnimationName);
        /// <summary>
        /// DANI_SetCustomColumn and DANI_SetCustomData both key on AnimationCustomColumnIndex. A
        /// column configured through the first is addressed by the same enum value in the second.
        /// </summary>
        private delegate void DANI_SetCustomColumn(AnimationCustomColumnIndex nIndex, bool bVisible, string strTitle, int nWidth);
        private delegate void DANI_SetCustomData(string strProjectUID, string strTaskUID, AnimationCustomColumnIndex nIndex, string strData);
        private delegate bool DANI_SetEffect(string strTaskUID, string strEffectName);
        private delegate void DANI_SetExcludeNode(List<int> NodeIndexList);
        private delegate void DANI_SetSimulationTabVisible(bool bShow);
        /// <summary>
        /// The same project-and-task UID pair as DANI_GetTaskNodes, with a List&lt;NodeVO&gt; going
        /// in and a bool coming back instead of the list coming out.
        /// </summary>
        private delegate bool DANI_SetTaskNodes(string strProjectUID, string strTaskUID, List<NodeVO> Nodes);
        private delegate void DANI_SimulaltionFirst();
        private delegate void DANI_SimulationForward(long tick);
        private delegate void DANI_SimulationLast();
        private delegate void DANI_SimulationPause();
        private delegate void DANI_SimulationRepeat();
        private delegate void DANI_SimulationRewind(long tick);
        private delegate void DANI_SimulationStop();
        /// <summary>
        /// DANI_AddProject's nine parameters, with the target's strUID placed in front. It returns
        /// bool where the add returns a string.
        /// </summary>
        private delegate bool DANI_UpaateProject(string strUID, string strProjectName, string strName, DateTime dtStartDate, DateTime dtEndDate, DateTime dtCheckedDate, DateTime dtCreateDate, string strCreator, string strState, string strDescription);
        private delegate bool DANI_UpdateEffect(Simulation_Effect Effect);
        private delegate bool DANI_UpdateShape(Simulation_Shape Shape);
        /// <summary>
        /// Extends the DANI_AddTask parameter list by inserting strTaskUID after strParentUID, and
        /// returns bool rather than a string.
        /// </summary>
        private delegate bool DANI_UpdateTask(string strParentUID, string strTaskUID, string strName, DateTime dtSchStart, DateTime dtSchEnd, DateTime dtActStart, DateTime dtActEnd, bool bEnable, string strDescription, List<NodeVO> listNodes);
        private delegate bool DANI_UpdateTransform(Simulation_Transform Transform);
        /// <summary>
        /// The 2D form takes two float screen coordinates, and the 3D form below takes three float
        /// world coordinates. Both return an int.
        /// </summary>
        private delegate int DAdd2DNoteCustom(string Title, float ScreenX, float ScreenY);
        private delegate int DAdd3DNoteCustom(string Title, float X, float Y, float Z);
        /// <summary>
        /// DAddAsAssemblyNode and DAddAsPart share the signature (string, ReadWriteModes) returning
        /// string[]. They are still two distinct delegate types.
        /// </summary>
        private delegate string[] DAddAsAssemblyNode(string file, ReadWriteModes mode);
        private delegate string[] DAddAsPart(string file, ReadWriteModes mode);
        private delegate AvatarPathVO DAddAvatarPath(string strName);
        /// <summary>
        /// bRender defaults to false in the delegate declaration. When code invokes a
        /// DAddAvatarPathItem with four arguments, C# fills in false from this declaration,
        /// whatever default the bound method declares. For example, d(3, 1f, 2f, 0f) passes bRender
        /// = false.
        /// </summary>
        private delegate AvatarPathItemVO DAddAvatarPathItem(int nAvatarPathID, float x, float y, float z, bool bRender = false);
        /// <summary>
        /// The batch counterpart of DAddAvatarPathItem. It takes and returns
        /// List&lt;AvatarPathItemVO&gt; with the same optional bRender = false, so omitting the
        /// last argument behaves as in the single-item form.
        /// </summary>
        private delegate List<AvatarPathItemVO> DAddAvatarPathItems(int nAvatarPathID, List<AvatarPathItemVO> listAdd, bool bRender = false);
        private delegate int DAddCableItem(int GroupId, Color LineColor, CableShapeTypes ShapeType, float Radius, float VertexSize, bool Show, int LineCount, List<int> VertexCounts, List<float> VertexPoints);
        private delegate ClashVO DAddClashTest();
        /// <summary>
        /// Six floats give the box as a minimum corner followed by a maximum corner. The signature
        /// itself does not require min to be less than max.
        /// </summary>
        private delegate int DAddCompartmentBox(int groupId, string title, float minX, float minY, float minZ, float maxX, float maxY, float maxZ);
        private delegate int DAddCompartmentGroup(int groupId, string title);
        private delegate void DAddContextMenu(int ID, CONTEXTMENU_TYPE MenuType, CONTEXTMENU_ITEMTYPE ItemType, string Title, bool Enable);
        private delegate int DAddCustomDrawItemFromFile(string strFile, float fThickness, Color colObject);
        private delegate bool DAddGridLine(Axis direction, int gridId, float offset);
        private delegate void DAddMarkup(Review_Kind type);
        private delegate int DAddSectionCustom(SectionTypes type);
        private delegate int DAddSectionCustomNPart(SectionTypes type, bool bPartSection);
        /// <summary>
        /// The same min-then-max corner order as DAddCompartmentBox, followed by face and line
        /// Color structs and a title. It returns an int.
        /// </summary>
        private delegate int DAddSelectionBox(float vMinX, float vMinY, float vMinZ, float vMaxX, float vMaxY, float vMaxZ, Color FaceColor, Color LineColor, string Title);
        private delegate int DAddSimulation(string strTitle, int nDateType, DateTime dtStart, DateTime dtEnd, DateTime dtCheck);
        private delegate SimulationCameraKeyVO DAddSimulationCameraKey(long ticks);
        private delegate int DAddSimulationMarkerKey(string strTitle, float fTime);
        /// <summary>
        /// Takes Windows Forms types directly: a UserControl reference, a DockStyle enum value and
        /// a RemoveControl flag.
        /// </summary>
        private delegate void DAddStartPageControl(UserControl control, DockStyle DockStyleType, bool RemoveControl);
        private delegate int DAddSurfaceNoteCustom(string Title, float PosX, float PosY, float PosZ, float TextX, float TextY, float TextZ);
        private delegate int DAddUserDimensionItem_1PointPartMinDistance(Vertex3D pos, List<int> NodeIndexes, int nAxis);
        /// <summary>
        /// DAddUserDimensionItem_Angle takes the same three points. This form adds an offset, a
        /// text height, text and background colors, and a decimal-point count.
        /// </summary>
        private delegate int DAddUserDimensionItem_3PointAngle(Vertex3D BasePosition, Vertex3D Position1, Vertex3D Position2, float OffsetValue, int TextHeight, Color TextColor, Color BGColor, int DecimalPoint);
        private delegate int DAddUserDimensionItem_Angle(Vertex3D BasePosition, Vertex3D Position1, Vertex3D Position2);
        private delegate int DAddUserDimensionItem_AxisDistance(int type, Vertex3D Position1, Vertex3D Position2);
        private delegate int DAddUserDimensionItem_BoundBox(List<int> NodeIndexes);
        private delegate int DAddUserDimensionItem_BoundBoxByNormal(List<int> NodeIndexes, Vertex3D vNormal);
        /// <summary>
        /// DAddUserDimensionItem_Distance and the DistanceXAxis, DistanceYAxis and DistanceZAxis
        /// types below all have the signature (Vertex3D, Vertex3D) returning int. A method bound
        /// for one axis cannot be stored as another axis's delegate without creating a new
        /// delegate.
        /// </summary>
        private delegate int DAddUserDimensionItem_Distance(Vertex3D Position1, Vertex3D Position2);
        private delegate int DAddUserDimensionItem_DistanceCustomAxis(Vertex3D Position1, Vertex3D Position2, Vertex3D Normal);
        private delegate int DAddUserDimensionItem_DistanceXAxis(Vertex3D Position1, Vertex3D Position2);
        private delegate int DAddUserDimensionItem_DistanceYAxis(Vertex3D Position1, Vertex3D Position2);
        private delegate int DAddUserDimensionItem_DistanceZAxis(Vertex3D Position1, Vertex3D Position2);
        private delegate int DAddUserDimensionItem_LinkedArea(List<Vertex3D> Positions);
        /// <summary>
        /// The three Linked types for X, Y and Z share (List&lt;Vertex3D&gt;) returning int.
        /// DAddUserDimensionItem_LinkedArea also has this signature.
        /// </summary>
        private delegate int DAddUserDimensionItem_LinkedDistanceXAxis(List<Vertex3D> Positions);
        private delegate int DAddUserDimensionItem_LinkedDistanceYAxis(List<Vertex3D> Positions);
        private delegate int DAddUserDimensionItem_LinkedDistanceZAxis(List<Vertex3D> Positions);
        /// <summary>
        /// This is the only dimension delegate here that returns List&lt;int&gt; rather than a
        /// single int. Positions and Directions are separate lists, and the signature does not tie
        /// their lengths together.
        /// </summary>
        private delegate List<int> DAddUserDimensionItem_MultiPointDistance(List<Vertex3D> Positions, List<Vertex3D> Directions, Vertex3D OffsetDirection, float OffsetValue, int TextHeight, Color TextColor, Color BGColor, int DecimalPoint);
        private delegate int DAddUserDimensionItem_PartMinDistance(List<int> NodeIndexes1, List<int> NodeIndexes2);
        private delegate int DAddUserDimensionItem_Point(Vertex3D Position);
        private delegate ReviewVO DAddUserView();
        private delegate void DAddUserViewDrawItem(UserviewDrawType itemType);
        /// <summary>
        /// The four avatar-path actions (InitPos, Pause, Play, Stop) take no arguments and return
        /// nothing, so they share one signature shape.
        /// </summary>
        private delegate void DAvatarPathActionInitPos();
        private delegate void DAvatarPathActionPause();
        private delegate void DAvatarPathActionPlay();
        private delegate void DAvatarPathActionStop();
        private delegate BackgroundOptionVO DBackgroundOption();
        private delegate void DBoundBoxMeasure();
        private delegate void DBoundBoxMeasureBySurface();
        private delegate bool DChangeClipingDirectionSectionItem(int id);
        /// <summary>
        /// bTarget is an int that defaults to 0. Invoking with four arguments passes 0, and
        /// bRecursive has no default, so it must always be supplied.
        /// </summary>
        private delegate void DChangePropertyKey(int nIndex, string strOldKey, string strKey, bool bRecursive, int bTarget = 0);
        private delegate bool DClash_StartCheck(ClashTaskVO task);
        private delegate void DClearAllSelectedCustom();
        private delegate void DClearExportMobileFileParams();
        private delegate void DCloseDocument();
        private delegate void DCloseDocumentWithSaveOrNot(bool saveOrNot);
        private delegate void DClosedVRMode();
        private delegate bool DConvertIDTF2U3D(string IDTF, string U3D);
        private delegate void DCopySelectedObjects();
        private delegate void DCreateGridSystem();
        private delegate void DDeleteAllAvatarPath();
        private delegate void DDeleteAllCableItem();
        private delegate void DDeleteAllCompartment();
        private delegate void DDeleteAllSection();
        private delegate void DDeleteAllSelectionBox();
        private delegate void DDeleteAllSimulation();
        private delegate void DDeleteAllSimulationKey();
        private delegate void DDeleteAllSimulationMarkerKey();
        private delegate bool DDeleteAvatarPath(int nID);
        /// <summary>
        /// Like DAddAvatarPathItem, the optional bRender defaults to false when invoked through
        /// this delegate. The item is addressed by path id plus an item index, not by an item id.
        /// </summary>
        private delegate bool DDeleteAvatarPathItem(int nAvatarPathID, int nAvatarPathItemIdx, bool bRender = false);
        private delegate void DDeleteCableItem(int ID);
        private delegate void DDeleteCableItemByGroupID(int GroupId);
        private delegate void DDeleteClashTest(int nTaskID, int nTranslationID);
        private delegate void DDeleteCompartmentBox(int boxId);
        private delegate void DDeleteCompartmentGroup(int groupId);
        private delegate void DDeleteDrawItem(int DrawItemID);
        private delegate void DDeleteNode(int nodeId);
        private delegate void DDeleteNodes(List<int> NodeIDs);
        private delegate void DDeleteReviewItem(int ID);
        private delegate void DDeleteReviewItemCustom(Review_Kind Review_Kind);
        private delegate void DDeleteSection(int nID);
        private delegate void DDeleteSelectionBox(int ID);
        private delegate void DDeleteSimulation(int nSimulationID);
        private delegate void DDeleteSimulationKey(int nSimulationKeyID);
        private delegate void DDeleteSimulationMarkerKey(int nMarkerKeyID);
        private delegate void DDeleteUserView(ReviewVO review);
        private delegate void DDeleteUserViewSelectedDrawItem();
        private delegate void DDeselectAll();
        private delegate void DDeselectAllCompartmentBox();
        private delegate void DDeselectAllSelectionBox();
        /// <summary>
        /// Returns an int, as DDrawText does, and takes start and end Vertex3D points plus line,
        /// text and symbol colors.
        /// </summary>
        private delegate int DDrawLineWithSimbol(Vertex3D vLineStart, Vertex3D vLineEnd, float fLineWidth, Color colLine, string strText, float fTextHeight, Color colText, Color colSimbolBK, float fSimbolRadius);
        /// <summary>
        /// Text placement is given by three Vertex3D values: a center, a direction and an up
        /// direction.
        /// </summary>
        private delegate int DDrawText(Vertex3D vTextCenter, Vertex3D vTextDir, Vertex3D vTextUpDir, float fTextHeight, Color colText, string strText);
        private delegate void DEnableAutoFocusAndFit(bool bEnable);
        private delegate void DEnableCompartmentBoxLabel(bool bEnable);
        private delegate void DEnableCompartmentBoxLabelAll(bool bEnable);
        /// <summary>
        /// Unlike DEnableCompartmentBoxLabel and DEnableCompartmentBoxLabelAll, which take only a
        /// bool, this form first takes an int ID. DEnableSelectionBoxLabelByID has the same shape.
        /// </summary>
        private delegate void DEnableCompartmentBoxLabelByID(int ID, bool bEnable);
        private delegate void DEnableCompartmentTreeRefresh(bool bEnable);
        private delegate void DEnableEventMouseMove(bool Enable);
        private delegate void DEnableHandle(bool bEnable);
        private delegate void DEnableLoadModel(bool Enable);
        /// <summary>
        /// Takes a MESSAGEBOX_TYPES enum value with the bool, rather than the single bool that most
        /// Enable delegates take.
        /// </summary>
        private delegate void DEnableMessageBox(MESSAGEBOX_TYPES MessageBoxType, bool Enable);
        private delegate void DEnableModelNavigation(bool Enable);
        private delegate void DEnableParentSelection(bool enable);
        private delegate void DEnablePreSelection(bool Enable);
        private delegate void DEnableProgressBar(int ID, bool Enable);
        private delegate void DEnableProgressiveModeUI(bool Enable);
        private delegate void DEnableRender(bool bEnable);
        private delegate void DEnableSelectionBoxLabel(bool bEnable);
        private delegate void DEnableSelectionBoxLabelAll(bool bEnable);
        private delegate void DEnableSelectionBoxLabelByID(int ID, bool bEnable);
        /// <summary>
        /// The one Enable delegate taking an enum instead of a bool: UsingShapeCacheModes.
        /// </summary>
        private delegate void DEnableShapeCache(UsingShapeCacheModes mode);
        private delegate void DEnableSilhouetteEdgeGeometry(bool Enable);
        private delegate void DEnableTouchMode(bool Enable);
        private delegate void DEnableTransparencyFunc(bool Enable);
        private delegate bool DExcludingDuplicateClashTest(int nTaskID, bool bExclude);
        private delegate void DExportAVI(int nSimulationID, string strExportAVIPath);
        private delegate bool DExportClashResult(string outputPath, ResultExportType exportType, ExportImageType exportImageType, bool bShowMessage);
        private delegate void DExportCompartment(string file);
        private delegate void DExportExcelSimulation(int nSimulationID, string strExportPath);
        /// <summary>
        /// Index is an int array, so a call can name several node indexes in one go. The signature
        /// allows a null or empty array.
        /// </summary>
        private delegate bool DExportFile(string file, int[] Index, ExportFileType fileType, ExportFileMode fileMode);
        private delegate bool DExportNode(int nodeId, string filePath);
        private delegate void DExportReview(List<ReviewVO> reviews, string exportfile);
        private delegate string DExportSelectedModelImage(int Width, int Height);
        /// <summary>
        /// The last three parameters default to false. A call through this delegate with only the
        /// first four arguments, for example d("pipe", true, false, true), passes
        /// ContainUserProperty, OnlySelectedNode and FullMatch all as false.
        /// </summary>
        private delegate List<NodeVO> DFastSearchObject(string NodeName, bool IgnoreCase, bool OnlyAsm, bool OnlyVisible, bool ContainUserProperty = false, bool OnlySelectedNode = false, bool FullMatch = false);
        private delegate bool DFinishGridSystem(bool Visible);
        private delegate List<int> DFireEventOnClick();
        private delegate void DFitAll();
        private delegate void DFocusObject(FocusObjectModes mode);
        private delegate void DFocusObjectByAnimation(FocusObjectModes mode, bool Animation);
        /// <summary>
        /// Extends DFocusObjectByAnimation with a float ZoomRatio, which in turn extends
        /// DFocusObject with the Animation flag.
        /// </summary>
        private delegate void DFocusObjectByAnimationAndZoom(FocusObjectModes mode, bool Animation, float ZoomRatio);
        private delegate Projection2DVO DGet2DProjectionVertex(int Scale, bool VertexAll, int VertexHVDirNum);
        private delegate List<NodeVO> DGetAllObjects();
        /// <summary>
        /// Returns nothing and delivers three dictionaries through out parameters. The bound method
        /// must assign all three before returning, and the caller must supply three out variables.
        /// </summary>
        private delegate void DGetAllObjectsMap(out Dictionary<int, NodeVO> NodeIndexMap, out Dictionary<int, NodeVO> NodeIdMap, out Dictionary<int, List<NodeVO>> ChildNodesMap);
        private delegate List<NodeVO> DGetAllParts();
        /// <summary>
        /// Returns System.Version, a class, so the signature admits a null result.
        /// </summary>
        private delegate Version DGetApplicationVersion();
        private delegate bool DGetAutoAnimationMode();
        /// <summary>
        /// The avatar camera position and avatar position come back as float[]. The signature does
        /// not fix the array length.
        /// </summary>
        private delegate float[] DGetAvatarCameraPosition();
        private delegate List<AvatarPathItemVO> DGetAvatarPathItemList(int nAvatarPathID);
        private delegate List<AvatarPathVO> DGetAvatarPathList();
        private delegate float[] DGetAvatarPosition();
        private delegate int DGetBodyCount(int nodeIndex);
        private delegate CameraViewInfoVO DGetCameraViewInfo();
        private delegate List<SelectionBoxVO> DGetChildCompartment(int nGroupID, ChildrenTypes type);
        /// <summary>
        /// The type parameter defaults to ChildrenTypes.Children, so a call with only the index
        /// uses that value.
        /// </summary>
        private delegate List<NodeVO> DGetChildObjects(int nNodexIndex, ChildrenTypes type = ChildrenTypes.Children);
        private delegate ClashOption DGetClashOption();
        private delegate ClashResultOption DGetClashResultOption();
        private delegate List<ClashVO> DGetClashTaskList();
        private delegate List<ClashResultVO> DGetClashTestExcludingList(List<ClashResultVO> list);
        private delegate List<ClashResultVO> DGetClashTestResultList(int nID, int nSubID);
        private delegate SelectionBoxVO DGetCompartmentBoxByID(int nID);
        private delegate List<SelectionBoxVO> DGetCompartmentBoxList();
        private delegate CompartmentGroupVO DGetCompartmentGroupByID(int nID);
        private delegate float[] DGetCompartmentGroupInfo(int groupId);
        private delegate List<CompartmentGroupVO> DGetCompartmentGroupList();
        private delegate bool DGetCompartmentKeepVisibleObjects();
        private delegate SelectionBoxVO DGetCompartmentVO(int boxId);
        private delegate bool DGetConvertEdge();
        private delegate CameraInfoVO DGetCurrentCameraPosition(CameraInfoType InfoType);
        /// <summary>
        /// CurrentViewSize comes after the fit flags and SpaceColor here. The ...WithMargine
        /// variant below appends a float Margine to this same list.
        /// </summary>
        private delegate string DGetCurrentScreenToFile(int Width, int Height, int Quality, bool FitInBound, bool FitForced, Color SpaceColor, bool CurrentViewSize);
        private delegate string DGetCurrentScreenToFileFit(int Width, int Height, int Quality, bool CurrentViewSize, bool FitScreen);
        /// <summary>
        /// DGetCurrentScreenToFileFitWithMargine and DGetCurrentScreenToFileWithoutBuffer have
        /// identical parameter lists and return types, but they are separate delegate types.
        /// </summary>
        private delegate string DGetCurrentScreenToFileFitWithMargine(int Width, int Height, int Quality, bool CurrentViewSize, bool FitScreen, float Margine);
        private delegate string DGetCurrentScreenToFileWithMargine(int Width, int Height, int Quality, bool FitInBound, bool FitForced, Color SpaceColor, bool CurrentViewSize, float Margine);
        private delegate string DGetCurrentScreenToFileWithoutBuffer(int Width, int Height, int Quality, bool CurrentViewSize, bool FitScreen, float Margine);
        private delegate List<Vertex3D> DGetEdgeVertexList(int Index);
        private delegate bool DGetEnableSelection();
        private delegate FilePropertyVO DGetFileObjectProperty(int NodeIndex, bool OnlyShow);
        private delegate bool DGetFitScreenCompartmentBox();
        private delegate int DGetFocusedSelectionBoxID();
        /// <summary>
        /// DGetFramePositionByAxis and DGetFramePositionByAxisKeyword share the signature (Axis,
        /// string) returning AxisPosition. DGetFramePositionByKeyword drops the Axis argument.
        /// </summary>
        private delegate AxisPosition DGetFramePositionByAxis(Axis axis, string keyword);
        private delegate AxisPosition DGetFramePositionByAxisKeyword(Axis axis, string keyword);
        private delegate AxisPosition DGetFramePositionByKeyword(string keyword);
        private delegate FrameVO DGetFrameSnapString(float fPoint, Axis direction);
        private delegate List<FrameVO> DGetGridItems(Axis axis);
        private delegate List<NodeVO> DGetHidedObjectsStr();
        private delegate string DGetImportedGridSysemFileName();
        private delegate ReviewVO DGetMarkup(int ID);
        private delegate ReviewVO DGetMarkupByIndex(int Index);
        private delegate List<ReviewVO> DGetMarkups();
        private delegate float[] DGetModelBoundBox();
        /// <summary>
        /// Takes integer x and y. DGetModelXYPickWorldCoordPos takes the same pair but returns a
        /// float[] instead of an int.
        /// </summary>
        private delegate int DGetModelByScreenPos(int x, int y);
        private delegate int DGetModelNavigationWidth();
        private delegate float[] DGetModelXYPickWorldCoordPos(int x, int y);
        private delegate bool DGetModelXrayMode();
        private delegate float[] DGetMovedDistance();
        private delegate int[] DGetMultiSelectedCompartmentBoxID();
        private delegate int[] DGetMultiSelectedSelectionBoxID();
        private delegate NavigationModes DGetNavigationMode();
        private delegate void DGetNearestEdgePointByPicking();
        /// <summary>
        /// DGetNearestObject and DGetNearestObjects take the same two positions. One returns a
        /// single NearestObject, and the other returns a List&lt;NearestObject&gt;.
        /// </summary>
        private delegate NearestObject DGetNearestObject(Vertex3D Position1, Vertex3D Position2);
        private delegate List<NearestObject> DGetNearestObjects(Vertex3D Position1, Vertex3D Position2);
        /// <summary>
        /// Six bools select directions, in pairs of plus then minus for the X, Y and Z axes.
        /// </summary>
        private delegate void DGetNearestObjectsByPicking(bool bXPlus, bool bXMinus, bool bYPlus, bool bYMinus, bool bZPlus, bool bZMinus);
        private delegate int DGetNewNodeIndexAfterRebuildData(int nOldNodeIndex);
        private delegate List<NodeCircleVO> DGetNodeCircleList(int nNodeIndex);
        /// <summary>
        /// DGetNodeId and DGetNodeIndex both have the shape (int) returning int, so they differ
        /// only by type name.
        /// </summary>
        private delegate int DGetNodeId(int nodeIndex);
        private delegate int DGetNodeIdByNodePath(string strNodePath);
        private delegate int DGetNodeIndex(int nodeId);
        private delegate string DGetNodePath(int NodeIndex);
        private delegate List<Vertex3D> DGetNodePreselectVertexList(int Index);
        private delegate void DGetNormalVectorByPicking();
        private delegate NodeVO DGetObject(int nNodexIndex);
        private delegate ObjectPropertyVO DGetObjectProperty(int NodeIndex, bool OnlyShow);
        private delegate List<ObjectSnapVO> DGetObjectSnapPoints(int Index);
        private delegate List<NodeVO> DGetObjectStructure(int nIndex);
        /// <summary>
        /// The multi-node form of DGetObjectProperty. It takes an int array and returns a
        /// Dictionary keyed by int, with OnlyShow applied to the whole call.
        /// </summary>
        private delegate Dictionary<int, ObjectPropertyVO> DGetObjectsProperty(int[] NodeIndex, bool OnlyShow);
        private delegate List<string> DGetOpenedFileList();
        private delegate List<NodeVO> DGetOutsidePartList();
        private delegate List<PluginVO> DGetPluginControlList();
        private delegate object DGetPluginPageGroup();
        private delegate float[] DGetPointOnSelectedModelNearByCOG();
        private delegate ProjectionModes DGetProjectionMode();
        /// <summary>
        /// Returns a Dictionary&lt;string, string&gt;, whereas DGetPropertyStr fetches a single
        /// value by key for the same node index.
        /// </summary>
        private delegate Dictionary<string, string> DGetPropertyData(int NodeIndex);
        private delegate string[] DGetPropertyKeys();
        private delegate string DGetPropertyStr(int NodeIndex, string key);
        private delegate bool DGetReadEdge();
        private delegate bool DGetRegistrationMeasureState();
        private delegate int DGetRenderCulling();
        private delegate bool DGetRenderProgressive();
        private delegate bool DGetRepeatMeasureState();
        private delegate bool DGetRepeatNoteState();
        private delegate ReviewExtStyle DGetReviewExtStyle(int reviewId);
        private delegate ReviewOptionVO DGetReviewOption();
        private delegate NodeVO DGetRootKey();
        private delegate List<NodeVO> DGetRootKeys();
        private delegate float[] DGetRotatedAngle();
        /// <summary>
        /// The bounds come back as List&lt;float&gt;, while the model bound box in
        /// DGetModelBoundBox is a float[].
        /// </summary>
        private delegate List<float> DGetSectionBoxBBox(int nID);
        private delegate List<SectionVO> DGetSectionList();
        private delegate int DGetSelectedCompartmentGroupId();
        private delegate List<ReviewVO> DGetSelectedMarkups();
        private delegate int DGetSelectedObjectAlpha();
        /// <summary>
        /// Color is a struct, so this return value and those of the other Color-returning delegates
        /// below can never be null.
        /// </summary>
        private delegate Color DGetSelectedObjectColor();
        private delegate ObjectPropertyVO DGetSelectedObjectProperty();
        private delegate List<NodeVO> DGetSelectedObjects(bool bIncludeChildren);
        private delegate ObjectsPropertyVO DGetSelectedObjectsProperty();
        private delegate List<NodeVO> DGetSelectedParts();
        private delegate int DGetSelectedSelectionBoxID();
        private delegate SelectionBoxVO DGetSelectionBox(int ID);
        private delegate float[] DGetSelectionBoxCOGPoint(int ID, CrossBoundBox nCrossBoundBox);
        private delegate Color DGetSelectionBoxFontColor(int ID);
        private delegate SelectionBoxFontSize DGetSelectionBoxFontSize(int ID);
        /// <summary>
        /// Shares the (int ID, CrossBoundBox) parameters with DGetSelectionBoxCOGPoint, but returns
        /// int[] instead of float[].
        /// </summary>
        private delegate int[] DGetSelectionBoxInnerObjects(int ID, CrossBoundBox nCrossBoundBox);
        private delegate string DGetSelectionBoxLabel(int ID);
        private delegate List<SelectionBoxVO> DGetSelectionBoxList();
        private delegate Color DGetSelectionBoxSelectedFaceColor();
        private delegate Color DGetSelectionBoxSelectedLineColor();
        private delegate Color DGetSelectionColor();
        private delegate bool DGetShowCompartmentBox();
        /// <summary>
        /// Like DGetShowCompartmentBox, this takes no arguments and returns a bool.
        /// </summary>
        private delegate bool DGetShowInnerModelCompartmentBox();

        #endregion
    }
}

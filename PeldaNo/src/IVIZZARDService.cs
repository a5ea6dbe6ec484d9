/*
 * Declares one service contract for driving a 3D model viewer. It covers documents, a node tree
 * addressed by integer indexes and ids, selection, visibility, color, alpha, transforms, camera
 * and rendering, along with selection boxes, compartments, markups and reviews, clash tests, two
 * simulation APIs, avatar paths, measurement items, and window and start-page hosting. Only
 * signatures, default argument values and events are declared, so every result described here
 * comes from whichever class implements the interface. Some members take node ids, such as
 * LoadMultiNode, DeleteNode, ExportNode and DeleteNodes, while most take node indexes; GetNodeId
 * and GetNodeIndex convert between the two. The events at the end let a caller subscribe to
 * notifications instead of querying state through the Get and Is members.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using PeldaNo.Utility.Models;
namespace PeldaNo
{
    /// <summary>
    /// An implementing class must supply every member below, including each overload and each
    /// event. Default argument values declared here are the ones used when a call is made through
    /// an IVIZZARDService reference, whatever defaults the implementing class itself declares.
    /// </summary>
    public interface IVIZZARDService
    {
        // Library Functions
        List<PluginVO> GetPluginControlList();
        /// <summary>
        /// This is a get-only property rather than a Get method, so callers can read the list
        /// through this interface but cannot assign a new one.
        /// </summary>
        List<BelreTro> GetControls { get; }
        /// <summary>
        /// The ribbon and dock manager are typed as object, so callers must cast to the concrete
        /// type they expect. A direct cast to the wrong type throws InvalidCastException, while
        /// using "as" yields null instead.
        /// </summary>
        object GetRibbonControl();
        object GetDockManager();
        string[] GetApplicationArguments();
        String GetLicenseCode();
        // Document functions
        bool OpenDocument(String file);
        void OpenStream(String ModelName, Byte[] Stream);
        /// <summary>
        /// The two OpenUri overloads differ only in the leading ModelName string. Both require a
        /// URI_FILE_TYPES value next to the URI string.
        /// </summary>
        void OpenUri(String Uri, URI_FILE_TYPES FILE_TYPE);
        void OpenUri(String ModelName, String Uri, URI_FILE_TYPES FILE_TYPE);
        /// <summary>
        /// ADD defaults to true when omitted.
        /// </summary>
        void OpenPrimitive3DCreator(Primitive3DCreator creator, String ModelName, Boolean ADD = true);
        /// <summary>
        /// AddDocuments, AddAsPart and AddAsAssemblyNode each take a String[] of files and return a
        /// String[]. The relation between input and output arrays is set by the implementation, so
        /// callers should not assume they match element for element.
        /// </summary>
        String[] AddDocuments(String[] files);
        String[] AddAsPart(String[] files);
        String[] AddAsAssemblyNode(String[] files);
        /// <summary>
        /// The parameterless overload leaves the save decision to the implementation, while the
        /// second overload lets the caller state it through saveOrNot.
        /// </summary>
        void CloseDocument();
        void CloseDocument(Boolean saveOrNot);
        /// <summary>
        /// GetOpenedFileList returns the whole list, while IsOpenedFile answers for one file path.
        /// </summary>
        List<String> GetOpenedFileList();
        Boolean IsOpenedFile(String file);
        // ModelTree functions
        List<NodeVO> GetAllParts();
        List<NodeVO> GetVisibleParts();
        /// <summary>
        /// GetRootKey returns a single NodeVO, and GetRootKeys further down returns a list, for
        /// models that have more than one root.
        /// </summary>
        NodeVO GetRootKey();
        /// <summary>
        /// This member sets the visibility of one node index. ShowObjects takes an int[] for many
        /// nodes, and ShowAll applies to every node.
        /// </summary>
        void ShowObject(Int32 NodexIndex, Boolean Show);
        void ShowAll(Boolean bShow);
        void SetSelected(Int32 NodeIndex, Boolean Select, Boolean FocusModelTree);
        /// <summary>
        /// This is the array form of SetSelected. It adds a fourth flag, Focues, alongside
        /// FocusModelTree; both are Boolean, so swapping them compiles without error.
        /// </summary>
        void SetSelectedMulti(Int32[] NodeIndex, Boolean Selected, Boolean FocusModelTree, Boolean Focues);
        Boolean IsSelected(Int32 NodeIndex);
        void SelectAll();
        // General 3D view functions
        void FitAll();
        void SetBackgroundColor(Color color1, Color color2);
        void SetBackgroundMode(BackgroundModes mode);
        List<NodeVO> GetSelectedParts();
        List<NodeVO> GetRootKeys();
        /// <summary>
        /// GetPropertyStr reads one value by key, and HasProperty tests for a key without reading
        /// it. GetPropertyData returns every pair for the node; because it is a Dictionary, each
        /// key appears in it at most once.
        /// </summary>
        string GetPropertyStr(Int32 NodeIndex, string key);
        Boolean HasProperty(Int32 NodeIndex, String Key);
        Dictionary<string, string> GetPropertyData(Int32 NodeIndex);
        void SetObjectSelectionMode(ObjectSelectionModes mode);
        void SetObjectSelectionAction(PluginObjectSelectionActions action);
        void ViewInitPosition();
        /// <summary>
        /// The three FocusObject overloads build on each other: the first takes only the mode, the
        /// second adds the Animation flag, and the third also adds a Single ZoomRatio.
        /// </summary>
        void FocusObject(FocusObjectModes Mode);
        void FocusObject(FocusObjectModes Mode, Boolean Animation);
        void FocusObject(FocusObjectModes Mode, Boolean Animation, Single ZoomRatio);
        /// <summary>
        /// GetAutoAnimationMode and SetAutoAnimationMode form a getter/setter pair over the same
        /// Boolean.
        /// </summary>
        Boolean GetAutoAnimationMode();
        void SetAutoAnimationMode(Boolean enable);
        void SetShowAutoFitMode(Boolean enable);
        void SetInertiaRotate(Boolean enable);
        void Zoom(ZoomModes mode, Single Ratio);
        void SetCameraMode(CameraModes mode);
        void SetSelectedObjectColor(Color color);
        void RestoreAllObjectColor();
        void RestoreSelectedObjectAlpha();
        void RestoreAllObjectAlpha();
        /// <summary>
        /// Alpha is exchanged as an Int32 percentage here, as the AlphaPercent parameter name in
        /// the matching setter shows. The Restore...Alpha members undo it either for the selection
        /// or for all objects.
        /// </summary>
        Color GetSelectedObjectColor();
        Int32 GetSelectedObjectAlpha();
        void SetSelectedObjectAlpha(Int32 AlphaPercent);
        /// <summary>
        /// Distances and angles are passed as three separate Single values, one per axis.
        /// RestoreSelectedObjectTransform and RestoreAllObjectTransform are the matching undo
        /// calls.
        /// </summary>
        void MoveSelectedObject(Single distanceX, Single distanceY, Single distanceZ);
        void RotateSelectedObject(Single angleX, Single angleY, Single angleZ);
        void SetRenderMode(RenderModes mode);
        void SetRenderProgressive(Boolean Enable);
        Boolean GetRenderProgressive();
        void EnableProgressiveModeUI(Boolean Enable);
        Boolean IsEnableProgressiveModeUI();
        /// <summary>
        /// The setter takes three values (Enable, Size and IsAuto), but GetRenderCulling returns
        /// only an Int32, so a caller cannot read all three settings back through this getter.
        /// </summary>
        void SetRenderCulling(Boolean Enable, Int32 Size, Boolean IsAuto);
        Int32 GetRenderCulling();
        void RestoreSelectedObjectTransform();
        void RestoreAllObjectTransform();
        ObjectPropertyVO GetSelectedObjectProperty();
        /// <summary>
        /// The OnlyShow flag appears on the single-node, multi-node and file property getters.
        /// GetObjectsProperty keys its result by int, one entry per requested node.
        /// </summary>
        ObjectPropertyVO GetObjectProperty(int NodeIndex, bool OnlyShow);
        Dictionary<int, ObjectPropertyVO> GetObjectsProperty(int[] NodeIndex, bool OnlyShow);
        FilePropertyVO GetFileObjectProperty(int NodeIndex, bool OnlyShow);
        ObjectsPropertyVO GetSelectedObjectsProperty();
        void SetEnableSelection(Boolean Enable);
        Boolean GetEnableSelection();
        /// <summary>
        /// This member takes a node index held before a rebuild and returns an Int32 index. It
        /// pairs with ObjectIndexChangedEvent, which is declared among the events.
        /// </summary>
        Int32 GetNewNodeIndexAfterRebuildData(Int32 PrevNodeIndex);
        /// <summary>
        /// The five screenshot members come in two argument shapes, each with an extra trailing
        /// Single Margine variant. The first shape ends with FitInBound, FitForced, SpaceColor and
        /// CurrentViewSize. The second has only CurrentViewSize and FitScreen.
        /// </summary>
        String GetCurrentScreenToFile(Int32 Width, Int32 Height, Int32 Quality, Boolean FitInBound, Boolean FitForced, Color SpaceColor, Boolean CurrentViewSize);
        String GetCurrentScreenToFile(Int32 Width, Int32 Height, Int32 Quality, Boolean FitInBound, Boolean FitForced, Color SpaceColor, Boolean CurrentViewSize, Single Margine);
        /// <summary>
        /// In this shape CurrentViewSize comes before FitScreen, whereas in the first shape
        /// CurrentViewSize comes last. Because every flag is bool, passing arguments in the other
        /// shape's order compiles without error.
        /// </summary>
        String GetCurrentScreenToFile(Int32 Width, Int32 Height, Int32 Quality, bool CurrentViewSize, bool FitScreen);
        String GetCurrentScreenToFile(Int32 Width, Int32 Height, Int32 Quality, bool CurrentViewSize, bool FitScreen, Single Margine);
        /// <summary>
        /// The WithoutBuffer variant exists only in the second argument shape with a margin, so it
        /// always takes six arguments.
        /// </summary>
        String GetCurrentScreenToFileWithoutBuffer(Int32 Width, Int32 Height, Int32 Quality, bool CurrentViewSize, bool FitScreen, Single Margine);
        void DeselectAll();
        List<NodeVO> GetAllObjects();
        /// <summary>
        /// This call returns three lookups at once through out parameters: nodes by index, nodes by
        /// id, and child lists keyed by int. The implementation must assign all three before it
        /// returns normally, so callers can use them right after the call.
        /// </summary>
        void GetAllObjectsMap(out Dictionary<int, NodeVO> NodeIndexMap, out Dictionary<int, NodeVO> NodeIdMap, out Dictionary<int, List<NodeVO>> ChildNodesMap);
        List<NodeVO> GetObjectStructure(int NodeIndex);
        /// <summary>
        /// GetFramePositionByAxisKeyword has the same (Axis, String) parameters as the second
        /// GetFramePositionByKeyword overload. C# cannot overload on the same signature, which is
        /// why it needs a separate name.
        /// </summary>
        AxisPosition GetFramePositionByKeyword(String keyword);
        AxisPosition GetFramePositionByKeyword(Axis axis, String keyword);
        AxisPosition GetFramePositionByAxisKeyword(Axis axis, String keyword);
        List<NodeVO> GetSelectedObjects(bool IncludeChildren);
        Color GetSelectionColor();
        void SetSelectionColor(Color HighlightColor);
        void SetRotateCamera(Single x, Single y, Single z);
        void SetRotateCameraByWorldCoordAxis(Axis axis, Single degress);
        /// <summary>
        /// When type is omitted, it defaults to ChildrenTypes.Children.
        /// </summary>
        List<NodeVO> GetChildObjects(int NodeIndex, ChildrenTypes type = ChildrenTypes.Children);
        float[] GetMovedDistance();
        string[] GetPropertyKeys();
        /// <summary>
        /// GetNodeId and GetNodeIndex convert in opposite directions between the two ways nodes are
        /// addressed in this interface.
        /// </summary>
        int GetNodeId(int NodeIndex);
        int GetNodeIndex(int NodeId);
        /// <summary>
        /// Despite the Str suffix in its name, this member returns List&lt;NodeVO&gt;, not strings.
        /// </summary>
        List<NodeVO> GetHidedObjectsStr();
        /// <summary>
        /// All four property-key edits share the same tail: a Recursive flag and a Target that
        /// defaults to 0 when omitted.
        /// </summary>
        void AddPropertyKey(int NodeIndex, String Key, bool Recursive, int Target = 0);
        void UpdatePropertyValue(int NodeIndex, string Key, string Value, bool Recursive, int Target = 0);
        void RemovePropertyKey(int NodeIndex, string Key, bool Recursive, int Target = 0);
        void ChangePropertyKey(int NodeIndex, string OldKey, string Key, bool Recursive, int Target = 0);
        float[] GetRotatedAngle();
        void ShowObjects(int[] NodeIndex, Boolean Visible);
        NodeVO GetObject(int NodeIndex);
        void RenameNode(int NodeIndex, String NodeName);
        /// <summary>
        /// GetNodeIdByNodePath returns a node id, but GetNodePath takes a node index. Converting a
        /// path back to an index therefore needs an extra GetNodeIndex call.
        /// </summary>
        int GetNodeIdByNodePath(string NodePath);
        string GetNodePath(int NodeIndex);
        void EnableRender(Boolean Enable);
        void RebuildModelTree();
        void RebuildPropertyTree();
        void ShowModelNavigation(bool Show);
        int GetModelNavigationWidth();
        bool IsShowModelNavigation();
        void EnableModelNavigation(bool Enable);
        bool IsEnableModelNavigation();
        /// <summary>
        /// These array-based color and alpha setters mirror the selected-object members but take
        /// explicit node indexes. RestoreObjectsColorAndAlpha undoes both color and alpha in a
        /// single call.
        /// </summary>
        void SetObjectsColor(int[] NodeIndex, Color color);
        void RestoreObjectsColor(int[] NodeIndex);
        void RestoreObjectsAlpha(int[] NodeIndex);
        void RestoreObjectsColorAndAlpha(int[] NodeIndex);
        void SetObjectsAlpha(int[] NodeIndex, int AlphaPercent);
        void RestoreObjectsTransform(int[] NodeIndex);
        /// <summary>
        /// The result is a SortedList, so iteration runs in ascending node-index order whatever
        /// order NodeIndex was given in. GetObjectsAlpha follows the same pattern with Int32 alpha
        /// values.
        /// </summary>
        SortedList<int, Color> GetObjectsColor(int[] NodeIndex);
        Boolean IsOpenDocument();
        // SelectionBox
        // (신) SelectionBox Setting 및 조회
        Int32 AddSelectionBox(float vMinX, float vMinY, float vMinZ, float vMaxX, float vMaxY, float vMaxZ, Color FaceColor, Color LineColor, string Title);
        void DeleteSelectionBox(Int32 ID);
        void DeleteAllSelectionBox();
        SelectionBoxVO GetSelectionBox(Int32 ID);
        List<SelectionBoxVO> GetSelectionBoxList();
        /// <summary>
        /// This returns the center-of-gravity point as a float[]. The CrossBoundBox value selects
        /// how the box is matched against geometry, as it also does in GetSelectionBoxInnerObjects.
        /// </summary>
        float[] GetSelectionBoxCOGPoint(int ID, CrossBoundBox CrossBoundBoxType);
        void SetSelectSelectionBox(Int32 ID);
        void SetSelectionBoxSelectedFaceColor(Color FaceColor);
        void SetSelectionBoxSelectedLineColor(Color LineColor);
        Color GetSelectionBoxSelectedFaceColor();
        Color GetSelectionBoxSelectedLineColor();
        void ShowAllSelectionBox(Boolean Show);
        void ShowSelectionBox(Int32 ID, Boolean Show);
        Boolean IsShowSelectionBox(Int32 ID);
        void SetSelectionBoxFaceColor(Int32 ID, Color FaceColor);
        void SetSelectionBoxLineColor(Int32 ID, Color LineColor);

        int[] GetSelectionBoxInnerObjects(Int32 ID, CrossBoundBox CrossBoundBoxType);
        Single[] GetModelBoundBox();
        /// <summary>
        /// The size is given in the same six-value min/max layout that AddSelectionBox uses.
        /// </summary>
        void SetSelectionBoxSize(Int32 ID, Single vMinX, Single vMinY, Single vMinZ, Single vMaxX, Single vMaxY, Single vMaxZ);
        /// <summary>
        /// The two overloads name their Boolean differently: Select in the single-ID form, Add in
        /// the array form.
        /// </summary>
        void SetMultiSelectSelectionBox(Int32 ID, Boolean Select);
        void SetMultiSelectSelectionBox(Int32[] ID, Boolean Add);
        Int32[] GetMultiSelectedSelectionBoxID();
        void DeselectAllSelectionBox();
        void SetFocusSelectionBox(Int32 ID);
        Int32 GetFocusedSelectionBoxID();
        /// <summary>
        /// SetSelectionBoxMouseSelectMode and IsSelectionBoxMouseSelectMode form a setter/getter
        /// pair for the same mode.
        /// </summary>
        void SetSelectionBoxMouseSelectMode(Boolean Use);
        Boolean IsSelectionBoxMouseSelectMode();
        void ViewSelectedSelectionBox();
        void ViewAllSelectionBox();

        // SelectionBox Label 관련
        void SetSelectionBoxLabel(Int32 ID, string Label);
        string GetSelectionBoxLabel(Int32 ID);
        Color GetSelectionBoxFontColor(Int32 ID);
        void SetSelectionBoxFontColor(Int32 ID, Color FontColor);
        void SetSelectionBoxFontColor(Color FontColor);
        void SetSelectionBoxFontColorAll(Color FontColor);
        SelectionBoxFontSize GetSelectionBoxFontSize(Int32 ID);
        void SetSelectionBoxFontSize(Int32 ID, SelectionBoxFontSize FontSize);
        void SetSelectionBoxFontSize(SelectionBoxFontSize FontSize);
        void SetSelectionBoxFontSizeAll(SelectionBoxFontSize FontSize);
        void ShowSelectionBoxLabel(Int32 ID, Boolean Show);
        void ShowSelectionBoxLabel(Boolean Show);
        void ShowSelectionBoxLabelAll(Boolean Show);
        Boolean IsShowSelectionBoxLabel(Int32 ID);
        void EnableSelectionBoxLabel(Int32 ID, Boolean Enable);
        void EnableSelectionBoxLabel(Boolean Enable);
        void EnableSelectionBoxLabelAll(Boolean Enable);
        Boolean IsEnableSelectionBoxLabel(Int32 ID);

        /// <summary>
        /// ApplyShapeCache and Show are passed as separate flags, so a node can be loaded without
        /// being shown.
        /// </summary>
        void LoadNode(Int32 NodeIndex, Boolean ApplyShapeCache, Boolean Show);


        FrameVO GetFrameSnapString(float point, Axis axis);
        List<FrameVO> GetGridItems(Axis axis);
        /// <summary>
        /// ImportGridSystem returns an int, while ImportGridSystemStream further down returns a
        /// bool. Callers therefore test the two import paths differently.
        /// </summary>
        int ImportGridSystem(string FileName, bool Visible);
        bool HasGridSystem();
        String GetImportedGridSysemFileName();

        /// <summary>
        /// FastSearchObject and FindObject share their leading parameters and defaults. FindObject
        /// adds FullMatch, which defaults to false.
        /// </summary>
        List<NodeVO> FastSearchObject(string NodeName, bool IgnoreCase, bool OnlyAsm, bool OnlyVisible, bool ContainUserProperty = false, bool OnlySelectedNode = false);
        List<NodeVO> FindObject(string NodeName, bool IgnoreCase, bool OnlyAsm, bool OnlyVisible, bool ContainUserProperty = false, bool OnlySelectedNode = false, bool FullMatch = false);

        // (신) Color/Alpha Setting
        void SetObjectsColorAndAlpha(int[] NodeIndex, Color color, Int32 alpha);
        void SetVisibleObjectsColor(Color color);
        void SetVisibleObjectsAlpha(Int32 alpha);
        void SetVisibleObjectsColorAndAlpha(Color color, Int32 alpha);

        void SetPivotPosition(float[] Position);
        /// <summary>
        /// GetObjectsBBox returns one float[] per requested node. GetObjectsInArea tests the
        /// candidate NodeIndex array against an axis-aligned MinMax box. GetObjectsInObbArea uses
        /// an origin, a direction vector and an axis length instead.
        /// </summary>
        List<float[]> GetObjectsBBox(int[] NodeIndex);
        List<int> GetObjectsInArea(float[] MinMax, int[] NodeIndex, CrossBoundBox CrossBoundBoxType);
        /// <summary>
        /// The last parameter has the same name as its type, CrossBoundBox, but it plays the same
        /// role as CrossBoundBoxType in the other area queries.
        /// </summary>
        List<int> GetObjectsInObbArea(float[] Origin, float[] DirVec, float AxisLen, int[] NodeIndex, CrossBoundBox CrossBoundBox);

        // (신) Markup 관련 조회
        List<ReviewVO> GetMarkups();
        /// <summary>
        /// Markups can be fetched by ID through GetMarkup or by position through GetMarkupByIndex.
        /// Mixing up the two integers compiles without error.
        /// </summary>
        ReviewVO GetMarkup(int ID);
        ReviewVO GetMarkupByIndex(int Index);
        List<ReviewVO> GetSelectedMarkups();

        void UpdateMarkup(Int32 nID, String Title);
        /// <summary>
        /// The Add...Custom note members return an Int32 ID, which the SetReview... and
        /// ShowReviewItem/DeleteReviewItem members below take.
        /// </summary>
        Int32 AddSurfaceNoteCustom(string Title, Single PosX, Single PosY, Single PosZ, Single TextX, Single TextY, Single TextZ);
        /// <summary>
        /// The attribute marks this member Obsolete, and its message points callers to
        /// SetUserReviewCamInfo. That replacement also takes a CameraInfoType and returns bool.
        /// </summary>
        [Obsolete("SetUserReviewCamInfoByMobileVer is deprecated, please use SetUserReviewCamInfo instead. This will be removed in 2017/06/30")]
        void SetUserReviewCamInfoByMobileVer(Int32 ID, Single[] Camera, Single CameraScale);
        bool SetUserReviewCamInfo(int ID, float[] Camera, float CameraScale, CameraInfoType CameraType);
        void SetReviewItemExtStyle(int ID, bool UseRoundText, string RoundText, FontSize size, float RoundRadius, Color TextColor, Color BackColor, bool UseTextRectangle, bool FrontBack);
        Int32 Add2DNoteCustom(string Title, Single ScreenX, Single ScreenY);
        Int32 Add3DNoteCustom(string Title, Single X, Single Y, Single Z);
        void SetReviewNoteItemTextPosition(Int32 ID, Single X, Single Y, Single Z);
        void SetReviewNoteItemArrowPosition(Int32 ID, Single X, Single Y, Single Z);
        void RefreshReviewControl();
        void SetReviewItemBackgroundColor(Int32 ID, Color color);
        void SetReviewItemFontColor(Int32 ID, Color color);
        void SetReviewItemFontSize(Int32 ID, FontSize size);
        /// <summary>
        /// ShowReviewItemCustom and DeleteReviewItemCustom act on every item of a Review_Kind,
        /// whereas ShowReviewItem and DeleteReviewItem act on one ID.
        /// </summary>
        void ShowReviewItemCustom(Review_Kind Review_Kind, Boolean Show);
        void DeleteReviewItemCustom(Review_Kind Review_Kind);
        void ShowReviewItem(Int32 ID, Boolean Show);
        void DeleteReviewItem(Int32 ID);
        Boolean GetUseReviewItemSelection(Int32 ID);
        void SetUseReviewItemSelection(Int32 ID, Boolean Use);
        Boolean GetUseReviewItemMove(Int32 ID);
        void SetUseReviewItemMove(Int32 ID, Boolean Use);

        /// <summary>
        /// AddObjectsHideList and RemoveObjectsHideList edit a list that GetLockedHiddenList reads
        /// back as NodeVO entries.
        /// </summary>
        void AddObjectsHideList(int[] NodeIndex);
        void RemoveObjectsHideList(int[] NodeIndex);
        List<NodeVO> GetLockedHiddenList();

        /// <summary>
        /// LoadMultiNode and UnloadMultiNode take node ids, not indexes, unlike LoadNode above,
        /// which takes an index.
        /// </summary>
        void LoadMultiNode(int[] NodeId, Boolean ShowNode, Boolean ShowProgressBar);
        void UnloadMultiNode(int[] NodeId);
        void SetUncheckToUnload(Boolean Use);

        float[] GetPointOnSelectedModelNearByCOG();
        float[] GetPointOnModelNearByCOG(Int32[] NodeIndex);

        void UseCableItemDepthTest(Boolean Use);
        Boolean IsUseCableItemDepthTest();
        void DeleteCableItem(int ID);
        void DeleteCableItemByGroupID(int GroupId);
        void DeleteAllCableItem();
        void ShowCableItem(int ID, Boolean Show);
        void ShowCableItemByGroupID(int GroupId, Boolean Show);
        void ShowAllCableItem(Boolean Show);

        /// <summary>
        /// The geometry arrives as LineCount, a List&lt;Int32&gt; of vertex counts and one flat
        /// List&lt;Single&gt; of coordinates. These three must agree with each other, and how they
        /// are split into lines is up to the implementation.
        /// </summary>
        Int32 AddCableItem(Int32 GroupId, Color LineColor, CableShapeTypes ShapeType, Single Radius, Single VertexSize, Boolean Show, Int32 LineCount, List<Int32> VertexCounts, List<Single> VertexPoints);

        ProjectionModes GetProjectionMode();
        /// <summary>
        /// SetProjectionMode reports success through a Boolean, while SetNavigationMode returns
        /// void.
        /// </summary>
        Boolean SetProjectionMode(ProjectionModes mode);
        NavigationModes GetNavigationMode();
        void SetNavigationMode(NavigationModes mode);

        void SetRotateCameraByPoint(Single RotateXAxis, Single RotateYAxis, Single RotateZAxis, Single PointX, Single PointY, Single PointZ);
        /// <summary>
        /// This turns an Int32 screen position into a Single[] world position picked on the model.
        /// </summary>
        Single[] GetModelXYPickWorldCoordPos(Int32 x, Int32 y);
        void SetCustomMessage(int MessageIndex, Boolean Show, string message, Int32 x, Int32 y, FontSize fontSize, Color fontColor);
        void SetRotateCameraByPivot(Single rotateX, Single rotateY);
        void SetAvatarControlKeyPress(Int32 CmdIndex, Boolean Pressed);

        //  New Functions
        Int32 SelectModelByScreenPos(Int32 x, Int32 y, Boolean AddSelectionNode);
        Int32 GetModelByScreenPos(Int32 x, Int32 y);
        Single[] GetAvatarPosition();
        Single[] GetAvatarCameraPosition();
        void SetBoxZoom(Int32 x1, Int32 y1, Int32 x2, Int32 y2);
        void OpenReviewFile(String ReviewFile);
        void SaveReviewFile(String ReviewFile);
        void SetObjectVisibleAction(PluginObjectVisibleAction action);
        SortedList<Int32, Int32> GetObjectsAlpha(Int32[] NodeIndex);
        void SetSelectedObjectColorAndAlpha(Color color, Int32 AlphaPercent);
        void RestoreSelectedObjectColor();
        void RestoreSelectedObjectColorAndAlpha();
        void RestoreAllObjectColorAndAplha();
        List<NodeVO> GetVisibleObjects();
        /// <summary>
        /// zerobased appears on both MoveObjects and RotateObjects. RotateObjects also takes
        /// eachObject, so a group can be rotated per object or as a whole.
        /// </summary>
        void MoveObjects(Int32[] NodeIndex, Single distanceX, Single distanceY, Single distanceZ, Boolean zerobased);
        void RotateObjects(Int32[] NodeIndex, Single rotateX, Single rotateY, Single rotateZ, Boolean zerobased, Boolean eachObject);
        /// <summary>
        /// AddSectionCustom returns an Int32 ID. The Set...SectionItem and
        /// ChangeClipingDirectionSectionItem members take that ID and return bool.
        /// </summary>
        Int32 AddSectionCustom(SectionTypes type);
        Int32 AddSectionCustomNPart(SectionTypes type, Boolean bPartSection);
        bool SetAlignSectionItem(Int32 ID, SectionAlignTypes AlignType);
        bool SetClippingSectionItem(Int32 ID, SectionClipingTypes ClipingType);
        bool ChangeClipingDirectionSectionItem(Int32 ID);

        /// <summary>
        /// FireEventOnClick returns a List&lt;Int32&gt; rather than void.
        /// </summary>
        List<Int32> FireEventOnClick();

        System.Drawing.Rectangle GetViewerAreaPoint();

        /// <summary>
        /// DeleteNode and ExportNode take a node id. ExportFile below takes node indexes, so the
        /// two kinds of values must not be mixed.
        /// </summary>
        void DeleteNode(Int32 NodeId);
        Boolean ExportNode(Int32 NodeId, string FilePath);
        Boolean OpenAsPart(String File);
        Boolean OpenAsAssemblyNode(String File);
        Boolean SaveAsPart(String File, Boolean ReloadModel);
        Boolean ExportFile(String File, Int32[] NodeIndex, ExportFileType FileType, ExportFileMode FileMode);
        void SetPassword(String Password);

        /// <summary>
        /// The Uri import has two overloads: a List&lt;String&gt;, and a Dictionary&lt;string,
        /// string&gt; that pairs each URI with another string.
        /// </summary>
        void ImportStream(List<StreamDataVO> list);
        void ImportUri(List<String> Uri);
        void ImportUri(Dictionary<string, string> Uri);

        /// <summary>
        /// IgnoreModelChangedStatus and IsIgnoreModelChangedStatus form a setter/getter pair. Exit
        /// takes the same flag as an argument.
        /// </summary>
        void IgnoreModelChangedStatus(Boolean ignore);
        Boolean IsIgnoreModelChangedStatus();

        ReviewOptionVO GetReviewOption();
        void SetReviewOption(ReviewOptionVO item);

        ReviewExtStyle GetReviewExtStyle(Int32 ReviewId);


        //Compartment 관련 추가
        //(신) Compartment 기본 Box 관련 함수
        int AddCompartmentBox(int groupId, string title, float minX, float minY, float minZ, float maxX, float maxY, float maxZ);
        void RenameCompartmentBox(int boxId, string title);
        void SetCompartmentBoxSize(int boxId, float minX, float minY, float minZ, float maxX, float maxY, float maxZ);
        void DeleteCompartmentBox(int boxId);
        void DeleteAllCompartment();
        void SetGroupToCompartmentBox(int groupId, int boxId);

        bool IsExistCompartmentGroup(int groupId);
        int AddCompartmentGroup(int groupId, string title);
        void RenameCompartmentGroup(int groupId, string title);
        void DeleteCompartmentGroup(int groupId);

        void ImportCompartment(string file);
        void ExportCompartment(string file);

        /// <summary>
        /// ShowCompartmentBox takes a box id, and ShowCompartmentGroup takes a group id.
        /// </summary>
        void ShowCompartmentBox(int boxId);         // 신규 compartment 관련 함수 

        void ShowCompartmentGroup(int groupId);

        /// <summary>
        /// The three Set/Get pairs below each store a single bool.
        /// </summary>
        void SetShowCompartmentBox(bool show);
        bool GetShowCompartmentBox();

        void SetShowInnerModelCompartmentBox(bool show);
        bool GetShowInnerModelCompartmentBox();

        void SetFitScreenCompartmentBox(bool fit);
        bool GetFitScreenCompartmentBox();

        // 조회
        List<CompartmentGroupVO> GetCompartmentGroupList();
        CompartmentGroupVO GetCompartmentGroupByID(int nID);
        List<SelectionBoxVO> GetCompartmentBoxList();
        SelectionBoxVO GetCompartmentBoxByID(int nID);
        void DeselectAllCompartmentBox();
        void ShowAllCompartmentBox(Boolean bShow);
        bool IsExistCompartment(int boxId);
        int[] GetMultiSelectedCompartmentBoxID();
        SelectionBoxVO GetCompartmentVO(int boxId);

        /// <summary>
        /// The compartment label members copy the three-form pattern used for selection box labels:
        /// per ID, without an ID, and All.
        /// </summary>
        void ShowCompartmentBoxLabel(Int32 ID, Boolean Show);
        void ShowCompartmentBoxLabel(Boolean Show);
        void ShowCompartmentBoxLabelAll(Boolean Show);
        void EnableCompartmentBoxLabel(Int32 ID, Boolean Enable);
        void EnableCompartmentBoxLabel(Boolean Enable);
        void EnableCompartmentBoxLabelAll(Boolean Enable);

        void EnableCompartmentTreeRefresh(Boolean Enable);

        // Simulation 관련

        //Simulation
        int AddSimulation(string strTitle, int nDateType, DateTime dtStart, DateTime dtEnd, DateTime dtCheck);
        void UpdateSimulation(int nSimulationID, string strTitle, int nDateType, DateTime dtStart, DateTime dtEnd, DateTime dtCheck);
        void DeleteSimulation(int nSimulationID);
        void DeleteAllSimulation();
        List<SimulationVO> GetSimulationList();
        SimulationVO GetSimulation(int nSimulationID);
        void SelectSimulation(int nSimulstionID);

        //Simulation Key
        int AddSimulationKey(int[] NodeIndex, string strTitle, bool bUseEffect, string strAxis, float fEffectTime, float fEffectDistance, EffectDistanceType eDistanceType, DateTime dtDate, bool bEnableSelect = false);
        void UpdateSimulationKey(int nSimulationKeyID, string strTitle, bool bUseEffect, string strAxis, float fEffectTime, float fEffectDistance, EffectDistanceType eDistanceType, DateTime dtDate);
        void DeleteSimulationKey(int nSimulationKeyID);
        void DeleteAllSimulationKey();
        List<SimulationKeyVO> GetSimulationKeyList();

        //Simulation Option Key
        SimulationOptionKeyVO GetSimulationOption();

        //Simulation Excel Work
        void ImportExcelSimulation(int nSimulationID, string strImportPath);
        void ExportExcelSimulation(int nSimulationID, string strExportPath);
        void ExportAVI(int nSimulationID, string strExportAVIPath);

        //Simulation Player
        void SetSimulationOption(SimulationOptionKeyVO optionVO);
        void OpenSimulation(string strPath);
        void SaveSimulation(string strPath);
        void StartSimulation();
        void StopSimulation();
        void PauseSimulation();
        /// <summary>
        /// The parameter is spelled Reqeat but is a plain bool.
        /// </summary>
        void RepeatSimulation(bool Reqeat);
        void UseSimulationCamera(bool Use);

        //Simulation Timemaker key
        int AddSimulationMarkerKey(string strTitle, float fTime);
        void DeleteSimulationMarkerKey(int nMarkerKeyID);
        void DeleteAllSimulationMarkerKey();
        List<SimulationMarkerKeyVO> GetSimulationMarkerKeyList();

        // Simulation UI Handle
        void EnableHandle(bool Enable);
        void ShowSimulationList(bool Show);
        void ShowSimulationTimeline(bool Show);

        // Simulaltion Selection
        SimulationVO SelectedSimulation();

        //Simulation Camera key
        List<SimulationCameraKeyVO> GetSimulationCameraKeyList();
        SimulationCameraKeyVO GetSimulationCamerayKey(int ID);
        long GetSimulationTicks();
        void SetSelectSimulationTimelinePosition(int index);
        /// <summary>
        /// This long overload returns an int, while the int-index overload returns void. An int
        /// literal or int variable binds to the index overload, so ticks must be passed as long to
        /// reach this one.
        /// </summary>
        int SetSelectSimulationTimelinePosition(long ticks);
        DateTime GetSimulationPostionTime(int index);
        SimulationCameraKeyVO AddSimulationCameraKey(long ticks);
        SimulationCameraKeyVO UpdateSimulationCameraKey(int ID, long ticks);
        void RemoveSimulationCameraKey(int ID);
        void RemoveAllSimulationCameraKey();
        SimulationCameraKeyVO GetSimulationCameraKeyByTimelineIndex(int index);

        //Compartment Group 지원
        float[] GetCompartmentGroupInfo(int groupId);
        int GetSelectedCompartmentGroupId();
        List<SelectionBoxVO> GetChildCompartment(int groupId, ChildrenTypes type);


        // Context Menu AddItem
        void AddContextMenu(int ID, CONTEXTMENU_TYPE MenuType, CONTEXTMENU_ITEMTYPE ItemType, string Title, bool Enable);

        //Clash 내부 Option
        ClashOption GetClashOption();
        void SetClashOption(ClashOption vo);

        //Clash 결과창 내부 옵션
        ClashResultOption GetClashResultOption();
        void SetClashResultOption(ClashResultOption vo);

        //Clash Result 이미지 셋팅
        void SetResultImage(int resultId, int num, Image image);

        //Clash Option 테스트
        void StartClashCheck(int[] group1, int[] group2);

        // Start Clash Checking
        Boolean Clash_StartCheck(ClashTaskVO task);

        // Excluding 적용
        void LoadClashTestExcludingRules(String file);

        // Result Item List 조회
        List<ClashResultVO> GetClashTestExcludingList(List<ClashResultVO> list);

        /// <summary>
        /// Results are addressed by an ID pair, nID and nSubID. SelectClashTest and DeleteClashTest
        /// likewise take nTaskID and nTranslationID.
        /// </summary>
        List<ClashResultVO> GetClashTestResultList(int nID, int nSubID);

        void SetClashTestView(ClashResultVO clashResultVO);

        // 사용자 지정
        void SetCustomClashTestView(Int32 NodeAIndex, Int32 NodeBIndex, float PointX, float PointY, float PointZ, Int32 ShapeType);

        // ITEM Move Setting
        void SetClashTestMovingData(Int32 nID, Axis axis, Int32 nStart, Int32 nEnd, Int32 nMoveValue);

        //선택 된 Clash Result 선택
        void SelectClashTest(Int32 nTaskID, Int32 nTranslationID);

        // 개별 삭제
        void DeleteClashTest(Int32 nTaskID, Int32 nTranslationID);


        //Clash DCS 저장
        void SaveClashTestToDCS(string path, Boolean showMessageBox);

        //Clash DCS 열기
        void OpenClashTest(String path, Boolean showMessageBox);

        List<ClashVO> GetClashTaskList();

        /// <summary>
        /// This returns a Boolean and takes separate result and image export types, plus a
        /// bShowMessage flag.
        /// </summary>
        Boolean ExportClashResult(string outputPath, ResultExportType exportType, ExportImageType exportImageType, bool bShowMessage);

        /// <summary>
        /// GetApplicationVersion and GetVersion further down both return System.Version.
        /// </summary>
        Version GetApplicationVersion();

        List<NodeVO> GetOutsidePartList();
        /// <summary>
        /// IncludeFileNode defaults to true.
        /// </summary>
        void RemoveNodeWithoutBody(Boolean IncludeFileNode = true);

        //nodeData 의 바디 개수 얻기 
        Int32 GetBodyCount(int nodeIndex);

        // (신) Simulation Data Comment 추가 2013-08-27
        void UpdateSimulationComment(int nSimulationKeyID, string strComment);

        // (신) Mobile View 개발로 인한 Node Circle Data Get Function
        List<NodeCircleVO> GetNodeCircleList(Int32 nNodeIndex);


        // Event 추가로 인한 추가 작업(Pre Selection 관련)
        string ExportSelectedModelImage(Int32 Width, Int32 Height);
        void EnablePreSelection(Boolean Enable);
        Boolean IsEnablePreSelection();

        // 투명효과 사용 여부
        Boolean IsEnabledTransparencyFunc();
        void EnableTransparencyFunc(Boolean Enable);

        // 2014.01.14 Silhouette Option 추가
        void EnableSilhouetteEdgeGeometry(Boolean Enable);

        /// <summary>
        /// perPart defaults to false.
        /// </summary>
        List<SelectionBoxVO> SearchCompartmentBox(CompartmentBoxTargetTypes type, CrossBoundBox cross, bool perPart = false);

        // Avata 경로 관련 추가
        List<AvatarPathVO> GetAvatarPathList();
        /// <summary>
        /// Avatar paths are returned as AvatarPathVO. The item members address a path by the int
        /// nAvatarPathID.
        /// </summary>
        AvatarPathVO AddAvatarPath(string strName);
        Boolean DeleteAvatarPath(int nID);
        void DeleteAllAvatarPath();
        void SelectAvatarPath(int nID);
        void ShowAvatarPathLine(int nID, Boolean bShow);

        /// <summary>
        /// bRender defaults to false on each avatar path item add, insert and delete.
        /// RefreshAvatarPathItemList is a separate call.
        /// </summary>
        AvatarPathItemVO AddAvatarPathItem(int nAvatarPathID, float x, float y, float z, Boolean bRender = false);
        /// <summary>
        /// nAddIndex gives the position to insert at, and DeleteAvatarPathItem takes an item index
        /// the same way.
        /// </summary>
        AvatarPathItemVO InsertAvatarPathItem(int nAvatarPathID, int nAddIndex, float x, float y, float z, Boolean bRender = false);
        List<AvatarPathItemVO> AddAvatarPathItems(int nAvatarPathID, List<AvatarPathItemVO> listAdd, Boolean bRender = false);
        Boolean DeleteAvatarPathItem(Int32 nAvatarPathID, Int32 nAvatarPathItemIdx, Boolean bRender = false);
        List<AvatarPathItemVO> GetAvatarPathItemList(int nAvatarPathID);
        void RefreshAvatarPathItemList();

        /// <summary>
        /// Play, Stop, Pause and InitPos take no arguments and act on the avatar path chosen with
        /// SelectAvatarPath.
        /// </summary>
        void AvatarPathActionPlay();
        void AvatarPathActionStop();
        void AvatarPathActionPause();
        void AvatarPathActionInitPos();

        /// <summary>
        /// Both camera moves take a render flag, so the redraw can be deferred to a later call.
        /// </summary>
        void MoveCameraWithWorldPosToScreenCenter(Single x, Single y, Single z, Boolean render);
        void SetViewCenterAndDistance(Single x, Single y, Single z, Single distance, Boolean initDir, Boolean render);

        void EnableLoadModel(Boolean Enable);

        void EnableShapeCache(UsingShapeCacheModes mode);
        void SetSelectedObjectDisplayMode(SelectedObjectDisplayMode mode);

        void ShowPanel(Panels panel, Boolean show);
        void ShowScreenItem(ScreenItems item, Boolean show);

        /// <summary>
        /// SetExportMobileFileParams pairs node indexes with part names and returns Boolean.
        /// ClearExportMobileFileParams takes no arguments.
        /// </summary>
        Boolean SetExportMobileFileParams(int[] NodeIndexes, string[] PartNames);
        void ClearExportMobileFileParams();

        void EnableProgressBar(Int32 ID, Boolean Enable);

        void SetCompartmentKeepVisibleObjects(Boolean Keep);
        Boolean GetCompartmentKeepVisibleObjects();

        // Grid System
        void CreateGridSystem();
        bool UpdateGridAxis(Axis direction, string Label);
        bool AddGridLine(Axis direction, int gridId, float offset);
        bool FinishGridSystem(bool Visible);

        // 2014.02.07 Animations Data 제작

        String ANI_AddProject(String strProjectName, String strName, DateTime dtStartDate, DateTime dtEndDate, DateTime dtCheckedDate, DateTime dtCreateDate, String strCreator, String strState, String strDescription);
        Boolean ANI_UpdateProject(String strUID, String strProjectName, String strName, DateTime dtStartDate, DateTime dtEndDate, DateTime dtCheckedDate, DateTime dtCreateDate, String strCreator, String strState, String strDescription);
        void ANI_DeleteProject(String strUID);
        List<Simulation_Project> ANI_GetProjectList();
        Simulation_Project ANI_GetSelectProject();
        Boolean ANI_SelectProject(String strProjectUID);

        /// <summary>
        /// ANI_AddTask returns a String task UID. ANI_AddTaskNRender takes the same arguments plus
        /// bRender.
        /// </summary>
        String ANI_AddTask(String strParentUID, String strName, DateTime dtSchStart, DateTime dtSchEnd, DateTime dtActStart, DateTime dtActEnd, Boolean bEnable, String strDescription, List<NodeVO> listNodes);
        String ANI_AddTaskNRender(String strParentUID, String strName, DateTime dtSchStart, DateTime dtSchEnd, DateTime dtActStart, DateTime dtActEnd, Boolean bEnable, String strDescription, List<NodeVO> listNodes, bool bRender);

        /// <summary>
        /// This takes and returns a List&lt;Simulation_Task&gt;.
        /// </summary>
        List<Simulation_Task> ANI_AddMultiTask(List<Simulation_Task> listTask);
        Boolean ANI_UpdateTask(String strProjectUID, String strTaskUID, String strName, DateTime dtSchStart, DateTime dtSchEnd, DateTime dtActStart, DateTime dtActEnd, Boolean bEnable, String strDescription, List<NodeVO> listNodes);
        void ANI_DeleteTask(String strUID);

        /// <summary>
        /// Effects and animations are attached to a task by name through strEffectName and
        /// strAnimationName.
        /// </summary>
        Boolean ANI_SetEffect(String strTaskUID, String strEffectName);
        List<Simulation_Effect> ANI_GetEffectList();
        List<Simulation_Shape> ANI_GetShapeList();
        List<Simulation_Transform> ANI_GetTransformList();

        List<Simulation_Animation> ANI_GetAnimationList(String strProjectUID);
        Boolean ANI_SetAnimation(String strTaskUID, String strAnimationName);

        Boolean ANI_GetSimulationTabVisible();
        void ANI_SetSimulationTabVisible(Boolean bShow);

        Simulation_Task ANI_GetTask(String strProjectUID, String strTaskUID);
        List<Simulation_Task> ANI_GetTasks(String strProjectUID, List<String> listTaskUIDs);
        List<Simulation_Task> ANI_GetAllTasks(String strProjectUID);
        void ANI_SetCustomColumn(AnimationCustomColumnIndex nIndex, Boolean bVisible, String strTitle, Int32 nWidth);
        void ANI_SetCustomData(String strProjectUID, String strTaskUID, AnimationCustomColumnIndex nIndex, String strData);

        /// <summary>
        /// ANI_SaveProject takes several project UIDs at once. ANI_OpenFile's bAdd controls whether
        /// a file adds to what is loaded or replaces it.
        /// </summary>
        void ANI_SaveProject(String[] arrProjectUIDs, String strFilePath);
        Boolean ANI_SaveAVI(Boolean bShowSaveFileDlg, Boolean bShowMessageBox, String strFilePath);

        void ANI_OpenFile(String strFilePath, Boolean bAdd);
        Boolean ANI_SaveScene();
        Boolean ANI_RestoreScene();

        void ANI_InitSimulationPlayData();
        void ANI_SimulationStart();
        void ANI_SimulationStop();
        void ANI_SimulationPause();
        void ANI_SimulaltionFirst();
        void ANI_SimulationLast();
        /// <summary>
        /// Forward and rewind step by a long tick count, matching the long ticks used elsewhere in
        /// the simulation timeline.
        /// </summary>
        void ANI_SimulationForward(long tick);
        void ANI_SimulationRewind(long tick);
        void ANI_SimulationRepeat();

        /// <summary>
        /// The Update members return Boolean, and the Add members return the Simulation_ object.
        /// </summary>
        Boolean ANI_UpdateEffect(Simulation_Effect Effect);
        Boolean ANI_UpdateShape(Simulation_Shape Shape);
        Boolean ANI_UpdateTransform(Simulation_Transform Transform);

        Simulation_Effect ANI_AddEffect(Simulation_Effect Effect);
        Simulation_Shape ANI_AddShape(Simulation_Shape Shape);
        Simulation_Transform ANI_AddTransform(Simulation_Transform Transform);

        List<NodeVO> ANI_GetTaskNodes(String strProjectUID, String strTaskUID);
        Boolean ANI_SetTaskNodes(String strProjectUID, String strTaskUID, List<NodeVO> Nodes);

        /// <summary>
        /// Animations are addressed by String GUIDs. ANI_AddAnimation takes ParentGUID, and
        /// ANI_AddAnimationKey and ANI_LinkAnimationToTask take an AnimationGUID.
        /// </summary>
        Simulation_Animation ANI_AddAnimationScene(String Title);
        Simulation_Animation ANI_AddAnimation(String ParentGUID, String Title, List<Int32> NodeIndexes, Boolean ModelAnimation);

        Simulation_AnimationKey ANI_AddAnimationKey(String AnimationGUID, Int64 Tick);

        Boolean ANI_LinkAnimationToTask(String AnimationGUID, String TaskGUID);

        void ANI_SetExcludeNode(List<int> NodeIndexList);

        Boolean ConvertIDTF2U3D(string IDTF, string U3D);
        /// <summary>
        /// ShowWaitDialogWithText sets the caption and description as it shows the dialog, and the
        /// two Update members change them afterwards.
        /// </summary>
        void ShowWaitDialog(bool ShowDialog);
        void ShowWaitDialogWithText(bool ShowDialog, string Caption, string Description);
        void UpdateWaitDialogCaption(string Caption);
        void UpdateWaitDialogDescription(string Description);

        void SetFrameColor(Color color);
        void ShowFrameNumber(bool Show);
        void ShowFrameInFrontOfModel(bool Show);
        void ShowFrameItem(FrameItemTypes item, bool Show);

        void SetInputPresetType(InputPresetTypes preset);

        void SetSectionBoxSize(int SectionBoxId, float MinX, float MinY, float MinZ, float MaxX, float MaxY, float MaxZ);
        /// <summary>
        /// This returns the section box bounds as a List&lt;float&gt;.
        /// </summary>
        List<float> GetSectionBoxBBox(Int32 nID);

        bool ImportGridSystemStream(byte[] Stream, bool Visible);

        void SetClashResultExpandDataList(List<ClashExpandDataVO> list);

        void SelectReview(int ID);

        void EnableEventMouseMove(Boolean Enable);

        void InitStartPage(string Title);
        void SetVisibleStartPage(bool bShow);
        void SetStartPageTitle(String Title);
        /// <summary>
        /// Start-page content is hosted as a WinForms UserControl with a DockStyle.
        /// IsExistStartPageControl and RemoveStartPageControl look up the same control instance.
        /// </summary>
        void AddStartPageControl(UserControl control, DockStyle DockStyleType, Boolean RemoveControl);
        Boolean IsExistStartPageControl(UserControl control);
        Boolean RemoveStartPageControl(UserControl control);
        void RemoveStartPageAllControl();
        void SelectStartPage(Boolean Select);

        void EnableTouchMode(Boolean Enable);

        /// <summary>
        /// GetEdgeVertexList, GetNodePreselectVertexList and GetObjectSnapPoints each take one
        /// Int32 Index.
        /// </summary>
        List<Vertex3D> GetEdgeVertexList(Int32 Index);
        void ShowOsnapByPickItem(int index, bool surface, bool vertex, bool line, bool circle);

        void ShowExceptionDialog(Exception exception);
        void ShowFrameNumberByLineOrder(bool ShowOddNumber, bool ShowEvenNumber);

        List<Vertex3D> GetNodePreselectVertexList(Int32 Index);
        List<ObjectSnapVO> GetObjectSnapPoints(Int32 Index);

        void SetSkipSelectByTransparentColor(Boolean bSkip);

        /// <summary>
        /// Camera state is set and read through CameraInfoVO, tagged with a CameraInfoType.
        /// </summary>
        void SetCurrentCameraPosition(CameraInfoVO Camera, CameraInfoType InfoType);
        CameraInfoVO GetCurrentCameraPosition(CameraInfoType infoType);

        CameraViewInfoVO GetCameraViewInfo();

        void SetShipGridDisplayType(Boolean bXPosition, Boolean bYPosition, Boolean bZPosition);

        void AddMarkup(Review_Kind type);

        #region RepeatMeasure
        void SetRepeatMeasureState(Boolean bUse);
        Boolean GetRepeatMeasureState();
        void SetRepeatNoteState(Boolean bUse);
        Boolean GetRepeatNoteState();
        #endregion

        void SetRegistrationMeasureState(Boolean bUse);
        Boolean GetRegistrationMeasureState();

        /// <summary>
        /// Exit takes IgnoreModelChangedStatus, while KillProcess takes no arguments.
        /// </summary>
        void Exit(Boolean IgnoreModelChangedStatus);
        void KillProcess();
        /// <summary>
        /// The tile container is returned as object, so callers must cast it.
        /// </summary>
        Object GetTileContainer(int nType);

        /// <summary>
        /// CreateVIZCoreControl and GetVIZCoreControl return a UserControl, and SetVIZCoreControl
        /// takes one and returns Boolean.
        /// </summary>
        UserControl CreateVIZCoreControl();
        UserControl GetVIZCoreControl();
        Boolean SetVIZCoreControl(UserControl VIZCoreCtrl);

        void BoundBoxMeasure();
        void BoundBoxMeasureBySurface();

        Boolean SetShaderEffect(SHADER_TYPE Shader, Boolean bUse);
        List<NodeVO> GetVIZXMLNodes(VIZXML_LINK_TYPES VIZXML_LINK_TYPE);
        void SetConvertEdge(Boolean bConvert);
        Boolean GetConvertEdge();
        void SetReadEdge(Boolean bRead);
        Boolean GetReadEdge();

        void ShowInterSectionPlane(Boolean bShow);
        void ShowInterSectionEdge(Boolean bShow);

        /// <summary>
        /// The multi-point distance member returns a List&lt;int&gt; of item IDs, whereas the other
        /// AddUserDimensionItem members return a single Int32.
        /// </summary>
        List<int> AddUserDimensionItem_MultiPointDistance(List<Vertex3D> Positions, List<Vertex3D> Directions, Vertex3D OffsetDirection, float OffsetValue, int TextHeight, Color TextColor, Color BGColor, int DecimalPoint);
        Int32 AddUserDimensionItem_3PointAngle(Vertex3D BasePosition, Vertex3D Position1, Vertex3D Position2, float OffsetValue, int TextHeight, Color TextColor, Color BGColor, int DecimalPoint);

        Int32 AddUserDimensionItem_AxisDistance(int Mode, Vertex3D Position1, Vertex3D Position2);
        Int32 AddUserDimensionItem_Point(Vertex3D Position);
        Int32 AddUserDimensionItem_Distance(Vertex3D Position1, Vertex3D Position2);
        Int32 AddUserDimensionItem_Angle(Vertex3D BasePosition, Vertex3D Position1, Vertex3D Position2);

        // XYZ 축 및 임의의 축 거리
        Int32 AddUserDimensionItem_DistanceXAxis(Vertex3D Position1, Vertex3D Position2);
        Int32 AddUserDimensionItem_DistanceYAxis(Vertex3D Position1, Vertex3D Position2);
        Int32 AddUserDimensionItem_DistanceZAxis(Vertex3D Position1, Vertex3D Position2);
        Int32 AddUserDimensionItem_DistanceCustomAxis(Vertex3D Position1, Vertex3D Position2, Vertex3D Normal);

        // XYZ 축 및 임의의 축 거리
        Int32 AddUserDimensionItem_LinkedDistanceXAxis(List<Vertex3D> Positions);
        Int32 AddUserDimensionItem_LinkedDistanceYAxis(List<Vertex3D> Positions);
        Int32 AddUserDimensionItem_LinkedDistanceZAxis(List<Vertex3D> Positions);
        Int32 AddUserDimensionItem_PartMinDistance(List<int> NodeIndexes1, List<int> NodeIndexes2);


        //1개의 파트만 지정해주는 오버로딩 함수
        Int32 AddUserDimensionItem_1PointPartMinDistance(Vertex3D pos, List<int> NodeIndexes, Int32 nAxis);
        Int32 AddUserDimensionItem_BoundBox(List<int> NodeIndexes);
        Int32 AddUserDimensionItem_BoundBoxByNormal(List<int> NodeIndexes, Vertex3D vNormal);
        Int32 AddUserDimensionItem_LinkedArea(List<Vertex3D> Positions);

        /// <summary>
        /// GetNearestObject and GetNearestObjects return their results directly.
        /// </summary>
        NearestObject GetNearestObject(Vertex3D Position1, Vertex3D Position2);
        List<NearestObject> GetNearestObjects(Vertex3D Position1, Vertex3D Position2);
        /// <summary>
        /// The three picking members return void. OnNormalVectorByPickingEvent,
        /// OnNearestEdgePointByPickingEvent and OnNearestObjectsByPickingEvent are declared with
        /// matching names.
        /// </summary>
        void GetNormalVectorByPicking();
        void GetNearestEdgePointByPicking();
        void GetNearestObjectsByPicking(bool bXPlus, bool bXMinus, bool bYPlus, bool bYMinus, bool bZPlus, bool bZMinus);

        void SetMeasureOption(Int32 ID, Boolean UsePrefix, Boolean FramePosition, Boolean DXDYDZ, Int32 UnitNum, Boolean UnitDisplay, Boolean ShowAssistantLine, Boolean AssistantLineStipple, Boolean ShowFirstAssistantLine);
        void SetExitMessage(string caption, string description);

        // Background option
        BackgroundOptionVO GetBackgroundOption();

        // ModelTree Parent Select
        void EnableParentSelection(bool enable);

        // SetWindowState
        void SetWindowState(FormWindowState state);

        //SetWindiowLocation
        void SetWindowLocation(Point pt);

        //GetWindowPoint
        Point GetWindowLocation();

        //GetWindowSize
        Size GetWindowSize();

        //SetWindowSize
        void SetWindowSize(Size size);

        void SetReviewItemSelection(Boolean Use);
        void SetReviewItemArrowSelection(Boolean Use);
        /// <summary>
        /// DeleteNodes takes a List&lt;int&gt; of node ids, which is the multi-node form of
        /// DeleteNode.
        /// </summary>
        void DeleteNodes(List<int> NodeIDs);

        //Custom UI
        void SetCustomUI(CustomUIVO customUI);

        //Clash 동일, 유사 Test
        ClashVO AddClashTest();

        /// <summary>
        /// SetModelXrayMode and GetModelXrayMode form a pair, as do the Xray selection color setter
        /// and getter.
        /// </summary>
        void SetModelPlasticMode(Boolean bEnable);
        void SetModelXrayMode(Boolean Enable);
        Boolean GetModelXrayMode();
        void SetUseXrayModelSelColorType(XRayHighlightColor TypeVal);
        XRayHighlightColor GetUseXrayModelSelColorType();

        /// <summary>
        /// SetSelectedCustom and SetSelectedCustomMulti take an index or an array with an Enable
        /// flag, and ClearAllSelectedCustom resets all of them.
        /// </summary>
        void SetSelectedCustom(Int32 Index, Boolean Enable);
        void SetSelectedCustomMulti(Int32[] Index, Boolean Enable);
        void ClearAllSelectedCustom();

        void SelectSection(int nID);
        void ShowMultiSectionList(List<SectionVO> list, bool Show);
        void DeleteSection(int nID);
        void DeleteAllSection();
        List<SectionVO> GetSectionList();

        // Model Matrix
        void SetModelMatrix(string strMatrix);

        #region User View

        /// <summary>
        /// User views are created, listed, selected and deleted as ReviewVO objects. ExportReview
        /// writes a chosen List&lt;ReviewVO&gt; to a file.
        /// </summary>
        ReviewVO AddUserView();
        List<ReviewVO> GetUserViewList();
        void SelectUserView(ReviewVO review);
        void DeleteUserView(ReviewVO review);
        void ImportReview(string file);
        void ExportReview(List<ReviewVO> reviews, string exportfile);

        // Measurement Option
        void SetMeasurementBackColor(Color color);
        void SetMeasurementLineColor(Color color);
        void SetMeasurementArrowColor(Color color);
        void SetMeasurementArrowSize(float size);
        void SetMeasurementFontSize(int size);
        /// <summary>
        /// The decimal precision is an int named point.
        /// </summary>
        void SetMeasurementFloatingpoint(int point);
        void SetReviewMeasureItemTextBackTransparent(Boolean bTransparent);

        /// <summary>
        /// StartUserViewDraw returns a ReviewVO, and StopUserViewDraw takes no arguments.
        /// </summary>
        ReviewVO StartUserViewDraw();
        void StopUserViewDraw();

        void AddUserViewDrawItem(UserviewDrawType itemType);
        void DeleteUserViewSelectedDrawItem();
        /// <summary>
        /// This sets the text size, text color, pen width, dash style and line color in a single
        /// call.
        /// </summary>
        void SetUserViewDrawItemState(FontSize2 textSize, System.Drawing.Color colText, Int32 penWidth, Boolean bPenDashStyle, System.Drawing.Color colLine);

        void EnableAutoFocusAndFit(Boolean bEnable);

        // 2013.06.11 : Create 2D Projection Vertex
        Projection2DVO Get2DProjectionVertex(Int32 Scale, Boolean VertexAll, Int32 VertexHVDirNum);

        // 1. Custom Item
        // 2. 3D File
        Int32 AddCustomDrawItemFromFile(String strFile, float fThickness, Color colObject);
        void DeleteDrawItem(Int32 DrawItemID);

        //메모리 버퍼 생성
        void SetMemBufferMode(Int32 Width, Int32 Height);
        void ReleaseMemBufferMode();

        // 2013년 6월 27일 Add
        // Clash result 중복 제외
        Boolean ExcludingDuplicateClashTest(Int32 nTaskID, Boolean bExclude);

        // ClashTest 결과 Export 설정
        void SetClashTestExportOption(Boolean bUseBackColor, CLASHRESULT_EXPORTTYPE Image1, CLASHRESULT_EXPORTTYPE Image2, CLASHRESULT_EXPORTTYPE Image3, CLASHRESULT_EXPORTTYPE Image4);

        void SetUseVideoRam(Boolean bUse);

        void ShowFrameNumberAllStep(Boolean bShowAllStep);

        void EnableMessageBox(MESSAGEBOX_TYPES MessageBoxType, Boolean Enable);

        Boolean MergeShape(int SourceNodeID, int TargetNodeID, String NodeName);

        //System.Version Get
        System.Version GetVersion();

        Boolean Is64BitProcess();
        Boolean IsClashTesting();

        //Clash Option : MultiThread 사용유무
        void SetClashCheckMultiThread(Boolean Enable);
        //Voxel,Cylinder 등 shape 정밀도 설정변경
        void SetCylinderSide(Int32 Normal, Int32 Small);

        /// <summary>
        /// Password and expiry are each paired with a Use flag, and the call returns Boolean.
        /// </summary>
        Boolean SetAuthority(Boolean UsePassword, String Password, Boolean UseExpireDate, DateTime ExpireDate);

        /// <summary>
        /// DrawLineWithSimbol and DrawText each return an int.
        /// </summary>
        int DrawLineWithSimbol(Vertex3D vLineStart, Vertex3D vLineEnd, float fLineWidth, Color colLine, string strText, float fTextHeight, Color colText, Color colSimbolBK, float fSimbolRadius);
        int DrawText(Vertex3D vTextCenter, Vertex3D vTextDir, Vertex3D vTextUpDir, float fTextHeight, Color colText, string strText);

        // ctrl + c&v
        void CopySelectedObjects();

        // Toolbar Show
        void ShowToolbar(Boolean Show);

        void SetTitle(string title);

        // 2014-05-22
        // Review Extract Option
        string GetExceptWord();
        bool GetIsApplyExceptSurfaceNote();
        bool GetIsApplyExceptCopyName();
        bool SetExceptWord(string exceptWord);
        void SetIsApplyExceptSurfaceNote(Boolean bExceptSurfaceNote);
        void SetIsApplyExceptCopyName(Boolean bCopyName);
        #endregion

        #region Events
        /// <summary>
        /// Each event declared here must be implemented by the class. Because an event source holds
        /// a reference to every attached handler, subscribers should detach with -= when they no
        /// longer need notifications.
        /// </summary>
        event ChangingCompartmentEventHandler OnChangingCompartment;
        event ChangingModelTreeCheckEventHander OnChangingModelTreeCheck;
        event ModelTreeVisibleChangedEventHandler ModelTreeVisibleChangedEvent;
        event ObjectSelectedEventHandler ObjectSelectedEvent;
        /// <summary>
        /// ObjectsSelectedEvent uses the plain EventHandler, while ObjectSelectedEvent has its own
        /// handler type.
        /// </summary>
        event EventHandler ObjectsSelectedEvent;
        event ObjectsVisibleChangedEventHandler ObjectsVisibleChangedEvent;
        event ObjectVisibleChangedEventHandler ObjectVisibleChangedEvent;
        event ObjectIndexChangedEventHandler ObjectIndexChangedEvent;
        event ObjectRemovedEventHandler ObjectRemovedEvent;
        event ObjectExpandedEventHandler ObjectExpandedEvent;
        event SelectionBoxEventHandler MouseDragSelectionBoxEvent;
        event SelectionBoxEventHandler MouseSelectedSelectionBoxEvent;
        event SelectionBoxEventHandler MouseAddSelectedSelectionBoxEvent;
        event EventHandler MouseDeSelectAllSelectionBoxEvent;
        event EventHandler OnClosingApplicationEvent;
        event EventHandler OnClosedDocumentEvent;
        event EventHandler OnInitializedAppEvent;
        event OpenedDocumentEventHandler OnOpenedDocumentEvent;
        event DrawingDocumentEventHandler OnClosedDrawingDocumentEvent;
        event DrawingDocumentEventHandler OnOpeningDrawingDocumentEvent;
        event ProjectionModeChangedEventHandler OnProjectionModeChangedEvent;
        event NavigationModeChangedEventHandler OnNavigationModeChangedEvent;
        event MouseClickedEventHandler OnMouseClickedEvent;
        event FinishedClashTestEventHandler OnFinishedClashTestEvent;
        event ChangedDocumentTypeEventHandler OnChangedDocumentTypeEvent;
        event SelectedStateChangedEventHandler OnSelectedStateChangedEvent;
        event KeysDownEventHandler OnKeysDownEvent;
        event ChangedModelTabEventHandler OnChangedModelTabEvent;
        event ChangedCompartmentEventHandler OnChangedCompartmentEvent;
        event SelectedCompartmentEventHandler OnSelectedCompartmentEvent;
        event SelectedCompartmentGroupEventHandler OnSelectedCompartmentGroupEvent;
        event ContextMenuClickEventHandler OnContextMenuClickEvent;
        event EventHandler OnFinishAvatarAnimationEvent;
        event EventHandler OnANI_SimulationUploadClickEvent;
        event EventHandler OnANI_SimulationDownloadClickEvent;
        event BeforeModelTreeFileLoadEventHandler OnBeforeModelTreeFileLoadEvent;
        event ChangedSelectionBoxSizeEventHandler OnChangedSelectionBoxSizeEvent;
        event MouseMoveEventHandler OnMouseMoveEvent;
        event EventHandler OnChangedReviewsEvent;
        event ChangedInputTypeEventHandler OnChangedInputTypeEvent;
        event ClickedTileEventHandler OnClickedTileEvent;
        event TileTabChangedEventHandler OnTileTabChangedEvent;
        event ANI_SimulationPlayTimeEventHandler OnANI_SimulationPlayTimeEvent;
        event SelectedReviewItemEventHandler OnSelectedReviewItemEvent;
        event EventHandler OnANI_SimulationStopedEvent;
        /// <summary>
        /// These three picking events are named after the void picking members
        /// GetNearestObjectsByPicking, GetNormalVectorByPicking and GetNearestEdgePointByPicking.
        /// </summary>
        event NearestObjectsByPickingEventHandler OnNearestObjectsByPickingEvent;
        event NormalVectorByPickingEventHandler OnNormalVectorByPickingEvent;
        event NearestEdgePointByPickingEventHandler OnNearestEdgePointByPickingEvent;

        /// <summary>
        /// OnObjectMovedEvent and OnObjectRotatedEvent are named after the move and rotate members
        /// above.
        /// </summary>
        event OsnapPickingItemEventHandler OnOsnapPickingItemEvent;
        event ObjectMovedEventHandler OnObjectMovedEvent;
        event ObjectRotatedEventHandler OnObjectRotatedEvent;

        #endregion
    }
}

/*
 * Declares the private delegate types of the FrmKIOSK form, one named type per method signature,
 * and holds no fields, state or executable code. Because they are nested without an access
 * modifier, every type here is private to FrmKIOSK. All the partial declarations of the form can
 * use them, but no outside caller can. A method with a matching signature can be wrapped in one of
 * these types and then called directly. It can also be handed to Control.Invoke or BeginInvoke,
 * which the form inherits from Form through XtraForm, with its arguments packed into an object
 * array.
 */
using System;
using System.Collections.Generic;
using PeldaNo;
using DevExpress.XtraEditors;

namespace Jalrirel.VIZZARD.Main.KIOSK
{
    public partial class FrmKIOSK : XtraForm, IVIZZARDService
    {
        /// <summary>
        /// Returns bool and takes a path, an int array and two enums. The first enum is qualified
        /// with PeldaNo even though that namespace is imported, which keeps the reference
        /// unambiguous if another imported namespace declares the same name. The array is passed as
        /// a reference, so the wrapped method reads and can change the caller's own elements.
        /// </summary>
        delegate bool DExportFile(string file, int[] Index, PeldaNo.ExportFileType fileType, ExportFileMode fileMode);
        delegate void DExportCompartment(string file);
        delegate void DExportExcelSimulation(int nSimulationID, string strExportPath);
        /// <summary>
        /// The list argument is a reference shared between caller and callee. If the call goes
        /// through BeginInvoke and the caller changes the list before the call runs, the callee
        /// sees the changed contents.
        /// </summary>
        delegate void DExportReview(List<ReviewVO> reviews, string exportfile);
        delegate bool DExportNode(int nodeId, string filePath);
        /// <summary>
        /// Takes a width and a height and returns a string. The int type puts no range on either
        /// value, so any check for zero or negative sizes belongs to the wrapped method.
        /// </summary>
        delegate string DExportSelectedModelImage(int Width, int Height);
        /// <summary>
        /// Sits among the export types but is unrelated to them; where a delegate type is declared
        /// inside the class has no effect on what it can wrap.
        /// </summary>
        delegate bool DIsSelected(int nNodexIndex);
        /// <summary>
        /// Has seven parameters, and the last three are optional with default false. Delegate
        /// defaults are filled in only by the compiler, when the delegate is called with normal
        /// call syntax. For example, d("A", true, false, true) passes false for
        /// ContainUserProperty, OnlySelectedNode and FullMatch. Through DynamicInvoke or
        /// Control.Invoke the object array must carry all seven values, because no compiler step
        /// supplies the defaults there.
        /// </summary>
        delegate List<NodeVO> DFastSearchObject(string NodeName, bool IgnoreCase, bool OnlyAsm, bool OnlyVisible, bool ContainUserProperty = false, bool OnlySelectedNode = false, bool FullMatch = false);
        delegate bool DFinishGridSystem(bool Visible);
        /// <summary>
        /// Takes nothing and returns a List&lt;int&gt;. A caller cannot tell from the type whether
        /// an empty list or null means no result.
        /// </summary>
        delegate List<int> DFireEventOnClick();
        delegate void DFitAll();
        /// <summary>
        /// This and the next two types form a series, each adding a trailing parameter. They are
        /// still separate types: a DFocusObject instance cannot be assigned to
        /// DFocusObjectByAnimation, and each needs its own matching method.
        /// </summary>
        delegate void DFocusObject(FocusObjectModes mode);
        delegate void DFocusObjectByAnimation(FocusObjectModes mode, bool Animation);
        delegate void DFocusObjectByAnimationAndZoom(FocusObjectModes mode, bool Animation, float ZoomRatio);
        /// <summary>
        /// Takes three ints, one of them a count named VertexHVDirNum, and a bool. It returns a
        /// single Projection2DVO rather than a list.
        /// </summary>
        delegate Projection2DVO DGet2DProjectionVertex(int Scale, bool VertexAll, int VertexHVDirNum);
        delegate List<NodeVO> DGetAllObjects();
        /// <summary>
        /// Returns its three maps through out parameters, which Func and Action cannot express, so
        /// a named delegate type is needed. The wrapped method must assign all three before
        /// returning. Through DynamicInvoke the caller passes a three-element object array, and the
        /// assigned dictionaries are written back into that same array after the call.
        /// </summary>
        delegate void DGetAllObjectsMap(out Dictionary<int, NodeVO> NodeIndexMap, out Dictionary<int, NodeVO> NodeIdMap, out Dictionary<int, List<NodeVO>> ChildNodesMap);
        delegate List<NodeVO> DGetAllParts();
        /// <summary>
        /// Has the same shape as DGetVersion further down: no arguments and a Version result. The
        /// two are distinct types and cannot be assigned to each other.
        /// </summary>
        delegate Version DGetApplicationVersion();
        delegate bool DGetAutoAnimationMode();
        /// <summary>
        /// Returns float[] with no length fixed by the type, so the number of components is decided
        /// entirely by the wrapped method; the same holds for the other float[] results in this
        /// file.
        /// </summary>
        delegate float[] DGetAvatarCameraPosition();
        delegate List<AvatarPathItemVO> DGetAvatarPathItemList(int nAvatarPathID);
        delegate List<AvatarPathVO> DGetAvatarPathList();
        delegate float[] DGetAvatarPosition();
        delegate int DGetBodyCount(int nodeIndex);
        delegate CameraViewInfoVO DGetCameraViewInfo();
        delegate List<SelectionBoxVO> DGetChildCompartment(int nGroupID, ChildrenTypes type);
        /// <summary>
        /// The optional type parameter defaults to ChildrenTypes.Children. As with every delegate
        /// default, it only applies when the delegate is called with normal C# syntax and the
        /// argument is left out.
        /// </summary>
        delegate List<NodeVO> DGetChildObjects(int nNodexIndex, ChildrenTypes type = ChildrenTypes.Children);
        delegate ClashOption DGetClashOption();
        delegate ClashResultOption DGetClashResultOption();
        delegate List<ClashVO> DGetClashTaskList();
        /// <summary>
        /// Takes and returns the same list type, so the result of one call can be passed straight
        /// into the next. Whether the returned list is the argument itself or a new one is not
        /// fixed by this signature.
        /// </summary>
        delegate List<ClashResultVO> DGetClashTestExcludingList(List<ClashResultVO> list);
        delegate List<ClashResultVO> DGetClashTestResultList(int nID, int nSubID);
        delegate SelectionBoxVO DGetCompartmentBoxByID(int nID);
        delegate List<SelectionBoxVO> DGetCompartmentBoxList();
        delegate CompartmentGroupVO DGetCompartmentGroupByID(int nID);
        /// <summary>
        /// Returns bare float[] values for a group id. Unlike DGetCompartmentGroupByID, which
        /// returns a CompartmentGroupVO, this one carries no named fields.
        /// </summary>
        delegate float[] DGetCompartmentGroupInfo(int groupId);
        delegate List<CompartmentGroupVO> DGetCompartmentGroupList();
        delegate bool DGetCompartmentKeepVisibleObjects();
        delegate SelectionBoxVO DGetCompartmentVO(int boxId);
        delegate bool DGetConvertEdge();
        delegate CameraInfoVO DGetCurrentCameraPosition(CameraInfoType InfoType);
        /// <summary>
        /// Has seven parameters, including a System.Drawing.Color, and returns a string. The
        /// variants below reorder or drop the bool flags, so arguments cannot be moved between them
        /// by position.
        /// </summary>
        delegate string DGetCurrentScreenToFile(int Width, int Height, int Quality, bool FitInBound, bool FitForced, System.Drawing.Color SpaceColor, bool CurrentViewSize);
        delegate string DGetCurrentScreenToFileFit(int Width, int Height, int Quality, bool CurrentViewSize, bool FitScreen);
        /// <summary>
        /// Its signature matches DGetCurrentScreenToFileWithoutBuffer exactly: three ints, two
        /// bools, a float, and a string result. The types stay distinct, so a method wrapped for
        /// one must be rewrapped to be used as the other.
        /// </summary>
        delegate string DGetCurrentScreenToFileFitWithMargine(int Width, int Height, int Quality, bool CurrentViewSize, bool FitScreen, float Margine);
        delegate string DGetCurrentScreenToFileWithMargine(int Width, int Height, int Quality, bool FitInBound, bool FitForced, System.Drawing.Color SpaceColor, bool CurrentViewSize, float Margine);
        delegate string DGetCurrentScreenToFileWithoutBuffer(int Width, int Height, int Quality, bool CurrentViewSize, bool FitScreen, float Margine);
        /// <summary>
        /// Takes one int and returns List&lt;Vertex3D&gt;. This is the same shape as
        /// DGetNodePreselectVertexList, but it is a separate type.
        /// </summary>
        delegate List<Vertex3D> DGetEdgeVertexList(int Index);
        delegate bool DGetEnableSelection();
        delegate FilePropertyVO DGetFileObjectProperty(int NodeIndex, bool OnlyShow);
        delegate bool DGetFitScreenCompartmentBox();
        delegate int DGetFocusedSelectionBoxID();
        /// <summary>
        /// Takes an Axis and a string and returns AxisPosition, the same shape as
        /// DGetFramePositionByAxisKeyword on the next line. The two types are not interchangeable.
        /// </summary>
        delegate AxisPosition DGetFramePositionByAxis(Axis axis, string keyword);
        delegate AxisPosition DGetFramePositionByAxisKeyword(Axis axis, string keyword);
        /// <summary>
        /// Drops the Axis argument and takes only a keyword, returning AxisPosition like the two
        /// types above.
        /// </summary>
        delegate AxisPosition DGetFramePositionByKeyword(string keyword);
        delegate FrameVO DGetFrameSnapString(float fPoint, Axis direction);
        delegate List<FrameVO> DGetGridItems(Axis axis);
        delegate List<NodeVO> DGetHidedObjectsStr();
        delegate string DGetImportedGridSysemFileName();
        delegate List<NodeVO> DGetLockedHiddenList();
        delegate ReviewVO DGetMarkup(int ID);
        delegate ReviewVO DGetMarkupByIndex(int Index);
        delegate List<ReviewVO> DGetMarkups();
        delegate float[] DGetModelBoundBox();
        /// <summary>
        /// Maps an int x and y to a single int, the same shape as DGetModelNavigationWidth takes
        /// none of. DSelectModelByScreenPos further down adds a bool but keeps the int result.
        /// </summary>
        delegate int DGetModelByScreenPos(int x, int y);
        delegate int DGetModelNavigationWidth();
        delegate float[] DGetModelXYPickWorldCoordPos(int x, int y);
        delegate float[] DGetMovedDistance();
        delegate int[] DGetMultiSelectedCompartmentBoxID();
        delegate int[] DGetMultiSelectedSelectionBoxID();
        delegate NavigationModes DGetNavigationMode();
        delegate void DGetNearestEdgePointByPicking();
        delegate NearestObject DGetNearestObject(Vertex3D Position1, Vertex3D Position2);
        delegate List<NearestObject> DGetNearestObjects(Vertex3D Position1, Vertex3D Position2);
        delegate void DGetNearestObjectsByPicking(bool bXPlus, bool bXMinus, bool bYPlus, bool bYMinus, bool bZPlus, bool bZMinus);
        /// <summary>
        /// Takes one int and returns one int, like DGetNodeId and DGetNodeIndex below. Since all
        /// three share the shape int to int, only the type name separates them when an instance is
        /// created.
        /// </summary>
        delegate int DGetNewNodeIndexAfterRebuildData(int nOldNodeIndex);
        delegate List<NodeCircleVO> DGetNodeCircleList(int nNodeIndex);
        delegate int DGetNodeId(int nodeIndex);
        delegate int DGetNodeIdByNodePath(string strNodePath);
        delegate int DGetNodeIndex(int nodeId);
        delegate string DGetNodePath(int NodeIndex);
        delegate List<Vertex3D> DGetNodePreselectVertexList(int Index);
        delegate void DGetNormalVectorByPicking();
        delegate NodeVO DGetObject(int nNodexIndex);
        delegate ObjectPropertyVO DGetObjectProperty(int NodeIndex, bool OnlyShow);
        delegate List<ObjectSnapVO> DGetObjectSnapPoints(int Index);
        delegate List<NodeVO> DGetObjectStructure(int nIndex);
        /// <summary>
        /// Returns a SortedList keyed by int, whose keys are kept in ascending order. A duplicate
        /// key added into it throws an ArgumentException.
        /// </summary>
        delegate SortedList<int, int> DGetObjectsAlpha(int[] NodeIndex);
        delegate List<float[]> DGetObjectsBBox(int[] indexes);
        /// <summary>
        /// Returns a SortedList from int keys to System.Drawing.Color values. Like
        /// DGetObjectsAlpha, it takes an int array, which may be empty or null as far as the type
        /// is concerned.
        /// </summary>
        delegate SortedList<int, System.Drawing.Color> DGetObjectsColor(int[] NodeIndex);
        /// <summary>
        /// The parameter named CrossBoundBox has the same name as its type. C# resolves such an
        /// identifier by context, so inside a matching method the name can reach both the argument
        /// and the type's static members.
        /// </summary>
        delegate List<int> DGetObjectsInArea(float[] minmax, int[] indexes, CrossBoundBox CrossBoundBox);
        /// <summary>
        /// Adds an origin, a direction vector and an axis length to the index array and the
        /// CrossBoundBox. All arrays are float[] or int[] with no length fixed by the type.
        /// </summary>
        delegate List<int> DGetObjectsInObbArea(float[] origin, float[] dirVec, float axisLen, int[] indexes, CrossBoundBox CrossBoundBox);
        delegate Dictionary<int, ObjectPropertyVO> DGetObjectsProperty(int[] NodeIndex, bool OnlyShow);
        delegate List<string> DGetOpenedFileList();
        delegate List<NodeVO> DGetOutsidePartList();
        delegate List<PluginVO> DGetPluginControlList();
        /// <summary>
        /// Returns plain object, so any caller must cast the result itself. A wrong cast fails at
        /// run time, not at compile time.
        /// </summary>
        delegate object DGetPluginPageGroup();
        delegate float[] DGetPointOnModelNearByCOG(int[] NodeIndex);
        delegate float[] DGetPointOnSelectedModelNearByCOG();
        delegate ProjectionModes DGetProjectionMode();
        /// <summary>
        /// Returns Dictionary&lt;string, string&gt;. Looking up a key that is absent with the
        /// indexer throws KeyNotFoundException, while TryGetValue returns false instead.
        /// </summary>
        delegate Dictionary<string, string> DGetPropertyData(int NodeIndex);
        delegate string[] DGetPropertyKeys();
        delegate string DGetPropertyStr(int NodeIndex, string key);
        delegate bool DGetReadEdge();
        delegate bool DGetRegistrationMeasureState();
        delegate int DGetRenderCulling();
        delegate bool DGetRenderProgressive();
        delegate bool DGetRepeatMeasureState();
        delegate bool DGetRepeatNoteState();
        delegate ReviewExtStyle DGetReviewExtStyle(int reviewId);
        delegate ReviewOptionVO DGetReviewOption();
        delegate NodeVO DGetRootKey();
        delegate List<NodeVO> DGetRootKeys();
        delegate float[] DGetRotatedAngle();
        delegate List<float> DGetSectionBoxBBox(int nID);
        delegate List<SectionVO> DGetSectionList();
        delegate int DGetSelectedCompartmentGroupId();
        delegate List<ReviewVO> DGetSelectedMarkups();
        delegate int DGetSelectedObjectAlpha();
        delegate System.Drawing.Color DGetSelectedObjectColor();
        delegate ObjectPropertyVO DGetSelectedObjectProperty();
        delegate List<NodeVO> DGetSelectedObjects(bool bIncludeChildren);
        delegate ObjectsPropertyVO DGetSelectedObjectsProperty();
        delegate List<NodeVO> DGetSelectedParts();
        delegate int DGetSelectedSelectionBoxID();
        delegate SelectionBoxVO DGetSelectionBox(int ID);
        /// <summary>
        /// Takes the crossing mode as its second argument under the name nCrossBoundBox and returns
        /// float[].
        /// </summary>
        delegate float[] DGetSelectionBoxCOGPoint(int ID, CrossBoundBox nCrossBoundBox);
        delegate System.Drawing.Color DGetSelectionBoxFontColor(int ID);
        delegate SelectionBoxFontSize DGetSelectionBoxFontSize(int ID);
        /// <summary>
        /// Returns int[] for a box ID and crossing mode. It has the same argument list as
        /// DGetSelectionBoxCOGPoint, but a different result type.
        /// </summary>
        delegate int[] DGetSelectionBoxInnerObjects(int ID, CrossBoundBox nCrossBoundBox);
        delegate string DGetSelectionBoxLabel(int ID);
        delegate List<SelectionBoxVO> DGetSelectionBoxList();
        delegate System.Drawing.Color DGetSelectionBoxSelectedFaceColor();
        delegate System.Drawing.Color DGetSelectionBoxSelectedLineColor();
        delegate System.Drawing.Color DGetSelectionColor();
        delegate bool DGetShowCompartmentBox();
        delegate bool DGetShowInnerModelCompartmentBox();
        delegate SimulationVO DGetSimulation(int nSimulationID);
        delegate SimulationCameraKeyVO DGetSimulationCameraKeyByTimelineIndex(int index);
        delegate List<SimulationCameraKeyVO> DGetSimulationCameraKeyList();
        delegate SimulationCameraKeyVO DGetSimulationCamerayKey(int ID);
        delegate List<SimulationKeyVO> DGetSimulationKeyList();
        delegate List<SimulationVO> DGetSimulationList();
        delegate List<SimulationMarkerKeyVO> DGetSimulationMarkerKeyList();
        delegate SimulationOptionKeyVO DGetSimulationOption();
        /// <summary>
        /// Takes an int index and returns a DateTime. DateTime is a value type, so a matching
        /// method cannot return null; it must return some value, such as DateTime.MinValue.
        /// </summary>
        delegate DateTime DGetSimulationPostionTime(int index);
        /// <summary>
        /// Returns a long. DSetSelectSimulationTimelinePosition takes a long under the name ticks
        /// and returns an int.
        /// </summary>
        delegate long DGetSimulationTicks();
        delegate bool DGetUseReviewItemMove(int ID);
        delegate bool DGetUseReviewItemSelection(int ID);
        delegate List<ReviewVO> DGetUserViewList();
        /// <summary>
        /// The parameter name is the same as its enum type name, VIZXML_LINK_TYPES without the S.
        /// The same context rule as for CrossBoundBox applies.
        /// </summary>
        delegate List<NodeVO> DGetVIZXMLNodes(VIZXML_LINK_TYPES VIZXML_LINK_TYPE);
        delegate Version DGetVersion();
        delegate System.Drawing.Rectangle DGetViewerAreaPoint();
        delegate List<NodeVO> DGetVisibleObjects();
        delegate List<NodeVO> DGetVisibleParts();
        delegate System.Drawing.Point DGetWindowLocation();
        delegate System.Drawing.Size DGetWindowSize();
        delegate bool DHasGridSystem();
        delegate bool DHasProperty(int NodeIndex, string strkey);
        /// <summary>
        /// Takes a bool and returns nothing. DIsIgnoreModelChangedStatus, further down, takes
        /// nothing and returns a bool.
        /// </summary>
        delegate void DIgnoreModelChangedStatus(bool ignore);
        delegate void DImportCompartment(string file);
        delegate void DImportExcelSimulation(int nSimulationID, string strImportPath);
        /// <summary>
        /// Returns an int for a file name and a visibility flag. The stream overload on the next
        /// line returns a bool instead.
        /// </summary>
        delegate int DImportGridSystem(string FileName, bool bVisible);
        /// <summary>
        /// Takes a byte[] stream and a bool and returns a bool. The array is passed by reference,
        /// so the wrapped method reads the caller's own buffer.
        /// </summary>
        delegate bool DImportGridSystemStream(byte[] Stream, bool Visible);
        delegate void DImportReview(string file);
        delegate void DImportStream(List<StreamDataVO> list);
        delegate void DInitStartPage(string Title);
        /// <summary>
        /// Its sixth parameter, bRender, is optional with default false. A direct call with five
        /// arguments, such as d(1, 0, 0f, 0f, 0f), passes false. Control.Invoke still needs six
        /// values.
        /// </summary>
        delegate AvatarPathItemVO DInsertAvatarPathItem(int nAvatarPathID, int nAddIndex, float x, float y, float z, bool bRender = false);
        delegate bool DIs64BitProcess();
        delegate bool DIsClashTesting();
        delegate bool DIsEnableModelNavigation();
        delegate bool DIsEnablePreSelection();
        delegate bool DIsEnableProgressiveModeUI();
        delegate bool DIsEnableSelectionBoxLabel(int ID);
        delegate bool DIsEnabledTransparencyFunc();
        delegate bool DIsExistCompartment(int boxId);
        delegate bool DIsExistCompartmentGroup(int groupId);
        /// <summary>
        /// Takes a System.Windows.Forms.UserControl and returns a bool. DRemoveStartPageControl,
        /// further down, has the same shape but is a separate type.
        /// </summary>
        delegate bool DIsExistStartPageControl(System.Windows.Forms.UserControl control);
        delegate bool DIsIgnoreModelChangedStatus();
        delegate bool DIsOpenDocument();
        delegate bool DIsOpenedFile(string file);
        delegate bool DIsSelectionBoxMouseSelectMode();
        delegate bool DIsShowModelNavigation();
        delegate bool DIsShowSelectionBox(int ID);
        delegate bool DIsShowSelectionBoxLabel(int ID);
        delegate bool DIsUseCableItemDepthTest();
        delegate void DLoadClashTestExcludingRules(string file);
        /// <summary>
        /// Takes an int array named NodeId, while DLoadNode on the next line takes a single int
        /// named NodeIndex.
        /// </summary>
        delegate void DLoadMultiNode(int[] NodeId, bool ShowNode, bool ShowProgressBar);
        delegate void DLoadNode(int NodeIndex, bool ApplyShapeCache, bool bShow);
        delegate bool DMergeShape(int SourceNodeID, int TargetNodeID, string NodeName);
        delegate void DMoveCameraWithWorldPosToScreenCenter(float x, float y, float z, bool render);
        /// <summary>
        /// Takes an index array, three float distances and a bool named zerobased.
        /// DMoveSelectedObject, on the next line, drops both the array and the flag.
        /// </summary>
        delegate void DMoveObjects(int[] NodeIndex, float distanceX, float distanceY, float distanceZ, bool zerobased);
        delegate void DMoveSelectedObject(float distanceX, float distanceY, float distanceZ);
        delegate bool DOpenAsAssemblyNode(string file);
        delegate bool DOpenAsPart(string file);
        delegate void DOpenClashTest(string path, bool showMessageBox);
        delegate bool DOpenDocument(string file);
        delegate void DOpenReviewFile(string reviewFile);
        delegate void DOpenSimulation(string strPath);
        /// <summary>
        /// Takes a model name and a byte[]. It returns void, unlike DImportGridSystemStream, which
        /// returns a bool for a byte[] argument.
        /// </summary>
        delegate void DOpenStream(string ModelName, byte[] Stream);
        delegate void DPauseSimulation();
        delegate void DRebuildModelTree();
        delegate void DRebuildPropertyTree();
        delegate void DRefreshAvatarPathItemList();
        delegate void DRefreshReviewControl();
        delegate void DReleaseMemBufferMode();
        delegate void DRemoveAllSimulationCameraKey();
        delegate void DRemoveNodeWithoutBody(bool IncludeFileNode);
        /// <summary>
        /// Its fourth parameter is an int named bTarget that defaults to 0. This default has the
        /// same compile-time-only behaviour as the optional bools above.
        /// </summary>
        delegate void DRemovePropertyKey(int nIndex, string strKey, bool bRecursive, int bTarget = 0);
        delegate void DRemoveSimulationCameraKey(int ID);
        delegate void DRemoveStartPageAllControl();
        delegate bool DRemoveStartPageControl(System.Windows.Forms.UserControl control);
        delegate void DRenameCompartmentBox(int boxId, string title);
        delegate void DRenameCompartmentGroup(int groupId, string title);
        delegate void DRenameNode(int nNodeIndex, string strNodeName);
        /// <summary>
        /// The bool parameter is named bReqeat.
        /// </summary>
        delegate void DRepeatSimulation(bool bReqeat);
        delegate void DRestoreAllObjectAlpha();
        delegate void DRestoreAllObjectColor();
        delegate void DRestoreAllObjectColorAndAplha();
        delegate void DRestoreAllObjectTransform();
        delegate void DRestoreObjectsAlpha(int[] NodeIndex);
        delegate void DRestoreObjectsColor(int[] NodeIndex);
        delegate void DRestoreObjectsColorAndAlpha(int[] NodeIndex);
        delegate void DRestoreObjectsTransform(int[] NodeIndex);
        delegate bool DRestoreScene();
        delegate void DRestoreSelectedObjectAlpha();
        delegate void DRestoreSelectedObjectColor();
        delegate void DRestoreSelectedObjectColorAndAlpha();
        delegate void DRestoreSelectedObjectTransform();
        /// <summary>
        /// Takes an index array, three floats and two bools: zerobased and eachObject.
        /// DRotateSelectedObject, on the next line, takes only three float angles.
        /// </summary>
        delegate void DRotateObjects(int[] NodeIndex, float rotateX, float rotateY, float rotateZ, bool zerobased, bool eachObject);
        delegate void DRotateSelectedObject(float angleX, float angleY, float angleZ);
        /// <summary>
        /// Returns a bool for a file path and a ReloadModel flag.
        /// </summary>
        delegate bool DSaveAsPart(string file, bool ReloadModel);
        delegate void DSaveClashTestToDCS(string path, bool showMessageBox);
        delegate void DSaveReviewFile(string reviewFile);
        delegate bool DSaveScene();
        delegate void DSaveSimulation(string strPath);
        delegate List<SelectionBoxVO> DSearchCompartmentBox(CompartmentBoxTargetTypes type, CrossBoundBox cross, bool perPart);
        delegate void DSelectAll();
        delegate void DSelectAvatarPath(int nID);
        delegate void DSelectClashTest(int nTaskID, int nTranslationID);
        /// <summary>
        /// Takes x, y and an AddSelectionNode flag and returns an int, one bool more than
        /// DGetModelByScreenPos.
        /// </summary>
        delegate int DSelectModelByScreenPos(int x, int y, bool AddSelectionNode);
        delegate void DSelectReview(int ID);
        delegate void DSelectSection(int nID);
        delegate void DSelectSimulation(int nSimulationID);
        delegate void DSelectStartPage(bool Select);
        delegate void DSelectUserView(ReviewVO review);
        delegate SimulationVO DSelectedSimulation();
        delegate bool DSetAlignSectionItem(int id, SectionAlignTypes type);
        /// <summary>
        /// Takes a password and an expiry DateTime, each paired with a bool that comes first.
        /// </summary>
        delegate bool DSetAuthority(bool UsePassword, string Password, bool UseExpireDate, DateTime ExpireDate);
        delegate void DSetAutoAnimationMode(bool enable);
        delegate void DSetAvatarControlKeyPress(int CmdIndex, bool Pressed);
        delegate void DSetBackgroundColor(System.Drawing.Color color1, System.Drawing.Color color2);
        delegate void DSetBackgroundMode(BackgroundModes mode);
        delegate void DSetBoxZoom(int x1, int y1, int x2, int y2);
        delegate void DSetCameraMode(CameraModes mode);
        delegate void DSetClashCheckMultiThread(bool Enable);
        delegate void DSetClashOption(ClashOption vo);
        delegate void DSetClashResultExpandDataList(List<ClashExpandDataVO> list);
        delegate void DSetClashResultOption(ClashResultOption vo);
        /// <summary>
        /// Takes a bool and four CLASHRESULT_EXPORTTYPE values, Image1 to Image4. Callers must pass
        /// all five, in that order.
        /// </summary>
        delegate void DSetClashTestExportOption(bool bUseBackColor,
                                CLASHRESULT_EXPORTTYPE Image1,
                                CLASHRESULT_EXPORTTYPE Image2,
                                CLASHRESULT_EXPORTTYPE Image3,
                                CLASHRESULT_EXPORTTYPE Image4);
        /// <summary>
        /// Takes five parameters: an int ID, an Axis and three ints named nStart, nEnd and
        /// nMoveValue.
        /// </summary>
        delegate void DSetClashTestMovingData(int nID, Axis axis, int nStart, int nEnd, int nMoveValue);
        delegate void DSetClashTestView(ClashResultVO clashResultVO);
        delegate bool DSetClippingSectionItem(int id, SectionClipingTypes type);
        delegate void DSetCompartmentBoxSize(int boxId, float minX, float minY, float minZ, float maxX, float maxY, float maxZ);
        delegate void DSetCompartmentKeepVisibleObjects(bool Keep);
        delegate void DSetConvertEdge(bool bConvert);
        delegate void DSetCurrentCameraPosition(CameraInfoVO Camera, CameraInfoType InfoType);
        delegate void DSetCustomClashTestView(int NodeAIndex, int NodeBIndex, float PointX, float PointY, float PointZ, int ShapeType);
        /// <summary>
        /// Has seven parameters, among them a message index, x and y ints, a FontSize and a Color.
        /// A value-type argument packed into a Control.Invoke array is boxed, and it must be
        /// unboxed to exactly the declared type.
        /// </summary>
        delegate void DSetCustomMessage(int MessageIndex, bool Show, string message, int x, int y, FontSize fontSize, System.Drawing.Color fontColor);
        delegate void DSetCustomUI(CustomUIVO customUI);
        delegate void DSetCylinderSide(int Normal, int Small);
        delegate void DSetEnableSelection(bool bEnable);
        delegate void DSetExitMessage(string caption, string description);
        delegate bool DSetExportMobileFileParams(int[] NodeIndexes, string[] PartNames);
        delegate void DSetFitScreenCompartmentBox(bool fit);
        delegate void DSetFocusSelectionBox(int ID);
        delegate void DSetFrameColor(System.Drawing.Color color);
        delegate void DSetGroupToCompartmentBox(int groupId, int boxId);
        delegate void DSetInertiaRotate(bool enable);
        delegate void DSetInputPresetType(InputPresetTypes PresetType);
        /// <summary>
        /// Takes nine parameters: an ID, seven bools and one int. Because the bools sit next to
        /// each other, swapping two of them still compiles, so argument order has to be checked by
        /// name.
        /// </summary>
        delegate void DSetMeasureOption(int ID, bool UsePrefix, bool FramePosition, bool DXDYDZ, int UnitNum, bool UnitDisplay, bool ShowAssistantLine, bool AssistantLineStipple, bool ShowFirstAssistantLine);
        delegate void DSetMeasurementArrowColor(System.Drawing.Color color);
        delegate void DSetMeasurementArrowSize(float size);
        delegate void DSetMeasurementBackColor(System.Drawing.Color color);
        delegate void DSetMeasurementFloatingpoint(int point);
        delegate void DSetMeasurementFontSize(int size);
        delegate void DSetMeasurementLineColor(System.Drawing.Color color);
        /// <summary>
        /// Takes a width and a height as ints, with no release counterpart in its signature.
        /// DReleaseMemBufferMode above takes no arguments.
        /// </summary>
        delegate void DSetMemBufferMode(int Width, int Height);
        delegate void DSetModelMatrix(string strMatrix);
        delegate void DSetModelPlasticMode(bool bEnable);
        delegate void DSetMultiSelectSelectionBox(int ID, bool bSelect);
        delegate void DSetNavigationMode(NavigationModes mode);
        delegate void DSetObjectSelectionAction(PluginObjectSelectionActions action);
        delegate void DSetObjectSelectionMode(ObjectSelectionModes mode);
        delegate void DSetObjectVisibleAction(PluginObjectVisibleAction action);
        /// <summary>
        /// Takes an index array and an int named nAlphaPercent. DSetObjectsColorAndAlpha, two lines
        /// down, names its int simply alpha.
        /// </summary>
        delegate void DSetObjectsAlpha(int[] NodeIndex, int nAlphaPercent);
        delegate void DSetObjectsColor(int[] NodeIndex, System.Drawing.Color color);
        delegate void DSetObjectsColorAndAlpha(int[] NodeIndex, System.Drawing.Color color, int alpha);
        delegate void DSetPassword(string password);
        delegate void DSetPivotPosition(float[] pos);
        delegate bool DSetProjectionMode(ProjectionModes mode);
        delegate void DSetReadEdge(bool bRead);
        delegate void DSetRegistrationMeasureState(bool bUse);
        /// <summary>
        /// Takes a bool, an int size and a bool IsAuto, while DGetRenderCulling returns a single
        /// int.
        /// </summary>
        delegate void DSetRenderCulling(bool bEnable, int nSize, bool IsAuto);
        delegate void DSetRenderMode(RenderModes mode);
        delegate void DSetRenderProgressive(bool bEnable);
        delegate void DSetRepeatMeasureState(bool bUse);
        delegate void DSetRepeatNoteState(bool bUse);
        delegate void DSetResultImage(int resultId, int num, System.Drawing.Image image);
        delegate void DSetReviewItemArrowSelection(bool Use);
        delegate void DSetReviewItemBackgroundColor(int ID, System.Drawing.Color color);
        /// <summary>
        /// Takes nine parameters, including a string, a float radius, two Colors and two trailing
        /// bools. When packed into an object array, each value must match the declared type
        /// exactly, so an int in place of the float RoundRadius fails at call time.
        /// </summary>
        delegate void DSetReviewItemExtStyle(int ID, bool UseRoundText, string RoundText, FontSize size, float RoundRadius, System.Drawing.Color TextColor, System.Drawing.Color BackColor, bool UseTextRectangle, bool FrontBack);
        delegate void DSetReviewItemFontColor(int ID, System.Drawing.Color color);
        delegate void DSetReviewItemFontSize(int ID, FontSize size);
        delegate void DSetReviewItemSelection(bool Use);
        delegate void DSetReviewMeasureItemTextBackTransparent(bool bTransparent);
        delegate void DSetReviewNoteItemArrowPosition(int ID, float X, float Y, float Z);
        delegate void DSetReviewNoteItemTextPosition(int ID, float X, float Y, float Z);
        delegate void DSetReviewOption(ReviewOptionVO item);
        delegate void DSetRotateCamera(float x, float y, float z);
        delegate void DSetRotateCameraByPivot(float rotateX, float rotateY);
        /// <summary>
        /// Takes six floats, three rotation values then three point coordinates. The type cannot
        /// catch a caller who swaps the two groups.
        /// </summary>
        delegate void DSetRotateCameraByPoint(float fRotateXAxis, float fRotateYAxis, float fRotateZAxis, float fPointX, float fPointY, float fPointZ);
        delegate void DSetRotateCameraByWorldCoordAxis(Axis axis, float degress);
        delegate void DSetSectionBoxSize(int SectionBoxId, float MinX, float MinY, float MinZ, float MaxX, float MaxY, float MaxZ);
        delegate void DSetSelectSelectionBox(int ID);
        /// <summary>
        /// Takes a long and returns an int. The variant on the next line takes an int index and
        /// returns void.
        /// </summary>
        delegate int DSetSelectSimulationTimelinePosition(long ticks);
        delegate void DSetSelectSimulationTimelinePositionByIndex(int index);
        delegate void DSetSelected(int nNodeIndex, bool bSelect, bool bFocusModelTree);
        /// <summary>
        /// Takes an index array and three bools, Selected, FocusModelTree and Focus.
        /// </summary>
        delegate void DSetSelectedMulti(int[] NodeIndex, bool Selected, bool FocusModelTree, bool Focus);
        delegate void DSetSelectedObjectAlpha(int nAlphaPercent);
        delegate void DSetSelectedObjectColor(System.Drawing.Color color);
        delegate void DSetSelectedObjectColorAndAlpha(System.Drawing.Color color, int nAlphaPercent);
        delegate void DSetSelectedObjectDisplayMode(SelectedObjectDisplayMode mode);
        delegate void DSetSelectionBoxFaceColor(int ID, System.Drawing.Color FaceColor);
        /// <summary>
        /// This and the next five types come in threes, for font color and font size: one without
        /// an ID, one with the suffix All, and one ByID taking an int ID first.
        /// </summary>
        delegate void DSetSelectionBoxFontColor(System.Drawing.Color FontColor);
        delegate void DSetSelectionBoxFontColorAll(System.Drawing.Color FontColor);
        delegate void DSetSelectionBoxFontColorByID(int ID, System.Drawing.Color FontColor);
        delegate void DSetSelectionBoxFontSize(SelectionBoxFontSize FontSize);
        delegate void DSetSelectionBoxFontSizeAll(SelectionBoxFontSize FontSize);
        delegate void DSetSelectionBoxFontSizeByID(int ID, SelectionBoxFontSize FontSize);
        delegate void DSetSelectionBoxLabel(int ID, string strLabel);
        delegate void DSetSelectionBoxLineColor(int ID, System.Drawing.Color LineColor);
        delegate void DSetSelectionBoxMouseSelectMode(bool bUse);
        delegate void DSetSelectionBoxSelectedFaceColor(System.Drawing.Color FaceColor);
        delegate void DSetSelectionBoxSelectedLineColor(System.Drawing.Color LineColor);
        /// <summary>
        /// Takes an int id and six floats, min X Y Z then max X Y Z. DSetSectionBoxSize and
        /// DSetCompartmentBoxSize follow the same order.
        /// </summary>
        delegate void DSetSelectionBoxSize(int id, float fMinX, float fMinY, float fMinZ, float fMaxX, float fMaxY, float fMaxZ);
        delegate void DSetSelectionColor(System.Drawing.Color cor);
        delegate bool DSetShaderEffect(SHADER_TYPE Shader, bool bUse);
        delegate void DSetShipGridDisplayType(bool bXPosition, bool bYPosition, bool bZPosition);
        delegate void DSetShowAutoFitMode(bool enable);
        delegate void DSetShowCompartmentBox(bool show);
        delegate void DSetShowInnerModelCompartmentBox(bool show);
        delegate void DSetSimulationOption(SimulationOptionKeyVO optionVO);
        delegate void DSetSkipSelectByTransparentColor(bool Skip);
        delegate void DSetStartPageTitle(string Title);
        delegate void DSetTitle(string title);
        delegate void DSetUncheckToUnload(bool Use);
        delegate void DSetUseReviewItemMove(int ID, bool Use);
        delegate void DSetUseReviewItemSelection(int ID, bool Use);
        delegate void DSetUseVideoRam(bool bUse);
        /// <summary>
        /// Takes an ID, a float[] camera, a float scale and a CameraInfoType, and returns a bool.
        /// The next line's variant drops the CameraInfoType and returns void.
        /// </summary>
        delegate bool DSetUserReviewCamInfo(int ID, float[] Camera, float CameraScale, CameraInfoType CameraType);
        delegate void DSetUserReviewCamInfoByMobileVer(int ID, float[] Camera, float CameraScale);
        /// <summary>
        /// Takes a FontSize2, which is a different type from the FontSize used above, so values of
        /// one cannot be passed as the other.
        /// </summary>
        delegate void DSetUserViewDrawItemState(FontSize2 textSize, System.Drawing.Color colText, int penWidth, bool bPenDashStyle, System.Drawing.Color colLine);
        delegate void DSetViewCenterAndDistance(float x, float y, float z, float distance, bool initDir, bool render);
        delegate void DSetVisibleObjectsAlpha(int alpha);
        delegate void DSetVisibleObjectsColor(System.Drawing.Color color);
        delegate void DSetVisibleObjectsColorAndAlpha(System.Drawing.Color color, int alpha);
        delegate void DSetVisibleStartPage(bool bShow);
        delegate void DSetWindowLocation(System.Drawing.Point pt);
        delegate void DSetWindowSize(System.Drawing.Size size);
        /// <summary>
        /// Takes System.Windows.Forms.FormWindowState, the standard Minimized, Normal and Maximized
        /// enum of WinForms.
        /// </summary>
        delegate void DSetWindowState(System.Windows.Forms.FormWindowState state);
        delegate void DShowAll(bool bShow);
        delegate void DShowAllCableItem(bool Show);
        delegate void DShowAllCompartmentBox(bool bShow);
        delegate void DShowAllSelectionBox(bool bShow);
        delegate void DShowAvatarPathLine(int nID, bool bShow);
        delegate void DShowCableItem(int ID, bool Show);
        delegate void DShowCableItemByGroupID(int GroupId, bool Show);
        delegate void DShowCompartmentBox(int boxId);
        delegate void DShowCompartmentBoxLabel(bool bShow);
        delegate void DShowCompartmentBoxLabelAll(bool bShow);
        delegate void DShowCompartmentBoxLabelByID(int ID, bool bShow);
        delegate void DShowCompartmentGroup(int groupId);
        delegate void DShowDrawItem(int DrawItemID, bool Show);
        /// <summary>
        /// Takes a System.Exception, so any exception subtype can be passed without a cast.
        /// </summary>
        delegate void DShowExceptionDialog(System.Exception exception);
        delegate void DShowFrameInFrontOfModel(bool Show);
        delegate void DShowFrameItem(FrameItemTypes item, bool Show);
        delegate void DShowFrameNumber(bool Show);
        delegate void DShowFrameNumberAllStep(bool bShowAllStep);
        /// <summary>
        /// Takes two bools, for odd and even numbers separately; passing false for both is allowed
        /// by the type.
        /// </summary>
        delegate void DShowFrameNumberByLineOrder(bool bShowOddNumber, bool bShowEvenNumber);
        delegate void DShowInterSectionEdge(bool bShow);
        delegate void DShowInterSectionPlane(bool bShow);
        delegate void DShowModelNavigation(bool bShow);
        /// <summary>
        /// Takes a List&lt;SectionVO&gt; and a bool. The list reference is shared with the caller,
        /// as with the other list arguments in this file.
        /// </summary>
        delegate void DShowMultiSectionList(List<SectionVO> list, bool Show);
        delegate void DShowObject(int nNodexIndex, bool bShow);
        delegate void DShowObjects(int[] NodeIndex, bool Visible);
        /// <summary>
        /// Takes an int index and four bools in the order surface, vertex, line, circle.
        /// </summary>
        delegate void DShowOsnapByPickItem(int index, bool surface, bool vertex, bool line, bool circle);
        delegate void DShowPanel(Panels panel, bool show);
        delegate void DShowReviewItem(int ID, bool bShow);
        /// <summary>
        /// The parameter has the same name as its type, Review_Kind, which C# resolves by context.
        /// </summary>
        delegate void DShowReviewItemCustom(Review_Kind Review_Kind, bool bShow);
        delegate void DShowScreenItem(ScreenItems item, bool show);
        delegate void DShowSelectionBox(int ID, bool bShow);
        delegate void DShowSelectionBoxLabel(bool bShow);
        delegate void DShowSelectionBoxLabelAll(bool bShow);
        /// <summary>
        /// Ends the ShowSelectionBoxLabel series: DShowSelectionBoxLabel, DShowSelectionBoxLabelAll
        /// and DShowSelectionBoxLabelByID, matching the compartment box label types above.
        /// </summary>
        delegate void DShowSelectionBoxLabelByID(int ID, bool bShow);
    }
}

/*
 * Declares the enums that name 2D note, measurement and clipboard-capture kinds, two structs of
 * saved shader switches, and a long run of private delegate types inside the partial ribbon form
 * FrmMain. Outside the form it declares a static DataManager that holds one shared
 * ClashTestExceptionList and one FilterConditionManager. ClashTestExceptionList stores clash-test
 * exception rules as task number, translation number and an ordered node pair. When a task or
 * translation is removed, it renumbers the later ones so the numbering has no gaps. Its GetList
 * flags each clash result whose node pair an earlier translation already holds, fills the result's
 * display strings, and hands the list to the shared filter manager.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using PeldaNo;
using PeldaNo.Utility.Models;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : RibbonForm, IVIZZARDService
    {
        /// <summary>
        /// Kinds of 2D markup note. Members take the implicit values 0 to 8 in declaration order,
        /// so _2DVisualNote is 0 and _2DDrawTriangle is 8.
        /// </summary>
        public enum _2DNote
        {
            _2DVisualNote,
            _2DDrawLine,
            _2DDrawRect,
            _2DCircle,
            _2DCloud,
            _2DTextBox,
            _2DDrawLines,
            _2DDrawArrow,
            _2DDrawTriangle
        }
        /// <summary>
        /// Reference-axis measurement kinds, numbered 0 to 2 starting at _2DRefAxisCoord.
        /// </summary>
        public enum _2DRefMeasure
        {
            _2DRefAxisCoord,
            _2DRefAxisXDirectionLength,
            _2DRefAxisYDirectionLength
        }
        /// <summary>
        /// Length measurement kinds, numbered 0 to 6. The numbers do not line up with DrawingType:
        /// _2DStraightLineLength is 0 here while DrawingType.StraightLineLength is 12, so
        /// converting between the two enums by casting the integer value lands on a different
        /// member.
        /// </summary>
        public enum _2DLengthMeasure
        {
            _2DStraightLineLength,
            _2DConnectedLineLength,
            _2DLineLineLength,
            _2DPointPointLength,
            _2DPointPointXDirectionLength,
            _2DPointPointYDirectionLength,
            _2DPointInfiniteLineLength
        }
        /// <summary>
        /// Circle measurement kinds, numbered 0 to 2. As with the other per-category enums, the
        /// values restart at 0 and overlap those of its sibling enums.
        /// </summary>
        public enum _2DCircleMeasure
        {
            _2DDiameter,
            _2DRadius,
            _2DCircumferenceLength
        }
        /// <summary>
        /// Angle measurement kinds, numbered 0 and 1. Their DrawingType counterparts are
        /// ThreePointAngel (19) and TwoLineAngle (20).
        /// </summary>
        public enum _2DAngleMeasure
        {
            _2D3PointAngle,
            _2D2LineAngle
        }
        /// <summary>
        /// Area measurement kinds, numbered 0 and 1. Their DrawingType counterparts are PolygonArea
        /// (21) and CircleArea (22).
        /// </summary>
        public enum _2DAreaMeasure
        {
            _2DPolygonArea,
            _2DCircleArea
        }
        /// <summary>
        /// Clipboard capture kinds for a dragged screen area, numbered 0 to 2.
        /// </summary>
        public enum _2DClipboardImage
        {
            DragArea2Clipboard,
            DragArea2ClipboardInv,
            DragArea2ClipboardGrey
        }

        /// <summary>
        /// Single list of 23 drawing and measurement kinds, numbered 0 (DrawLine) to 22
        /// (CircleArea). It has a counterpart for the line, rectangle, circle and cloud members of
        /// _2DNote and for every member of the reference, length, circle, angle and area enums
        /// above, while RefAxis and Coord have none there. Inserting a member shifts the number of
        /// every later one, which matters wherever these values are compared or kept as integers.
        /// </summary>
        public enum DrawingType
        {
            DrawLine,
            DrawRect,
            DrawCircle,
            DrawCloud,
            RefAxis,
            Coord,
            RefAxisCoord,
            RefAxisXDirectionLength,
            RefAxisYDirectionLength,
            Diameter,
            Radius,
            CircumferenceLength,
            StraightLineLength,
            ConnectedLineLength,
            LineLineLength,
            PointPointLength,
            PointPointXDirectionLength,
            PointPointYDirectionLength,
            PointInfiniteLineLength,
            ThreePointAngel,
            TwoLineAngle,
            PolygonArea,
            CircleArea
        }

        /// <summary>
        /// Nine boolean switches for progressive rendering: bSave plus eight effect flags. Being a
        /// struct, it is copied on assignment, and a default instance has every flag false, bSave
        /// included.
        /// </summary>
        private struct ProgressiveRenderOptionSave
        {
            public bool bSave;
            public bool bPongEnable;
            public bool bShadowEnable;
            public bool bRefrectionEnable;
            public bool bSSAOEnable;
            public bool bEnvironmentEnable;
            public bool bEdge;
            public bool bShadowMappingEnable;
            public bool bPlasticModeEnable;
        }

        /// <summary>
        /// Eight switches for the render-mode shader: bSave plus seven effect flags. Unlike the
        /// progressive struct it has no plastic-mode flag, and its Phong and edge flags are named
        /// bPhongEnable and bEdgeEnable rather than bPongEnable and bEdge. Any code copying values
        /// between the two structs has to map those fields by hand.
        /// </summary>
        private struct RenderModeShaderOptionSave
        {
            public bool bSave;
            public bool bPhongEnable;
            public bool bShadowEnable;
            public bool bRefrectionEnable;
            public bool bSSAOEnable;
            public bool bEnvironmentEnable;
            public bool bEdgeEnable;
            public bool bShadowMappingEnable;
        }

        /// <summary>
        /// Private delegate types follow, one per operation. Each fixes only the parameter list and
        /// return type that a method must have to be wrapped in it, and carries no behaviour of its
        /// own.
        /// </summary>
        private delegate void DOpenUriModel(string ModelName, string Uri, URI_FILE_TYPES FILE_TYPE);

        private delegate void DShowFrameInFrontOfModel(bool Show);

        /// <summary>
        /// Takes the raw bytes of a grid system and a visibility switch, and reports the outcome as
        /// a bool.
        /// </summary>
        private delegate bool DImportGridSystemStream(byte[] Stream, bool Visible);

        private delegate SimulationVO DGetSimulation(int nSimulationID);

        private delegate SimulationCameraKeyVO DGetSimulationCameraKeyByTimelineIndex(int index);

        private delegate List<SimulationCameraKeyVO> DGetSimulationCameraKeyList();

        private delegate SimulationCameraKeyVO DGetSimulationCamerayKey(int ID);

        private delegate List<SimulationKeyVO> DGetSimulationKeyList();

        private delegate List<SimulationVO> DGetSimulationList();

        private delegate List<SimulationMarkerKeyVO> DGetSimulationMarkerKeyList();

        private delegate SimulationOptionKeyVO DGetSimulationOption();

        private delegate DateTime DGetSimulationPostionTime(int index);

        private delegate long DGetSimulationTicks();

        private delegate bool DGetUseReviewItemMove(int ID);

        private delegate bool DGetUseReviewItemSelection(int ID);

        private delegate XRayHighlightColor DGetUseXrayModelSelColorType();

        private delegate List<ReviewVO> DGetUserViewList();

        /// <summary>
        /// The VIZXML_LINK_TYPES argument selects which set of nodes comes back as a list of
        /// NodeVO.
        /// </summary>
        private delegate List<NodeVO> DGetVIZXMLNodes(VIZXML_LINK_TYPES VIZXML_LINK_TYPE);

        private delegate Version DGetVersion();

        private delegate Rectangle DGetViewerAreaPoint();

        private delegate List<NodeVO> DGetVisibleObjects();

        private delegate List<NodeVO> DGetVisibleParts();

        private delegate Point DGetWindowLocation();

        private delegate Size DGetWindowSize();

        private delegate bool DHasGridSystem();

        private delegate bool DHasProperty(int NodeIndex, string strkey);

        private delegate void DIgnoreModelChangedStatus(bool ignore);

        private delegate void DImportCompartment(string file);

        private delegate void DImportExcelSimulation(int nSimulationID, string strImportPath);

        private delegate void DImportReview(string file);

        private delegate void DImportStream(List<StreamDataVO> list);

        private delegate void DImportUri(List<string> Uri);

        private delegate void DImportUriModel(Dictionary<string, string> Uri);

        private delegate void DInitStartPage(string Title);

        /// <summary>
        /// When a call goes through this delegate type, an omitted bRender is filled from the
        /// default declared here (false), not from any default on the wrapped method.
        /// </summary>
        private delegate AvatarPathItemVO DInsertAvatarPathItem(int nAvatarPathID, int nAddIndex, float x, float y, float z, bool bRender = false);

        private delegate bool DIs64BitProcess();

        private delegate bool DIsClashTesting();

        private delegate bool DIsEnableModelNavigation();

        private delegate bool DIsEnablePreSelection();

        private delegate bool DIsEnableProgressiveModeUI();

        private delegate bool DIsEnableSelectionBoxLabel(int ID);

        private delegate bool DIsEnabledTransparencyFunc();

        private delegate bool DIsExistCompartment(int boxId);

        private delegate bool DIsExistCompartmentGroup(int groupId);

        private delegate bool DIsExistStartPageControl(UserControl control);

        private delegate bool DIsIgnoreModelChangedStatus();

        private delegate bool DIsOpenDocument();

        private delegate bool DIsOpenedFile(string file);

        private delegate bool DIsSelected(int nNodexIndex);

        private delegate bool DIsSelectionBoxMouseSelectMode();

        private delegate bool DIsShowModelNavigation();

        private delegate bool DIsShowSelectionBox(int ID);

        private delegate bool DIsShowSelectionBoxLabel(int ID);

        private delegate bool DIsUseCableItemDepthTest();

        private delegate void DLoadClashTestExcludingRules(string file);

        private delegate void DLoadNode(int NodeIndex, bool ApplyShapeCache, bool bShow);

        private delegate bool DMergeShape(int SourceNodeID, int TargetNodeID, string NodeName);

        private delegate void DMoveCameraWithWorldPosToScreenCenter(float x, float y, float z, bool render);

        private delegate void DMoveSelectedObject(float distanceX, float distanceY, float distanceZ);

        private delegate bool DOpenAsAssemblyNode(string file);

        private delegate bool DOpenAsPart(string file);

        private delegate void DOpenClashTest(string path, bool showMessageBox);

        private delegate bool DOpenDocument(string file);

        /// <summary>
        /// ADD defaults to true when a call through this delegate leaves it out.
        /// </summary>
        private delegate void DOpenPrimitive3DCreator(Primitive3DCreator creator, string ModelName, bool ADD = true);

        private delegate void DOpenReviewFile(string reviewFile);

        private delegate void DOpenSimulation(string strPath);

        private delegate void DOpenStream(string ModelName, byte[] Stream);

        private delegate void DOpenUri(string Uri, URI_FILE_TYPES FILE_TYPE);

        private delegate void DPauseSimulation();

        private delegate void DRebuildModelTree();

        private delegate void DRebuildPropertyTree();

        private delegate void DRefreshAvatarPathItemList();

        private delegate void DRefreshReviewControl();

        private delegate void DReleaseMemBufferMode();

        private delegate void DRemoveAllSimulationCameraKey();

        private delegate void DRemoveNodeWithoutBody(bool IncludeFileNode);

        /// <summary>
        /// bTarget is an int despite its prefix, and defaults to 0 when omitted.
        /// DUpdatePropertyValue declares the same default.
        /// </summary>
        private delegate void DRemovePropertyKey(int nIndex, string strKey, bool bRecursive, int bTarget = 0);

        private delegate void DRemoveSimulationCameraKey(int ID);

        private delegate void DRemoveStartPageAllControl();

        private delegate bool DRemoveStartPageControl(UserControl control);

        private delegate void DRenameCompartmentBox(int boxId, string title);

        private delegate void DRenameCompartmentGroup(int groupId, string title);

        private delegate void DRenameNode(int nNodeIndex, string strNodeName);

        private delegate void DRepeatSimulation(bool bReqeat);

        private delegate void DRestoreAllObjectAlpha();

        private delegate void DRestoreAllObjectColor();

        private delegate void DRestoreAllObjectColorAndAplha();

        private delegate void DRestoreAllObjectTransform();

        private delegate bool DRestoreScene();

        private delegate void DRestoreSelectedObjectAlpha();

        private delegate void DRestoreSelectedObjectColor();

        private delegate void DRestoreSelectedObjectColorAndAlpha();

        private delegate void DRestoreSelectedObjectTransform();

        private delegate void DRotateSelectedObject(float angleX, float angleY, float angleZ);

        private delegate bool DSaveAsPart(string file, bool ReloadModel);

        private delegate void DSaveClashTestToDCS(string path, bool showMessageBox);

        private delegate void DSaveReviewFile(string reviewFile);

        private delegate bool DSaveScene();

        private delegate void DSaveSimulation(string strPath);

        /// <summary>
        /// Returns the SelectionBoxVO entries found for a target type and CrossBoundBox, with
        /// perPart passed through as a switch.
        /// </summary>
        private delegate List<SelectionBoxVO> DSearchCompartmentBox(CompartmentBoxTargetTypes type, CrossBoundBox cross, bool perPart);

        private delegate void DSelectAll();

        private delegate void DSelectAvatarPath(int nID);

        private delegate void DSelectClashTest(int nTaskID, int nTranslationID);

        private delegate int DSelectModelByScreenPos(int x, int y, bool AddSelectionNode);

        private delegate void DSelectReview(int ID);

        private delegate void DSelectSection(int nID);

        private delegate void DSelectSimulation(int nSimulationID);

        private delegate void DSelectStartPage(bool Select);

        private delegate void DSelectUserView(ReviewVO review);

        private delegate SimulationVO DSelectedSimulation();

        private delegate bool DSetAlignSectionItem(int id, SectionAlignTypes type);

        private delegate bool DSetAuthority(bool UsePassword, string Password, bool UseExpireDate, DateTime ExpireDate);

        private delegate void DSetAutoAnimationMode(bool enable);

        private delegate void DSetAvatarControlKeyPress(int CmdIndex, bool Pressed);

        private delegate void DSetBackgroundColor(Color color1, Color color2);

        private delegate void DSetBackgroundMode(BackgroundModes mode);

        private delegate void DSetBoxZoom(int x1, int y1, int x2, int y2);

        private delegate void DSetCameraMode(CameraModes mode);

        private delegate void DSetClashCheckMultiThread(bool Enable);

        private delegate void DSetClashOption(ClashOption vo);

        private delegate void DSetClashResultExpandDataList(List<ClashExpandDataVO> list);

        private delegate void DSetClashResultOption(ClashResultOption vo);

        /// <summary>
        /// Takes a back-colour switch and four independent CLASHRESULT_EXPORTTYPE values, one for
        /// each of Image1 to Image4.
        /// </summary>
        private delegate void DSetClashTestExportOption(bool bUseBackColor,
                                                        CLASHRESULT_EXPORTTYPE Image1,
                                                        CLASHRESULT_EXPORTTYPE Image2,
                                                        CLASHRESULT_EXPORTTYPE Image3,
                                                        CLASHRESULT_EXPORTTYPE Image4);

        /// <summary>
        /// Takes a start, an end and a move value as ints, along an Axis, for the clash test with
        /// ID nID.
        /// </summary>
        private delegate void DSetClashTestMovingData(int nID, Axis axis, int nStart, int nEnd, int nMoveValue);

        private delegate void DSetClashTestView(ClashResultVO clashResultVO);

        private delegate bool DSetClippingSectionItem(int id, SectionClipingTypes type);

        private delegate void DSetCompartmentBoxSize(int boxId, float minX, float minY, float minZ, float maxX, float maxY, float maxZ);

        private delegate void DSetCompartmentKeepVisibleObjects(bool Keep);

        private delegate void DSetConvertEdge(bool bConvert);

        private delegate void DSetCurrentCameraPosition(CameraInfoVO Camera, CameraInfoType InfoType);

        private delegate void DSetCustomClashTestView(int NodeAIndex, int NodeBIndex, float PointX, float PointY, float PointZ, int ShapeType);

        private delegate void DSetCustomMessage(int MessageIndex, bool Show, string message, int x, int y, FontSize fontSize, Color fontColor);

        private delegate void DSetCustomUI(CustomUIVO customUI);

        private delegate void DSetCylinderSide(int Normal, int Small);

        private delegate void DSetEnableSelection(bool bEnable);

        private delegate void DSetExitMessage(string caption, string description);

        private delegate bool DSetExportMobileFileParams(int[] NodeIndexes, string[] PartNames);

        private delegate void DSetFitScreenCompartmentBox(bool fit);

        private delegate void DSetFocusSelectionBox(int ID);

        private delegate void DSetFrameColor(Color color);

        private delegate void DSetGroupToCompartmentBox(int groupId, int boxId);

        private delegate void DSetInertiaRotate(bool enable);

        private delegate void DSetInputPresetType(InputPresetTypes PresetType);

        /// <summary>
        /// Takes nine separate arguments after the ID, so any call through this type must supply
        /// all of them in this exact order.
        /// </summary>
        private delegate void DSetMeasureOption(int ID, bool UsePrefix, bool FramePosition, bool DXDYDZ, int UnitNum, bool UnitDisplay, bool ShowAssistantLine,
            bool AssistantLineStipple, bool ShowFirstAssistantLine);

        private delegate void DSetMeasurementArrowColor(Color color);

        private delegate void DSetMeasurementArrowSize(float size);

        private delegate void DSetMeasurementBackColor(Color color);

        private delegate void DSetMeasurementFloatingpoint(int point);

        private delegate void DSetMeasurementFontSize(int size);

        private delegate void DSetMeasurementLineColor(Color color);

        private delegate void DSetMemBufferMode(int Width, int Height);

        private delegate void DSetModelMatrix(string strMatrix);

        private delegate void DSetModelPlasticMode(bool bEnable);

        private delegate void DSetModelXrayMode(bool Enable);

        private delegate void DSetMultiSelectSelectionBox(int ID, bool bSelect);

        private delegate void DSetNavigationMode(NavigationModes mode);

        private delegate void DSetObjectSelectionAction(PluginObjectSelectionActions action);

        private delegate void DSetObjectSelectionMode(ObjectSelectionModes mode);

        private delegate void DSetObjectVisibleAction(PluginObjectVisibleAction action);

        private delegate void DSetPassword(string password);

        private delegate bool DSetProjectionMode(ProjectionModes mode);

        private delegate void DSetReadEdge(bool bRead);

        private delegate void DSetRegistrationMeasureState(bool bUse);

        private delegate void DSetRenderCulling(bool bEnable, int nSize, bool IsAuto);

        private delegate void DSetRenderMode(RenderModes mode);

        private delegate void DSetRenderProgressive(bool bEnable);

        private delegate void DSetRepeatMeasureState(bool bUse);

        private delegate void DSetRepeatNoteState(bool bUse);

        private delegate void DSetResultImage(int resultId, int num, Image image);

        private delegate void DSetReviewItemArrowSelection(bool Use);

        private delegate void DSetReviewItemBackgroundColor(int ID, Color color);

        /// <summary>
        /// Takes the ID, then eight style arguments (round text, its text and size, radius, two
        /// colours and two switches) in a fixed order.
        /// </summary>
        private delegate void DSetReviewItemExtStyle(int ID, bool UseRoundText, string RoundText, FontSize size, float RoundRadius, Color TextColor, Color BackColor,
                                                     bool UseTextRectangle, bool FrontBack);

        private delegate void DSetReviewItemFontColor(int ID, Color color);

        private delegate void DSetReviewItemFontSize(int ID, FontSize size);

        private delegate void DSetReviewItemSelection(bool Use);

        private delegate void DSetReviewMeasureItemTextBackTransparent(bool bTransparent);

        private delegate void DSetReviewNoteItemArrowPosition(int ID, float X, float Y, float Z);

        private delegate void DSetReviewNoteItemTextPosition(int ID, float X, float Y, float Z);

        private delegate void DSetReviewOption(ReviewOptionVO item);

        private delegate void DSetRotateCamera(float x, float y, float z);

        private delegate void DSetRotateCameraByPivot(float rotateX, float rotateY);

        private delegate void DSetRotateCameraByPoint(float fRotateXAxis, float fRotateYAxis, float fRotateZAxis, float fPointX, float fPointY, float fPointZ);

        private delegate void DSetRotateCameraByWorldCoordAxis(Axis axis, float degress);

        private delegate void DSetSectionBoxSize(int SectionBoxId, float MinX, float MinY, float MinZ, float MaxX, float MaxY, float MaxZ);

        private delegate void DSetSelectSelectionBox(int ID);

        /// <summary>
        /// Takes a tick count as a long and returns an int. The ByIndex variant below takes the int
        /// index directly and returns nothing.
        /// </summary>
        private delegate int DSetSelectSimulationTimelinePosition(long ticks);

        private delegate void DSetSelectSimulationTimelinePositionByIndex(int index);

        private delegate void DSetSelected(int nNodeIndex, bool bSelect, bool bFocusModelTree);

        private delegate void DSetSelectedCustom(int Index, bool Selected);

        private delegate void DSetSelectedCustomMulti(int[] Index, bool Selected);

        /// <summary>
        /// Takes an array of node indexes with one Selected switch that applies to all of them,
        /// plus two focus switches.
        /// </summary>
        private delegate void DSetSelectedMulti(int[] NodeIndex, bool Selected, bool FocusModelTree, bool Focus);

        private delegate void DSetSelectedObjectAlpha(int nAlphaPercent);

        private delegate void DSetSelectedObjectColor(Color color);

        private delegate void DSetSelectedObjectColorAndAlpha(Color color, int nAlphaPercent);

        private delegate void DSetSelectedObjectDisplayMode(SelectedObjectDisplayMode mode);

        private delegate void DSetSelectionBoxFaceColor(int ID, Color FaceColor);

        private delegate void DSetSelectionBoxFontColor(Color FontColor);

        private delegate void DSetSelectionBoxFontColorAll(Color FontColor);

        private delegate void DSetSelectionBoxFontColorByID(int ID, Color FontColor);

        private delegate void DSetSelectionBoxFontSize(SelectionBoxFontSize FontSize);

        private delegate void DSetSelectionBoxFontSizeAll(SelectionBoxFontSize FontSize);

        private delegate void DSetSelectionBoxFontSizeByID(int ID, SelectionBoxFontSize FontSize);

        private delegate void DSetSelectionBoxLabel(int ID, string strLabel);

        private delegate void DSetSelectionBoxLineColor(int ID, Color LineColor);

        private delegate void DSetSelectionBoxMouseSelectMode(bool bUse);

        private delegate void DSetSelectionBoxSelectedFaceColor(Color FaceColor);

        private delegate void DSetSelectionBoxSelectedLineColor(Color LineColor);

        private delegate void DSetSelectionBoxSize(int id, float fMinX, float fMinY, float fMinZ, float fMaxX, float fMaxY, float fMaxZ);

        private delegate void DSetSelectionColor(Color cor);

        private delegate bool DSetShaderEffect(SHADER_TYPE Shader, bool bUse);

        private delegate void DSetShipGridDisplayType(bool bXPosition, bool bYPosition, bool bZPosition);

        private delegate void DSetShowAutoFitMode(bool enable);

        private delegate void DSetShowCompartmentBox(bool show);

        private delegate void DSetShowInnerModelCompartmentBox(bool show);

        private delegate void DSetSimulationOption(SimulationOptionKeyVO optionVO);

        private delegate void DSetSkipSelectByTransparentColor(bool Skip);

        private delegate void DSetStartPageTitle(string Title);

        private delegate void DSetTitle(string title);

        private delegate void DSetUncheckToUnload(bool Use);

        private delegate void DSetUseReviewItemMove(int ID, bool Use);

        private delegate void DSetUseReviewItemSelection(int ID, bool Use);

        private delegate void DSetUseVideoRam(bool bUse);

        private delegate void DSetUseXrayModelSelColorType(XRayHighlightColor TypeVal);

        private delegate void DSetUserViewDrawItemState(FontSize2 textSize, Color colText, int penWidth, bool bPenDashStyle, Color colLine);

        /// <summary>
        /// Takes a centre point, a distance and two switches (initDir and render), all in one call.
        /// </summary>
        private delegate void DSetViewCenterAndDistance(float x, float y, float z, float distance, bool initDir, bool render);

        private delegate void DSetVisibleObjectsAlpha(int alpha);

        private delegate void DSetVisibleObjectsColor(Color color);

        private delegate void DSetVisibleObjectsColorAndAlpha(Color color, int alpha);

        private delegate void DSetVisibleStartPage(bool bShow);

        private delegate void DSetWindowLocation(Point pt);

        private delegate void DSetWindowSize(Size size);

        private delegate void DSetWindowState(FormWindowState state);

        private delegate void DShowAll(bool bShow);

        private delegate void DShowAllCableItem(bool Show);

        private delegate void DShowAllCompartmentBox(bool bShow);

        private delegate void DShowAllSelectionBox(bool bShow);

        private delegate void DShowAvatarPathLine(int nID, bool bShow);

        private delegate void DShowCableItem(int ID, bool Show);

        private delegate void DShowCableItemByGroupID(int GroupId, bool Show);

        private delegate void DShowCompartmentBox(int boxId);

        private delegate void DShowCompartmentBoxLabel(bool bShow);

        private delegate void DShowCompartmentBoxLabelAll(bool bShow);

        private delegate void DShowCompartmentBoxLabelByID(int ID, bool bShow);

        private delegate void DShowCompartmentGroup(int groupId);

        private delegate void DShowDrawItem(int DrawItemID, bool Show);

        private delegate void DShowExceptionDialog(Exception exception);

        private delegate void DShowFrameItem(FrameItemTypes item, bool Show);

        private delegate void DShowFrameNumber(bool Show);

        private delegate void DShowFrameNumberAllStep(bool bShowAllStep);

        private delegate void DShowFrameNumberByLineOrder(bool bShowOddNumber, bool bShowEvenNumber);

        private delegate void DShowInterSectionEdge(bool bShow);

        private delegate void DShowInterSectionPlane(bool bShow);

        private delegate void DShowModelNavigation(bool bShow);

        private delegate void DShowMultiSectionList(List<SectionVO> list, bool Show);

        private delegate void DShowObject(int nNodexIndex, bool bShow);

        private delegate void DShowOsnapByPickItem(int index, bool surface, bool vertex, bool line, bool circle);

        private delegate void DShowPanel(Panels panel, bool show);

        private delegate void DShowReviewItem(int ID, bool bShow);

        private delegate void DShowReviewItemCustom(Review_Kind Review_Kind, bool bShow);

        private delegate void DShowScreenItem(ScreenItems item, bool show);

        private delegate void DShowSelectionBox(int ID, bool bShow);

        private delegate void DShowSelectionBoxLabel(bool bShow);

        private delegate void DShowSelectionBoxLabelAll(bool bShow);

        private delegate void DShowSelectionBoxLabelByID(int ID, bool bShow);

        private delegate void DShowSimulationList(bool bShow);

        private delegate void DShowSimulationTimeline(bool bShow);

        private delegate void DShowToolbar(bool Show);

        private delegate void DShowWaitDialog(bool ShowDialog);

        private delegate void DShowWaitDialogWithText(bool ShowDialog, string Caption, string Description);

        private delegate void DStartSimulation();

        private delegate ReviewVO DStartUserViewDraw();

        private delegate void DStopSimulation();

        private delegate void DStopUserViewDraw();

        private delegate void DUnloadMultiNode(int[] NodeId);

        private delegate bool DUpdateGridAxis(Axis direction, string Label);

        private delegate void DUpdateMarkup(int nID, string Title);

        private delegate void DUpdatePropertyValue(int nNodeIndex, string strKey, string strValue, bool bRecursive, int bTarget = 0);

        /// <summary>
        /// Takes three DateTime values and an int date type alongside the simulation ID and title.
        /// </summary>
        private delegate void DUpdateSimulation(int nSimulationID, string strTitle, int nDateType, DateTime dtStart, DateTime dtEnd, DateTime dtCheck);

        private delegate SimulationCameraKeyVO DUpdateSimulationCameraKey(int ID, long ticks);

        private delegate void DUpdateSimulationComment(int nSimulationKeyID, string strComment);

        /// <summary>
        /// Takes the key ID followed by seven values, including an EffectDistanceType and a
        /// DateTime, in a fixed order.
        /// </summary>
        private delegate void DUpdateSimulationKey(int nSimulationKeyID, string strTitle, bool bUseEffect, string strAxis, float fEffectTime, float fEffectDistance,
                                                   EffectDistanceType eDistanceType, DateTime dtDate);

        private delegate void DUpdateWaitDialogCaption(string Caption);

        private delegate void DUpdateWaitDialogDescription(string Description);

        private delegate void DUseCableItemDepthTest(bool Use);

        private delegate void DUseSimulationCamera(bool bUse);

        private delegate void DViewAllSelectionBox();

        private delegate void DViewInitPosition();

        private delegate void DViewSelectedSelectionBox();

        /// <summary>
        /// Takes a ZoomModes value together with a float ratio.
        /// </summary>
        private delegate void DZoom(ZoomModes mode, float fRatio);
    }

    /// <summary>
    /// Static holder for two process-wide managers. The fields are public and assignable, so every
    /// reader of DataManager sees the same instances, and any replacement is visible everywhere
    /// afterwards.
    /// </summary>
    public sealed class DataManager
    {
        public static ClashTestExceptionList ClashTestExceptionManager = null;
        public static FilterConditionManager FilterExcludingManager = null;

        /// <summary>
        /// The static constructor runs before the first use of DataManager. It overwrites the null
        /// field initializers, so readers get live instances unless a caller assigns null later.
        /// </summary>
        static DataManager()
        {
            ClashTestExceptionManager = new ClashTestExceptionList();
            // ClashTestExceptionList.GetList at the end of this document calls this manager, so it
            // depends on this assignment having happened.
            FilterExcludingManager = new FilterConditionManager();
        }
    }

    /// <summary>
    /// Keeps clash-test exception rules as flat entries holding a task number, a translation number
    /// and a node pair. Task and translation numbers behave like positions: removing one shifts the
    /// later ones down by one, so the numbering stays without gaps.
    /// </summary>
    public class ClashTestExceptionList
    {
        /// <summary>
        /// Unordered list that may hold equal rules more than once, since AddExcptionRuls appends
        /// without looking for an existing match.
        /// </summary>
        private List<ClashTestExceptionItem> items;

        public ClashTestExceptionList()
        {
            items = new List<ClashTestExceptionItem>();
        }

        public void Clear()
        {
            items.Clear();
        }

        /// <summary>
        /// Drops every entry of taskId and moves higher task numbers down by one. Example: entries
        /// for tasks 0, 1 and 2 with taskId 1 leave the task-0 entry as is, drop the task-1 entries
        /// and turn task 2 into task 1. Entries flagged IsDeleted are dropped or renumbered like
        /// any other.
        /// </summary>
        public void RemoveTask(int taskId)
        {
            // Walks from the end so that removing an entry cannot slide an unvisited entry into
            // the current slot and get it skipped.
            for (int i = items.Count - 1; i >= 0; i--)
            {
                if (items[i].TaskId == taskId)
                {
                    items.Remove(items[i]);
                }
                else if (items[i].TaskId > taskId)
                {
                    // Decrementing only the entries above the removed number keeps the remaining
                    // task numbers contiguous. Entries below it keep their numbers.
                    items[i].TaskId -= 1;
                }
            }
        }

        /// <summary>
        /// Same scheme one level down, limited to taskId. It drops that task's entries for
        /// translationId and moves higher translation numbers of the same task down by one.
        /// Example: task 3 with translations 0, 1 and 2 and translationId 0 leaves translations 1
        /// and 2 as 0 and 1, and other tasks are left untouched.
        /// </summary>
        public void RemoveTranslation(int taskId, int translationId)
        {
            for (int i = items.Count - 1; i >= 0; i--)
            {
                if (items[i].TaskId == taskId && items[i].TranslationId == translationId)
                {
                    items.Remove(items[i]);
                }
                else if (items[i].TaskId == taskId && items[i].TranslationId > translationId)
                {
                    items[i].TranslationId -= 1;
                }
            }
        }

        /// <summary>
        /// Appends a rule without checking for an existing one, so adding the same task,
        /// translation and node pair twice stores two entries. The removal methods below remove
        /// every matching entry.
        /// </summary>
        public void AddExcptionRuls(int taskId, int translationId, int nodeAId, int nodeBId)
        {
            // The node pair is kept in the order given. ContainsItem matches NodeAId and NodeBId
            // in that same order only.
            ClashTestExceptionItem item = new ClashTestExceptionItem(taskId, translationId, nodeAId, nodeBId);
            items.Add(item);
        }

        /// <summary>
        /// Drops every rule of taskId but, unlike RemoveTask, leaves every other task number as it
        /// is.
        /// </summary>
        public void RemoveExceptionRuls(int taskId)
        {
            for (int i = items.Count - 1; i >= 0; i--)
            {
                if (items[i].TaskId == taskId)
                {
                    items.Remove(items[i]);
                }
            }
        }

        /// <summary>
        /// Drops the rules of one translation of taskId without renumbering, unlike
        /// RemoveTranslation.
        /// </summary>
        public void RemoveExceptionRuls(int taskId, int translationId)
        {
            for (int i = items.Count - 1; i >= 0; i--)
            {
                if (items[i].TaskId == taskId && items[i].TranslationId == translationId)
                {
                    items.Remove(items[i]);
                }
            }
        }

        /// <summary>
        /// True when at least one entry of taskId is not flagged IsDeleted. An empty list, or a
        /// task whose entries are all flagged, gives false.
        /// </summary>
        public bool HasItems(int taskId)
        {
            bool findItem = false;

            foreach (ClashTestExceptionItem item in items)
            {
                if (item.TaskId == taskId && item.IsDeleted == false)
                {
                    findItem = true;
                    // Stops at the first qualifying entry, so the whole list is scanned only when
                    // none qualifies.
                    break;
                }
            }

            return findItem;
        }

        /// <summary>
        /// 모델 최초 Issue 생성 차수에 대하여 필터링 한다.
        /// </summary>
        public bool HasItems(int taskId, int currentTranslationId)
        {
            bool findItem = false;

            foreach (ClashTestExceptionItem item in items)
            {
                // Needs an exact translation match. Rules of other translations of the same task
                // do not count, and flagged entries are skipped.
                if (item.TaskId == taskId && item.TranslationId == currentTranslationId && item.IsDeleted == false)
                {
                    findItem = true;
                    break;
                }
            }

            return findItem;
        }

        /// <summary>
        /// 모델과 한참전에 이미 Issue가 생성되었는지때문에 현재 차수에 Issue 생성하지 않도록 필터링 한다.
        /// </summary>
        public bool ContainsItem(int taskId, int currentTranslationId, int nodeAId, int nodeBId)
        {
            bool findItem = false;

            foreach (ClashTestExceptionItem item in items)
            {
                // Looks only at strictly earlier translations. A rule stored under translation 2
                // makes this true for currentTranslationId 3 or above, but not for 2 itself.
                // Entries flagged IsDeleted are skipped.
                if (item.TaskId == taskId && item.TranslationId < currentTranslationId && item.IsDeleted == false)
                {
                    // The pair must match in stored order, so a rule for NodeAId 5 and NodeBId 9
                    // does not match a query for 9 and 5.
                    if (item.NodeAId == nodeAId && item.NodeBId == nodeBId)
                    {
                        findItem = true;
                        break;
                    }
                }
            }

            return findItem;
        }

        /// <summary>
        /// Unlike HasItems(taskId), this also counts entries flagged IsDeleted, so it can return
        /// true while HasItems returns false for the same task.
        /// </summary>
        public bool ContainsTask(int taskId)
        {
            bool findItem = false;

            foreach (ClashTestExceptionItem item in items)
            {
                if (item.TaskId == taskId)
                {
                    findItem = true;
                    break;
                }
            }

            return findItem;
        }


        /// <summary>
        /// Works on the given ClashResultVO objects in place: it sets IsExceptItem on each, then
        /// fills the flag and type strings, then passes the list through the shared filter manager.
        /// Each result is checked against its own TaskID and TranslationID.
        /// </summary>
        public List<ClashResultVO> GetList(int taskId, int translationId, List<ClashResultVO> source)
        {
            {
                foreach (ClashResultVO result in source)
                {
                    // A result is marked excepted only when an earlier translation of its task
                    // holds the same ordered node pair. Otherwise the flag is set to false, which
                    // also clears a true left by an earlier call.
                    if (ContainsItem(result.TaskID, result.TranslationID, result.NodeAId, result.NodeBId) == false)
                    {
                        result.IsExceptItem = false;
                    }
                    else
                    {
                        result.IsExceptItem = true;
                    }
                }

                // The display strings are filled for every result, excepted or not, before
                // filtering, so whatever the filter keeps already carries them.
                for (int i = 0; i < source.Count; i++)
                {
                    source[i].ResultFlagString = enumUtil.GetStrClashResultFlag(source[i].ResultFlag);
                    source[i].ResultTypeString = enumUtil.GetStrClashResultType(source[i].ResultType);
                }

                // source is reassigned to the list the filter manager returns, so callers must use
                // the return value rather than the list they passed in.
                source = DataManager.FilterExcludingManager.GetList(source);
            }

            return source;
        }
    }
}

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain
    {
        /// <summary>
        /// The third part of the designer code: it goes on from btnObjectReverseSelection, whose
        /// caption InitializeComponentPart2 sets, up to btnMeasureAdd, whose settings
        /// InitializeComponentPart4 goes on with. Its items take the ids 18 to 86 in the order
        /// they are created; the two sub items list the rendering modes and the background
        /// layouts. The measure editors' handlers are attached by InitMeasure, the alpha
        /// editor's by initControl.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.btnObjectReverseSelection.Id = 18;
            this.btnObjectReverseSelection.Name = "btnObjectReverseSelection";
            this.btnObjectReverseSelection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnObjectReverseSelection_ItemClick);
            // 
            // btnObjectHideSelection
            // 
            this.btnObjectHideSelection.Caption = "선택 숨기기";
            this.btnObjectHideSelection.Id = 19;
            this.btnObjectHideSelection.Name = "btnObjectHideSelection";
            this.btnObjectHideSelection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnObjectHideSelection_ItemClick);
            // 
            // btnObjectHideNoneSelection
            // 
            this.btnObjectHideNoneSelection.Caption = "비선택 숨기기";
            this.btnObjectHideNoneSelection.Id = 20;
            this.btnObjectHideNoneSelection.Name = "btnObjectHideNoneSelection";
            this.btnObjectHideNoneSelection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnObjectHideNoneSelection_ItemClick);
            // 
            // btnObjectShowAll
            // 
            this.btnObjectShowAll.Caption = "모두 보이기";
            this.btnObjectShowAll.Id = 21;
            this.btnObjectShowAll.Name = "btnObjectShowAll";
            this.btnObjectShowAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnObjectShowAll_ItemClick);
            // 
            // btnObjectHideAll
            // 
            this.btnObjectHideAll.Caption = "모두 숨기기";
            this.btnObjectHideAll.Id = 22;
            this.btnObjectHideAll.Name = "btnObjectHideAll";
            this.btnObjectHideAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnObjectHideAll_ItemClick);
            // 
            // btnPanelModelTree
            // 
            this.btnPanelModelTree.Caption = "모델트리";
            this.btnPanelModelTree.Id = 23;
            this.btnPanelModelTree.Name = "btnPanelModelTree";
            this.btnPanelModelTree.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPanelModelTree_CheckedChanged);
            // 
            // btnPanelMarkup
            // 
            this.btnPanelMarkup.Caption = "리뷰정보";
            this.btnPanelMarkup.Id = 24;
            this.btnPanelMarkup.Name = "btnPanelMarkup";
            this.btnPanelMarkup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPanelMarkup_ItemClick);
            // 
            // btnPanelView
            // 
            this.btnPanelView.Caption = "뷰설정";
            this.btnPanelView.Id = 25;
            this.btnPanelView.Name = "btnPanelView";
            this.btnPanelView.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPanelView_CheckedChanged);
            // 
            // btnPanelProperty
            // 
            this.btnPanelProperty.Caption = "모델 속성보기";
            this.btnPanelProperty.Id = 26;
            this.btnPanelProperty.Name = "btnPanelProperty";
            this.btnPanelProperty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPanelProperty_ItemClick);
            // 
            // btnScreenFrame
            // 
            this.btnScreenFrame.Caption = "프레임";
            this.btnScreenFrame.Id = 27;
            this.btnScreenFrame.Name = "btnScreenFrame";
            this.btnScreenFrame.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnScreenFrame_CheckedChanged);
            // 
            // btnScreenAxis
            // 
            this.btnScreenAxis.Caption = "좌표축";
            this.btnScreenAxis.Id = 28;
            this.btnScreenAxis.Name = "btnScreenAxis";
            this.btnScreenAxis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnScreenAxis_ItemClick);
            // 
            // btnViewInitPos
            // 
            this.btnViewInitPos.Caption = "초기 위치로";
            this.btnViewInitPos.Id = 29;
            this.btnViewInitPos.Name = "btnViewInitPos";
            this.btnViewInitPos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewInitPos_ItemClick);
            // 
            // btnViewFitScreen
            // 
            this.btnViewFitScreen.Caption = "화면에 맞춤";
            this.btnViewFitScreen.Id = 30;
            this.btnViewFitScreen.Name = "btnViewFitScreen";
            this.btnViewFitScreen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewFitScreen_ItemClick);
            // 
            // btnViewFocusObject
            // 
            this.btnViewFocusObject.Caption = "개체 초점";
            this.btnViewFocusObject.Id = 31;
            this.btnViewFocusObject.Name = "btnViewFocusObject";
            this.btnViewFocusObject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewFocusObject_ItemClick);
            // 
            // btnViewFocusObjectwithFitScreen
            // 
            this.btnViewFocusObjectwithFitScreen.Caption = "개체 초점 후 화면 맞춤";
            this.btnViewFocusObjectwithFitScreen.Id = 32;
            this.btnViewFocusObjectwithFitScreen.Name = "btnViewFocusObjectwithFitScreen";
            this.btnViewFocusObjectwithFitScreen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewFocusObjectwithFitScreen_ItemClick);
            // 
            // btnViewPan
            // 
            this.btnViewPan.Caption = "Pan";
            this.btnViewPan.Id = 33;
            this.btnViewPan.Name = "btnViewPan";
            this.btnViewPan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewPan_ItemClick);
            // 
            // btnViewRotate
            // 
            this.btnViewRotate.Caption = "Rotate";
            this.btnViewRotate.Id = 34;
            this.btnViewRotate.Name = "btnViewRotate";
            this.btnViewRotate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewRotate_ItemClick);
            // 
            // btnViewOrbit
            // 
            this.btnViewOrbit.Caption = "Orbit";
            this.btnViewOrbit.Id = 35;
            this.btnViewOrbit.Name = "btnViewOrbit";
            this.btnViewOrbit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewOrbit_ItemClick);
            // 
            // btnViewZoomZone
            // 
            this.btnViewZoomZone.Caption = "선택영역 확대";
            this.btnViewZoomZone.Id = 36;
            this.btnViewZoomZone.Name = "btnViewZoomZone";
            this.btnViewZoomZone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewZoomZone_ItemClick);
            // 
            // btnViewZoomIn
            // 
            this.btnViewZoomIn.Caption = "확대";
            this.btnViewZoomIn.Id = 37;
            this.btnViewZoomIn.Name = "btnViewZoomIn";
            this.btnViewZoomIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewZoomIn_ItemClick);
            // 
            // btnViewZoomOut
            // 
            this.btnViewZoomOut.Caption = "축소";
            this.btnViewZoomOut.Id = 38;
            this.btnViewZoomOut.Name = "btnViewZoomOut";
            this.btnViewZoomOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewZoomOut_ItemClick);
            // 
            // btnViewCameraTop
            // 
            this.btnViewCameraTop.Caption = "Top";
            this.btnViewCameraTop.Id = 39;
            this.btnViewCameraTop.Name = "btnViewCameraTop";
            this.btnViewCameraTop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewCameraTop_ItemClick);
            // 
            // btnViewCameraPort
            // 
            this.btnViewCameraPort.Caption = "Port";
            this.btnViewCameraPort.Id = 40;
            this.btnViewCameraPort.Name = "btnViewCameraPort";
            this.btnViewCameraPort.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewCameraPort_ItemClick);
            // 
            // btnViewCameraAft
            // 
            this.btnViewCameraAft.Caption = "Aft";
            this.btnViewCameraAft.Id = 41;
            this.btnViewCameraAft.Name = "btnViewCameraAft";
            this.btnViewCameraAft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewCameraAft_ItemClick);
            // 
            // btnViewCameraBtm
            // 
            this.btnViewCameraBtm.Caption = "Btm";
            this.btnViewCameraBtm.Id = 42;
            this.btnViewCameraBtm.Name = "btnViewCameraBtm";
            this.btnViewCameraBtm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewCameraBtm_ItemClick);
            // 
            // btnViewCameraStb
            // 
            this.btnViewCameraStb.Caption = "Stb'd";
            this.btnViewCameraStb.Id = 43;
            this.btnViewCameraStb.Name = "btnViewCameraStb";
            this.btnViewCameraStb.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewCameraStb_ItemClick);
            // 
            // btnViewCameraFwd
            // 
            this.btnViewCameraFwd.Caption = "Fwd";
            this.btnViewCameraFwd.Id = 44;
            this.btnViewCameraFwd.Name = "btnViewCameraFwd";
            this.btnViewCameraFwd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewCameraFwd_ItemClick);
            // 
            // btnViewCreate
            // 
            this.btnViewCreate.Caption = "생성";
            this.btnViewCreate.Id = 45;
            this.btnViewCreate.Name = "btnViewCreate";
            this.btnViewCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewCreate_ItemClick);
            // 
            // btnViewRemoveAll
            // 
            this.btnViewRemoveAll.Caption = "모두 삭제";
            this.btnViewRemoveAll.Id = 46;
            this.btnViewRemoveAll.Name = "btnViewRemoveAll";
            this.btnViewRemoveAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewRemoveAll_ItemClick);
            // 
            // btnControlProjection
            // 
            this.btnControlProjection.Caption = "원근/평행";
            this.btnControlProjection.Id = 47;
            this.btnControlProjection.Name = "btnControlProjection";
            this.btnControlProjection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlProjection_ItemClick);
            // 
            // btnControlRendering
            // 
            this.btnControlRendering.Caption = "렌더링";
            this.btnControlRendering.Id = 48;
            this.btnControlRendering.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnControlRenderingWire),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnControlRenderingFlat),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnControlRenderingSmooth),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnControlRenderingEdge),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnControlRenderingEdgeSmooth),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnControlRenderingHiddenLine),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnControlRenderingDashLine)});
            this.btnControlRendering.Name = "btnControlRendering";
            // 
            // btnControlRenderingWire
            // 
            this.btnControlRenderingWire.Id = 49;
            this.btnControlRenderingWire.Name = "btnControlRenderingWire";
            this.btnControlRenderingWire.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlRenderingWire_ItemClick);
            // 
            // btnControlRenderingFlat
            // 
            this.btnControlRenderingFlat.Id = 50;
            this.btnControlRenderingFlat.Name = "btnControlRenderingFlat";
            this.btnControlRenderingFlat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlRenderingFlat_ItemClick);
            // 
            // btnControlRenderingSmooth
            // 
            this.btnControlRenderingSmooth.Id = 51;
            this.btnControlRenderingSmooth.Name = "btnControlRenderingSmooth";
            this.btnControlRenderingSmooth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlRenderingSmooth_ItemClick);
            // 
            // btnControlRenderingEdge
            // 
            this.btnControlRenderingEdge.Id = 52;
            this.btnControlRenderingEdge.Name = "btnControlRenderingEdge";
            this.btnControlRenderingEdge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlRenderingEdge_ItemClick);
            // 
            // btnControlRenderingEdgeSmooth
            // 
            this.btnControlRenderingEdgeSmooth.Id = 53;
            this.btnControlRenderingEdgeSmooth.Name = "btnControlRenderingEdgeSmooth";
            this.btnControlRenderingEdgeSmooth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlRenderingEdgeSmooth_ItemClick);
            // 
            // btnControlRenderingHiddenLine
            // 
            this.btnControlRenderingHiddenLine.Id = 54;
            this.btnControlRenderingHiddenLine.Name = "btnControlRenderingHiddenLine";
            this.btnControlRenderingHiddenLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlRenderingHiddenLine_ItemClick);
            // 
            // btnControlRenderingDashLine
            // 
            this.btnControlRenderingDashLine.Id = 55;
            this.btnControlRenderingDashLine.Name = "btnControlRenderingDashLine";
            this.btnControlRenderingDashLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlRenderingDashLine_ItemClick);
            // 
            // btnControlGradation
            // 
            this.btnControlGradation.Caption = "그라데이션";
            this.btnControlGradation.Id = 56;
            this.btnControlGradation.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnControlGradation1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnControlGradation2),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnControlGradation3),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnControlGradation4),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnControlGradation5),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnControlGradation6),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnControlGradation7)});
            this.btnControlGradation.Name = "btnControlGradation";
            // 
            // btnControlGradation1
            // 
            this.btnControlGradation1.Id = 57;
            this.btnControlGradation1.Name = "btnControlGradation1";
            this.btnControlGradation1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlGradation1_ItemClick);
            // 
            // btnControlGradation2
            // 
            this.btnControlGradation2.Id = 58;
            this.btnControlGradation2.Name = "btnControlGradation2";
            this.btnControlGradation2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlGradation2_ItemClick);
            // 
            // btnControlGradation3
            // 
            this.btnControlGradation3.Id = 59;
            this.btnControlGradation3.Name = "btnControlGradation3";
            this.btnControlGradation3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlGradation3_ItemClick);
            // 
            // btnControlGradation4
            // 
            this.btnControlGradation4.Id = 60;
            this.btnControlGradation4.Name = "btnControlGradation4";
            this.btnControlGradation4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlGradation4_ItemClick);
            // 
            // btnControlGradation5
            // 
            this.btnControlGradation5.Id = 61;
            this.btnControlGradation5.Name = "btnControlGradation5";
            this.btnControlGradation5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlGradation5_ItemClick);
            // 
            // btnControlGradation6
            // 
            this.btnControlGradation6.Id = 62;
            this.btnControlGradation6.Name = "btnControlGradation6";
            this.btnControlGradation6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlGradation6_ItemClick);
            // 
            // btnControlGradation7
            // 
            this.btnControlGradation7.Id = 63;
            this.btnControlGradation7.Name = "btnControlGradation7";
            this.btnControlGradation7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlGradation7_ItemClick);
            // 
            // btnControlGradationColor1
            // 
            this.btnControlGradationColor1.Caption = "배경색1";
            this.btnControlGradationColor1.Edit = this.repositoryItemColorPickEdit1;
            this.btnControlGradationColor1.Id = 64;
            this.btnControlGradationColor1.Name = "btnControlGradationColor1";
            this.btnControlGradationColor1.EditValueChanged += new System.EventHandler(this.btnControlGradationColor1_EditValueChanged);
            // 
            // repositoryItemColorPickEdit1
            // 
            this.repositoryItemColorPickEdit1.Name = "repositoryItemColorPickEdit1";
            // 
            // btnControlGradationColor2
            // 
            this.btnControlGradationColor2.Caption = "배경색2";
            this.btnControlGradationColor2.Edit = this.repositoryItemColorPickEdit2;
            this.btnControlGradationColor2.Id = 65;
            this.btnControlGradationColor2.Name = "btnControlGradationColor2";
            this.btnControlGradationColor2.EditValueChanged += new System.EventHandler(this.btnControlGradationColor2_EditValueChanged);
            // 
            // repositoryItemColorPickEdit2
            // 
            this.repositoryItemColorPickEdit2.Name = "repositoryItemColorPickEdit2";
            // 
            // btnControlCulling
            // 
            this.btnControlCulling.Caption = "Culling";
            this.btnControlCulling.Edit = this.repositoryItemCulling;
            this.btnControlCulling.Id = 66;
            this.btnControlCulling.Name = "btnControlCulling";
            this.btnControlCulling.EditValueChanged += new System.EventHandler(this.btnControlCulling_EditValueChanged);
            // 
            // repositoryItemCulling
            // 
            this.repositoryItemCulling.Name = "repositoryItemCulling";
            // 
            // btnControlProgressiveRendering
            // 
            this.btnControlProgressiveRendering.Caption = "Progressive Rendering";
            this.btnControlProgressiveRendering.Id = 67;
            this.btnControlProgressiveRendering.Name = "btnControlProgressiveRendering";
            this.btnControlProgressiveRendering.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlProgressiveRendering_CheckedChanged);
            // 
            // btnControlColor
            // 
            this.btnControlColor.Caption = "색상";
            this.btnControlColor.Edit = this.repositoryItemObjectColor;
            this.btnControlColor.Id = 68;
            this.btnControlColor.Name = "btnControlColor";
            this.btnControlColor.EditValueChanged += new System.EventHandler(this.btnControlColor_EditValueChanged);
            // 
            // repositoryItemObjectColor
            // 
            this.repositoryItemObjectColor.Name = "repositoryItemObjectColor";
            // 
            // btnControlAlpha
            // 
            this.btnControlAlpha.Caption = "투명도";
            this.btnControlAlpha.Edit = this.repositoryItemObjectAlpha;
            this.btnControlAlpha.Id = 69;
            this.btnControlAlpha.Name = "btnControlAlpha";
            // 
            // repositoryItemObjectAlpha
            // 
            this.repositoryItemObjectAlpha.Name = "repositoryItemObjectAlpha";
            // 
            // btnControlResetSelectedObjectColorAlpha
            // 
            this.btnControlResetSelectedObjectColorAlpha.Caption = "색상/투명도 초기화";
            this.btnControlResetSelectedObjectColorAlpha.Id = 70;
            this.btnControlResetSelectedObjectColorAlpha.Name = "btnControlResetSelectedObjectColorAlpha";
            this.btnControlResetSelectedObjectColorAlpha.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlResetSelectedObjectColorAlpha_ItemClick);
            // 
            // btnControlResetColorAlpha
            // 
            this.btnControlResetColorAlpha.Caption = "색상/투명도 모두 초기화";
            this.btnControlResetColorAlpha.Id = 71;
            this.btnControlResetColorAlpha.Name = "btnControlResetColorAlpha";
            this.btnControlResetColorAlpha.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlResetColorAlpha_ItemClick);
            // 
            // btnControlHandle
            // 
            this.btnControlHandle.Caption = "핸들";
            this.btnControlHandle.Id = 72;
            this.btnControlHandle.Name = "btnControlHandle";
            this.btnControlHandle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlHandle_ItemClick);
            // 
            // btnControlRotate
            // 
            this.btnControlRotate.Caption = "회전";
            this.btnControlRotate.Id = 73;
            this.btnControlRotate.Name = "btnControlRotate";
            this.btnControlRotate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlRotate_ItemClick);
            // 
            // btnControlMove
            // 
            this.btnControlMove.Caption = "이동";
            this.btnControlMove.Id = 74;
            this.btnControlMove.Name = "btnControlMove";
            this.btnControlMove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlMove_ItemClick);
            // 
            // btnControlResetSelectedObjectMoveRotate
            // 
            this.btnControlResetSelectedObjectMoveRotate.Caption = "회전/이동 초기화";
            this.btnControlResetSelectedObjectMoveRotate.Id = 75;
            this.btnControlResetSelectedObjectMoveRotate.Name = "btnControlResetSelectedObjectMoveRotate";
            this.btnControlResetSelectedObjectMoveRotate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlResetSelectedObjectMoveRotate_ItemClick);
            // 
            // btnControlResetMoveRotate
            // 
            this.btnControlResetMoveRotate.Caption = "회전/이동 모두 초기화";
            this.btnControlResetMoveRotate.Id = 76;
            this.btnControlResetMoveRotate.Name = "btnControlResetMoveRotate";
            this.btnControlResetMoveRotate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlResetMoveRotate_ItemClick);
            // 
            // btnViewWalk
            // 
            this.btnViewWalk.Id = 77;
            this.btnViewWalk.Name = "btnViewWalk";
            this.btnViewWalk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewWalk_ItemClick);
            // 
            // btnViewFlight
            // 
            this.btnViewFlight.Id = 78;
            this.btnViewFlight.Name = "btnViewFlight";
            this.btnViewFlight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewFlight_ItemClick);
            // 
            // btnPositionMeasure
            // 
            this.btnPositionMeasure.Caption = "표면점 좌표 측정";
            this.btnPositionMeasure.Id = 79;
            this.btnPositionMeasure.Name = "btnPositionMeasure";
            this.btnPositionMeasure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPositionMeasure_ItemClick);
            // 
            // barDistanceMeasure
            // 
            this.barDistanceMeasure.Caption = "표면점간 거리측정";
            this.barDistanceMeasure.Id = 80;
            this.barDistanceMeasure.Name = "barDistanceMeasure";
            this.barDistanceMeasure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDistanceMeasure_ItemClick);
            // 
            // barAngleMeaure
            // 
            this.barAngleMeaure.Caption = "세표면점 각도측정";
            this.barAngleMeaure.Id = 81;
            this.barAngleMeaure.Name = "barAngleMeaure";
            this.barAngleMeaure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAngleMeaure_ItemClick);
            // 
            // btnMeasureFloat
            // 
            this.btnMeasureFloat.Edit = this.repositoryItemComboBox1;
            this.btnMeasureFloat.Id = 82;
            this.btnMeasureFloat.Name = "btnMeasureFloat";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // btnMeasureBackgroundColor
            // 
            this.btnMeasureBackgroundColor.Edit = this.repositoryItemColorPickEdit3;
            this.btnMeasureBackgroundColor.Id = 83;
            this.btnMeasureBackgroundColor.Name = "btnMeasureBackgroundColor";
            // 
            // repositoryItemColorPickEdit3
            // 
            this.repositoryItemColorPickEdit3.Name = "repositoryItemColorPickEdit3";
            // 
            // btnMeasureFontColor
            // 
            this.btnMeasureFontColor.Edit = this.repositoryItemColorPickEdit4;
            this.btnMeasureFontColor.Id = 84;
            this.btnMeasureFontColor.Name = "btnMeasureFontColor";
            // 
            // repositoryItemColorPickEdit4
            // 
            this.repositoryItemColorPickEdit4.Name = "repositoryItemColorPickEdit4";
            // 
            // btnMeasureFontSize
            // 
            this.btnMeasureFontSize.Edit = this.repositoryItemComboBox2;
            this.btnMeasureFontSize.Id = 85;
            this.btnMeasureFontSize.Name = "btnMeasureFontSize";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // btnDeleteAllMeasure
            // 
            this.btnDeleteAllMeasure.Id = 86;
            this.btnDeleteAllMeasure.Name = "btnDeleteAllMeasure";
            this.btnDeleteAllMeasure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteAllMeasure_ItemClick);
            // 
            // btnMeasureAdd
            // 
        }
    }
}

/*
 * Sets the Korean caption text for the main form's ribbon and bar commands. One method assigns a
 * Description and a Hint string to each item, grouped by theme: file and review-file commands,
 * model selection and visibility, docking panels and screen overlays, camera navigation, display
 * and transform controls, markup notes and drawings, measurement, section alignment and clash
 * tolerances. Nothing is read or computed. The method only writes string properties on controls
 * that this partial class shares with its other parts, so it must run once those controls exist.
 */
using System.Resources;
using System.Windows.Forms;
using System.ServiceModel;
using System.Security.Permissions;
using System.Drawing.Drawing2D;

using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraTab;

using VIZ3D = AxVIZCore3DLib;
using VIZ2D = AxVIZCore2DLib;

using PeldaNo;

using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;



namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, PeldaNo.IVIZZARDService
    {
        /// <summary>
        /// Only text is set here; no events are wired and no enabled or checked state changes.
        /// Every field it touches must already be constructed, because a call made while any of
        /// them is still null throws a NullReferenceException at that assignment. Calling it again
        /// reassigns the same strings, so repeat calls do no harm.
        /// </summary>
        private void Init_HintMessage()
        {
            // Each item gets a Description and Hint pair. For the file commands the Description is
            // a short label and the Hint is a fuller sentence, while most items further down use
            // the same string for both.
            btnOpen.Description = "열기";
            btnOpen.Hint = "현재 장면에 파일을 열기";
            btnSaveAs.Description = "내보내기";
            // Export and print get an empty Hint, which replaces whatever text these items held
            // before, so they show no tooltip sentence.
            btnSaveAs.Hint = "";
            btnPrint.Description = "인쇄";
            btnPrint.Hint = "";
            btnExit.Description = "종료";
            btnExit.Hint = "프로그램을 종료 합니다";
            btnImportFile.Description = "추가";
            btnImportFile.Hint = "현재 장면에 파일 추가";
            btnReviewOpenFile.Description = "파일 열기";
            btnReviewOpenFile.Hint = "리뷰 정보(사용자뷰, 마크업, 측정)를 가져오기";
            btnReviewSave.Description = "파일 저장";
            btnReviewSave.Hint = "리뷰 정보(사용자뷰, 마크업, 측정)를 파일로 내보내기";
            btnReviewSaveAs.Description = "다른 이름으로 저장";
            btnReviewSaveAs.Hint = "리뷰 정보(사용자뷰, 마크업, 측정)를 다른이름의 파일로 내보내기";

            barSelectionBox.Description = "선택상자";
            // The double \n adds a blank line, and the line that starts with -- holds a secondary
            // note. The axis and user-view hints use the same layout. This note gives the
            // box-direction rule: dragging left to right selects enclosed models, and right to
            // left also selects models the box crosses. It also names the Shift+left-click
            // shortcut.
            barSelectionBox.Hint = "마우스를 잡아 끌어 모델을 멀티 선택\n\n--좌에서 우 포함된것, 우에서 좌 상자에 교차된 것 까지 선택되며, Shift+마우스 왼쪽 클릭으로 사용할 수 있습니다.";
            btnObjectSelectAll.Description = "모두 선택";
            btnObjectSelectAll.Hint = "뷰화면의 모든 모델 선택";
            btnObjectCancelSelection.Description = "선택 취소";
            btnObjectCancelSelection.Hint = "선택된 모델 모두 해제";
            btnObjectReverseSelection.Description = "선택 반전";
            btnObjectReverseSelection.Hint = "선택된 개체는 취소하고, 그외의 모델을 모두 선택";
            btnObjectHideSelection.Description = "선택 숨기기";
            btnObjectHideSelection.Hint = "선택 모델 숨기기";
            btnObjectHideNoneSelection.Description = "비선택 숨기기";
            btnObjectHideNoneSelection.Hint = "선택되지 않은 모델 숨기기";
            btnObjectShowAll.Description = "모두 보이기";
            btnObjectShowAll.Hint = "모든 모델 보이기";
            btnObjectHideAll.Description = "모두 숨기기";
            btnObjectHideAll.Hint = "모든 모델 숨기기";

            // The four panel buttons have hints that say they show or hide a docked tab window:
            // model tree, review info, view settings, and the selected model's properties (size,
            // volume, centre).
            btnPanelModelTree.Description = "모델트리";
            btnPanelModelTree.Hint = "모델트리 윈도우 탭을 조회/숨기기";
            btnPanelMarkup.Description = "리뷰정보";
            btnPanelMarkup.Hint = "리뷰정보 윈도우 탭을 조회/숨기기";
            btnPanelView.Description = "뷰설정";
            btnPanelView.Hint = "뷰설정 윈도우 탭을 조회/숨기기";
            btnPanelProperty.Description = "모델 속성보기";
            btnPanelProperty.Hint = "선택된 모델의 속성(크기, 부피, 중심 정보 보기) 윈도우를 조회/숨기기";
            btnScreenFrame.Description = "프레임";
            btnScreenFrame.Hint = "프레임 좌표 화면 표시여부";
            btnScreenAxis.Description = "좌표축";
            // The hint states that the corner axis follows a right-handed coordinate system with Z
            // pointing up. Keep it in line with how the viewer actually draws the axis.
            btnScreenAxis.Hint = "뷰화면 좌측 하단에 좌표축 표시\n\n--Z가 위로가는 오른손 좌표계)";

            // These four items get blank Description and Hint text, so after this method none of
            // them carries caption or tooltip text.
            btnAutoLoadModelStructure.Description = "";
            btnAutoLoadModelStructure.Hint = "";

            btnHomeUseShapeCache.Description = "";
            btnHomeUseShapeCache.Hint = "";

            btnHidenList.Description = "";
            btnHidenList.Hint = "";

            btnScreenViewControl.Description = "";
            btnScreenViewControl.Hint = "";

            btnViewInitPos.Description = "초기 위치로";
            btnViewInitPos.Hint = "처음 위치로 이동";
            btnViewFitScreen.Description = "화면에 맞춤";
            btnViewFitScreen.Hint = "뷰화면 사이즈로 모델 맞춤";
            btnViewFocusObject.Description = "개체 초점";
            btnViewFocusObject.Hint = "특정 모델에 카메라 중심 이동";
            btnViewFocusObjectwithFitScreen.Description = "개체 초점 후 화면 맞춤";
            btnViewFocusObjectwithFitScreen.Hint = "특정 모델에 카메라 중심 이동 후 뷰화면 사이즈로 모델 맞춤";

            // The navigation-mode labels Pan, Rotate and Orbit stay in English, while their hints
            // explain in Korean how the camera moves for each.
            btnViewPan.Description = "Pan";
            btnViewPan.Hint = "카메라 이동";
            btnViewRotate.Description = "Rotate";
            btnViewRotate.Hint = "중심점을 기준으로 카메라 회전";
            btnViewOrbit.Description = "Orbit";
            btnViewOrbit.Hint = "중심점을 기준 가상의 구에 맞쳐 회전";
            btnViewZoomZone.Description = "선택영역 확대";
            btnViewZoomZone.Hint = "마우스로 선택한 영역을 화면에 맞게 확대";
            btnViewZoomIn.Description = "확대";
            btnViewZoomIn.Hint = "모델 확대";
            btnViewZoomOut.Description = "축소";
            btnViewZoomOut.Hint = "모델 축소";
            // The six camera presets use hull directions. Port and Stb'd are the left and right
            // sides, Aft and Fwd are the stern and bow, and Top and Btm look from above and below,
            // as the hints state.
            btnViewCameraTop.Description = "Top";
            btnViewCameraTop.Hint = "카메라 시점을 모델 위로 이동";
            btnViewCameraPort.Description = "Port";
            btnViewCameraPort.Hint = "카메라 시점을 모델 좌현으로 이동";
            btnViewCameraAft.Description = "Aft";
            btnViewCameraAft.Hint = "카메라 시점을 모델 선미로 이동";
            btnViewCameraBtm.Description = "Btm";
            btnViewCameraBtm.Hint = "카메라 시점을 모델 아래로 이동";
            btnViewCameraStb.Description = "Stb'd";
            btnViewCameraStb.Hint = "카메라 시점을 모델 우현으로 이동";
            btnViewCameraFwd.Description = "Fwd";
            btnViewCameraFwd.Hint = "카메라 시점을 모델 선수로 이동";
            btnViewCreate.Description = "생성";
            // The hint says a saved user view holds camera, section and markup information. This
            // matches the review file commands above, which import and export user views, markups
            // and measurements together.
            btnViewCreate.Hint = "특정 시점의 사용자 뷰 저장\n\n--카메라 및 단면, 마크업 등의 정보 포함";
            btnViewRemoveAll.Description = "모두 삭제";
            btnViewRemoveAll.Hint = "사용자 뷰 모두 삭제";


            // The animation, auto-fit, inertia-rotate and Z-lock toggles get a label but an empty
            // Hint.
            btnViewAnimation.Description = "자동애니메이션";
            btnViewAnimation.Hint = "";

            btnShowAutoFit.Description = "자동화면 맞춤";
            btnShowAutoFit.Hint = "";

            btnInertiaRotate.Description = "연속회전모드";
            btnInertiaRotate.Hint = "";

            btnLockZAxis.Description = "Z축고정";
            btnLockZAxis.Hint = "";

            // From here on, each item's Hint repeats its Description word for word. A wording
            // change must be made in both strings to keep the caption and tooltip the same.
            btnControlProjection.Description = "원근/평행";
            btnControlProjection.Hint = "원근/평행";
            btnControlRendering.Description = "렌더링";
            btnControlRendering.Hint = "렌더링";
            btnControlGradation.Description = "그라데이션";
            btnControlGradation.Hint = "그라데이션";
            btnControlGradationColor1.Description = "배경색1";
            btnControlGradationColor1.Hint = "배경색1";
            btnControlGradationColor2.Description = "배경색2";
            btnControlGradationColor2.Hint = "배경색2";
            btnControlColor.Description = "색상";
            btnControlColor.Hint = "색상";
            btnControlAlpha.Description = "투명도";
            btnControlAlpha.Hint = "투명도";
            btnControlResetSelectedObjectColorAlpha.Description = "색상/투명도 초기화";
            btnControlResetSelectedObjectColorAlpha.Hint = "색상/투명도 초기화";
            btnControlResetColorAlpha.Description = "색상/투명도 모두 초기화";
            btnControlResetColorAlpha.Hint = "색상/투명도 모두 초기화";

            btnControlRotate.Description = "회전";
            btnControlRotate.Hint = "회전";
            btnControlMove.Description = "이동";
            btnControlMove.Hint = "이동";
            btnControlResetSelectedObjectMoveRotate.Description = "회전/이동 초기화";
            btnControlResetSelectedObjectMoveRotate.Hint = "회전/이동 초기화";
            btnControlResetMoveRotate.Description = "회전/이동 모두 초기화";
            btnControlResetMoveRotate.Hint = "회전/이동 모두 초기화";

            btnControlCulling.Description = "Culling";
            btnControlCulling.Hint = "Culling";
            btnControlProgressiveRendering.Description = "Progressive Rendering";
            btnControlProgressiveRendering.Hint = "Progressive Rendering";
            btnEnablePlasticMode.Description = "플라스틱모드";
            btnEnablePlasticMode.Hint = "플라스틱모드";

            btnControlHandle.Description = "핸들";
            btnControlHandle.Hint = "핸들";


            // The markup note items put \r\n inside both strings, so even the Description runs
            // over two lines. Its second line gives the behaviour: surface notes include an arrow
            // to the picked point, 2D notes ignore model rotation, and 3D notes follow it.
            btnControlMarkupSurface.Description = "표면노트 생성 \r\n--선택한 지점을 표시하는 화살표를 포함한 노트 생성";
            btnControlMarkupSurface.Hint = "표면노트 생성 \r\n--선택한 지점을 표시하는 화살표를 포함한 노트 생성";
            btnControl2DNote.Description = "2D노트 생성\r\n모델 회전에 영향받지 않는 노트 생성";
            btnControl2DNote.Hint = "2D노트 생성\r\n모델 회전에 영향받지 않는 노트 생성";
            btnControl3DNote.Description = "3D노트 생성\r\n모델 회전에 영향받는 노트 생성";
            btnControl3DNote.Hint = "3D노트 생성\r\n모델 회전에 영향받는 노트 생성";
            btnControlMarkupBackgroundColor.Description = "노트 배경색 변경";
            btnControlMarkupBackgroundColor.Hint = "노트 배경색 변경";
            btnControlMarkupFontColor.Description = "노트 폰트색 변경";
            btnControlMarkupFontColor.Hint = "노트 폰트색 변경";
            btnControlMarkupFontSize.Description = "노트 폰트 크기 변경";
            btnControlMarkupFontSize.Hint = "노트 폰트 크기 변경";

            // The line, circle, rectangle and cloud tools draw in a user view. The three pen items
            // that follow set colour, thickness and line style for those shapes.
            btnControlMarkupLine.Description = "사용자 뷰에석 직선 그리기";
            btnControlMarkupLine.Hint = "사용자 뷰에석 직선 그리기";
            btnControlMarkupCircle.Description = "사용자 뷰에서 원 그리기";
            btnControlMarkupCircle.Hint = "사용자 뷰에서 원 그리기";
            btnControlMarkupRectangle.Description = "사용자 뷰에서 사각형 그리기";
            btnControlMarkupRectangle.Hint = "사용자 뷰에서 사각형 그리기";
            btnControlMarkupCloud.Description = "사용자 뷰에서 구름 그리기";
            btnControlMarkupCloud.Hint = "사용자 뷰에서 구름 그리기";
            btnControlMarkupDrawLineColor.Description = "그리기 펜 색상 변경";
            btnControlMarkupDrawLineColor.Hint = "그리기 펜 색상 변경";
            btnControlMarkupDrawLineSize.Description = "그리기 펜 두께 설정";
            btnControlMarkupDrawLineSize.Hint = "그리기 펜 두께 설정";
            btnControlMarkupDrawLineType.Description = "그리기 펜 스타일 변경";
            btnControlMarkupDrawLineType.Hint = "그리기 펜 스타일 변경";
            btnControlMarkupDeleteAllMarkup.Description = "모든 마크업 삭제";
            btnControlMarkupDeleteAllMarkup.Hint = "모든 마크업 삭제";

            // Three measurement modes are labelled here: the coordinate of a surface point, the
            // distance between surface points, and the angle from three surface points. The last
            // two are fields named with a bar prefix, not btn.
            btnPositionMeasure.Description = "표면점 좌표 측정";
            btnPositionMeasure.Hint = "표면점 좌표 측정";
            barDistanceMeasure.Description = "표면점간 거리측정";
            barDistanceMeasure.Hint = "표면점간 거리측정";
            barAngleMeaure.Description = "세표면점 각도측정";
            barAngleMeaure.Hint = "세표면점 각도측정";

            // These four items set the decimal places and the background colour, font colour and
            // font size used for measurement labels.
            btnMeasureFloat.Description = "측정값의 소수점이하 자릿수 설정";
            btnMeasureFloat.Hint = "측정값의 소수점이하 자릿수 설정";
            btnMeasureBackgroundColor.Description = "측정 리뷰 배경색 변경";
            btnMeasureBackgroundColor.Hint = "측정 리뷰 배경색 변경";
            btnMeasureFontColor.Description = "측정 리뷰 폰트색 변경";
            btnMeasureFontColor.Hint = "측정 리뷰 폰트색 변경";
            btnMeasureFontSize.Description = "측정 리뷰 폰트크기 변경";
            btnMeasureFontSize.Hint = "측정 리뷰 폰트크기 변경";

            // This toggle decides whether measurements are registered as review information. That
            // in turn decides whether the review file commands at the top include them.
            btnMeasureAdd.Description = "측정정보가 리뷰정보로의 등록 여부 설정";
            btnMeasureAdd.Hint = "측정정보가 리뷰정보로의 등록 여부 설정";
            btnDeleteAllMeasure.Description = "모든 측정 삭제";
            btnDeleteAllMeasure.Hint = "모든 측정 삭제";

            // The numeric suffixes of the section alignment buttons carry no meaning of their own.
            // 1 aligns between two points, 2 to three points, 3 to a face, 4 by two points, 5 to a
            // coordinate system, and 6 moves to a picked point. Check these labels before relying
            // on an index.
            btnSectionArrange1.Description = "두점 사이 정렬";
            btnSectionArrange1.Hint = "두점 사이 정렬";
            btnSectionArrange2.Description = "세점으로 정렬";
            btnSectionArrange2.Hint = "세점으로 정렬";
            btnSectionArrange3.Description = "면에 정렬";
            btnSectionArrange3.Hint = "면에 정렬";
            btnSectionArrange4.Description = "두점으로 정렬";
            btnSectionArrange4.Hint = "두점으로 정렬";
            btnSectionArrange5.Description = "좌표계에 정렬";
            btnSectionArrange5.Hint = "좌표계에 정렬";
            btnSectionArrange6.Description = "선택점으로 이동";
            btnSectionArrange6.Hint = "선택점으로 이동";

            // A check item rather than a button. Its text names assembly-level operation, with
            // Description and Hint identical.
            ckAssembly.Description = "어셈블리 단위";
            ckAssembly.Hint = "어셈블리 단위";

            // Only the labels of the clearance, proximity and contact calibration tolerance items
            // are set here. Their tolerance values are not touched by this method.
            btnClearanceToleranceRange.Description = "여유허용범위";
            btnClearanceToleranceRange.Hint = "여유허용범위";
            btnClashToleranceRange.Description = "근접허용범위";
            btnClashToleranceRange.Hint = "근접허용범위";
            btnClashCalibrationTolerance.Description = "접촉혀용오차";
            btnClashCalibrationTolerance.Hint = "접촉혀용오차";
        }
    }
}

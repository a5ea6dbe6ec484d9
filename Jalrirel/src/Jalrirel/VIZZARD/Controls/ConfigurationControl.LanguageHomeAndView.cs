/*
 * Sets the captions of one settings page and moves option values between frmMain and the editors
 * of the Home, View and Search pages. SetLanguage picks one branch by ConfigType and fills only
 * that page's captions through ResourceManager.GetResource, then always sets the Save and Close
 * buttons. InitHome, InitView and InitSearch copy frmMain properties into the editors. SaveHome
 * and SaveView copy the edited values back, with frmMain.EnableRender(false) before the writes and
 * EnableRender(true) after them. Several editors hold positions rather than values: a radio group
 * index or combo index stands for a boolean, a list entry or a save mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalrirel.VIZZARD.Util;
using Jalrirel.VIZZARD.Data;


using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using Jalrirel.VIZZARD.Controls;

namespace Jalrirel.VIZZARD.Controls
{
    public partial class ConfigurationControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Captions are set only for the page that matches ConfigType, so the other pages keep
        /// their designer text. USERVIEW, SIMULATION, FRAME and OUTPUT set no page captions and
        /// only reach the button captions after the switch.
        /// </summary>
        private void SetLanguage()
        {
            // Each case calls GetResource with a resource key. Most calls also pass a Korean text,
            // while some (CON0043, CON0044, CON2039-CON2046 and most of the MARKUP keys) pass only
            // the key.
            switch (ConfigType)
            {
                case PANEL_SETTING_TYPE.HOME:
                    {
                        tpHome.Text = ResourceManager.GetResource("RP0001", "홈");
                        lcgHome_Project.Text = ResourceManager.GetResource("RPG0001", "프로젝트");
                        lciAutoUnload.Text = ResourceManager.GetResource("CON0034", "파일자동언로드");
                        lciAutoLoadModelStructure.Text = ResourceManager.GetResource("CON0037", "파일 연결하기");
                        licHomeUseShapeCache.Text = ResourceManager.GetResource("CON0040", "파일열기유형");
                        // Items[0] and Items[1] are indexed directly, so rgUseShapeCache must
                        // already hold at least two items. Index 0 is the item that InitHome and
                        // SaveHome treat as UseShapeCache = true, and index 1 is false.
                        rgUseShapeCache.Properties.Items[0].Description = ResourceManager.GetResource("CON0043");
                        rgUseShapeCache.Properties.Items[1].Description = ResourceManager.GetResource("CON0044");
                        // 원통형 품질 개수 입력
                        lcgCylinderQuality.Text = ResourceManager.GetResource("CON2042", "원통형 품질 개수");
                        // 원형 품질 개수 입력
                        lciNormalCylinderSide.Text = ResourceManager.GetResource("CON2015", "원형");
                        // 작은원형 품질 개수 입력
                        lciSmallCylinderSide.Text = ResourceManager.GetResource("CON2016", "작은원형");

                        lciUseVideoRam.Text = ResourceManager.GetResource("CON1939", "그래픽카드가속");
                        lciReadEdge.Text = ResourceManager.GetResource("CON1946", "모서리읽기");
                        lcgHome_Selection.Text = ResourceManager.GetResource("RPG0003", "개체 선택");
                        lciSelectNodeMode.Text = ResourceManager.GetResource("CON1333", "개체선택유형");
                        lciSelectColor.Text = ResourceManager.GetResource("CON0063", "선택색상");
                        lciVisibleSave.Text = ResourceManager.GetResource("CON2030", "보이는모델만저장");
                        lciSelectableNodeMode.Text = ResourceManager.GetResource("CON2031", "선택가능개체");
                        lcgOpen.Text = ResourceManager.GetResource("CON2036", "열기"); // 열기
                        lcgSave.Text = ResourceManager.GetResource("CON2037", "저장"); // 저장
                        // The save-option captions depend on the product type: VIZZARD uses keys
                        // CON2038-CON2041 and any other type uses CON2043-CON2046. In both cases
                        // the three items keep the same positions, and frmMain.VIZXMLtoVIZ stores
                        // the selected position (0, 1 or 2). rgSaveOption must therefore hold at
                        // least three items.
                        if (Configuration.ProductMajorType == ProductMajorTypes.VIZZARD)
                        {
                            lciSaveOption.Text = ResourceManager.GetResource("CON2038", "VIZXML 언로드 모델"); // VIZXML 언로드 모델
                            rgSaveOption.Properties.Items[0].Description = ResourceManager.GetResource("CON2039"); // 지정된 VIZ 파일로 저장
                            rgSaveOption.Properties.Items[1].Description = ResourceManager.GetResource("CON2040"); // 다른 이름으로 저장
                            rgSaveOption.Properties.Items[2].Description = ResourceManager.GetResource("CON2041"); // 매번 물어보기
                        }
                        else
                        {
                            lciSaveOption.Text = ResourceManager.GetResource("CON2043", "DAVXML 언로드 모델"); // DAVXML 언로드 모델
                            rgSaveOption.Properties.Items[0].Description = ResourceManager.GetResource("CON2044");
                            rgSaveOption.Properties.Items[1].Description = ResourceManager.GetResource("CON2045");
                            rgSaveOption.Properties.Items[2].Description = ResourceManager.GetResource("CON2046");
                        }
                        lciShowToolbar.Text = ResourceManager.GetResource("CON2047", "툴바"); // 툴바
                    }
                    break;
                case PANEL_SETTING_TYPE.VIEW:
                    {
                        tpView.Text = ResourceManager.GetResource("RP0002", "보기");
                        lcgView_Basic.Text = ResourceManager.GetResource("RPG0009", "기본");
                        lciViewAnimation.Text = ResourceManager.GetResource("CON0132", "자동애니메이션");
                        lciShowAutoFit.Text = ResourceManager.GetResource("CON0135", "자동화면맞춤");
                        lciInertiaRotate.Text = ResourceManager.GetResource("CON0138", "연속회전모드");
                        lcgView_Zoom.Text = ResourceManager.GetResource("RPG0011", "확대/축소");
                        lciZoomRate.Text = ResourceManager.GetResource("CON1334", "확대/축소 비율");
                    }
                    break;
                case PANEL_SETTING_TYPE.SEARCH:
                    {
                        tpSearch.Text = ResourceManager.GetResource("RP0003", "탐색");
                        lcgSearch_High.Text = ResourceManager.GetResource("RPG0017", "고급");
                        lciLockZAxis.Text = ResourceManager.GetResource("CON0222", "Z축고정");
                        lciViewLinearVelocity.Text = ResourceManager.GetResource("CON0225", "선속도(m/s)");
                        lciViewAngularVeolocty.Text = ResourceManager.GetResource("CON0228", "각속도(°/s)");
                        lcgSearch_Avatar.Text = ResourceManager.GetResource("RPG0018", "아바타설정");
                        lciBoxHeight.Text = ResourceManager.GetResource("CON0258", "높이(cm)");
                        lciBoxRadius.Text = ResourceManager.GetResource("CON0261", "반지름(cm)");
                        lciFilpHeight.Text = ResourceManager.GetResource("CON0264", "숙임높이(cm)");
                    }
                    break;
                case PANEL_SETTING_TYPE.CONTROL:
                    {
                        tpControl.Text = ResourceManager.GetResource("RP0004", "조작");
                        
                        lcgControl_ModelView.Text = ResourceManager.GetResource("RPG0022", "모델보기");
                        // 시야각
                        lciControlPerspectiveDegree.Text = ResourceManager.GetResource("CON1389", "시야각(º)");
                        // 광원세기 CON1952
                        lciSpecularGamma.Text = ResourceManager.GetResource("CON1952", "광원세기");
                        // 모서리굵기 CON2014
                        lciRenderEdgeWidth.Text = ResourceManager.GetResource("CON2014", "모서리굵기");
                        // 윤곽 색상
                        lciSilhouetteEdgeColor.Text = ResourceManager.GetResource("CON2075", "윤곽 색상");
                        // 윤곽 투명도
                        lciSilhouetteEdgeAlpha.Text = ResourceManager.GetResource("CON2076", "윤곽 투명도");
                        // 개체 색상
                        lcgColorAlpha.Text = ResourceManager.GetResource("RPG0025", "개체 색상/투명");
                        // 플라스틱모드 투명도
                        lciPlasticModeAlpha.Text = ResourceManager.GetResource("CON2077", "플라스틱모드 투명도");
                        // X-Ray 선택색상
                        lciXrayModelSelColorType.Text = ResourceManager.GetResource("CON2004", "X-Ray 선택색상");
                        // The item list is cleared before the two captions are added, so a
                        // repeated SetLanguage call for CONTROL leaves two items, not four.
                        cbXrayModelSelColorType.Properties.Items.Clear();
                        cbXrayModelSelColorType.Properties.Items.Add(ResourceManager.GetResource("CON2005", "기본선택색상"));
                        cbXrayModelSelColorType.Properties.Items.Add(ResourceManager.GetResource("CON2006", "객체색상"));
                        // Selecting index 0 right after refilling means this combo shows the first
                        // entry ("기본선택색상") each time SetLanguage runs for CONTROL.
                        cbXrayModelSelColorType.SelectedIndex = 0;

                        lcgControl_Background.Text = ResourceManager.GetResource("RPG0023", "배경");
                        // 배경색1 
                        lciControlGradationColor1.Text = ResourceManager.GetResource("CON0312", "배경색1");
                        // 배경색2 
                        lciControlGradationColor2.Text = ResourceManager.GetResource("CON0315", "배경색2");
                        
                        // 성능
                        lcgControl_Performence.Text = ResourceManager.GetResource("CON1955", "성능");
                        // 뷰 볼륨 계산
                        lciControl_ViewVolume.Text = ResourceManager.GetResource("CON1956", "뷰 볼륨 계산"); 
                    }
                    break;
                // USERVIEW has no captions of its own here and goes straight to the button
                // captions.
                case PANEL_SETTING_TYPE.USERVIEW:
                    break;
                case PANEL_SETTING_TYPE.MARKUP:
                    {
                        tpNote.Text = ResourceManager.GetResource("RP0006", "노트");

                        lcgControl_Note.Text = ResourceManager.GetResource("RPG0030", "노트옵션");
                        // From here most MARKUP captions are fetched by key alone, with no Korean
                        // text passed alongside.
                        lciHideNoteBg.Text = ResourceManager.GetResource("CON0384");
                        lciNoteContinuousGeneration.Text = ResourceManager.GetResource("CON0387");
                        lciUserviewReviewShow.Text = ResourceManager.GetResource("CON1940");
                        lciNoteBackgroundColor.Text = ResourceManager.GetResource("CON0390");
                        lciNoteBackgroundLineColor.Text = ResourceManager.GetResource("CON2071");
                        lciNoteFontColor.Text = ResourceManager.GetResource("CON0393");
                        lciNoteFontSize.Text = ResourceManager.GetResource("CON0396");
                        lciNoteFontBold.Text = ResourceManager.GetResource("CON1961");
                        lciNoteLineColor.Text = ResourceManager.GetResource("CON0399");
                        lciNoteLineWidth.Text = ResourceManager.GetResource("CON0402");
                        lciNoteConnectMiddleLine.Text = ResourceManager.GetResource("CON0405");
                        lcgControl_Symbol.Text = ResourceManager.GetResource("RPG0031", "심벌옵션");
                        lciNoteArrowColor.Text = ResourceManager.GetResource("CON0408");
                        lciNoteArrowSize.Text = ResourceManager.GetResource("CON0411");
                        lciNoteSymbalBackgroundColor.Text = ResourceManager.GetResource("CON0420");
                        lciNoteSymbalFontColor.Text = ResourceManager.GetResource("CON0414");
                        lciNoteSymbalFontSize.Text = ResourceManager.GetResource("CON0417");
                        lciNoteSymbalSize.Text = ResourceManager.GetResource("CON0423");

                        lcgControl_ExceptionWord.Text = ResourceManager.GetResource("CON2108");
                        lciExceptWord.Text = ResourceManager.GetResource("CON2105");
                        lciApplyExceptSurfaceNote.Text = ResourceManager.GetResource("CON2106");
                        lciApplyExceptCopyName.Text = ResourceManager.GetResource("CON2107");
                    }
                    break;
                case PANEL_SETTING_TYPE.MEASURE:
                    {
                        tpMeasure.Text = ResourceManager.GetResource("RP0007", "측정");
                        lcgMeasure_Option.Text = ResourceManager.GetResource("RPG0035", "측정옵션");
                        lciRepeatMeasure.Text = ResourceManager.GetResource("CON0483", "연속측정");
                        lciPrefix.Text = ResourceManager.GetResource("CON0486", "Prefix");
                        lciHideMeasureBackground.Text = ResourceManager.GetResource("CON0507", "배경색 없음");
                        lciShipGridAsPositionMeasureCoord.Text = ResourceManager.GetResource("CON0489", "좌표계위치");
                        lciDxDyDz.Text = ResourceManager.GetResource("CON0492", "DX,DY,DZ");
                        lciRepeatDistance.Text = ResourceManager.GetResource("CON0495", "연속거리표시");
                        lciMeasureShowAssistantLine.Text = ResourceManager.GetResource("CON2013", "보조지시선표시");
                        lciShowSelectPoint.Text = ResourceManager.GetResource("CON1958", "선택위치표시");
                        lciMeasureFloat.Text = ResourceManager.GetResource("CON0498", "소수점이하 자릿수");
                        lciMeasureUnit.Text = ResourceManager.GetResource("CON0501", "측정단위");
                        lciMeasureUnitDisplay.Text = ResourceManager.GetResource("CON1320", "측정단위화면표시");
                        lciMeasureBackgroundColor.Text = ResourceManager.GetResource("CON0510", "배경색");
                        lciMeasureFontColor.Text = ResourceManager.GetResource("CON0513", "글자색");
                        lciMeasureFontSize.Text = ResourceManager.GetResource("CON0516", "글자크기");
                        lciMeasureFontBold.Text = ResourceManager.GetResource("CON1962", "글자굵게");
                        // The measure line and arrow captions reuse the same keys as the note
                        // captions (CON0399, CON0402, CON0408, CON0411), so both pages show the
                        // same wording for these four items.
                        lciMeasureLineColor.Text = ResourceManager.GetResource("CON0399");
                        lciMeasureLineWidth.Text = ResourceManager.GetResource("CON0402");
                        lciMeasureArrowColor.Text = ResourceManager.GetResource("CON0408");
                        lciMeasureArrowSize.Text = ResourceManager.GetResource("CON0411");
                        
                        lcgDistanceMeasureTextAlignment.Text = ResourceManager.GetResource("CON2023", "거리 측정 텍스트 정렬");
                        lciUseDistanceMeasureTextAlignment.Text = ResourceManager.GetResource("CON2024", "정렬");
                        lciDistanceMeasureTextAlignmentType.Text = ResourceManager.GetResource("CON2025", "위치");
                        lciDistanceMeasureTextAlignmentOffset.Text = ResourceManager.GetResource("CON2026", "거리");

                        // CON2097 원 측정 모서리 사용 CON2097
                        lciGeoMeasureCicleAsEdgePos.Text = ResourceManager.GetResource("CON2097", "원 측정 모서리 사용");
                    }
                    break;
                case PANEL_SETTING_TYPE.SECTION:
                    {
                        tpSection.Text = ResourceManager.GetResource("RP0008", "단면");
                        lcgSection_Option.Text = ResourceManager.GetResource("RPG0041", "옵션");
                        lciShowSection.Text = ResourceManager.GetResource("CON0588", "단면보기");
                        lciShowSectionLine.Text = ResourceManager.GetResource("CON0591", "단면선 표시");
                        lciEnableSectionLineSingleColor.Text = ResourceManager.GetResource("CON0594", "단일색 표시");
                        lciSectionLineColor.Text = ResourceManager.GetResource("CON0597", "선택색상");
                    }
                    break;
                case PANEL_SETTING_TYPE.CLASH:
                    {
                        // 간섭 검사 CON2017
                        lcgClashCheck.Text = ResourceManager.GetResource("CON2017", "간섭검사");
                        // 다중 검사 CON2018
                        lciClashCheckMulti.Text = ResourceManager.GetResource("CON2018", "다중검사");
                        lcgClashCondition.Text = ResourceManager.GetResource("RPG0046", "간섭조건");
                        lciClashToleranceRange.Text = ResourceManager.GetResource("CON0636", "근접허용범위");
                        lciClashCalibrationTolerance.Text = ResourceManager.GetResource("CON0639", "접촉허용오차");
                        lciClashClearanceToleranceRange.Text = ResourceManager.GetResource("CON2079", "여유허용범위");
                        lciClashExceptLevel.Text = ResourceManager.GetResource("CON0642", "검사제외 끝레벨");
                        // 결과보기 CON2095
                        lcgClashResultView.Text = ResourceManager.GetResource("CON2095", "결과보기");
                        // 주변보기 거리 CON2096
                        lciClashUseShowRange.Text = ResourceManager.GetResource("CON2096", "주변보기 거리");
                    }
                    break;
                case PANEL_SETTING_TYPE.ANIMATION:
                    {
                        tpAnimation.Text = ResourceManager.GetResource("RP0020", "애니메이션");
                        lcgAnimationOption.Text = ResourceManager.GetResource("RPG0105", "애니메이션 설정");
                        // 이동방향 표시
                        lciAnimationMoveLine.Text = ResourceManager.GetResource("CON2088", "이동방향 표시");
                    }
                    break;
                // SIMULATION, FRAME and OUTPUT, like USERVIEW, set no page captions.
                case PANEL_SETTING_TYPE.SIMULATION:
                    break;
                case PANEL_SETTING_TYPE.FRAME:
                    break;
                case PANEL_SETTING_TYPE.OUTPUT:
                    break;
            }

            // These two button captions are set after the switch, so every ConfigType gets them,
            // including the cases that set nothing else.
            btnSave.Text = ResourceManager.GetResource("CON0987", "저장");
            btnClose.Text = ResourceManager.GetResource("CON1635", "닫기");
        }

        /// <summary>
        /// 포함된 Page Visible로 설정
        /// </summary>
        /// <param name="bVisible"></param>
        private void SetVisiblePage(bool bVisible)
        {
            // The same flag is applied to every tab page of tcConfiguration. When there are no
            // pages the loop body never runs.
            for (int i = 0; i < tcConfiguration.TabPages.Count; i++)
			{
                tcConfiguration.TabPages[i].PageVisible = bVisible;
			}
        }

        /// <summary>
        /// 홈에 해당하는 UI 초기화
        /// </summary>
        private void InitHome()
        {
            // Each editor is loaded straight from the matching frmMain property. What the user
            // changes here only reaches frmMain when SaveHome copies it back.
            ckAutoUnload.Checked = frmMain.AutoUnload;
            ckAutoLoadModelStructure.Checked = frmMain.AutoLoadModelStructure;
            // The boolean is stored as a radio position: true selects index 0 and false selects
            // index 1. SaveHome reverses this by testing SelectedIndex == 0.
            rgUseShapeCache.SelectedIndex = frmMain.UseShapeCache ? 0 : 1;
            ckUseVideoRam.Checked = frmMain.UseVideoRam;
            ckReadEdge.Checked = frmMain.ReadEdge;

            // 선택가능개체
            cbSelectableNodeMode.Properties.Items.Clear(); 
            // Only the first two entries of SelectableNodeModeList are added, so the list needs at
            // least two entries. The items are the list's own objects, which lets SaveHome find
            // the selection again with IndexOf. SelectedIndex is set after the items are added
            // because frmMain.SelectableNodeMode is a position in these items; for example, 1
            // selects the second entry.
            cbSelectableNodeMode.Properties.Items.Add(frmMain.SelectableNodeModeList[0]);
            cbSelectableNodeMode.Properties.Items.Add(frmMain.SelectableNodeModeList[1]);
            cbSelectableNodeMode.SelectedIndex = frmMain.SelectableNodeMode;
            
            // 개체선택방식
            cbSelectNodeMode.Properties.Items.Clear();
            // Works the same way as the selectable-mode combo but with three entries.
            // SelectNodeModeList needs at least three entries, and frmMain.SelectNodeMode must be
            // 0, 1 or 2 to match one of them.
            cbSelectNodeMode.Properties.Items.Add(frmMain.SelectNodeModeList[0]);
            cbSelectNodeMode.Properties.Items.Add(frmMain.SelectNodeModeList[1]);
            cbSelectNodeMode.Properties.Items.Add(frmMain.SelectNodeModeList[2]);
            cbSelectNodeMode.SelectedIndex = frmMain.SelectNodeMode;
            // 선택측정 선택색상
            ceSelectColor.EditValue = frmMain.SelectColor;
            // 측정선택에 선택색상 적용
            ckPreSelectOption.Checked = frmMain.PreSelection;

            ckUseVisibleSave.Checked = frmMain.UseVisibleModelSave;

            // The two cylinder side counts are stored as integers in frmMain and shown in spin
            // editors. SaveHome converts them back to int.
            seNormalCylinderSide.Value = frmMain.NormalCylinderSide;
            seSmallCylinderSide.Value = frmMain.SmallCylinderSide;

            // VIZXML AND VIZZARD
            rgSaveOption.SelectedIndex = frmMain.VIZXMLtoVIZ;

            // show tool bar
            ckHome_ShowToolbar.Checked = frmMain.bShowToolbar;
            // The status-bar check box is loaded here and written back in SaveHome, next to the
            // toolbar flag.
            ckHome_ShowStatusBar.Checked = frmMain.bShowStatusbar;
        }

        /// <summary>
        ///  홈에 해당하는 속성 값들을 저장한다.
        /// </summary>
        private void SaveHome()
        {
            frmMain.EnableRender(false);

            frmMain.AutoUnload = ckAutoUnload.Checked;
            frmMain.AutoLoadModelStructure = ckAutoLoadModelStructure.Checked;
            // This is the reverse of InitHome's mapping: radio index 0 stores true and any other
            // index stores false.
            frmMain.UseShapeCache = rgUseShapeCache.SelectedIndex == 0 ? true : false;
            frmMain.UseVideoRam = ckUseVideoRam.Checked;
            frmMain.ReadEdge = ckReadEdge.Checked;
            // The selected item is cast to DescriptonVO and looked up in the same list that
            // InitHome filled the combo from. Because the combo holds the list's own objects,
            // choosing the second entry stores 1. The cast fails if EditValue is not a
            // DescriptonVO.
            frmMain.SelectableNodeMode = frmMain.SelectableNodeModeList.IndexOf((DescriptonVO)cbSelectableNodeMode.EditValue);
            // Same lookup for the three-entry selection mode list. The stored number is the
            // entry's position in SelectNodeModeList, not the combo's SelectedIndex.
            frmMain.SelectNodeMode = frmMain.SelectNodeModeList.IndexOf((DescriptonVO)cbSelectNodeMode.EditValue);
            // EditValue is unboxed to System.Drawing.Color, so it must hold a Color; a null or any
            // other type makes the cast throw.
            frmMain.SelectColor = (System.Drawing.Color)ceSelectColor.EditValue;
            frmMain.PreSelection = ckPreSelectOption.Checked;
            frmMain.UseVisibleModelSave = ckUseVisibleSave.Checked;
            // Convert.ToInt32 on the spin editor's decimal value rounds to the nearest integer,
            // with halves going to the even number. For example, 7.6 becomes 8 and 2.5 becomes 2.
            frmMain.NormalCylinderSide = Convert.ToInt32(seNormalCylinderSide.Value);
            // The small-cylinder count is converted with the same rounding as the normal one.
            frmMain.SmallCylinderSide = Convert.ToInt32(seSmallCylinderSide.Value);
            // VIZXML AND VIZZARD
            frmMain.VIZXMLtoVIZ = rgSaveOption.SelectedIndex;

            // show tool bar
            frmMain.bShowToolbar = ckHome_ShowToolbar.Checked;
            // The status-bar flag is the last value written; rendering is turned back on only
            // after it.
            frmMain.bShowStatusbar = ckHome_ShowStatusBar.Checked;
            // Rendering resumes only once all Home values have been assigned, so the viewer never
            // draws with half of them changed.
            frmMain.EnableRender(true);
        }

        /// <summary>
        /// 보기에 해당하는 UI 초기화
        /// </summary>
        private void InitView()
        {
            // The three view flags are check boxes that map one-to-one onto frmMain booleans. No
            // conversion is needed in either direction.
            ckViewAnimation.Checked = frmMain.ViewAnimation;
            ckShowAutoFit.Checked = frmMain.ShowAutoFit;
            ckInertiaRotate.Checked = frmMain.InertiaRotate;
            // Clearing first keeps the ten zoom steps from piling up when InitView runs more than
            // once.
            cbZoomRate.Properties.Items.Clear();
            // The choices are ten text items from 5 to 50 in steps of 5. They are strings, and
            // SaveView turns the chosen value back into an int.
            cbZoomRate.Properties.Items.AddRange(new object[] { "5", "10", "15", "20", "25", "30", "35", "40", "45", "50" });
            // The combo shows frmMain.ZoomRatio as its current value, set after the item list has
            // been rebuilt.
            cbZoomRate.EditValue = frmMain.ZoomRatio;
        }

        /// <summary>
        /// 보이기 해당하는 속성 값들을 저장한다.
        /// </summary>
        private void SaveView()
        {
            // SaveView follows the same order as SaveHome: rendering off, all writes, rendering
            // on.
            frmMain.EnableRender(false);
            frmMain.ViewAnimation = ckViewAnimation.Checked;
            frmMain.ShowAutoFit = ckShowAutoFit.Checked;
            frmMain.InertiaRotate = ckInertiaRotate.Checked;
            // Convert.ToInt32 parses a text item such as "15" into 15 and passes an int through
            // unchanged. Typed text that is not a number throws a FormatException.
            frmMain.ZoomRatio = Convert.ToInt32(cbZoomRate.EditValue);
            // Rendering is turned back on only after ZoomRatio, the last View setting, has been
            // written.
            frmMain.EnableRender(true);
        }

        /// <summary>
        /// 탐색에 해당하는 UI 초기화
        /// </summary>
        private void InitSearch()
        {
            // The Z-axis lock comes from frmMain.LockAxis. The speeds and the three avatar sizes
            // are assigned through EditValue, so each spin editor receives the property value as
            // it is, without conversion.
            ckLockZAxis.Checked = frmMain.LockAxis;
            seViewLinearVelocity.EditValue = frmMain.ViewLinearVelocity;
            seViewAngularVeolocty.EditValue = frmMain.ViewAngularVeolocty;
            // The captions in SetLanguage give these avatar values in centimetres (높이, 반지름, 숙임높이
            // in cm), and the speeds above in m/s and °/s.
            seBoxHeight.EditValue = frmMain.AvatarBoxHeight;
            seBoxRadius.EditValue = frmMain.AvatarBoxRadius;
            seFilpHeight.EditValue = frmMain.AvatarFlipHeigth;
        }
    }
}

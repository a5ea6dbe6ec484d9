/*
 * Collects the main window's current option state and stores it in UserConfiguration as one string
 * per key, then writes it out with a single UserConfiguration.Save call. The values come from
 * three places: ribbon toggles and editors on the form, properties of the form, and a few objects
 * such as Configuration, ClashResult and the vizcore instance. Each key is the member name of
 * USERCONFIGURATION_KEYS. Booleans are stored as "True" or "False", editor values as their own
 * ToString text, colors as the text of the IVIZZARD.GetOleColor result, and a few enum-like values
 * as plain integers. The method does nothing unless Configuration.IsLoadUserMenu is set, and it
 * clears that flag after saving.
 */
using DevExpress.XtraGrid.Columns;
using Jalrirel.VIZZARD.Data;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using System;
using System.Windows.Forms;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : PeldaNo.IVIZZARDService
    {
        /// <summary>
        /// Writes every setting in the order of the regions below and then saves once. Because Save
        /// comes last, any exception that escapes an unguarded line before it leaves this call
        /// without saving and without clearing the flag. Only the four writes wrapped in try/catch
        /// are protected this way.
        /// </summary>
        private void SaveUserMenu()
        {
            // When the flag is false, nothing is written or saved. The flag is cleared at the end,
            // so a second call returns here until other code sets it true again.
            if (!Configuration.IsLoadUserMenu)
                return;

            #region - 자주 쓰는 상단 메뉴 -

            // Each key is the enum member's name from ToString, for example
            // "DIALOGS_SET_AXIS_MOVE_DEFAULT". Renaming a member changes the stored key, and
            // anything saved under the old name is no longer matched.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.DIALOGS_SET_AXIS_MOVE_DEFAULT.ToString(), AxisMoveDefault.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.DIALOGS_SET_AXIS_ROTATE_DEFAULT.ToString(), AxisRotateDefault.ToString());

            #endregion - 자주 쓰는 상단 메뉴 -

            #region - 홈 -

            // Checked is a bool, so these panel and screen toggles are stored as "True" or
            // "False".
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.HOME_SHOW_PANELMODETREE.ToString(), btnPanelModelTree.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.HOME_SHOW_PANELPROPERTY.ToString(), btnPanelProperty.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.HOME_SHOW_PANELMARKUP.ToString(), btnPanelMarkup.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.HOME_SHOW_HIDELIST.ToString(), btnHidenList.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.HOME_SHOW_SCREENAXIS.ToString(), btnScreenAxis.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.HOME_SHOW_SCREENVIEWCONTROL.ToString(), btnScreenViewControl.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.HOME_SHOW_SCREENFRAME.ToString(), btnScreenFrame.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.HOME_GROUP.ToString(), btnGroupList.Checked.ToString());

            #endregion - 홈 -

            #region - 효과 밝기 -

            // The shading flags come from form properties rather than directly from the ribbon
            // buttons, so the stored value is whatever those properties currently hold.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.SHADING_PHONG.ToString(), RenderingPhongShading.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.SHADING_SHADOWMAPPING.ToString(), RenderingShadowMapping.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.SHADING_LIGHT.ToString(), RenderingEnvironmentShading.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.SHADING_SILHOUETTEEDGE.ToString(), RenderingSilhouetteEdge.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.SHADING_SHADOW.ToString(), RenderingShadow.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.SHADING_PLANEREFLECTION.ToString(), RenderingPlaneReflection.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.SHADING_SSAO.ToString(), RenderingSSAO.ToString());
            // The X-ray state is read through GetModelXrayMode at save time rather than from a
            // stored field, and its ToString result is written.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.SHADING_XRAY.ToString(), GetModelXrayMode().ToString());
            #endregion - 효과 밝기 -

            #region - 보기 -

            // EditValue is typed as object, so the stored text is the ToString of whatever the
            // editor currently holds. For example, a numeric editor holding 5 stores "5".
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.VIEW_SET_ANIMATION.ToString(), btnViewAnimation.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.VIEW_SET_AUTOFIT.ToString(), btnShowAutoFit.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.VIEW_SET_INERTIAROTATEMODE.ToString(), btnInertiaRotate.EditValue.ToString());
            // The axis lock is taken from LockAxisUserChange, not from a control, unlike the view
            // editors around it.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.VIEW_SET_LOCKAXIS.ToString(), LockAxisUserChange.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.VIEW_SET_LINEARVELOCITY.ToString(), btnViewLinearVelocity.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.VIEW_SET_ANGULARVELOCITY.ToString(), btnViewAngularVeolocty.EditValue.ToString());
            // The rotate degree is saved as the editor's text form. Any parsing back into a number
            // happens when the value is read again.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.VIEW_SET_ROTATEDEGREE.ToString(), txtViewRotateDegree.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.VIEW_SHOW_PANELVIEW.ToString(), btnPanelView.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.VIEW_SHOW_COMMENTSVIEW.ToString(), btnPanelComments2.Checked.ToString());
            // The zoom ratio is read from the ZoomRatio property and stored through its ToString.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.VIEW_ZOOM_RATE.ToString(), ZoomRatio.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.PERSPECTIVE_PROJECTION_FOV.ToString(), btnControlPerspectiveDegree.EditValue.ToString());

            #endregion - 보기 -

            #region - 스냅샷 설정 -

            // Size is cast to int before conversion, so the stored text is a number such as "2"
            // rather than a member name. Whatever reads this key back has to parse an integer.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.SNAPSHOT_SIZE_MODE.ToString(), Convert.ToString((int)Configuration.SnapShotOption.Size));
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.SNAPSHOT_DEFINE_SIZE.ToString(), Configuration.SnapShotOption.DefineSize);
            // The snapshot width and height are stored separately from the size mode above and the
            // defined size before them.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.SNAPSHOT_WIDTH_SIZE.ToString(), Configuration.SnapShotOption.WidthSize.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.SNAPSHOT_HEIGHT_SIZE.ToString(), Configuration.SnapShotOption.HeightSize.ToString());
            // This key sits in the snapshot group even though it is named as a VIEW key. Its value
            // comes from the AutoZoom property.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.VIEW_SET_AUTOZOOM.ToString(), AutoZoom.ToString());
            #endregion - 스냅샷 설정 -

            #region - 아바타 -

            // The combo's EditValue is cast straight to string. The text is compared below against
            // three resource strings to pick the avatar model.
            string selText = ((string)cbAvatarSelect.EditValue);
            // Each candidate is the resource text with its spaces removed and then uppercased. For
            // example, a resource text "Man 1" becomes "MAN1". String.Equals is ordinal and
            // case-sensitive, so the combo value must already be in that compacted uppercase form
            // to match.
            if (selText.Equals(ResourceManager.GetResource("CON0252", "MAN1").Replace(" ", "").ToUpper()))
            {
                // The stored value is the AvatarModels member name, not the displayed text, so it
                // stays the same whatever language the resources use.
                UserConfiguration.SetUserConfiguration(
                    USERCONFIGURATION_KEYS.AVATAR_MODEL.ToString(), PeldaNo.AvatarModels.MAN1.ToString());
            }
            else if (selText.Equals(ResourceManager.GetResource("CON0253", "MAN2").Replace(" ", "").ToUpper()))
            {
                UserConfiguration.SetUserConfiguration(
                    USERCONFIGURATION_KEYS.AVATAR_MODEL.ToString(), PeldaNo.AvatarModels.MAN2.ToString());
            }
            else if (selText.Equals(ResourceManager.GetResource("CON0254", "WOMAN").Replace(" ", "").ToUpper()))
            {
                // If none of the three texts match, no AVATAR_MODEL value is written in this call.
                UserConfiguration.SetUserConfiguration(
                    USERCONFIGURATION_KEYS.AVATAR_MODEL.ToString(), PeldaNo.AvatarModels.WOMAN.ToString());
            }
                        
            // The box height, box radius and flip height are stored as the editors' text, with no
            // range check here.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.AVATAR_BOXHEIGHT.ToString(), txtBoxHeight.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.AVATAR_BOXRADIUS.ToString(), txtBoxRadius.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.AVATAR_FLIPHEIGHT.ToString(), txtFilpHeight.EditValue.ToString());

            #endregion - 아바타 -

            #region - 컨트롤 -

            // The EditValue is cast to System.Drawing.Color, and any exception from the cast or
            // the conversion is discarded. In that case this gradation color is simply not
            // written, and the remaining settings are still saved.
            try
            {
                UserConfiguration.SetUserConfiguration(
                    USERCONFIGURATION_KEYS.CONTROL_SET_GRADATIONCOLOR1.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)btnControlGradationColor1.EditValue).ToString());
            }
            catch (Exception) { }

            // The second gradation color uses the same guard, so a failure here does not affect
            // the first color or the writes after it.
            try
            {
                UserConfiguration.SetUserConfiguration(
                    USERCONFIGURATION_KEYS.CONTROL_SET_GRADATIONCOLOR2.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)btnControlGradationColor2.EditValue).ToString());
            }
            catch (Exception) { }

            // The culling mode is stored as the editor's text, and progressive rendering as a
            // checkbox bool.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.CONTROL_SET_CULLING.ToString(), btnControlCulling.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.CONTROL_SHOW_PROGRESSIVE_RENDERING.ToString(), btnControlProgressiveRendering.Checked.ToString());

            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.CONTROL_SHOW_BBPANROTATE.ToString(), btnMoveModelBox.Checked.ToString());
            // The control color is cast from EditValue and converted with GetOleColor like the
            // gradation colors, but without a try/catch.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.CONTROL_SET_COLOR.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)btnControlColor.EditValue).ToString());
            // Only two values are possible: "AM" when InputTypeAM is true, and an empty value when
            // it is false.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.CONTROL_SET_INPUTTYPE.ToString(), InputTypeAM ? "AM" : "");
            // RenderMode is converted to Int32 so that it is stored as a number, in the same way
            // as the snapshot size mode.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.CONTROL_RENDERMODE.ToString(), Convert.ToInt32(RenderMode).ToString());
            // Convert.ToSingle followed by float.ToString uses the current culture. Under a
            // culture with a comma decimal separator, 0.5 is stored as "0,5", and the reader must
            // parse with the same culture.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.CONTORL_SPECULARGAMMA.ToString(), Convert.ToSingle(ControlSpecularGamma).ToString());
            // The edge width ratio, silhouette alpha and plastic-mode alpha are stored through the
            // same float conversion, so the same culture rule applies to them.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.CONTROL_SET_RENDEREDGEWIDTHRATIO.ToString(), Convert.ToSingle(RenderEdgeWidthRatio).ToString());
            // SilhouetteEdgeColor is passed to GetOleColor directly with no cast, unlike the
            // editor-backed colors, which are unboxed from EditValue first.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.CONTROL_SET_SILHOUETTEEDGECOLOR.ToString(), IVIZZARD.GetOleColor(SilhouetteEdgeColor).ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.CONTROL_SET_SILHOUETTEEDGEALPHA.ToString(), Convert.ToSingle(SilhouetteEdgeAlpha).ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.CONTROL_SET_PLASTICMODEALPHA.ToString(), Convert.ToSingle(PlasticModeAlpha).ToString());
            // XrayModelSelColorType is also passed through Convert.ToSingle before its text is
            // stored.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.CONTROL_SET_XRAYSELECTEDCOLOR.ToString(), Convert.ToSingle(XrayModelSelColorType).ToString());
            // Whether the view volume is used is stored from the UseViewVolume property.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.CONTROL_USEVIEWVOLUME.ToString(), UseViewVolume.ToString());

            #endregion - 컨트롤 -

            #region - 마크업 -

            // The markup options mix checkbox bools, editor values and colors. Colors that come
            // from editors are cast from EditValue before GetOleColor.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MARKUP_SET_HIDENOTEBACKGROUND.ToString(), btnHideNoteBg.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPBACKGROUNDCOLOR.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)btnControlMarkupBackgroundColor.EditValue).ToString());
            // The background line color comes from the MarkupBackgroundLineColor property rather
            // than from an editor.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPBACKGROUNDLINECOLOR.ToString(), IVIZZARD.GetOleColor(MarkupBackgroundLineColor).ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPFONTCOLOR.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)btnControlMarkupFontColor.EditValue).ToString());
            // Font size, line width and arrow size are stored as the editors' text.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPFONTSIZE.ToString(), btnControlMarkupFontSize.EditValue.ToString());
            // Font bold uses Convert.ToString instead of ToString, but it is stored in the same
            // text form as the other values.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPFONTBOLD.ToString(), Convert.ToString(MarkupFontBold));
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPLINECOLOR.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)btnControlMarkupLineColor.EditValue).ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPARROWCOLOR.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)btnControlMarkupArrowColor.EditValue).ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPLINEWIDTH.ToString(), btnControlMarkupLineWidth.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPARROWSIZE.ToString(), btnControlMarkupArrowSize.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPAUTOSTARTING.ToString(), btnNoteContinuousGeneration.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MARKUP_SET_USERVIEWREVIEWRENDER.ToString(), btnUserviewReviewShow.Checked.ToString());
            // This checkbox controls whether markups connect through a middle line. Its Checked
            // state is stored as a bool.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPCONNECT_MIDDLELINE.ToString(), ckControlMarkupConnectMiddleLine.Checked.ToString());
            // The symbol font size and symbol size are separate keys from the plain markup font
            // size above.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPSYMBAL_FONTSIZE.ToString(), btnControlMarkupSymbalFontSize.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPSYMBAL_SYMBALSIZE.ToString(), btnControlMarkupSymbalSymbalSize.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPSYMBAL_FONTCOLOR.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)btnControlMarkupSymbalFontColor.EditValue).ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MARKUP_SET_MARKUPSYMBAL_BACKGROUNDCOLOR.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)btnControlMarkupSymbalBackgroundColor.EditValue).ToString());
            // The except-word list is stored as the editor's raw text. Two checkboxes then decide
            // where it applies: surface notes and copied names.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MARKUP_EXCEPTWORD.ToString(), beiExceptWord.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MARKUP_SET_EXCEPTWORD_SURFACENOTE.ToString(), ckApplyExceptSurfaceNote.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MARKUP_SET_EXCEPTWORD_COPYNAME.ToString(), ckApplyExceptCopyName.Checked.ToString());

            #endregion - 마크업 -

            #region - 측정 -

            // The measurement options start here with the floating setting, taken from the
            // editor's value.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_MEASUREFLOAT.ToString(), btnMeasureFloat.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_HIDEMEASUREBACKGROUND.ToString(), btnHideMeasureBackground.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_UNITDISPLAY.ToString(), btnMeasureUnitDisplay.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_MEASUREBACKGROUNDCOLOR.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)btnMeasureBackgroundColor.EditValue).ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_MEASUREFONTCOLOR.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)btnMeasureFontColor.EditValue).ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_MEASUREFONTSIZE.ToString(), btnMeasureFontSize.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_MEASUREFONTBOLD.ToString(), Convert.ToString(MeasureFontBold));
            // The frame-position flag is taken from the checkbox that uses the ship grid as the
            // measurement coordinate.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_FRAMEPOS.ToString(), chkShipGridAsPositionMeasureCoord.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_ADDREVIEW.ToString(), btnMeasureAdd.Checked.ToString());
            // Repeat and prefix come from form properties and are stored through their ToString.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_REPEAT.ToString(), RepeatMeasure.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_PREFIX.ToString(), Prefix.ToString());
            // MeasureUnit is cast to int, so the unit is saved as a number rather than a name.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_UNIT.ToString(), Convert.ToString((int)MeasureUnit));
            // DxDyDz, the repeat option, the selected-point display and the assistant-line display
            // use Convert.ToString.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_DxDyDz.ToString(), Convert.ToString(DxDyDz));
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_REPEAT_OPTION.ToString(), Convert.ToString(RepeatMeasureOption));
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_SHOWSELETPOINT.ToString(), Convert.ToString(MeasureSelectPoint));
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_SHOWASSISTANTLINE.ToString(), Convert.ToString(MeasureShowAssistantLine));
            // These keys carry MARKUP in their names, but the values come from the measure line
            // and arrow editors. They are stored apart from the markup colors saved earlier.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_MARKUPLINECOLOR.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)btnMeasureLineColor.EditValue).ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_MARKUPARROWCOLOR.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)btnMeasureArrowColor.EditValue).ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_MARKUPLINEWIDTH.ToString(), btnMeasureLineWidth.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_MARKUPARROWSIZE.ToString(), btnMeasureArrowSize.EditValue.ToString());
            // This stores whether a circle measurement uses the edge position. The value comes
            // from GeoMeasureCicleAsEdgePos.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_CIRCLEEDGE.ToString(), GeoMeasureCicleAsEdgePos.ToString());
            // The next three keys describe distance-text alignment: whether it is used, its type
            // and its offset. All three come from form properties.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_TEXTALIGNMENT.ToString(), UseDistanceMeasureTextAlignment.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_TEXTALIGNMENTTYPE.ToString(), DistanceMeasureTextAlignmentType.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.MEASURE_SET_TEXTALIGNMENTOFFSET.ToString(), DistanceMeasureTextAlignmentOffset.ToString());

            #endregion - 측정 -

            #region - 단면 -

            // The section panel visibility and the section and section-line display toggles are
            // stored as bools.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.SECTION_SHOW_PANELSECTION.ToString(), btnPanelSection.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.SECTION_SET_SECTIONSHOWSECTIONLINE.ToString(), btnShowSectionLine.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.SECTION_SET_SECTIONSHOWSECTION.ToString(), btnShowSection.Checked.ToString());
            // The section line mode is stored from the single-color checkbox. Its bool decides
            // between single-color lines and the other mode.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.SECTION_SET_SECTIONLINEMODE.ToString(), btnEnableSectionLineSingleColor.Checked.ToString());

            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.SECTION_SET_SECTIONLINECOLOR.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)btnSectionLineColor.EditValue).ToString());
            // The margin used when creating a section box from a selection is stored as the
            // editor's text.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.SECTION_MARGINE_SELECTSECTIONBOX.ToString(), btnSectionCreateValue.EditValue.ToString());
            #endregion - 단면 -

            #region - 간섭 -

            // The clash panel visibility, clash type and the two tolerance values are saved for
            // every product type.
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASH_SHOW_PANELCLASH.ToString(),
                       btnPanelClash.Checked.ToString());
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASH_SET_CLASHTYPE.ToString(),
                       btnClashType.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASH_SET_CLASHTOLERANCERANGE.ToString(),
                       btnClashToleranceRange.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASH_SET_CLASHCALIBRATIONTOLERANCE.ToString(),
                       btnClashCalibrationTolerance.EditValue.ToString());

            // The clearance range and its use flag are only written when the product major type is
            // VIZZARD. For other product types these two keys are not written in this call.
            if (Configuration.ProductMajorType == ProductMajorTypes.VIZZARD)
            {
                UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASH_SET_CLEARANCETOLERANCERANGE.ToString(),
                    btnClearanceToleranceRange.EditValue.ToString());
                // The checkbox's EditValue is stored here rather than its Checked property, so the
                // text is whatever value the editor holds.
                UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASH_SET_USECLEARANCETOLERANCERANGE.ToString(),
                    ckClearanceToleranceRange.EditValue.ToString());
            }

            // The clash-range and calibration use flags are written for every product, again from
            // EditValue.
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASH_SET_USECLASHTOLERANCERANGE.ToString(),
                       ckClashToleranceRange.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASH_SET_USECLASHCALIBRATIONTOLERANCE.ToString(),
                       ckClashCalibrationTolerance.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASH_SET_CLASHSHOWHOTPOINT.ToString(),
                       btnClashShowHotPoint.Checked.ToString());
            // The view type comes from the ClashViewType property rather than from a control.
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASH_SET_CLRASHVIEWTYPE.ToString(),
                       ClashViewType.ToString());
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASH_SET_ASSEMBLY.ToString(), ckAssembly.Checked.ToString());

            // The except level is stored as the editor's text.
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASH_SET_EXCEPTLEVEL.ToString(), btnClashExceptLevel.EditValue.ToString());

            // The result range mode is stored from ClashResultRangeType, and the percentage from
            // the bar editor's value.
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_MODE.ToString(),
                       ClashResultRangeType.ToString());
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_RANGE_PERCENT.ToString(),
                       barClashResultRangePercent.EditValue.ToString());

            // The surround color comes from an editor and is cast to Color. Its mode and type come
            // from form properties.
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_SURROUNDINGS_COLOR.ToString(),
                       IVIZZARD.GetOleColor((System.Drawing.Color)btnClashShowSurroundColor.EditValue).ToString());
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_SURROUNDINGS_COLOR_MODE.ToString(),
                       ClashResultItemOriginalColor.ToString());
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_SURROUNDINGS_TYPE.ToString(),
                       ClashResultSuroundType.ToString());
            // The two result item colors are properties passed directly to GetOleColor.
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_COLOR1.ToString(),
                       IVIZZARD.GetOleColor(ClashResultItemColor1).ToString());
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_COLOR2.ToString(),
                       IVIZZARD.GetOleColor(ClashResultItemColor2).ToString());
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_COLOR_MODE.ToString(),
                       ClashResultColorMode.ToString());

            // The result type, the only-visible flag, auto view, save view and zoom factor all
            // come from form properties.
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_TYPE.ToString(),
                       ClashResultType.ToString());
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASHR_ONLYVISIBLE.ToString(),
                       ClashOnlyVisible.ToString());
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_AUTOVIEW.ToString(),
                       ClashAutoView.ToString());
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_SAVEVIEW.ToString(),
                       ClashSaveView.ToString());
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_ZOOM_FACTOR.ToString(),
                        ClashViewRate.ToString());

            // The four check states are asked from ClashResult at save time, so they reflect its
            // current state rather than a copy kept on the form.
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_CLEARANCE_CHECK.ToString(),
                        this.ClashResult.GetClearanceCheckState().ToString());
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_APPROACH_CHECK.ToString(),
                        this.ClashResult.GetApproachCheckState().ToString());
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_CONTACT_CHECK.ToString(),
                        this.ClashResult.GetContackCheckState().ToString());
            UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.CLASHRESULT_PERMEATE_CHECK.ToString(),
                        this.ClashResult.GetPermeateCheckState().ToString());
            #endregion - 간섭 -

            #region - 프레임 -

            // Visibility of the three frame planes and the plan, section and elevation frames is
            // stored from the toggle buttons.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.FRAME_SHOW_FRAMEXYPLANE.ToString(), btnFrameXYPlane.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.FRAME_SHOW_FRAMEYZPLANE.ToString(), btnFrameYZPlane.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.FRAME_SHOW_FRAMEZXPLANE.ToString(), btnFrameZXPlane.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.FRAME_SHOW_FRAMEPLAN.ToString(), btnFramePlan.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.FRAME_SHOW_FRAMESECTION.ToString(), btnFrameSection.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.FRAME_SHOW_FRAMEELEVATION.ToString(), btnFrameElevation.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.FRAME_SHOW_FRAMESHOWNUMBER.ToString(), btnFrameShowNumber.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.FRAME_SET_FRAMELINECOLOR.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)btnFrameLineColor.EditValue).ToString());
            // The front-position flag and the odd and even number display toggles are stored as
            // bools.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.FRAME_SET_FRONTPOS.ToString(), btnMarineFrameFrontPos.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.FRAME_SHOW_ODD_NUMBER.ToString(), btnShowOddNumber.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.FRAME_SHOW_EVEN_NUMBER.ToString(), btnShowEvenNumber.Checked.ToString());

            // The MIS fit and move toggles, manual move and manual move point display follow, each
            // as a bool.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.FRAME_SHOW_FITByMIS.ToString(), btnFrameMISFit.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.FRAME_SHOW_ByMISMOVE.ToString(), btnFrameMISMove.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.FRAME_SET_MANUALMOVE.ToString(), btnFrameManualMove.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.FRAME_SHOW_MANUALMOVEPOINT.ToString(), btnFrameDisplayManualMovePoint.Checked.ToString());
            #endregion - 프레임 -


            #region - 유저뷰 -

            // The auto-play interval comes from Configuration, not from a control on this form.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.USERVIEW_AUTOPLAYINTERVAL.ToString(), Configuration.UserViewAutoPlayInterval.ToString());

            #endregion - 유저뷰 -

            #region - 기타 -

            // The performance counter visibility is also read from Configuration.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.PERFORMANCECOUNTER_SHOW.ToString(), Configuration.ShowPerformanceCounter.ToString());

            #endregion - 기타 -

            #region - 내보내기 -

            // The export settings come from Configuration.ClashTestOption. The back color is
            // stored with its own ToString, not through GetOleColor.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.EXPORT_SET_BACKCOLOR.ToString(), Configuration.ClashTestOption.ResultExportBackColor.ToString());
            // The four result-image choices are converted to Int32 and stored as numbers.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.EXPORT_SET_IMAGE1.ToString(), Convert.ToInt32(Configuration.ClashTestOption.ResultExportImage1).ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.EXPORT_SET_IMAGE2.ToString(), Convert.ToInt32(Configuration.ClashTestOption.ResultExportImage2).ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.EXPORT_SET_IMAGE3.ToString(), Convert.ToInt32(Configuration.ClashTestOption.ResultExportImage3).ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.EXPORT_SET_IMAGE4.ToString(), Convert.ToInt32(Configuration.ClashTestOption.ResultExportImage4).ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.EXPORT_SET_FITOBJECT.ToString(), Configuration.ClashTestOption.ResultFit.ToString());
            // The export width and height are stored as the editors' text, separately from the
            // snapshot sizes.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.EXPORT_WIDTH.ToString(), txtExportWidth.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.EXPORT_HEIGHT.ToString(), txtExportHeight.EditValue.ToString());

            #endregion - 내보내기 -

            #region - 애니메이션 -

            // The first animation export uses its own size-mode, width and height editors, and a
            // move-line flag taken from a property.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.ANIMATION_EXPORT_SIZE.ToString(), btnAnimationSaveSize.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                   USERCONFIGURATION_KEYS.ANIMATION_EXPORT_WIDTH.ToString(), txtAnimationtWidth.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                   USERCONFIGURATION_KEYS.ANIMATION_EXPORT_HEIGHT.ToString(), txtAnimationHeight.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.ANIMATION_SHOWMOVELINE.ToString(), ShowAnimationMoveLine.ToString());

            // The second animation set has separate keys with an ANIMATION2 prefix, so its export
            // size never overwrites the first set's.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.ANIMATION2_EXPORT_SIZE.ToString(), btnAnimationSaveSize2.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                   USERCONFIGURATION_KEYS.ANIMATION2_EXPORT_WIDTH.ToString(), barAnimationWidth2.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                   USERCONFIGURATION_KEYS.ANIMATION2_EXPORT_HEIGHT.ToString(), barAnimationHeight2.EditValue.ToString());

            // The effect toggle, axis, time and distance are stored from the bar editors.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.ANIMATION2_EFFECT_USE.ToString(), barAnimationUseEffect2.Checked.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.ANIMATION2_EFFECT_AXIS.ToString(), barAnimationAxis2.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.ANIMATION2_EFFECT_TIME.ToString(), barAnimationEffectTimeLength2.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.ANIMATION2_EFFECT_DISTANCE.ToString(), barAnimationEffectMoveLength2.EditValue.ToString());
            // The length type is cast to DescriptonVO and its Value is stored. Any failure, such
            // as an EditValue of another type, is swallowed and this key is not written in this
            // call.
            try
            {
                UserConfiguration.SetUserConfiguration(
                    USERCONFIGURATION_KEYS.ANIMATION2_EFFECT_LENGTHTYPE.ToString(), ((DescriptonVO)barAnimation2EffectLengthType.EditValue).Value.ToString());
            }
            catch (Exception) { }

            // The simulation comment color and size, the effect color and the highlight toggle
            // finish the animation settings.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.ANIMATION2_COMMENT_COLOR.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)btnSimulationCommentColor.EditValue).ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.ANIMATION2_COMMENT_SIZE.ToString(), btnSimulationCommentSize.EditValue.ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.ANIMATION2_EFFECT_COLOR.ToString(), IVIZZARD.GetOleColor((System.Drawing.Color)btnProcessSimulationSelectColor.EditValue).ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.ANIMATION2_EFFECT_USECOLOR.ToString(), btnProcessSimulationColorHighlight.Checked.ToString());

            #endregion - 애니메이션 -

            #region - 칸막이 -

            // The three compartment flags are read from vizcore through IVIZZARD at save time, not
            // from controls on this form.
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.COMPARTMENT_SHOW_INCLUDE_MODEL.ToString(), IVIZZARD.IsShowCompartmentIncludeModel(vizcore).ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.COMPARTMENT_SHOW_BOX.ToString(), IVIZZARD.IsShowCompartmentBox(vizcore).ToString());
            UserConfiguration.SetUserConfiguration(
                USERCONFIGURATION_KEYS.COMPARTMENT_ENABLE_FIT_SCREEN.ToString(), IVIZZARD.IsEnableCompartmentFitScreen(vizcore).ToString());

            #endregion - 칸막이 -

            // Every SetUserConfiguration call above runs before this single save. Values set above
            // are only persisted if execution reaches this line.
            UserConfiguration.Save();

            // The flag is cleared only after Save returns, so the next call exits at the guard
            // until the flag is set true again.
            Configuration.IsLoadUserMenu = false;
        }
    }
}

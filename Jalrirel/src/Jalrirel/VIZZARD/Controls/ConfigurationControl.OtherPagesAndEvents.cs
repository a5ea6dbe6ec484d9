/*
 * Copies settings between the main form (frmMain) and the editors on the configuration panel's tab
 * pages, in both directions. InitControl(main, type) stores the form and the page type, hides
 * every page, shows the one for that type and calls its Init method to fill the editors; ALL shows
 * every page and fills six of them. ConfigSave routes on ConfigType to the matching Save method,
 * which reads the editors back into frmMain properties. The save button calls ConfigSave, and so
 * does EditValueChangeClickEvent, which the track-bar mouse handlers attach to and detach from
 * editor EditValueChanged events. Each Init call runs after RemoveSaveEvent and before
 * AddSaveEvent, and IsConfigurationShow records whether that pairing is active.
 */
namespace Jalrirel.VIZZARD.Controls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using PeldaNo;
    using DevExpress.XtraEditors.Controls;

    using Jalrirel.VIZZARD.Data;
    using Jalrirel.VIZZARD.Util;

    public partial class ConfigurationControl : UserControl
    {
        #region Search
        /// <summary>
        /// Writes the search page's camera-motion and avatar-box values to frmMain. The Convert
        /// calls turn a null EditValue into 0 and throw on text that cannot be parsed.
        /// </summary>
        private void SaveSearch()
        {
            // Rendering stays off from here until the EnableRender(true) at the end, so all seven
            // properties change before rendering is switched back on.
            frmMain.EnableRender(false);
            frmMain.LockAxis = ckLockZAxis.Checked;
            frmMain.ViewLinearVelocity = Convert.ToSingle(seViewLinearVelocity.EditValue);
            frmMain.ViewAngularVeolocty = Convert.ToSingle(seViewAngularVeolocty.EditValue);
            frmMain.AvatarBoxHeight = Convert.ToInt32(seBoxHeight.EditValue);
            frmMain.AvatarBoxRadius = Convert.ToInt32(seBoxRadius.EditValue);
            frmMain.AvatarFlipHeigth = Convert.ToInt32(seFilpHeight.EditValue);
            frmMain.EnableRender(true);
        }
        #endregion

        #region Control
        /// <summary>
        /// Fills the control page from frmMain. Several editors hold a rescaled value rather than
        /// the stored one, and SaveControl applies the inverse of each scaling.
        /// </summary>
        private void InitControl()
        {
            seControlPerspectiveDegree.EditValue = frmMain.ControlPerspectiveDegree;
            tbcSpecularGamma.EditValue = frmMain.ControlSpecularGamma;
            // The track bar holds the edge-width ratio divided by 25. For example, a ratio of 50
            // shows as 2, and SaveControl turns 2 back into 50. The value label at
            // tbcRenderEdgeWidth_EditValueChanged multiplies by 25 again and shows "50%".
            tbcRenderEdgeWidth.EditValue = frmMain.RenderEdgeWidthRatio / 25f;
            ceSilhouetteEdgeColor.EditValue = frmMain.SilhouetteEdgeColor;
            tbcSilhouetteEdgeAlpha.EditValue = Convert.ToInt32((1f - frmMain.SilhouetteEdgeAlpha) * 100f);
            tbcPlasticModeAlpha.EditValue = Convert.ToInt32((1f - frmMain.PlasticModeAlpha) * 100f);
            // The stored type is used directly as the combo index, so the combo's item order must
            // match the values it encodes.
            cbXrayModelSelColorType.SelectedIndex = frmMain.XrayModelSelColorType;
            ceControlGradationColor1.EditValue = frmMain.GradationColor1;
            ceControlGradationColor2.EditValue = frmMain.GradationColor2;
            ckViewVolume.Checked = frmMain.UseViewVolume;
        }

        /// <summary>
        /// Reads the control page back into frmMain with rendering switched off. Every scaled value
        /// is converted back the opposite way from InitControl.
        /// </summary>
        private void SaveControl()
        {
            frmMain.EnableRender(false);
            frmMain.ControlPerspectiveDegree = Convert.ToSingle(seControlPerspectiveDegree.EditValue);
            frmMain.ControlSpecularGamma = Convert.ToInt32(tbcSpecularGamma.EditValue);
            frmMain.RenderEdgeWidthRatio = Convert.ToSingle(tbcRenderEdgeWidth.EditValue) * 25f;
            // An unboxing cast: it throws if the color editor's EditValue is null or not a Color.
            // The same holds for the gradation colors below.
            frmMain.SilhouetteEdgeColor = (Color)ceSilhouetteEdgeColor.EditValue;
            frmMain.SilhouetteEdgeAlpha = 1f - Convert.ToSingle(tbcSilhouetteEdgeAlpha.EditValue) * 0.01f;
            frmMain.PlasticModeAlpha = 1f - Convert.ToSingle(tbcPlasticModeAlpha.EditValue) * 0.01f;
            frmMain.XrayModelSelColorType = cbXrayModelSelColorType.SelectedIndex;
            frmMain.GradationColor1 = (Color)ceControlGradationColor1.EditValue;
            frmMain.GradationColor2 = (Color)ceControlGradationColor2.EditValue;
            frmMain.UseViewVolume = ckViewVolume.Checked;
            frmMain.EnableRender(true);
        }
        #endregion

        #region Markup
        /// <summary>
        /// Fills the markup (note) page from frmMain: visibility flags, then the colors and sizes
        /// for background, font, lines, arrows and symbols, then the exception-word settings.
        /// </summary>
        private void InitMarkup()
        {
            ckHideNoteBg.Checked = frmMain.HideNoteBackground;
            ckNoteContinuousGeneration.Checked = frmMain.NoteContinuousGeneration;
            ckUserviewReviewShow.Checked = frmMain.UserviewReviewShow;

            ceNoteBackgroundColor.EditValue = frmMain.MarkupBackgroundColor;
            ceNoteBackgroundLineColor.EditValue = frmMain.MarkupBackgroundLineColor;
            ceNoteFontColor.EditValue = frmMain.MarkupFontColor;
            cbNoteFontSize.EditValue = frmMain.MarkupFontSize;
            ckNoteFontBold.Checked = frmMain.MarkupFontBold;
            ceNoteLineColor.EditValue = frmMain.MarkupLineColor;
            seNoteLineWidth.EditValue = frmMain.MarkupLineWidth;
            ckNoteConnectMiddleLine.Checked = frmMain.ControlMarkupConnectMiddleLine;
            ceNoteArrowColor.EditValue = frmMain.MarkupArrowColor;
            seNoteArrowSize.EditValue = frmMain.MarkupArrowSize;
            ceNoteSymbalBackgroundColor.EditValue = frmMain.MarkupSymbalBackgroundColor;
            ceNoteSymbalFontColor.EditValue = frmMain.MarkupSymbalFontColor;
            cbNoteSymbalFontSize.EditValue = frmMain.MarkupSymbalFontSize;
            seNoteSymbalSize.EditValue = frmMain.MarkupSymbalSymbalSize;
            meExceptWord.Text = frmMain.ExceptWord;
            ckApplyExceptSurfaceNote.Checked = frmMain.ApplyExceptSurfaceNote;
            ckApplyExceptCopyName.Checked = frmMain.ApplyExceptCopyName;
        }

        /// <summary>
        /// Writes the markup page back to frmMain with rendering switched off. Sizes go through
        /// Convert.ToInt32 or Convert.ToSingle, so a font size stored in the combo as either a
        /// number or numeric text is accepted.
        /// </summary>
        private void SaveMarkup()
        {
            frmMain.EnableRender(false);
            frmMain.HideNoteBackground = ckHideNoteBg.Checked;
            frmMain.NoteContinuousGeneration = ckNoteContinuousGeneration.Checked;
            frmMain.UserviewReviewShow = ckUserviewReviewShow.Checked;
            
            frmMain.MarkupBackgroundColor = (Color)ceNoteBackgroundColor.EditValue;
            frmMain.MarkupBackgroundLineColor = (Color)ceNoteBackgroundLineColor.EditValue;
            frmMain.MarkupFontColor = (Color)ceNoteFontColor.EditValue;
            frmMain.MarkupFontSize = Convert.ToInt32(cbNoteFontSize.EditValue);
            frmMain.MarkupFontBold = ckNoteFontBold.Checked;
            frmMain.MarkupLineColor = (Color)ceNoteLineColor.EditValue;
            frmMain.MarkupLineWidth = Convert.ToSingle(seNoteLineWidth.EditValue);
            frmMain.ControlMarkupConnectMiddleLine = ckNoteConnectMiddleLine.Checked;
            frmMain.MarkupArrowColor = (Color)ceNoteArrowColor.EditValue;
            frmMain.MarkupArrowSize = Convert.ToSingle(seNoteArrowSize.EditValue);
            frmMain.MarkupSymbalBackgroundColor = (Color)ceNoteSymbalBackgroundColor.EditValue;
            frmMain.MarkupSymbalFontColor = (Color)ceNoteSymbalFontColor.EditValue;
            frmMain.MarkupSymbalFontSize = Convert.ToInt32(cbNoteSymbalFontSize.EditValue);
            frmMain.MarkupSymbalSymbalSize = Convert.ToInt32(seNoteSymbalSize.EditValue);
            frmMain.ExceptWord = meExceptWord.Text;
            frmMain.ApplyExceptSurfaceNote = ckApplyExceptSurfaceNote.Checked;
            frmMain.ApplyExceptCopyName = ckApplyExceptCopyName.Checked;

            frmMain.EnableRender(true);
        }
        #endregion

        #region Measure
        /// <summary>
        /// Fills the measure page. The alignment radio items and the combo item lists are cleared
        /// and rebuilt on each call, so repeated calls from RefreshConfiguration do not add
        /// duplicates.
        /// </summary>
        private void InitMeasure()
        {
            rgDistanceMeasureTextAlignmentType.Properties.Items.Clear();
            RadioGroupItem outsideItem = new RadioGroupItem();
            outsideItem.Description = ResourceManager.GetResource("TXT0281", "바깥쪽");
            outsideItem.Value = Convert.ToInt32(MEASURE_DISTANCE_TEXTALIGNMENT.OUT);
            rgDistanceMeasureTextAlignmentType.Properties.Items.Add(outsideItem);
            RadioGroupItem insideItem = new RadioGroupItem();
            insideItem.Description = ResourceManager.GetResource("TXT0282", "안쪽");
            insideItem.Value = Convert.ToInt32(MEASURE_DISTANCE_TEXTALIGNMENT.IN);
            rgDistanceMeasureTextAlignmentType.Properties.Items.Add(insideItem);

            ckRepeatMeasure.Checked = frmMain.RepeatMeasure;
            ckPrefix.Checked = frmMain.Prefix;
            ckHideMeasureBackground.Checked = frmMain.HideMeasureBackground;
            ckMeasureShowAssistantLine.Checked = frmMain.MeasureShowAssistantLine;
            ckShipGridAsPositionMeasureCoord.Checked = frmMain.ShipGridAsPositionMeasureCoord;
            ckDxDyDz.Checked = frmMain.DxDyDz;
            ckRepeatDistance.Checked = frmMain.RepeatMeasureOption;
            ckSelectPoint.Checked = frmMain.MeasureSelectPoint;
            cbMeasureFloat.Properties.Items.Clear();
            // Offers 0 to 4 as text entries. SaveMeasure parses the chosen entry with
            // Convert.ToInt32, so "3" is stored as 3.
            cbMeasureFloat.Properties.Items.AddRange(new object[] { "0", "1", "2", "3", "4" });
            cbMeasureFloat.EditValue = frmMain.MeasureFloat;

            cbMeasureUnit.Properties.Items.Clear();
            // Each unit item pairs a localized caption with the REVIEW_UNIT value cast to int.
            cbMeasureUnit.Properties.Items.Add(new DescriptonVO(ResourceManager.GetResource("TXT0147", "밀리미터(mm)"), (int)REVIEW_UNIT.RUT_MILLIMETER));
            cbMeasureUnit.Properties.Items.Add(new DescriptonVO(ResourceManager.GetResource("TXT0148", "인치(inch)"), (int)REVIEW_UNIT.RUT_INCH));
            cbMeasureUnit.Properties.Items.Add(new DescriptonVO(ResourceManager.GetResource("TXT0149", "피트(ft)"), (int)REVIEW_UNIT.RUT_FEET));
            cbMeasureUnit.Properties.Items.Add(new DescriptonVO(ResourceManager.GetResource("TXT0180", "미터(m)"), (int)REVIEW_UNIT.RUT_METER));

            // The combo's EditValue is set to the localized caption string, not to a DescriptonVO.
            // Millimeter is the caption for any unit other than inch, feet or meter.
            string value = ResourceManager.GetResource("TXT0147", "밀리미터(mm)");
            if (frmMain.MeasureUnit == REVIEW_UNIT.RUT_INCH)
                value = ResourceManager.GetResource("TXT0148", "인치(inch)");
            else if (frmMain.MeasureUnit == REVIEW_UNIT.RUT_FEET)
                value = ResourceManager.GetResource("TXT0149", "피트(ft)");
            else if (frmMain.MeasureUnit == REVIEW_UNIT.RUT_METER)
                value = ResourceManager.GetResource("TXT0180", "미터(m)");
            cbMeasureUnit.EditValue = value;
            ckMeasureUnitDisplay.Checked = frmMain.MeasureUnitDisplay;
            cpMeasureBackgroundColor.EditValue = frmMain.MeasureBackgroundColor;
            cpMeasureFontColor.EditValue = frmMain.MeasureFontColor;
            // The font size is put in as text, and SaveMeasure turns it back into an int.
            cbMeasureFontSize.EditValue = frmMain.MeasureFontSize.ToString();
            ckMeasureFontBold.Checked = frmMain.MeasureFontBold;
            cpMeasureLineColor.EditValue = frmMain.MeasureMarkupLineColor;
            seMeasureLineWidth.EditValue = frmMain.MeasureMarkupLineWidth;
            cpMeasureArrowColor.EditValue = frmMain.MeasureMarkupArrowColor;
            seMeasureArrowSize.EditValue = frmMain.MeasureMarkupArrowSize;
            ckUseDistanceMeasureTextAlignment.Checked = frmMain.UseDistanceMeasureTextAlignment;
            // The offset and type layout items can be edited only while text alignment is in use.
            // SaveMeasure repeats this so the enabled state follows the checkbox each time the
            // page is saved.
            if (ckUseDistanceMeasureTextAlignment.Checked)
            {
                lciDistanceMeasureTextAlignmentOffset.Enabled = true;
                lciDistanceMeasureTextAlignmentType.Enabled = true;
            }
            else
            {
                lciDistanceMeasureTextAlignmentOffset.Enabled = false;
                lciDistanceMeasureTextAlignmentType.Enabled = false;
            }
            rgDistanceMeasureTextAlignmentType.EditValue = frmMain.DistanceMeasureTextAlignmentType;
            seDistanceMeasureTextAlignmentOffset.EditValue = frmMain.DistanceMeasureTextAlignmentOffset;
            ckGeoMeasureCicleAsEdgePos.Checked = frmMain.GeoMeasureCicleAsEdgePos;
        }

        /// <summary>
        /// Writes the measure page back to frmMain with rendering switched off. It also refreshes
        /// the enabled state of the alignment layout items.
        /// </summary>
        private void SaveMeasure()
        {
            frmMain.EnableRender(false);
            frmMain.MeasureShowAssistantLine = ckMeasureShowAssistantLine.Checked;
            frmMain.RepeatMeasure = ckRepeatMeasure.Checked;
            frmMain.Prefix = ckPrefix.Checked;
            frmMain.HideMeasureBackground = ckHideMeasureBackground.Checked;
            frmMain.ShipGridAsPositionMeasureCoord = ckShipGridAsPositionMeasureCoord.Checked;
            frmMain.DxDyDz = ckDxDyDz.Checked;
            frmMain.RepeatMeasureOption = ckRepeatDistance.Checked;
            frmMain.MeasureSelectPoint = ckSelectPoint.Checked;
            frmMain.MeasureFloat = Convert.ToInt32(cbMeasureFloat.EditValue);

            // The unit is found again by comparing the selected caption with the same four
            // localized strings that InitMeasure used. A null EditValue becomes an empty string,
            // and any caption with no match leaves MeasureUnit unchanged.
            string value = Convert.ToString(cbMeasureUnit.EditValue);
            if (value.Equals(ResourceManager.GetResource("TXT0147", "밀리미터(mm)")))
                frmMain.MeasureUnit = REVIEW_UNIT.RUT_MILLIMETER;
            else if (value.Equals(ResourceManager.GetResource("TXT0148", "인치(inch)")))
                frmMain.MeasureUnit = REVIEW_UNIT.RUT_INCH;
            else if (value.Equals(ResourceManager.GetResource("TXT0149", "피트(ft)")))
                frmMain.MeasureUnit = REVIEW_UNIT.RUT_FEET;
            else if (value.Equals(ResourceManager.GetResource("TXT0180", "미터(m)")))
                frmMain.MeasureUnit = REVIEW_UNIT.RUT_METER;
            frmMain.MeasureUnitDisplay = ckMeasureUnitDisplay.Checked;
            frmMain.MeasureBackgroundColor = (Color)cpMeasureBackgroundColor.EditValue;
            frmMain.MeasureFontColor = (Color)cpMeasureFontColor.EditValue;
            frmMain.MeasureFontSize = Convert.ToInt32(cbMeasureFontSize.EditValue);
            frmMain.MeasureFontBold = ckMeasureFontBold.Checked;
            frmMain.MeasureMarkupLineColor = (Color)cpMeasureLineColor.EditValue;
            frmMain.MeasureMarkupLineWidth = Convert.ToSingle(seMeasureLineWidth.EditValue);
            frmMain.MeasureMarkupArrowColor = (Color)cpMeasureArrowColor.EditValue;
            frmMain.MeasureMarkupArrowSize = Convert.ToSingle(seMeasureArrowSize.EditValue);
            frmMain.UseDistanceMeasureTextAlignment = ckUseDistanceMeasureTextAlignment.Checked;
            // Stores the selected radio item's integer value. Convert.ToInt32 turns a null
            // EditValue, when no item is selected, into 0.
            frmMain.DistanceMeasureTextAlignmentType = Convert.ToInt32(rgDistanceMeasureTextAlignmentType.EditValue);
            frmMain.DistanceMeasureTextAlignmentOffset = Convert.ToInt32(seDistanceMeasureTextAlignmentOffset.EditValue);
            if (ckUseDistanceMeasureTextAlignment.Checked)
            {
                lciDistanceMeasureTextAlignmentOffset.Enabled = true;
                lciDistanceMeasureTextAlignmentType.Enabled = true;
            }
            else
            {
                lciDistanceMeasureTextAlignmentOffset.Enabled = false;
                lciDistanceMeasureTextAlignmentType.Enabled = false;
            }
            frmMain.GeoMeasureCicleAsEdgePos = ckGeoMeasureCicleAsEdgePos.Checked;
            frmMain.EnableRender(true);
        }
        #endregion

        #region Section
        /// <summary>
        /// Fills the section page with the section visibility, section-line visibility,
        /// single-color line mode and line color.
        /// </summary>
        private void InitSection()
        {
            ckShowSection.Checked = frmMain.SectionShowSection;
            ckShowSectionLine.Checked = frmMain.SectionShowSectionLine;
            ckEnableSectionLineSingleColor.Checked = frmMain.SectionLineMode;
            ceSectionLineColor.EditValue = frmMain.SectionLineColor;
        }

        /// <summary>
        /// Writes the section page back with rendering switched off. The color cast throws if the
        /// color editor holds no Color.
        /// </summary>
        private void SaveSection()
        {
            frmMain.EnableRender(false);
            frmMain.SectionShowSection = ckShowSection.Checked;
            frmMain.SectionShowSectionLine = ckShowSectionLine.Checked;
            frmMain.SectionLineMode = ckEnableSectionLineSingleColor.Checked;
            frmMain.SectionLineColor = (Color)ceSectionLineColor.EditValue;
            frmMain.EnableRender(true);
        }
        #endregion

        #region Clash
        /// <summary>
        /// Fills the clash page. Each tolerance and range has a checkbox that turns it on and a
        /// spin editor for its amount.
        /// </summary>
        private void InitClash()
        {
            ckClashCheckMultiThread.Checked = frmMain.ClashCheckMultiThread;

            ckClashToleranceRange.Checked = frmMain.UseClashToleranceRange;
            seClashToleranceRange.EditValue = frmMain.ClashToleranceRange;
            ckClashCalibrationTolerance.Checked = frmMain.UseClashCalibrationTolerance;
            seClashCalibrationTolerance.EditValue = frmMain.ClashCalibrationTolerance;
            ckClashClearanceToleranceRange.Checked = frmMain.UseClashClearanceToleranceRange;
            seClashClearanceToleranceRange.EditValue = frmMain.ClashClearanceTolerance;

            // The except level is shown as text and parsed back with Convert.ToInt32 in SaveClash.
            cbClashExceptLevel.EditValue = frmMain.ClashExceptLevel.ToString();
            ckClashUseShowRange.Checked = frmMain.UseClashShowRange;
            seClashShowRange.EditValue = frmMain.ClashShowRange;
        }

        /// <summary>
        /// Writes the clash settings back. Unlike the other Save methods, it does not switch
        /// rendering off around the writes.
        /// </summary>
        private void SaveClash()
        {
            frmMain.ClashCheckMultiThread = ckClashCheckMultiThread.Checked;

            frmMain.UseClashToleranceRange = ckClashToleranceRange.Checked;
            frmMain.ClashToleranceRange = Convert.ToSingle(seClashToleranceRange.EditValue);
            frmMain.UseClashCalibrationTolerance = ckClashCalibrationTolerance.Checked;
            frmMain.ClashCalibrationTolerance = Convert.ToSingle(seClashCalibrationTolerance.EditValue);
            frmMain.UseClashClearanceToleranceRange = ckClashClearanceToleranceRange.Checked;
            frmMain.ClashClearanceTolerance = Convert.ToSingle(seClashClearanceToleranceRange.EditValue);

            frmMain.ClashExceptLevel = Convert.ToInt32(cbClashExceptLevel.EditValue);
            frmMain.UseClashShowRange = ckClashUseShowRange.Checked;
            frmMain.ClashShowRange = Convert.ToSingle(seClashShowRange.EditValue);
        }
        #endregion

        #region Animation
        /// <summary>
        /// Fills the animation page's single option, which controls whether the move line is shown.
        /// </summary>
        private void InitAnimation()
        {
            ckAnimationMoveLine.Checked = frmMain.ShowAnimationMoveLine;
        }

        /// <summary>
        /// Writes the animation option back without switching rendering off.
        /// </summary>
        private void SaveAnimation()
        {
            frmMain.ShowAnimationMoveLine = ckAnimationMoveLine.Checked;
        }
        #endregion

        #region Event Control
        /// <summary>
        /// Opens the panel for one settings type. It keeps the given main form, applies the
        /// language, shows the matching page and fills it, and sets IsConfigurationShow before
        /// AddSaveEvent.
        /// </summary>
        public void InitControl(FrmMain main, PANEL_SETTING_TYPE type)
        {
            // RemoveSaveEvent runs only when the panel is already marked as shown. This pairs it
            // with the AddSaveEvent of the earlier call, and the editors are filled in between.
            if (IsConfigurationShow)
                RemoveSaveEvent();

            ConfigType = type;

            SetLanguage();

            // frmMain is replaced before any Init method runs, because each Init reads from it.
            frmMain = main;
            // Hides every page first, so only the page chosen by the switch stays visible.
            SetVisiblePage(false);
            switch (ConfigType)
            {
                case PANEL_SETTING_TYPE.HOME:
                    tpHome.PageVisible = true;
                    InitHome();
                    break;
                case PANEL_SETTING_TYPE.VIEW:
                    tpView.PageVisible = true;
                    InitView();
                    break;
                case PANEL_SETTING_TYPE.SEARCH:
                    tpSearch.PageVisible = true;
                    InitSearch();
                    break;
                case PANEL_SETTING_TYPE.CONTROL:
                    tpControl.PageVisible = true;
                    InitControl();
                    break;
                // USERVIEW, SIMULATION, FRAME and OUTPUT show no page and fill nothing, but they
                // still reach the flag and AddSaveEvent below.
                case PANEL_SETTING_TYPE.USERVIEW:
                    break;
                case PANEL_SETTING_TYPE.MARKUP:
                    tpNote.PageVisible = true;
                    InitMarkup();
                    break;
                case PANEL_SETTING_TYPE.MEASURE:
                    tpMeasure.PageVisible = true;
                    InitMeasure();
                    break;
                case PANEL_SETTING_TYPE.SECTION:
                    tpSection.PageVisible = true;
                    InitSection();
                    break;
                case PANEL_SETTING_TYPE.CLASH:
                    tpClash.PageVisible = true;
                    InitClash();
                    break;
                case PANEL_SETTING_TYPE.ANIMATION:
                    tpAnimation.PageVisible = true;
                    InitAnimation();
                    break;
                case PANEL_SETTING_TYPE.SIMULATION:
                    break;
                case PANEL_SETTING_TYPE.FRAME:
                    break;
                case PANEL_SETTING_TYPE.OUTPUT:
                    break;
                // Shows all pages and fills Home, View, Search, Control, Measure and Section.
                // ConfigSave writes nothing for ALL.
                case PANEL_SETTING_TYPE.ALL:
                    SetVisiblePage(true);
                    InitHome();
                    InitView();
                    InitSearch();
                    InitControl();
                    InitMeasure();
                    InitSection();
                    break;
            }

            // Marks the panel as shown, so the next InitControl or RefreshConfiguration detaches
            // the save handlers before it refills the editors.
            IsConfigurationShow = true;
            AddSaveEvent();
        }

        /// <summary>
        /// Reloads the editors for the current ConfigType from the current frmMain, without
        /// changing either one or applying the language. The page switch and the event pairing are
        /// the same as in InitControl.
        /// </summary>
        public void RefreshConfiguration()
        {
            if (IsConfigurationShow)
                RemoveSaveEvent();

            SetVisiblePage(false);
            switch (ConfigType)
            {
                case PANEL_SETTING_TYPE.HOME:
                    tpHome.PageVisible = true;
                    InitHome();
                    break;
                case PANEL_SETTING_TYPE.VIEW:
                    tpView.PageVisible = true;
                    InitView();
                    break;
                case PANEL_SETTING_TYPE.SEARCH:
                    tpSearch.PageVisible = true;
                    InitSearch();
                    break;
                case PANEL_SETTING_TYPE.CONTROL:
                    tpControl.PageVisible = true;
                    InitControl();
                    break;
                case PANEL_SETTING_TYPE.USERVIEW:
                    break;
                case PANEL_SETTING_TYPE.MARKUP:
                    tpNote.PageVisible = true;
                    InitMarkup();
                    break;
                case PANEL_SETTING_TYPE.MEASURE:
                    tpMeasure.PageVisible = true;
                    InitMeasure();
                    break;
                case PANEL_SETTING_TYPE.SECTION:
                    tpSection.PageVisible = true;
                    InitSection();
                    break;
                case PANEL_SETTING_TYPE.CLASH:
                    tpClash.PageVisible = true;
                    InitClash();
                    break;
                case PANEL_SETTING_TYPE.ANIMATION:
                    tpAnimation.PageVisible = true;
                    InitAnimation();
                    break;
                case PANEL_SETTING_TYPE.SIMULATION:
                    break;
                case PANEL_SETTING_TYPE.FRAME:
                    break;
                case PANEL_SETTING_TYPE.OUTPUT:
                    break;
                case PANEL_SETTING_TYPE.ALL:
                    SetVisiblePage(true);
                    InitHome();
                    InitView();
                    InitSearch();
                    InitControl();
                    InitMeasure();
                    InitSection();
                    break;
            }

            IsConfigurationShow = true;
            AddSaveEvent();
        }

        /// <summary>
        /// Hides the parent container, detaches the save handlers and clears the shown flag. The
        /// next open therefore skips RemoveSaveEvent. Parent must be set, or the first line throws.
        /// </summary>
        public void CloseControl()
        {
            this.Parent.Hide();
            
            RemoveSaveEvent();
            IsConfigurationShow = false;
        }

        /// <summary>
        /// Closes the panel the same way a call to CloseControl does.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            CloseControl();
        }

        /// <summary>
        /// Handler attached to editor EditValueChanged events. Any single change saves the whole
        /// current page, not only the editor that changed.
        /// </summary>
        private void EditValueChangeClickEvent(object sender, EventArgs e)
        {
            ConfigSave();
        }

        /// <summary>
        /// Calls the Save method for ConfigType. USERVIEW, SIMULATION, FRAME, OUTPUT and ALL write
        /// nothing.
        /// </summary>
        private void ConfigSave()
        {
            switch (ConfigType)
            {
                case PANEL_SETTING_TYPE.HOME:
                    SaveHome();
                    break;
                case PANEL_SETTING_TYPE.VIEW:
                    SaveView();
                    break;
                case PANEL_SETTING_TYPE.SEARCH:
                    SaveSearch();
                    break;
                case PANEL_SETTING_TYPE.CONTROL:
                    SaveControl();
                    break;
                case PANEL_SETTING_TYPE.USERVIEW:
                    break;
                case PANEL_SETTING_TYPE.MARKUP:
                    SaveMarkup();
                    break;
                case PANEL_SETTING_TYPE.MEASURE:
                    SaveMeasure();
                    break;
                case PANEL_SETTING_TYPE.SECTION:
                    SaveSection();
                    break;
                case PANEL_SETTING_TYPE.CLASH:
                    SaveClash();
                    break;
                case PANEL_SETTING_TYPE.ANIMATION:
                    SaveAnimation();
                    break;
                case PANEL_SETTING_TYPE.SIMULATION:
                    break;
                case PANEL_SETTING_TYPE.FRAME:
                    break;
                case PANEL_SETTING_TYPE.OUTPUT:
                    break;
                case PANEL_SETTING_TYPE.ALL:
                    break;
            }
        }

        /// <summary>
        /// An explicit save of the current page, the same as the automatic one.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ConfigSave();
        }

        /// <summary>
        /// Shows the specular gamma track value as a percent label. For example, 40 shows as "40%".
        /// </summary>
        private void tbcSpecularGamma_CheckedChanged(object sender, EventArgs e)
        {
            lbSpecularGamma.Text = tbcSpecularGamma.EditValue.ToString() + "%";
        }

        /// <summary>
        /// Detaches the save handler while the thumb is dragged, so the intermediate positions do
        /// not each call ConfigSave.
        /// </summary>
        private void tbcSpecularGamma_MouseDown(object sender, MouseEventArgs e)
        {
            tbcSpecularGamma.EditValueChanged -= new EventHandler(EditValueChangeClickEvent);
        }

        /// <summary>
        /// Attaches the handler again when the mouse is released and saves once for the final
        /// position.
        /// </summary>
        private void tbcSpecularGamma_MouseUp(object sender, MouseEventArgs e)
        {
            tbcSpecularGamma.EditValueChanged += new EventHandler(EditValueChangeClickEvent);
            ConfigSave();
        }

        /// <summary>
        /// Shows the stored edge-width ratio (track value × 25) as a percent. For example, 1.5
        /// shows as "37.5%".
        /// </summary>
        private void tbcRenderEdgeWidth_EditValueChanged(object sender, EventArgs e)
        {
            lbRenderEdgeWidthValue.Text = (Convert.ToSingle(tbcRenderEdgeWidth.EditValue) * 25f).ToString() + "%";
        }

        /// <summary>
        /// Same drag handling as the specular gamma bar: saving is held off until MouseUp.
        /// </summary>
        private void tbcRenderEdgeWidth_MouseDown(object sender, MouseEventArgs e)
        {
            tbcRenderEdgeWidth.EditValueChanged -= new EventHandler(EditValueChangeClickEvent);
        }

        /// <summary>
        /// Attaches the save handler again and saves the final edge width once.
        /// </summary>
        private void tbcRenderEdgeWidth_MouseUp(object sender, MouseEventArgs e)
        {
            tbcRenderEdgeWidth.EditValueChanged += new EventHandler(EditValueChangeClickEvent);
            ConfigSave();
        }

        /// <summary>
        /// Clamps the cylinder side count to the range 6 to 36. For example, 4 becomes 6 and 40
        /// becomes 36. Writing Value can raise this event again, but that call sees an in-range
        /// value and writes it back unchanged.
        /// </summary>
        private void seNormalCylinderSide_EditValueChanged(object sender, EventArgs e)
        {
            int value = Convert.ToInt32(seNormalCylinderSide.Value);
            value = (value < 6) ? 6 : value;
            value = (value > 36) ? 36 : value;
            seNormalCylinderSide.Value = value;
        }

        /// <summary>
        /// The same 6 to 36 clamp for the small-cylinder side count.
        /// </summary>
        private void seSmallCylinderSide_EditValueChanged(object sender, EventArgs e)
        {
            int value = Convert.ToInt32(seSmallCylinderSide.Value);
            value = (value < 6) ? 6 : value;
            value = (value > 36) ? 36 : value;
            seSmallCylinderSide.Value = value;
        }

        /// <summary>
        /// Shows the silhouette track value, which is the inverse-alpha percent set by InitControl,
        /// as a label such as "20%".
        /// </summary>
        private void tbcSilhouetteEdgeAlpha_EditValueChanged(object sender, EventArgs e)
        {
            lbSilhouetteEdgeAlphaValue.Text = tbcSilhouetteEdgeAlpha.EditValue.ToString() + "%";
        }

        /// <summary>
        /// Detaches the save handler while the silhouette alpha thumb is dragged, as for the other
        /// track bars.
        /// </summary>
        private void tbcSilhouetteEdgeAlpha_MouseDown(object sender, MouseEventArgs e)
        {
            tbcSilhouetteEdgeAlpha.EditValueChanged -= new EventHandler(EditValueChangeClickEvent);
        }
        #endregion
    }
}

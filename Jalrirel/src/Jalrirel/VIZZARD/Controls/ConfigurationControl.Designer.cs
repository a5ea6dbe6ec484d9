namespace Jalrirel.VIZZARD.Controls
{
	partial class ConfigurationControl
	{
		void tbcSilhouetteEdgeAlpha_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			tbcSilhouetteEdgeAlpha.EditValueChanged += EditValueChangeClickEvent;
			ConfigSave();
		}

		private void tbcPlasticModeAlpha_EditValueChanged(object sender, System.EventArgs e)
		{
			lbPlasticModeAlpha.Text = tbcPlasticModeAlpha.EditValue.ToString() + "%";
		}

		private void tbcPlasticModeAlpha_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			tbcPlasticModeAlpha.EditValueChanged -= EditValueChangeClickEvent;
		}

		private void tbcPlasticModeAlpha_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			tbcPlasticModeAlpha.EditValueChanged += EditValueChangeClickEvent;
			ConfigSave();
		}

		void AddSaveEvent()
		{
			switch (ConfigType)
			{
				case PANEL_SETTING_TYPE.HOME:
					btnSave.Visible = false;
					ckAutoUnload.CheckedChanged += EditValueChangeClickEvent;
					ckAutoLoadModelStructure.CheckedChanged += EditValueChangeClickEvent;
					rgUseShapeCache.EditValueChanged += EditValueChangeClickEvent;
					ckUseVideoRam.CheckedChanged += EditValueChangeClickEvent;
					ckReadEdge.CheckedChanged += EditValueChangeClickEvent;
					cbSelectableNodeMode.EditValueChanged += EditValueChangeClickEvent;
					cbSelectNodeMode.EditValueChanged += EditValueChangeClickEvent;
					ceSelectColor.EditValueChanged += EditValueChangeClickEvent;
					ckPreSelectOption.CheckedChanged += EditValueChangeClickEvent;
					ckUseVisibleSave.CheckedChanged += EditValueChangeClickEvent;
					seNormalCylinderSide.EditValueChanged += EditValueChangeClickEvent;
					seSmallCylinderSide.EditValueChanged += EditValueChangeClickEvent;
					rgSaveOption.EditValueChanged += EditValueChangeClickEvent;
					ckHome_ShowToolbar.EditValueChanged += EditValueChangeClickEvent;
					ckHome_ShowStatusBar.EditValueChanged += EditValueChangeClickEvent;
					break;
				case PANEL_SETTING_TYPE.VIEW:
					btnSave.Visible = false;
					ckViewAnimation.CheckedChanged += EditValueChangeClickEvent;
					ckShowAutoFit.CheckedChanged += EditValueChangeClickEvent;
					ckInertiaRotate.CheckedChanged += EditValueChangeClickEvent;
					cbZoomRate.EditValueChanged += EditValueChangeClickEvent;
					break;
				case PANEL_SETTING_TYPE.SEARCH:
					btnSave.Visible = false;
					ckLockZAxis.CheckedChanged += EditValueChangeClickEvent;
					seViewLinearVelocity.EditValueChanged += EditValueChangeClickEvent;
					seViewAngularVeolocty.EditValueChanged += EditValueChangeClickEvent;
					seBoxHeight.EditValueChanged += EditValueChangeClickEvent;
					seBoxRadius.EditValueChanged += EditValueChangeClickEvent;
					seFilpHeight.EditValueChanged += EditValueChangeClickEvent;
					break;
				case PANEL_SETTING_TYPE.CONTROL:
					btnSave.Visible = false;
					seControlPerspectiveDegree.EditValueChanged += EditValueChangeClickEvent;
					tbcSpecularGamma.EditValueChanged += EditValueChangeClickEvent;
					ceSilhouetteEdgeColor.EditValueChanged += EditValueChangeClickEvent;
					tbcSilhouetteEdgeAlpha.EditValueChanged += EditValueChangeClickEvent;
					cbXrayModelSelColorType.EditValueChanged += EditValueChangeClickEvent;
					ceControlGradationColor1.EditValueChanged += EditValueChangeClickEvent;
					ceControlGradationColor2.EditValueChanged += EditValueChangeClickEvent;
					ckViewVolume.EditValueChanged += EditValueChangeClickEvent;
					tbcRenderEdgeWidth.EditValueChanged += EditValueChangeClickEvent;
					break;
				case PANEL_SETTING_TYPE.USERVIEW:

					break;
				case PANEL_SETTING_TYPE.MARKUP:
					btnSave.Visible = false;
					ckHideNoteBg.CheckedChanged += EditValueChangeClickEvent;
					ckNoteContinuousGeneration.CheckedChanged += EditValueChangeClickEvent;
					ckUserviewReviewShow.CheckedChanged += EditValueChangeClickEvent;
					ceNoteBackgroundColor.EditValueChanged += EditValueChangeClickEvent;
					ceNoteBackgroundLineColor.EditValueChanged += EditValueChangeClickEvent;
					ceNoteFontColor.EditValueChanged += EditValueChangeClickEvent;
					cbNoteFontSize.EditValueChanged += EditValueChangeClickEvent;
					ckNoteFontBold.EditValueChanged += EditValueChangeClickEvent;
					ceNoteLineColor.EditValueChanged += EditValueChangeClickEvent;
					seNoteLineWidth.EditValueChanged += EditValueChangeClickEvent;
					ckNoteConnectMiddleLine.CheckedChanged += EditValueChangeClickEvent;
					ceNoteArrowColor.EditValueChanged += EditValueChangeClickEvent;
					seNoteArrowSize.EditValueChanged += EditValueChangeClickEvent;
					ceNoteSymbalBackgroundColor.EditValueChanged += EditValueChangeClickEvent;
					ceNoteSymbalFontColor.EditValueChanged += EditValueChangeClickEvent;
					cbNoteSymbalFontSize.EditValueChanged += EditValueChangeClickEvent;
					seNoteSymbalSize.EditValueChanged += EditValueChangeClickEvent;
					meExceptWord.EditValueChanged += EditValueChangeClickEvent;

					ckApplyExceptSurfaceNote.CheckedChanged += EditValueChangeClickEvent;
					ckApplyExceptCopyName.CheckedChanged += EditValueChangeClickEvent;					

					break;
				case PANEL_SETTING_TYPE.MEASURE:
					btnSave.Visible = false;
					ckRepeatMeasure.CheckedChanged += EditValueChangeClickEvent;
					ckPrefix.CheckedChanged += EditValueChangeClickEvent;
					ckHideMeasureBackground.CheckedChanged += EditValueChangeClickEvent;
					ckShipGridAsPositionMeasureCoord.CheckedChanged += EditValueChangeClickEvent;
					ckDxDyDz.CheckedChanged += EditValueChangeClickEvent;
					ckRepeatDistance.CheckedChanged += EditValueChangeClickEvent;
					ckSelectPoint.CheckedChanged += EditValueChangeClickEvent;
					ckMeasureShowAssistantLine.CheckedChanged += EditValueChangeClickEvent;
					cbMeasureFloat.EditValueChanged += EditValueChangeClickEvent;
					cbMeasureUnit.EditValueChanged += EditValueChangeClickEvent;
					ckMeasureUnitDisplay.CheckedChanged += EditValueChangeClickEvent;
					cpMeasureBackgroundColor.EditValueChanged += EditValueChangeClickEvent;
					cpMeasureFontColor.EditValueChanged += EditValueChangeClickEvent;
					cbMeasureFontSize.EditValueChanged += EditValueChangeClickEvent;
					ckMeasureFontBold.EditValueChanged += EditValueChangeClickEvent;
					cpMeasureLineColor.EditValueChanged += EditValueChangeClickEvent;
					seMeasureLineWidth.EditValueChanged += EditValueChangeClickEvent;
					cpMeasureArrowColor.EditValueChanged += EditValueChangeClickEvent;
					seMeasureArrowSize.EditValueChanged += EditValueChangeClickEvent;

					// 기하측정 글자 위치
					ckUseDistanceMeasureTextAlignment.CheckedChanged += EditValueChangeClickEvent;
					rgDistanceMeasureTextAlignmentType.SelectedIndexChanged += EditValueChangeClickEvent;
					seDistanceMeasureTextAlignmentOffset.EditValueChanged += EditValueChangeClickEvent;

					//기하측정 원 가장자리에서 측정
					ckGeoMeasureCicleAsEdgePos.CheckedChanged += EditValueChangeClickEvent;
					break;
				case PANEL_SETTING_TYPE.SECTION:
					btnSave.Visible = false;

					ckShowSection.CheckedChanged += EditValueChangeClickEvent;
					ckShowSectionLine.CheckedChanged += EditValueChangeClickEvent;
					ckEnableSectionLineSingleColor.CheckedChanged += EditValueChangeClickEvent;
					ceSectionLineColor.EditValueChanged += EditValueChangeClickEvent;

					break;
				case PANEL_SETTING_TYPE.CLASH:
					btnSave.Visible = false;

					ckClashCheckMultiThread.CheckedChanged += EditValueChangeClickEvent;

					ckClashToleranceRange.CheckedChanged += EditValueChangeClickEvent;
					seClashToleranceRange.EditValueChanged += EditValueChangeClickEvent;

					ckClashCalibrationTolerance.CheckedChanged += EditValueChangeClickEvent;
					seClashCalibrationTolerance.EditValueChanged += EditValueChangeClickEvent;

					ckClashClearanceToleranceRange.CheckedChanged += EditValueChangeClickEvent;
					seClashClearanceToleranceRange.EditValueChanged += EditValueChangeClickEvent;

					// 다른 충돌체간 충돌 체크에서 제외할 분류 추가 : #8362 Clash resolution 따라 수정				
					cbClashExceptLevel.EditValueChanged += EditValueChangeClickEvent;

					//표시 범위 사용					
					ckClashUseShowRange.CheckedChanged += EditValueChangeClickEvent;
					seClashShowRange.EditValueChanged += EditValueChangeClickEvent;

					break;
				case PANEL_SETTING_TYPE.ANIMATION:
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

		void RemoveSaveEvent()
		{
			switch (ConfigType)
			{
				case PANEL_SETTING_TYPE.HOME:
					btnSave.Visible = true;
					ckAutoUnload.CheckedChanged -= EditValueChangeClickEvent;
					ckAutoLoadModelStructure.CheckedChanged -= EditValueChangeClickEvent;
					rgUseShapeCache.EditValueChanged -= EditValueChangeClickEvent;
					ckUseVideoRam.CheckedChanged -= EditValueChangeClickEvent;
					ckReadEdge.CheckedChanged -= EditValueChangeClickEvent;
					cbSelectableNodeMode.EditValueChanged -= EditValueChangeClickEvent;
					cbSelectNodeMode.EditValueChanged -= EditValueChangeClickEvent;
					ceSelectColor.EditValueChanged -= EditValueChangeClickEvent;
					ckPreSelectOption.CheckedChanged -= EditValueChangeClickEvent;
					ckUseVisibleSave.CheckedChanged -= EditValueChangeClickEvent;
					seNormalCylinderSide.EditValueChanged -= EditValueChangeClickEvent;
					seSmallCylinderSide.EditValueChanged -= EditValueChangeClickEvent;
					rgSaveOption.EditValueChanged -= EditValueChangeClickEvent;
					ckHome_ShowToolbar.EditValueChanged -= EditValueChangeClickEvent;
					ckHome_ShowStatusBar.EditValueChanged -= EditValueChangeClickEvent;
					break;
				case PANEL_SETTING_TYPE.VIEW:
					btnSave.Visible = true;
					ckViewAnimation.CheckedChanged -= EditValueChangeClickEvent;
					ckShowAutoFit.CheckedChanged -= EditValueChangeClickEvent;
					ckInertiaRotate.CheckedChanged -= EditValueChangeClickEvent;
					cbZoomRate.EditValueChanged -= EditValueChangeClickEvent;
					break;
				case PANEL_SETTING_TYPE.SEARCH:
					btnSave.Visible = true;
					ckLockZAxis.CheckedChanged -= EditValueChangeClickEvent;
					seViewLinearVelocity.EditValueChanged -= EditValueChangeClickEvent;
					seViewAngularVeolocty.EditValueChanged -= EditValueChangeClickEvent;
					seBoxHeight.EditValueChanged -= EditValueChangeClickEvent;
					seBoxRadius.EditValueChanged -= EditValueChangeClickEvent;
					seFilpHeight.EditValueChanged -= EditValueChangeClickEvent;
					break;
				case PANEL_SETTING_TYPE.CONTROL:
					btnSave.Visible = true;
					seControlPerspectiveDegree.EditValueChanged -= EditValueChangeClickEvent;
					tbcSpecularGamma.EditValueChanged -= EditValueChangeClickEvent;
					ceSilhouetteEdgeColor.EditValueChanged -= EditValueChangeClickEvent;
					tbcSilhouetteEdgeAlpha.EditValueChanged -= EditValueChangeClickEvent;
					cbXrayModelSelColorType.EditValueChanged -= EditValueChangeClickEvent;
					ceControlGradationColor1.EditValueChanged -= EditValueChangeClickEvent;
					ceControlGradationColor2.EditValueChanged -= EditValueChangeClickEvent;
					ckViewVolume.EditValueChanged -= EditValueChangeClickEvent;
					tbcRenderEdgeWidth.EditValueChanged -= EditValueChangeClickEvent;
					break;
				case PANEL_SETTING_TYPE.USERVIEW:

					break;
				case PANEL_SETTING_TYPE.MARKUP:
					btnSave.Visible = true;
					ckHideNoteBg.CheckedChanged -= EditValueChangeClickEvent;
					ckNoteContinuousGeneration.CheckedChanged -= EditValueChangeClickEvent;
					ckUserviewReviewShow.CheckedChanged -= EditValueChangeClickEvent;
					ceNoteBackgroundColor.EditValueChanged -= EditValueChangeClickEvent;
					ceNoteBackgroundLineColor.EditValueChanged -= EditValueChangeClickEvent;
					ceNoteFontColor.EditValueChanged -= EditValueChangeClickEvent;
					cbNoteFontSize.EditValueChanged -= EditValueChangeClickEvent;
					ckNoteFontBold.EditValueChanged -= EditValueChangeClickEvent;
					ceNoteLineColor.EditValueChanged -= EditValueChangeClickEvent;
					seNoteLineWidth.EditValueChanged -= EditValueChangeClickEvent;
					ckNoteConnectMiddleLine.CheckedChanged -= EditValueChangeClickEvent;
					ceNoteArrowColor.EditValueChanged -= EditValueChangeClickEvent;
					seNoteArrowSize.EditValueChanged -= EditValueChangeClickEvent;
					ceNoteSymbalBackgroundColor.EditValueChanged -= EditValueChangeClickEvent;
					ceNoteSymbalFontColor.EditValueChanged -= EditValueChangeClickEvent;
					cbNoteSymbalFontSize.EditValueChanged -= EditValueChangeClickEvent;
					seNoteSymbalSize.EditValueChanged -= EditValueChangeClickEvent;

					meExceptWord.EditValueChanged -= EditValueChangeClickEvent;
					ckApplyExceptSurfaceNote.CheckedChanged -= EditValueChangeClickEvent;
					ckApplyExceptCopyName.CheckedChanged -= EditValueChangeClickEvent;
					break;
				case PANEL_SETTING_TYPE.MEASURE:
					btnSave.Visible = true;
					ckRepeatMeasure.CheckedChanged -= EditValueChangeClickEvent;
					ckPrefix.CheckedChanged -= EditValueChangeClickEvent;
					ckHideMeasureBackground.CheckedChanged -= EditValueChangeClickEvent;
					ckShipGridAsPositionMeasureCoord.CheckedChanged -= EditValueChangeClickEvent;
					ckDxDyDz.CheckedChanged -= EditValueChangeClickEvent;
					ckRepeatDistance.CheckedChanged -= EditValueChangeClickEvent;
					ckSelectPoint.CheckedChanged -= EditValueChangeClickEvent;
					ckMeasureShowAssistantLine.CheckedChanged -= EditValueChangeClickEvent;
					cbMeasureFloat.EditValueChanged -= EditValueChangeClickEvent;
					cbMeasureUnit.EditValueChanged -= EditValueChangeClickEvent;
					ckMeasureUnitDisplay.CheckedChanged -= EditValueChangeClickEvent;
					cpMeasureBackgroundColor.EditValueChanged -= EditValueChangeClickEvent;
					cpMeasureFontColor.EditValueChanged -= EditValueChangeClickEvent;
					cbMeasureFontSize.EditValueChanged -= EditValueChangeClickEvent;
					ckMeasureFontBold.EditValueChanged -= EditValueChangeClickEvent;
					cpMeasureLineColor.EditValueChanged -= EditValueChangeClickEvent;
					seMeasureLineWidth.EditValueChanged -= EditValueChangeClickEvent;
					cpMeasureArrowColor.EditValueChanged -= EditValueChangeClickEvent;
					seMeasureArrowSize.EditValueChanged -= EditValueChangeClickEvent;

					// 기하측정 글자 위치
					ckUseDistanceMeasureTextAlignment.CheckedChanged -= EditValueChangeClickEvent;
					rgDistanceMeasureTextAlignmentType.SelectedIndexChanged -= EditValueChangeClickEvent;
					seDistanceMeasureTextAlignmentOffset.EditValueChanged -= EditValueChangeClickEvent;

					//기하측정 원 가장자리에서 측정
					ckGeoMeasureCicleAsEdgePos.CheckedChanged -= EditValueChangeClickEvent;
					break;
				case PANEL_SETTING_TYPE.SECTION:
					btnSave.Visible = true;

					ckShowSection.CheckedChanged -= EditValueChangeClickEvent;
					ckShowSectionLine.CheckedChanged -= EditValueChangeClickEvent;
					ckEnableSectionLineSingleColor.CheckedChanged -= EditValueChangeClickEvent;
					ceSectionLineColor.EditValueChanged -= EditValueChangeClickEvent;
					break;
				case PANEL_SETTING_TYPE.CLASH:
					btnSave.Visible = true;

					ckClashCheckMultiThread.CheckedChanged -= EditValueChangeClickEvent;

					ckClashToleranceRange.CheckedChanged -= EditValueChangeClickEvent;
					seClashToleranceRange.EditValueChanged -= EditValueChangeClickEvent;

					ckClashCalibrationTolerance.CheckedChanged -= EditValueChangeClickEvent;
					seClashCalibrationTolerance.EditValueChanged -= EditValueChangeClickEvent;

					ckClashClearanceToleranceRange.CheckedChanged -= EditValueChangeClickEvent;
					seClashClearanceToleranceRange.EditValueChanged -= EditValueChangeClickEvent;

					cbClashExceptLevel.EditValueChanged -= EditValueChangeClickEvent;

					ckClashUseShowRange.CheckedChanged -= EditValueChangeClickEvent;
					seClashShowRange.EditValueChanged -= EditValueChangeClickEvent;
					break;
				case PANEL_SETTING_TYPE.ANIMATION:
					btnSave.Visible = true;

					ckAnimationMoveLine.CheckedChanged -= EditValueChangeClickEvent;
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
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

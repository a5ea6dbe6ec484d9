namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, global::PeldaNo.IVIZZARDService
    {
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            rpgControlRotate.Text = "개체 회전/이동";
            //
            // rpgCopyImage
            //
            rpgCopyImage.ItemLinks.Add(btnCopyImageToClipboard);
            rpgCopyImage.Name = "rpgCopyImage";
            rpgCopyImage.ShowCaptionButton = false;
            rpgCopyImage.Text = "클립보드";
            rpgCopyImage.Visible = false;
            //
            // rpgConfiguration_Control
            //
            rpgConfiguration_Control.ItemLinks.Add(btnConfiguration, "C");
            rpgConfiguration_Control.Name = "rpgConfiguration_Control";
            rpgConfiguration_Control.ShowCaptionButton = false;
            rpgConfiguration_Control.Text = "설정";
            //
            // rPageUserview
            //
            this.rPageUserview.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgMarkupDraw
            });
            this.rPageUserview.KeyTip = "U";
            this.rPageUserview.Name = "rPageUserview";
            this.rPageUserview.Text = "사용자뷰";
            this.rPageUserview.Visible = false;
            //
            // rpgMarkupDraw
            //
            rpgMarkupDraw.ItemLinks.Add(btnControlMarkupLine);
            rpgMarkupDraw.ItemLinks.Add(btnControlMarkupCircle);
            rpgMarkupDraw.ItemLinks.Add(btnControlMarkupRectangle);
            rpgMarkupDraw.ItemLinks.Add(btnControlMarkupCloud);
            rpgMarkupDraw.ItemLinks.Add(btnControlMarkupDrawLineColor, true);
            rpgMarkupDraw.ItemLinks.Add(btnControlMarkupDrawLineSize);
            rpgMarkupDraw.ItemLinks.Add(btnControlMarkupDrawLineType);
            rpgMarkupDraw.ItemLinks.Add(btnUserViewDeleteDraw, true);
            rpgMarkupDraw.Name = "rpgMarkupDraw";
            rpgMarkupDraw.ShowCaptionButton = false;
            rpgMarkupDraw.Text = "그리기";
            //
            // rPageMarkup
            //
            this.rPageMarkup.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgCreateNote,
            this.rpgNoteDraw,
            this.rpgMarkupNote,
            this.rpgSymbolOption,
            this.rpgExceptionWord,
            this.rpgMarkupDelete,
            this.rpgConfiguration_Markup});
            this.rPageMarkup.KeyTip = "N";
            this.rPageMarkup.Name = "rPageMarkup";
            this.rPageMarkup.Text = "노트";
            //
            // rpgCreateNote
            //
            rpgCreateNote.ItemLinks.Add(btnControlMarkupSurface, "1");
            rpgCreateNote.ItemLinks.Add(btnControl2DNote, "2");
            rpgCreateNote.ItemLinks.Add(btnControl3DNote, "3");
            rpgCreateNote.Name = "rpgCreateNote";
            rpgCreateNote.ShowCaptionButton = false;
            rpgCreateNote.Text = "노트생성";
            // 
            // rpgNoteDraw
            // 
            rpgNoteDraw.ItemLinks.Add(btnUserViewDraw, "DR");
            rpgNoteDraw.ItemLinks.Add(btnUserViewDrawDeleteSelect, "DD");
            rpgNoteDraw.ItemLinks.Add(btnExitUserViewDraw, "DE");
            rpgNoteDraw.ItemLinks.Add(btnPanelViewNote, "DL");
            rpgNoteDraw.ItemLinks.Add(btnUserDrawAddText, true, "T");
            rpgNoteDraw.ItemLinks.Add(btnUserDrawAddPen, "P");
            rpgNoteDraw.ItemLinks.Add(btnUserDrawAddLine, "L");
            rpgNoteDraw.ItemLinks.Add(btnUserDrawAddArrow, "A");
            rpgNoteDraw.ItemLinks.Add(btnUserDrawAddCircle, "C");
            rpgNoteDraw.ItemLinks.Add(btnUserDrawAddRect, "R");
            rpgNoteDraw.ItemLinks.Add(btnUserDrawAddFreeCurve, "FC");
            rpgNoteDraw.ItemLinks.Add(btnUserDrawAddCloud, "CL");
            rpgNoteDraw.ItemLinks.Add(btnControlMarkupDrawLineColor, true);
            rpgNoteDraw.ItemLinks.Add(btnControlMarkupDrawLineSize);
            rpgNoteDraw.Name = "rpgNoteDraw";
            rpgNoteDraw.ShowCaptionButton = false;
            rpgNoteDraw.Text = "그리기";
            //
            // rpgMarkupNote
            //
            rpgMarkupNote.ItemLinks.Add(btnHideNoteBg, "NB");
            rpgMarkupNote.ItemLinks.Add(btnNoteContinuousGeneration, "EC");
            rpgMarkupNote.ItemLinks.Add(btnUserviewReviewShow);
            rpgMarkupNote.ItemLinks.Add(btnControlMarkupBackgroundColor, true, "B");
            rpgMarkupNote.ItemLinks.Add(btnControlMarkupFontColor, "FC");
            rpgMarkupNote.ItemLinks.Add(btnControlMarkupFontSize, "FS");
            rpgMarkupNote.ItemLinks.Add(btnControlMarkupLineColor, true, "LC");
            rpgMarkupNote.ItemLinks.Add(btnControlMarkupLineWidth, "AW");
            rpgMarkupNote.ItemLinks.Add(ckControlMarkupConnectMiddleLine, "AL");
            rpgMarkupNote.Name = "rpgMarkupNote";
            rpgMarkupNote.ShowCaptionButton = false;
            rpgMarkupNote.Text = "노트옵션";
            //
            // rpgSymbolOption
            //
            rpgSymbolOption.ItemLinks.Add(btnControlMarkupArrowColor, "AC");
            rpgSymbolOption.ItemLinks.Add(btnControlMarkupSymbalFontColor, "SFC");
            rpgSymbolOption.ItemLinks.Add(btnControlMarkupSymbalBackgroundColor, "SBC");
            rpgSymbolOption.ItemLinks.Add(btnControlMarkupArrowSize, "AS");
            rpgSymbolOption.ItemLinks.Add(btnControlMarkupSymbalFontSize, "SFS");
            rpgSymbolOption.ItemLinks.Add(btnControlMarkupSymbalSymbalSize, "SS");
            rpgSymbolOption.Name = "rpgSymbolOption";
            rpgSymbolOption.ShowCaptionButton = false;
            rpgSymbolOption.Text = "심벌옵션";
            //
            // rpgExceptionWord
            //
            rpgExceptionWord.ItemLinks.Add(ckApplyExceptSurfaceNote);
            rpgExceptionWord.ItemLinks.Add(ckApplyExceptCopyName);
            rpgExceptionWord.ItemLinks.Add(beiExceptWord);
            rpgExceptionWord.Name = "rpgExceptionWord";
            rpgExceptionWord.ShowCaptionButton = false;
            rpgExceptionWord.Text = "제외 단어";

            //
            // rpgMarkupDelete
            //
            rpgMarkupDelete.ItemLinks.Add(btnControlMarkupDeleteAllMarkup, "D");
            rpgMarkupDelete.Name = "rpgMarkupDelete";
            rpgMarkupDelete.ShowCaptionButton = false;
            rpgMarkupDelete.Text = "삭제";
            //
            // rpgConfiguration_Markup
            //
            rpgConfiguration_Markup.ItemLinks.Add(btnConfiguration, "C");
            rpgConfiguration_Markup.Name = "rpgConfiguration_Markup";
            rpgConfiguration_Markup.ShowCaptionButton = false;
            rpgConfiguration_Markup.Text = "설정";
            rpgConfiguration_Markup.Visible = false;
            //
            // rPageMeasure
            //
            this.rPageMeasure.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgStandardMeasure,
            this.rpgDetailMeasure,
            this.rpgPropertyMeasure,
            this.rpgMeasure,
            this.rpgEditMeasure,
            this.rpgConfiguration_Measure});
            this.rPageMeasure.KeyTip = "M";
            this.rPageMeasure.Name = "rPageMeasure";
            this.rPageMeasure.Text = "측정";
            //
            // rpgStandardMeasure
            //
            rpgStandardMeasure.AllowTextClipping = false;
            rpgStandardMeasure.ItemLinks.Add(btnPositionMeasure, "PT");
            rpgStandardMeasure.ItemLinks.Add(barDistanceMeasure, "L");
            rpgStandardMeasure.ItemLinks.Add(barAngleMeaure, "A");
            rpgStandardMeasure.Name = "rpgStandardMeasure";
            rpgStandardMeasure.ShowCaptionButton = false;
            rpgStandardMeasure.Text = "일반측정";
            //
            // rpgDetailMeasure
            //
            rpgDetailMeasure.ItemLinks.Add(btnPosLengthRadiusMeasure, "DP");
            rpgDetailMeasure.ItemLinks.Add(btnGeoDistanceMeasure, true, "DL");
            rpgDetailMeasure.ItemLinks.Add(btnAddGeoDistanceAxisMeasure, "DAX");
            rpgDetailMeasure.ItemLinks.Add(btnAddGeoDistanceXAxisMeasur, "X");
            rpgDetailMeasure.ItemLinks.Add(btnAddGeoDistanceYAxisMeasure, "Y");
            rpgDetailMeasure.ItemLinks.Add(btnAddGeoDistanceZAxisMeasure, "Z");
            rpgDetailMeasure.ItemLinks.Add(btnOnePointFixedLinkedDistanceMeasure, "PL");
            rpgDetailMeasure.ItemLinks.Add(btnGeoDistanceCustomAxisMeasure, "SM");
            rpgDetailMeasure.ItemLinks.Add(btnLinkedDistanceMeasure, true, "DR");
            rpgDetailMeasure.ItemLinks.Add(btnLinkedDistanceXAxisMeasure, "XD");
            rpgDetailMeasure.ItemLinks.Add(btnLinkedDistanceYAxisMeasure, "YD");
            rpgDetailMeasure.ItemLinks.Add(btnLinkedDistanceZAxisMeasure, "ZD");
            rpgDetailMeasure.ItemLinks.Add(btnGeoParallelPlaneDistanceMeasure, true, "PP");
            rpgDetailMeasure.ItemLinks.Add(btnMiniumDistance, "MD");
            rpgDetailMeasure.ItemLinks.Add(btnMeasureCylinderPlaneDistance);
            rpgDetailMeasure.ItemLinks.Add(btnLinkedAreaMeasure, true, "VM");
            rpgDetailMeasure.ItemLinks.Add(btnDetailAngelMeasure, true, "DDA");
            rpgDetailMeasure.ItemLinks.Add(ckPeak, true, "OP");
            rpgDetailMeasure.ItemLinks.Add(ckStraightLine, "OL");
            rpgDetailMeasure.ItemLinks.Add(ckCirCle, "OC");
            rpgDetailMeasure.Name = "rpgDetailMeasure";
            rpgDetailMeasure.ShowCaptionButton = false;
            rpgDetailMeasure.Text = "정밀측정";

            btnAddGeoDistanceAxisMeasure.Caption = "축 거리측정";
            btnAddGeoDistanceAxisMeasure.Id = 205;
            btnAddGeoDistanceAxisMeasure.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddGeoDistanceAxisMeasure.ImageOptions.Image")));
            btnAddGeoDistanceAxisMeasure.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAddGeoDistanceAxisMeasure.ImageOptions.LargeImage")));
            btnAddGeoDistanceAxisMeasure.Name = "btnAddGeoDistanceAxisMeasure";
            btnAddGeoDistanceAxisMeasure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddGeoDistanceAxisMeasure_ItemClick);
            //
            // rpgPropertyMeasure
            //
            rpgPropertyMeasure.ItemLinks.Add(btnBoundBoxMeasure, "BB");
            rpgPropertyMeasure.ItemLinks.Add(btnBoundBoxMeasureBySurface, "BF");
            rpgPropertyMeasure.Name = "rpgPropertyMeasure";
            rpgPropertyMeasure.ShowCaptionButton = false;
            rpgPropertyMeasure.Text = "속성측정";
            //
            // rpgMeasure
            //
            rpgMeasure.ItemLinks.Add(btnRepeatMeasure, true, "RM");
            rpgMeasure.ItemLinks.Add(ckPrefix, "PF");
            rpgMeasure.ItemLinks.Add(btnHideMeasureBackground, "B");
            rpgMeasure.ItemLinks.Add(btnMeasureBackgroundColor, true, "1");
            rpgMeasure.ItemLinks.Add(btnMeasureFontColor, "2");
            rpgMeasure.ItemLinks.Add(btnMeasureFontSize, "3");
            rpgMeasure.ItemLinks.Add(btnMeasureLineColor, true);
            rpgMeasure.ItemLinks.Add(btnMeasureLineWidth);
            rpgMeasure.ItemLinks.Add(btnMeasureArrowColor, true);
            rpgMeasure.ItemLinks.Add(btnMeasureArrowSize);
            rpgMeasure.ItemLinks.Add(chkShipGridAsPositionMeasureCoord, true, "GS");
            rpgMeasure.ItemLinks.Add(btnDxDyDz, "DX");
            rpgMeasure.ItemLinks.Add(ckRepeatMeasure, "CR");
            rpgMeasure.ItemLinks.Add(ckMeasureSelectPoint);
            rpgMeasure.ItemLinks.Add(btnMeasureFloat, true, "F");
            rpgMeasure.ItemLinks.Add(cbMeasureUnit, "MU");
            rpgMeasure.ItemLinks.Add(btnMeasureUnitDisplay, "UD");
            rpgMeasure.ItemLinks.Add(btnMeasureAdd, true, "RS");
            rpgMeasure.ItemLinks.Add(btnDeleteAllMeasure, "DA");
            rpgMeasure.Name = "rpgMeasure";
            rpgMeasure.ShowCaptionButton = false;
            rpgMeasure.Text = "측정옵션";
            //
            // rpgEditMeasure
            //
            rpgEditMeasure.ItemLinks.Add(btnMergeBody);
            rpgEditMeasure.ItemLinks.Add(btnMoveVertexPosition);
            rpgEditMeasure.ItemLinks.Add(btnMoveVertexPosLinePro);
            rpgEditMeasure.ItemLinks.Add(btnMoveVertexPosSurfacePro);
            rpgEditMeasure.ItemLinks.Add(btnMoveVertexPosLineWithSurface);
            rpgEditMeasure.ItemLinks.Add(btnGeoCutSurfaceBySurfacees);
            rpgEditMeasure.ItemLinks.Add(btnSimplifyMesh);
            rpgEditMeasure.Name = "rpgEditMeasure";
            rpgEditMeasure.ShowCaptionButton = false;
            rpgEditMeasure.Text = "편집";
            //
            // rpgConfiguration_Measure
            //
            rpgConfiguration_Measure.ItemLinks.Add(btnConfiguration);
            rpgConfiguration_Measure.Name = "rpgConfiguration_Measure";
            rpgConfiguration_Measure.ShowCaptionButton = false;
            rpgConfiguration_Measure.Text = "설정";
            //
            // rPageSection
            //
            this.rPageSection.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgNewSection,
            this.rpgArraySection,
            this.rpgArrayUserSection,
            this.rpgArrangeLocation,
            this.rpgSectionClipping,
            this.rpgSectionMove,
            this.rpgSectionLocation,
            this.rpgSectionOption,
            this.rpgSectionTool,
            this.tpgDeleteSection,
            this.rpgSectionView,
            this.rpgConfiguration_Section});
            this.rPageSection.KeyTip = "S";
            this.rPageSection.Name = "rPageSection";
            this.rPageSection.Text = "단면";
            //
            // rpgNewSection
            //
            rpgNewSection.ItemLinks.Add(btnPanelSection, "L");
            rpgNewSection.ItemLinks.Add(btnSectionAddBase, true, "SS");
            rpgNewSection.ItemLinks.Add(btnSectionAddBox, "B");
            rpgNewSection.ItemLinks.Add(btnSectionAddInnerBox, "SI");
            rpgNewSection.ItemLinks.Add(btnSectionAddInbox6);
            rpgNewSection.ItemLinks.Add(btnPartSectionAdd, true, "SS");
            rpgNewSection.ItemLinks.Add(btnSectionBoxAdd, "SB");
            rpgNewSection.ItemLinks.Add(btnSectionCreateValue);
            rpgNewSection.Name = "rpgNewSection";
            rpgNewSection.ShowCaptionButton = false;
            rpgNewSection.Text = "단면생성";
            //
            // rpgArraySection
            //
            rpgArraySection.ItemLinks.Add(btnSectionArrangeX, "X");
            rpgArraySection.ItemLinks.Add(btnSectionArrangeY, "Y");
            rpgArraySection.ItemLinks.Add(btnSectionArrangeZ, "Z");
            rpgArraySection.ItemLinks.Add(btnSectionHorizontality, "HH");
            rpgArraySection.ItemLinks.Add(btnSectionVerticality, "VV");
            rpgArraySection.ItemLinks.Add(btnSectionCross, "PP");
            rpgArraySection.Name = "rpgArraySection";
            rpgArraySection.ShowCaptionButton = false;
            rpgArraySection.Text = "정렬-기본";
            //
            // rpgArrayUserSection
            //
            rpgArrayUserSection.ItemLinks.Add(btnSectionArrange1, "1");
            rpgArrayUserSection.ItemLinks.Add(btnSectionArrange2, "2");
            rpgArrayUserSection.ItemLinks.Add(btnSectionArrange3, "3");
            rpgArrayUserSection.ItemLinks.Add(btnSectionArrange4, "4");
            rpgArrayUserSection.ItemLinks.Add(btnSectionArrange5, "5");
            rpgArrayUserSection.ItemLinks.Add(btnSectionArrange6, "6");
            rpgArrayUserSection.Name = "rpgArrayUserSection";
            rpgArrayUserSection.ShowCaptionButton = false;
            rpgArrayUserSection.Text = "정렬-고급";
            //
            // rpgArrangeLocation
            //
            rpgArrangeLocation.ItemLinks.Add(btnSectionLocation, "PS");
            rpgArrangeLocation.ItemLinks.Add(btnSectionMove, "ML");
            rpgArrangeLocation.ItemLinks.Add(btnSectionLocationtxt, "SV");
            rpgArrangeLocation.Name = "rpgArrangeLocation";
            rpgArrangeLocation.ShowCaptionButton = false;
            rpgArrangeLocation.Text = "정렬-이동";
            //
            // rpgSectionClipping
            //
            rpgSectionClipping.ItemLinks.Add(btnSectionClipiingOneway, "SD");
            rpgSectionClipping.ItemLinks.Add(btnSectionClipiingFullduplex, "MD");
            rpgSectionClipping.ItemLinks.Add(btnSectionClipiingSwitch, "CD");
            rpgSectionClipping.Name = "rpgSectionClipping";
            rpgSectionClipping.ShowCaptionButton = false;
            rpgSectionClipping.Text = "클리핑";
            //
            // rpgSectionMove
            //
            rpgSectionMove.ItemLinks.Add(btnSectionDialog);
            rpgSectionMove.Name = "rpgSectionMove";
            rpgSectionMove.ShowCaptionButton = false;
            rpgSectionMove.Text = "이동";
            //
            // rpgSectionLocation
            //
            rpgSectionLocation.ItemLinks.Add(btnSectionMISPlaneHandle, "MR");
            rpgSectionLocation.ItemLinks.Add(btnSectionMISPlaneScaleHandle, "RS");
            rpgSectionLocation.Name = "rpgSectionLocation";
            rpgSectionLocation.ShowCaptionButton = false;
            rpgSectionLocation.Text = "핸들";
            //
            // rpgSectionOption
            //
            rpgSectionOption.ItemLinks.Add(btnShowSection, "SF");
            rpgSectionOption.ItemLinks.Add(btnShowSectionLine, true, "SL");
            rpgSectionOption.ItemLinks.Add(btnEnableSectionLineSingleColor, "SV");
            rpgSectionOption.ItemLinks.Add(btnSectionLineColor, "SC");
            rpgSectionOption.Name = "rpgSectionOption";
            rpgSectionOption.ShowCaptionButton = false;
            rpgSectionOption.Text = "옵션";
            //
            // rpgSectionTool
            //
            rpgSectionTool.ItemLinks.Add(btnSection2DProjection, "SP");
            rpgSectionTool.Name = "rpgSectionTool";
            rpgSectionTool.ShowCaptionButton = false;
            rpgSectionTool.Text = "도구";

            //
            // tpgDeleteSection
            //
            tpgDeleteSection.ItemLinks.Add(btnSectionDeleteSection, "DS");
            tpgDeleteSection.ItemLinks.Add(btnSectionDeleteAllSection, "DA");
            tpgDeleteSection.Name = "tpgDeleteSection";
            tpgDeleteSection.ShowCaptionButton = false;
            tpgDeleteSection.Text = "삭제";
            //
            // rpgSectionView
            //
            rpgSectionView.AllowTextClipping = false;
            rpgSectionView.ItemLinks.Add(btnSectionAllShow, "SA");
            rpgSectionView.ItemLinks.Add(btnSectionAllHide, "HA");
            rpgSectionView.Name = "rpgSectionView";
            rpgSectionView.ShowCaptionButton = false;
            rpgSectionView.Text = "단면보기";
            //
            // rpgConfiguration_Section
            //
            rpgConfiguration_Section.ItemLinks.Add(btnConfiguration);
            rpgConfiguration_Section.Name = "rpgConfiguration_Section";
            rpgConfiguration_Section.ShowCaptionButton = false;
            rpgConfiguration_Section.Text = "설정";

            //
            // rPageClash
            //
            this.rPageClash.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgCreateCrash,
            this.rgpReadyCrash,
            this.rgpCaseCrash,
            this.rggStartCrash,
            this.rpgResultCrash,
            this.rgpCrashOutView1,
            this.rgpCrashOutView2,
            this.rgpCrashOutView3,
            this.rgpClashMode,
            this.rpgConfiguration_Clash});
            this.rPageClash.KeyTip = "I";
            this.rPageClash.Name = "rPageClash";
            this.rPageClash.Text = "간섭검사";
            //
            // rpgCreateCrash
            //
            rpgCreateCrash.AllowMinimize = false;
            rpgCreateCrash.ItemLinks.Add(btnPanelClash, "L");
            rpgCreateCrash.ItemLinks.Add(btnClashNew, true, "TA");
            rpgCreateCrash.ItemLinks.Add(btnOpenClashFile, "TO");
            rpgCreateCrash.ItemLinks.Add(btnClashGetout, "TS");
            rpgCreateCrash.Name = "rpgCreateCrash";
            rpgCreateCrash.ShowCaptionButton = false;
            rpgCreateCrash.Text = "간섭테스트";
            //
            // rgpReadyCrash
            //
            rgpReadyCrash.AllowMinimize = false;
            rgpReadyCrash.ItemLinks.Add(btnClashType, true, "TM");
            rgpReadyCrash.ItemLinks.Add(btnClashOnlyVisible, "CV");
            rgpReadyCrash.ItemLinks.Add(btnClashSeletTree, "TR");
            rgpReadyCrash.Name = "rgpReadyCrash";
            rgpReadyCrash.ShowCaptionButton = false;
            rgpReadyCrash.Text = "검사준비";
            //
            // rgpCaseCrash
            //
            rgpCaseCrash.AllowMinimize = false;
            rgpCaseCrash.ItemLinks.Add(ckClashToleranceRange);
            rgpCaseCrash.ItemLinks.Add(ckClashCalibrationTolerance);
            rgpCaseCrash.ItemLinks.Add(ckClearanceToleranceRange);
            rgpCaseCrash.ItemLinks.Add(btnClashToleranceRange, "CA");
            rgpCaseCrash.ItemLinks.Add(btnClashCalibrationTolerance, "CT");
            rgpCaseCrash.ItemLinks.Add(btnClearanceToleranceRange);
            rgpCaseCrash.ItemLinks.Add(btnClashExceptLevel);
            rgpCaseCrash.ItemLinks.Add(barEmptyClash1);
            rgpCaseCrash.Name = "rgpCaseCrash";
            rgpCaseCrash.ShowCaptionButton = false;
            rgpCaseCrash.Text = "간섭조건";
            // 
            // ckClashToleranceRange
            // 
            this.ckClashToleranceRange.Edit = this.repositoryClashToleranceRange;
            this.ckClashToleranceRange.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.ckClashToleranceRange.EditValue = false;
            this.ckClashToleranceRange.EditWidth = 15;
            this.ckClashToleranceRange.Id = 443;
            this.ckClashToleranceRange.Name = "ckClashToleranceRange";
            // 
            // repositoryClashToleranceRange
            // 
            this.repositoryClashToleranceRange.AppearanceDisabled.BackColor = global::System.Drawing.Color.Transparent;
            this.repositoryClashToleranceRange.AppearanceDisabled.BackColor2 = global::System.Drawing.Color.Transparent;
            this.repositoryClashToleranceRange.AppearanceDisabled.Options.UseBackColor = true;
            this.repositoryClashToleranceRange.AutoHeight = false;
            this.repositoryClashToleranceRange.Caption = "Check";
            this.repositoryClashToleranceRange.Name = "repositoryClashToleranceRange";
            //
            // rggStartCrash
            //
            rggStartCrash.AllowMinimize = false;
            rggStartCrash.ItemLinks.Add(btnClashStart, true, "ST");
            rggStartCrash.KeyTip = "ST";
            rggStartCrash.Name = "rggStartCrash";
            rggStartCrash.ShowCaptionButton = false;
            rggStartCrash.Text = "검사수행";
            //
            // rpgResultCrash
            //
            rpgResultCrash.AllowMinimize = false;
            rpgResultCrash.ItemLinks.Add(btnClashResult, "RT");
            rpgResultCrash.ItemLinks.Add(ckAssembly, "RAU");
            rpgResultCrash.ItemLinks.Add(btnExportOption, "EO");
            rpgResultCrash.Name = "rpgResultCrash";
            rpgResultCrash.ShowCaptionButton = false;
            rpgResultCrash.Text = "간섭결과";
            //
            // rgpCrashOutView1
            //
            rgpCrashOutView1.AllowMinimize = false;
            rgpCrashOutView1.ItemLinks.Add(cbClashResultRangeType, "RT");
            rgpCrashOutView1.ItemLinks.Add(btnClashAutoView, "AV");
            rgpCrashOutView1.ItemLinks.Add(rbClashResultSuroundType, "RSM");
            rgpCrashOutView1.ItemLinks.Add(barClashResultRangePercent, "94");
            rgpCrashOutView1.ItemLinks.Add(btnClashShowSurroundColor, "95");
            rgpCrashOutView1.ItemLinks.Add(btnClashResultItemOriginalColor, "CRM");
            rgpCrashOutView1.Name = "rgpCrashOutView1";
            rgpCrashOutView1.ShowCaptionButton = false;
            rgpCrashOutView1.Text = "결과보기-주변보기";
            //
            // rgpCrashOutView2
            //
            rgpCrashOutView2.AllowMinimize = false;
            rgpCrashOutView2.ItemLinks.Add(btnClashChangeResultItemColor, true, "CC");
            rgpCrashOutView2.ItemLinks.Add(barStaticItem3);
            rgpCrashOutView2.ItemLinks.Add(rbClashResultType, "RM");
            rgpCrashOutView2.ItemLinks.Add(btnClashResultItemColor1, "1");
            rgpCrashOutView2.ItemLinks.Add(btnClashResultItemColor2, "2");
            rgpCrashOutView2.ItemLinks.Add(barStaticItem5);
            rgpCrashOutView2.Name = "rgpCrashOutView2";
            rgpCrashOutView2.ShowCaptionButton = false;
            rgpCrashOutView2.Text = "결과보기-항목1,2";
            //
            // rgpCrashOutView3
            //
            rgpCrashOutView3.ItemLinks.Add(btnClashShowHotPoint, "RP");
            rgpCrashOutView3.ItemLinks.Add(btnAllHotPoint, "RAP");
            rgpCrashOutView3.ItemLinks.Add(btnBeforeLocation, "BL");
            rgpCrashOutView3.ItemLinks.Add(btnClrashViewType, "VT");
            rgpCrashOutView3.ItemLinks.Add(barStaticItem7);
            rgpCrashOutView3.ItemLinks.Add(barStaticItem8);
            rgpCrashOutView3.ItemLinks.Add(btnClashViewRate);
            rgpCrashOutView3.ItemLinks.Add(btnSaveView);
            rgpCrashOutView3.Name = "rgpCrashOutView3";
            rgpCrashOutView3.ShowCaptionButton = false;
            rgpCrashOutView3.Text = "결과보기-간섭위치";
            //
            // rgpClashMode
            //
            rgpClashMode.AllowTextClipping = false;
            rgpClashMode.ItemLinks.Add(btnClashMode, "SM");
            rgpClashMode.ItemLinks.Add(btnExitClashTestMode, "TT");
            rgpClashMode.Name = "rgpClashMode";
            rgpClashMode.ShowCaptionButton = false;
            rgpClashMode.Text = "간섭모드";
            //
            // rpgConfiguration_Clash
            //
            rpgConfiguration_Clash.ItemLinks.Add(btnConfiguration);
            rpgConfiguration_Clash.Name = "rpgConfiguration_Clash";
            rpgConfiguration_Clash.ShowCaptionButton = false;
            rpgConfiguration_Clash.Text = "설정";
            //
            // rPageAnimation
            //
            this.rPageAnimation.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAnimationList,
            this.rpgAnimation,
            this.rpgAnimationPlay,
            this.rpgAnimationEffect,
            this.rpgAnimationEtc,
            this.rpgConfiguration_Animation});
            this.rPageAnimation.KeyTip = "R";
            this.rPageAnimation.Name = "rPageAnimation";
            this.rPageAnimation.Text = "애니메이션";
            this.rPageAnimation.Visible = false;
            //
            // rpgAnimationList
            //
            rpgAnimationList.ItemLinks.Add(barAnimationList, "L");
            rpgAnimationList.ItemLinks.Add(barAddAnimation, true, "AI");
            rpgAnimationList.ItemLinks.Add(barOpenAnimation, "AO");
            rpgAnimationList.ItemLinks.Add(barSaveAnimation, "AS");
            rpgAnimationList.Name = "rpgAnimationList";
            rpgAnimationList.ShowCaptionButton = false;
            rpgAnimationList.Text = "애니메이션";
            //
            // rpgAnimation
            //
            rpgAnimation.ItemLinks.Add(btnSaveAVI, "AV");
            rpgAnimation.ItemLinks.Add(btnAnimationSaveSize, "AR");
            rpgAnimation.ItemLinks.Add(txtAnimationtWidth, "AW");
            rpgAnimation.ItemLinks.Add(txtAnimationHeight, "AH");
            rpgAnimation.Name = "rpgAnimation";
            rpgAnimation.ShowCaptionButton = false;
            rpgAnimation.Text = "시나리오";
            //
            // rpgAnimationPlay
            //
            rpgAnimationPlay.ItemLinks.Add(btnAnimationPlay, false, "1", "", true);
            rpgAnimationPlay.ItemLinks.Add(btnAnimationPause, false, "2", "", true);
            rpgAnimationPlay.ItemLinks.Add(btnAnimationStop, false, "3", "", true);
            rpgAnimationPlay.ItemLinks.Add(btnAnimationRepeat, false, "4", "", true);
            rpgAnimationPlay.ItemLinks.Add(btnAnimationCameraPlay, false, "5", "", true);
            rpgAnimationPlay.Name = "rpgAnimationPlay";
            rpgAnimationPlay.ShowCaptionButton = false;
            rpgAnimationPlay.Text = "플레이";
            //
            // rpgAnimationEffect
            //
            rpgAnimationEffect.ItemLinks.Add(barAnimationUseEffect, false, "EF", "", true);
            rpgAnimationEffect.ItemLinks.Add(barAniamtionAxis, "EA");
            rpgAnimationEffect.ItemLinks.Add(barAnimationEffectTimeLength, "ET");
            rpgAnimationEffect.ItemLinks.Add(barAnimationEffectMoveLength, "EL");
            rpgAnimationEffect.Name = "rpgAnimationEffect";
            rpgAnimationEffect.ShowCaptionButton = false;
            rpgAnimationEffect.Text = "보이기효과";
            //
            // rpgAnimationEtc
            //
            rpgAnimationEtc.ItemLinks.Add(btnAnimationSetTime, "SE");
            rpgAnimationEtc.ItemLinks.Add(btnAnimationTimeline, "TL");
            rpgAnimationEtc.ItemLinks.Add(barChangeScale, "CS");
            rpgAnimationEtc.Name = "rpgAnimationEtc";
            rpgAnimationEtc.ShowCaptionButton = false;
            rpgAnimationEtc.Text = "기타";
            //
            // rpgConfiguration_Animation
            //
            rpgConfiguration_Animation.ItemLinks.Add(btnConfiguration);
            rpgConfiguration_Animation.Name = "rpgConfiguration_Animation";
            rpgConfiguration_Animation.ShowCaptionButton = false;
            rpgConfiguration_Animation.Text = "설정";
            //
            // rPageAnimation2
            //
            this.rPageAnimation2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAnimationList2,
            this.rpgAnimation2,
            this.rpgAnimationPlay2,
            this.rpgAnimationEffect2,
            this.rpgAnimationEtc2,
            this.rpgAnimationComment2,
            this.rpgSimulation,
            this.rpgConfiguration_Animation2});
            this.rPageAnimation2.KeyTip = "P";
            this.rPageAnimation2.Name = "rPageAnimation2";
            this.rPageAnimation2.Text = "공법시뮬레이션";
            this.rPageAnimation2.Visible = false;
            //
            // rpgAnimationList2
            //
            rpgAnimationList2.AllowTextClipping = false;
            rpgAnimationList2.ItemLinks.Add(barAnimationList2, "L");
            rpgAnimationList2.ItemLinks.Add(barAddAnimation2, true, "AI");
            rpgAnimationList2.ItemLinks.Add(barOpenAnimation2, "AO");
            rpgAnimationList2.ItemLinks.Add(barSaveAnimation2, "AS");
            rpgAnimationList2.Name = "rpgAnimationList2";
            rpgAnimationList2.ShowCaptionButton = false;
            rpgAnimationList2.Text = "공법시뮬레이션";
            //
            // rpgAnimation2
            //
            rpgAnimation2.ItemLinks.Add(btnSaveAVI2, "AV");
            rpgAnimation2.ItemLinks.Add(btnAnimationSaveSize2, "AR");
            rpgAnimation2.ItemLinks.Add(barAnimationWidth2, "AW");
            rpgAnimation2.ItemLinks.Add(barAnimationHeight2, "AH");
            rpgAnimation2.Name = "rpgAnimation2";
            rpgAnimation2.ShowCaptionButton = false;
            rpgAnimation2.Text = "시나리오";
            //
            // rpgAnimationPlay2
            //
            rpgAnimationPlay2.ItemLinks.Add(btnAnimationPlay2, false, "1", "", true);
            rpgAnimationPlay2.ItemLinks.Add(btnAnimationPause2, false, "2", "", true);
            rpgAnimationPlay2.ItemLinks.Add(btnAnimationStop2, false, "3", "", true);
            rpgAnimationPlay2.ItemLinks.Add(btnAnimationRepeat2, false, "4", "", true);
            rpgAnimationPlay2.ItemLinks.Add(btnAnimationCameraPlay2, false, "5", "", true);
            rpgAnimationPlay2.Name = "rpgAnimationPlay2";
            rpgAnimationPlay2.ShowCaptionButton = false;
            rpgAnimationPlay2.Text = "플레이";
            //
            // rpgAnimationEffect2
            //
            rpgAnimationEffect2.ItemLinks.Add(barAnimationUseEffect2, "EF");
            rpgAnimationEffect2.ItemLinks.Add(barAnimationAxis2, "EA");
            rpgAnimationEffect2.ItemLinks.Add(barAnimationEffectTimeLength2, "ET");
            rpgAnimationEffect2.ItemLinks.Add(barAnimationEffectMoveLength2, false, "EL", "", true);
            rpgAnimationEffect2.ItemLinks.Add(barAnimation2EffectLengthType, false, "EU", "", true);
            rpgAnimationEffect2.ItemLinks.Add(btnProcessSimulationSelectColor, "CO");
            rpgAnimationEffect2.ItemLinks.Add(btnProcessSimulationColorHighlight, "CH");
            rpgAnimationEffect2.Name = "rpgAnimationEffect2";
            rpgAnimationEffect2.ShowCaptionButton = false;
            rpgAnimationEffect2.Text = "보이기효과";
            //
            // rpgAnimationEtc2
            //
            rpgAnimationEtc2.ItemLinks.Add(btnAnimationSetTime2, "SE");
            rpgAnimationEtc2.ItemLinks.Add(btnAnimationTimeline2, "TL");
            rpgAnimationEtc2.ItemLinks.Add(barChangeScale2);
            rpgAnimationEtc2.Name = "rpgAnimationEtc2";
            rpgAnimationEtc2.ShowCaptionButton = false;
            rpgAnimationEtc2.Text = "기타";
            //
            // rpgAnimationComment2
            //
            rpgAnimationComment2.ItemLinks.Add(btnSimulationCommentColor, "FT");
            rpgAnimationComment2.ItemLinks.Add(btnSimulationCommentSize, "FS");
            rpgAnimationComment2.Name = "rpgAnimationComment2";
            rpgAnimationComment2.ShowCaptionButton = false;
            rpgAnimationComment2.Text = "주석";
            //
            // rpgSimulation
            //
            rpgSimulation.ItemLinks.Add(btnSimulationControl, "G");
            rpgSimulation.Name = "rpgSimulation";
            rpgSimulation.ShowCaptionButton = false;
            rpgSimulation.Text = "작업";
            //
            // rpgConfiguration_Animation2
            //
            rpgConfiguration_Animation2.ItemLinks.Add(btnConfiguration);
            rpgConfiguration_Animation2.Name = "rpgConfiguration_Animation2";
            rpgConfiguration_Animation2.ShowCaptionButton = false;
            rpgConfiguration_Animation2.Text = "설정";

            //
            // rPageFrame
            //
            this.rPageFrame.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgFrameOption});
            this.rPageFrame.KeyTip = "G";
            this.rPageFrame.Name = "rPageFrame";
            this.rPageFrame.Text = "좌표계";
            //
            // rpgFrameOption
            //
            rpgFrameOption.ItemLinks.Add(btnFrameXYPlane, "1");
            rpgFrameOption.ItemLinks.Add(btnFrameYZPlane, "2");
            rpgFrameOption.ItemLinks.Add(btnFrameZXPlane, "3");
            rpgFrameOption.ItemLinks.Add(btnFramePlan, "4");
            rpgFrameOption.ItemLinks.Add(btnFrameSection, "5");
            rpgFrameOption.ItemLinks.Add(btnFrameElevation, "6");
            rpgFrameOption.ItemLinks.Add(btnFrameShowNumber, "7");
            rpgFrameOption.ItemLinks.Add(btnFrameLineColor, "8");
            rpgFrameOption.ItemLinks.Add(btnMarineFrameFrontPos, "9");
            rpgFrameOption.ItemLinks.Add(btnShowOddNumber, "O");
            rpgFrameOption.ItemLinks.Add(btnShowEvenNumber, "E");
            rpgFrameOption.ItemLinks.Add(btnFrameMISFit);
            rpgFrameOption.ItemLinks.Add(btnFrameMISMove);
            rpgFrameOption.ItemLinks.Add(btnFrameManualMove);
            rpgFrameOption.ItemLinks.Add(btnFrameDisplayManualMovePoint);
            rpgFrameOption.Name = "rpgFrameOption";
            rpgFrameOption.ShowCaptionButton = false;
            rpgFrameOption.Text = "옵션";
            //
            // rPageOutput
            //
            this.rPageOutput.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgOutputPrint,
            this.rpgOutputSave,
            this.rpgOutputImageSave});
            this.rPageOutput.KeyTip = "O";
            this.rPageOutput.Name = "rPageOutput";
            this.rPageOutput.Text = "출력";
            //
            // rpgOutputPrint
            //
            rpgOutputPrint.ItemLinks.Add(btnPrint, "P");
            rpgOutputPrint.Name = "rpgOutputPrint";
            rpgOutputPrint.ShowCaptionButton = false;
            rpgOutputPrint.Text = "인쇄";
            //
            // rpgOutputSave
            //
            rpgOutputSave.ItemLinks.Add(btnReviewSaveAs, "R");
            rpgOutputSave.Name = "rpgOutputSave";
            rpgOutputSave.ShowCaptionButton = false;
            rpgOutputSave.Text = "작업저장";
            //
            // rpgOutputImageSave
            //
            rpgOutputImageSave.ItemLinks.Add(btnCopyImageToClipboard, "IC");
            rpgOutputImageSave.ItemLinks.Add(btnSaveImage, "IF");
            rpgOutputImageSave.ItemLinks.Add(btnScreenSize, "SS");
            rpgOutputImageSave.ItemLinks.Add(txtExportWidth, "EW");
            rpgOutputImageSave.ItemLinks.Add(txtExportHeight, "EH");
            rpgOutputImageSave.Name = "rpgOutputImageSave";
            rpgOutputImageSave.ShowCaptionButton = false;
            rpgOutputImageSave.Text = "이미지저장";
            //
            // rPageHelp
            //
            this.rPageHelp.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgHelp});
            this.rPageHelp.Name = "rPageHelp";
            this.rPageHelp.Text = "Help";
            this.rPageHelp.Visible = false;
            //
            // rpgHelp
            //
            rpgHelp.ItemLinks.Add(iHelp, "H");
            rpgHelp.ItemLinks.Add(iAbout, "A");
            rpgHelp.Name = "rpgHelp";
            rpgHelp.ShowCaptionButton = false;
            rpgHelp.Text = "Help";
            //
            // rPage2D
            //
            this.rPage2D.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgProject2D,
            this.rpgView2D,
            this.rgp2DControl,
            this.rpg2DCompare,
            this.rpg2DExport,
            this.rpgPanel2D});
            this.rPage2D.KeyTip = "F";
            this.rPage2D.Name = "rPage2D";
            this.rPage2D.Text = "도면";
            //
            // rpgProject2D
            //
            rpgProject2D.ItemLinks.Add(btn2DOpen, "O");
            rpgProject2D.ItemLinks.Add(btn2DReviewOpenFile, "RO");
            rpgProject2D.ItemLinks.Add(btn2DReviewSaveAs, "RS");
            rpgProject2D.Name = "rpgProject2D";
            rpgProject2D.ShowCaptionButton = false;
            rpgProject2D.Text = "프로젝트";
            //
            // rpgView2D
            //
            rpgView2D.ItemLinks.Add(btn2DFitAll, "IP");
            rpgView2D.ItemLinks.Add(btn2DViewZoomZone, "BZ");
            rpgView2D.ItemLinks.Add(btn2DZoomIn, "ZI");
            rpgView2D.ItemLinks.Add(btn2DZoomOut, "ZO");
            rpgView2D.ItemLinks.Add(btn2DZoomRatio, "ZR");
            rpgView2D.ItemLinks.Add(btn2DZoomUseMousePos, true, "MP");
            rpgView2D.ItemLinks.Add(btn2DForwardZoomIn, "WZ");
            rpgView2D.Name = "rpgView2D";
            rpgView2D.ShowCaptionButton = false;
            rpgView2D.Text = "보기";
            //
            // rgp2DControl
            //
            rgp2DControl.ItemLinks.Add(btnMonoView, "MN");
            rgp2DControl.ItemLinks.Add(btnMiniView, "MV");
            rgp2DControl.ItemLinks.Add(btn2DVisualNote, true, "N");
            rgp2DControl.ItemLinks.Add(btn2DTextBox, "TB");
            rgp2DControl.ItemLinks.Add(btn2DSnapshot, "SN");
            rgp2DControl.ItemLinks.Add(btn2DDrawLine, true, "R1");
            rgp2DControl.ItemLinks.Add(btn2DDrawRect, "R2");
            rgp2DControl.ItemLinks.Add(btn2DCircle, "R3");
            rgp2DControl.ItemLinks.Add(btn2DDrawCloud, "R4");
            rgp2DControl.ItemLinks.Add(btn2DDrawLines, "R5");
            rgp2DControl.ItemLinks.Add(btn2DDrawArrow, "R6");
            rgp2DControl.ItemLinks.Add(btn2DDrawTriangle, "R7");
            rgp2DControl.Name = "rgp2DControl";
            rgp2DControl.ShowCaptionButton = false;
            rgp2DControl.Text = "조작";
            //
            // rpg2DCompare
            //
            rpg2DCompare.ItemLinks.Add(btn2DCompare, "CD");
            rpg2DCompare.ItemLinks.Add(btn2DGroupNote);
            rpg2DCompare.ItemLinks.Add(btn2DGroupRef);
            rpg2DCompare.ItemLinks.Add(btn2DGroupCircle);
        }
    }
}

/*
 * Sets the captions, resource images, ribbon styles and click or check handlers of one batch of
 * ribbon bar items and their editors on the main form, then fills the Home, View, Search and
 * Control ribbon pages with page groups and key-tipped item links.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using VIZCore3DLib;
using VIZCore2DLib;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using PeldaNo;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using System.ServiceModel.Security;
using System.Web;
using System.Xml.Linq;
using System.ServiceModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : RibbonForm, IVIZZARDService
    {
        /// <summary>
        /// One item can be linked into several groups, such as btnConfiguration, btnViewPan and
        /// btnControlCulling, so a change to that item shows on every page.
        /// </summary>
        private void InitializeComponentPart9() {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            btnMeasureArrowColor.Caption = "화살표색";
            btnMeasureArrowColor.Edit = this.repositoryItemColorPickEdit10;
            btnMeasureArrowColor.Id = 410;
            btnMeasureArrowColor.Name = "btnMeasureArrowColor";
            this.repositoryItemColorPickEdit10.AutoHeight = false;
            this.repositoryItemColorPickEdit10.AutomaticColor = System.Drawing.Color.Black;
            this.repositoryItemColorPickEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorPickEdit10.Name = "repositoryItemColorPickEdit10";
            btnMeasureArrowSize.Caption = "화살표크기";
            btnMeasureArrowSize.Edit = this.repositoryItemSpinEdit3;
            btnMeasureArrowSize.Id = 411;
            btnMeasureArrowSize.Name = "btnMeasureArrowSize";
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            btnPanelViewNote.Caption = "목록";
            btnPanelViewNote.Id = 412;
            btnPanelViewNote.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPanelViewNote.ImageOptions.Image")));
            btnPanelViewNote.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPanelViewNote.ImageOptions.LargeImage")));
            btnPanelViewNote.Name = "btnPanelViewNote";
            btnPanelViewNote.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            btnPanelViewNote.CheckedChanged += new ItemClickEventHandler(btnPanelViewNote_CheckedChanged);
            // 
            // barStaticItemLicense
            // 
            barStaticItemLicense.Id = 413;
            barStaticItemLicense.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Red;
            barStaticItemLicense.ItemAppearance.Normal.Options.UseForeColor = true;
            barStaticItemLicense.Name = "barStaticItemLicense";
            barStaticItemLicense.TextAlignment = System.Drawing.StringAlignment.Near;
            barStaticItemLicense.Visibility = BarItemVisibility.Never;
            // 
            // btnSetXrayMode
            // 
            btnSetXrayMode.Caption = "X-Ray";
            btnSetXrayMode.Id = 414;
            btnSetXrayMode.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSetXrayMode.ImageOptions.LargeImage")));
            btnSetXrayMode.Name = "btnSetXrayMode";
            btnSetXrayMode.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnSetXrayMode.Visibility = BarItemVisibility.Never;
            btnSetXrayMode.CheckedChanged += new ItemClickEventHandler(btnSetXrayMode_CheckedChanged);
            // 
            // ckUseVisibleSave
            // 
            ckUseVisibleSave.Caption = "보이는모델만저장";
            ckUseVisibleSave.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            ckUseVisibleSave.Id = 415;
            ckUseVisibleSave.Name = "ckUseVisibleSave";
            ckUseVisibleSave.CheckedChanged += new ItemClickEventHandler(ckUseVisibleSave_CheckedChanged);
            // 
            // btnMergeBody
            // 
            btnMergeBody.Caption = "부재 간 병합";
            btnMergeBody.Id = 416;
            btnMergeBody.Name = "btnMergeBody";
            btnMergeBody.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            btnMergeBody.ItemClick += new ItemClickEventHandler(btnMergeBody_ItemClick);
            // 
            // btnMoveVertexPosition
            // 
            btnMoveVertexPosition.Caption = "점 - 점 이동";
            btnMoveVertexPosition.Id = 417;
            btnMoveVertexPosition.Name = "btnMoveVertexPosition";
            btnMoveVertexPosition.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            btnMoveVertexPosition.ItemClick += new ItemClickEventHandler(btnMoveVertexPosition_ItemClick);
            // 
            // btnMoveVertexPosLinePro
            // 
            btnMoveVertexPosLinePro.Caption = "점 - 라인 이동";
            btnMoveVertexPosLinePro.Id = 418;
            btnMoveVertexPosLinePro.Name = "btnMoveVertexPosLinePro";
            btnMoveVertexPosLinePro.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            btnMoveVertexPosLinePro.ItemClick += new ItemClickEventHandler(btnMoveVertexPosLinePro_ItemClick);
            // 
            // btnMoveVertexPosSurfacePro
            // 
            btnMoveVertexPosSurfacePro.Caption = "점 - 면 이동";
            btnMoveVertexPosSurfacePro.Id = 419;
            btnMoveVertexPosSurfacePro.Name = "btnMoveVertexPosSurfacePro";
            btnMoveVertexPosSurfacePro.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            btnMoveVertexPosSurfacePro.ItemClick += new ItemClickEventHandler(btnMoveVertexPosSurfacePro_ItemClick); 
            // 
            // btnMoveVertexPosLineWithSurface
            // 
            btnMoveVertexPosLineWithSurface.Caption = "점(진행라인) - 면 이동";
            btnMoveVertexPosLineWithSurface.Id = 420;
            btnMoveVertexPosLineWithSurface.Name = "btnMoveVertexPosLineWithSurface";
            btnMoveVertexPosLineWithSurface.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            btnMoveVertexPosLineWithSurface.ItemClick += new ItemClickEventHandler(btnMoveVertexPosLineWithSurface_ItemClick);
            // 
            // btnGeoCutSurfaceBySurfacees
            // 
            btnGeoCutSurfaceBySurfacees.Caption = "면 - 면 자르기";
            btnGeoCutSurfaceBySurfacees.Id = 421;
            btnGeoCutSurfaceBySurfacees.Name = "btnGeoCutSurfaceBySurfacees";
            btnGeoCutSurfaceBySurfacees.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            btnGeoCutSurfaceBySurfacees.ItemClick += new ItemClickEventHandler(btnGeoCutSurfaceBySurfacees_ItemClick);
            // 
            // btnSimplifyMesh
            // 
            btnSimplifyMesh.Caption = "형상 단순화";
            btnSimplifyMesh.Id = 422;
            btnSimplifyMesh.Name = "btnSimplifyMesh";
            btnSimplifyMesh.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            btnSimplifyMesh.ItemClick += new ItemClickEventHandler(btnSimplifyMesh_ItemClick);
            // 
            // btnLinkedDistanceXAxisMeasure
            // 
            btnLinkedDistanceXAxisMeasure.Caption = "X방향";
            btnLinkedDistanceXAxisMeasure.Id = 423;
            btnLinkedDistanceXAxisMeasure.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLinkedDistanceXAxisMeasure.ImageOptions.Image")));
            btnLinkedDistanceXAxisMeasure.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnLinkedDistanceXAxisMeasure.ImageOptions.LargeImage")));
            btnLinkedDistanceXAxisMeasure.Name = "btnLinkedDistanceXAxisMeasure";
            btnLinkedDistanceXAxisMeasure.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            btnLinkedDistanceXAxisMeasure.ItemClick += new ItemClickEventHandler(btnLinkedDistanceXAxisMeasure_ItemClick);
            // 
            // btnLinkedDistanceYAxisMeasure
            // 
            btnLinkedDistanceYAxisMeasure.Caption = "Y방향";
            btnLinkedDistanceYAxisMeasure.Id = 424;
            btnLinkedDistanceYAxisMeasure.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLinkedDistanceYAxisMeasure.ImageOptions.Image")));
            btnLinkedDistanceYAxisMeasure.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnLinkedDistanceYAxisMeasure.ImageOptions.LargeImage")));
            btnLinkedDistanceYAxisMeasure.Name = "btnLinkedDistanceYAxisMeasure";
            btnLinkedDistanceYAxisMeasure.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            btnLinkedDistanceYAxisMeasure.ItemClick += new ItemClickEventHandler(btnLinkedDistanceYAxisMeasure_ItemClick);
            // 
            // btnLinkedDistanceZAxisMeasure
            // 
            btnLinkedDistanceZAxisMeasure.Caption = "Z방향";
            btnLinkedDistanceZAxisMeasure.Id = 425;
            btnLinkedDistanceZAxisMeasure.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLinkedDistanceZAxisMeasure.ImageOptions.Image")));
            btnLinkedDistanceZAxisMeasure.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnLinkedDistanceZAxisMeasure.ImageOptions.LargeImage")));
            btnLinkedDistanceZAxisMeasure.Name = "btnLinkedDistanceZAxisMeasure";
            btnLinkedDistanceZAxisMeasure.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            btnLinkedDistanceZAxisMeasure.ItemClick += new ItemClickEventHandler(btnLinkedDistanceZAxisMeasure_ItemClick);
            // 
            // ckMeasureSelectPoint
            // 
            ckMeasureSelectPoint.Caption = "선택위치표시";
            ckMeasureSelectPoint.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            ckMeasureSelectPoint.Id = 426;
            ckMeasureSelectPoint.Name = "ckMeasureSelectPoint";
            ckMeasureSelectPoint.CheckedChanged += new ItemClickEventHandler(ckMeasureSelectPoint_CheckedChanged);
            // 
            // btnSection2DProjection
            // 
            btnSection2DProjection.Caption = "2D 투영";
            btnSection2DProjection.Id = 427;
            btnSection2DProjection.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSection2DProjection.ImageOptions.Image")));
            btnSection2DProjection.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSection2DProjection.ImageOptions.LargeImage")));
            btnSection2DProjection.Name = "btnSection2DProjection";
            btnSection2DProjection.ItemClick += new ItemClickEventHandler(btnSection2DProjection_ItemClick);
            // 
            // btnSectionMISPlaneHandle
            // 
            btnSectionMISPlaneHandle.Caption = "이동/회전";
            btnSectionMISPlaneHandle.Id = 428;
            btnSectionMISPlaneHandle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSectionMISPlaneHandle.ImageOptions.Image")));
            btnSectionMISPlaneHandle.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSectionMISPlaneHandle.ImageOptions.LargeImage")));
            btnSectionMISPlaneHandle.Name = "btnSectionMISPlaneHandle";
            btnSectionMISPlaneHandle.ItemClick += new ItemClickEventHandler(btnSectionMISPlaneHandle_ItemClick);
            // 
            // ckRenderingSilhouetteEdge
            // 
            ckRenderingSilhouetteEdge.Caption = "윤곽";
            ckRenderingSilhouetteEdge.Id = 429;
            ckRenderingSilhouetteEdge.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ckRenderingSilhouetteEdge.ImageOptions.Image")));
            ckRenderingSilhouetteEdge.Name = "ckRenderingSilhouetteEdge";
            ckRenderingSilhouetteEdge.Visibility = BarItemVisibility.Never;
            ckRenderingSilhouetteEdge.CheckedChanged += new ItemClickEventHandler(ckRenderingSilhouetteEdge_CheckedChanged);
            // 
            // btnSectionMISPlaneScaleHandle
            // 
            btnSectionMISPlaneScaleHandle.Caption = "크기조절";
            btnSectionMISPlaneScaleHandle.Id = 430;
            btnSectionMISPlaneScaleHandle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSectionMISPlaneScaleHandle.ImageOptions.Image")));
            btnSectionMISPlaneScaleHandle.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSectionMISPlaneScaleHandle.ImageOptions.LargeImage")));
            btnSectionMISPlaneScaleHandle.Name = "btnSectionMISPlaneScaleHandle";
            btnSectionMISPlaneScaleHandle.CheckedChanged += new ItemClickEventHandler(btnSectionMISPlaneScaleHandle_ItemClick);
            // 
            // ckRenderingShadowMapping
            // 
            ckRenderingShadowMapping.Caption = "그림자";
            ckRenderingShadowMapping.Id = 431;
            ckRenderingShadowMapping.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ckRenderingShadowMapping.ImageOptions.Image")));
            ckRenderingShadowMapping.Name = "ckRenderingShadowMapping";
            ckRenderingShadowMapping.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            ckRenderingShadowMapping.CheckedChanged += new ItemClickEventHandler(ckRenderingShadowMapping_CheckedChanged);
            // 
            // btnFrameMISFit
            // 
            btnFrameMISFit.Caption = "단면박스에 맞춤";
            btnFrameMISFit.Id = 432;
            btnFrameMISFit.Name = "btnFrameMISFit";
            btnFrameMISFit.CheckedChanged += new ItemClickEventHandler(btnFrameMISFit_CheckedChanged);
            // 
            // btnFrameMISMove
            // 
            btnFrameMISMove.Caption = "단면 좌표간격이동";
            btnFrameMISMove.Id = 433;
            btnFrameMISMove.Name = "btnFrameMISMove";
            btnFrameMISMove.CheckedChanged += new ItemClickEventHandler(btnFrameMISMove_CheckedChanged);

            // 
            // skinRibbonGalleryBarItem1
            // 
            skinRibbonGalleryBarItem1.Caption = "skinRibbonGalleryBarItem1";
            skinRibbonGalleryBarItem1.Id = 434;
            skinRibbonGalleryBarItem1.Name = "skinRibbonGalleryBarItem1";
            // 
            // skinRibbonGalleryBarItem2
            // 
            skinRibbonGalleryBarItem2.Caption = "skinRibbonGalleryBarItem2";
            skinRibbonGalleryBarItem2.Id = 435;
            skinRibbonGalleryBarItem2.Name = "skinRibbonGalleryBarItem2";
            // 
            // btnFrameManualMove
            // 
            btnFrameManualMove.Caption = "좌표계 수동 이동";
            btnFrameManualMove.Id = 436;
            btnFrameManualMove.Name = "btnFrameManualMove";
            btnFrameManualMove.CheckedChanged += new ItemClickEventHandler(btnFrameManualMove_CheckedChanged);
            // 
            // btnFrameDisplayManualMovePoint
            // 
            btnFrameDisplayManualMovePoint.Caption = "수동 이동점 표시";
            btnFrameDisplayManualMovePoint.Id = 437;
            btnFrameDisplayManualMovePoint.Name = "btnFrameDisplayManualMovePoint";
            btnFrameDisplayManualMovePoint.CheckedChanged += new ItemClickEventHandler(btnFrameDisplayManualMovePoint_CheckedChanged);
            // 
            // btnUserDrawAddPen
            // 
            btnUserDrawAddPen.Caption = "펜";
            btnUserDrawAddPen.Id = 438;
            btnUserDrawAddPen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUserDrawAddPen.ImageOptions.Image")));
            btnUserDrawAddPen.Name = "btnUserDrawAddPen";
            btnUserDrawAddPen.ItemClick += new ItemClickEventHandler(btnUserDrawAddPen_ItemClick);
            // 
            // btnSectionAddInbox6
            // 
            btnSectionAddInbox6.Caption = "인박스(6) 단면";
            btnSectionAddInbox6.Id = 439;
            btnSectionAddInbox6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSectionAddInbox6.ImageOptions.Image")));
            btnSectionAddInbox6.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSectionAddInbox6.ImageOptions.LargeImage")));
            btnSectionAddInbox6.Name = "btnSectionAddInbox6";
            btnSectionAddInbox6.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            btnSectionAddInbox6.ItemClick += new ItemClickEventHandler(btnSectionAddInBox6_ItemClick);

            // 
            // ckClearanceToleranceRange
            // 
            ckClearanceToleranceRange.Edit = this.repositoryClearanceToleranceRange;
            ckClearanceToleranceRange.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            ckClearanceToleranceRange.EditValue = false;
            ckClearanceToleranceRange.EditWidth = 15;
            ckClearanceToleranceRange.Id = 440;
            ckClearanceToleranceRange.Name = "ckClearanceToleranceRange";
            // 
            // repositoryClearanceToleranceRange
            // 
            this.repositoryClearanceToleranceRange.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.repositoryClearanceToleranceRange.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            this.repositoryClearanceToleranceRange.AppearanceDisabled.Options.UseBackColor = true;
            this.repositoryClearanceToleranceRange.AutoHeight = false;
            this.repositoryClearanceToleranceRange.Caption = "Check";
            this.repositoryClearanceToleranceRange.Name = "repositoryClearanceToleranceRange";
            // 
            // btnClearanceToleranceRange
            // 
            btnClearanceToleranceRange.Caption = "여유허용범위";
            btnClearanceToleranceRange.Edit = this.repositoryClearanceToleranceRangeValue;
            btnClearanceToleranceRange.EditValue = 3f;
            btnClearanceToleranceRange.EditWidth = 58;
            btnClearanceToleranceRange.Id = 441;
            btnClearanceToleranceRange.Name = "btnClearanceToleranceRange";
            // 
            // repositoryClearanceToleranceRangeValue
            // 
            this.repositoryClearanceToleranceRangeValue.AutoHeight = false;
            this.repositoryClearanceToleranceRangeValue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryClearanceToleranceRangeValue.DisplayFormat.FormatString = "0.0";
            this.repositoryClearanceToleranceRangeValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryClearanceToleranceRangeValue.Name = "repositoryClearanceToleranceRangeValue";
            this.repositoryClearanceToleranceRangeValue.ValidateOnEnterKey = true;
            //
            //btnReviewAddFiles
            //
            btnReviewAddFiles.Caption = "리뷰정보 추가";
            btnReviewAddFiles.Id = 442;
            btnReviewAddFiles.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReviewAddFiles.ImageOptions.Image")));
            btnReviewAddFiles.Name = "btnReviewAddFiles";
            btnReviewAddFiles.ItemClick += new ItemClickEventHandler(btnReviewAddFiles_ItemClick);
            // 
            // btnControlColor2
            // 
            btnControlColor2.Caption = "사용자색상";
            btnControlColor2.Id = 1;
            btnControlColor2.Name = "btnControlColor2";
            btnControlColor2.Visibility = BarItemVisibility.Never; 
            btnControlColor2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnControlColor2_ItemClick);
            // 
            // barStaticItemTELNEDOR1
            // 
            barStaticItemTELNEDOR1.Caption = " ";
            barStaticItemTELNEDOR1.Id = 2;
            barStaticItemTELNEDOR1.Name = "barStaticItemTELNEDOR1";
            barStaticItemTELNEDOR1.TextAlignment = System.Drawing.StringAlignment.Near;
            barStaticItemTELNEDOR1.Visibility = BarItemVisibility.Never;
            // 
            // btnViewCameraPlusYISO
            // 
            btnViewCameraPlusYISO.Caption = "+YISO";
            btnViewCameraPlusYISO.Id = 5;
            btnViewCameraPlusYISO.ImageOptions.Image = global::Jalrirel.VIZZARD.Properties.Resources._ISO_32;
            btnViewCameraPlusYISO.Name = "btnViewCameraPlusYISO";
            btnViewCameraPlusYISO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnViewCameraPlusYISO_ItemClick);
            // 
            // btnSectionDialog
            // 
            btnSectionDialog.Caption = "단면상자 이동";
            btnSectionDialog.Id = 6;
            btnSectionDialog.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSectionDialog.ImageOptions.Image")));
            btnSectionDialog.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSectionDialog.ImageOptions.LargeImage")));
            btnSectionDialog.Name = "btnSectionDialog";
            btnSectionDialog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSectionDialog_ItemClick);
            //
            // ckApplyExceptSurfaceNote
            // 
            ckApplyExceptSurfaceNote.Caption = "표면노트 생성 시 적용";
            ckApplyExceptSurfaceNote.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            ckApplyExceptSurfaceNote.Id = 9;
            ckApplyExceptSurfaceNote.Name = "ckApplyExceptSurfaceNote";
            // 
            // ckApplyExceptCopyName
            // 
            ckApplyExceptCopyName.Caption = "개체이름 복사 시 적용";
            ckApplyExceptCopyName.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            ckApplyExceptCopyName.Id = 10;
            ckApplyExceptCopyName.Name = "ckApplyExceptCopyName";
            // 
            // beiExceptWord
            // 
            beiExceptWord.Caption = "제외 단어 (구분자 ,)";
            beiExceptWord.Edit = this.rimExceptWord;
            beiExceptWord.EditHeight = 60;
            beiExceptWord.EditWidth = 100;
            beiExceptWord.Id = 11;
            beiExceptWord.Name = "beiExceptWord";
            // 
            // rimExceptWord
            // 
            this.rimExceptWord.Name = "rimExceptWord";
            // 
            // ribbonImageCollectionLarge
            // 
            this.ribbonImageCollectionLarge.ImageSize = new System.Drawing.Size(32, 32);
            this.ribbonImageCollectionLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ribbonImageCollectionLarge.ImageStream")));
            this.ribbonImageCollectionLarge.Images.SetKeyName(0, "Ribbon_New_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(1, "Ribbon_Open_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(2, "Ribbon_Close_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(3, "Ribbon_Find_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(4, "Ribbon_Save_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(5, "Ribbon_SaveAs_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(6, "Ribbon_Exit_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(7, "Ribbon_Content_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(8, "Ribbon_Info_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(9, "선택_64.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(10, "인쇄_64.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(11, "추가_64.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(12, "license.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(13, "MouseMode_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(14, "TouchMode_32x32.png");
            // 
            // rPageHome
            // 
            this.rPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgImport,
            this.rpgReview,
            this.rpgSelection,
            this.rpgGroup,
            this.rpgShow,
            this.rpgSearch,
            this.rpgPanel,
            this.rpgScreen,
            this.rpgTouchMode,
            this.rpgConfiguration_Home,
            this.rpgPlugins});
            this.rPageHome.KeyTip = "H";
            this.rPageHome.Name = "rPageHome";
            this.rPageHome.Text = "홈";
            // 
            // rpgImport
            // 
            this.rpgImport.ItemLinks.Add(btnImportFile, "AD");
            this.rpgImport.ItemLinks.Add(btnReviewOpenFile, "RO");
            this.rpgImport.ItemLinks.Add(btnReviewAddFiles);
            this.rpgImport.ItemLinks.Add(btnOpenGridSystem, "GO");
            this.rpgImport.ItemLinks.Add(ckAutoUnload, "CU");
            this.rpgImport.ItemLinks.Add(this.btnAutoLoadModelStructure, true, "AL");
            
            this.rpgImport.ItemLinks.Add(btnHomeUseShapeCache, "UC");
            this.rpgImport.ItemLinks.Add(btnSetupSecurity, "P");
            this.rpgImport.ItemLinks.Add(ckCreateEdge);
            this.rpgImport.ItemLinks.Add(ckReadEdge);
            this.rpgImport.ItemLinks.Add(ckUseVideoRam);
            this.rpgImport.ItemLinks.Add(ckUseVisibleSave);
            this.rpgImport.Name = "rpgImport";
            this.rpgImport.ShowCaptionButton = false;
            this.rpgImport.Text = "프로젝트";
            // 
            // rpgReview
            // 
            this.rpgReview.ItemLinks.Add(btnReviewSave);
            this.rpgReview.Name = "rpgReview";
            this.rpgReview.ShowCaptionButton = false;
            this.rpgReview.Text = "리뷰 정보";
            this.rpgReview.Visible = false;
            // 
            // rpgSelection
            // 
            this.rpgSelection.ItemLinks.Add(barSelectionBox, "SB");
            this.rpgSelection.ItemLinks.Add(btnObjectSelectAll, "SE");
            this.rpgSelection.ItemLinks.Add(btnObjectCancelSelection, "SN");
            this.rpgSelection.ItemLinks.Add(btnObjectReverseSelection, "SR");
            this.rpgSelection.ItemLinks.Add(cbSelectNodeMode, "SM");
            this.rpgSelection.ItemLinks.Add(btnSelectColor, "SC");
            this.rpgSelection.Name = "rpgSelection";
            this.rpgSelection.ShowCaptionButton = false;
            this.rpgSelection.Text = "개체 선택";
            // 
            // rpgGroup
            // 
            this.rpgGroup.ItemLinks.Add(btnAddGroup, "GC");
            this.rpgGroup.ItemLinks.Add(btnGroupList, "GL");
            this.rpgGroup.Name = "rpgGroup";
            this.rpgGroup.ShowCaptionButton = false;
            this.rpgGroup.Text = "그룹";
            this.rpgGroup.Visible = false;
            // 
            // rpgShow
            // 
            this.rpgShow.ItemLinks.Add(btnObjectHideSelection, "HS");
            this.rpgShow.ItemLinks.Add(btnObjectHideNoneSelection, "HN");
            this.rpgShow.ItemLinks.Add(btnObjectShowAll, "HA");
            this.rpgShow.ItemLinks.Add(btnObjectHideAll, "SA");
            this.rpgShow.Name = "rpgShow";
            this.rpgShow.ShowCaptionButton = false;
            this.rpgShow.Text = "개체 켜기/끄기";
            // 
            // rpgSearch
            // 
            this.rpgSearch.ItemLinks.Add(btnFastSearch, "SS");
            this.rpgSearch.ItemLinks.Add(btnDetailSearch);
            this.rpgSearch.ItemLinks.Add(btnSelectOutsidePart, "B");
            this.rpgSearch.Name = "rpgSearch";
            this.rpgSearch.ShowCaptionButton = false;
            this.rpgSearch.Text = "검색";
            // 
            // rpgPanel
            // 
            this.rpgPanel.ItemLinks.Add(btnPanelModelTree, "T");
            this.rpgPanel.ItemLinks.Add(btnPanelProperty, "EA");
            this.rpgPanel.ItemLinks.Add(btnPanelMarkup, "MU");
            this.rpgPanel.ItemLinks.Add(btnHidenList, "HL");
            this.rpgPanel.ItemLinks.Add(btnPanelView2, "SL");
            this.rpgPanel.ItemLinks.Add(btnPanelComments, "CO");
            this.rpgPanel.ItemLinks.Add(btnPanelClash2, "L");
            this.rpgPanel.Name = "rpgPanel";
            this.rpgPanel.ShowCaptionButton = false;
            this.rpgPanel.Text = "패널";
            // 
            // rpgScreen
            // 
            this.rpgScreen.ItemLinks.Add(btnScreenAxis, "CS");
            this.rpgScreen.ItemLinks.Add(btnScreenViewControl, "VT");
            this.rpgScreen.ItemLinks.Add(btnScreenFrame, "GS");
            this.rpgScreen.Name = "rpgScreen";
            this.rpgScreen.ShowCaptionButton = false;
            this.rpgScreen.Text = "뷰표시";
            //
            // rpgTouchMode
            //
            rpgTouchMode.ItemLinks.Add(btnTouchMode);
            rpgTouchMode.Name = "rpgTouchMode";
            rpgTouchMode.ShowCaptionButton = false;
            rpgTouchMode.Text = "입력";
            // 
            // rpgConfiguration_Home
            // 
            this.rpgConfiguration_Home.ItemLinks.Add(btnConfiguration, "C");
            this.rpgConfiguration_Home.Name = "rpgConfiguration_Home";
            this.rpgConfiguration_Home.ShowCaptionButton = false;
            this.rpgConfiguration_Home.Text = "설정";
            this.rpgConfiguration_Home.Visible = false;
            // 
            // rpgPlugins
            // 
            this.rpgPlugins.Name = "rpgPlugins";
            this.rpgPlugins.ShowCaptionButton = false;
            this.rpgPlugins.Text = "Plugin";
            this.rpgPlugins.Visible = false;
            // 
            // rPageView
            // 
            this.rPageView.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgViewDefault,
            this.rpgViewNavigation,
            this.rpgViewZoom,
            this.rpgViewCamera,
            this.rpgViewRotate,
            this.rpgViewConfig,
            this.rpgViewUser,
            this.rpg3DCompare,
            this.rpgConfiguration_View});
            this.rPageView.KeyTip = "W";
            this.rPageView.Name = "rPageView";
            this.rPageView.Text = "보기";
            // 
            // rpgViewDefault
            // 
            this.rpgViewDefault.ItemLinks.Add(btnViewInitPos, "I");
            this.rpgViewDefault.ItemLinks.Add(btnViewFitScreen, "SF");
            this.rpgViewDefault.ItemLinks.Add(btnViewFocusObject, "MO");
            this.rpgViewDefault.ItemLinks.Add(btnViewFocusObjectwithFitScreen, "FE");
            this.rpgViewDefault.ItemLinks.Add(btnViewAnimation, true, "AA");
            this.rpgViewDefault.ItemLinks.Add(btnShowAutoFit, "AS");
            this.rpgViewDefault.ItemLinks.Add(btnInertiaRotate, "AR");
            this.rpgViewDefault.Name = "rpgViewDefault";
            this.rpgViewDefault.ShowCaptionButton = false;
            this.rpgViewDefault.Text = "기본";
            // 
            // rpgViewNavigation
            // 
            this.rpgViewNavigation.ItemLinks.Add(btnViewPan, "P");
            this.rpgViewNavigation.ItemLinks.Add(btnViewRotate, "RO");
            this.rpgViewNavigation.ItemLinks.Add(btnViewOrbit, "O");
            this.rpgViewNavigation.Name = "rpgViewNavigation";
            this.rpgViewNavigation.ShowCaptionButton = false;
            this.rpgViewNavigation.Text = "기본 탐색";
            // 
            // rpgViewZoom
            // 
            this.rpgViewZoom.ItemLinks.Add(btnViewZoomZone, "ZS");
            this.rpgViewZoom.ItemLinks.Add(btnViewZoomIn, "ZI");
            this.rpgViewZoom.ItemLinks.Add(btnViewZoomOut, "ZO");
            this.rpgViewZoom.ItemLinks.Add(btnZoomRate, "95");
            this.rpgViewZoom.Name = "rpgViewZoom";
            this.rpgViewZoom.ShowCaptionButton = false;
            this.rpgViewZoom.Text = "확대/축소";
            // 
            // rpgViewCamera
            // 
            this.rpgViewCamera.ItemLinks.Add(btnViewCameraAft, "1");
            this.rpgViewCamera.ItemLinks.Add(btnViewCameraPort, "3");
            this.rpgViewCamera.ItemLinks.Add(btnViewCameraTop, "5");
            this.rpgViewCamera.ItemLinks.Add(btnViewCameraFwd, "2");
            this.rpgViewCamera.ItemLinks.Add(btnViewCameraStb, "4");
            this.rpgViewCamera.ItemLinks.Add(btnViewCameraBtm, "6");
            this.rpgViewCamera.ItemLinks.Add(btnViewCameraPlusISO, "7");
            this.rpgViewCamera.ItemLinks.Add(btnViewCameraMinusISO, "8");
            this.rpgViewCamera.ItemLinks.Add(this.btnViewCameraPlusYISO);
            this.rpgViewCamera.Name = "rpgViewCamera";
            this.rpgViewCamera.ShowCaptionButton = false;
            this.rpgViewCamera.Text = "카메라";
            // 
            // rpgViewRotate
            // 
            this.rpgViewRotate.ItemLinks.Add(barStaticItem11, "AN");
            this.rpgViewRotate.ItemLinks.Add(txtViewRotateDegree, "93");
            this.rpgViewRotate.ItemLinks.Add(barStaticItem21);
            this.rpgViewRotate.ItemLinks.Add(btnViewRoateZMinus, true);
            this.rpgViewRotate.ItemLinks.Add(btnViewRoateYMinus);
            this.rpgViewRotate.ItemLinks.Add(barStaticItem20);
            this.rpgViewRotate.ItemLinks.Add(btnViewRoateXPlus);
            this.rpgViewRotate.ItemLinks.Add(btnViewRoateXMinus);
            this.rpgViewRotate.ItemLinks.Add(barStaticItem4);
            this.rpgViewRotate.ItemLinks.Add(btnViewRoateZPlus);
            this.rpgViewRotate.ItemLinks.Add(btnViewRoateYPlus);
            this.rpgViewRotate.ItemLinks.Add(barStaticItem6);
            this.rpgViewRotate.ItemLinks.Add(btnRotateAxis, true, "94");
            this.rpgViewRotate.ItemLinks.Add(btnRotatePlus, "RP");
            this.rpgViewRotate.ItemLinks.Add(btnRotateMinus, "RM");
            this.rpgViewRotate.Name = "rpgViewRotate";
            this.rpgViewRotate.ShowCaptionButton = false;
            this.rpgViewRotate.Text = "화면/축 기준회전";
            // 
            // rpgViewConfig
            // 
            this.rpgViewConfig.Name = "rpgViewConfig";
            this.rpgViewConfig.ShowCaptionButton = false;
            this.rpgViewConfig.Text = "설정";
            this.rpgViewConfig.Visible = false;
            // 
            // rpgViewUser
            // 
            this.rpgViewUser.ItemLinks.Add(btnViewCreate, "SS");
            this.rpgViewUser.ItemLinks.Add(btnPanelView, "SL");
            this.rpgViewUser.ItemLinks.Add(btnPanelComments2, "CO");
            this.rpgViewUser.ItemLinks.Add(btnSnapshotOption, "SO");
            this.rpgViewUser.ItemLinks.Add(btnViewRemoveAll, true, "DA");

            this.rpgViewUser.Name = "rpgViewUser";
            this.rpgViewUser.ShowCaptionButton = false;
            this.rpgViewUser.Text = "사용자 뷰";
            // 
            // rpg3DCompare
            // 
            this.rpg3DCompare.ItemLinks.Add(this.btn3DCompare, "MC");
            this.rpg3DCompare.Name = "rpg3DCompare";
            this.rpg3DCompare.ShowCaptionButton = false;
            this.rpg3DCompare.Text = "모델비교";
            // 
            // rpgConfiguration_View
            // 
            this.rpgConfiguration_View.ItemLinks.Add(btnConfiguration, "C");
            this.rpgConfiguration_View.Name = "rpgConfiguration_View";
            this.rpgConfiguration_View.ShowCaptionButton = false;
            this.rpgConfiguration_View.Text = "설정";
            // 
            // rPageSearch
            // 
            this.rPageSearch.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgSearchDefault,
            this.rpgSearchHigh,
            this.rpgSearchAvata,
            this.rpgNavigationProjection,
            this.rpgNavigationPerformance,
            this.rpgSearchViewUser,
            this.rpgInputType,
            this.rpgConfiguration_Search});
            this.rPageSearch.KeyTip = "E";
            this.rPageSearch.Name = "rPageSearch";
            this.rPageSearch.Text = "탐색";
            // 
            // rpgSearchDefault
            // 
            this.rpgSearchDefault.ItemLinks.Add(btnViewPan, "PA");
            this.rpgSearchDefault.ItemLinks.Add(btnViewRotate, "RO");
            this.rpgSearchDefault.ItemLinks.Add(btnViewOrbit, "O");
            this.rpgSearchDefault.Name = "rpgSearchDefault";
            this.rpgSearchDefault.ShowCaptionButton = false;
            this.rpgSearchDefault.Text = "기본";
            // 
            // rpgSearchHigh
            // 
            this.rpgSearchHigh.ItemLinks.Add(btnViewWalk, "W");
            this.rpgSearchHigh.ItemLinks.Add(btnViewFlight, "FE");
            this.rpgSearchHigh.ItemLinks.Add(btnLockZAxis, "Z");
            this.rpgSearchHigh.ItemLinks.Add(btnViewLinearVelocity, "LS");
            this.rpgSearchHigh.ItemLinks.Add(btnViewAngularVeolocty, "AS");
            this.rpgSearchHigh.ItemLinks.Add(chkAvatarCollision, true, "CO");
            this.rpgSearchHigh.ItemLinks.Add(chkAvatarGravity, "G");
            this.rpgSearchHigh.ItemLinks.Add(chkAvatarFlip, "BW");
            this.rpgSearchHigh.ItemLinks.Add(chkAvatar, "AV");
            this.rpgSearchHigh.ItemLinks.Add(chkAutoZoom, "AZ");
            this.rpgSearchHigh.ItemLinks.Add(btnNavigationMoveAvatar, "MP");
            this.rpgSearchHigh.ItemLinks.Add(btnNavigationVRMode, true, "VR");
            this.rpgSearchHigh.ItemLinks.Add(this.ckNavigationVRSky, "VK");
            this.rpgSearchHigh.ItemLinks.Add(this.ckNavigationVRSea, "VE");
            this.rpgSearchHigh.Name = "rpgSearchHigh";
            this.rpgSearchHigh.ShowCaptionButton = false;
            this.rpgSearchHigh.Text = "고급";
            // 
            // rpgSearchAvata
            // 
            this.rpgSearchAvata.ItemLinks.Add(cbAvatarSelect, "MO");
            this.rpgSearchAvata.ItemLinks.Add(chkShowCollisionBox, "SC");
            this.rpgSearchAvata.ItemLinks.Add(btnAvatarPath, "AP");
            this.rpgSearchAvata.ItemLinks.Add(txtBoxHeight, "H");
            this.rpgSearchAvata.ItemLinks.Add(txtBoxRadius, "RA");
            this.rpgSearchAvata.ItemLinks.Add(txtFilpHeight, "FH");
            this.rpgSearchAvata.Name = "rpgSearchAvata";
            this.rpgSearchAvata.ShowCaptionButton = false;
            this.rpgSearchAvata.Text = "아바타 설정";
            // 
            // rpgNavigationProjection
            // 
            this.rpgNavigationProjection.AllowTextClipping = false;
            this.rpgNavigationProjection.ItemLinks.Add(btnControlProjection, "PP");
            this.rpgNavigationProjection.Name = "rpgNavigationProjection";
            this.rpgNavigationProjection.ShowCaptionButton = false;
            this.rpgNavigationProjection.Text = "모델보기";
            // 
            // rpgNavigationPerformance
            // 
            this.rpgNavigationPerformance.ItemLinks.Add(btnControlCulling, "CU");
            this.rpgNavigationPerformance.ItemLinks.Add(btnControlProgressiveRendering, "PR");
            this.rpgNavigationPerformance.ItemLinks.Add(btnMoveModelBox, "BM");
            this.rpgNavigationPerformance.Name = "rpgNavigationPerformance";
            this.rpgNavigationPerformance.ShowCaptionButton = false;
            this.rpgNavigationPerformance.Text = "성능";
            // 
            // rpgSearchViewUser
            // 
            this.rpgSearchViewUser.ItemLinks.Add(btnViewCreate, "SV");
            this.rpgSearchViewUser.ItemLinks.Add(btnPanelView, "SL");
            this.rpgSearchViewUser.ItemLinks.Add(btnPanelComments2, "SM"); 
            this.rpgSearchViewUser.ItemLinks.Add(btnSnapshotOption, "SC");
            this.rpgSearchViewUser.ItemLinks.Add(btnViewRemoveAll, true, "DU");
            this.rpgSearchViewUser.Name = "rpgSearchViewUser";
            this.rpgSearchViewUser.ShowCaptionButton = false;
            this.rpgSearchViewUser.Text = "사용자 뷰";
            // 
            // rpgInputType
            // 
            this.rpgInputType.ItemLinks.Add(btnAMType);
            this.rpgInputType.Name = "rpgInputType";
            this.rpgInputType.ShowCaptionButton = false;
            this.rpgInputType.Text = "입력";
            // 
            // rpgConfiguration_Search
            // 
            this.rpgConfiguration_Search.ItemLinks.Add(btnConfiguration, "C");
            this.rpgConfiguration_Search.Name = "rpgConfiguration_Search";
            this.rpgConfiguration_Search.ShowCaptionButton = false;
            this.rpgConfiguration_Search.Text = "설정";
            // 
            // rPageControl
            // 
            this.rPageControl.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgControlRender,
            this.rpgControlBackground,
            this.rpgControlPerformance,
            this.rpgControlColor,
            this.rpgControlRotate,
            this.rpgCopyImage,
            this.rpgConfiguration_Control});
            this.rPageControl.KeyTip = "C";
            this.rPageControl.Name = "rPageControl";
            this.rPageControl.Text = "조작";
            // 
            // rpgControlRender
            // 
            this.rpgControlRender.AllowTextClipping = false;
            this.rpgControlRender.ItemLinks.Add(btnControlProjection, "PP");
            this.rpgControlRender.ItemLinks.Add(btnControlPerspectiveDegree, "D");
            this.rpgControlRender.ItemLinks.Add(barStaticItem9);
            this.rpgControlRender.ItemLinks.Add(btnControlRendering, true, "RM");
            this.rpgControlRender.ItemLinks.Add(ckRenderingPhongShading);
            this.rpgControlRender.ItemLinks.Add(ckRenderingShadowMapping, "SD");
            this.rpgControlRender.ItemLinks.Add(ckRenderingLight, "CL");
            this.rpgControlRender.ItemLinks.Add(ckRenderingSilhouetteEdge, "SE");
            this.rpgControlRender.ItemLinks.Add(ckRenderingShadow, "SH");
            this.rpgControlRender.ItemLinks.Add(ckRenderingPlaneReflection, "RE");
            this.rpgControlRender.ItemLinks.Add(ckRenderingSSAO, "SS");
            this.rpgControlRender.ItemLinks.Add(btnSetXrayMode, "XR");
            this.rpgControlRender.Name = "rpgControlRender";
            this.rpgControlRender.ShowCaptionButton = false;
            this.rpgControlRender.Text = "모델보기";
            // 
            // rpgControlBackground
            // 
            this.rpgControlBackground.ItemLinks.Add(btnControlGradation, true, "G");
            this.rpgControlBackground.ItemLinks.Add(btnControlGradationColor1, "B1");
            this.rpgControlBackground.ItemLinks.Add(btnControlGradationColor2, "B2");
            this.rpgControlBackground.Name = "rpgControlBackground";
            this.rpgControlBackground.ShowCaptionButton = false;
            this.rpgControlBackground.Text = "배경";
            // 
            // rpgControlPerformance
            // 
            this.rpgControlPerformance.ItemLinks.Add(btnControlCulling, "CU");
            this.rpgControlPerformance.ItemLinks.Add(btnControlProgressiveRendering, "PR");
            this.rpgControlPerformance.ItemLinks.Add(btnMoveModelBox);
            this.rpgControlPerformance.Name = "rpgControlPerformance";
            this.rpgControlPerformance.ShowCaptionButton = false;
            this.rpgControlPerformance.Text = "성능";
            // 
            // rpgControlColor
            // 
            this.rpgControlColor.ItemLinks.Add(btnControlColor, "CL");
            this.rpgControlColor.ItemLinks.Add(btnControlAlpha, "T");
            this.rpgControlColor.ItemLinks.Add(btnEnablePlasticMode, "PM");
            this.rpgControlColor.ItemLinks.Add(btnControlColor2);
            this.rpgControlColor.ItemLinks.Add(this.lbObjectAlpha);
            this.rpgControlColor.ItemLinks.Add(this.barStaticItemTELNEDOR1);
            this.rpgControlColor.ItemLinks.Add(btnControlResetSelectedObjectColorAlpha, true, "IC");
            this.rpgControlColor.ItemLinks.Add(btnControlResetColorAlpha, "AC");
            this.rpgControlColor.Name = "rpgControlColor";
            this.rpgControlColor.ShowCaptionButton = false;
            this.rpgControlColor.Text = "개체 색상/투명";
            // 
            // rpgControlRotate
            // 
            this.rpgControlRotate.ItemLinks.Add(btnControlHandle, "H");
            this.rpgControlRotate.ItemLinks.Add(btnControlRotate, true, "RO");
            this.rpgControlRotate.ItemLinks.Add(btnControlMove, "M");
            this.rpgControlRotate.ItemLinks.Add(btnControlResetSelectedObjectMoveRotate, true, "IT");
            this.rpgControlRotate.ItemLinks.Add(btnControlResetMoveRotate, "AT");
            this.rpgControlRotate.Name = "rpgControlRotate";
            this.rpgControlRotate.ShowCaptionButton = false;
        }
    }
}

/*
 * Sets up ribbon items, their editors, images, dropdown menus and event handlers for animation,
 * file, view and 2D measurement commands.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;

namespace Jalrirel.VIZZARD
{


    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, PeldaNo.IVIZZARDService
    {




        /// <summary>
        /// Every item, editor and popup menu field set here must already be constructed before this
        /// method runs.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // barAnimationAxis2
            // 
            this.barAnimationAxis2.Edit = this.repositoryItemComboBox25;
            this.barAnimationAxis2.EditValue = "X";
            this.barAnimationAxis2.EditWidth = 80;
            this.barAnimationAxis2.Id = 1258;
            this.barAnimationAxis2.Name = "barAnimationAxis2";
            this.barAnimationAxis2.EditValueChanged += new System.EventHandler(this.barAnimationAxis2_EditValueChanged);
            // 
            // repositoryItemComboBox25
            // 
            this.repositoryItemComboBox25.AutoHeight = false;
            this.repositoryItemComboBox25.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox25.Items.AddRange(new object[] {
            "X",
            "Y",
            "Z"});
            this.repositoryItemComboBox25.Name = "repositoryItemComboBox25";
            this.repositoryItemComboBox25.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // barAnimationEffectTimeLength2
            // 
            this.barAnimationEffectTimeLength2.Caption = "시간";
            this.barAnimationEffectTimeLength2.Edit = this.repositoryItemSpinEdit20;
            this.barAnimationEffectTimeLength2.EditValue = 1;
            this.barAnimationEffectTimeLength2.EditWidth = 80;
            this.barAnimationEffectTimeLength2.Id = 1259;
            this.barAnimationEffectTimeLength2.Name = "barAnimationEffectTimeLength2";
            this.barAnimationEffectTimeLength2.EditValueChanged += new System.EventHandler(this.barAnimationEffectTimeLength2_EditValueChanged);
            // 
            // repositoryItemSpinEdit20
            // 
            this.repositoryItemSpinEdit20.AutoHeight = false;
            this.repositoryItemSpinEdit20.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit20.Name = "repositoryItemSpinEdit20";
            // 
            // barAnimationEffectMoveLength2
            // 
            this.barAnimationEffectMoveLength2.Caption = "거리";
            this.barAnimationEffectMoveLength2.Edit = this.repositoryItemSpinEdit21;
            this.barAnimationEffectMoveLength2.EditValue = 1;
            this.barAnimationEffectMoveLength2.EditWidth = 80;
            this.barAnimationEffectMoveLength2.Id = 1260;
            this.barAnimationEffectMoveLength2.Name = "barAnimationEffectMoveLength2";
            this.barAnimationEffectMoveLength2.EditValueChanged += new System.EventHandler(this.barAnimationEffectMoveLength2_EditValueChanged);
            // 
            // repositoryItemSpinEdit21
            // 
            this.repositoryItemSpinEdit21.AutoHeight = false;
            this.repositoryItemSpinEdit21.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit21.Name = "repositoryItemSpinEdit21";
            // 
            // btnAnimationSetTime2
            // 
            this.btnAnimationSetTime2.Caption = "기간설정";
            this.btnAnimationSetTime2.Id = 1261;
            this.btnAnimationSetTime2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAnimationSetTime2.ImageOptions.Image")));
            this.btnAnimationSetTime2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAnimationSetTime2.ImageOptions.LargeImage")));
            this.btnAnimationSetTime2.Name = "btnAnimationSetTime2";
            this.btnAnimationSetTime2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnAnimationSetTime2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAnimationSetTime2_ItemClick);
            // 
            // btnAnimationTimeline2
            // 
            this.btnAnimationTimeline2.Caption = "타임라인";
            this.btnAnimationTimeline2.Id = 1262;
            this.btnAnimationTimeline2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAnimationTimeline2.ImageOptions.Image")));
            this.btnAnimationTimeline2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAnimationTimeline2.ImageOptions.LargeImage")));
            this.btnAnimationTimeline2.Name = "btnAnimationTimeline2";
            this.btnAnimationTimeline2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnAnimationTimeline2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAnimationTimeline2_CheckedChanged);
            // 
            // barChangeScale2
            // 
            this.barChangeScale2.Caption = "스케일변환";
            this.barChangeScale2.Id = 1263;
            this.barChangeScale2.Name = "barChangeScale2";
            this.barChangeScale2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barChangeScale2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barChangeScale2_CheckedChanged);
            // 
            // btnAnimationPlay2
            // 
            this.btnAnimationPlay2.Caption = "시작";
            this.btnAnimationPlay2.Id = 1264;
            this.btnAnimationPlay2.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnAnimationPlay2.ImageOptions.ImageIndex = 19;
            this.btnAnimationPlay2.Name = "btnAnimationPlay2";
            this.btnAnimationPlay2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnAnimationPlay2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAnimationPlay2_ItemClick);
            // 
            // btnAnimationPause2
            // 
            this.btnAnimationPause2.Caption = "일시정지";
            this.btnAnimationPause2.Id = 1265;
            this.btnAnimationPause2.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnAnimationPause2.ImageOptions.ImageIndex = 18;
            this.btnAnimationPause2.Name = "btnAnimationPause2";
            this.btnAnimationPause2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnAnimationPause2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAnimationPause2_ItemClick);
            // 
            // btnAnimationStop2
            // 
            this.btnAnimationStop2.Caption = "정지";
            this.btnAnimationStop2.Id = 1266;
            this.btnAnimationStop2.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnAnimationStop2.ImageOptions.ImageIndex = 17;
            this.btnAnimationStop2.Name = "btnAnimationStop2";
            this.btnAnimationStop2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnAnimationStop2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAnimationStop2_ItemClick);
            // 
            // btnAnimationRepeat2
            // 
            this.btnAnimationRepeat2.Caption = "반복재생";
            this.btnAnimationRepeat2.Id = 1267;
            this.btnAnimationRepeat2.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnAnimationRepeat2.ImageOptions.ImageIndex = 20;
            this.btnAnimationRepeat2.Name = "btnAnimationRepeat2";
            this.btnAnimationRepeat2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnAnimationRepeat2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAnimationRepeat2_ItemClick);
            // 
            // btnAnimationCameraPlay2
            // 
            this.btnAnimationCameraPlay2.Caption = "카메라 플레이 모드";
            this.btnAnimationCameraPlay2.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.btnAnimationCameraPlay2.Id = 1268;
            this.btnAnimationCameraPlay2.Name = "btnAnimationCameraPlay2";
            this.btnAnimationCameraPlay2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAnimationCameraPlay2_ItemClick);
            // 
            // btnSnapshotOption
            // 
            this.btnSnapshotOption.Caption = "설정";
            this.btnSnapshotOption.Id = 1269;
            this.btnSnapshotOption.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSnapshotOption.ImageOptions.Image")));
            this.btnSnapshotOption.Name = "btnSnapshotOption";
            this.btnSnapshotOption.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSnapshotOption_ItemClick);
            // 
            // barAnimation2EffectLengthType
            // 
            this.barAnimation2EffectLengthType.Caption = "단위";
            this.barAnimation2EffectLengthType.Edit = this.repositoryItemComboBox3;
            this.barAnimation2EffectLengthType.EditValue = "밀리미터(mm)";
            this.barAnimation2EffectLengthType.EditWidth = 80;
            this.barAnimation2EffectLengthType.Id = 270;
            this.barAnimation2EffectLengthType.Name = "barAnimation2EffectLengthType";
            this.barAnimation2EffectLengthType.EditValueChanged += new System.EventHandler(this.barAnimation2EffectLengthType_EditValueChanged);
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Items.AddRange(new object[] {
            "밀리미터(mm)",
            "센티미터(cm)",
            "미터(m)"});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // barLanguage
            // 
            this.barLanguage.Caption = "언어설정";
            this.barLanguage.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barLanguage.Edit = this.repositoryItemImageComboBox1;
            this.barLanguage.EditValue = 0;
            this.barLanguage.EditWidth = 40;
            this.barLanguage.Id = 271;
            this.barLanguage.Name = "barLanguage";
            this.barLanguage.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.barLanguage.EditValueChanged += new System.EventHandler(this.barLanguage_EditValueChanged);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemImageComboBox1.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 23),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 24)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.ribbonImageCollection;
            // 
            // btnNavigationVRMode
            // 
            this.btnNavigationVRMode.Caption = "VR모드";
            this.btnNavigationVRMode.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnNavigationVRMode.Id = 272;
            this.btnNavigationVRMode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNavigationVRMode.ImageOptions.Image")));
            this.btnNavigationVRMode.Name = "btnNavigationVRMode";
            this.btnNavigationVRMode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNavigationVRMode_ItemClick);
            // 
            // ckNavigationVRSky
            // 
            this.ckNavigationVRSky.BindableChecked = true;
            this.ckNavigationVRSky.Caption = "하늘";
            this.ckNavigationVRSky.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.ckNavigationVRSky.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.ckNavigationVRSky.Checked = true;
            this.ckNavigationVRSky.Id = 273;
            this.ckNavigationVRSky.Name = "ckNavigationVRSky";
            // 
            // ckNavigationVRSea
            // 
            this.ckNavigationVRSea.BindableChecked = true;
            this.ckNavigationVRSea.Caption = "바다";
            this.ckNavigationVRSea.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.ckNavigationVRSea.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.ckNavigationVRSea.Checked = true;
            this.ckNavigationVRSea.Id = 274;
            this.ckNavigationVRSea.Name = "ckNavigationVRSea";
            // 
            // btnMeasureUnitDisplay
            // 
            this.btnMeasureUnitDisplay.Caption = "측정단위화면표시";
            this.btnMeasureUnitDisplay.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.btnMeasureUnitDisplay.Id = 275;
            this.btnMeasureUnitDisplay.Name = "btnMeasureUnitDisplay";
            this.btnMeasureUnitDisplay.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeasureUnitDisplay_CheckedChanged);
            // 
            // btnMoveModelBox
            // 
            this.btnMoveModelBox.Caption = "BB Pan/Rotate";
            this.btnMoveModelBox.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.btnMoveModelBox.Hint = "Bound Box Pan/Rotate";
            this.btnMoveModelBox.Id = 276;
            this.btnMoveModelBox.Name = "btnMoveModelBox";
            this.btnMoveModelBox.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMoveModelBox_CheckedChanged);
            // 
            // btnOpenAsPart
            // 
            this.btnOpenAsPart.Caption = "단일노드 열기";
            this.btnOpenAsPart.Id = 277;
            this.btnOpenAsPart.Name = "btnOpenAsPart";
            this.btnOpenAsPart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenAsPart_ItemClick);
            // 
            // btnSaveAsPart
            // 
            this.btnSaveAsPart.Caption = "단일노드 저장";
            this.btnSaveAsPart.Id = 278;
            this.btnSaveAsPart.Name = "btnSaveAsPart";
            this.btnSaveAsPart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAsPart_ItemClick);
            // 
            // btnOpenMenu
            // 
            this.btnOpenMenu.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnOpenMenu.Caption = "열기";
            this.btnOpenMenu.DropDownControl = this.pmOpen;
            this.btnOpenMenu.Id = 279;
            this.btnOpenMenu.ImageOptions.ImageIndex = 1;
            this.btnOpenMenu.Name = "btnOpenMenu";
            this.btnOpenMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenMenu_ItemClick);
            // 
            // pmOpen
            // 
            this.pmOpen.ItemLinks.Add(this.btnOpen);
            this.pmOpen.ItemLinks.Add(this.btnOpenAsAsmPart);
            this.pmOpen.ItemLinks.Add(this.btnOpenAsPart);
            this.pmOpen.Name = "pmOpen";
            this.pmOpen.Ribbon = this.ribbonControl;
            // 
            // btnOpenAsAsmPart
            // 
            this.btnOpenAsAsmPart.Caption = "어셈블리노드 열기";
            this.btnOpenAsAsmPart.Id = 280;
            this.btnOpenAsAsmPart.Name = "btnOpenAsAsmPart";
            this.btnOpenAsAsmPart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenAsAsmPart_ItemClick);
            // 
            // btnSaveMenu
            // 
            this.btnSaveMenu.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btnSaveMenu.Caption = "저장";
            this.btnSaveMenu.DropDownControl = this.pmSave;
            this.btnSaveMenu.Id = 281;
            this.btnSaveMenu.ImageOptions.ImageIndex = 4;
            this.btnSaveMenu.Name = "btnSaveMenu";
            this.btnSaveMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveMenu_ItemClick);
            // 
            // pmSave
            // 
            this.pmSave.ItemLinks.Add(this.btnSave);
            this.pmSave.ItemLinks.Add(this.btnSaveAsAsmPart);
            this.pmSave.ItemLinks.Add(this.btnSaveAsPart);
            this.pmSave.Name = "pmSave";
            this.pmSave.Ribbon = this.ribbonControl;
            // 
            // btnSaveAsAsmPart
            // 
            this.btnSaveAsAsmPart.Caption = "어셈블리노드 저장";
            this.btnSaveAsAsmPart.Id = 282;
            this.btnSaveAsAsmPart.Name = "btnSaveAsAsmPart";
            this.btnSaveAsAsmPart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAsAsmPart_ItemClick);
            // 
            // btnMarineFrameFrontPos
            // 
            this.btnMarineFrameFrontPos.Caption = "모델 앞에 표시";
            this.btnMarineFrameFrontPos.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.btnMarineFrameFrontPos.Id = 283;
            this.btnMarineFrameFrontPos.Name = "btnMarineFrameFrontPos";
            this.btnMarineFrameFrontPos.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMarineFrameFrontPos_CheckedChanged);
            // 
            // btnLockZAxis
            // 
            this.btnLockZAxis.Caption = "Z축고정";
            this.btnLockZAxis.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.btnLockZAxis.Id = 284;
            this.btnLockZAxis.Name = "btnLockZAxis";
            // 
            // btnEnablePlasticMode
            // 
            this.btnEnablePlasticMode.Caption = "플라스틱모드";
            this.btnEnablePlasticMode.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.btnEnablePlasticMode.Id = 285;
            this.btnEnablePlasticMode.Name = "btnEnablePlasticMode";
            this.btnEnablePlasticMode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEnablePlasticMode_CheckedChanged);
            // 
            // btnHideNoteBg
            // 
            this.btnHideNoteBg.Caption = "배경색 없음";
            this.btnHideNoteBg.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.btnHideNoteBg.Id = 286;
            this.btnHideNoteBg.Name = "btnHideNoteBg";
            // 
            // btnNoteContinuousGeneration
            // 
            this.btnNoteContinuousGeneration.BindableChecked = true;
            this.btnNoteContinuousGeneration.Caption = "노트 연속생성";
            this.btnNoteContinuousGeneration.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.btnNoteContinuousGeneration.Checked = true;
            this.btnNoteContinuousGeneration.Id = 287;
            this.btnNoteContinuousGeneration.Name = "btnNoteContinuousGeneration";
            // 
            // btnShowSection
            // 
            this.btnShowSection.BindableChecked = true;
            this.btnShowSection.Caption = "단면 보기";
            this.btnShowSection.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.btnShowSection.Checked = true;
            this.btnShowSection.Id = 288;
            this.btnShowSection.Name = "btnShowSection";
            // 
            // btnShowSectionLine
            // 
            this.btnShowSectionLine.BindableChecked = true;
            this.btnShowSectionLine.Caption = "단면선 표시";
            this.btnShowSectionLine.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.btnShowSectionLine.Checked = true;
            this.btnShowSectionLine.Id = 289;
            this.btnShowSectionLine.Name = "btnShowSectionLine";
            // 
            // btnEnableSectionLineSingleColor
            // 
            this.btnEnableSectionLineSingleColor.Caption = "단일색 표시";
            this.btnEnableSectionLineSingleColor.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.btnEnableSectionLineSingleColor.Id = 290;
            this.btnEnableSectionLineSingleColor.Name = "btnEnableSectionLineSingleColor";
            // 
            // btnSetupSecurity
            // 
            this.btnSetupSecurity.Caption = "보안설정";
            this.btnSetupSecurity.Enabled = false;
            this.btnSetupSecurity.Id = 291;
            this.btnSetupSecurity.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSetupSecurity.ImageOptions.Image")));
            this.btnSetupSecurity.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSetupSecurity.ImageOptions.LargeImage")));
            this.btnSetupSecurity.Name = "btnSetupSecurity";
            this.btnSetupSecurity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSetupSecurity_ItemClick);
            // 
            // btnSelectOutsidePart
            // 
            this.btnSelectOutsidePart.Caption = "외형검색";
            this.btnSelectOutsidePart.Id = 292;
            this.btnSelectOutsidePart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectOutsidePart.ImageOptions.Image")));
            this.btnSelectOutsidePart.Name = "btnSelectOutsidePart";
            this.btnSelectOutsidePart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSelectOutsidePart_ItemClick);
            // 
            // btnControlPerspectiveDegree
            // 
            this.btnControlPerspectiveDegree.Caption = "시야각(º)";
            this.btnControlPerspectiveDegree.Edit = this.repPerspectiveDegree;
            this.btnControlPerspectiveDegree.EditValue = 60;
            this.btnControlPerspectiveDegree.Id = 293;
            this.btnControlPerspectiveDegree.Name = "btnControlPerspectiveDegree";
            // 
            // repPerspectiveDegree
            // 
            this.repPerspectiveDegree.AutoHeight = false;
            this.repPerspectiveDegree.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repPerspectiveDegree.IsFloatValue = false;
            this.repPerspectiveDegree.Mask.EditMask = "N00";
            this.repPerspectiveDegree.MaxValue = new decimal(new int[] {
            75,
            0,
            0,
            0});
            this.repPerspectiveDegree.MinValue = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.repPerspectiveDegree.Name = "repPerspectiveDegree";
            this.repPerspectiveDegree.ValidateOnEnterKey = true;
            // 
            // barStaticItem9
            // 
            this.barStaticItem9.Id = 294;
            this.barStaticItem9.Name = "barStaticItem9";
            this.barStaticItem9.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnMonoView
            // 
            this.btnMonoView.Caption = "모노크롬뷰";
            this.btnMonoView.Id = 295;
            this.btnMonoView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMonoView.ImageOptions.Image")));
            this.btnMonoView.Name = "btnMonoView";
            this.btnMonoView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMonoView_ItemClick);
            // 
            // btnMiniView
            // 
            this.btnMiniView.Caption = "미니뷰";
            this.btnMiniView.Id = 296;
            this.btnMiniView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMiniView.ImageOptions.Image")));
            this.btnMiniView.Name = "btnMiniView";
            this.btnMiniView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMiniView_ItemClick);
            // 
            // btn2DGroupNote
            // 
            this.btn2DGroupNote.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btn2DGroupNote.Caption = "비주얼노트";
            this.btn2DGroupNote.DropDownControl = this.popupMenu2DGroupNote;
            this.btn2DGroupNote.Id = 297;
            this.btn2DGroupNote.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DGroupNote.ImageOptions.Image")));
            this.btn2DGroupNote.Name = "btn2DGroupNote";
            this.btn2DGroupNote.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn2DGroupNote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DGroupNote_ItemClick);
            // 
            // popupMenu2DGroupNote
            // 
            this.popupMenu2DGroupNote.ItemLinks.Add(this.btn2DVisualNote, "N");
            this.popupMenu2DGroupNote.ItemLinks.Add(this.btn2DDrawLine, "L");
            this.popupMenu2DGroupNote.ItemLinks.Add(this.btn2DDrawRect, "R");
            this.popupMenu2DGroupNote.ItemLinks.Add(this.btn2DCircle, "C");
            this.popupMenu2DGroupNote.Name = "popupMenu2DGroupNote";
            this.popupMenu2DGroupNote.Ribbon = this.ribbonControl;
            // 
            // btn2DVisualNote
            // 
            this.btn2DVisualNote.Caption = "비주얼노트";
            this.btn2DVisualNote.Id = 298;
            this.btn2DVisualNote.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DVisualNote.ImageOptions.Image")));
            this.btn2DVisualNote.Name = "btn2DVisualNote";
            this.btn2DVisualNote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DVisualNote_ItemClick);
            // 
            // btn2DDrawLine
            // 
            this.btn2DDrawLine.Caption = "직선";
            this.btn2DDrawLine.Id = 299;
            this.btn2DDrawLine.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DDrawLine.ImageOptions.Image")));
            this.btn2DDrawLine.Name = "btn2DDrawLine";
            this.btn2DDrawLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DDrawLine_ItemClick);
            // 
            // btn2DDrawRect
            // 
            this.btn2DDrawRect.Caption = "사각형";
            this.btn2DDrawRect.Id = 300;
            this.btn2DDrawRect.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DDrawRect.ImageOptions.Image")));
            this.btn2DDrawRect.Name = "btn2DDrawRect";
            this.btn2DDrawRect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DDrawRect_ItemClick);
            // 
            // btn2DCircle
            // 
            this.btn2DCircle.Caption = "원";
            this.btn2DCircle.Id = 301;
            this.btn2DCircle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DCircle.ImageOptions.Image")));
            this.btn2DCircle.Name = "btn2DCircle";
            this.btn2DCircle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DCircle_ItemClick);
            // 
            // btn2DSnapshot
            // 
            this.btn2DSnapshot.Caption = "스냅샷";
            this.btn2DSnapshot.Id = 302;
            this.btn2DSnapshot.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DSnapshot.ImageOptions.Image")));
            this.btn2DSnapshot.Name = "btn2DSnapshot";
            this.btn2DSnapshot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DSnapshot_ItemClick);
            // 
            // btn2DRefAxis
            // 
            this.btn2DRefAxis.Caption = "참조축";
            this.btn2DRefAxis.Id = 303;
            this.btn2DRefAxis.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DRefAxis.ImageOptions.Image")));
            this.btn2DRefAxis.Name = "btn2DRefAxis";
            this.btn2DRefAxis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DRefAxis_ItemClick);
            // 
            // btn2DCoord
            // 
            this.btn2DCoord.Caption = "좌표값";
            this.btn2DCoord.Id = 304;
            this.btn2DCoord.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DCoord.ImageOptions.Image")));
            this.btn2DCoord.Name = "btn2DCoord";
            this.btn2DCoord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DCoord_ItemClick);
            // 
            // btn2DGroupRef
            // 
            this.btn2DGroupRef.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btn2DGroupRef.Caption = "참조축 기준 좌표";
            this.btn2DGroupRef.DropDownControl = this.popupMenu2DGroupRef;
            this.btn2DGroupRef.Id = 305;
            this.btn2DGroupRef.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DGroupRef.ImageOptions.Image")));
            this.btn2DGroupRef.Name = "btn2DGroupRef";
            this.btn2DGroupRef.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn2DGroupRef.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DGroupRef_ItemClick);
            // 
            // popupMenu2DGroupRef
            // 
            this.popupMenu2DGroupRef.ItemLinks.Add(this.btn2DRefAxisCoord, "RP");
            this.popupMenu2DGroupRef.ItemLinks.Add(this.btn2DRefAxisXDirectionLength, "RX");
            this.popupMenu2DGroupRef.ItemLinks.Add(this.btn2DRefAxisYDirectionLength, "RY");
            this.popupMenu2DGroupRef.Name = "popupMenu2DGroupRef";
            this.popupMenu2DGroupRef.Ribbon = this.ribbonControl;
            // 
            // btn2DRefAxisCoord
            // 
            this.btn2DRefAxisCoord.Caption = "참조축 기준 좌표";
            this.btn2DRefAxisCoord.Id = 306;
            this.btn2DRefAxisCoord.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DRefAxisCoord.ImageOptions.Image")));
            this.btn2DRefAxisCoord.Name = "btn2DRefAxisCoord";
            this.btn2DRefAxisCoord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DRefAxisCoord_ItemClick);
            // 
            // btn2DRefAxisXDirectionLength
            // 
            this.btn2DRefAxisXDirectionLength.Caption = "참조축 기준 X방향 길이";
            this.btn2DRefAxisXDirectionLength.Id = 307;
            this.btn2DRefAxisXDirectionLength.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DRefAxisXDirectionLength.ImageOptions.Image")));
            this.btn2DRefAxisXDirectionLength.Name = "btn2DRefAxisXDirectionLength";
            this.btn2DRefAxisXDirectionLength.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DRefAxisXDirectionLength_ItemClick);
            // 
            // btn2DRefAxisYDirectionLength
            // 
            this.btn2DRefAxisYDirectionLength.Caption = "참조축 기준 Y방향 길이";
            this.btn2DRefAxisYDirectionLength.Id = 308;
            this.btn2DRefAxisYDirectionLength.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DRefAxisYDirectionLength.ImageOptions.Image")));
            this.btn2DRefAxisYDirectionLength.Name = "btn2DRefAxisYDirectionLength";
            this.btn2DRefAxisYDirectionLength.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DRefAxisYDirectionLength_ItemClick);
            // 
            // btn2DGroupCircle
            // 
            this.btn2DGroupCircle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btn2DGroupCircle.Caption = "원직경";
            this.btn2DGroupCircle.DropDownControl = this.popupMenu2DGroupCircle;
            this.btn2DGroupCircle.Id = 309;
            this.btn2DGroupCircle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DGroupCircle.ImageOptions.Image")));
            this.btn2DGroupCircle.Name = "btn2DGroupCircle";
            this.btn2DGroupCircle.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn2DGroupCircle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DGroupCircle_ItemClick);
            // 
            // popupMenu2DGroupCircle
            // 
            this.popupMenu2DGroupCircle.ItemLinks.Add(this.btn2DDiameter, "CD");
            this.popupMenu2DGroupCircle.ItemLinks.Add(this.btn2DRadius, "CR");
            this.popupMenu2DGroupCircle.ItemLinks.Add(this.btn2DCircumferenceLength, "CL");
            this.popupMenu2DGroupCircle.Name = "popupMenu2DGroupCircle";
            this.popupMenu2DGroupCircle.Ribbon = this.ribbonControl;
            // 
            // btn2DDiameter
            // 
            this.btn2DDiameter.Caption = "원 직경";
            this.btn2DDiameter.Id = 310;
            this.btn2DDiameter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DDiameter.ImageOptions.Image")));
            this.btn2DDiameter.Name = "btn2DDiameter";
            this.btn2DDiameter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DDiameter_ItemClick);
            // 
            // btn2DRadius
            // 
            this.btn2DRadius.Caption = "원 반경";
            this.btn2DRadius.Id = 311;
            this.btn2DRadius.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DRadius.ImageOptions.Image")));
            this.btn2DRadius.Name = "btn2DRadius";
            this.btn2DRadius.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DRadius_ItemClick);
            // 
            // btn2DCircumferenceLength
            // 
            this.btn2DCircumferenceLength.Caption = "원주 길이";
            this.btn2DCircumferenceLength.Id = 312;
            this.btn2DCircumferenceLength.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DCircumferenceLength.ImageOptions.Image")));
            this.btn2DCircumferenceLength.Name = "btn2DCircumferenceLength";
            this.btn2DCircumferenceLength.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DCircumferenceLength_ItemClick);
            // 
            // btn2DGroupLineLength
            // 
            this.btn2DGroupLineLength.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btn2DGroupLineLength.Caption = "직선길이";
            this.btn2DGroupLineLength.DropDownControl = this.popupMenu2DGroupLIneLength;
            this.btn2DGroupLineLength.Id = 313;
            this.btn2DGroupLineLength.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DGroupLineLength.ImageOptions.Image")));
            this.btn2DGroupLineLength.Name = "btn2DGroupLineLength";
            this.btn2DGroupLineLength.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn2DGroupLineLength.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DGroupLineLength_ItemClick);
            // 
            // popupMenu2DGroupLIneLength
            // 
            this.popupMenu2DGroupLIneLength.ItemLinks.Add(this.btn2DStraightLineLength, "L");
            this.popupMenu2DGroupLIneLength.ItemLinks.Add(this.btn2DConnectedLineLength2, "CLE");
            this.popupMenu2DGroupLIneLength.ItemLinks.Add(this.btn2DLineLineLength, "LL");
            this.popupMenu2DGroupLIneLength.ItemLinks.Add(this.btn2DPointPointLength, "PP");
            this.popupMenu2DGroupLIneLength.ItemLinks.Add(this.btn2DPointPointXDirectionLength, "PX");
            this.popupMenu2DGroupLIneLength.ItemLinks.Add(this.btn2DPointPointYDirectionLength, "PY");
            this.popupMenu2DGroupLIneLength.ItemLinks.Add(this.btn2DPointInfiniteLineLength, "PI");
            this.popupMenu2DGroupLIneLength.Name = "popupMenu2DGroupLIneLength";
            this.popupMenu2DGroupLIneLength.Ribbon = this.ribbonControl;
            // 
            // btn2DStraightLineLength
            // 
            this.btn2DStraightLineLength.Caption = "직선 길이";
            this.btn2DStraightLineLength.Id = 314;
            this.btn2DStraightLineLength.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DStraightLineLength.ImageOptions.Image")));
            this.btn2DStraightLineLength.Name = "btn2DStraightLineLength";
            this.btn2DStraightLineLength.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DStraightLineLength_ItemClick);
            // 
            // btn2DConnectedLineLength2
            // 
            this.btn2DConnectedLineLength2.Caption = "연속된 선 길이";
            this.btn2DConnectedLineLength2.Id = 315;
            this.btn2DConnectedLineLength2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DConnectedLineLength2.ImageOptions.Image")));
            this.btn2DConnectedLineLength2.Name = "btn2DConnectedLineLength2";
            this.btn2DConnectedLineLength2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DConnectedLineLength2_ItemClick);
            // 
            // btn2DLineLineLength
            // 
            this.btn2DLineLineLength.Caption = "선-선 길이";
            this.btn2DLineLineLength.Id = 316;
            this.btn2DLineLineLength.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DLineLineLength.ImageOptions.Image")));
            this.btn2DLineLineLength.Name = "btn2DLineLineLength";
            this.btn2DLineLineLength.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DLineLineLength_ItemClick);
            // 
            // btn2DPointPointLength
            // 
            this.btn2DPointPointLength.Caption = "점-점 길이";
            this.btn2DPointPointLength.Id = 317;
            this.btn2DPointPointLength.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DPointPointLength.ImageOptions.Image")));
            this.btn2DPointPointLength.Name = "btn2DPointPointLength";
            this.btn2DPointPointLength.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DPointPointLength_ItemClick);
            // 
            // btn2DPointPointXDirectionLength
            // 
            this.btn2DPointPointXDirectionLength.Caption = "점-점 X방향 길이";
            this.btn2DPointPointXDirectionLength.Id = 318;
            this.btn2DPointPointXDirectionLength.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DPointPointXDirectionLength.ImageOptions.Image")));
            this.btn2DPointPointXDirectionLength.Name = "btn2DPointPointXDirectionLength";
            this.btn2DPointPointXDirectionLength.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DPointPointXDirectionLength_ItemClick);
            // 
            // btn2DPointPointYDirectionLength
            // 
            this.btn2DPointPointYDirectionLength.Caption = "점-점 Y방향 길이";
            this.btn2DPointPointYDirectionLength.Id = 319;
            this.btn2DPointPointYDirectionLength.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DPointPointYDirectionLength.ImageOptions.Image")));
            this.btn2DPointPointYDirectionLength.Name = "btn2DPointPointYDirectionLength";
            this.btn2DPointPointYDirectionLength.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DPointPointYDirectionLength_ItemClick);
            // 
            // btn2DPointInfiniteLineLength
            // 
            this.btn2DPointInfiniteLineLength.Caption = "점-무한선 길이";
            this.btn2DPointInfiniteLineLength.Id = 320;
            this.btn2DPointInfiniteLineLength.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DPointInfiniteLineLength.ImageOptions.Image")));
            this.btn2DPointInfiniteLineLength.Name = "btn2DPointInfiniteLineLength";
            this.btn2DPointInfiniteLineLength.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DPointInfiniteLineLength_ItemClick);
            // 
            // btn2DGroupAngel
            // 
            this.btn2DGroupAngel.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btn2DGroupAngel.Caption = "세점 각도";
            this.btn2DGroupAngel.DropDownControl = this.popupMenu2DGroupAngel;
            this.btn2DGroupAngel.Id = 321;
            this.btn2DGroupAngel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DGroupAngel.ImageOptions.Image")));
            this.btn2DGroupAngel.Name = "btn2DGroupAngel";
            this.btn2DGroupAngel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn2DGroupAngel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DGroupAngel_ItemClick);
            // 
            // popupMenu2DGroupAngel
            // 
            this.popupMenu2DGroupAngel.ItemLinks.Add(this.btn2D3PointAngel, "3A");
            this.popupMenu2DGroupAngel.ItemLinks.Add(this.btn2D2LIneAngle, "2A");
            this.popupMenu2DGroupAngel.Name = "popupMenu2DGroupAngel";
            this.popupMenu2DGroupAngel.Ribbon = this.ribbonControl;
            // 
            // btn2D3PointAngel
            // 
            this.btn2D3PointAngel.Caption = "세점 각도";
            this.btn2D3PointAngel.Id = 322;
            this.btn2D3PointAngel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2D3PointAngel.ImageOptions.Image")));
            this.btn2D3PointAngel.Name = "btn2D3PointAngel";
            this.btn2D3PointAngel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2D3PointAngel_ItemClick);
            // 
            // btn2D2LIneAngle
            // 
            this.btn2D2LIneAngle.Caption = "두선 각도";
            this.btn2D2LIneAngle.Id = 323;
            this.btn2D2LIneAngle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2D2LIneAngle.ImageOptions.Image")));
            this.btn2D2LIneAngle.Name = "btn2D2LIneAngle";
            this.btn2D2LIneAngle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2D2LIneAngle_ItemClick);
            // 
            // btn2DGroupArea
            // 
            this.btn2DGroupArea.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btn2DGroupArea.Caption = "다각형 면적";
            this.btn2DGroupArea.DropDownControl = this.popupMenu2DGroupArea;
            this.btn2DGroupArea.Id = 324;
            this.btn2DGroupArea.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DGroupArea.ImageOptions.Image")));
            this.btn2DGroupArea.Name = "btn2DGroupArea";
            this.btn2DGroupArea.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn2DGroupArea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DGroupArea_ItemClick);
            // 
            // popupMenu2DGroupArea
            // 
            this.popupMenu2DGroupArea.ItemLinks.Add(this.btn2DPolygonArea, "PA");
            this.popupMenu2DGroupArea.ItemLinks.Add(this.btn2DCircleArea, "CA");
            this.popupMenu2DGroupArea.Name = "popupMenu2DGroupArea";
            this.popupMenu2DGroupArea.Ribbon = this.ribbonControl;
            // 
            // btn2DPolygonArea
            // 
            this.btn2DPolygonArea.Caption = "다각형 면적";
            this.btn2DPolygonArea.Id = 325;
            this.btn2DPolygonArea.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DPolygonArea.ImageOptions.Image")));
            this.btn2DPolygonArea.Name = "btn2DPolygonArea";
            this.btn2DPolygonArea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DPolygonArea_ItemClick);
            // 
            // btn2DCircleArea
            // 
            this.btn2DCircleArea.Caption = "원 면적";
            this.btn2DCircleArea.Id = 326;
            this.btn2DCircleArea.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DCircleArea.ImageOptions.Image")));
            this.btn2DCircleArea.Name = "btn2DCircleArea";
            this.btn2DCircleArea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DCircleArea_ItemClick);
            // 
            // btn2DCompare
            // 
            this.btn2DCompare.Caption = "도면비교";
            this.btn2DCompare.Id = 327;
            this.btn2DCompare.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DCompare.ImageOptions.Image")));
            this.btn2DCompare.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btn2DCompare.ImageOptions.LargeImage")));
            this.btn2DCompare.Name = "btn2DCompare";
            this.btn2DCompare.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DCompare_ItemClick);
            // 
            // btn2DScrrenShot
            // 
            this.btn2DScrrenShot.Caption = "스크린샷";
            this.btn2DScrrenShot.Id = 328;
            this.btn2DScrrenShot.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DScrrenShot.ImageOptions.Image")));
            this.btn2DScrrenShot.Name = "btn2DScrrenShot";
            this.btn2DScrrenShot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DScrrenShot_ItemClick);
            // 
            // btn2DPartList
            // 
            this.btn2DPartList.Caption = "파트리스트 생성";
            this.btn2DPartList.Id = 329;
            this.btn2DPartList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DPartList.ImageOptions.Image")));
            this.btn2DPartList.Name = "btn2DPartList";
            this.btn2DPartList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DPartList_ItemClick);
            // 
            // btnDragText2Clipboard
            // 
            this.btnDragText2Clipboard.Caption = "텍스트 복사";
            this.btnDragText2Clipboard.Id = 330;
            this.btnDragText2Clipboard.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDragText2Clipboard.ImageOptions.Image")));
            this.btnDragText2Clipboard.Name = "btnDragText2Clipboard";
            this.btnDragText2Clipboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDragText2Clipboard_ItemClick);
            // 
            // btn2DGroupImage
            // 
            this.btn2DGroupImage.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.btn2DGroupImage.Caption = "이미지 복사";
            this.btn2DGroupImage.DropDownControl = this.popupMenu2DImage;
            this.btn2DGroupImage.Id = 331;
            this.btn2DGroupImage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn2DGroupImage.ImageOptions.Image")));
            this.btn2DGroupImage.Name = "btn2DGroupImage";
            this.btn2DGroupImage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2DGroupImage_ItemClick);
            // 
            // popupMenu2DImage
            // 
            this.popupMenu2DImage.ItemLinks.Add(this.btnDragArea2Clipboard, "IC");
            this.popupMenu2DImage.ItemLinks.Add(this.btnDragArea2ClipboardInv, "BWC");
            this.popupMenu2DImage.ItemLinks.Add(this.btnDragArea2ClipboardGrey, "BBC");
            this.popupMenu2DImage.Name = "popupMenu2DImage";
            this.popupMenu2DImage.Ribbon = this.ribbonControl;
            // 
            // btnDragArea2Clipboard
            // 
            this.btnDragArea2Clipboard.Caption = "이미지 복사";
            this.btnDragArea2Clipboard.Id = 332;
        }

    }
}

namespace Jalrirel.VIZZARD
{
    using Jalrirel.Gantt;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using AxVIZCore3DLib;

    public partial class FrmMain
    {

        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.btnMeasureAdd.Id = 87;
            this.btnMeasureAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMeasureAdd.ImageOptions.Image")));
            this.btnMeasureAdd.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnMeasureAdd.ImageOptions.LargeImage")));
            this.btnMeasureAdd.Name = "btnMeasureAdd";
            this.btnMeasureAdd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnMeasureAdd.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeasureAdd_CheckedChanged);
            this.btnControlMarkupSurface.Caption = "표면노트";
            this.btnControlMarkupSurface.Id = 88;
            this.btnControlMarkupSurface.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnControlMarkupSurface.ImageOptions.Image")));
            this.btnControlMarkupSurface.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnControlMarkupSurface.ImageOptions.LargeImage")));
            this.btnControlMarkupSurface.Name = "btnControlMarkupSurface";
            this.btnControlMarkupSurface.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlMarkupSurface_ItemClick);
            this.btnControl2DNote.Caption = "2D노트";
            this.btnControl2DNote.Id = 89;
            this.btnControl2DNote.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnControl2DNote.ImageOptions.Image")));
            this.btnControl2DNote.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnControl2DNote.ImageOptions.LargeImage")));
            this.btnControl2DNote.Name = "btnControl2DNote";
            this.btnControl2DNote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControl2DNote_ItemClick);
            this.btnControl3DNote.Caption = "3D노트";
            this.btnControl3DNote.Id = 90;
            this.btnControl3DNote.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnControl3DNote.ImageOptions.Image")));
            this.btnControl3DNote.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnControl3DNote.ImageOptions.LargeImage")));
            this.btnControl3DNote.Name = "btnControl3DNote";
            this.btnControl3DNote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControl3DNote_ItemClick);
            this.btnControlMarkupBackgroundColor.Caption = "배경색";
            this.btnControlMarkupBackgroundColor.Edit = this.repositoryItemColorPickEdit5;
            this.btnControlMarkupBackgroundColor.EditWidth = 62;
            this.btnControlMarkupBackgroundColor.Id = 91;
            this.btnControlMarkupBackgroundColor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnControlMarkupBackgroundColor.ImageOptions.Image")));
            this.btnControlMarkupBackgroundColor.Name = "btnControlMarkupBackgroundColor";
            // 
            // repositoryItemColorPickEdit5
            // 
            this.repositoryItemColorPickEdit5.AutoHeight = false;
            this.repositoryItemColorPickEdit5.AutomaticColor = System.Drawing.Color.Black;
            this.repositoryItemColorPickEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorPickEdit5.Name = "repositoryItemColorPickEdit5";
            // 
            // btnControlMarkupFontColor
            // 
            this.btnControlMarkupFontColor.Caption = "글꼴색";
            this.btnControlMarkupFontColor.Edit = this.repositoryItemColorPickEdit6;
            this.btnControlMarkupFontColor.EditWidth = 62;
            this.btnControlMarkupFontColor.Id = 92;
            this.btnControlMarkupFontColor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnControlMarkupFontColor.ImageOptions.Image")));
            this.btnControlMarkupFontColor.Name = "btnControlMarkupFontColor";
            // 
            // repositoryItemColorPickEdit6
            // 
            this.repositoryItemColorPickEdit6.AutoHeight = false;
            this.repositoryItemColorPickEdit6.AutomaticColor = System.Drawing.Color.Black;
            this.repositoryItemColorPickEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorPickEdit6.Name = "repositoryItemColorPickEdit6";
            // 
            // btnControlMarkupFontSize
            // 
            this.btnControlMarkupFontSize.Caption = "글자크기";
            this.btnControlMarkupFontSize.Edit = this.repositoryItemComboBox5;
            this.btnControlMarkupFontSize.Id = 93;
            this.btnControlMarkupFontSize.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnControlMarkupFontSize.ImageOptions.Image")));
            this.btnControlMarkupFontSize.Name = "btnControlMarkupFontSize";
            // 
            // repositoryItemComboBox5
            // 
            this.repositoryItemComboBox5.Appearance.Options.UseTextOptions = true;
            this.repositoryItemComboBox5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemComboBox5.AutoHeight = false;
            this.repositoryItemComboBox5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox5.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72"});
            this.repositoryItemComboBox5.Name = "repositoryItemComboBox5";
            // 
            // btnControlMarkupLine
            // 
            this.btnControlMarkupLine.Caption = "직선";
            this.btnControlMarkupLine.Id = 94;
            this.btnControlMarkupLine.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnControlMarkupLine.ImageOptions.LargeImage")));
            this.btnControlMarkupLine.Name = "btnControlMarkupLine";
            this.btnControlMarkupLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlMarkupLine_ItemClick);
            // 
            // btnControlMarkupCircle
            // 
            this.btnControlMarkupCircle.Caption = "원";
            this.btnControlMarkupCircle.Id = 95;
            this.btnControlMarkupCircle.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnControlMarkupCircle.ImageOptions.LargeImage")));
            this.btnControlMarkupCircle.Name = "btnControlMarkupCircle";
            this.btnControlMarkupCircle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlMarkupCircle_ItemClick);
            // 
            // btnControlMarkupRectangle
            // 
            this.btnControlMarkupRectangle.Caption = "사각형";
            this.btnControlMarkupRectangle.Id = 96;
            this.btnControlMarkupRectangle.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnControlMarkupRectangle.ImageOptions.LargeImage")));
            this.btnControlMarkupRectangle.Name = "btnControlMarkupRectangle";
            this.btnControlMarkupRectangle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlMarkupRectangle_ItemClick);
            // 
            // btnControlMarkupCloud
            // 
            this.btnControlMarkupCloud.Caption = "구름";
            this.btnControlMarkupCloud.Id = 97;
            this.btnControlMarkupCloud.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnControlMarkupCloud.ImageOptions.LargeImage")));
            this.btnControlMarkupCloud.Name = "btnControlMarkupCloud";
            this.btnControlMarkupCloud.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlMarkupCloud_ItemClick);
            // 
            // btnControlMarkupDrawLineColor
            // 
            this.btnControlMarkupDrawLineColor.Caption = "선색상";
            this.btnControlMarkupDrawLineColor.Edit = this.repositoryItemColorPickEdit7;
            this.btnControlMarkupDrawLineColor.Id = 98;
            this.btnControlMarkupDrawLineColor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnControlMarkupDrawLineColor.ImageOptions.Image")));
            this.btnControlMarkupDrawLineColor.Name = "btnControlMarkupDrawLineColor";
            // 
            // repositoryItemColorPickEdit7
            // 
            this.repositoryItemColorPickEdit7.AutoHeight = false;
            this.repositoryItemColorPickEdit7.AutomaticColor = System.Drawing.Color.Black;
            this.repositoryItemColorPickEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorPickEdit7.Name = "repositoryItemColorPickEdit7";
            // 
            // btnControlMarkupDrawLineSize
            // 
            this.btnControlMarkupDrawLineSize.Caption = "선두께";
            this.btnControlMarkupDrawLineSize.Edit = this.repositoryItemSpinEdit7;
            this.btnControlMarkupDrawLineSize.EditValue = "1";
            this.btnControlMarkupDrawLineSize.Id = 99;
            this.btnControlMarkupDrawLineSize.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnControlMarkupDrawLineSize.ImageOptions.Image")));
            this.btnControlMarkupDrawLineSize.Name = "btnControlMarkupDrawLineSize";
            // 
            // repositoryItemSpinEdit7
            // 
            this.repositoryItemSpinEdit7.AutoHeight = false;
            this.repositoryItemSpinEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit7.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.repositoryItemSpinEdit7.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit7.Name = "repositoryItemSpinEdit7";
            // 
            // btnControlMarkupDrawLineType
            // 
            this.btnControlMarkupDrawLineType.Edit = this.repositoryItemComboBox7;
            this.btnControlMarkupDrawLineType.EditWidth = 93;
            this.btnControlMarkupDrawLineType.Id = 100;
            this.btnControlMarkupDrawLineType.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnControlMarkupDrawLineType.ImageOptions.Image")));
            this.btnControlMarkupDrawLineType.Name = "btnControlMarkupDrawLineType";
            // 
            // repositoryItemComboBox7
            // 
            this.repositoryItemComboBox7.AutoHeight = false;
            this.repositoryItemComboBox7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox7.Items.AddRange(new object[] {
            "실선",
            "점선"});
            this.repositoryItemComboBox7.Name = "repositoryItemComboBox7";
            // 
            // btnControlMarkupDeleteAllMarkup
            // 
            this.btnControlMarkupDeleteAllMarkup.Caption = "모두삭제";
            this.btnControlMarkupDeleteAllMarkup.Id = 101;
            this.btnControlMarkupDeleteAllMarkup.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnControlMarkupDeleteAllMarkup.ImageOptions.Image")));
            this.btnControlMarkupDeleteAllMarkup.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnControlMarkupDeleteAllMarkup.ImageOptions.LargeImage")));
            this.btnControlMarkupDeleteAllMarkup.Name = "btnControlMarkupDeleteAllMarkup";
            this.btnControlMarkupDeleteAllMarkup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnControlMarkupDeleteAllMarkup_ItemClick);
            // 
            // btnFrameXYPlane
            // 
            this.btnFrameXYPlane.BindableChecked = true;
            this.btnFrameXYPlane.Caption = "XY 평면";
            this.btnFrameXYPlane.Checked = true;
            this.btnFrameXYPlane.Id = 102;
            this.btnFrameXYPlane.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameXYPlane.ImageOptions.Image")));
            this.btnFrameXYPlane.Name = "btnFrameXYPlane";
            this.btnFrameXYPlane.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFrameXYPlane_CheckedChanged);
            // 
            // btnFrameYZPlane
            // 
            this.btnFrameYZPlane.BindableChecked = true;
            this.btnFrameYZPlane.Caption = "YZ 평면";
            this.btnFrameYZPlane.Checked = true;
            this.btnFrameYZPlane.Id = 103;
            this.btnFrameYZPlane.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameYZPlane.ImageOptions.Image")));
            this.btnFrameYZPlane.Name = "btnFrameYZPlane";
            this.btnFrameYZPlane.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFrameYZPlane_CheckedChanged);
            // 
            // btnFrameZXPlane
            // 
            this.btnFrameZXPlane.BindableChecked = true;
            this.btnFrameZXPlane.Caption = "ZX 평면";
            this.btnFrameZXPlane.Checked = true;
            this.btnFrameZXPlane.Id = 104;
            this.btnFrameZXPlane.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameZXPlane.ImageOptions.Image")));
            this.btnFrameZXPlane.Name = "btnFrameZXPlane";
            this.btnFrameZXPlane.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFrameZXPlane_CheckedChanged);
            // 
            // btnFramePlan
            // 
            this.btnFramePlan.BindableChecked = true;
            this.btnFramePlan.Caption = "Plan";
            this.btnFramePlan.Checked = true;
            this.btnFramePlan.Id = 105;
            this.btnFramePlan.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFramePlan.ImageOptions.Image")));
            this.btnFramePlan.Name = "btnFramePlan";
            this.btnFramePlan.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFramePlan_CheckedChanged);
            // 
            // btnFrameSection
            // 
            this.btnFrameSection.BindableChecked = true;
            this.btnFrameSection.Caption = "Section";
            this.btnFrameSection.Checked = true;
            this.btnFrameSection.Id = 106;
            this.btnFrameSection.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameSection.ImageOptions.Image")));
            this.btnFrameSection.Name = "btnFrameSection";
            this.btnFrameSection.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFrameSection_CheckedChanged);
            // 
            // btnFrameElevation
            // 
            this.btnFrameElevation.BindableChecked = true;
            this.btnFrameElevation.Caption = "Elevation";
            this.btnFrameElevation.Checked = true;
            this.btnFrameElevation.Id = 107;
            this.btnFrameElevation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameElevation.ImageOptions.Image")));
            this.btnFrameElevation.Name = "btnFrameElevation";
            this.btnFrameElevation.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFrameElevation_CheckedChanged);
            // 
            // btnFrameShowNumber
            // 
            this.btnFrameShowNumber.BindableChecked = true;
            this.btnFrameShowNumber.Caption = "좌표값 표기";
            this.btnFrameShowNumber.Checked = true;
            this.btnFrameShowNumber.Id = 108;
            this.btnFrameShowNumber.Name = "btnFrameShowNumber";
            this.btnFrameShowNumber.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFrameShowNumber_CheckedChanged);
            // 
            // btnFrameLineColor
            // 
            this.btnFrameLineColor.Caption = "라인 색상 변경";
            this.btnFrameLineColor.Edit = this.repositoryItemColorPickEdit9;
            this.btnFrameLineColor.Id = 109;
            this.btnFrameLineColor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFrameLineColor.ImageOptions.Image")));
            this.btnFrameLineColor.Name = "btnFrameLineColor";
            // 
            // repositoryItemColorPickEdit9
            // 
            this.repositoryItemColorPickEdit9.AutoHeight = false;
            this.repositoryItemColorPickEdit9.AutomaticColor = System.Drawing.Color.Black;
            this.repositoryItemColorPickEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorPickEdit9.Name = "repositoryItemColorPickEdit9";
            // 
            // btnClashNew
            // 
            this.btnClashNew.Caption = "추가";
            this.btnClashNew.Id = 110;
            this.btnClashNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClashNew.ImageOptions.Image")));
            this.btnClashNew.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnClashNew.ImageOptions.LargeImage")));
            this.btnClashNew.Name = "btnClashNew";
            this.btnClashNew.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnClashNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCrashNew_ItemClick);
            // 
            // btnClashToleranceRange
            // 
            this.btnClashToleranceRange.Caption = "근접허용범위";
            this.btnClashToleranceRange.Edit = this.repositoryCrashToleranceRange;
            this.btnClashToleranceRange.EditValue = 2F;
            this.btnClashToleranceRange.EditWidth = 58;
            this.btnClashToleranceRange.Id = 111;
            this.btnClashToleranceRange.Name = "btnClashToleranceRange";
            // 
            // repositoryCrashToleranceRange
            // 
            this.repositoryCrashToleranceRange.AutoHeight = false;
            this.repositoryCrashToleranceRange.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryCrashToleranceRange.DisplayFormat.FormatString = "0.0";
            this.repositoryCrashToleranceRange.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryCrashToleranceRange.Name = "repositoryCrashToleranceRange";
            this.repositoryCrashToleranceRange.ValidateOnEnterKey = true;
            // 
            // btnClashCalibrationTolerance
            // 
            this.btnClashCalibrationTolerance.Caption = "접촉허용오차";
            this.btnClashCalibrationTolerance.Edit = this.repositoryCrashCalibrationTolerance;
            this.btnClashCalibrationTolerance.EditValue = 1F;
            this.btnClashCalibrationTolerance.EditWidth = 58;
            this.btnClashCalibrationTolerance.Id = 112;
            this.btnClashCalibrationTolerance.Name = "btnClashCalibrationTolerance";
            // 
            // repositoryCrashCalibrationTolerance
            // 
            this.repositoryCrashCalibrationTolerance.AutoHeight = false;
            this.repositoryCrashCalibrationTolerance.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryCrashCalibrationTolerance.DisplayFormat.FormatString = "0.0";
            this.repositoryCrashCalibrationTolerance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryCrashCalibrationTolerance.Name = "repositoryCrashCalibrationTolerance";
            // 
            // btnClashStart
            // 
            this.btnClashStart.Caption = "테스트시작";
            this.btnClashStart.Id = 113;
            this.btnClashStart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClashStart.ImageOptions.Image")));
            this.btnClashStart.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnClashStart.ImageOptions.LargeImage")));
            this.btnClashStart.Name = "btnClashStart";
            this.btnClashStart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCrashStart_ItemClick);
            // 
            // btnClashGetout
            // 
            this.btnClashGetout.Caption = "저장";
            this.btnClashGetout.Id = 114;
            this.btnClashGetout.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClashGetout.ImageOptions.Image")));
            this.btnClashGetout.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnClashGetout.ImageOptions.LargeImage")));
            this.btnClashGetout.Name = "btnClashGetout";
            this.btnClashGetout.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnClashGetout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCrashGetout_ItemClick);
            // 
            // btnClashType
            // 
            this.btnClashType.Caption = "간섭검사유형";
            this.btnClashType.Edit = this.repositoryItemComboBox8;
            this.btnClashType.EditValue = "그룹검사";
            this.btnClashType.EditWidth = 100;
            this.btnClashType.Id = 115;
            this.btnClashType.Name = "btnClashType";
            this.btnClashType.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnClashType.EditValueChanged += new System.EventHandler(this.btnCrashType_EditValueChanged);
            // 
            // repositoryItemComboBox8
            // 
            this.repositoryItemComboBox8.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemComboBox8.AutoHeight = false;
            this.repositoryItemComboBox8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox8.Items.AddRange(new object[] {
            "그룹검사",
            "모델검사",
            "장비검사",
            "이동검사"});
            this.repositoryItemComboBox8.Name = "repositoryItemComboBox8";
            this.repositoryItemComboBox8.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btnClashShowSurroundColor
            // 
            this.btnClashShowSurroundColor.Caption = "주변보기색상";
            this.btnClashShowSurroundColor.Edit = this.repositoryItemColorPickEdit15;
            this.btnClashShowSurroundColor.Id = 116;
            this.btnClashShowSurroundColor.Name = "btnClashShowSurroundColor";
            this.btnClashShowSurroundColor.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // repositoryItemColorPickEdit15
            // 
            this.repositoryItemColorPickEdit15.AutoHeight = false;
            this.repositoryItemColorPickEdit15.AutomaticColor = System.Drawing.Color.Black;
            this.repositoryItemColorPickEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorPickEdit15.Name = "repositoryItemColorPickEdit15";
            // 
            // btnClashResultItemColor1
            // 
            this.btnClashResultItemColor1.Caption = "항목1";
            this.btnClashResultItemColor1.Edit = this.repositoryItemColorPickEdit16;
            this.btnClashResultItemColor1.Id = 117;
            this.btnClashResultItemColor1.Name = "btnClashResultItemColor1";
            // 
            // repositoryItemColorPickEdit16
            // 
            this.repositoryItemColorPickEdit16.AutoHeight = false;
            this.repositoryItemColorPickEdit16.AutomaticColor = System.Drawing.Color.Black;
            this.repositoryItemColorPickEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorPickEdit16.Name = "repositoryItemColorPickEdit16";
            // 
            // btnClashResultItemColor2
            // 
            this.btnClashResultItemColor2.Caption = "항목2";
            this.btnClashResultItemColor2.Edit = this.repositoryItemColorPickEdit17;
            this.btnClashResultItemColor2.Id = 118;
            this.btnClashResultItemColor2.Name = "btnClashResultItemColor2";
            // 
            // repositoryItemColorPickEdit17
            // 
            this.repositoryItemColorPickEdit17.AutoHeight = false;
            this.repositoryItemColorPickEdit17.AutomaticColor = System.Drawing.Color.Black;
            this.repositoryItemColorPickEdit17.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorPickEdit17.Name = "repositoryItemColorPickEdit17";
            // 
            // btnViewCameraPlusISO
            // 
            this.btnViewCameraPlusISO.Caption = "+ISO";
            this.btnViewCameraPlusISO.Id = 119;
            this.btnViewCameraPlusISO.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnViewCameraPlusISO.ImageOptions.Image")));
            this.btnViewCameraPlusISO.Name = "btnViewCameraPlusISO";
            this.btnViewCameraPlusISO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewCameraPlusISO_ItemClick);
            // 
            // btnViewCameraMinusISO
            // 
            this.btnViewCameraMinusISO.Caption = "- ISO";
            this.btnViewCameraMinusISO.Id = 120;
            this.btnViewCameraMinusISO.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnViewCameraMinusISO.ImageOptions.Image")));
            this.btnViewCameraMinusISO.Name = "btnViewCameraMinusISO";
            this.btnViewCameraMinusISO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewCameraMinusISO_ItemClick);
            // 
            // btnFastSearch
            // 
            this.btnFastSearch.Caption = "빠른검색";
            this.btnFastSearch.Id = 121;
            this.btnFastSearch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFastSearch.ImageOptions.Image")));
            this.btnFastSearch.Name = "btnFastSearch";
            this.btnFastSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFastSearch_ItemClick);
            // 
            // btnDetailSearch
            // 
            this.btnDetailSearch.Caption = "상세검색";
            this.btnDetailSearch.Id = 122;
            this.btnDetailSearch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDetailSearch.ImageOptions.Image")));
            this.btnDetailSearch.Name = "btnDetailSearch";
            this.btnDetailSearch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnDetailSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDetailSearch_ItemClick);
            // 
            // btnPanelSection
            // 
            this.btnPanelSection.Caption = "목록";
            this.btnPanelSection.Id = 123;
            this.btnPanelSection.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPanelSection.ImageOptions.Image")));
            this.btnPanelSection.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPanelSection.ImageOptions.LargeImage")));
            this.btnPanelSection.Name = "btnPanelSection";
            this.btnPanelSection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPanelSection_ItemClick);
            // 
            // btnScreenViewControl
            // 
            this.btnScreenViewControl.BindableChecked = true;
            this.btnScreenViewControl.Caption = "뷰툴바";
            this.btnScreenViewControl.Checked = true;
            this.btnScreenViewControl.Id = 124;
            this.btnScreenViewControl.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnScreenViewControl.ImageOptions.Image")));
            this.btnScreenViewControl.Name = "btnScreenViewControl";
            this.btnScreenViewControl.ShortcutKeyDisplayString = "VT";
            this.btnScreenViewControl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnScreenViewControl_ItemClick);
            // 
            // btnPanelComments
            // 
            this.btnPanelComments.Caption = "주석보기";
            this.btnPanelComments.Id = 125;
            this.btnPanelComments.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPanelComments.ImageOptions.Image")));
            this.btnPanelComments.Name = "btnPanelComments";
            this.btnPanelComments.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPanelComments_CheckedChanged);
            // 
            // btnOpenGridSystem
            // 
            this.btnOpenGridSystem.Caption = "ShipGrid 열기";
            this.btnOpenGridSystem.Enabled = false;
            this.btnOpenGridSystem.Id = 126;
            this.btnOpenGridSystem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenGridSystem.ImageOptions.Image")));
            this.btnOpenGridSystem.Name = "btnOpenGridSystem";
            this.btnOpenGridSystem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenGridSystem_ItemClick);
            // 
            // btnPanelClash
            // 
            this.btnPanelClash.Caption = "목록";
            this.btnPanelClash.Id = 127;
            this.btnPanelClash.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPanelClash.ImageOptions.Image")));
            this.btnPanelClash.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPanelClash.ImageOptions.LargeImage")));
            this.btnPanelClash.Name = "btnPanelClash";
            this.btnPanelClash.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPanelClash_CheckedChanged);
            // 
            // btnClashResult
            // 
            this.btnClashResult.Caption = "검사목록";
            this.btnClashResult.Id = 128;
            this.btnClashResult.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClashResult.ImageOptions.Image")));
            this.btnClashResult.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnClashResult.ImageOptions.LargeImage")));
            this.btnClashResult.Name = "btnClashResult";
            this.btnClashResult.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnClashResult.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCrashResult_CheckedChanged);
            // 
            // btnSectionAddBase
            // 
            this.btnSectionAddBase.Caption = "기본단면";
            this.btnSectionAddBase.Id = 129;
            this.btnSectionAddBase.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSectionAddBase.ImageOptions.Image")));
            this.btnSectionAddBase.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSectionAddBase.ImageOptions.LargeImage")));
            this.btnSectionAddBase.Name = "btnSectionAddBase";
            this.btnSectionAddBase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionAddBase_ItemClick);
            // 
            // btnSectionAddBox
            // 
            this.btnSectionAddBox.Caption = "단면상자";
            this.btnSectionAddBox.Id = 130;
            this.btnSectionAddBox.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSectionAddBox.ImageOptions.Image")));
            this.btnSectionAddBox.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSectionAddBox.ImageOptions.LargeImage")));
            this.btnSectionAddBox.Name = "btnSectionAddBox";
            this.btnSectionAddBox.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnSectionAddBox.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionAddBox_ItemClick);
            // 
            // btnSectionArrangeX
            // 
            this.btnSectionArrangeX.Caption = "X축";
            this.btnSectionArrangeX.Id = 131;
            this.btnSectionArrangeX.Name = "btnSectionArrangeX";
            this.btnSectionArrangeX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionArrangeX_ItemClick);
            // 
            // btnSectionArrangeY
            // 
            this.btnSectionArrangeY.Caption = "Y축";
            this.btnSectionArrangeY.Id = 132;
            this.btnSectionArrangeY.Name = "btnSectionArrangeY";
            this.btnSectionArrangeY.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionArrangeY_ItemClick);
            // 
            // btnSectionArrangeZ
            // 
            this.btnSectionArrangeZ.Caption = "Z축";
            this.btnSectionArrangeZ.Id = 133;
            this.btnSectionArrangeZ.Name = "btnSectionArrangeZ";
            this.btnSectionArrangeZ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionArrangeZ_ItemClick);
            // 
            // btnSectionHorizontality
            // 
            this.btnSectionHorizontality.Caption = "화면수평";
            this.btnSectionHorizontality.Id = 134;
            this.btnSectionHorizontality.Name = "btnSectionHorizontality";
            this.btnSectionHorizontality.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionHorizontality_ItemClick);
            // 
            // btnSectionVerticality
            // 
            this.btnSectionVerticality.Caption = "화면수직";
            this.btnSectionVerticality.Id = 135;
            this.btnSectionVerticality.Name = "btnSectionVerticality";
            this.btnSectionVerticality.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionVerticality_ItemClick);
            // 
            // btnSectionCross
            // 
            this.btnSectionCross.Caption = "화면직교";
            this.btnSectionCross.Id = 136;
            this.btnSectionCross.Name = "btnSectionCross";
            this.btnSectionCross.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionCross_ItemClick);
            // 
            // btnSectionArrange1
            // 
            this.btnSectionArrange1.Caption = "두점 사이 정렬";
            this.btnSectionArrange1.Id = 137;
            this.btnSectionArrange1.Name = "btnSectionArrange1";
            this.btnSectionArrange1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionArrange1_ItemClick);
            // 
            // btnSectionArrange2
            // 
            this.btnSectionArrange2.Caption = "세점으로 정렬";
            this.btnSectionArrange2.Id = 138;
            this.btnSectionArrange2.Name = "btnSectionArrange2";
            this.btnSectionArrange2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionArrange2_ItemClick);
            // 
            // btnSectionArrange3
            // 
            this.btnSectionArrange3.Caption = "면에 정렬";
            this.btnSectionArrange3.Id = 139;
            this.btnSectionArrange3.Name = "btnSectionArrange3";
            this.btnSectionArrange3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionArrange3_ItemClick);
            // 
            // btnSectionArrange4
            // 
            this.btnSectionArrange4.Caption = "두점으로 정렬";
            this.btnSectionArrange4.Id = 140;
            this.btnSectionArrange4.Name = "btnSectionArrange4";
            this.btnSectionArrange4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionArrange4_ItemClick);
            // 
            // btnSectionArrange5
            // 
            this.btnSectionArrange5.Caption = "좌표계에 정렬";
            this.btnSectionArrange5.Enabled = false;
            this.btnSectionArrange5.Id = 141;
            this.btnSectionArrange5.Name = "btnSectionArrange5";
            this.btnSectionArrange5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionArrange5_ItemClick);
            // 
            // btnSectionArrange6
            // 
            this.btnSectionArrange6.Caption = "선택점으로 이동";
            this.btnSectionArrange6.Id = 142;
            this.btnSectionArrange6.Name = "btnSectionArrange6";
            this.btnSectionArrange6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionArrange6_ItemClick);
            // 
            // btnCopyImageToClipboard
            // 
            this.btnCopyImageToClipboard.Caption = "클립보드로 복사";
            this.btnCopyImageToClipboard.Id = 143;
            this.btnCopyImageToClipboard.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCopyImageToClipboard.ImageOptions.Image")));
            this.btnCopyImageToClipboard.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCopyImageToClipboard.ImageOptions.LargeImage")));
            this.btnCopyImageToClipboard.Name = "btnCopyImageToClipboard";
            this.btnCopyImageToClipboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopyImage_ItemClick);
            // 
            // btnUndo
            // 
            this.btnUndo.Caption = "Undo";
            this.btnUndo.Id = 144;
            this.btnUndo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUndo.ImageOptions.Image")));
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUndo_ItemClick);
            // 
            // btnRedo
            // 
            this.btnRedo.Caption = "Redo";
            this.btnRedo.Enabled = false;
            this.btnRedo.Id = 145;
            this.btnRedo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRedo.ImageOptions.Image")));
            this.btnRedo.Name = "btnRedo";
            this.btnRedo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRedo_ItemClick);
            // 
            // btnSectionLocationtxt
            // 
            this.btnSectionLocationtxt.Caption = "현재방향 : [X] ";
            this.btnSectionLocationtxt.Edit = this.rpSectionLocationtxt;
            this.btnSectionLocationtxt.EditWidth = 103;
            this.btnSectionLocationtxt.Id = 146;
            this.btnSectionLocationtxt.Name = "btnSectionLocationtxt";
            this.btnSectionLocationtxt.EditValueChanged += new System.EventHandler(this.btnSectionLocationtxt_EditValueChanged);
            // 
            // rpSectionLocationtxt
            // 
            this.rpSectionLocationtxt.AutoHeight = false;
            this.rpSectionLocationtxt.Name = "rpSectionLocationtxt";
            // 
            // btnSectionDeleteSection
            // 
            this.btnSectionDeleteSection.Caption = "선택삭제";
            this.btnSectionDeleteSection.Id = 147;
            this.btnSectionDeleteSection.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSectionDeleteSection.ImageOptions.Image")));
            this.btnSectionDeleteSection.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSectionDeleteSection.ImageOptions.LargeImage")));
            this.btnSectionDeleteSection.Name = "btnSectionDeleteSection";
            this.btnSectionDeleteSection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionDeleteSection_ItemClick);
            // 
            // btnSectionDeleteAllSection
            // 
            this.btnSectionDeleteAllSection.Caption = "모두삭제";
            this.btnSectionDeleteAllSection.Id = 148;
            this.btnSectionDeleteAllSection.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSectionDeleteAllSection.ImageOptions.Image")));
            this.btnSectionDeleteAllSection.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSectionDeleteAllSection.ImageOptions.LargeImage")));
            this.btnSectionDeleteAllSection.Name = "btnSectionDeleteAllSection";
            this.btnSectionDeleteAllSection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionDeleteAllSection_ItemClick);
            // 
            // btnUserViewDeleteDraw
            // 
            this.btnUserViewDeleteDraw.Caption = "그리기개체 삭제";
            this.btnUserViewDeleteDraw.Id = 149;
            this.btnUserViewDeleteDraw.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnUserViewDeleteDraw.ImageOptions.LargeImage")));
            this.btnUserViewDeleteDraw.Name = "btnUserViewDeleteDraw";
            // 
            // btnSectionClipiingOneway
            // 
            this.btnSectionClipiingOneway.Caption = "단방향";
            this.btnSectionClipiingOneway.Id = 150;
            this.btnSectionClipiingOneway.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSectionClipiingOneway.ImageOptions.Image")));
            this.btnSectionClipiingOneway.Name = "btnSectionClipiingOneway";
            this.btnSectionClipiingOneway.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionClipiingOneway_ItemClick);
            // 
            // btnSectionClipiingFullduplex
            // 
            this.btnSectionClipiingFullduplex.Caption = "양방향";
            this.btnSectionClipiingFullduplex.Id = 151;
            this.btnSectionClipiingFullduplex.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSectionClipiingFullduplex.ImageOptions.Image")));
            this.btnSectionClipiingFullduplex.Name = "btnSectionClipiingFullduplex";
            this.btnSectionClipiingFullduplex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionClipiing_ItemClick);
            // 
            // btnSectionLocation
            // 
            this.btnSectionLocation.Caption = "위치";
            this.btnSectionLocation.Edit = this.rpSectionLocation;
            this.btnSectionLocation.EditWidth = 160;
            this.btnSectionLocation.Id = 152;
            this.btnSectionLocation.IEBehavior = true;
            this.btnSectionLocation.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Immediate;
            this.btnSectionLocation.Name = "btnSectionLocation";
            // 
            // rpSectionLocation
            // 
            this.rpSectionLocation.LargeChange = 10;
            this.rpSectionLocation.Maximum = 100;
            this.rpSectionLocation.Middle = 50;
            this.rpSectionLocation.Name = "rpSectionLocation";
            this.rpSectionLocation.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.ArrowDownRight;
            // 
            // btnOpenClashFile
            // 
            this.btnOpenClashFile.Caption = "열기";
            this.btnOpenClashFile.Enabled = false;
            this.btnOpenClashFile.Id = 153;
            this.btnOpenClashFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenClashFile.ImageOptions.Image")));
            this.btnOpenClashFile.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOpenClashFile.ImageOptions.LargeImage")));
            this.btnOpenClashFile.Name = "btnOpenClashFile";
            this.btnOpenClashFile.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnOpenClashFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenClashFile_ItemClick);
            // 
            // btnSectionAllShow
            // 
            this.btnSectionAllShow.Caption = "모두보이기";
            this.btnSectionAllShow.Id = 154;
            this.btnSectionAllShow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSectionAllShow.ImageOptions.Image")));
            this.btnSectionAllShow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSectionAllShow.ImageOptions.LargeImage")));
            this.btnSectionAllShow.Name = "btnSectionAllShow";
            this.btnSectionAllShow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionAllShow_ItemClick);
            // 
            // btnSectionAllHide
            // 
            this.btnSectionAllHide.Caption = "모두숨기기";
            this.btnSectionAllHide.Id = 155;
            this.btnSectionAllHide.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSectionAllHide.ImageOptions.Image")));
            this.btnSectionAllHide.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSectionAllHide.ImageOptions.LargeImage")));
            this.btnSectionAllHide.Name = "btnSectionAllHide";
            this.btnSectionAllHide.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionAllHide_ItemClick);
            // 
            // btnViewLinearVelocity
            // 
            this.btnViewLinearVelocity.Caption = "선속도(m/s )";
            this.btnViewLinearVelocity.Edit = this.repositoryItemSpinEdit4;
            this.btnViewLinearVelocity.EditValue = 2F;
            this.btnViewLinearVelocity.EditWidth = 60;
            this.btnViewLinearVelocity.Id = 156;
            this.btnViewLinearVelocity.Name = "btnViewLinearVelocity";
            this.btnViewLinearVelocity.EditValueChanged += new System.EventHandler(this.btnViewLinearVelocity_EditValueChanged);
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // btnViewAngularVeolocty
            // 
            this.btnViewAngularVeolocty.Caption = "각속도(°/s)  ";
            this.btnViewAngularVeolocty.Edit = this.repositoryItemSpinEdit8;
            this.btnViewAngularVeolocty.EditValue = 45F;
            this.btnViewAngularVeolocty.EditWidth = 60;
            this.btnViewAngularVeolocty.Id = 157;
            this.btnViewAngularVeolocty.Name = "btnViewAngularVeolocty";
            this.btnViewAngularVeolocty.EditValueChanged += new System.EventHandler(this.btnViewAngularVeolocty_EditValueChanged);
            // 
            // repositoryItemSpinEdit8
            // 
            this.repositoryItemSpinEdit8.AutoHeight = false;
            this.repositoryItemSpinEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit8.Name = "repositoryItemSpinEdit8";
            // 
            // btnSectionClipiingSwitch
            // 
            this.btnSectionClipiingSwitch.Caption = "방향전환";
            this.btnSectionClipiingSwitch.Id = 158;
            this.btnSectionClipiingSwitch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSectionClipiingSwitch.ImageOptions.Image")));
            this.btnSectionClipiingSwitch.Name = "btnSectionClipiingSwitch";
            this.btnSectionClipiingSwitch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSectionClipiingSwitch_ItemClick);
            // 
            // btnExitClashTestMode
            // 
            this.btnExitClashTestMode.Caption = "검사종료";
            this.btnExitClashTestMode.Id = 159;
            this.btnExitClashTestMode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExitClashTestMode.ImageOptions.Image")));
            this.btnExitClashTestMode.Name = "btnExitClashTestMode";
            this.btnExitClashTestMode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExitClashTestMode_ItemClick);
            // 
            // btnSelectColor
            // 
            this.btnSelectColor.Caption = "선택색상";
            this.btnSelectColor.Edit = this.repositoryItemColorPickEdit18;
            this.btnSelectColor.EditWidth = 70;
            this.btnSelectColor.Id = 160;
        }
    }
}

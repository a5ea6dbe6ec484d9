namespace Jalrirel.VIZZARD
{
    partial class FrmMain
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.rbClashResultType.EditWidth = 90;
            this.rbClashResultType.Id = 229;
            this.rbClashResultType.Name = "rbClashResultType";
            this.rbClashResultType.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.rbClashResultType.EditValueChanged += new System.EventHandler(this.rbClashResultType_EditValueChanged);
            this.repositoryItemClashResultType.AutoHeight = false;
            this.repositoryItemClashResultType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemClashResultType.Name = "repositoryItemClashResultType";
            this.repositoryItemClashResultType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            this.barStaticItem3.Id = 230;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;

            this.barStaticItem5.Id = 231;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;

            this.btnClrashViewType.Caption = "결과보기유형";
            this.btnClrashViewType.Edit = this.repositoryItembtnClrashViewType;
            this.btnClrashViewType.EditWidth = 70;
            this.btnClrashViewType.Id = 232;
            this.btnClrashViewType.Name = "btnClrashViewType";
            this.btnClrashViewType.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnClrashViewType.EditValueChanged += new System.EventHandler(this.btnClrashViewType_EditValueChanged);
            this.repositoryItembtnClrashViewType.AutoHeight = false;
            this.repositoryItembtnClrashViewType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItembtnClrashViewType.Name = "repositoryItembtnClrashViewType";
            this.repositoryItembtnClrashViewType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            this.btnClashViewRate.Edit = this.repositoryItemClashViewRate;
            this.btnClashViewRate.EditWidth = 60;
            this.btnClashViewRate.Id = 233;
            this.btnClashViewRate.Name = "btnClashViewRate";
            this.btnClashViewRate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnClashViewRate.EditValueChanged += new System.EventHandler(this.btnClashViewRate_EditValueChanged);
            this.repositoryItemClashViewRate.AutoHeight = false;
            this.repositoryItemClashViewRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemClashViewRate.Name = "repositoryItemClashViewRate";
            this.repositoryItemClashViewRate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            this.barStaticItem7.Id = 234;
            this.barStaticItem7.Name = "barStaticItem7";
            this.barStaticItem7.TextAlignment = System.Drawing.StringAlignment.Near;

            this.barStaticItem8.Id = 235;
            this.barStaticItem8.Name = "barStaticItem8";
            this.barStaticItem8.TextAlignment = System.Drawing.StringAlignment.Near;

            this.barShowModelPath.Caption = "모델경로보기";
            this.barShowModelPath.Id = 236;
            this.barShowModelPath.Name = "barShowModelPath";
            this.barShowModelPath.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barShowModelPath_ItemClick);

            this.barShowFilterEditor.Caption = "Filter Editor";
            this.barShowFilterEditor.Id = 237;
            this.barShowFilterEditor.Name = "barShowFilterEditor";
            this.barShowFilterEditor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barShowFilterEditor_ItemClick);

            this.btnPosLengthRadiusMeasure.Caption = "단일측정";
            this.btnPosLengthRadiusMeasure.Id = 238;
            this.btnPosLengthRadiusMeasure.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPosLengthRadiusMeasure.ImageOptions.Image")));
            this.btnPosLengthRadiusMeasure.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPosLengthRadiusMeasure.ImageOptions.LargeImage")));
            this.btnPosLengthRadiusMeasure.Name = "btnPosLengthRadiusMeasure";
            this.btnPosLengthRadiusMeasure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPosLengthRadiusMeasure_ItemClick);

            this.btnGeoDistanceMeasure.Caption = "거리측정";
            this.btnGeoDistanceMeasure.Id = 239;
            this.btnGeoDistanceMeasure.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGeoDistanceMeasure.ImageOptions.Image")));
            this.btnGeoDistanceMeasure.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnGeoDistanceMeasure.ImageOptions.LargeImage")));
            this.btnGeoDistanceMeasure.Name = "btnGeoDistanceMeasure";
            this.btnGeoDistanceMeasure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGeoDistanceMeasure_ItemClick);

            this.btnDetailAngelMeasure.Caption = "각도측정";
            this.btnDetailAngelMeasure.Id = 240;
            this.btnDetailAngelMeasure.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDetailAngelMeasure.ImageOptions.Image")));
            this.btnDetailAngelMeasure.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDetailAngelMeasure.ImageOptions.LargeImage")));
            this.btnDetailAngelMeasure.Name = "btnDetailAngelMeasure";
            this.btnDetailAngelMeasure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDetailAngelMeasure_ItemClick);

            this.ckPeak.BindableChecked = true;
            this.ckPeak.Caption = "정점";
            this.ckPeak.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.ckPeak.Checked = true;
            this.ckPeak.Enabled = false;
            this.ckPeak.Id = 241;
            this.ckPeak.Name = "ckPeak";
            this.ckPeak.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            this.ckStraightLine.BindableChecked = true;
            this.ckStraightLine.Caption = "직선";
            this.ckStraightLine.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.ckStraightLine.Checked = true;
            this.ckStraightLine.Enabled = false;
            this.ckStraightLine.Id = 242;
            this.ckStraightLine.Name = "ckStraightLine";
            this.ckStraightLine.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            this.ckCirCle.BindableChecked = true;
            this.ckCirCle.Caption = "호/원";
            this.ckCirCle.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.ckCirCle.Checked = true;
            this.ckCirCle.Enabled = false;
            this.ckCirCle.Id = 243;
            this.ckCirCle.Name = "ckCirCle";
            this.ckCirCle.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            this.btnPanelView2.Caption = "사용자뷰";
            this.btnPanelView2.Id = 244;
            this.btnPanelView2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPanelView2.ImageOptions.Image")));
            this.btnPanelView2.Name = "btnPanelView2";
            this.btnPanelView2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPanelView2_CheckedChanged);

            this.btnPanelClash2.Caption = "간섭목록";
            this.btnPanelClash2.Id = 245;
            this.btnPanelClash2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPanelClash2.ImageOptions.Image")));
            this.btnPanelClash2.Name = "btnPanelClash2";
            this.btnPanelClash2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPanelClash2_CheckedChanged);

            this.barChangeScale.Caption = "스케일변환";
            this.barChangeScale.Id = 246;
            this.barChangeScale.Name = "barChangeScale";
            this.barChangeScale.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barChangeScale.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barChangeScale_CheckedChanged);

            this.cbSelectNodeMode.Caption = "개체선택유형";
            this.cbSelectNodeMode.Edit = this.repositoryItemSelectNodeMode;
            this.cbSelectNodeMode.EditWidth = 120;
            this.cbSelectNodeMode.Id = 247;
            this.cbSelectNodeMode.Name = "cbSelectNodeMode";
            this.cbSelectNodeMode.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.cbSelectNodeMode.EditValueChanged += new System.EventHandler(this.cbSelectNodeMode_EditValueChanged);
            this.repositoryItemSelectNodeMode.AutoHeight = false;
            this.repositoryItemSelectNodeMode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSelectNodeMode.Name = "repositoryItemSelectNodeMode";
            this.repositoryItemSelectNodeMode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            this.btnSaveAVI.Caption = "AVI 저장";
            this.btnSaveAVI.Id = 248;
            this.btnSaveAVI.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveAVI.ImageOptions.Image")));
            this.btnSaveAVI.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSaveAVI.ImageOptions.LargeImage")));
            this.btnSaveAVI.Name = "btnSaveAVI";
            this.btnSaveAVI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAVI_ItemClick);

            this.btnAnimationSaveSize.Caption = "AVI해상도";
            this.btnAnimationSaveSize.Edit = this.repositoryItemComboBox15;
            this.btnAnimationSaveSize.EditValue = "640 × 480";
            this.btnAnimationSaveSize.EditWidth = 110;
            this.btnAnimationSaveSize.Id = 249;
            this.btnAnimationSaveSize.Name = "btnAnimationSaveSize";
            this.btnAnimationSaveSize.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnAnimationSaveSize.EditValueChanged += new System.EventHandler(this.btnAnimationSaveSize_EditValueChanged);
            this.repositoryItemComboBox15.AutoHeight = false;
            this.repositoryItemComboBox15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox15.Items.AddRange(new object[] {
                                    "사용자정의크기",
                                    "640 × 480",
                                    "800 × 600",
                                    "1024 × 768",
                                    "1280 × 720",
                                    "1280 × 1024",
                                    "1600 × 900",
                                    "1920 × 1080",
                                    "2560 × 1440"});
            this.repositoryItemComboBox15.Name = "repositoryItemComboBox15";
            this.repositoryItemComboBox15.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            this.txtAnimationtWidth.Caption = "가로";
            this.txtAnimationtWidth.Edit = this.repositoryItemSpinEdit13;
            this.txtAnimationtWidth.EditValue = 1024;
            this.txtAnimationtWidth.EditWidth = 84;
            this.txtAnimationtWidth.Enabled = false;
            this.txtAnimationtWidth.Id = 250;
            this.txtAnimationtWidth.Name = "txtAnimationtWidth";
            this.repositoryItemSpinEdit13.AutoHeight = false;
            this.repositoryItemSpinEdit13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit13.Increment = new decimal(new int[] {
                                    100,
                                    0,
                                    0,
                                    0});
            this.repositoryItemSpinEdit13.IsFloatValue = false;
            this.repositoryItemSpinEdit13.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit13.Name = "repositoryItemSpinEdit13";

            this.txtAnimationHeight.Caption = "세로";
            this.txtAnimationHeight.Edit = this.repositoryItemSpinEdit14;
            this.txtAnimationHeight.EditValue = 768;
            this.txtAnimationHeight.EditWidth = 84;
            this.txtAnimationHeight.Enabled = false;
            this.txtAnimationHeight.Id = 251;
            this.txtAnimationHeight.Name = "txtAnimationHeight";
            this.repositoryItemSpinEdit14.AutoHeight = false;
            this.repositoryItemSpinEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit14.Increment = new decimal(new int[] {
                                    100,
                                    0,
                                    0,
                                    0});
            this.repositoryItemSpinEdit14.IsFloatValue = false;
            this.repositoryItemSpinEdit14.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit14.Name = "repositoryItemSpinEdit14";

            this.btnRepeatMeasure.Caption = "연속측정";
            this.btnRepeatMeasure.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.btnRepeatMeasure.Id = 252;
            this.btnRepeatMeasure.Name = "btnRepeatMeasure";
            this.btnRepeatMeasure.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRepeatMeasure_CheckedChanged);

            this.btnMiniumDistance.Caption = "최단거리";
            this.btnMiniumDistance.Id = 253;
            this.btnMiniumDistance.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMiniumDistance.ImageOptions.Image")));
            this.btnMiniumDistance.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnMiniumDistance.ImageOptions.LargeImage")));
            this.btnMiniumDistance.Name = "btnMiniumDistance";
            this.btnMiniumDistance.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnMiniumDistance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMiniumDistance_ItemClick);

            this.btnAddGeoDistanceXAxisMeasur.Caption = "X방향";
            this.btnAddGeoDistanceXAxisMeasur.Id = 254;
            this.btnAddGeoDistanceXAxisMeasur.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddGeoDistanceXAxisMeasur.ImageOptions.Image")));
            this.btnAddGeoDistanceXAxisMeasur.Name = "btnAddGeoDistanceXAxisMeasur";
            this.btnAddGeoDistanceXAxisMeasur.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddGeoDistanceXAxisMeasur_ItemClick);

            this.btnAddGeoDistanceYAxisMeasure.Caption = "Y방향";
            this.btnAddGeoDistanceYAxisMeasure.Id = 255;
            this.btnAddGeoDistanceYAxisMeasure.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddGeoDistanceYAxisMeasure.ImageOptions.Image")));
            this.btnAddGeoDistanceYAxisMeasure.Name = "btnAddGeoDistanceYAxisMeasure";
            this.btnAddGeoDistanceYAxisMeasure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddGeoDistanceYAxisMeasure_ItemClick);
            
            this.btnAddGeoDistanceZAxisMeasure.Caption = "Z방향";
            this.btnAddGeoDistanceZAxisMeasure.Id = 256;
            this.btnAddGeoDistanceZAxisMeasure.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddGeoDistanceZAxisMeasure.ImageOptions.Image")));
            this.btnAddGeoDistanceZAxisMeasure.Name = "btnAddGeoDistanceZAxisMeasure";
            this.btnAddGeoDistanceZAxisMeasure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddGeoDistanceZAxisMeasure_ItemClick);

            this.barAnimationList.Caption = "목록";
            this.barAnimationList.Id = 257;
            this.barAnimationList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barAnimationList.ImageOptions.Image")));
            this.barAnimationList.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barAnimationList.ImageOptions.LargeImage")));
            this.barAnimationList.Name = "barAnimationList";
            this.barAnimationList.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barAnimationList_CheckedChanged);

            this.barAnimationUseEffect.Caption = "효과";
            this.barAnimationUseEffect.Id = 258;
            this.barAnimationUseEffect.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barAnimationUseEffect.ImageOptions.LargeImage")));
            this.barAnimationUseEffect.Name = "barAnimationUseEffect";
            this.barAnimationUseEffect.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barAnimationUseEffect_CheckedChanged);

            this.barAniamtionAxis.Caption = "축   ";
            this.barAniamtionAxis.Edit = this.repositoryItemComboBox18;
            this.barAniamtionAxis.EditValue = "X";
            this.barAniamtionAxis.EditWidth = 80;
            this.barAniamtionAxis.Id = 259;
            this.barAniamtionAxis.Name = "barAniamtionAxis";
            this.barAniamtionAxis.EditValueChanged += new System.EventHandler(this.barAniamtionAxis_EditValueChanged);
            this.repositoryItemComboBox18.AutoHeight = false;
            this.repositoryItemComboBox18.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox18.Items.AddRange(new object[] {
                                    "X",
                                    "Y",
                                    "Z"});
            this.repositoryItemComboBox18.Name = "repositoryItemComboBox18";
            this.repositoryItemComboBox18.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            this.barAnimationEffectTimeLength.Caption = "시간";
            this.barAnimationEffectTimeLength.Edit = this.repositoryItemSpinEdit15;
            this.barAnimationEffectTimeLength.EditValue = new decimal(new int[] {
                                    1,
                                    0,
                                    0,
                                    0});
            this.barAnimationEffectTimeLength.EditWidth = 80;
            this.barAnimationEffectTimeLength.Id = 260;
            this.barAnimationEffectTimeLength.Name = "barAnimationEffectTimeLength";
            this.barAnimationEffectTimeLength.EditValueChanged += new System.EventHandler(this.barAnimationEffectTimeLength_EditValueChanged);
            this.repositoryItemSpinEdit15.AutoHeight = false;
            this.repositoryItemSpinEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit15.Name = "repositoryItemSpinEdit15";

            this.barAnimationEffectMoveLength.Caption = "거리";
            this.barAnimationEffectMoveLength.Edit = this.repositoryItemSpinEdit16;
            this.barAnimationEffectMoveLength.EditValue = 1;
            this.barAnimationEffectMoveLength.EditWidth = 80;
            this.barAnimationEffectMoveLength.Id = 261;
            this.barAnimationEffectMoveLength.Name = "barAnimationEffectMoveLength";
            this.barAnimationEffectMoveLength.EditValueChanged += new System.EventHandler(this.barAnimationEffectMoveLength_EditValueChanged);
            this.repositoryItemSpinEdit16.AutoHeight = false;
            this.repositoryItemSpinEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit16.Name = "repositoryItemSpinEdit16";

            this.btnGeoParallelPlaneDistanceMeasure.Caption = "평행면거리";
            this.btnGeoParallelPlaneDistanceMeasure.Id = 262;
            this.btnGeoParallelPlaneDistanceMeasure.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGeoParallelPlaneDistanceMeasure.ImageOptions.Image")));
            this.btnGeoParallelPlaneDistanceMeasure.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnGeoParallelPlaneDistanceMeasure.ImageOptions.LargeImage")));
            this.btnGeoParallelPlaneDistanceMeasure.Name = "btnGeoParallelPlaneDistanceMeasure";
            this.btnGeoParallelPlaneDistanceMeasure.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnGeoParallelPlaneDistanceMeasure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGeoParallelPlaneDistanceMeasure_ItemClick);

            this.btnBeforeLocation.Caption = "간섭검사전위치";
            this.btnBeforeLocation.Id = 263;
            this.btnBeforeLocation.Name = "btnBeforeLocation";
            this.btnBeforeLocation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBeforeLocation_ItemClick);

            this.ckPrefix.Caption = "Prefix";
            this.ckPrefix.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.ckPrefix.Id = 264;
            this.ckPrefix.Name = "ckPrefix";
            this.ckPrefix.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ckPrefix_CheckedChanged);

            this.cbMeasureUnit.Caption = "측정단위";
            this.cbMeasureUnit.Edit = this.repositoryItemComboBox19;
            this.cbMeasureUnit.EditValue = "밀리미터(mm)";
            this.cbMeasureUnit.EditWidth = 102;
            this.cbMeasureUnit.Id = 265;
            this.cbMeasureUnit.Name = "cbMeasureUnit";
            this.cbMeasureUnit.EditValueChanged += new System.EventHandler(this.cbMetaerUnit_EditValueChanged);
            this.repositoryItemComboBox19.AutoHeight = false;
            this.repositoryItemComboBox19.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox19.Items.AddRange(new object[] {
                                    "밀리미터(mm)",
                                    "인치(inch)",
                                    "피트(ft)",
                                    "미터(m)"});
            this.repositoryItemComboBox19.Name = "repositoryItemComboBox19";
            this.repositoryItemComboBox19.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            this.chkShipGridAsPositionMeasureCoord.Caption = "좌표계위치";
            this.chkShipGridAsPositionMeasureCoord.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.chkShipGridAsPositionMeasureCoord.Enabled = false;
            this.chkShipGridAsPositionMeasureCoord.Id = 266;
            this.chkShipGridAsPositionMeasureCoord.Name = "chkShipGridAsPositionMeasureCoord";
            this.chkShipGridAsPositionMeasureCoord.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkShipGridAsPositionMeasureCoord_CheckedChanged);

            this.btnHideMeasureBackground.Caption = "배경색 없음";
            this.btnHideMeasureBackground.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.btnHideMeasureBackground.Id = 267;
            this.btnHideMeasureBackground.Name = "btnHideMeasureBackground";
            this.btnHideMeasureBackground.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHideMeasureBackground_CheckedChanged);

            this.btnDxDyDz.Caption = "DX,DY,DZ";
            this.btnDxDyDz.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.btnDxDyDz.Id = 268;
            this.btnDxDyDz.Name = "btnDxDyDz";
            this.btnDxDyDz.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDxDyDz_CheckedChanged);

            this.btnOnePointFixedLinkedDistanceMeasure.Caption = "점대여러점";
            this.btnOnePointFixedLinkedDistanceMeasure.Id = 269;
            this.btnOnePointFixedLinkedDistanceMeasure.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOnePointFixedLinkedDistanceMeasure.ImageOptions.Image")));
            this.btnOnePointFixedLinkedDistanceMeasure.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOnePointFixedLinkedDistanceMeasure.ImageOptions.LargeImage")));
            this.btnOnePointFixedLinkedDistanceMeasure.Name = "btnOnePointFixedLinkedDistanceMeasure";
            this.btnOnePointFixedLinkedDistanceMeasure.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnOnePointFixedLinkedDistanceMeasure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOnePointFixedLinkedDistanceMeasure_ItemClick);

            this.btnLinkedDistanceMeasure.Caption = "연속거리";
            this.btnLinkedDistanceMeasure.Id = 1230;
            this.btnLinkedDistanceMeasure.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLinkedDistanceMeasure.ImageOptions.Image")));
            this.btnLinkedDistanceMeasure.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnLinkedDistanceMeasure.ImageOptions.LargeImage")));
            this.btnLinkedDistanceMeasure.Name = "btnLinkedDistanceMeasure";
            this.btnLinkedDistanceMeasure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLinkedDistanceMeasure_ItemClick);

            this.btnLinkedAreaMeasure.Caption = "면적";
            this.btnLinkedAreaMeasure.Id = 1231;
            this.btnLinkedAreaMeasure.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLinkedAreaMeasure.ImageOptions.Image")));
            this.btnLinkedAreaMeasure.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnLinkedAreaMeasure.ImageOptions.LargeImage")));
            this.btnLinkedAreaMeasure.Name = "btnLinkedAreaMeasure";
            this.btnLinkedAreaMeasure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLinkedAreaMeasure_ItemClick);

            this.barClashResultRangePercent.Caption = "주변보기범위";
            this.barClashResultRangePercent.Edit = this.repositoryItemComboBox20;
            this.barClashResultRangePercent.EditValue = 1;
            this.barClashResultRangePercent.Id = 1232;
            this.barClashResultRangePercent.Name = "barClashResultRangePercent";
            this.barClashResultRangePercent.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.barClashResultRangePercent.EditValueChanged += new System.EventHandler(this.barClashResultRangePercent_EditValueChanged);
            this.repositoryItemComboBox20.AutoHeight = false;
            this.repositoryItemComboBox20.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemComboBox20.Items.AddRange(new object[] {
                                    "1",
                                    "2",
                                    "3",
                                    "4",
                                    "5",
                                    "6",
                                    "7",
                                    "8",
                                    "9",
                                    "10"});
            this.repositoryItemComboBox20.Name = "repositoryItemComboBox20";

            this.btnGeoDistanceCustomAxisMeasure.Caption = "기준선방향";
            this.btnGeoDistanceCustomAxisMeasure.Id = 1233;
            this.btnGeoDistanceCustomAxisMeasure.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGeoDistanceCustomAxisMeasure.ImageOptions.Image")));
            this.btnGeoDistanceCustomAxisMeasure.Name = "btnGeoDistanceCustomAxisMeasure";
            this.btnGeoDistanceCustomAxisMeasure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGeoDistanceCustomAxisMeasure_ItemClick);

            this.barAddAnimation.Caption = "추가";
            this.barAddAnimation.Id = 1234;
            this.barAddAnimation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barAddAnimation.ImageOptions.Image")));
            this.barAddAnimation.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barAddAnimation.ImageOptions.LargeImage")));
            this.barAddAnimation.Name = "barAddAnimation";
            this.barAddAnimation.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barAddAnimation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAddAnimation_ItemClick);

            this.barOpenAnimation.Caption = "열기";
            this.barOpenAnimation.Id = 1235;
            this.barOpenAnimation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barOpenAnimation.ImageOptions.Image")));
            this.barOpenAnimation.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barOpenAnimation.ImageOptions.LargeImage")));
            this.barOpenAnimation.Name = "barOpenAnimation";
            this.barOpenAnimation.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barOpenAnimation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barOpenAnimation_ItemClick);

            this.barSaveAnimation.Caption = "저장";
            this.barSaveAnimation.Id = 1236;
            this.barSaveAnimation.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSaveAnimation.ImageOptions.Image")));
            this.barSaveAnimation.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSaveAnimation.ImageOptions.LargeImage")));
            this.barSaveAnimation.Name = "barSaveAnimation";
            this.barSaveAnimation.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barSaveAnimation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSaveAnimation_ItemClick);

            this.ckRepeatMeasure.Caption = "연속거리표시";
            this.ckRepeatMeasure.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.ckRepeatMeasure.Id = 1237;
            this.ckRepeatMeasure.Name = "ckRepeatMeasure";
            this.ckRepeatMeasure.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ckRepeatMeasure_CheckedChanged);


            this.btnControlMarkupSymbalFontSize.Caption = "글자크기   ";
            this.btnControlMarkupSymbalFontSize.Edit = this.repositoryItemComboBox21;
            this.btnControlMarkupSymbalFontSize.Id = 1238;
            this.btnControlMarkupSymbalFontSize.Name = "btnControlMarkupSymbalFontSize";
            this.btnControlMarkupSymbalFontSize.EditValueChanged += new System.EventHandler(this.btnControlMarkupSymbalFontSize_EditValueChanged);
            this.repositoryItemComboBox21.Appearance.Options.UseTextOptions = true;
            this.repositoryItemComboBox21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemComboBox21.AutoHeight = false;
            this.repositoryItemComboBox21.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox21.Items.AddRange(new object[] {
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
            this.repositoryItemComboBox21.Name = "repositoryItemComboBox21";
            this.repositoryItemComboBox21.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            this.btnControlMarkupSymbalBackgroundColor.Caption = "배경색   ";
            this.btnControlMarkupSymbalBackgroundColor.Edit = this.repositoryItemColorPickEdit21;
            this.btnControlMarkupSymbalBackgroundColor.Id = 1239;
            this.btnControlMarkupSymbalBackgroundColor.Name = "btnControlMarkupSymbalBackgroundColor";
            this.btnControlMarkupSymbalBackgroundColor.EditValueChanged += new System.EventHandler(this.btnControlMarkupSymbalBackgroundColor_EditValueChanged);
            this.repositoryItemColorPickEdit21.AutoHeight = false;
            this.repositoryItemColorPickEdit21.AutomaticColor = System.Drawing.Color.Black;
            this.repositoryItemColorPickEdit21.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorPickEdit21.Name = "repositoryItemColorPickEdit21";

            this.btnControlMarkupSymbalFontColor.Caption = "글꼴색   ";
            this.btnControlMarkupSymbalFontColor.Edit = this.repositoryItemColorPickEdit22;
            this.btnControlMarkupSymbalFontColor.Id = 1240;
            this.btnControlMarkupSymbalFontColor.Name = "btnControlMarkupSymbalFontColor";
            this.btnControlMarkupSymbalFontColor.EditValueChanged += new System.EventHandler(this.btnControlMarkupSymbalFontColor_EditValueChanged);
            this.repositoryItemColorPickEdit22.AutoHeight = false;
            this.repositoryItemColorPickEdit22.AutomaticColor = System.Drawing.Color.Black;
            this.repositoryItemColorPickEdit22.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorPickEdit22.Name = "repositoryItemColorPickEdit22";

            this.ckControlMarkupConnectMiddleLine.Caption = "지시선중앙연결";
            this.ckControlMarkupConnectMiddleLine.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.ckControlMarkupConnectMiddleLine.Id = 1241;
            this.ckControlMarkupConnectMiddleLine.Name = "ckControlMarkupConnectMiddleLine";

            this.btnControlMarkupSymbalSymbalSize.Caption = "심벌크기   ";
            this.btnControlMarkupSymbalSymbalSize.Edit = this.repositoryItemSpinEdit17;
            this.btnControlMarkupSymbalSymbalSize.EditValue = 10F;
            this.btnControlMarkupSymbalSymbalSize.Id = 1242;
            this.btnControlMarkupSymbalSymbalSize.Name = "btnControlMarkupSymbalSymbalSize";
            this.btnControlMarkupSymbalSymbalSize.EditValueChanged += new System.EventHandler(this.btnControlMarkupSymbalSymbalSize_EditValueChanged);
            this.repositoryItemSpinEdit17.AutoHeight = false;
            this.repositoryItemSpinEdit17.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit17.Name = "repositoryItemSpinEdit17";

            this.ckAutoUnload.Caption = "파일자동언로드";
            this.ckAutoUnload.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.ckAutoUnload.Id = 1243;
            this.ckAutoUnload.Name = "ckAutoUnload";
            this.ckAutoUnload.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ckAutoUnload_CheckedChanged);

            this.barStaticItem4.Id = 1244;
            this.barStaticItem4.Name = "barStaticItem4";
            this.barStaticItem4.TextAlignment = System.Drawing.StringAlignment.Near;

            this.barStaticItem6.Id = 1245;
            this.barStaticItem6.Name = "barStaticItem6";
            this.barStaticItem6.TextAlignment = System.Drawing.StringAlignment.Near;


            this.btnRotatePlus.Caption = "＋방향회전";
            this.btnRotatePlus.Id = 1246;
            this.btnRotatePlus.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRotatePlus.ImageOptions.Image")));
            this.btnRotatePlus.Name = "btnRotatePlus";
            this.btnRotatePlus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRotatePlus_ItemClick);

            this.btnRotateMinus.Caption = "－방향회전";
            this.btnRotateMinus.Id = 1247;
            this.btnRotateMinus.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRotateMinus.ImageOptions.Image")));
            this.btnRotateMinus.Name = "btnRotateMinus";
            this.btnRotateMinus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRotateMinus_ItemClick);

            this.btnRotateAxis.Caption = "회전축";
            this.btnRotateAxis.Edit = this.repositoryItemComboBox23;
            this.btnRotateAxis.EditValue = "X축";
            this.btnRotateAxis.EditWidth = 60;
            this.btnRotateAxis.Id = 1248;
            this.btnRotateAxis.Name = "btnRotateAxis";
            this.btnRotateAxis.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.repositoryItemComboBox23.AutoHeight = false;
            this.repositoryItemComboBox23.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox23.Items.AddRange(new object[] {
                                    "X축",
                                    "Y축",
                                    "Z축"});
            this.repositoryItemComboBox23.Name = "repositoryItemComboBox23";
            this.repositoryItemComboBox23.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;


            this.barAnimationList2.Caption = "목록";
            this.barAnimationList2.Id = 1249;
            this.barAnimationList2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barAnimationList2.ImageOptions.Image")));
            this.barAnimationList2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barAnimationList2.ImageOptions.LargeImage")));
            this.barAnimationList2.Name = "barAnimationList2";
            this.barAnimationList2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barAnimationList2_CheckedChanged);

            this.barAddAnimation2.Caption = "추가";
            this.barAddAnimation2.Id = 1250;
            this.barAddAnimation2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barAddAnimation2.ImageOptions.Image")));
            this.barAddAnimation2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barAddAnimation2.ImageOptions.LargeImage")));
            this.barAddAnimation2.Name = "barAddAnimation2";
            this.barAddAnimation2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barAddAnimation2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAddAnimation2_ItemClick);

            this.barOpenAnimation2.Caption = "열기";
            this.barOpenAnimation2.Id = 1251;
            this.barOpenAnimation2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barOpenAnimation2.ImageOptions.Image")));
            this.barOpenAnimation2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barOpenAnimation2.ImageOptions.LargeImage")));
            this.barOpenAnimation2.Name = "barOpenAnimation2";
            this.barOpenAnimation2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barOpenAnimation2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barOpenAnimation2_ItemClick);

            this.barSaveAnimation2.Caption = "저장";
            this.barSaveAnimation2.Id = 1252;
            this.barSaveAnimation2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSaveAnimation2.ImageOptions.Image")));
            this.barSaveAnimation2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSaveAnimation2.ImageOptions.LargeImage")));
            this.barSaveAnimation2.Name = "barSaveAnimation2";
            this.barSaveAnimation2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barSaveAnimation2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSaveAnimation2_ItemClick);

            this.btnSaveAVI2.Caption = "AVI 저장";
            this.btnSaveAVI2.Id = 1253;
            this.btnSaveAVI2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveAVI2.ImageOptions.Image")));
            this.btnSaveAVI2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSaveAVI2.ImageOptions.LargeImage")));
            this.btnSaveAVI2.Name = "btnSaveAVI2";
            this.btnSaveAVI2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAVI2_ItemClick);

            this.btnAnimationSaveSize2.Caption = "AVI해상도";
            this.btnAnimationSaveSize2.Edit = this.ricbAnimationSaveSize2;
            this.btnAnimationSaveSize2.EditValue = "640 × 480";
            this.btnAnimationSaveSize2.EditWidth = 110;
            this.btnAnimationSaveSize2.Id = 1254;
            this.btnAnimationSaveSize2.Name = "btnAnimationSaveSize2";
            this.btnAnimationSaveSize2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.btnAnimationSaveSize2.EditValueChanged += new System.EventHandler(this.btnAnimationSaveSize2_EditValueChanged);
            this.ricbAnimationSaveSize2.AutoHeight = false;
            this.ricbAnimationSaveSize2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ricbAnimationSaveSize2.Items.AddRange(new object[] {
                                    "사용자정의크기",
                                    "640 × 480",
                                    "800 × 600",
                                    "1024 × 768",
                                    "1280 × 720",
                                    "1280 × 1024",
                                    "1600 × 900",
                                    "1920 × 1080",
                                    "2560 × 1440"});
            this.ricbAnimationSaveSize2.Name = "ricbAnimationSaveSize2";
            this.ricbAnimationSaveSize2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            this.barAnimationWidth2.Caption = "가로";
            this.barAnimationWidth2.Edit = this.repositoryItemSpinEdit18;
            this.barAnimationWidth2.EditValue = 1024;
            this.barAnimationWidth2.EditWidth = 84;
            this.barAnimationWidth2.Enabled = false;
            this.barAnimationWidth2.Id = 1255;
            this.barAnimationWidth2.Name = "barAnimationWidth2";
            this.repositoryItemSpinEdit18.AutoHeight = false;
            this.repositoryItemSpinEdit18.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit18.Name = "repositoryItemSpinEdit18";

            this.barAnimationHeight2.Caption = "세로";
            this.barAnimationHeight2.Edit = this.repositoryItemSpinEdit19;
            this.barAnimationHeight2.EditValue = 768;
            this.barAnimationHeight2.EditWidth = 84;
            this.barAnimationHeight2.Enabled = false;
            this.barAnimationHeight2.Id = 1256;
            this.barAnimationHeight2.Name = "barAnimationHeight2";
            this.repositoryItemSpinEdit19.AutoHeight = false;
            this.repositoryItemSpinEdit19.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit19.Name = "repositoryItemSpinEdit19";

            this.barAnimationUseEffect2.BindableChecked = true;
            this.barAnimationUseEffect2.Caption = "효과";
            this.barAnimationUseEffect2.Checked = true;
            this.barAnimationUseEffect2.Id = 1257;
            this.barAnimationUseEffect2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barAnimationUseEffect2.ImageOptions.LargeImage")));
            this.barAnimationUseEffect2.Name = "barAnimationUseEffect2";
            this.barAnimationUseEffect2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barAnimationUseEffect2_CheckedChanged);

            this.barAnimationAxis2.Caption = "축   ";
        }
    }
}

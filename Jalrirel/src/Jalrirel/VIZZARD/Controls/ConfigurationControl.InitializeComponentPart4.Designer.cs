namespace Jalrirel.VIZZARD.Controls
{
    partial class ConfigurationControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        { 
            // 
            // lciApplyExceptCopyName
            // 
            this.lciApplyExceptCopyName.TextSize = new System.Drawing.Size(102, 14);
            // 
            // lciExceptWord
            // 
            this.lciExceptWord.AllowHide = false;
            this.lciExceptWord.Control = this.meExceptWord;
            this.lciExceptWord.Location = new System.Drawing.Point(0, 46);
            this.lciExceptWord.Name = "lciExceptWord";
            this.lciExceptWord.Size = new System.Drawing.Size(249, 64);
            this.lciExceptWord.Text = "제외 단어(구분자 ,)";
            this.lciExceptWord.TextSize = new System.Drawing.Size(102, 14);
            // 
            // tpMeasure
            // 
            this.tpMeasure.Controls.Add(this.layoutControl5);
            this.tpMeasure.Name = "tpMeasure";
            this.tpMeasure.Size = new System.Drawing.Size(278, 274);
            this.tpMeasure.Text = "측정";
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.ckGeoMeasureCicleAsEdgePos);
            this.layoutControl5.Controls.Add(this.seDistanceMeasureTextAlignmentOffset);
            this.layoutControl5.Controls.Add(this.rgDistanceMeasureTextAlignmentType);
            this.layoutControl5.Controls.Add(this.ckUseDistanceMeasureTextAlignment);
            this.layoutControl5.Controls.Add(this.ckMeasureShowAssistantLine);
            this.layoutControl5.Controls.Add(this.ckMeasureFontBold);
            this.layoutControl5.Controls.Add(this.ckSelectPoint);
            this.layoutControl5.Controls.Add(this.seMeasureArrowSize);
            this.layoutControl5.Controls.Add(this.cpMeasureArrowColor);
            this.layoutControl5.Controls.Add(this.seMeasureLineWidth);
            this.layoutControl5.Controls.Add(this.cpMeasureLineColor);
            this.layoutControl5.Controls.Add(this.cbMeasureFontSize);
            this.layoutControl5.Controls.Add(this.cpMeasureFontColor);
            this.layoutControl5.Controls.Add(this.cpMeasureBackgroundColor);
            this.layoutControl5.Controls.Add(this.ckMeasureUnitDisplay);
            this.layoutControl5.Controls.Add(this.cbMeasureUnit);
            this.layoutControl5.Controls.Add(this.cbMeasureFloat);
            this.layoutControl5.Controls.Add(this.ckRepeatDistance);
            this.layoutControl5.Controls.Add(this.ckDxDyDz);
            this.layoutControl5.Controls.Add(this.ckShipGridAsPositionMeasureCoord);
            this.layoutControl5.Controls.Add(this.ckHideMeasureBackground);
            this.layoutControl5.Controls.Add(this.ckPrefix);
            this.layoutControl5.Controls.Add(this.ckRepeatMeasure);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup14;
            this.layoutControl5.Size = new System.Drawing.Size(278, 274);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // ckGeoMeasureCicleAsEdgePos
            // 
            this.ckGeoMeasureCicleAsEdgePos.Location = new System.Drawing.Point(102, 472);
            this.ckGeoMeasureCicleAsEdgePos.Name = "ckGeoMeasureCicleAsEdgePos";
            this.ckGeoMeasureCicleAsEdgePos.Properties.Caption = "";
            this.ckGeoMeasureCicleAsEdgePos.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckGeoMeasureCicleAsEdgePos.Size = new System.Drawing.Size(169, 19);
            this.ckGeoMeasureCicleAsEdgePos.StyleController = this.layoutControl5;
            this.ckGeoMeasureCicleAsEdgePos.TabIndex = 25;
            // 
            // seDistanceMeasureTextAlignmentOffset
            // 
            this.seDistanceMeasureTextAlignmentOffset.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.seDistanceMeasureTextAlignmentOffset.Location = new System.Drawing.Point(105, 569);
            this.seDistanceMeasureTextAlignmentOffset.Name = "seDistanceMeasureTextAlignmentOffset";
            this.seDistanceMeasureTextAlignmentOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seDistanceMeasureTextAlignmentOffset.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seDistanceMeasureTextAlignmentOffset.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seDistanceMeasureTextAlignmentOffset.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.seDistanceMeasureTextAlignmentOffset.Size = new System.Drawing.Size(163, 20);
            this.seDistanceMeasureTextAlignmentOffset.StyleController = this.layoutControl5;
            this.seDistanceMeasureTextAlignmentOffset.TabIndex = 24;
            // 
            // rgDistanceMeasureTextAlignmentType
            // 
            this.rgDistanceMeasureTextAlignmentType.Location = new System.Drawing.Point(105, 540);
            this.rgDistanceMeasureTextAlignmentType.Name = "rgDistanceMeasureTextAlignmentType";
            this.rgDistanceMeasureTextAlignmentType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "바깥쪽"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "안쪽")});
            this.rgDistanceMeasureTextAlignmentType.Size = new System.Drawing.Size(163, 25);
            this.rgDistanceMeasureTextAlignmentType.StyleController = this.layoutControl5;
            this.rgDistanceMeasureTextAlignmentType.TabIndex = 23;
            // 
            // ckUseDistanceMeasureTextAlignment
            // 
            this.ckUseDistanceMeasureTextAlignment.Location = new System.Drawing.Point(105, 517);
            this.ckUseDistanceMeasureTextAlignment.Name = "ckUseDistanceMeasureTextAlignment";
            this.ckUseDistanceMeasureTextAlignment.Properties.Caption = "";
            this.ckUseDistanceMeasureTextAlignment.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckUseDistanceMeasureTextAlignment.Size = new System.Drawing.Size(163, 19);
            this.ckUseDistanceMeasureTextAlignment.StyleController = this.layoutControl5;
            this.ckUseDistanceMeasureTextAlignment.TabIndex = 22;
            // 
            // ckMeasureShowAssistantLine
            // 
            this.ckMeasureShowAssistantLine.Location = new System.Drawing.Point(102, 355);
            this.ckMeasureShowAssistantLine.Name = "ckMeasureShowAssistantLine";
            this.ckMeasureShowAssistantLine.Properties.Caption = "";
            this.ckMeasureShowAssistantLine.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckMeasureShowAssistantLine.Size = new System.Drawing.Size(169, 19);
            this.ckMeasureShowAssistantLine.StyleController = this.layoutControl5;
            this.ckMeasureShowAssistantLine.TabIndex = 17;
            // 
            // ckMeasureFontBold
            // 
            this.ckMeasureFontBold.Location = new System.Drawing.Point(102, 167);
            this.ckMeasureFontBold.Name = "ckMeasureFontBold";
            this.ckMeasureFontBold.Properties.Caption = "";
            this.ckMeasureFontBold.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckMeasureFontBold.Size = new System.Drawing.Size(169, 19);
            this.ckMeasureFontBold.StyleController = this.layoutControl5;
            this.ckMeasureFontBold.TabIndex = 21;
            // 
            // ckSelectPoint
            // 
            this.ckSelectPoint.Location = new System.Drawing.Point(102, 378);
            this.ckSelectPoint.Name = "ckSelectPoint";
            this.ckSelectPoint.Properties.Caption = "";
            this.ckSelectPoint.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckSelectPoint.Size = new System.Drawing.Size(169, 19);
            this.ckSelectPoint.StyleController = this.layoutControl5;
            this.ckSelectPoint.TabIndex = 18;
            // 
            // seMeasureArrowSize
            // 
            this.seMeasureArrowSize.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMeasureArrowSize.Location = new System.Drawing.Point(102, 262);
            this.seMeasureArrowSize.Name = "seMeasureArrowSize";
            this.seMeasureArrowSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seMeasureArrowSize.Size = new System.Drawing.Size(169, 20);
            this.seMeasureArrowSize.StyleController = this.layoutControl5;
            this.seMeasureArrowSize.TabIndex = 13;
            // 
            // cpMeasureArrowColor
            // 
            this.cpMeasureArrowColor.EditValue = System.Drawing.Color.Empty;
            this.cpMeasureArrowColor.Location = new System.Drawing.Point(102, 238);
            this.cpMeasureArrowColor.Name = "cpMeasureArrowColor";
            this.cpMeasureArrowColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.cpMeasureArrowColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cpMeasureArrowColor.Size = new System.Drawing.Size(169, 20);
            this.cpMeasureArrowColor.StyleController = this.layoutControl5;
            this.cpMeasureArrowColor.TabIndex = 12;
            // 
            // seMeasureLineWidth
            // 
            this.seMeasureLineWidth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMeasureLineWidth.Location = new System.Drawing.Point(102, 214);
            this.seMeasureLineWidth.Name = "seMeasureLineWidth";
            this.seMeasureLineWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seMeasureLineWidth.Size = new System.Drawing.Size(169, 20);
            this.seMeasureLineWidth.StyleController = this.layoutControl5;
            this.seMeasureLineWidth.TabIndex = 11;
            // 
            // cpMeasureLineColor
            // 
            this.cpMeasureLineColor.EditValue = System.Drawing.Color.Empty;
            this.cpMeasureLineColor.Location = new System.Drawing.Point(102, 190);
            this.cpMeasureLineColor.Name = "cpMeasureLineColor";
            this.cpMeasureLineColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.cpMeasureLineColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cpMeasureLineColor.Size = new System.Drawing.Size(169, 20);
            this.cpMeasureLineColor.StyleController = this.layoutControl5;
            this.cpMeasureLineColor.TabIndex = 10;
            // 
            // cbMeasureFontSize
            // 
            this.cbMeasureFontSize.Location = new System.Drawing.Point(102, 143);
            this.cbMeasureFontSize.Name = "cbMeasureFontSize";
            this.cbMeasureFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMeasureFontSize.Properties.Items.AddRange(new object[] {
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
            this.cbMeasureFontSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbMeasureFontSize.Size = new System.Drawing.Size(169, 20);
            this.cbMeasureFontSize.StyleController = this.layoutControl5;
            this.cbMeasureFontSize.TabIndex = 9;
            // 
            // cpMeasureFontColor
            // 
            this.cpMeasureFontColor.EditValue = System.Drawing.Color.Empty;
            this.cpMeasureFontColor.Location = new System.Drawing.Point(102, 119);
            this.cpMeasureFontColor.Name = "cpMeasureFontColor";
            this.cpMeasureFontColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.cpMeasureFontColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cpMeasureFontColor.Size = new System.Drawing.Size(169, 20);
            this.cpMeasureFontColor.StyleController = this.layoutControl5;
            this.cpMeasureFontColor.TabIndex = 8;
            // 
            // cpMeasureBackgroundColor
            // 
            this.cpMeasureBackgroundColor.EditValue = System.Drawing.Color.Empty;
            this.cpMeasureBackgroundColor.Location = new System.Drawing.Point(102, 95);
            this.cpMeasureBackgroundColor.Name = "cpMeasureBackgroundColor";
            this.cpMeasureBackgroundColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.cpMeasureBackgroundColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cpMeasureBackgroundColor.Size = new System.Drawing.Size(169, 20);
            this.cpMeasureBackgroundColor.StyleController = this.layoutControl5;
            this.cpMeasureBackgroundColor.TabIndex = 7;
            // 
            // ckMeasureUnitDisplay
            // 
            this.ckMeasureUnitDisplay.Location = new System.Drawing.Point(102, 449);
            this.ckMeasureUnitDisplay.Name = "ckMeasureUnitDisplay";
            this.ckMeasureUnitDisplay.Properties.Caption = "";
            this.ckMeasureUnitDisplay.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckMeasureUnitDisplay.Size = new System.Drawing.Size(169, 19);
            this.ckMeasureUnitDisplay.StyleController = this.layoutControl5;
            this.ckMeasureUnitDisplay.TabIndex = 21;
            // 
            // cbMeasureUnit
            // 
            this.cbMeasureUnit.Location = new System.Drawing.Point(102, 425);
            this.cbMeasureUnit.Name = "cbMeasureUnit";
            this.cbMeasureUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMeasureUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbMeasureUnit.Size = new System.Drawing.Size(169, 20);
            this.cbMeasureUnit.StyleController = this.layoutControl5;
            this.cbMeasureUnit.TabIndex = 20;
            // 
            // cbMeasureFloat
            // 
            this.cbMeasureFloat.Location = new System.Drawing.Point(102, 401);
            this.cbMeasureFloat.Name = "cbMeasureFloat";
            this.cbMeasureFloat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMeasureFloat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbMeasureFloat.Size = new System.Drawing.Size(169, 20);
            this.cbMeasureFloat.StyleController = this.layoutControl5;
            this.cbMeasureFloat.TabIndex = 19;
            // 
            // ckRepeatDistance
            // 
            this.ckRepeatDistance.Location = new System.Drawing.Point(102, 332);
            this.ckRepeatDistance.Name = "ckRepeatDistance";
            this.ckRepeatDistance.Properties.Caption = "";
            this.ckRepeatDistance.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckRepeatDistance.Size = new System.Drawing.Size(169, 19);
            this.ckRepeatDistance.StyleController = this.layoutControl5;
            this.ckRepeatDistance.TabIndex = 16;
            // 
            // ckDxDyDz
            // 
            this.ckDxDyDz.Location = new System.Drawing.Point(102, 309);
            this.ckDxDyDz.Name = "ckDxDyDz";
            this.ckDxDyDz.Properties.Caption = "";
            this.ckDxDyDz.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckDxDyDz.Size = new System.Drawing.Size(169, 19);
            this.ckDxDyDz.StyleController = this.layoutControl5;
            this.ckDxDyDz.TabIndex = 15;
            // 
            // ckShipGridAsPositionMeasureCoord
            // 
            this.ckShipGridAsPositionMeasureCoord.Location = new System.Drawing.Point(102, 286);
            this.ckShipGridAsPositionMeasureCoord.Name = "ckShipGridAsPositionMeasureCoord";
            this.ckShipGridAsPositionMeasureCoord.Properties.Caption = "";
            this.ckShipGridAsPositionMeasureCoord.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckShipGridAsPositionMeasureCoord.Size = new System.Drawing.Size(169, 19);
            this.ckShipGridAsPositionMeasureCoord.StyleController = this.layoutControl5;
            this.ckShipGridAsPositionMeasureCoord.TabIndex = 14;
            // 
            // ckHideMeasureBackground
            // 
            this.ckHideMeasureBackground.Location = new System.Drawing.Point(102, 72);
            this.ckHideMeasureBackground.Name = "ckHideMeasureBackground";
            this.ckHideMeasureBackground.Properties.Caption = "";
            this.ckHideMeasureBackground.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckHideMeasureBackground.Size = new System.Drawing.Size(169, 19);
            this.ckHideMeasureBackground.StyleController = this.layoutControl5;
            this.ckHideMeasureBackground.TabIndex = 6;
            // 
            // ckPrefix
            // 
            this.ckPrefix.Location = new System.Drawing.Point(102, 49);
            this.ckPrefix.Name = "ckPrefix";
            this.ckPrefix.Properties.Caption = "";
            this.ckPrefix.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckPrefix.Size = new System.Drawing.Size(169, 19);
            this.ckPrefix.StyleController = this.layoutControl5;
            this.ckPrefix.TabIndex = 5;
            // 
            // ckRepeatMeasure
            // 
            this.ckRepeatMeasure.Location = new System.Drawing.Point(102, 26);
            this.ckRepeatMeasure.Name = "ckRepeatMeasure";
            this.ckRepeatMeasure.Properties.Caption = "";
            this.ckRepeatMeasure.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckRepeatMeasure.Size = new System.Drawing.Size(169, 19);
            this.ckRepeatMeasure.StyleController = this.layoutControl5;
            this.ckRepeatMeasure.TabIndex = 4;
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup14.GroupBordersVisible = false;
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem5,
            this.lcgMeasure_Option});
            this.layoutControlGroup14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup14.Size = new System.Drawing.Size(278, 609);
            this.layoutControlGroup14.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 599);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(278, 10);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgMeasure_Option
            // 
            this.lcgMeasure_Option.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciRepeatMeasure,
            this.lciPrefix,
            this.lciHideMeasureBackground,
            this.lciShipGridAsPositionMeasureCoord,
            this.lciDxDyDz,
            this.lciRepeatDistance,
            this.lciMeasureFloat,
            this.lciMeasureUnit,
            this.lciMeasureUnitDisplay,
            this.lciMeasureBackgroundColor,
            this.lciMeasureFontColor,
            this.lciMeasureFontSize,
            this.lciMeasureLineColor,
            this.lciMeasureLineWidth,
            this.lciMeasureArrowColor,
            this.lciMeasureArrowSize,
            this.lciShowSelectPoint,
            this.lciMeasureFontBold,
            this.lciMeasureShowAssistantLine,
            this.lcgDistanceMeasureTextAlignment,
            this.lciGeoMeasureCicleAsEdgePos});
            this.lcgMeasure_Option.Location = new System.Drawing.Point(0, 0);
            this.lcgMeasure_Option.Name = "lcgMeasure_Option";
            this.lcgMeasure_Option.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcgMeasure_Option.Size = new System.Drawing.Size(278, 599);
            this.lcgMeasure_Option.Text = "측정옵션";
            // 
            // lciRepeatMeasure
            // 
            this.lciRepeatMeasure.Control = this.ckRepeatMeasure;
            this.lciRepeatMeasure.Location = new System.Drawing.Point(0, 0);
            this.lciRepeatMeasure.Name = "lciRepeatMeasure";
            this.lciRepeatMeasure.Size = new System.Drawing.Size(268, 23);
            this.lciRepeatMeasure.Text = "연속측정";
            this.lciRepeatMeasure.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lciPrefix
            // 
            this.lciPrefix.Control = this.ckPrefix;
            this.lciPrefix.Location = new System.Drawing.Point(0, 23);
            this.lciPrefix.Name = "lciPrefix";
            this.lciPrefix.Size = new System.Drawing.Size(268, 23);
            this.lciPrefix.Text = "Prefix";
            this.lciPrefix.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lciHideMeasureBackground
            // 
            this.lciHideMeasureBackground.Control = this.ckHideMeasureBackground;
            this.lciHideMeasureBackground.Location = new System.Drawing.Point(0, 46);
            this.lciHideMeasureBackground.Name = "lciHideMeasureBackground";
            this.lciHideMeasureBackground.Size = new System.Drawing.Size(268, 23);
            this.lciHideMeasureBackground.Text = "배경색없음";
            this.lciHideMeasureBackground.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lciShipGridAsPositionMeasureCoord
            // 
            this.lciShipGridAsPositionMeasureCoord.Control = this.ckShipGridAsPositionMeasureCoord;
            this.lciShipGridAsPositionMeasureCoord.Location = new System.Drawing.Point(0, 260);
            this.lciShipGridAsPositionMeasureCoord.Name = "lciShipGridAsPositionMeasureCoord";
            this.lciShipGridAsPositionMeasureCoord.Size = new System.Drawing.Size(268, 23);
            this.lciShipGridAsPositionMeasureCoord.Text = "좌표계위치";
            this.lciShipGridAsPositionMeasureCoord.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lciDxDyDz
            // 
            this.lciDxDyDz.Control = this.ckDxDyDz;
            this.lciDxDyDz.Location = new System.Drawing.Point(0, 283);
            this.lciDxDyDz.Name = "lciDxDyDz";
            this.lciDxDyDz.Size = new System.Drawing.Size(268, 23);
            this.lciDxDyDz.Text = "DX,DY,DZ";
            this.lciDxDyDz.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lciRepeatDistance
            // 
            this.lciRepeatDistance.Control = this.ckRepeatDistance;
            this.lciRepeatDistance.Location = new System.Drawing.Point(0, 306);
            this.lciRepeatDistance.Name = "lciRepeatDistance";
            this.lciRepeatDistance.Size = new System.Drawing.Size(268, 23);
            this.lciRepeatDistance.Text = "연속거리표시";
            this.lciRepeatDistance.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lciMeasureFloat
            // 
            this.lciMeasureFloat.Control = this.cbMeasureFloat;
            this.lciMeasureFloat.Location = new System.Drawing.Point(0, 375);
            this.lciMeasureFloat.Name = "lciMeasureFloat";
            this.lciMeasureFloat.Size = new System.Drawing.Size(268, 24);
            this.lciMeasureFloat.Text = "소수점이하 자릿수";
            this.lciMeasureFloat.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lciMeasureUnit
            // 
            this.lciMeasureUnit.Control = this.cbMeasureUnit;
            this.lciMeasureUnit.Location = new System.Drawing.Point(0, 399);
            this.lciMeasureUnit.Name = "lciMeasureUnit";
            this.lciMeasureUnit.Size = new System.Drawing.Size(268, 24);
            this.lciMeasureUnit.Text = "측정단위";
            this.lciMeasureUnit.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lciMeasureUnitDisplay
            // 
            this.lciMeasureUnitDisplay.Control = this.ckMeasureUnitDisplay;
            this.lciMeasureUnitDisplay.Location = new System.Drawing.Point(0, 423);
            this.lciMeasureUnitDisplay.Name = "lciMeasureUnitDisplay";
            this.lciMeasureUnitDisplay.Size = new System.Drawing.Size(268, 23);
            this.lciMeasureUnitDisplay.Text = "측정단위화면표시";
            this.lciMeasureUnitDisplay.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lciMeasureBackgroundColor
            // 
            this.lciMeasureBackgroundColor.Control = this.cpMeasureBackgroundColor;
            this.lciMeasureBackgroundColor.Location = new System.Drawing.Point(0, 69);
            this.lciMeasureBackgroundColor.Name = "lciMeasureBackgroundColor";
            this.lciMeasureBackgroundColor.Size = new System.Drawing.Size(268, 24);
            this.lciMeasureBackgroundColor.Text = "배경색";
            this.lciMeasureBackgroundColor.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lciMeasureFontColor
            // 
            this.lciMeasureFontColor.Control = this.cpMeasureFontColor;
            this.lciMeasureFontColor.Location = new System.Drawing.Point(0, 93);
            this.lciMeasureFontColor.Name = "lciMeasureFontColor";
            this.lciMeasureFontColor.Size = new System.Drawing.Size(268, 24);
            this.lciMeasureFontColor.Text = "글꼴색";
            this.lciMeasureFontColor.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lciMeasureFontSize
            // 
            this.lciMeasureFontSize.Control = this.cbMeasureFontSize;
            this.lciMeasureFontSize.Location = new System.Drawing.Point(0, 117);
            this.lciMeasureFontSize.Name = "lciMeasureFontSize";
            this.lciMeasureFontSize.Size = new System.Drawing.Size(268, 24);
            this.lciMeasureFontSize.Text = "글자크기";
            this.lciMeasureFontSize.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lciMeasureLineColor
            // 
            this.lciMeasureLineColor.Control = this.cpMeasureLineColor;
            this.lciMeasureLineColor.Location = new System.Drawing.Point(0, 164);
            this.lciMeasureLineColor.Name = "lciMeasureLineColor";
            this.lciMeasureLineColor.Size = new System.Drawing.Size(268, 24);
            this.lciMeasureLineColor.Text = "지시선색";
            this.lciMeasureLineColor.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lciMeasureLineWidth
            // 
            this.lciMeasureLineWidth.Control = this.seMeasureLineWidth;
            this.lciMeasureLineWidth.Location = new System.Drawing.Point(0, 188);
            this.lciMeasureLineWidth.Name = "lciMeasureLineWidth";
            this.lciMeasureLineWidth.Size = new System.Drawing.Size(268, 24);
            this.lciMeasureLineWidth.Text = "지시선두께";
            this.lciMeasureLineWidth.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lciMeasureArrowColor
            // 
            this.lciMeasureArrowColor.Control = this.cpMeasureArrowColor;
            this.lciMeasureArrowColor.Location = new System.Drawing.Point(0, 212);
            this.lciMeasureArrowColor.Name = "lciMeasureArrowColor";
            this.lciMeasureArrowColor.Size = new System.Drawing.Size(268, 24);
            this.lciMeasureArrowColor.Text = "화살표색";
            this.lciMeasureArrowColor.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lciMeasureArrowSize
            // 
            this.lciMeasureArrowSize.Control = this.seMeasureArrowSize;
            this.lciMeasureArrowSize.Location = new System.Drawing.Point(0, 236);
            this.lciMeasureArrowSize.Name = "lciMeasureArrowSize";
            this.lciMeasureArrowSize.Size = new System.Drawing.Size(268, 24);
            this.lciMeasureArrowSize.Text = "화살표크기";
            this.lciMeasureArrowSize.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lciShowSelectPoint
            // 
            this.lciShowSelectPoint.Control = this.ckSelectPoint;
            this.lciShowSelectPoint.Location = new System.Drawing.Point(0, 352);
            this.lciShowSelectPoint.Name = "lciShowSelectPoint";
            this.lciShowSelectPoint.Size = new System.Drawing.Size(268, 23);
            this.lciShowSelectPoint.Text = "선택위치표시";
            this.lciShowSelectPoint.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lciMeasureFontBold
            // 
            this.lciMeasureFontBold.Control = this.ckMeasureFontBold;
            this.lciMeasureFontBold.Location = new System.Drawing.Point(0, 141);
            this.lciMeasureFontBold.Name = "lciMeasureFontBold";
            this.lciMeasureFontBold.Size = new System.Drawing.Size(268, 23);
            this.lciMeasureFontBold.Text = "글자굵게";
            this.lciMeasureFontBold.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lciMeasureShowAssistantLine
            // 
            this.lciMeasureShowAssistantLine.Control = this.ckMeasureShowAssistantLine;
            this.lciMeasureShowAssistantLine.Location = new System.Drawing.Point(0, 329);
            this.lciMeasureShowAssistantLine.Name = "lciMeasureShowAssistantLine";
            this.lciMeasureShowAssistantLine.Size = new System.Drawing.Size(268, 23);
            this.lciMeasureShowAssistantLine.Text = "보조지시선표시";
            this.lciMeasureShowAssistantLine.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lcgDistanceMeasureTextAlignment
            // 
            this.lcgDistanceMeasureTextAlignment.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciUseDistanceMeasureTextAlignment,
            this.lciDistanceMeasureTextAlignmentType,
            this.lciDistanceMeasureTextAlignmentOffset});
            this.lcgDistanceMeasureTextAlignment.Location = new System.Drawing.Point(0, 469);
            this.lcgDistanceMeasureTextAlignment.Name = "lcgDistanceMeasureTextAlignment";
            this.lcgDistanceMeasureTextAlignment.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgDistanceMeasureTextAlignment.Size = new System.Drawing.Size(268, 101);
            this.lcgDistanceMeasureTextAlignment.Text = "거리 측정 텍스트 정렬";
            // 
            // lciUseDistanceMeasureTextAlignment
            // 
            this.lciUseDistanceMeasureTextAlignment.Control = this.ckUseDistanceMeasureTextAlignment;
            this.lciUseDistanceMeasureTextAlignment.Location = new System.Drawing.Point(0, 0);
            this.lciUseDistanceMeasureTextAlignment.Name = "lciUseDistanceMeasureTextAlignment";
            this.lciUseDistanceMeasureTextAlignment.Size = new System.Drawing.Size(262, 23);
            this.lciUseDistanceMeasureTextAlignment.Text = "정렬";
            this.lciUseDistanceMeasureTextAlignment.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lciDistanceMeasureTextAlignmentType
            // 
            this.lciDistanceMeasureTextAlignmentType.Control = this.rgDistanceMeasureTextAlignmentType;
            this.lciDistanceMeasureTextAlignmentType.Enabled = false;
            this.lciDistanceMeasureTextAlignmentType.Location = new System.Drawing.Point(0, 23);
            this.lciDistanceMeasureTextAlignmentType.Name = "lciDistanceMeasureTextAlignmentType";
            this.lciDistanceMeasureTextAlignmentType.Size = new System.Drawing.Size(262, 29);
            this.lciDistanceMeasureTextAlignmentType.Text = "배치";
            this.lciDistanceMeasureTextAlignmentType.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lciDistanceMeasureTextAlignmentOffset
            // 
            this.lciDistanceMeasureTextAlignmentOffset.Control = this.seDistanceMeasureTextAlignmentOffset;
            this.lciDistanceMeasureTextAlignmentOffset.Enabled = false;
            this.lciDistanceMeasureTextAlignmentOffset.Location = new System.Drawing.Point(0, 52);
            this.lciDistanceMeasureTextAlignmentOffset.Name = "lciDistanceMeasureTextAlignmentOffset";
            this.lciDistanceMeasureTextAlignmentOffset.Size = new System.Drawing.Size(262, 24);
            this.lciDistanceMeasureTextAlignmentOffset.Text = "거리";
            this.lciDistanceMeasureTextAlignmentOffset.TextSize = new System.Drawing.Size(92, 14);
            // 
            // lciGeoMeasureCicleAsEdgePos
            // 
            this.lciGeoMeasureCicleAsEdgePos.Control = this.ckGeoMeasureCicleAsEdgePos;
            this.lciGeoMeasureCicleAsEdgePos.CustomizationFormText = "원 측정 모서리 사용";
            this.lciGeoMeasureCicleAsEdgePos.Location = new System.Drawing.Point(0, 446);
            this.lciGeoMeasureCicleAsEdgePos.Name = "lciGeoMeasureCicleAsEdgePos";
            this.lciGeoMeasureCicleAsEdgePos.Size = new System.Drawing.Size(268, 23);
            this.lciGeoMeasureCicleAsEdgePos.Text = "원 측정 모서리 사용";
            this.lciGeoMeasureCicleAsEdgePos.TextSize = new System.Drawing.Size(92, 14);
            // 
            // tpSection
            // 
            this.tpSection.Controls.Add(this.layoutControl6);
            this.tpSection.Name = "tpSection";
            this.tpSection.Size = new System.Drawing.Size(278, 274);
            this.tpSection.Text = "단면";
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.ckShowSection);
            this.layoutControl6.Controls.Add(this.ceSectionLineColor);
            this.layoutControl6.Controls.Add(this.ckEnableSectionLineSingleColor);
            this.layoutControl6.Controls.Add(this.ckShowSectionLine);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup16;
            this.layoutControl6.Size = new System.Drawing.Size(278, 274);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // ckShowSection
            // 
            this.ckShowSection.Location = new System.Drawing.Point(64, 26);
            this.ckShowSection.Name = "ckShowSection";
            this.ckShowSection.Properties.Caption = "checkEdit1";
            this.ckShowSection.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckShowSection.Size = new System.Drawing.Size(207, 19);
            this.ckShowSection.StyleController = this.layoutControl6;
            this.ckShowSection.TabIndex = 7;
            // 
            // ceSectionLineColor
            // 
            this.ceSectionLineColor.EditValue = System.Drawing.Color.Empty;
            this.ceSectionLineColor.Location = new System.Drawing.Point(64, 95);
            this.ceSectionLineColor.Name = "ceSectionLineColor";
            this.ceSectionLineColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceSectionLineColor.Size = new System.Drawing.Size(207, 20);
            this.ceSectionLineColor.StyleController = this.layoutControl6;
            this.ceSectionLineColor.TabIndex = 6;
            // 
            // ckEnableSectionLineSingleColor
            // 
            this.ckEnableSectionLineSingleColor.Location = new System.Drawing.Point(64, 72);
            this.ckEnableSectionLineSingleColor.Name = "ckEnableSectionLineSingleColor";
            this.ckEnableSectionLineSingleColor.Properties.Caption = "";
            this.ckEnableSectionLineSingleColor.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckEnableSectionLineSingleColor.Size = new System.Drawing.Size(207, 19);
            this.ckEnableSectionLineSingleColor.StyleController = this.layoutControl6;
            this.ckEnableSectionLineSingleColor.TabIndex = 5;
            // 
            // ckShowSectionLine
            // 
            this.ckShowSectionLine.Location = new System.Drawing.Point(64, 49);
            this.ckShowSectionLine.Name = "ckShowSectionLine";
            this.ckShowSectionLine.Properties.Caption = "";
            this.ckShowSectionLine.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckShowSectionLine.Size = new System.Drawing.Size(207, 19);
            this.ckShowSectionLine.StyleController = this.layoutControl6;
            this.ckShowSectionLine.TabIndex = 4;
            // 
            // layoutControlGroup16
            // 
            this.layoutControlGroup16.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup16.GroupBordersVisible = false;
            this.layoutControlGroup16.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem6,
            this.lcgSection_Option});
            this.layoutControlGroup16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup16.Name = "layoutControlGroup16";
            this.layoutControlGroup16.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup16.Size = new System.Drawing.Size(278, 274);
            this.layoutControlGroup16.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 122);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(278, 152);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgSection_Option
            // 
            this.lcgSection_Option.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciShowSectionLine,
            this.lciEnableSectionLineSingleColor,
            this.lciSectionLineColor,
            this.lciShowSection});
            this.lcgSection_Option.Location = new System.Drawing.Point(0, 0);
            this.lcgSection_Option.Name = "lcgSection_Option";
            this.lcgSection_Option.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcgSection_Option.Size = new System.Drawing.Size(278, 122);
            this.lcgSection_Option.Text = "옵션";
            // 
            // lciShowSectionLine
            // 
            this.lciShowSectionLine.Control = this.ckShowSectionLine;
            this.lciShowSectionLine.Location = new System.Drawing.Point(0, 23);
            this.lciShowSectionLine.Name = "lciShowSectionLine";
            this.lciShowSectionLine.Size = new System.Drawing.Size(268, 23);
            this.lciShowSectionLine.Text = "단면선 표시";
            this.lciShowSectionLine.TextSize = new System.Drawing.Size(54, 14);
            // 
            // lciEnableSectionLineSingleColor
            // 
            this.lciEnableSectionLineSingleColor.Control = this.ckEnableSectionLineSingleColor;
            this.lciEnableSectionLineSingleColor.Location = new System.Drawing.Point(0, 46);
            this.lciEnableSectionLineSingleColor.Name = "lciEnableSectionLineSingleColor";
            this.lciEnableSectionLineSingleColor.Size = new System.Drawing.Size(268, 23);
            this.lciEnableSectionLineSingleColor.Text = "단일색 표시";
            this.lciEnableSectionLineSingleColor.TextSize = new System.Drawing.Size(54, 14);
            // 
            // lciSectionLineColor
            // 
            this.lciSectionLineColor.Control = this.ceSectionLineColor;
            this.lciSectionLineColor.Location = new System.Drawing.Point(0, 69);
            this.lciSectionLineColor.Name = "lciSectionLineColor";
            this.lciSectionLineColor.Size = new System.Drawing.Size(268, 24);
            this.lciSectionLineColor.Text = "선택색상";
            this.lciSectionLineColor.TextSize = new System.Drawing.Size(54, 14);
            // 
            // lciShowSection
            // 
            this.lciShowSection.Control = this.ckShowSection;
            this.lciShowSection.Location = new System.Drawing.Point(0, 0);
            this.lciShowSection.Name = "lciShowSection";
            this.lciShowSection.Size = new System.Drawing.Size(268, 23);
            this.lciShowSection.Text = "단면보기";
            this.lciShowSection.TextSize = new System.Drawing.Size(54, 14);
            // 
            // tpClash
            // 
            this.tpClash.Controls.Add(this.layoutControl7);
            this.tpClash.Name = "tpClash";
            this.tpClash.Size = new System.Drawing.Size(278, 274);
            this.tpClash.Text = "간섭검사";
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.seClashShowRange);
            this.layoutControl7.Controls.Add(this.ckClashUseShowRange);
            this.layoutControl7.Controls.Add(this.cbClashExceptLevel);
            this.layoutControl7.Controls.Add(this.seClashClearanceToleranceRange);
            this.layoutControl7.Controls.Add(this.seClashCalibrationTolerance);
            this.layoutControl7.Controls.Add(this.seClashToleranceRange);
            this.layoutControl7.Controls.Add(this.ckClashClearanceToleranceRange);
            this.layoutControl7.Controls.Add(this.ckClashCalibrationTolerance);
            this.layoutControl7.Controls.Add(this.ckClashToleranceRange);
            this.layoutControl7.Controls.Add(this.ckClashCheckMultiThread);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup3;
            this.layoutControl7.Size = new System.Drawing.Size(278, 274);
            this.layoutControl7.TabIndex = 1;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // seClashShowRange
            // 
            this.seClashShowRange.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seClashShowRange.Location = new System.Drawing.Point(206, 193);
            this.seClashShowRange.Name = "seClashShowRange";
            this.seClashShowRange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seClashShowRange.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.seClashShowRange.Size = new System.Drawing.Size(67, 20);
            this.seClashShowRange.StyleController = this.layoutControl7;
            this.seClashShowRange.TabIndex = 22;
            // 
            // ckClashUseShowRange
            // 
            this.ckClashUseShowRange.Location = new System.Drawing.Point(82, 193);
            this.ckClashUseShowRange.Name = "ckClashUseShowRange";
            this.ckClashUseShowRange.Properties.Caption = "";
            this.ckClashUseShowRange.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
        }

        #endregion
    }
}

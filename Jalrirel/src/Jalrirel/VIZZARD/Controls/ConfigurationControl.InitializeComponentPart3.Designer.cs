using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;
namespace Jalrirel.VIZZARD.Controls
{
    partial class ConfigurationControl
    {
        private void InitializeComponentPart3()
        {
            this.ceControlGradationColor2.Location = new System.Drawing.Point(104, 298);
            this.ceControlGradationColor2.Name = "ceControlGradationColor2";
            this.ceControlGradationColor2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceControlGradationColor2.Size = new System.Drawing.Size(167, 20);
            this.ceControlGradationColor2.StyleController = this.layoutControl4;
            this.ceControlGradationColor2.TabIndex = 6;
            this.ceControlGradationColor1.EditValue = System.Drawing.Color.Empty;
            this.ceControlGradationColor1.Location = new System.Drawing.Point(104, 274);
            this.ceControlGradationColor1.Name = "ceControlGradationColor1";
            this.ceControlGradationColor1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceControlGradationColor1.Size = new System.Drawing.Size(167, 20);
            this.ceControlGradationColor1.StyleController = this.layoutControl4;
            this.ceControlGradationColor1.TabIndex = 5;
            this.seControlPerspectiveDegree.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seControlPerspectiveDegree.Location = new System.Drawing.Point(104, 26);
            this.seControlPerspectiveDegree.Name = "seControlPerspectiveDegree";
            this.seControlPerspectiveDegree.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seControlPerspectiveDegree.Size = new System.Drawing.Size(167, 20);
            this.seControlPerspectiveDegree.StyleController = this.layoutControl4;
            this.seControlPerspectiveDegree.TabIndex = 4;
            this.lbRenderEdgeWidthValue.Location = new System.Drawing.Point(238, 107);
            this.lbRenderEdgeWidthValue.Name = "lbRenderEdgeWidthValue";
            this.lbRenderEdgeWidthValue.Size = new System.Drawing.Size(33, 14);
            this.lbRenderEdgeWidthValue.StyleController = this.layoutControl4;
            this.lbRenderEdgeWidthValue.TabIndex = 11;
            this.lbRenderEdgeWidthValue.Text = "100%";
            this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem4,
            this.lcgControl_ModelView,
            this.lcgControl_Background,
            this.lcgControl_Performence,
            this.lcgColorAlpha});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup11.Size = new System.Drawing.Size(278, 465);
            this.layoutControlGroup11.TextVisible = false;
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 455);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(278, 10);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            this.lcgControl_ModelView.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciControlPerspectiveDegree,
            this.lciSpecularGamma,
            this.lciSpecularGammaLabel,
            this.lciXrayModelSelColorType,
            this.lciRenderEdgeWidthValue,
            this.lciRenderEdgeWidth,
            this.lciSilhouetteEdgeColor,
            this.lciSilhouetteEdgeAlpha,
            this.lciSilhouetteEdgeAlphaValue});
            this.lcgControl_ModelView.Location = new System.Drawing.Point(0, 0);
            this.lcgControl_ModelView.Name = "lcgControl_ModelView";
            this.lcgControl_ModelView.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcgControl_ModelView.Size = new System.Drawing.Size(278, 248);
            this.lcgControl_ModelView.Text = "모델보기";
            this.lciControlPerspectiveDegree.Control = this.seControlPerspectiveDegree;
            this.lciControlPerspectiveDegree.Location = new System.Drawing.Point(0, 0);
            this.lciControlPerspectiveDegree.Name = "lciControlPerspectiveDegree";
            this.lciControlPerspectiveDegree.Size = new System.Drawing.Size(268, 24);
            this.lciControlPerspectiveDegree.Text = "시야각(º)";
            this.lciControlPerspectiveDegree.TextSize = new System.Drawing.Size(94, 14);
            this.lciSpecularGamma.Control = this.tbcSpecularGamma;
            this.lciSpecularGamma.CustomizationFormText = "광원세기";
            this.lciSpecularGamma.Location = new System.Drawing.Point(0, 24);
            this.lciSpecularGamma.Name = "lciSpecularGamma";
            this.lciSpecularGamma.Size = new System.Drawing.Size(231, 49);
            this.lciSpecularGamma.Text = "광원세기";
            this.lciSpecularGamma.TextSize = new System.Drawing.Size(94, 14);
            this.lciSpecularGammaLabel.Control = this.lbSpecularGamma;
            this.lciSpecularGammaLabel.Location = new System.Drawing.Point(231, 24);
            this.lciSpecularGammaLabel.Name = "lciSpecularGammaLabel";
            this.lciSpecularGammaLabel.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            this.lciSpecularGammaLabel.Size = new System.Drawing.Size(37, 49);
            this.lciSpecularGammaLabel.Text = "label";
            this.lciSpecularGammaLabel.TextSize = new System.Drawing.Size(0, 0);
            this.lciSpecularGammaLabel.TextVisible = false;
            this.lciXrayModelSelColorType.Control = this.cbXrayModelSelColorType;
            this.lciXrayModelSelColorType.Location = new System.Drawing.Point(0, 195);
            this.lciXrayModelSelColorType.Name = "lciXrayModelSelColorType";
            this.lciXrayModelSelColorType.Size = new System.Drawing.Size(268, 24);
            this.lciXrayModelSelColorType.Text = "X-ray 선택색상";
            this.lciXrayModelSelColorType.TextSize = new System.Drawing.Size(94, 14);
            this.lciXrayModelSelColorType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciRenderEdgeWidthValue.Control = this.lbRenderEdgeWidthValue;
            this.lciRenderEdgeWidthValue.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciRenderEdgeWidthValue.CustomizationFormText = "lciRenderEdgeWidthValue";
            this.lciRenderEdgeWidthValue.Location = new System.Drawing.Point(231, 73);
            this.lciRenderEdgeWidthValue.Name = "lciRenderEdgeWidthValue";
            this.lciRenderEdgeWidthValue.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            this.lciRenderEdgeWidthValue.Size = new System.Drawing.Size(37, 49);
            this.lciRenderEdgeWidthValue.TextSize = new System.Drawing.Size(0, 0);
            this.lciRenderEdgeWidthValue.TextVisible = false;
            this.lciRenderEdgeWidth.Control = this.tbcRenderEdgeWidth;
            this.lciRenderEdgeWidth.Location = new System.Drawing.Point(0, 73);
            this.lciRenderEdgeWidth.Name = "lciRenderEdgeWidth";
            this.lciRenderEdgeWidth.Size = new System.Drawing.Size(231, 49);
            this.lciRenderEdgeWidth.Text = "모서리굵기";
            this.lciRenderEdgeWidth.TextSize = new System.Drawing.Size(94, 14);
            this.lciSilhouetteEdgeColor.Control = this.ceSilhouetteEdgeColor;
            this.lciSilhouetteEdgeColor.Location = new System.Drawing.Point(0, 122);
            this.lciSilhouetteEdgeColor.Name = "lciSilhouetteEdgeColor";
            this.lciSilhouetteEdgeColor.Size = new System.Drawing.Size(268, 24);
            this.lciSilhouetteEdgeColor.Text = "윤곽 색상";
            this.lciSilhouetteEdgeColor.TextSize = new System.Drawing.Size(94, 14);
            this.lciSilhouetteEdgeAlpha.Control = this.tbcSilhouetteEdgeAlpha;
            this.lciSilhouetteEdgeAlpha.Location = new System.Drawing.Point(0, 146);
            this.lciSilhouetteEdgeAlpha.Name = "lciSilhouetteEdgeAlpha";
            this.lciSilhouetteEdgeAlpha.Size = new System.Drawing.Size(245, 49);
            this.lciSilhouetteEdgeAlpha.Text = "윤곽 투명도";
            this.lciSilhouetteEdgeAlpha.TextSize = new System.Drawing.Size(94, 14);
            this.lciSilhouetteEdgeAlphaValue.Control = this.lbSilhouetteEdgeAlphaValue;
            this.lciSilhouetteEdgeAlphaValue.Location = new System.Drawing.Point(245, 146);
            this.lciSilhouetteEdgeAlphaValue.Name = "lciSilhouetteEdgeAlphaValue";
            this.lciSilhouetteEdgeAlphaValue.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            this.lciSilhouetteEdgeAlphaValue.Size = new System.Drawing.Size(23, 49);
            this.lciSilhouetteEdgeAlphaValue.TextSize = new System.Drawing.Size(0, 0);
            this.lciSilhouetteEdgeAlphaValue.TextVisible = false;
            this.lcgControl_Background.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciControlGradationColor1,
            this.lciControlGradationColor2});
            this.lcgControl_Background.Location = new System.Drawing.Point(0, 248);
            this.lcgControl_Background.Name = "lcgControl_Background";
            this.lcgControl_Background.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcgControl_Background.Size = new System.Drawing.Size(278, 77);
            this.lcgControl_Background.Text = "배경";
            this.lciControlGradationColor1.Control = this.ceControlGradationColor1;
            this.lciControlGradationColor1.Location = new System.Drawing.Point(0, 0);
            this.lciControlGradationColor1.Name = "lciControlGradationColor1";
            this.lciControlGradationColor1.Size = new System.Drawing.Size(268, 24);
            this.lciControlGradationColor1.Text = "배경색1";
            this.lciControlGradationColor1.TextSize = new System.Drawing.Size(94, 14);
            this.lciControlGradationColor2.Control = this.ceControlGradationColor2;
            this.lciControlGradationColor2.Location = new System.Drawing.Point(0, 24);
            this.lciControlGradationColor2.Name = "lciControlGradationColor2";
            this.lciControlGradationColor2.Size = new System.Drawing.Size(268, 24);
            this.lciControlGradationColor2.Text = "배경색2";
            this.lciControlGradationColor2.TextSize = new System.Drawing.Size(94, 14);
            this.lcgControl_Performence.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciControl_ViewVolume});
            this.lcgControl_Performence.Location = new System.Drawing.Point(0, 325);
            this.lcgControl_Performence.Name = "lcgControl_Performence";
            this.lcgControl_Performence.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcgControl_Performence.Size = new System.Drawing.Size(278, 52);
            this.lcgControl_Performence.Text = "성능";
            this.lciControl_ViewVolume.Control = this.ckViewVolume;
            this.lciControl_ViewVolume.Location = new System.Drawing.Point(0, 0);
            this.lciControl_ViewVolume.Name = "lciControl_ViewVolume";
            this.lciControl_ViewVolume.Size = new System.Drawing.Size(268, 23);
            this.lciControl_ViewVolume.Text = "뷰 볼륨 계산";
            this.lciControl_ViewVolume.TextSize = new System.Drawing.Size(94, 14);
            this.lcgColorAlpha.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciPlasticModeAlpha,
            this.layoutControlItem1});
            this.lcgColorAlpha.Location = new System.Drawing.Point(0, 377);
            this.lcgColorAlpha.Name = "lcgColorAlpha";
            this.lcgColorAlpha.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcgColorAlpha.Size = new System.Drawing.Size(278, 78);
            this.lcgColorAlpha.Text = "개체 색상/투명";
            this.lciPlasticModeAlpha.Control = this.tbcPlasticModeAlpha;
            this.lciPlasticModeAlpha.Location = new System.Drawing.Point(0, 0);
            this.lciPlasticModeAlpha.Name = "lciPlasticModeAlpha";
            this.lciPlasticModeAlpha.Size = new System.Drawing.Size(231, 49);
            this.lciPlasticModeAlpha.Text = "플라스틱모드 투명도";
            this.lciPlasticModeAlpha.TextSize = new System.Drawing.Size(94, 14);
            this.layoutControlItem1.Control = this.lbPlasticModeAlpha;
            this.layoutControlItem1.CustomizationFormText = "lciPlasticModeAlphaValue";
            this.layoutControlItem1.Location = new System.Drawing.Point(231, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            this.layoutControlItem1.Size = new System.Drawing.Size(37, 49);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.tpNote.Controls.Add(this.layoutControl8);
            this.tpNote.Name = "tpNote";
            this.tpNote.Size = new System.Drawing.Size(278, 274);
            this.tpNote.Text = "노트";
            this.layoutControl8.Controls.Add(this.ceNoteBackgroundLineColor);
            this.layoutControl8.Controls.Add(this.ckNoteFontBold);
            this.layoutControl8.Controls.Add(this.cbNoteSymbalFontSize);
            this.layoutControl8.Controls.Add(this.ceNoteSymbalFontColor);
            this.layoutControl8.Controls.Add(this.ceNoteSymbalBackgroundColor);
            this.layoutControl8.Controls.Add(this.ceNoteArrowColor);
            this.layoutControl8.Controls.Add(this.ckNoteConnectMiddleLine);
            this.layoutControl8.Controls.Add(this.ceNoteLineColor);
            this.layoutControl8.Controls.Add(this.cbNoteFontSize);
            this.layoutControl8.Controls.Add(this.ceNoteFontColor);
            this.layoutControl8.Controls.Add(this.ceNoteBackgroundColor);
            this.layoutControl8.Controls.Add(this.ckHideNoteBg);
            this.layoutControl8.Controls.Add(this.ckNoteContinuousGeneration);
            this.layoutControl8.Controls.Add(this.ckUserviewReviewShow);
            this.layoutControl8.Controls.Add(this.seNoteSymbalSize);
            this.layoutControl8.Controls.Add(this.seNoteLineWidth);
            this.layoutControl8.Controls.Add(this.seNoteArrowSize);
            this.layoutControl8.Controls.Add(this.meExceptWord);
            this.layoutControl8.Controls.Add(this.ckApplyExceptSurfaceNote);
            this.layoutControl8.Controls.Add(this.ckApplyExceptCopyName);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(0, 0);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2824, 311, 711, 664);
            this.layoutControl8.OptionsView.AllowExpandAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControl8.OptionsView.DrawItemBorders = true;
            this.layoutControl8.Root = this.layoutControlGroup4;
            this.layoutControl8.Size = new System.Drawing.Size(278, 274);
            this.layoutControl8.TabIndex = 0;
            this.layoutControl8.Text = "layoutControl8";
            this.ceNoteBackgroundLineColor.EditValue = System.Drawing.Color.Empty;
            this.ceNoteBackgroundLineColor.Location = new System.Drawing.Point(113, -218);
            this.ceNoteBackgroundLineColor.Name = "ceNoteBackgroundLineColor";
            this.ceNoteBackgroundLineColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceNoteBackgroundLineColor.Size = new System.Drawing.Size(140, 20);
            this.ceNoteBackgroundLineColor.StyleController = this.layoutControl8;
            this.ceNoteBackgroundLineColor.TabIndex = 21;
            this.ckNoteFontBold.Location = new System.Drawing.Point(113, -146);
            this.ckNoteFontBold.Name = "ckNoteFontBold";
            this.ckNoteFontBold.Properties.Caption = "";
            this.ckNoteFontBold.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckNoteFontBold.Size = new System.Drawing.Size(140, 19);
            this.ckNoteFontBold.StyleController = this.layoutControl8;
            this.ckNoteFontBold.TabIndex = 20;
            this.cbNoteSymbalFontSize.Location = new System.Drawing.Point(113, 73);
            this.cbNoteSymbalFontSize.Name = "cbNoteSymbalFontSize";
            this.cbNoteSymbalFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbNoteSymbalFontSize.Properties.Items.AddRange(new object[] {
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
            this.cbNoteSymbalFontSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbNoteSymbalFontSize.Size = new System.Drawing.Size(140, 20);
            this.cbNoteSymbalFontSize.StyleController = this.layoutControl8;
            this.cbNoteSymbalFontSize.TabIndex = 18;
            this.ceNoteSymbalFontColor.EditValue = System.Drawing.Color.Empty;
            this.ceNoteSymbalFontColor.Location = new System.Drawing.Point(113, 49);
            this.ceNoteSymbalFontColor.Name = "ceNoteSymbalFontColor";
            this.ceNoteSymbalFontColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.ceNoteSymbalFontColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceNoteSymbalFontColor.Size = new System.Drawing.Size(140, 20);
            this.ceNoteSymbalFontColor.StyleController = this.layoutControl8;
            this.ceNoteSymbalFontColor.TabIndex = 17;
            this.ceNoteSymbalBackgroundColor.EditValue = System.Drawing.Color.Empty;
            this.ceNoteSymbalBackgroundColor.Location = new System.Drawing.Point(113, 25);
            this.ceNoteSymbalBackgroundColor.Name = "ceNoteSymbalBackgroundColor";
            this.ceNoteSymbalBackgroundColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.ceNoteSymbalBackgroundColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceNoteSymbalBackgroundColor.Size = new System.Drawing.Size(140, 20);
            this.ceNoteSymbalBackgroundColor.StyleController = this.layoutControl8;
            this.ceNoteSymbalBackgroundColor.TabIndex = 16;
            this.ceNoteArrowColor.EditValue = System.Drawing.Color.Empty;
            this.ceNoteArrowColor.Location = new System.Drawing.Point(113, -23);
            this.ceNoteArrowColor.Name = "ceNoteArrowColor";
            this.ceNoteArrowColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.ceNoteArrowColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceNoteArrowColor.Size = new System.Drawing.Size(140, 20);
            this.ceNoteArrowColor.StyleController = this.layoutControl8;
            this.ceNoteArrowColor.TabIndex = 14;
            this.ckNoteConnectMiddleLine.Location = new System.Drawing.Point(113, -75);
            this.ckNoteConnectMiddleLine.Name = "ckNoteConnectMiddleLine";
            this.ckNoteConnectMiddleLine.Properties.Caption = "";
            this.ckNoteConnectMiddleLine.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckNoteConnectMiddleLine.Size = new System.Drawing.Size(140, 19);
            this.ckNoteConnectMiddleLine.StyleController = this.layoutControl8;
            this.ckNoteConnectMiddleLine.TabIndex = 13;
            this.ceNoteLineColor.EditValue = System.Drawing.Color.Empty;
            this.ceNoteLineColor.Location = new System.Drawing.Point(113, -123);
            this.ceNoteLineColor.Name = "ceNoteLineColor";
            this.ceNoteLineColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.ceNoteLineColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceNoteLineColor.Size = new System.Drawing.Size(140, 20);
            this.ceNoteLineColor.StyleController = this.layoutControl8;
            this.ceNoteLineColor.TabIndex = 11;
            this.cbNoteFontSize.Location = new System.Drawing.Point(113, -170);
            this.cbNoteFontSize.Name = "cbNoteFontSize";
            this.cbNoteFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbNoteFontSize.Properties.Items.AddRange(new object[] {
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
            this.cbNoteFontSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbNoteFontSize.Size = new System.Drawing.Size(140, 20);
            this.cbNoteFontSize.StyleController = this.layoutControl8;
            this.cbNoteFontSize.TabIndex = 10;
            this.ceNoteFontColor.EditValue = System.Drawing.Color.Empty;
            this.ceNoteFontColor.Location = new System.Drawing.Point(113, -194);
            this.ceNoteFontColor.Name = "ceNoteFontColor";
            this.ceNoteFontColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.ceNoteFontColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceNoteFontColor.Size = new System.Drawing.Size(140, 20);
            this.ceNoteFontColor.StyleController = this.layoutControl8;
            this.ceNoteFontColor.TabIndex = 9;
            this.ceNoteBackgroundColor.EditValue = System.Drawing.Color.Empty;
            this.ceNoteBackgroundColor.Location = new System.Drawing.Point(113, -242);
            this.ceNoteBackgroundColor.Name = "ceNoteBackgroundColor";
            this.ceNoteBackgroundColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.ceNoteBackgroundColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceNoteBackgroundColor.Size = new System.Drawing.Size(140, 20);
            this.ceNoteBackgroundColor.StyleController = this.layoutControl8;
            this.ceNoteBackgroundColor.TabIndex = 8;
            this.ckHideNoteBg.Location = new System.Drawing.Point(113, -311);
            this.ckHideNoteBg.Name = "ckHideNoteBg";
            this.ckHideNoteBg.Properties.Caption = "";
            this.ckHideNoteBg.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckHideNoteBg.Size = new System.Drawing.Size(140, 19);
            this.ckHideNoteBg.StyleController = this.layoutControl8;
            this.ckHideNoteBg.TabIndex = 5;
            this.ckNoteContinuousGeneration.Location = new System.Drawing.Point(113, -288);
            this.ckNoteContinuousGeneration.Name = "ckNoteContinuousGeneration";
            this.ckNoteContinuousGeneration.Properties.Caption = "";
            this.ckNoteContinuousGeneration.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckNoteContinuousGeneration.Size = new System.Drawing.Size(140, 19);
            this.ckNoteContinuousGeneration.StyleController = this.layoutControl8;
            this.ckNoteContinuousGeneration.TabIndex = 6;
            this.ckUserviewReviewShow.Location = new System.Drawing.Point(113, -265);
            this.ckUserviewReviewShow.Name = "ckUserviewReviewShow";
            this.ckUserviewReviewShow.Properties.Caption = "";
            this.ckUserviewReviewShow.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckUserviewReviewShow.Size = new System.Drawing.Size(140, 19);
            this.ckUserviewReviewShow.StyleController = this.layoutControl8;
            this.ckUserviewReviewShow.TabIndex = 7;
            this.seNoteSymbalSize.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.seNoteSymbalSize.Location = new System.Drawing.Point(113, 97);
            this.seNoteSymbalSize.Name = "seNoteSymbalSize";
            this.seNoteSymbalSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seNoteSymbalSize.Size = new System.Drawing.Size(140, 20);
            this.seNoteSymbalSize.StyleController = this.layoutControl8;
            this.seNoteSymbalSize.TabIndex = 19;
            this.seNoteLineWidth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNoteLineWidth.Location = new System.Drawing.Point(113, -99);
            this.seNoteLineWidth.Name = "seNoteLineWidth";
            this.seNoteLineWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seNoteLineWidth.Size = new System.Drawing.Size(140, 20);
            this.seNoteLineWidth.StyleController = this.layoutControl8;
            this.seNoteLineWidth.TabIndex = 12;
            this.seNoteArrowSize.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seNoteArrowSize.Location = new System.Drawing.Point(113, 1);
            this.seNoteArrowSize.Name = "seNoteArrowSize";
            this.seNoteArrowSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seNoteArrowSize.Size = new System.Drawing.Size(140, 20);
            this.seNoteArrowSize.StyleController = this.layoutControl8;
            this.seNoteArrowSize.TabIndex = 15;
            this.meExceptWord.Location = new System.Drawing.Point(113, 196);
            this.meExceptWord.MaximumSize = new System.Drawing.Size(0, 50);
            this.meExceptWord.MinimumSize = new System.Drawing.Size(0, 60);
            this.meExceptWord.Name = "meExceptWord";
            this.meExceptWord.Properties.LinesCount = 3;
            this.meExceptWord.Size = new System.Drawing.Size(140, 60);
            this.meExceptWord.StyleController = this.layoutControl8;
            this.meExceptWord.TabIndex = 22;
            this.ckApplyExceptSurfaceNote.Location = new System.Drawing.Point(113, 150);
            this.ckApplyExceptSurfaceNote.Name = "ckApplyExceptSurfaceNote";
            this.ckApplyExceptSurfaceNote.Properties.Caption = "";
            this.ckApplyExceptSurfaceNote.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckApplyExceptSurfaceNote.Size = new System.Drawing.Size(140, 19);
            this.ckApplyExceptSurfaceNote.StyleController = this.layoutControl8;
            this.ckApplyExceptSurfaceNote.TabIndex = 23;
            this.ckApplyExceptCopyName.Location = new System.Drawing.Point(113, 173);
            this.ckApplyExceptCopyName.Name = "ckApplyExceptCopyName";
            this.ckApplyExceptCopyName.Properties.Caption = "";
            this.ckApplyExceptCopyName.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckApplyExceptCopyName.Size = new System.Drawing.Size(140, 19);
            this.ckApplyExceptCopyName.StyleController = this.layoutControl8;
            this.ckApplyExceptCopyName.TabIndex = 24;
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgControl_Note,
            this.lcgControl_Symbol,
            this.emptySpaceItem8,
            this.lcgControl_ExceptionWord});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, -338);
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(261, 612);
            this.layoutControlGroup4.TextVisible = false;
            this.lcgControl_Note.CustomizationFormText = "노트";
            this.lcgControl_Note.ExpandButtonVisible = true;
            this.lcgControl_Note.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciHideNoteBg,
            this.lciNoteContinuousGeneration,
            this.lciUserviewReviewShow,
            this.lciNoteBackgroundColor,
            this.lciNoteFontColor,
            this.lciNoteFontSize,
            this.lciNoteLineColor,
            this.lciNoteConnectMiddleLine,
            this.lciNoteLineWidth,
            this.lciNoteFontBold,
            this.lciNoteBackgroundLineColor});
            this.lcgControl_Note.Location = new System.Drawing.Point(0, 0);
            this.lcgControl_Note.Name = "lcgControl_Note";
            this.lcgControl_Note.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcgControl_Note.Size = new System.Drawing.Size(259, 288);
            this.lcgControl_Note.Text = "노트";
            this.lciHideNoteBg.Control = this.ckHideNoteBg;
            this.lciHideNoteBg.Location = new System.Drawing.Point(0, 0);
            this.lciHideNoteBg.Name = "lciHideNoteBg";
            this.lciHideNoteBg.Size = new System.Drawing.Size(249, 23);
            this.lciHideNoteBg.Text = "배경색 없음";
            this.lciHideNoteBg.TextSize = new System.Drawing.Size(102, 14);
            this.lciNoteContinuousGeneration.Control = this.ckNoteContinuousGeneration;
            this.lciNoteContinuousGeneration.Location = new System.Drawing.Point(0, 23);
            this.lciNoteContinuousGeneration.Name = "lciNoteContinuousGeneration";
            this.lciNoteContinuousGeneration.Size = new System.Drawing.Size(249, 23);
            this.lciNoteContinuousGeneration.Text = "노트 연속생성";
            this.lciNoteContinuousGeneration.TextSize = new System.Drawing.Size(102, 14);
            this.lciUserviewReviewShow.Control = this.ckUserviewReviewShow;
            this.lciUserviewReviewShow.Location = new System.Drawing.Point(0, 46);
            this.lciUserviewReviewShow.Name = "lciUserviewReviewShow";
            this.lciUserviewReviewShow.Size = new System.Drawing.Size(249, 23);
            this.lciUserviewReviewShow.Text = "모든 그리기 표시";
            this.lciUserviewReviewShow.TextSize = new System.Drawing.Size(102, 14);
            this.lciNoteBackgroundColor.Control = this.ceNoteBackgroundColor;
            this.lciNoteBackgroundColor.Location = new System.Drawing.Point(0, 69);
            this.lciNoteBackgroundColor.Name = "lciNoteBackgroundColor";
            this.lciNoteBackgroundColor.Size = new System.Drawing.Size(249, 24);
            this.lciNoteBackgroundColor.Text = "배경색";
            this.lciNoteBackgroundColor.TextSize = new System.Drawing.Size(102, 14);
            this.lciNoteFontColor.Control = this.ceNoteFontColor;
            this.lciNoteFontColor.Location = new System.Drawing.Point(0, 117);
            this.lciNoteFontColor.Name = "lciNoteFontColor";
            this.lciNoteFontColor.Size = new System.Drawing.Size(249, 24);
            this.lciNoteFontColor.Text = "글꼴색";
            this.lciNoteFontColor.TextSize = new System.Drawing.Size(102, 14);
            this.lciNoteFontSize.Control = this.cbNoteFontSize;
            this.lciNoteFontSize.Location = new System.Drawing.Point(0, 141);
            this.lciNoteFontSize.Name = "lciNoteFontSize";
            this.lciNoteFontSize.Size = new System.Drawing.Size(249, 24);
            this.lciNoteFontSize.Text = "글자크기";
            this.lciNoteFontSize.TextSize = new System.Drawing.Size(102, 14);
            this.lciNoteLineColor.Control = this.ceNoteLineColor;
            this.lciNoteLineColor.Location = new System.Drawing.Point(0, 188);
            this.lciNoteLineColor.Name = "lciNoteLineColor";
            this.lciNoteLineColor.Size = new System.Drawing.Size(249, 24);
            this.lciNoteLineColor.Text = "지시선색";
            this.lciNoteLineColor.TextSize = new System.Drawing.Size(102, 14);
            this.lciNoteConnectMiddleLine.AllowHide = false;
            this.lciNoteConnectMiddleLine.Control = this.ckNoteConnectMiddleLine;
            this.lciNoteConnectMiddleLine.Location = new System.Drawing.Point(0, 236);
            this.lciNoteConnectMiddleLine.Name = "lciNoteConnectMiddleLine";
            this.lciNoteConnectMiddleLine.Size = new System.Drawing.Size(249, 23);
            this.lciNoteConnectMiddleLine.Text = "지시선중앙연결";
            this.lciNoteConnectMiddleLine.TextSize = new System.Drawing.Size(102, 14);
            this.lciNoteLineWidth.Control = this.seNoteLineWidth;
            this.lciNoteLineWidth.Location = new System.Drawing.Point(0, 212);
            this.lciNoteLineWidth.Name = "lciNoteLineWidth";
            this.lciNoteLineWidth.Size = new System.Drawing.Size(249, 24);
            this.lciNoteLineWidth.Text = "지시선두께";
            this.lciNoteLineWidth.TextSize = new System.Drawing.Size(102, 14);
            this.lciNoteFontBold.Control = this.ckNoteFontBold;
            this.lciNoteFontBold.Location = new System.Drawing.Point(0, 165);
            this.lciNoteFontBold.Name = "lciNoteFontBold";
            this.lciNoteFontBold.Size = new System.Drawing.Size(249, 23);
            this.lciNoteFontBold.Text = "글자굵게";
            this.lciNoteFontBold.TextSize = new System.Drawing.Size(102, 14);
            this.lciNoteBackgroundLineColor.Control = this.ceNoteBackgroundLineColor;
            this.lciNoteBackgroundLineColor.Location = new System.Drawing.Point(0, 93);
            this.lciNoteBackgroundLineColor.Name = "lciNoteBackgroundLineColor";
            this.lciNoteBackgroundLineColor.Size = new System.Drawing.Size(249, 24);
            this.lciNoteBackgroundLineColor.Text = "배경 라인색";
            this.lciNoteBackgroundLineColor.TextSize = new System.Drawing.Size(102, 14);
            this.lcgControl_Symbol.AllowCustomizeChildren = false;
            this.lcgControl_Symbol.CustomizationFormText = "심볼";
            this.lcgControl_Symbol.ExpandButtonVisible = true;
            this.lcgControl_Symbol.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNoteArrowColor,
            this.lciNoteSymbalBackgroundColor,
            this.lciNoteSymbalFontColor,
            this.lciNoteSymbalFontSize,
            this.lciNoteSymbalSize,
            this.lciNoteArrowSize});
            this.lcgControl_Symbol.Location = new System.Drawing.Point(0, 288);
            this.lcgControl_Symbol.Name = "lcgControl_Symbol";
            this.lcgControl_Symbol.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcgControl_Symbol.Size = new System.Drawing.Size(259, 173);
            this.lcgControl_Symbol.Text = "심벌";
            this.lciNoteArrowColor.Control = this.ceNoteArrowColor;
            this.lciNoteArrowColor.Location = new System.Drawing.Point(0, 0);
            this.lciNoteArrowColor.Name = "lciNoteArrowColor";
            this.lciNoteArrowColor.Size = new System.Drawing.Size(249, 24);
            this.lciNoteArrowColor.Text = "화살표색";
            this.lciNoteArrowColor.TextSize = new System.Drawing.Size(102, 14);
            this.lciNoteSymbalBackgroundColor.Control = this.ceNoteSymbalBackgroundColor;
            this.lciNoteSymbalBackgroundColor.Location = new System.Drawing.Point(0, 48);
            this.lciNoteSymbalBackgroundColor.Name = "lciNoteSymbalBackgroundColor";
            this.lciNoteSymbalBackgroundColor.Size = new System.Drawing.Size(249, 24);
            this.lciNoteSymbalBackgroundColor.Text = "배경색";
            this.lciNoteSymbalBackgroundColor.TextSize = new System.Drawing.Size(102, 14);
            this.lciNoteSymbalFontColor.Control = this.ceNoteSymbalFontColor;
            this.lciNoteSymbalFontColor.Location = new System.Drawing.Point(0, 72);
            this.lciNoteSymbalFontColor.Name = "lciNoteSymbalFontColor";
            this.lciNoteSymbalFontColor.Size = new System.Drawing.Size(249, 24);
            this.lciNoteSymbalFontColor.Text = "글꼴색";
            this.lciNoteSymbalFontColor.TextSize = new System.Drawing.Size(102, 14);
            this.lciNoteSymbalFontSize.Control = this.cbNoteSymbalFontSize;
            this.lciNoteSymbalFontSize.Location = new System.Drawing.Point(0, 96);
            this.lciNoteSymbalFontSize.Name = "lciNoteSymbalFontSize";
            this.lciNoteSymbalFontSize.Size = new System.Drawing.Size(249, 24);
            this.lciNoteSymbalFontSize.Text = "글자크기";
            this.lciNoteSymbalFontSize.TextSize = new System.Drawing.Size(102, 14);
            this.lciNoteSymbalSize.Control = this.seNoteSymbalSize;
            this.lciNoteSymbalSize.Location = new System.Drawing.Point(0, 120);
            this.lciNoteSymbalSize.Name = "lciNoteSymbalSize";
            this.lciNoteSymbalSize.Size = new System.Drawing.Size(249, 24);
            this.lciNoteSymbalSize.Text = "심벌크기";
            this.lciNoteSymbalSize.TextSize = new System.Drawing.Size(102, 14);
            this.lciNoteArrowSize.Control = this.seNoteArrowSize;
            this.lciNoteArrowSize.Location = new System.Drawing.Point(0, 24);
            this.lciNoteArrowSize.Name = "lciNoteArrowSize";
            this.lciNoteArrowSize.Size = new System.Drawing.Size(249, 24);
            this.lciNoteArrowSize.Text = "화살표크기";
            this.lciNoteArrowSize.TextSize = new System.Drawing.Size(102, 14);
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 600);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(259, 10);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            this.lcgControl_ExceptionWord.ExpandButtonVisible = true;
            this.lcgControl_ExceptionWord.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciApplyExceptSurfaceNote,
            this.lciApplyExceptCopyName,
            this.lciExceptWord});
            this.lcgControl_ExceptionWord.Location = new System.Drawing.Point(0, 461);
            this.lcgControl_ExceptionWord.Name = "lcgControl_ExceptionWord";
            this.lcgControl_ExceptionWord.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcgControl_ExceptionWord.Size = new System.Drawing.Size(259, 139);
            this.lcgControl_ExceptionWord.Text = "제외 단어";
            this.lciApplyExceptSurfaceNote.AllowHide = false;
            this.lciApplyExceptSurfaceNote.Control = this.ckApplyExceptSurfaceNote;
            this.lciApplyExceptSurfaceNote.Location = new System.Drawing.Point(0, 0);
            this.lciApplyExceptSurfaceNote.Name = "lciApplyExceptSurfaceNote";
            this.lciApplyExceptSurfaceNote.Size = new System.Drawing.Size(249, 23);
            this.lciApplyExceptSurfaceNote.Text = "표면노트 생성 시 적용";
            this.lciApplyExceptSurfaceNote.TextSize = new System.Drawing.Size(102, 14);
            this.lciApplyExceptCopyName.AllowHide = false;
            this.lciApplyExceptCopyName.Control = this.ckApplyExceptCopyName;
            this.lciApplyExceptCopyName.Location = new System.Drawing.Point(0, 23);
            this.lciApplyExceptCopyName.Name = "lciApplyExceptCopyName";
            this.lciApplyExceptCopyName.Size = new System.Drawing.Size(249, 23);
            this.lciApplyExceptCopyName.Text = "개체이름 복사 시 적용";
        }
    }
}

/*
 * Sets layout, sizes, captions, value ranges and event handlers for the configuration tabs'
 * editors.
 */
namespace Jalrirel.VIZZARD.Controls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ConfigurationControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Every referenced control field must already be constructed, or these assignments throw
        /// NullReferenceException.
        /// </summary>
        void InitializeComponentPart2()
        {
            this.ckReadEdge.Name = "ckReadEdge";
            this.ckReadEdge.Properties.Caption = "";
            this.ckReadEdge.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckReadEdge.Size = new System.Drawing.Size(166, 19);
            this.ckReadEdge.StyleController = this.layoutControl2;
            this.ckReadEdge.TabIndex = 11;
            // 
            // ckUseVisibleSave
            // 
            this.ckUseVisibleSave.Location = new System.Drawing.Point(107, 320);
            this.ckUseVisibleSave.Name = "ckUseVisibleSave";
            this.ckUseVisibleSave.Properties.Caption = "";
            this.ckUseVisibleSave.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckUseVisibleSave.Size = new System.Drawing.Size(166, 19);
            this.ckUseVisibleSave.StyleController = this.layoutControl2;
            this.ckUseVisibleSave.TabIndex = 12;
            // 
            // ckHome_ShowStatusBar
            // 
            this.ckHome_ShowStatusBar.EditValue = true;
            this.ckHome_ShowStatusBar.Location = new System.Drawing.Point(109, 118);
            this.ckHome_ShowStatusBar.Name = "ckHome_ShowStatusBar";
            this.ckHome_ShowStatusBar.Properties.Caption = "";
            this.ckHome_ShowStatusBar.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckHome_ShowStatusBar.Size = new System.Drawing.Size(162, 19);
            this.ckHome_ShowStatusBar.StyleController = this.layoutControl2;
            this.ckHome_ShowStatusBar.TabIndex = 18;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.lcgHome_Project,
            this.lcgHome_Selection,
            this.lcgCylinderQuality,
            this.lcgOpen,
            this.lcgSave});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(278, 551);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 541);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(278, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgHome_Project
            // 
            this.lcgHome_Project.ExpandButtonVisible = true;
            this.lcgHome_Project.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciAutoUnload,
            this.lciAutoLoadModelStructure,
            this.lciUseVideoRam,
            this.lciShowToolbar,
            this.lciShowStatusBar});
            this.lcgHome_Project.Location = new System.Drawing.Point(0, 0);
            this.lcgHome_Project.Name = "lcgHome_Project";
            this.lcgHome_Project.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcgHome_Project.Size = new System.Drawing.Size(278, 144);
            this.lcgHome_Project.Text = "프로젝트";
            // 
            // lciAutoUnload
            // 
            this.lciAutoUnload.Control = this.ckAutoUnload;
            this.lciAutoUnload.Location = new System.Drawing.Point(0, 0);
            this.lciAutoUnload.Name = "lciAutoUnload";
            this.lciAutoUnload.Size = new System.Drawing.Size(268, 23);
            this.lciAutoUnload.Text = "파일자동언로드";
            this.lciAutoUnload.TextSize = new System.Drawing.Size(99, 14);
            // 
            // lciAutoLoadModelStructure
            // 
            this.lciAutoLoadModelStructure.Control = this.ckAutoLoadModelStructure;
            this.lciAutoLoadModelStructure.Location = new System.Drawing.Point(0, 23);
            this.lciAutoLoadModelStructure.Name = "lciAutoLoadModelStructure";
            this.lciAutoLoadModelStructure.Size = new System.Drawing.Size(268, 23);
            this.lciAutoLoadModelStructure.Text = "파일 연결하기";
            this.lciAutoLoadModelStructure.TextSize = new System.Drawing.Size(99, 14);
            // 
            // lciUseVideoRam
            // 
            this.lciUseVideoRam.Control = this.ckUseVideoRam;
            this.lciUseVideoRam.CustomizationFormText = "그래픽카드가속";
            this.lciUseVideoRam.Location = new System.Drawing.Point(0, 46);
            this.lciUseVideoRam.Name = "lciUseVideoRam";
            this.lciUseVideoRam.Size = new System.Drawing.Size(268, 23);
            this.lciUseVideoRam.Text = "그래픽카드가속";
            this.lciUseVideoRam.TextSize = new System.Drawing.Size(99, 14);
            // 
            // lciShowToolbar
            // 
            this.lciShowToolbar.Control = this.ckHome_ShowToolbar;
            this.lciShowToolbar.Location = new System.Drawing.Point(0, 69);
            this.lciShowToolbar.Name = "lciShowToolbar";
            this.lciShowToolbar.Size = new System.Drawing.Size(268, 23);
            this.lciShowToolbar.Text = "툴바";
            this.lciShowToolbar.TextSize = new System.Drawing.Size(99, 14);
            // 
            // lciShowStatusBar
            // 
            this.lciShowStatusBar.Control = this.ckHome_ShowStatusBar;
            this.lciShowStatusBar.Location = new System.Drawing.Point(0, 92);
            this.lciShowStatusBar.Name = "lciShowStatusBar";
            this.lciShowStatusBar.Size = new System.Drawing.Size(268, 23);
            this.lciShowStatusBar.Text = "상태표시줄";
            this.lciShowStatusBar.TextSize = new System.Drawing.Size(99, 14);
            // 
            // lcgHome_Selection
            // 
            this.lcgHome_Selection.ExpandButtonVisible = true;
            this.lcgHome_Selection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciSelectNodeMode,
            this.lciSelectColor,
            this.lciUsePreSelect,
            this.lciSelectableNodeMode});
            this.lcgHome_Selection.Location = new System.Drawing.Point(0, 417);
            this.lcgHome_Selection.Name = "lcgHome_Selection";
            this.lcgHome_Selection.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcgHome_Selection.Size = new System.Drawing.Size(278, 124);
            this.lcgHome_Selection.Text = "개체선택";
            // 
            // lciSelectNodeMode
            // 
            this.lciSelectNodeMode.Control = this.cbSelectNodeMode;
            this.lciSelectNodeMode.Location = new System.Drawing.Point(0, 24);
            this.lciSelectNodeMode.Name = "lciSelectNodeMode";
            this.lciSelectNodeMode.Size = new System.Drawing.Size(268, 24);
            this.lciSelectNodeMode.Text = "선택유형";
            this.lciSelectNodeMode.TextSize = new System.Drawing.Size(99, 14);
            // 
            // lciSelectColor
            // 
            this.lciSelectColor.Control = this.ceSelectColor;
            this.lciSelectColor.Location = new System.Drawing.Point(0, 48);
            this.lciSelectColor.Name = "lciSelectColor";
            this.lciSelectColor.Size = new System.Drawing.Size(268, 24);
            this.lciSelectColor.Text = "선택색상";
            this.lciSelectColor.TextSize = new System.Drawing.Size(99, 14);
            // 
            // lciUsePreSelect
            // 
            this.lciUsePreSelect.Control = this.ckPreSelectOption;
            this.lciUsePreSelect.Location = new System.Drawing.Point(0, 72);
            this.lciUsePreSelect.Name = "lciUsePreSelect";
            this.lciUsePreSelect.Size = new System.Drawing.Size(268, 23);
            this.lciUsePreSelect.Text = "Pre-Select";
            this.lciUsePreSelect.TextSize = new System.Drawing.Size(99, 14);
            // 
            // lciSelectableNodeMode
            // 
            this.lciSelectableNodeMode.Control = this.cbSelectableNodeMode;
            this.lciSelectableNodeMode.Location = new System.Drawing.Point(0, 0);
            this.lciSelectableNodeMode.Name = "lciSelectableNodeMode";
            this.lciSelectableNodeMode.Size = new System.Drawing.Size(268, 24);
            this.lciSelectableNodeMode.Text = "선택가능 개체";
            this.lciSelectableNodeMode.TextSize = new System.Drawing.Size(99, 14);
            // 
            // lcgCylinderQuality
            // 
            this.lcgCylinderQuality.ExpandButtonVisible = true;
            this.lcgCylinderQuality.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciNormalCylinderSide,
            this.lciSmallCylinderSide});
            this.lcgCylinderQuality.Location = new System.Drawing.Point(0, 344);
            this.lcgCylinderQuality.Name = "lcgCylinderQuality";
            this.lcgCylinderQuality.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgCylinderQuality.Size = new System.Drawing.Size(278, 73);
            this.lcgCylinderQuality.Text = "원통형 품질 개수";
            // 
            // lciNormalCylinderSide
            // 
            this.lciNormalCylinderSide.Control = this.seNormalCylinderSide;
            this.lciNormalCylinderSide.CustomizationFormText = "원형 품질 개수";
            this.lciNormalCylinderSide.Location = new System.Drawing.Point(0, 0);
            this.lciNormalCylinderSide.Name = "lciNormalCylinderSide";
            this.lciNormalCylinderSide.Size = new System.Drawing.Size(272, 24);
            this.lciNormalCylinderSide.Text = "원형";
            this.lciNormalCylinderSide.TextSize = new System.Drawing.Size(99, 14);
            // 
            // lciSmallCylinderSide
            // 
            this.lciSmallCylinderSide.Control = this.seSmallCylinderSide;
            this.lciSmallCylinderSide.Location = new System.Drawing.Point(0, 24);
            this.lciSmallCylinderSide.Name = "lciSmallCylinderSide";
            this.lciSmallCylinderSide.Size = new System.Drawing.Size(272, 24);
            this.lciSmallCylinderSide.Text = "작원원형";
            this.lciSmallCylinderSide.TextSize = new System.Drawing.Size(99, 14);
            // 
            // lcgOpen
            // 
            this.lcgOpen.ExpandButtonVisible = true;
            this.lcgOpen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciReadEdge,
            this.licHomeUseShapeCache});
            this.lcgOpen.Location = new System.Drawing.Point(0, 144);
            this.lcgOpen.Name = "lcgOpen";
            this.lcgOpen.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgOpen.Size = new System.Drawing.Size(278, 92);
            this.lcgOpen.Text = "열기";
            // 
            // lciReadEdge
            // 
            this.lciReadEdge.Control = this.ckReadEdge;
            this.lciReadEdge.Location = new System.Drawing.Point(0, 44);
            this.lciReadEdge.Name = "lciReadEdge";
            this.lciReadEdge.Size = new System.Drawing.Size(272, 23);
            this.lciReadEdge.Text = "모서리읽기";
            this.lciReadEdge.TextSize = new System.Drawing.Size(99, 14);
            // 
            // licHomeUseShapeCache
            // 
            this.licHomeUseShapeCache.Control = this.rgUseShapeCache;
            this.licHomeUseShapeCache.Location = new System.Drawing.Point(0, 0);
            this.licHomeUseShapeCache.Name = "licHomeUseShapeCache";
            this.licHomeUseShapeCache.Size = new System.Drawing.Size(272, 44);
            this.licHomeUseShapeCache.Text = "파일 열기";
            this.licHomeUseShapeCache.TextSize = new System.Drawing.Size(99, 14);
            // 
            // lcgSave
            // 
            this.lcgSave.ExpandButtonVisible = true;
            this.lcgSave.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciSaveOption,
            this.lciVisibleSave});
            this.lcgSave.Location = new System.Drawing.Point(0, 236);
            this.lcgSave.Name = "lcgSave";
            this.lcgSave.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcgSave.Size = new System.Drawing.Size(278, 108);
            this.lcgSave.Text = "저장";
            // 
            // lciSaveOption
            // 
            this.lciSaveOption.Control = this.rgSaveOption;
            this.lciSaveOption.Location = new System.Drawing.Point(0, 0);
            this.lciSaveOption.MinSize = new System.Drawing.Size(162, 60);
            this.lciSaveOption.Name = "lciSaveOption";
            this.lciSaveOption.Size = new System.Drawing.Size(272, 60);
            this.lciSaveOption.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciSaveOption.Text = "VIZXML 언로드 모델";
            this.lciSaveOption.TextSize = new System.Drawing.Size(99, 14);
            // 
            // lciVisibleSave
            // 
            this.lciVisibleSave.Control = this.ckUseVisibleSave;
            this.lciVisibleSave.CustomizationFormText = "보이는모델만저장";
            this.lciVisibleSave.Location = new System.Drawing.Point(0, 60);
            this.lciVisibleSave.Name = "lciVisibleSave";
            this.lciVisibleSave.Size = new System.Drawing.Size(272, 23);
            this.lciVisibleSave.Text = "보이는모델만저장";
            this.lciVisibleSave.TextSize = new System.Drawing.Size(99, 14);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(207, 312);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "종료";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(121, 312);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tcConfiguration
            // 
            this.tcConfiguration.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcConfiguration.Location = new System.Drawing.Point(3, 3);
            this.tcConfiguration.Name = "tcConfiguration";
            this.tcConfiguration.SelectedTabPage = this.tpHome;
            this.tcConfiguration.Size = new System.Drawing.Size(284, 303);
            this.tcConfiguration.TabIndex = 4;
            this.tcConfiguration.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpHome,
            this.tpView,
            this.tpSearch,
            this.tpControl,
            this.tpNote,
            this.tpMeasure,
            this.tpSection,
            this.tpClash,
            this.tpAnimation});
            this.tcConfiguration.Transition.AllowTransition = DevExpress.Utils.DefaultBoolean.True;
            // 
            // tpHome
            // 
            this.tpHome.Controls.Add(this.layoutControl2);
            this.tpHome.Name = "tpHome";
            this.tpHome.Size = new System.Drawing.Size(278, 274);
            this.tpHome.Text = "홈";
            // 
            // tpView
            // 
            this.tpView.Controls.Add(this.layoutControl1);
            this.tpView.Name = "tpView";
            this.tpView.Size = new System.Drawing.Size(278, 274);
            this.tpView.Text = "보기";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cbZoomRate);
            this.layoutControl1.Controls.Add(this.ckInertiaRotate);
            this.layoutControl1.Controls.Add(this.ckShowAutoFit);
            this.layoutControl1.Controls.Add(this.ckViewAnimation);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(278, 274);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cbZoomRate
            // 
            this.cbZoomRate.Location = new System.Drawing.Point(80, 124);
            this.cbZoomRate.Name = "cbZoomRate";
            this.cbZoomRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbZoomRate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbZoomRate.Size = new System.Drawing.Size(191, 20);
            this.cbZoomRate.StyleController = this.layoutControl1;
            this.cbZoomRate.TabIndex = 7;
            // 
            // ckInertiaRotate
            // 
            this.ckInertiaRotate.Location = new System.Drawing.Point(80, 72);
            this.ckInertiaRotate.Name = "ckInertiaRotate";
            this.ckInertiaRotate.Properties.Caption = "";
            this.ckInertiaRotate.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckInertiaRotate.Size = new System.Drawing.Size(191, 19);
            this.ckInertiaRotate.StyleController = this.layoutControl1;
            this.ckInertiaRotate.TabIndex = 6;
            // 
            // ckShowAutoFit
            // 
            this.ckShowAutoFit.Location = new System.Drawing.Point(80, 49);
            this.ckShowAutoFit.Name = "ckShowAutoFit";
            this.ckShowAutoFit.Properties.Caption = "";
            this.ckShowAutoFit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckShowAutoFit.Size = new System.Drawing.Size(191, 19);
            this.ckShowAutoFit.StyleController = this.layoutControl1;
            this.ckShowAutoFit.TabIndex = 5;
            // 
            // ckViewAnimation
            // 
            this.ckViewAnimation.Location = new System.Drawing.Point(80, 26);
            this.ckViewAnimation.Name = "ckViewAnimation";
            this.ckViewAnimation.Properties.Caption = "";
            this.ckViewAnimation.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckViewAnimation.Size = new System.Drawing.Size(191, 19);
            this.ckViewAnimation.StyleController = this.layoutControl1;
            this.ckViewAnimation.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.lcgView_Basic,
            this.lcgView_Zoom});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(278, 274);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 151);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(278, 123);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgView_Basic
            // 
            this.lcgView_Basic.ExpandButtonVisible = true;
            this.lcgView_Basic.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciViewAnimation,
            this.lciInertiaRotate,
            this.lciShowAutoFit});
            this.lcgView_Basic.Location = new System.Drawing.Point(0, 0);
            this.lcgView_Basic.Name = "lcgView_Basic";
            this.lcgView_Basic.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcgView_Basic.Size = new System.Drawing.Size(278, 98);
            this.lcgView_Basic.Text = "기본";
            // 
            // lciViewAnimation
            // 
            this.lciViewAnimation.Control = this.ckViewAnimation;
            this.lciViewAnimation.Location = new System.Drawing.Point(0, 0);
            this.lciViewAnimation.Name = "lciViewAnimation";
            this.lciViewAnimation.Size = new System.Drawing.Size(268, 23);
            this.lciViewAnimation.Text = "자동애니메이션";
            this.lciViewAnimation.TextSize = new System.Drawing.Size(70, 14);
            // 
            // lciInertiaRotate
            // 
            this.lciInertiaRotate.Control = this.ckInertiaRotate;
            this.lciInertiaRotate.Location = new System.Drawing.Point(0, 46);
            this.lciInertiaRotate.Name = "lciInertiaRotate";
            this.lciInertiaRotate.Size = new System.Drawing.Size(268, 23);
            this.lciInertiaRotate.Text = "연속회전모드";
            this.lciInertiaRotate.TextSize = new System.Drawing.Size(70, 14);
            // 
            // lciShowAutoFit
            // 
            this.lciShowAutoFit.Control = this.ckShowAutoFit;
            this.lciShowAutoFit.Location = new System.Drawing.Point(0, 23);
            this.lciShowAutoFit.Name = "lciShowAutoFit";
            this.lciShowAutoFit.Size = new System.Drawing.Size(268, 23);
            this.lciShowAutoFit.Text = "자동화면맞춤";
            this.lciShowAutoFit.TextSize = new System.Drawing.Size(70, 14);
            // 
            // lcgView_Zoom
            // 
            this.lcgView_Zoom.ExpandButtonVisible = true;
            this.lcgView_Zoom.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciZoomRate});
            this.lcgView_Zoom.Location = new System.Drawing.Point(0, 98);
            this.lcgView_Zoom.Name = "lcgView_Zoom";
            this.lcgView_Zoom.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcgView_Zoom.Size = new System.Drawing.Size(278, 53);
            this.lcgView_Zoom.Text = "확대/축소";
            // 
            // lciZoomRate
            // 
            this.lciZoomRate.Control = this.cbZoomRate;
            this.lciZoomRate.Location = new System.Drawing.Point(0, 0);
            this.lciZoomRate.Name = "lciZoomRate";
            this.lciZoomRate.Size = new System.Drawing.Size(268, 24);
            this.lciZoomRate.Text = "확대/축소";
            this.lciZoomRate.TextSize = new System.Drawing.Size(70, 14);
            // 
            // tpSearch
            // 
            this.tpSearch.Controls.Add(this.layoutControl3);
            this.tpSearch.Name = "tpSearch";
            this.tpSearch.Size = new System.Drawing.Size(278, 274);
            this.tpSearch.Text = "탐색";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.seFilpHeight);
            this.layoutControl3.Controls.Add(this.seBoxRadius);
            this.layoutControl3.Controls.Add(this.seBoxHeight);
            this.layoutControl3.Controls.Add(this.seViewAngularVeolocty);
            this.layoutControl3.Controls.Add(this.seViewLinearVelocity);
            this.layoutControl3.Controls.Add(this.ckLockZAxis);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup8;
            this.layoutControl3.Size = new System.Drawing.Size(278, 274);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // seFilpHeight
            // 
            this.seFilpHeight.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seFilpHeight.Location = new System.Drawing.Point(80, 174);
            this.seFilpHeight.Name = "seFilpHeight";
            this.seFilpHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seFilpHeight.Properties.IsFloatValue = false;
            this.seFilpHeight.Properties.Mask.EditMask = "N00";
            this.seFilpHeight.Properties.MaxValue = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.seFilpHeight.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seFilpHeight.Size = new System.Drawing.Size(191, 20);
            this.seFilpHeight.StyleController = this.layoutControl3;
            this.seFilpHeight.TabIndex = 9;
            // 
            // seBoxRadius
            // 
            this.seBoxRadius.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.seBoxRadius.Location = new System.Drawing.Point(80, 150);
            this.seBoxRadius.Name = "seBoxRadius";
            this.seBoxRadius.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seBoxRadius.Properties.IsFloatValue = false;
            this.seBoxRadius.Properties.Mask.EditMask = "N00";
            this.seBoxRadius.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seBoxRadius.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.seBoxRadius.Size = new System.Drawing.Size(191, 20);
            this.seBoxRadius.StyleController = this.layoutControl3;
            this.seBoxRadius.TabIndex = 8;
            // 
            // seBoxHeight
            // 
            this.seBoxHeight.EditValue = new decimal(new int[] {
            140,
            0,
            0,
            0});
            this.seBoxHeight.Location = new System.Drawing.Point(80, 126);
            this.seBoxHeight.Name = "seBoxHeight";
            this.seBoxHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seBoxHeight.Properties.IsFloatValue = false;
            this.seBoxHeight.Properties.Mask.EditMask = "N00";
            this.seBoxHeight.Properties.MaxValue = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.seBoxHeight.Properties.MinValue = new decimal(new int[] {
            140,
            0,
            0,
            0});
            this.seBoxHeight.Size = new System.Drawing.Size(191, 20);
            this.seBoxHeight.StyleController = this.layoutControl3;
            this.seBoxHeight.TabIndex = 7;
            // 
            // seViewAngularVeolocty
            // 
            this.seViewAngularVeolocty.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seViewAngularVeolocty.Location = new System.Drawing.Point(80, 73);
            this.seViewAngularVeolocty.Name = "seViewAngularVeolocty";
            this.seViewAngularVeolocty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seViewAngularVeolocty.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seViewAngularVeolocty.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seViewAngularVeolocty.Size = new System.Drawing.Size(191, 20);
            this.seViewAngularVeolocty.StyleController = this.layoutControl3;
            this.seViewAngularVeolocty.TabIndex = 6;
            // 
            // seViewLinearVelocity
            // 
            this.seViewLinearVelocity.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seViewLinearVelocity.Location = new System.Drawing.Point(80, 49);
            this.seViewLinearVelocity.Name = "seViewLinearVelocity";
            this.seViewLinearVelocity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seViewLinearVelocity.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seViewLinearVelocity.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seViewLinearVelocity.Size = new System.Drawing.Size(191, 20);
            this.seViewLinearVelocity.StyleController = this.layoutControl3;
            this.seViewLinearVelocity.TabIndex = 5;
            // 
            // ckLockZAxis
            // 
            this.ckLockZAxis.Location = new System.Drawing.Point(80, 26);
            this.ckLockZAxis.Name = "ckLockZAxis";
            this.ckLockZAxis.Properties.Caption = "";
            this.ckLockZAxis.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckLockZAxis.Size = new System.Drawing.Size(191, 19);
            this.ckLockZAxis.StyleController = this.layoutControl3;
            this.ckLockZAxis.TabIndex = 4;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.lcgSearch_High,
            this.lcgSearch_Avatar});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup8.Size = new System.Drawing.Size(278, 274);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 201);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(278, 73);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgSearch_High
            // 
            this.lcgSearch_High.ExpandButtonVisible = true;
            this.lcgSearch_High.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciLockZAxis,
            this.lciViewLinearVelocity,
            this.lciViewAngularVeolocty});
            this.lcgSearch_High.Location = new System.Drawing.Point(0, 0);
            this.lcgSearch_High.Name = "lcgSearch_High";
            this.lcgSearch_High.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcgSearch_High.Size = new System.Drawing.Size(278, 100);
            this.lcgSearch_High.Text = "고급";
            // 
            // lciLockZAxis
            // 
            this.lciLockZAxis.Control = this.ckLockZAxis;
            this.lciLockZAxis.Location = new System.Drawing.Point(0, 0);
            this.lciLockZAxis.Name = "lciLockZAxis";
            this.lciLockZAxis.Size = new System.Drawing.Size(268, 23);
            this.lciLockZAxis.Text = "Z축고정";
            this.lciLockZAxis.TextSize = new System.Drawing.Size(70, 14);
            // 
            // lciViewLinearVelocity
            // 
            this.lciViewLinearVelocity.Control = this.seViewLinearVelocity;
            this.lciViewLinearVelocity.Location = new System.Drawing.Point(0, 23);
            this.lciViewLinearVelocity.Name = "lciViewLinearVelocity";
            this.lciViewLinearVelocity.Size = new System.Drawing.Size(268, 24);
            this.lciViewLinearVelocity.Text = "선속도(m/s)";
            this.lciViewLinearVelocity.TextSize = new System.Drawing.Size(70, 14);
            // 
            // lciViewAngularVeolocty
            // 
            this.lciViewAngularVeolocty.Control = this.seViewAngularVeolocty;
            this.lciViewAngularVeolocty.Location = new System.Drawing.Point(0, 47);
            this.lciViewAngularVeolocty.Name = "lciViewAngularVeolocty";
            this.lciViewAngularVeolocty.Size = new System.Drawing.Size(268, 24);
            this.lciViewAngularVeolocty.Text = "각속도(°/s)  ";
            this.lciViewAngularVeolocty.TextSize = new System.Drawing.Size(70, 14);
            // 
            // lcgSearch_Avatar
            // 
            this.lcgSearch_Avatar.ExpandButtonVisible = true;
            this.lcgSearch_Avatar.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciBoxHeight,
            this.lciBoxRadius,
            this.lciFilpHeight});
            this.lcgSearch_Avatar.Location = new System.Drawing.Point(0, 100);
            this.lcgSearch_Avatar.Name = "lcgSearch_Avatar";
            this.lcgSearch_Avatar.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcgSearch_Avatar.Size = new System.Drawing.Size(278, 101);
            this.lcgSearch_Avatar.Text = "아바타설정";
            // 
            // lciBoxHeight
            // 
            this.lciBoxHeight.Control = this.seBoxHeight;
            this.lciBoxHeight.Location = new System.Drawing.Point(0, 0);
            this.lciBoxHeight.Name = "lciBoxHeight";
            this.lciBoxHeight.Size = new System.Drawing.Size(268, 24);
            this.lciBoxHeight.Text = "높이(cm)      ";
            this.lciBoxHeight.TextSize = new System.Drawing.Size(70, 14);
            // 
            // lciBoxRadius
            // 
            this.lciBoxRadius.Control = this.seBoxRadius;
            this.lciBoxRadius.Location = new System.Drawing.Point(0, 24);
            this.lciBoxRadius.Name = "lciBoxRadius";
            this.lciBoxRadius.Size = new System.Drawing.Size(268, 24);
            this.lciBoxRadius.Text = "반지름(cm)   ";
            this.lciBoxRadius.TextSize = new System.Drawing.Size(70, 14);
            // 
            // lciFilpHeight
            // 
            this.lciFilpHeight.Control = this.seFilpHeight;
            this.lciFilpHeight.Location = new System.Drawing.Point(0, 48);
            this.lciFilpHeight.Name = "lciFilpHeight";
            this.lciFilpHeight.Size = new System.Drawing.Size(268, 24);
            this.lciFilpHeight.Text = "숙임높이(cm)";
            this.lciFilpHeight.TextSize = new System.Drawing.Size(70, 14);
            // 
            // tpControl
            // 
            this.tpControl.Controls.Add(this.layoutControl4);
            this.tpControl.Name = "tpControl";
            this.tpControl.Size = new System.Drawing.Size(278, 274);
            this.tpControl.Text = "조작";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.lbPlasticModeAlpha);
            this.layoutControl4.Controls.Add(this.tbcPlasticModeAlpha);
            this.layoutControl4.Controls.Add(this.lbSilhouetteEdgeAlphaValue);
            this.layoutControl4.Controls.Add(this.tbcSilhouetteEdgeAlpha);
            this.layoutControl4.Controls.Add(this.ceSilhouetteEdgeColor);
            this.layoutControl4.Controls.Add(this.tbcRenderEdgeWidth);
            this.layoutControl4.Controls.Add(this.cbXrayModelSelColorType);
            this.layoutControl4.Controls.Add(this.ckViewVolume);
            this.layoutControl4.Controls.Add(this.lbSpecularGamma);
            this.layoutControl4.Controls.Add(this.tbcSpecularGamma);
            this.layoutControl4.Controls.Add(this.ceControlGradationColor2);
            this.layoutControl4.Controls.Add(this.ceControlGradationColor1);
            this.layoutControl4.Controls.Add(this.seControlPerspectiveDegree);
            this.layoutControl4.Controls.Add(this.lbRenderEdgeWidthValue);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup11;
            this.layoutControl4.Size = new System.Drawing.Size(278, 274);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // lbPlasticModeAlpha
            // 
            this.lbPlasticModeAlpha.Location = new System.Drawing.Point(238, 411);
            this.lbPlasticModeAlpha.Name = "lbPlasticModeAlpha";
            this.lbPlasticModeAlpha.Size = new System.Drawing.Size(33, 14);
            this.lbPlasticModeAlpha.StyleController = this.layoutControl4;
            this.lbPlasticModeAlpha.TabIndex = 17;
            this.lbPlasticModeAlpha.Text = "100%";
            // 
            // tbcPlasticModeAlpha
            // 
            this.tbcPlasticModeAlpha.EditValue = null;
            this.tbcPlasticModeAlpha.Location = new System.Drawing.Point(104, 403);
            this.tbcPlasticModeAlpha.Name = "tbcPlasticModeAlpha";
            this.tbcPlasticModeAlpha.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.tbcPlasticModeAlpha.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbcPlasticModeAlpha.Properties.Maximum = 100;
            this.tbcPlasticModeAlpha.Size = new System.Drawing.Size(130, 45);
            this.tbcPlasticModeAlpha.StyleController = this.layoutControl4;
            this.tbcPlasticModeAlpha.TabIndex = 16;
            this.tbcPlasticModeAlpha.EditValueChanged += new System.EventHandler(this.tbcPlasticModeAlpha_EditValueChanged);
            this.tbcPlasticModeAlpha.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbcPlasticModeAlpha_MouseDown);
            this.tbcPlasticModeAlpha.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbcPlasticModeAlpha_MouseUp);
            // 
            // lbSilhouetteEdgeAlphaValue
            // 
            this.lbSilhouetteEdgeAlphaValue.Location = new System.Drawing.Point(252, 180);
            this.lbSilhouetteEdgeAlphaValue.Name = "lbSilhouetteEdgeAlphaValue";
            this.lbSilhouetteEdgeAlphaValue.Size = new System.Drawing.Size(19, 14);
            this.lbSilhouetteEdgeAlphaValue.StyleController = this.layoutControl4;
            this.lbSilhouetteEdgeAlphaValue.TabIndex = 15;
            this.lbSilhouetteEdgeAlphaValue.Text = "0%";
            // 
            // tbcSilhouetteEdgeAlpha
            // 
            this.tbcSilhouetteEdgeAlpha.EditValue = null;
            this.tbcSilhouetteEdgeAlpha.Location = new System.Drawing.Point(104, 172);
            this.tbcSilhouetteEdgeAlpha.Name = "tbcSilhouetteEdgeAlpha";
            this.tbcSilhouetteEdgeAlpha.Properties.Alignment = DevExpress.Utils.VertAlignment.Center;
            this.tbcSilhouetteEdgeAlpha.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.tbcSilhouetteEdgeAlpha.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbcSilhouetteEdgeAlpha.Properties.Maximum = 100;
            this.tbcSilhouetteEdgeAlpha.Size = new System.Drawing.Size(144, 45);
            this.tbcSilhouetteEdgeAlpha.StyleController = this.layoutControl4;
            this.tbcSilhouetteEdgeAlpha.TabIndex = 14;
            this.tbcSilhouetteEdgeAlpha.EditValueChanged += new System.EventHandler(this.tbcSilhouetteEdgeAlpha_EditValueChanged);
            this.tbcSilhouetteEdgeAlpha.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbcSilhouetteEdgeAlpha_MouseDown);
            this.tbcSilhouetteEdgeAlpha.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbcSilhouetteEdgeAlpha_MouseUp);
            // 
            // ceSilhouetteEdgeColor
            // 
            this.ceSilhouetteEdgeColor.EditValue = Color.Empty;
            this.ceSilhouetteEdgeColor.Location = new System.Drawing.Point(104, 148);
            this.ceSilhouetteEdgeColor.Name = "ceSilhouetteEdgeColor";
            this.ceSilhouetteEdgeColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceSilhouetteEdgeColor.Size = new System.Drawing.Size(167, 20);
            this.ceSilhouetteEdgeColor.StyleController = this.layoutControl4;
            this.ceSilhouetteEdgeColor.TabIndex = 13;
            // 
            // tbcRenderEdgeWidth
            // 
            this.tbcRenderEdgeWidth.EditValue = null;
            this.tbcRenderEdgeWidth.Location = new System.Drawing.Point(104, 99);
            this.tbcRenderEdgeWidth.Name = "tbcRenderEdgeWidth";
            this.tbcRenderEdgeWidth.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.tbcRenderEdgeWidth.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbcRenderEdgeWidth.Properties.Maximum = 4;
            this.tbcRenderEdgeWidth.Size = new System.Drawing.Size(130, 45);
            this.tbcRenderEdgeWidth.StyleController = this.layoutControl4;
            this.tbcRenderEdgeWidth.TabIndex = 12;
            this.tbcRenderEdgeWidth.EditValueChanged += new System.EventHandler(this.tbcRenderEdgeWidth_EditValueChanged);
            this.tbcRenderEdgeWidth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbcRenderEdgeWidth_MouseDown);
            this.tbcRenderEdgeWidth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbcRenderEdgeWidth_MouseUp);
            // 
            // cbXrayModelSelColorType
            // 
            this.cbXrayModelSelColorType.Location = new System.Drawing.Point(104, 221);
            this.cbXrayModelSelColorType.Name = "cbXrayModelSelColorType";
            this.cbXrayModelSelColorType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbXrayModelSelColorType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbXrayModelSelColorType.Size = new System.Drawing.Size(167, 20);
            this.cbXrayModelSelColorType.StyleController = this.layoutControl4;
            this.cbXrayModelSelColorType.TabIndex = 11;
            // 
            // ckViewVolume
            // 
            this.ckViewVolume.Location = new System.Drawing.Point(104, 351);
            this.ckViewVolume.Name = "ckViewVolume";
            this.ckViewVolume.Properties.Caption = " ";
            this.ckViewVolume.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckViewVolume.Size = new System.Drawing.Size(167, 19);
            this.ckViewVolume.StyleController = this.layoutControl4;
            this.ckViewVolume.TabIndex = 9;
            // 
            // lbSpecularGamma
            // 
            this.lbSpecularGamma.Location = new System.Drawing.Point(238, 58);
            this.lbSpecularGamma.Margin = new System.Windows.Forms.Padding(2);
            this.lbSpecularGamma.Name = "lbSpecularGamma";
            this.lbSpecularGamma.Size = new System.Drawing.Size(33, 14);
            this.lbSpecularGamma.StyleController = this.layoutControl4;
            this.lbSpecularGamma.TabIndex = 8;
            this.lbSpecularGamma.Text = "100%";
            // 
            // tbcSpecularGamma
            // 
            this.tbcSpecularGamma.EditValue = null;
            this.tbcSpecularGamma.Location = new System.Drawing.Point(104, 50);
            this.tbcSpecularGamma.Margin = new System.Windows.Forms.Padding(2);
            this.tbcSpecularGamma.Name = "tbcSpecularGamma";
            this.tbcSpecularGamma.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.tbcSpecularGamma.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbcSpecularGamma.Properties.Maximum = 100;
            this.tbcSpecularGamma.Size = new System.Drawing.Size(130, 45);
            this.tbcSpecularGamma.StyleController = this.layoutControl4;
            this.tbcSpecularGamma.TabIndex = 7;
            this.tbcSpecularGamma.EditValueChanged += new System.EventHandler(this.tbcSpecularGamma_CheckedChanged);
            this.tbcSpecularGamma.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbcSpecularGamma_MouseDown);
            this.tbcSpecularGamma.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbcSpecularGamma_MouseUp);
            // 
            // ceControlGradationColor2
            // 
            this.ceControlGradationColor2.EditValue = Color.Empty;
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Security.Permissions;
using System.Windows.Forms;

using DevExpress.XtraBars;

namespace Jalrirel.VIZZARD
{
    partial class FrmMain
    {
        /// <summary>
        /// All dock panels start hidden; tabbed ones restore into dockPanelAnimationList.
        /// </summary>
        private void InitializeComponentPart11()
        {
            this.rpg2DCompare.ItemLinks.Add(this.btn2DGroupLineLength);
            this.rpg2DCompare.ItemLinks.Add(this.btn2DGroupAngel);
            this.rpg2DCompare.ItemLinks.Add(this.btn2DGroupArea);
            this.rpg2DCompare.Name = "rpg2DCompare";
            this.rpg2DCompare.ShowCaptionButton = false;
            this.rpg2DCompare.Text = "도면비교";
            // 
            // rpg2DExport
            // 
            this.rpg2DExport.ItemLinks.Add(this.btn2DScrrenShot, "SS");
            this.rpg2DExport.ItemLinks.Add(this.btn2DPartList, "PC");
            this.rpg2DExport.ItemLinks.Add(this.btnDragText2Clipboard, true, "TC");
            this.rpg2DExport.ItemLinks.Add(this.btn2DGroupImage, "IC");
            this.rpg2DExport.Name = "rpg2DExport";
            this.rpg2DExport.ShowCaptionButton = false;
            this.rpg2DExport.Text = "내보내기";
            // 
            // rpgPanel2D
            // 
            this.rpgPanel2D.ItemLinks.Add(this.btnPanelLayer, "LC");
            this.rpgPanel2D.ItemLinks.Add(this.btnPanelMarkup2D, "RC");
            this.rpgPanel2D.ItemLinks.Add(this.btnPanelView2D, "UC");
            this.rpgPanel2D.Name = "rpgPanel2D";
            this.rpgPanel2D.ShowCaptionButton = false;
            this.rpgPanel2D.Text = "패널";
            // 
            // rPage2DMeasure
            // 
            this.rPage2DMeasure.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rgp2DMeasure});
            this.rPage2DMeasure.KeyTip = "U";
            this.rPage2DMeasure.Name = "rPage2DMeasure";
            this.rPage2DMeasure.Text = "2D 측정";
            // 
            // rgp2DMeasure
            // 
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DRefAxis, "RA");
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DCoord, "PV");
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DRefAxisCoord, true, "RP");
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DRefAxisXDirectionLength, "RX");
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DRefAxisYDirectionLength, "RY");
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DDiameter, true, "CD");
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DRadius, "CR");
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DCircumferenceLength, "CC");
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DStraightLineLength, true, "BL");
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DConnectedLineLength2, "CL");
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DPointPointLength, "PP");
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DLineLineLength, "LL");
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DPointPointXDirectionLength, "PX");
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DPointPointYDirectionLength, "PY");
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DPointInfiniteLineLength, "PI");
            this.rgp2DMeasure.ItemLinks.Add(this.btn2D3PointAngel, true, "3A");
            this.rgp2DMeasure.ItemLinks.Add(this.btn2D2LIneAngle, "2A");
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DPolygonArea, true, "PA");
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DCircleArea, "CA");
            this.rgp2DMeasure.Name = "rgp2DMeasure";
            this.rgp2DMeasure.ShowCaptionButton = false;
            this.rgp2DMeasure.Text = "측정";
            // 
            // rPageDrawingOption
            // 
            this.rPageDrawingOption.KeyTip = "DO";
            this.rPageDrawingOption.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpg2DHome,
            this.rpg2DNoteOption,
            this.rpg2DMeasureOption,
            this.rpgDrawingOption,
            this.rpgDrawingPrint});
            this.rPageDrawingOption.Name = "rPageDrawingOption";
            this.rPageDrawingOption.Text = "옵션";
            // 
            // rpg2DHome
            // 
            this.rpg2DHome.Name = "rpg2DHome";
            this.rpg2DHome.ShowCaptionButton = false;
            this.rpg2DHome.Text = "홈";
            this.rpg2DHome.Visible = false;
            // 
            // rpg2DNoteOption
            // 
            this.rpg2DNoteOption.ItemLinks.Add(this.btn2DNoteBackgroundColor, "NBC");
            this.rpg2DNoteOption.ItemLinks.Add(this.btn2DNoteFontColor, "NTC");
            this.rpg2DNoteOption.ItemLinks.Add(this.btn2DNoteLineColor, "NLC");
            this.rpg2DNoteOption.Name = "rpg2DNoteOption";
            this.rpg2DNoteOption.ShowCaptionButton = false;
            this.rpg2DNoteOption.Text = "비주얼노트";
            // 
            // rpg2DMeasureOption
            // 
            this.rpg2DMeasureOption.ItemLinks.Add(this.btn2DMeasureBackgroundColor, "MBC");
            this.rpg2DMeasureOption.ItemLinks.Add(this.btn2DMeasureFontColor, "MTC");
            this.rpg2DMeasureOption.ItemLinks.Add(this.btn2DMeasureLineColor, "MLC");
            this.rpg2DMeasureOption.ItemLinks.Add(this.btn2DMeasureFloat, "MFP");
            this.rpg2DMeasureOption.ItemLinks.Add(this.btn2DMeasureUnit, "MU");
            this.rpg2DMeasureOption.ItemLinks.Add(this.btn2DFixedDrawScale, "TF");
            this.rpg2DMeasureOption.ItemLinks.Add(this.btn2DMeasureLineWidth, "MLW");
            this.rpg2DMeasureOption.ItemLinks.Add(this.btn2DMeasureDrawLineWidth, "DLW");
            this.rpg2DMeasureOption.ItemLinks.Add(this.btn2DRepeatReview, "RC");
            this.rpg2DMeasureOption.Name = "rpg2DMeasureOption";
            this.rpg2DMeasureOption.ShowCaptionButton = false;
            this.rpg2DMeasureOption.Text = "측정";
            // 
            // rpgDrawingOption
            // 
            this.rpgDrawingOption.ItemLinks.Add(this.btnDrawingScale, "DS");
            this.rpgDrawingOption.ItemLinks.Add(this.btnDrawingFontHeight, "DR");
            this.rpgDrawingOption.ItemLinks.Add(this.btn2DReverseBackground, "RB");
            this.rpgDrawingOption.Name = "rpgDrawingOption";
            this.rpgDrawingOption.ShowCaptionButton = false;
            this.rpgDrawingOption.Text = "도면";
            // 
            // rpgDrawingPrint
            // 
            this.rpgDrawingPrint.ItemLinks.Add(this.btnDrawingPrint, "P");
            this.rpgDrawingPrint.Name = "rpgDrawingPrint";
            this.rpgDrawingPrint.ShowCaptionButton = false;
            this.rpgDrawingPrint.Text = "인쇄";
            // 
            // rPageSimulation
            // 
            this.rPageSimulation.Name = "rPageSimulation";
            this.rPageSimulation.Text = "시뮬레이션";
            this.rPageSimulation.Visible = false;
            // 
            // repositoryItemSpinEdit5
            // 
            this.repositoryItemSpinEdit5.AutoHeight = false;
            this.repositoryItemSpinEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";
            // 
            // repositoryItemComboBox4
            // 
            this.repositoryItemComboBox4.AutoHeight = false;
            this.repositoryItemComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            // 
            // repositoryItemComboBox6
            // 
            this.repositoryItemComboBox6.AutoHeight = false;
            this.repositoryItemComboBox6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox6.Name = "repositoryItemComboBox6";
            // 
            // repositoryItemColorEdit4
            // 
            this.repositoryItemColorEdit4.AutoHeight = false;
            this.repositoryItemColorEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit4.Name = "repositoryItemColorEdit4";
            // 
            // repositoryItemComboBox11
            // 
            this.repositoryItemComboBox11.AutoHeight = false;
            this.repositoryItemComboBox11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox11.Name = "repositoryItemComboBox11";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemColorEdit10
            // 
            this.repositoryItemColorEdit10.AutoHeight = false;
            this.repositoryItemColorEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit10.Name = "repositoryItemColorEdit10";
            // 
            // repositoryItemSpinEdit6
            // 
            this.repositoryItemSpinEdit6.AutoHeight = false;
            this.repositoryItemSpinEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit6.Name = "repositoryItemSpinEdit6";
            // 
            // repositoryItemComboBox26
            // 
            this.repositoryItemComboBox26.AutoHeight = false;
            this.repositoryItemComboBox26.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox26.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.repositoryItemComboBox26.Name = "repositoryItemComboBox26";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.siStatus);
            this.ribbonStatusBar.ItemLinks.Add(this.siInfo);
            this.ribbonStatusBar.ItemLinks.Add(this.txtModelInfo);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemPerformance);

            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemLicense);   // License 값이 표시되도록하기위함

            // 
            ribbonStatusBar.Location = new System.Drawing.Point(0, 737);
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = this.ribbonControl;
            ribbonStatusBar.Size = new System.Drawing.Size(1894, 31);
            // 
            // repositoryClashResultType
            // 
            this.repositoryClashResultType.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "와이어"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "음영"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "투명")});
            this.repositoryClashResultType.Name = "repositoryClashResultType";
            // 
            // repositoryItemTextEdit13
            // 
            this.repositoryItemTextEdit13.AutoHeight = false;
            this.repositoryItemTextEdit13.Name = "repositoryItemTextEdit13";
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelProperty,
            this.dockPanelClashTest,
            this.dockPanelView,
            this.dockPanelClashTestResult,
            this.dockPanelHidden,
            this.dockPanelSection,
            this.dockPanelComments,
            this.dockPanelGroup,
            this.dockPanelClashTestInput,
            this.dockPanelFastSearch,
            this.dockPanelMarkup,
            this.dockPanelAnimation,
            this.dockPanelAnimationList,
            this.dockPanelClashResultPart,
            this.dockPanelMove,
            this.dockPanelAnimationList2,
            this.dockPanelAnimation2,
            this.dpOutlineSearch,
            this.dockPanelView2D,
            this.dockPanelAvatarPath,
            this.dockPanelSimulation,
            this.dockPanelRotate,
            this.dockPanelMarkup2D});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "Jalrirel.VIZZARD.RibbonControlDescendant"});
            this.dockManager.PopupMenuShowing += new DevExpress.XtraBars.Docking.PopupMenuShowingEventHandler(this.dockManager_PopupMenuShowing);
            // 
            // dockPanelProperty
            // 
            this.dockPanelProperty.Controls.Add(this.controlContainerProperty);
            this.dockPanelProperty.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelProperty.FloatSize = new System.Drawing.Size(400, 667);
            this.dockPanelProperty.ID = new System.Guid("0dbcc81e-6861-4def-b262-80d95b91c02a");
            this.dockPanelProperty.Location = new System.Drawing.Point(4, 23);
            this.dockPanelProperty.Name = "dockPanelProperty";
            this.dockPanelProperty.OriginalSize = new System.Drawing.Size(250, 770);
            this.dockPanelProperty.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelProperty.SavedIndex = 0;
            this.dockPanelProperty.SavedParent = dockPanelAnimationList;
            this.dockPanelProperty.SavedTabbed = true;
            this.dockPanelProperty.Size = new System.Drawing.Size(250, 770);
            this.dockPanelProperty.Text = "개체속성";
            this.dockPanelProperty.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.dockPanelProperty.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.dockPanelProperty_ClosingPanel);
            // 
            // controlContainerProperty
            // 
            this.controlContainerProperty.Location = new System.Drawing.Point(0, 0);
            this.controlContainerProperty.Name = "controlContainerProperty";
            this.controlContainerProperty.Size = new System.Drawing.Size(184, 770);
            this.controlContainerProperty.TabIndex = 0;
            // 
            // dockPanelAnimationList
            // 
            this.dockPanelAnimationList.Controls.Add(this.controlContainer8);
            this.dockPanelAnimationList.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanelAnimationList.ID = new System.Guid("aa1c755d-4569-4934-a2b7-8da5c990acf8");
            this.dockPanelAnimationList.Location = new System.Drawing.Point(1346, 147);
            this.dockPanelAnimationList.Name = "dockPanelAnimationList";
            this.dockPanelAnimationList.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelAnimationList.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanelAnimationList.SavedIndex = 0;
            this.dockPanelAnimationList.Size = new System.Drawing.Size(200, 664);
            this.dockPanelAnimationList.Text = "애니메이션 목록";
            this.dockPanelAnimationList.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // controlContainer8
            // 
            this.controlContainer8.Location = new System.Drawing.Point(4, 23);
            this.controlContainer8.Name = "controlContainer8";
            this.controlContainer8.Size = new System.Drawing.Size(192, 637);
            this.controlContainer8.TabIndex = 0;
            // 
            // dockPanelClashTest
            // 
            this.dockPanelClashTest.Controls.Add(this.controlContainer3);
            this.dockPanelClashTest.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelClashTest.ID = new System.Guid("95a1eb4c-6376-4718-9df0-1ac873a9d799");
            this.dockPanelClashTest.Location = new System.Drawing.Point(4, 23);
            this.dockPanelClashTest.Name = "dockPanelClashTest";
            this.dockPanelClashTest.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelClashTest.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelClashTest.SavedIndex = 0;
            this.dockPanelClashTest.SavedParent = dockPanelAnimationList;
            this.dockPanelClashTest.SavedTabbed = true;
            this.dockPanelClashTest.Size = new System.Drawing.Size(176, 790);
            this.dockPanelClashTest.Text = "간섭검사";
            this.dockPanelClashTest.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.dockPanelClashTest.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.dockPanelClashTest_ClosingPanel);
            // 
            // controlContainer3
            // 
            this.controlContainer3.Location = new System.Drawing.Point(0, 0);
            this.controlContainer3.Name = "controlContainer3";
            this.controlContainer3.Size = new System.Drawing.Size(176, 790);
            this.controlContainer3.TabIndex = 0;
            // 
            // dockPanelView
            // 
            this.dockPanelView.Controls.Add(this.controlContainerView);
            this.dockPanelView.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanelView.FloatSize = new System.Drawing.Size(400, 825);
            this.dockPanelView.FloatVertical = true;
            this.dockPanelView.ID = new System.Guid("dfa719ae-b459-4c24-b589-b22de2f20160");
            this.dockPanelView.Location = new System.Drawing.Point(1208, 147);
            this.dockPanelView.Name = "dockPanelView";
            this.dockPanelView.OriginalSize = new System.Drawing.Size(184, 770);
            this.dockPanelView.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelView.SavedIndex = 0;
            this.dockPanelView.SavedParent = dockPanelAnimationList;
            this.dockPanelView.SavedTabbed = true;
            this.dockPanelView.Size = new System.Drawing.Size(184, 845);
            this.dockPanelView.Text = "사용자뷰";
            this.dockPanelView.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.dockPanelView.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.dockPanelView_ClosingPanel);
            // 
            // controlContainerView
            // 
            this.controlContainerView.Location = new System.Drawing.Point(4, 23);
            this.controlContainerView.Name = "controlContainerView";
            this.controlContainerView.Size = new System.Drawing.Size(176, 818);
            this.controlContainerView.TabIndex = 0;
            // 
            // dockPanelClashTestResult
            // 
            this.dockPanelClashTestResult.Controls.Add(this.controlContainerClash);
            this.dockPanelClashTestResult.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelClashTestResult.FloatSize = new System.Drawing.Size(960, 425);
            this.dockPanelClashTestResult.ID = new System.Guid("4557ce12-75de-42ea-a972-80b2f49a6094");
            this.dockPanelClashTestResult.Location = new System.Drawing.Point(539, 0);
            this.dockPanelClashTestResult.Name = "dockPanelClashTestResult";
            this.dockPanelClashTestResult.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelClashTestResult.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelClashTestResult.SavedIndex = 1;
            this.dockPanelClashTestResult.SavedParent = dockPanelClashTestInput;
            this.dockPanelClashTestResult.Size = new System.Drawing.Size(853, 429);
            this.dockPanelClashTestResult.Text = "간섭 결과";
            this.dockPanelClashTestResult.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.dockPanelClashTestResult.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.dockPanelClashTestResult_ClosingPanel);
            // 
            // controlContainerClash
            // 
            this.controlContainerClash.Location = new System.Drawing.Point(4, 23);
            this.controlContainerClash.Name = "controlContainerClash";
            this.controlContainerClash.Size = new System.Drawing.Size(845, 402);
            this.controlContainerClash.TabIndex = 0;
            // 
            // dockPanelClashTestInput
            // 
            this.dockPanelClashTestInput.Controls.Add(this.controlContainer1);
            this.dockPanelClashTestInput.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelClashTestInput.FloatSize = new System.Drawing.Size(501, 385);
            this.dockPanelClashTestInput.FloatVertical = true;
            this.dockPanelClashTestInput.ID = new System.Guid("d5c3b781-c657-40da-8abb-76cae6f48745");
            this.dockPanelClashTestInput.Location = new System.Drawing.Point(0, 463);
            this.dockPanelClashTestInput.Name = "dockPanelClashTestInput";
            this.dockPanelClashTestInput.OriginalSize = new System.Drawing.Size(863, 348);
            this.dockPanelClashTestInput.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelClashTestInput.SavedIndex = 0;
            this.dockPanelClashTestInput.Size = new System.Drawing.Size(1546, 348);
            this.dockPanelClashTestInput.Text = "선택트리";
            this.dockPanelClashTestInput.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.dockPanelClashTestInput.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.dockPanelClashTestInput_VisibilityChanged);
            // 
            // controlContainer1
            // 
            this.controlContainer1.Location = new System.Drawing.Point(4, 23);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(1538, 321);
            this.controlContainer1.TabIndex = 0;
            // 
            // dockPanelHidden
            // 
            this.dockPanelHidden.Controls.Add(this.controlContainer2);
            this.dockPanelHidden.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelHidden.ID = new System.Guid("18db4c64-7c61-445a-947e-2c6ecc931e54");
            this.dockPanelHidden.Location = new System.Drawing.Point(4, 23);
            this.dockPanelHidden.Name = "dockPanelHidden";
            this.dockPanelHidden.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelHidden.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelHidden.SavedIndex = 0;
            this.dockPanelHidden.SavedParent = dockPanelAnimationList;
            this.dockPanelHidden.SavedTabbed = true;
            this.dockPanelHidden.Size = new System.Drawing.Size(184, 612);
            this.dockPanelHidden.Text = "개체숨김목록(H)";
            this.dockPanelHidden.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // controlContainer2
            // 
            this.controlContainer2.Location = new System.Drawing.Point(0, 0);
            this.controlContainer2.Name = "controlContainer2";
            this.controlContainer2.Size = new System.Drawing.Size(184, 612);
            this.controlContainer2.TabIndex = 0;
            // 
            // dockPanelSection
            // 
            this.dockPanelSection.Controls.Add(this.controlContainer4);
            this.dockPanelSection.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanelSection.FloatVertical = true;
            this.dockPanelSection.ID = new System.Guid("1ed8b033-5602-4472-89f3-8501f9766262");
            this.dockPanelSection.Location = new System.Drawing.Point(1347, 147);
            this.dockPanelSection.Name = "dockPanelSection";
            this.dockPanelSection.OriginalSize = new System.Drawing.Size(192, 590);
            this.dockPanelSection.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelSection.SavedIndex = 1;
            this.dockPanelSection.SavedParent = dockPanelAnimationList;
            this.dockPanelSection.SavedTabbed = true;
            this.dockPanelSection.Size = new System.Drawing.Size(192, 667);
            this.dockPanelSection.Text = "단면";
            this.dockPanelSection.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // controlContainer4
            // 
            this.controlContainer4.Location = new System.Drawing.Point(4, 23);
            this.controlContainer4.Name = "controlContainer4";
            this.controlContainer4.Size = new System.Drawing.Size(184, 640);
            this.controlContainer4.TabIndex = 0;
            // 
            // dockPanelComments
            // 
            this.dockPanelComments.Controls.Add(this.dockPanel1_Container);
            this.dockPanelComments.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelComments.FloatVertical = true;
            this.dockPanelComments.ID = new System.Guid("01614d15-026a-40ec-b7e2-12525d104d24");
            this.dockPanelComments.Location = new System.Drawing.Point(0, 590);
            this.dockPanelComments.Name = "dockPanelComments";
            this.dockPanelComments.OriginalSize = new System.Drawing.Size(200, 224);
            this.dockPanelComments.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelComments.SavedIndex = 0;
            this.dockPanelComments.Size = new System.Drawing.Size(1539, 224);
            this.dockPanelComments.Text = "주석";
            this.dockPanelComments.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(1531, 197);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // dockPanelGroup
            // 
            this.dockPanelGroup.Controls.Add(this.controlContainer5);
            this.dockPanelGroup.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanelGroup.ID = new System.Guid("9f45eea6-c2e0-4191-bfa7-b22e86290d96");
            this.dockPanelGroup.Location = new System.Drawing.Point(1339, 147);
            this.dockPanelGroup.Name = "dockPanelGroup";
            this.dockPanelGroup.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelGroup.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelGroup.SavedIndex = 1;
            this.dockPanelGroup.SavedParent = dockPanelAnimationList;
            this.dockPanelGroup.SavedTabbed = true;
            this.dockPanelGroup.Size = new System.Drawing.Size(200, 667);
            this.dockPanelGroup.Text = "그룹";
            this.dockPanelGroup.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // controlContainer5
            // 
            this.controlContainer5.Location = new System.Drawing.Point(4, 23);
            this.controlContainer5.Name = "controlContainer5";
            this.controlContainer5.Size = new System.Drawing.Size(192, 640);
            this.controlContainer5.TabIndex = 0;
            // 
            // dockPanelFastSearch
            // 
            this.dockPanelFastSearch.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Top;
            this.dockPanelFastSearch.Controls.Add(this.controlContainer7);
            this.dockPanelFastSearch.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dockPanelFastSearch.FloatLocation = new System.Drawing.Point(-1604, 391);
            this.dockPanelFastSearch.ID = new System.Guid("3677d2a3-43c6-439e-b080-ed34e1cfd049");
            this.dockPanelFastSearch.Location = new System.Drawing.Point(-32768, -32768);
            this.dockPanelFastSearch.Name = "dockPanelFastSearch";
            this.dockPanelFastSearch.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelFastSearch.SavedIndex = 0;
            this.dockPanelFastSearch.Size = new System.Drawing.Size(200, 200);
            this.dockPanelFastSearch.Text = "빠른 검색";
            this.dockPanelFastSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // controlContainer7
            // 
            this.controlContainer7.Location = new System.Drawing.Point(3, 22);
            this.controlContainer7.Name = "controlContainer7";
            this.controlContainer7.Size = new System.Drawing.Size(194, 175);
            this.controlContainer7.TabIndex = 0;
            // 
            // dockPanelMarkup
            // 
            this.dockPanelMarkup.Controls.Add(this.controlContainerMarkup);
            this.dockPanelMarkup.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelMarkup.FloatSize = new System.Drawing.Size(400, 569);
            this.dockPanelMarkup.FloatVertical = true;
            this.dockPanelMarkup.ID = new System.Guid("bdb67ca6-78b1-4998-b0e9-f3bb98bb55c0");
            this.dockPanelMarkup.Location = new System.Drawing.Point(4, 23);
            this.dockPanelMarkup.Name = "dockPanelMarkup";
            this.dockPanelMarkup.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelMarkup.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanelMarkup.SavedIndex = 1;
            this.dockPanelMarkup.SavedParent = dockPanelAnimationList;
            this.dockPanelMarkup.SavedTabbed = true;
            this.dockPanelMarkup.Size = new System.Drawing.Size(192, 609);
            this.dockPanelMarkup.Text = "리뷰정보";
            this.dockPanelMarkup.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.dockPanelMarkup.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.dockPanelMarkup_ClosingPanel);
            // 
            // controlContainerMarkup
            // 
            this.controlContainerMarkup.Location = new System.Drawing.Point(0, 0);
            this.controlContainerMarkup.Name = "controlContainerMarkup";
            this.controlContainerMarkup.Size = new System.Drawing.Size(192, 609);
            this.controlContainerMarkup.TabIndex = 0;
            // 
            // dockPanelAnimation
            // 
            this.dockPanelAnimation.Controls.Add(this.controlContainer6);
            this.dockPanelAnimation.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelAnimation.ID = new System.Guid("f39043bb-adc7-4a40-ab84-aae092794b32");
            this.dockPanelAnimation.Location = new System.Drawing.Point(0, 611);
            this.dockPanelAnimation.Name = "dockPanelAnimation";
            this.dockPanelAnimation.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelAnimation.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelAnimation.SavedIndex = 1;
            this.dockPanelAnimation.Size = new System.Drawing.Size(1346, 200);
            this.dockPanelAnimation.Text = "타임라인";
            this.dockPanelAnimation.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // controlContainer6
            // 
            this.controlContainer6.Location = new System.Drawing.Point(4, 23);
            this.controlContainer6.Name = "controlContainer6";
            this.controlContainer6.Size = new System.Drawing.Size(1338, 173);
            this.controlContainer6.TabIndex = 0;
            // 
            // dockPanelClashResultPart
            // 
            this.dockPanelClashResultPart.Controls.Add(this.controlContainer9);
            this.dockPanelClashResultPart.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dockPanelClashResultPart.FloatSize = new System.Drawing.Size(800, 400);
            this.dockPanelClashResultPart.ID = new System.Guid("701cbea4-ffbe-4236-be5e-8d2d0824cd67");
            this.dockPanelClashResultPart.Location = new System.Drawing.Point(-32768, -32768);
            this.dockPanelClashResultPart.Name = "dockPanelClashResultPart";
            this.dockPanelClashResultPart.Options.AllowDockAsTabbedDocument = false;
            this.dockPanelClashResultPart.Options.AllowDockBottom = false;
            this.dockPanelClashResultPart.Options.AllowDockFill = false;
            this.dockPanelClashResultPart.Options.AllowDockLeft = false;
            this.dockPanelClashResultPart.Options.AllowDockRight = false;
            this.dockPanelClashResultPart.Options.AllowDockTop = false;
            this.dockPanelClashResultPart.Options.FloatOnDblClick = false;
            this.dockPanelClashResultPart.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelClashResultPart.SavedIndex = 0;
            this.dockPanelClashResultPart.Size = new System.Drawing.Size(800, 400);
            this.dockPanelClashResultPart.Text = "간섭결과 파트정보";
            this.dockPanelClashResultPart.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // controlContainer9
            // 
            this.controlContainer9.Location = new System.Drawing.Point(3, 22);
            this.controlContainer9.Name = "controlContainer9";
            this.controlContainer9.Size = new System.Drawing.Size(194, 175);
            this.controlContainer9.TabIndex = 0;
            // 
            // dockPanelMove
            // 
            this.dockPanelMove.Controls.Add(this.controlContainer10);
            this.dockPanelMove.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dockPanelMove.FloatLocation = new System.Drawing.Point(-2560, -416);
            this.dockPanelMove.ID = new System.Guid("310bae2e-20e1-4d38-bde1-7223768136df");
            this.dockPanelMove.Location = new System.Drawing.Point(-32768, -32768);
            this.dockPanelMove.Name = "dockPanelMove";
            this.dockPanelMove.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelMove.SavedIndex = 0;
            this.dockPanelMove.Size = new System.Drawing.Size(200, 200);
            this.dockPanelMove.Text = "개체 이동";
            this.dockPanelMove.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // controlContainer10
            // 
            this.controlContainer10.Location = new System.Drawing.Point(3, 22);
            this.controlContainer10.Name = "controlContainer10";
            this.controlContainer10.Size = new System.Drawing.Size(194, 175);
            this.controlContainer10.TabIndex = 0;
            // 
            // dockPanelAnimationList2
            // 
            this.dockPanelAnimationList2.Controls.Add(this.controlContainer12);
            this.dockPanelAnimationList2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanelAnimationList2.ID = new System.Guid("7e610858-1aa4-4cdb-ac1e-4853629013ce");
            this.dockPanelAnimationList2.Location = new System.Drawing.Point(1346, 147);
            this.dockPanelAnimationList2.Name = "dockPanelAnimationList2";
            this.dockPanelAnimationList2.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelAnimationList2.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanelAnimationList2.SavedIndex = 0;
            this.dockPanelAnimationList2.Size = new System.Drawing.Size(200, 664);
            this.dockPanelAnimationList2.Text = "공법시뮬레이션 목록";
            this.dockPanelAnimationList2.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // controlContainer12
            // 
            this.controlContainer12.Location = new System.Drawing.Point(4, 23);
            this.controlContainer12.Name = "controlContainer12";
            this.controlContainer12.Size = new System.Drawing.Size(192, 637);
            this.controlContainer12.TabIndex = 0;
            // 
            // dockPanelAnimation2
            // 
            this.dockPanelAnimation2.Controls.Add(this.controlContainer13);
            this.dockPanelAnimation2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelAnimation2.ID = new System.Guid("afc76420-56d5-438e-a64f-a00ae526b872");
            this.dockPanelAnimation2.Location = new System.Drawing.Point(0, 611);
            this.dockPanelAnimation2.Name = "dockPanelAnimation2";
            this.dockPanelAnimation2.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelAnimation2.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelAnimation2.SavedIndex = 0;
            this.dockPanelAnimation2.Size = new System.Drawing.Size(1546, 200);
            this.dockPanelAnimation2.Text = "공법시뮬레이션 타임라인";
            this.dockPanelAnimation2.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // controlContainer13
            // 
            this.controlContainer13.Location = new System.Drawing.Point(4, 23);
            this.controlContainer13.Name = "controlContainer13";
            this.controlContainer13.Size = new System.Drawing.Size(1538, 173);
            this.controlContainer13.TabIndex = 0;
            // 
            // dpOutlineSearch
            // 
            this.dpOutlineSearch.Controls.Add(this.controlContainer14);
            this.dpOutlineSearch.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dpOutlineSearch.FloatLocation = new System.Drawing.Point(514, 320);
            this.dpOutlineSearch.FloatSize = new System.Drawing.Size(824, 523);
            this.dpOutlineSearch.ID = new System.Guid("0bbe2cc9-2224-45ba-a821-5a00b2cb9cd5");
            this.dpOutlineSearch.Location = new System.Drawing.Point(-32768, -32768);
            this.dpOutlineSearch.Name = "dpOutlineSearch";
            this.dpOutlineSearch.Options.AllowDockAsTabbedDocument = false;
            this.dpOutlineSearch.Options.AllowDockBottom = false;
            this.dpOutlineSearch.Options.AllowDockFill = false;
            this.dpOutlineSearch.Options.AllowDockLeft = false;
            this.dpOutlineSearch.Options.AllowDockRight = false;
            this.dpOutlineSearch.Options.AllowDockTop = false;
            this.dpOutlineSearch.Options.FloatOnDblClick = false;
            this.dpOutlineSearch.Options.ShowAutoHideButton = false;
            this.dpOutlineSearch.Options.ShowMaximizeButton = false;
            this.dpOutlineSearch.OriginalSize = new System.Drawing.Size(200, 200);
            this.dpOutlineSearch.SavedIndex = 0;
            this.dpOutlineSearch.Size = new System.Drawing.Size(824, 523);
            this.dpOutlineSearch.Text = "외형검색";
            this.dpOutlineSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // controlContainer14
            // 
            this.controlContainer14.Location = new System.Drawing.Point(3, 22);
            this.controlContainer14.Name = "controlContainer14";
            this.controlContainer14.Size = new System.Drawing.Size(818, 498);
            this.controlContainer14.TabIndex = 0;
            // 
            // dockPanelView2D
            // 
            this.dockPanelView2D.Controls.Add(this.controlContainer16);
            this.dockPanelView2D.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanelView2D.ID = new System.Guid("f7db24f8-7648-4cbb-bd6a-c73c291f0832");
            this.dockPanelView2D.Location = new System.Drawing.Point(1346, 147);
            this.dockPanelView2D.Name = "dockPanelView2D";
            this.dockPanelView2D.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelView2D.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanelView2D.SavedIndex = 0;
            this.dockPanelView2D.Size = new System.Drawing.Size(200, 664);
            this.dockPanelView2D.Text = "2D사용자뷰";
            this.dockPanelView2D.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // controlContainer16
            // 
            this.controlContainer16.Location = new System.Drawing.Point(4, 23);
            this.controlContainer16.Name = "controlContainer16";
            this.controlContainer16.Size = new System.Drawing.Size(192, 637);
            this.controlContainer16.TabIndex = 0;
            // 
            // dockPanelAvatarPath
            // 
            this.dockPanelAvatarPath.Controls.Add(this.controlContainer17);
            this.dockPanelAvatarPath.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanelAvatarPath.ID = new System.Guid("a21fc481-2b5b-421a-836e-6fc59a904cde");
            this.dockPanelAvatarPath.Location = new System.Drawing.Point(1576, 147);
            this.dockPanelAvatarPath.Name = "dockPanelAvatarPath";
            this.dockPanelAvatarPath.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelAvatarPath.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanelAvatarPath.SavedIndex = 0;
            this.dockPanelAvatarPath.Size = new System.Drawing.Size(200, 664);
            this.dockPanelAvatarPath.Text = "아바타이동경로";
            this.dockPanelAvatarPath.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // controlContainer17
            // 
            this.controlContainer17.Location = new System.Drawing.Point(4, 23);
            this.controlContainer17.Name = "controlContainer17";
            this.controlContainer17.Size = new System.Drawing.Size(192, 637);
            this.controlContainer17.TabIndex = 0;
            // 
            // dockPanelSimulation
            // 
            this.dockPanelSimulation.Controls.Add(this.controlContainer18);
            this.dockPanelSimulation.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelSimulation.ID = new System.Guid("a767f343-5ff1-4aa1-8643-e2a469ee25b7");
            this.dockPanelSimulation.Location = new System.Drawing.Point(0, 468);
            this.dockPanelSimulation.Name = "dockPanelSimulation";
            this.dockPanelSimulation.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelSimulation.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelSimulation.SavedIndex = 0;
            this.dockPanelSimulation.Size = new System.Drawing.Size(1345, 200);
            this.dockPanelSimulation.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // controlContainer18
            // 
            this.controlContainer18.Location = new System.Drawing.Point(4, 23);
            this.controlContainer18.Name = "controlContainer18";
            this.controlContainer18.Size = new System.Drawing.Size(1337, 173);
            this.controlContainer18.TabIndex = 0;
            // 
            // dockPanelRotate
            // 
            this.dockPanelRotate.Controls.Add(this.controlContainer11);
            this.dockPanelRotate.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dockPanelRotate.FloatLocation = new System.Drawing.Point(-2560, -416);
            this.dockPanelRotate.ID = new System.Guid("b88fccb6-0fd1-4ade-8196-da9c74907bba");
            this.dockPanelRotate.Location = new System.Drawing.Point(-32768, -32768);
            this.dockPanelRotate.Name = "dockPanelRotate";
            this.dockPanelRotate.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelRotate.SavedIndex = 0;
            this.dockPanelRotate.Size = new System.Drawing.Size(200, 200);
            this.dockPanelRotate.Text = "개체 회전";
            this.dockPanelRotate.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // controlContainer11
            // 
            this.controlContainer11.Location = new System.Drawing.Point(4, 24);
            this.controlContainer11.Name = "controlContainer11";
            this.controlContainer11.Size = new System.Drawing.Size(192, 172);
            this.controlContainer11.TabIndex = 0;
            // 
            // dockPanelMarkup2D
            // 
            this.dockPanelMarkup2D.Controls.Add(this.controlContainer15);
            this.dockPanelMarkup2D.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanelMarkup2D.ID = new System.Guid("f1434dec-a305-4541-ae57-831b295a1f67");
            this.dockPanelMarkup2D.Location = new System.Drawing.Point(1694, 147);
            this.dockPanelMarkup2D.Name = "dockPanelMarkup2D";
            this.dockPanelMarkup2D.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelMarkup2D.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanelMarkup2D.SavedIndex = 0;
            this.dockPanelMarkup2D.Size = new System.Drawing.Size(200, 590);
            this.dockPanelMarkup2D.Text = "2D리뷰정보";
            this.dockPanelMarkup2D.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // controlContainer15
            // 
            this.controlContainer15.Location = new System.Drawing.Point(5, 23);
            this.controlContainer15.Name = "controlContainer15";
            this.controlContainer15.Size = new System.Drawing.Size(191, 563);
            this.controlContainer15.TabIndex = 0;
            // 
            // backstageViewControl1
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl1);
            this.backstageViewControl1.Images = this.ribbonImageCollectionLarge;
            this.backstageViewControl1.ImeMode = ImeMode.NoControl;
            this.backstageViewControl1.Items.Add(this.bvTabRecent);
            this.backstageViewControl1.Items.Add(this.bvItemNew);
            this.backstageViewControl1.Items.Add(this.bvItemOpen);
            this.backstageViewControl1.Items.Add(this.bvItemImportFile);
            this.backstageViewControl1.Items.Add(this.bvItemSave);
            this.backstageViewControl1.Items.Add(this.bvItemSaveAs);
            this.backstageViewControl1.Items.Add(this.bvItemPrint);
            this.backstageViewControl1.Items.Add(this.backstageViewItemSeparator2);
            this.backstageViewControl1.Items.Add(this.btnAppMenuLicense);
            this.backstageViewControl1.Items.Add(this.backstageViewItemSeparator3);
            this.backstageViewControl1.Items.Add(this.bvItemExit);
            this.backstageViewControl1.LeftPaneMaxWidth = 200;
            this.backstageViewControl1.LeftPaneMinWidth = 200;
            this.backstageViewControl1.Location = new System.Drawing.Point(12, 170);
            this.backstageViewControl1.Name = "backstageViewControl1";
            this.backstageViewControl1.Office2013StyleOptions.RightPaneContentVerticalOffset = 70;
            this.backstageViewControl1.OwnerControl = this.ribbonControl;
            this.backstageViewControl1.SelectedTab = this.bvTabRecent;
            this.backstageViewControl1.SelectedTabIndex = 0;
            this.backstageViewControl1.Size = new System.Drawing.Size(880, 476);
            this.backstageViewControl1.Style = DevExpress.XtraBars.Ribbon.BackstageViewStyle.Office2013;
            this.backstageViewControl1.TabIndex = 0;
            this.backstageViewControl1.Text = "backstageViewControl1";
            this.backstageViewControl1.KeyUp += new KeyEventHandler(backstageViewControl1_KeyUp);
            // 
            // backstageViewClientControl1
            // 
            this.backstageViewClientControl1.Controls.Add(this.recentItemControl1);
            this.backstageViewClientControl1.Location = new System.Drawing.Point(201, 71);
            this.backstageViewClientControl1.Name = "backstageViewClientControl1";
            this.backstageViewClientControl1.Size = new System.Drawing.Size(661, 404);
            this.backstageViewClientControl1.TabIndex = 0;
            // 
            // recentItemControl1
            // 
            this.recentItemControl1.Dock = DockStyle.Fill;
            this.recentItemControl1.Location = new System.Drawing.Point(0, 0);
            this.recentItemControl1.Margin = new Padding(4);
            this.recentItemControl1.Name = "recentItemControl1";
            this.recentItemControl1.Size = new System.Drawing.Size(661, 404);
            this.recentItemControl1.TabIndex = 0;
            // 
            // bvTabRecent
            // 
            this.bvTabRecent.Caption = "최신파일 및 폴더";
            this.bvTabRecent.ContentControl = this.backstageViewClientControl1;
            this.bvTabRecent.KeyTip = "R";
            this.bvTabRecent.Name = "bvTabRecent";
            this.bvTabRecent.Selected = true;
            // 
            // bvItemNew
            // 
            this.bvItemNew.Caption = "새로 만들기";
            this.bvItemNew.ImageIndex = 0;
            this.bvItemNew.KeyTip = "N";
            this.bvItemNew.Name = "bvItemNew";
            this.bvItemNew.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bvItemNew_ItemClick);
            // 
            // bvItemOpen
            // 
            this.bvItemOpen.Caption = "열기";
            this.bvItemOpen.ImageIndex = 1;
            this.bvItemOpen.KeyTip = "O";
            this.bvItemOpen.Name = "bvItemOpen";
            this.bvItemOpen.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bvItemOpen_ItemClick);
            // 
            // bvItemImportFile
            // 
            this.bvItemImportFile.Caption = "모델추가";
            this.bvItemImportFile.ImageIndex = 11;
            this.bvItemImportFile.KeyTip = "A";
            this.bvItemImportFile.Name = "bvItemImportFile";
            this.bvItemImportFile.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bvItemImportFile_ItemClick);
            // 
            // bvItemSave
            // 
            this.bvItemSave.Caption = "저장";
            this.bvItemSave.ImageIndex = 4;
            this.bvItemSave.KeyTip = "S";
            this.bvItemSave.Name = "bvItemSave";
        }
    }
}

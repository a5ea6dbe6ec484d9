using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using System.Threading;
using Jalrirel.License;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraPrinting;
using DevExpress.Data;
using DevExpress.XtraTreeList.Nodes;
using VIZCore3DLib;
using VIZCore2DLib;
using System.Security.Permissions;
using Jalrirel.VIZZARD.Controls;
using System.ServiceModel;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Builds the ribbon, docking panels, backstage view and timers. Each BeginInit and
        /// SuspendLayout here must stay paired with its EndInit and ResumeLayout at the end.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.rPageOutput = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgOutputPrint = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgOutputSave = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgOutputImageSave = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rPageHelp = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rPage2D = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgProject2D = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgView2D = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rgp2DControl = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpg2DCompare = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpg2DExport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgPanel2D = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rPage2DMeasure = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rgp2DMeasure = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rPageDrawingOption = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpg2DHome = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpg2DNoteOption = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpg2DMeasureOption = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDrawingOption = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDrawingPrint = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rPageSimulation = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.repositoryItemSpinEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox6 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemColorEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.repositoryItemComboBox11 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemColorEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.repositoryItemSpinEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemComboBox26 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.repositoryClashResultType = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemTextEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanelProperty = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainerProperty = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelAnimationList = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer8 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelClashTest = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer3 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelView = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainerView = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelClashTestResult = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainerClash = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelClashTestInput = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelHidden = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer2 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelSection = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer4 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelComments = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelGroup = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer5 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelFastSearch = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer7 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelMarkup = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainerMarkup = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelAnimation = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer6 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelClashResultPart = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer9 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelMove = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer10 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelAnimationList2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer12 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelAnimation2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer13 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dpOutlineSearch = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer14 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelView2D = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer16 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelAvatarPath = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer17 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelSimulation = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer18 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelRotate = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer11 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelMarkup2D = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer15 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.backstageViewControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.backstageViewClientControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.recentItemControl1 = new Jalrirel.VIZZARD.Controls.RecentItemControl();
            this.bvTabRecent = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.bvItemNew = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.bvItemOpen = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.bvItemImportFile = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.bvItemSave = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.bvItemSaveAs = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.bvItemPrint = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator2 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.btnAppMenuLicense = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator3 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bvItemExit = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.timerZoomIn = new System.Windows.Forms.Timer(this.components);
            this.timerZoomOut = new System.Windows.Forms.Timer(this.components);
            this.rpgClashReport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgClashFile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgArrangeSection = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnSectionVectorZ = new DevExpress.XtraBars.BarEditItem();
            this.timerIntersection = new System.Windows.Forms.Timer(this.components);
            this.timerLoadFile = new System.Windows.Forms.Timer(this.components);
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.pmClashTest = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barStaticItem19 = new DevExpress.XtraBars.BarStaticItem();
            this.tabMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.popupMenuMaxDistaceMeasure = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryClashResultSuroundType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCulling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemObjectColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemObjectAlpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCrashToleranceRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCrashCalibrationTolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpSectionLocationtxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpSectionLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemViewAnimation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAutoFit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSectionLineColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSectionMove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemInertiaRotateMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAutoLoadModelStructure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioUseShapeCache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryClashCalibrationTolerance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemClashResultRangeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemExportWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemtxtExportHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomRate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemClashResultSuroundType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemClashResultType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItembtnClrashViewType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemClashViewRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelectNodeMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbAnimationSaveSize2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPerspectiveDegree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2DGroupNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2DGroupRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2DGroupCircle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2DGroupLIneLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2DGroupAngel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2DGroupArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2DImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp2DZoomRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riseSelectSectionBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryClearanceToleranceRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryClearanceToleranceRangeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rimExceptWord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollectionLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryClashToleranceRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryClashResultType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.dockPanelProperty.SuspendLayout();
            this.dockPanelAnimationList.SuspendLayout();
            this.dockPanelClashTest.SuspendLayout();
            this.dockPanelView.SuspendLayout();
            this.dockPanelClashTestResult.SuspendLayout();
            this.dockPanelClashTestInput.SuspendLayout();
            this.dockPanelHidden.SuspendLayout();
            this.dockPanelSection.SuspendLayout();
            this.dockPanelComments.SuspendLayout();
            this.dockPanelGroup.SuspendLayout();
            this.dockPanelFastSearch.SuspendLayout();
            this.dockPanelMarkup.SuspendLayout();
            this.dockPanelAnimation.SuspendLayout();
            this.dockPanelClashResultPart.SuspendLayout();
            this.dockPanelMove.SuspendLayout();
            this.dockPanelAnimationList2.SuspendLayout();
            this.dockPanelAnimation2.SuspendLayout();
            this.dpOutlineSearch.SuspendLayout();
            this.dockPanelView2D.SuspendLayout();
            this.dockPanelAvatarPath.SuspendLayout();
            this.dockPanelSimulation.SuspendLayout();
            this.dockPanelRotate.SuspendLayout();
            this.dockPanelMarkup2D.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).BeginInit();
            this.backstageViewControl1.SuspendLayout();
            this.backstageViewClientControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pmClashTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMdiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuMaxDistaceMeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryClashResultSuroundType
            // 
            this.repositoryClashResultSuroundType.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "와이어"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "음영"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "투명")});
            this.repositoryClashResultSuroundType.Name = "repositoryClashResultSuroundType";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.MaxLength = 128;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.ReadOnly = true;
            // 
            // ribbonControl
            // 
            this.ribbonControl.ApplicationButtonDropDownControl = this.appMenu;
            this.ribbonControl.ApplicationButtonText = null;
            this.ribbonControl.ApplicationCaption = "Jalrirel VIZZARD v.1.0.0";
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Images = this.ribbonImageCollection;
            this.ribbonControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.btnNew,
            this.btnSave,
            this.btnSaveAs,
            this.iHelp,
            this.iAbout,
            this.siStatus,
            this.siInfo,
            this.btnPrint,
            this.btnExit,
            this.btnImportFile,
            this.btnReviewOpenFile,
            this.btnReviewSave,
            this.btnReviewSaveAs,
            this.btnObjectSelectAll,
            this.btnObjectCancelSelection,
            this.btnObjectReverseSelection,
            this.btnObjectHideSelection,
            this.btnObjectHideNoneSelection,
            this.btnObjectShowAll,
            this.btnObjectHideAll,
            this.btnPanelModelTree,
            this.btnPanelMarkup,
            this.btnPanelView,
            this.btnPanelProperty,
            this.btnScreenFrame,
            this.btnScreenAxis,
            this.btnViewInitPos,
            this.btnViewFitScreen,
            this.btnViewFocusObject,
            this.btnViewFocusObjectwithFitScreen,
            this.btnViewPan,
            this.btnViewRotate,
            this.btnViewOrbit,
            this.btnViewZoomZone,
            this.btnViewZoomIn,
            this.btnViewZoomOut,
            this.btnViewCameraTop,
            this.btnViewCameraPort,
            this.btnViewCameraAft,
            this.btnViewCameraBtm,
            this.btnViewCameraStb,
            this.btnViewCameraFwd,
            this.btnViewCreate,
            this.btnViewRemoveAll,
            this.btnControlProjection,
            this.btnControlRendering,
            this.btnControlGradation,
            this.btnControlGradationColor1,
            this.btnControlGradationColor2,
            this.btnControlCulling,
            this.btnControlProgressiveRendering,
            this.btnControlRenderingWire,
            this.btnControlRenderingFlat,
            this.btnControlRenderingSmooth,
            this.btnControlGradation1,
            this.btnControlGradation2,
            this.btnControlGradation3,
            this.btnControlGradation4,
            this.btnControlGradation5,
            this.btnControlGradation6,
            this.btnControlGradation7,
            this.btnControlColor,
            this.btnControlAlpha,
            this.btnControlResetSelectedObjectColorAlpha,
            this.btnControlResetColorAlpha,
            this.btnControlHandle,
            this.btnControlRotate,
            this.btnControlMove,
            this.btnControlResetSelectedObjectMoveRotate,
            this.btnControlResetMoveRotate,
            this.btnViewWalk,
            this.btnViewFlight,
            this.btnPositionMeasure,
            this.barDistanceMeasure,
            this.barAngleMeaure,
            this.btnMeasureFloat,
            this.btnMeasureBackgroundColor,
            this.btnMeasureFontColor,
            this.btnMeasureFontSize,
            this.btnDeleteAllMeasure,
            this.btnMeasureAdd,
            this.btnControlMarkupSurface,
            this.btnControl2DNote,
            this.btnControl3DNote,
            this.btnControlMarkupBackgroundColor,
            this.btnControlMarkupFontColor,
            this.btnControlMarkupFontSize,
            this.btnControlMarkupLine,
            this.btnControlMarkupCircle,
            this.btnControlMarkupRectangle,
            this.btnControlMarkupCloud,
            this.btnControlMarkupDrawLineColor,
            this.btnControlMarkupDrawLineSize,
            this.btnControlMarkupDrawLineType,
            this.btnControlMarkupDeleteAllMarkup,
            this.btnFrameXYPlane,
            this.btnFrameYZPlane,
            this.btnFrameZXPlane,
            this.btnFramePlan,
            this.btnFrameSection,
            this.btnFrameElevation,
            this.btnFrameShowNumber,
            this.btnFrameLineColor,
            this.btnClashNew,
            this.btnClashToleranceRange,
            this.btnClashCalibrationTolerance,
            this.btnClashStart,
            this.btnClashGetout,
            this.btnClashType,
            this.btnClashShowSurroundColor,
            this.btnClashResultItemColor1,
            this.btnClashResultItemColor2,
            this.btnViewCameraPlusISO,
            this.btnViewCameraMinusISO,
            this.btnOpen,
            this.btnFastSearch,
            this.btnDetailSearch,
            this.btnPanelSection,
            this.btnScreenViewControl,
            this.btnPanelComments,
            this.btnOpenGridSystem,
            this.btnPanelClash,
            this.btnClashResult,
            this.btnSectionAddBase,
            this.btnSectionAddBox,
            this.btnSectionArrangeX,
            this.btnSectionArrangeY,
            this.btnSectionArrangeZ,
            this.btnSectionHorizontality,
            this.btnSectionVerticality,
            this.btnSectionCross,
            this.btnSectionArrange1,
            this.btnSectionArrange2,
            this.btnSectionArrange3,
            this.btnSectionArrange4,
            this.btnSectionArrange5,
            this.btnSectionArrange6,
            this.btnCopyImageToClipboard,
            this.btnUndo,
            this.btnRedo,
            this.btnSectionLocationtxt,
            this.btnSectionDeleteSection,
            this.btnSectionDeleteAllSection,
            this.btnUserViewDeleteDraw,
            this.btnSectionClipiingOneway,
            this.btnSectionClipiingFullduplex,
            this.btnSectionLocation,
            this.btnOpenClashFile,
            this.btnSectionAllShow,
            this.btnSectionAllHide,
            this.btnViewLinearVelocity,
            this.btnViewAngularVeolocty,
            this.btnSectionClipiingSwitch,
            this.btnExitClashTestMode,
            this.btnSelectColor,
            this.btnViewAnimation,
            this.btnShowAutoFit,
            this.lbObjectAlpha,
            this.btnClashMode,
            this.barSelectionBox,
            this.btnSaveImage,
            this.btnSectionLineColor,
            this.btnViewRoateXMinus,
            this.btnViewRoateXPlus,
            this.btnViewRoateZPlus,
            this.btnViewRoateZMinus,
            this.btnViewRoateYPlus,
            this.btnViewRoateYMinus,
            this.barStaticItem11,
            this.barStaticItem20,
            this.barStaticItem21,
            this.txtViewRotateDegree,
            this.barStaticItemPerformance,
            this.btnSectionMove,
            this.btnHidenList,
            this.btnInertiaRotate,
            this.btnAutoLoadModelStructure,
            this.btnHomeUseShapeCache,
            this.btnPanelComments2,
            this.ckClashCalibrationTolerance,
            this.cbAvatarSelect,
            this.btnControlMarkupLineWidth,
            this.btnControlMarkupArrowSize,
            this.btnControlMarkupLineColor,
            this.btnControlMarkupArrowColor,
            this.btnAllHotPoint,
            this.btnNavigationMoveAvatar,
            this.btnExportOption,
            this.txtBoxHeight,
            this.txtBoxRadius,
            this.chkAvatar,
            this.chkAvatarCollision,
            this.chkAvatarGravity,
            this.chkAvatarFlip,
            this.chkShowCollisionBox,
            this.chkAutoZoom,
            this.txtModelInfo,
            this.btnAddGroup,
            this.btnGroupList,
            this.btnAnimationSetTime,
            this.btnAnimationTimeline,
            this.btnAnimationPlay,
            this.btnAnimationPause,
            this.btnAnimationStop,
            this.btnAnimationRepeat,
            this.btnAnimationCameraPlay,
            this.btnClashExceptLevel,
            this.btnScreenSize,
            this.txtFilpHeight,
            this.cbClashResultRangeType,
            this.barEmptyClash1,
            this.txtExportWidth,
            this.txtExportHeight,
            this.ckAssembly,
            this.btnClashResultItemOriginalColor,
            this.btnClashChangeResultItemColor,
            this.btnClashShowHotPoint,
            this.btnClashOnlyVisible,
            this.btnClashSeletTree,
            this.btnClashAutoView,
            this.btnSaveView,
            this.btnZoomRate,
            this.rbClashResultSuroundType,
            this.rbClashResultType,
            this.barStaticItem3,
            this.barStaticItem5,
            this.btnClrashViewType,
            this.btnClashViewRate,
            this.barStaticItem7,
            this.barStaticItem8,
            this.barShowModelPath,
            this.barShowFilterEditor,
            this.btnPosLengthRadiusMeasure,
            this.btnGeoDistanceMeasure,
            this.btnDetailAngelMeasure,
            this.ckPeak,
            this.ckStraightLine,
            this.ckCirCle,
            this.btnPanelView2,
            this.btnPanelClash2,
            this.barChangeScale,
            this.cbSelectNodeMode,
            this.btnSaveAVI,
            this.btnAnimationSaveSize,
            this.txtAnimationtWidth,
            this.txtAnimationHeight,
            this.btnRepeatMeasure,
            this.btnMiniumDistance,
            this.btnAddGeoDistanceXAxisMeasur,
            this.btnAddGeoDistanceYAxisMeasure,
            this.btnAddGeoDistanceZAxisMeasure,
            this.barAnimationList,
            this.barAnimationUseEffect,
            this.barAniamtionAxis,
            this.barAnimationEffectTimeLength,
            this.barAnimationEffectMoveLength,
            this.btnGeoParallelPlaneDistanceMeasure,
            this.btnBeforeLocation,
            this.ckPrefix,
            this.cbMeasureUnit,
            this.chkShipGridAsPositionMeasureCoord,
            this.btnHideMeasureBackground,
            this.btnDxDyDz,
            this.btnOnePointFixedLinkedDistanceMeasure,
            this.btnLinkedDistanceMeasure,
            this.btnLinkedAreaMeasure,
            this.barClashResultRangePercent,
            this.btnGeoDistanceCustomAxisMeasure,
            this.barAddAnimation,
            this.barOpenAnimation,
            this.barSaveAnimation,
            this.ckRepeatMeasure,
            this.btnControlMarkupSymbalFontSize,
            this.btnControlMarkupSymbalBackgroundColor,
            this.btnControlMarkupSymbalFontColor,
            this.ckControlMarkupConnectMiddleLine,
            this.btnControlMarkupSymbalSymbalSize,
            this.ckAutoUnload,
            this.barStaticItem4,
            this.barStaticItem6,
            this.btnRotatePlus,
            this.btnRotateMinus,
            this.btnRotateAxis,
            this.barAnimationList2,
            this.barAddAnimation2,
            this.barOpenAnimation2,
            this.barSaveAnimation2,
            this.btnSaveAVI2,
            this.btnAnimationSaveSize2,
            this.barAnimationWidth2,
            this.barAnimationHeight2,
            this.barAnimationUseEffect2,
            this.barAnimationAxis2,
            this.barAnimationEffectTimeLength2,
            this.barAnimationEffectMoveLength2,
            this.btnAnimationSetTime2,
            this.btnAnimationTimeline2,
            this.barChangeScale2,
            this.btnAnimationPlay2,
            this.btnAnimationPause2,
            this.btnAnimationStop2,
            this.btnAnimationRepeat2,
            this.btnAnimationCameraPlay2,
            this.btnSnapshotOption,
            this.barAnimation2EffectLengthType,
            this.barLanguage,
            this.btnNavigationVRMode,
            this.ckNavigationVRSky,
            this.ckNavigationVRSea,
            this.btnMeasureUnitDisplay,
            this.btnMoveModelBox,
            this.btnOpenAsPart,
            this.btnSaveAsPart,
            this.btnOpenMenu,
            this.btnSaveMenu,
            this.btnMarineFrameFrontPos,
            this.btnLockZAxis,
            this.btnEnablePlasticMode,
            this.btnHideNoteBg,
            this.btnNoteContinuousGeneration,
            this.btnShowSection,
            this.btnShowSectionLine,
            this.btnEnableSectionLineSingleColor,
            this.btnSetupSecurity,
            this.btnSelectOutsidePart,
            this.btnControlPerspectiveDegree,
            this.barStaticItem9,
            this.btnMonoView,
            this.btnMiniView,
            this.btn2DGroupNote,
            this.btn2DSnapshot,
            this.btn2DRefAxis,
            this.btn2DCoord,
            this.btn2DGroupRef,
            this.btn2DGroupCircle,
            this.btn2DGroupLineLength,
            this.btn2DGroupAngel,
            this.btn2DGroupArea,
            this.btn2DCompare,
            this.btn2DScrrenShot,
            this.btn2DPartList,
            this.btnDragText2Clipboard,
            this.btn2DGroupImage,
            this.btn2DVisualNote,
            this.btn2DDrawLine,
            this.btn2DDrawRect,
            this.btn2DCircle,
            this.btn2DRefAxisCoord,
            this.btn2DRefAxisXDirectionLength,
            this.btn2DRefAxisYDirectionLength,
            this.btn2DDiameter,
            this.btn2DRadius,
            this.btn2DCircumferenceLength,
            this.btn2DStraightLineLength,
            this.btn2DConnectedLineLength2,
            this.btn2DLineLineLength,
            this.btn2DPointPointLength,
            this.btn2DPointPointXDirectionLength,
            this.btn2DPointPointYDirectionLength,
            this.btn2DPointInfiniteLineLength,
            this.btn2D3PointAngel,
            this.btn2D2LIneAngle,
            this.btn2DPolygonArea,
            this.btn2DCircleArea,
            this.btnDragArea2Clipboard,
            this.btnDragArea2ClipboardInv,
            this.btnDragArea2ClipboardGrey,
            this.btnPanelMarkup2D,
            this.btnPanelView2D,
            this.btn2DReviewOpenFile,
            this.btn2DReviewSaveAs,
            this.btn2DOpen,
            this.btn2DFitAll,
            this.btn2DZoomIn,
            this.btn2DZoomOut,
            this.btn2DZoomUseMousePos,
            this.btn2DForwardZoomIn,
            this.btn2DZoomRatio,
            this.btnMeasureCylinderPlaneDistance,
            this.btn2DMeasureBackgroundColor,
            this.btn2DMeasureFontColor,
            this.btn2DMeasureLineColor,
            this.btn2DMeasureFloat,
            this.btnDrawingScale,
            this.btn2DNoteBackgroundColor,
            this.btn2DNoteFontColor,
            this.btn2DNoteLineColor,
            this.btnPanelLayer,
            this.btn2DDrawCloud,
            this.btn2DViewZoomZone,
            this.btn2DFixedDrawScale,
            this.btnDrawingFontHeight,
            this.btn2DMeasureUnit,
            this.btn2DTextBox,
            this.btn2DMeasureLineWidth,
            this.btn2DMeasureDrawLineWidth,
            this.btn2DRepeatReview,
            this.btnOpenAsAsmPart,
            this.btnSaveAsAsmPart,
            this.btnAvatarPath,
            this.btnSimulationCommentColor,
            this.btnSimulationCommentSize,
            this.btnDrawingPrint,
            this.btn2DDrawLines,
            this.btn2DDrawArrow,
            this.btn2DDrawTriangle,
            this.btnProcessSimulationSelectColor,
            this.btnProcessSimulationColorHighlight,
            this.btnPartSectionAdd,
            this.btn2DReverseBackground,
            this.btnGantt,
            this.btnControlRenderingEdge,
            this.btnControlRenderingEdgeSmooth,
            this.btnSimulationControl,
            this.btnSectionBoxAdd,
            this.btnSectionCreateValue,
            this.btnAMType,
            this.btnTouchMode,
            this.btnShowOddNumber,
            this.btnShowEvenNumber,
            this.ckRenderingPhongShading,
            this.ckRenderingShadow,
            this.ckRenderingPlaneReflection,
            this.ckRenderingSSAO,
            this.ckRenderingLight,
            this.btn3DCompare,
            this.btnBoundBoxMeasure,
            this.btnBoundBoxMeasureBySurface,
            this.btnControlRenderingHiddenLine,
            this.btnControlRenderingDashLine,
            this.btnSectionAddInnerBox,
            this.btnConfiguration,
            this.btnUserViewDraw,
            this.btnUserViewDrawDeleteSelect,
            this.btnExitUserViewDraw,
            this.btnUserDrawAddText,
            this.btnUserDrawAddLine,
            this.btnUserDrawAddArrow,
            this.btnUserDrawAddCircle,
            this.btnUserDrawAddRect,
            this.btnUserDrawAddFreeCurve,
            this.btnUserDrawAddCloud,
            this.btnUserviewReviewShow,
            this.ckCreateEdge,
            this.ckReadEdge,
            this.ckUseVideoRam,
            this.btnMeasureLineColor,
            this.btnMeasureLineWidth,
            this.btnMeasureArrowColor,
            this.btnMeasureArrowSize,
            this.btnPanelViewNote,
            this.barStaticItemLicense,
            this.btnSetXrayMode,
            this.ckUseVisibleSave,
            this.btnMergeBody,
            this.btnMoveVertexPosition,
            this.btnMoveVertexPosLinePro,
            this.btnMoveVertexPosSurfacePro,
            this.btnMoveVertexPosLineWithSurface,
            this.btnGeoCutSurfaceBySurfacees,
            this.btnSimplifyMesh,
            this.btnLinkedDistanceXAxisMeasure,
            this.btnLinkedDistanceYAxisMeasure,
            this.btnLinkedDistanceZAxisMeasure,
            this.ckMeasureSelectPoint,
            this.btnSection2DProjection,
            this.btnSectionMISPlaneHandle,
            this.ckRenderingSilhouetteEdge,
            this.btnSectionMISPlaneScaleHandle,
            this.ckRenderingShadowMapping,
            this.btnFrameMISFit,
            this.btnFrameMISMove,
            this.skinRibbonGalleryBarItem1,
            this.skinRibbonGalleryBarItem2,
            this.btnFrameManualMove,
            this.btnFrameDisplayManualMovePoint,
            this.btnUserDrawAddPen,
            this.btnSectionAddInbox6,
            this.ckClearanceToleranceRange,
            this.btnClearanceToleranceRange,
            this.btnReviewAddFiles,
            this.btnControlColor2,
            this.barStaticItemTELNEDOR1,
            this.btnViewCameraPlusYISO,
            this.btnSectionDialog,
            this.ckApplyExceptSurfaceNote,
            this.ckApplyExceptCopyName,
            this.beiExceptWord});
            this.ribbonControl.LargeImages = this.ribbonImageCollectionLarge;
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.Margin = new System.Windows.Forms.Padding(0);
            this.ribbonControl.MaxItemId = 15;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.PageHeaderItemLinks.Add(this.iAbout);
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageHome,
            this.rPageView,
            this.rPageSearch,
            this.rPageControl,
            this.rPageUserview,
            this.rPageMarkup,
            this.rPageMeasure,
            this.rPageSection,
            this.rPageClash,
            this.rPageAnimation,
            this.rPageAnimation2,
            this.rPageFrame,
            this.rPageOutput,
            this.rPageHelp,
            this.rPage2D,
            this.rPage2DMeasure,
            this.rPageDrawingOption,
            this.rPageSimulation});
            this.ribbonControl.QuickToolbarItemLinks.Add(this.btnNew, "1");
            this.ribbonControl.QuickToolbarItemLinks.Add(this.btnOpenMenu, "2");
            this.ribbonControl.QuickToolbarItemLinks.Add(this.btnSaveMenu, "3");
            this.ribbonControl.QuickToolbarItemLinks.Add(this.btnSaveAs, "4");
            this.ribbonControl.QuickToolbarItemLinks.Add(this.btnUndo, "5");
            this.ribbonControl.QuickToolbarItemLinks.Add(this.btnRedo, "6");
            this.ribbonControl.QuickToolbarItemLinks.Add(this.btnPrint, "7");
            this.ribbonControl.QuickToolbarItemLinks.Add(this.barLanguage, "0");
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColorPickEdit1,
            this.repositoryItemColorPickEdit2,
            this.repositoryItemCulling,
            this.repositoryItemObjectColor,
            this.repositoryItemObjectAlpha,
            this.repositoryItemComboBox1,
            this.repositoryItemColorPickEdit3,
            this.repositoryItemColorPickEdit4,
            this.repositoryItemComboBox2,
            this.ricbAnimationSaveSize2,
            this.repositoryItemColorPickEdit5,
            this.repositoryItemColorPickEdit6,
            this.repositoryItemComboBox5,
            this.repositoryItemColorPickEdit7,
            this.rp2DZoomRatio,
            this.repositoryItemComboBox7,
            this.repositoryItemColorPickEdit9,
            this.repositoryCrashToleranceRange,
            this.repositoryCrashCalibrationTolerance,
            this.repositoryItemComboBox8,
            this.repositoryItemColorPickEdit15,
            this.repositoryItemColorPickEdit16,
            this.repositoryItemColorPickEdit17,
            this.rpSectionLocationtxt,
            this.rpSectionLocation,
            this.repositoryItemSpinEdit4,
            this.repositoryItemSpinEdit5,
            this.repositoryItemColorPickEdit18,
            this.repositoryItemViewAnimation,
            this.repositoryItemAutoFit,
            this.repositoryItemSectionLineColor,
            this.repositoryItemSpinEdit2,
            this.repositoryItemSectionMove,
            this.repositoryItemInertiaRotateMode,
            this.repositoryItemAutoLoadModelStructure,
            this.repositoryItemRadioUseShapeCache,
            this.repositoryClashToleranceRange,
            this.repositoryClashCalibrationTolerance,
            this.repositoryItemComboBox10,
            this.repositoryItemSpinEdit8,
            this.repositoryItemSpinEdit9,
            this.repositoryItemColorPickEdit19,
            this.repositoryItemColorPickEdit20,
            this.repositoryItemSpinEdit10,
            this.repositoryItemSpinEdit11,
            this.repositoryItemComboBox12,
            this.repositoryItemComboBox13,
            this.repositoryItemExportWidth,
            this.repositoryItemtxtExportHeight,
            this.repositoryItemZoomRate2,
            this.repositoryItemClashResultSuroundType,
            this.repositoryItemClashResultType,
            this.repositoryItembtnClrashViewType,
            this.repositoryItemClashViewRate,
            this.repositoryItemSelectNodeMode,
            this.repositoryItemComboBox15,
            this.repositoryItemSpinEdit13,
            this.repositoryItemSpinEdit14,
            this.repositoryItemComboBox18,
            this.repositoryItemSpinEdit15,
            this.repositoryItemSpinEdit16,
            this.repositoryItemComboBox19,
            this.repositoryItemComboBox20,
            this.repositoryItemComboBox21,
            this.repositoryItemColorPickEdit21,
            this.repositoryItemColorPickEdit22,
            this.repositoryItemSpinEdit17,
            this.repositoryItemComboBox23,
            this.repositoryItemSpinEdit18,
            this.repositoryItemSpinEdit19,
            this.repositoryItemComboBox25,
            this.repositoryItemSpinEdit20,
            this.repositoryItemSpinEdit21,
            this.repositoryItemComboBox3,
            this.repositoryItemImageComboBox1,
            this.repPerspectiveDegree,
            this.repositoryItemComboBox4,
            this.repositoryItemColorEdit1,
            this.repositoryItemColorEdit2,
            this.repositoryItemColorEdit3,
            this.repositoryItemComboBox6,
            this.repositoryItemColorEdit4,
            this.repositoryItemComboBox9,
            this.repositoryItemColorEdit5,
            this.repositoryItemColorEdit6,
            this.repositoryItemColorEdit7,
            this.repositoryItemComboBox11,
            this.repositoryItemComboBox14,
            this.repositoryItemComboBox16,
            this.repositoryItemComboBox17,
            this.repositoryItemComboBox22,
            this.repositoryItemColorEdit8,
            this.repositoryItemComboBox24,
            this.repositoryItemColorEdit9,
            this.repositoryItemTextEdit1,
            this.riseSelectSectionBox,
            this.repositoryItemColorPickEdit8,
            this.repositoryItemSpinEdit1,
            this.repositoryItemColorPickEdit10,
            this.repositoryItemSpinEdit3,
            this.repositoryClearanceToleranceRange,
            this.repositoryClearanceToleranceRangeValue,
            this.repositoryItemColorEdit10,
            this.repositoryItemSpinEdit6,
            this.repositoryItemComboBox26,
            this.repositoryItemSpinEdit7,
            this.rimExceptWord});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl.Size = new System.Drawing.Size(1894, 147);
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            this.ribbonControl.SelectedPageChanged += new System.EventHandler(this.btnSelectedPageChanged);
            // 
            // appMenu
            // 
            this.appMenu.ItemLinks.Add(this.btnNew, "N");
            this.appMenu.ItemLinks.Add(this.btnOpen, true, "O");
            this.appMenu.ItemLinks.Add(this.btnImportFile, "M");
            this.appMenu.ItemLinks.Add(this.btnSave, true, "S");
            this.appMenu.ItemLinks.Add(this.btnSaveAs, "A");
            this.appMenu.ItemLinks.Add(this.btnPrint, true, "P");
            this.appMenu.ItemLinks.Add(this.btnExit, true, "C");
            this.appMenu.Name = "appMenu";
            this.appMenu.Ribbon = this.ribbonControl;
            this.appMenu.RightPaneWidth = 300;
            this.appMenu.ShowRightPane = true;
            // 
            // btnNew
            // 
            this.btnNew.Caption = "새로 만들기";
            this.btnNew.Description = "새로운 파일을 생성 합니다.";
            this.btnNew.Hint = "새로운 파일을 생성 합니다.";
            this.btnNew.Id = 1;
            this.btnNew.ImageOptions.ImageIndex = 0;
            this.btnNew.ImageOptions.LargeImageIndex = 0;
            this.btnNew.Name = "btnNew";
            this.btnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNew_ItemClick);
            // 
            // btnOpen
            // 
            this.btnOpen.Caption = "열기";
            this.btnOpen.Id = 2;
            this.btnOpen.ImageOptions.ImageIndex = 1;
            this.btnOpen.ImageOptions.LargeImageIndex = 1;
            this.btnOpen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btnOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_ItemClick);
            // 
            // btnImportFile
            // 
            this.btnImportFile.Caption = "모델추가";
            this.btnImportFile.Description = "현재 장면에 파일 추가";
            this.btnImportFile.Hint = "현재 장면에 파일 추가";
            this.btnImportFile.Id = 3;
            this.btnImportFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImportFile.ImageOptions.Image")));
            this.btnImportFile.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnImportFile.ImageOptions.LargeImage")));
            this.btnImportFile.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.O))));
            this.btnImportFile.Name = "btnImportFile";
            this.btnImportFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportFile_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "저장";
            this.btnSave.Description = "활성화된 파일을 저장 합니다.";
            this.btnSave.Hint = "활성화된 파일을 저장 합니다.";
            this.btnSave.Id = 4;
            this.btnSave.ImageOptions.ImageIndex = 4;
            this.btnSave.ImageOptions.LargeImageIndex = 4;
            this.btnSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Caption = "내보내기";
            this.btnSaveAs.Description = "새로운 파일형식으로 저장 합니다.";
            this.btnSaveAs.Hint = "새로운 파일형식으로 저장 합니다.";
            this.btnSaveAs.Id = 5;
            this.btnSaveAs.ImageOptions.ImageIndex = 5;
            this.btnSaveAs.ImageOptions.LargeImageIndex = 5;
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAs_ItemClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "인쇄";
            this.btnPrint.Description = "현재 화면을 인쇄 합니다.";
            this.btnPrint.Hint = "현재 화면을 인쇄 합니다.";
            this.btnPrint.Id = 6;
            this.btnPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.ImageOptions.Image")));
            this.btnPrint.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.ImageOptions.LargeImage")));
            this.btnPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // btnExit
            // 
            this.btnExit.Caption = "종료";
            this.btnExit.Description = "Jalrirel VIZZARD을(를) 종료 합니다.";
            this.btnExit.Hint = "Jalrirel VIZZARD을(를) 종료 합니다.";
            this.btnExit.Id = 7;
            this.btnExit.ImageOptions.ImageIndex = 6;
            this.btnExit.ImageOptions.LargeImageIndex = 6;
            this.btnExit.Name = "btnExit";
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // ribbonImageCollection
            // 
            this.ribbonImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ribbonImageCollection.ImageStream")));
            this.ribbonImageCollection.Images.SetKeyName(0, "Ribbon_New_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(1, "Ribbon_Open_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(2, "Ribbon_Close_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(3, "Ribbon_Find_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(4, "Ribbon_Save_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(5, "Ribbon_SaveAs_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(6, "Ribbon_Exit_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(7, "Ribbon_Content_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(8, "Ribbon_Info_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(9, "Ribbon_Bold_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(10, "Ribbon_Italic_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(11, "Ribbon_Underline_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(12, "Ribbon_AlignLeft_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(13, "Ribbon_AlignCenter_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(14, "Ribbon_AlignRight_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(15, "선택_16.png");
            this.ribbonImageCollection.Images.SetKeyName(16, "선택취소_16.png");
            this.ribbonImageCollection.Images.SetKeyName(17, "av_stop.png");
            this.ribbonImageCollection.Images.SetKeyName(18, "av_pause.png");
            this.ribbonImageCollection.Images.SetKeyName(19, "av_play.png");
            this.ribbonImageCollection.Images.SetKeyName(20, "av_repeat.png");
            this.ribbonImageCollection.Images.SetKeyName(21, "RotateAxisPlus.png");
            this.ribbonImageCollection.Images.SetKeyName(22, "RotateAxisMinus.png");
            this.ribbonImageCollection.Images.SetKeyName(23, "Korean.png");
            this.ribbonImageCollection.Images.SetKeyName(24, "Ameraca.png");
            this.ribbonImageCollection.Images.SetKeyName(25, "MouseMode_32x32.png");
            this.ribbonImageCollection.Images.SetKeyName(26, "TouchMode_32x32.png");
            this.ribbonImageCollection.Images.SetKeyName(27, "China.png");
            // 
            // iHelp
            // 
            this.iHelp.Caption = "Help";
            this.iHelp.Description = "Start the program help system.";
            this.iHelp.Hint = "Start the program help system";
            this.iHelp.Id = 8;
            this.iHelp.ImageOptions.ImageIndex = 7;
            this.iHelp.ImageOptions.LargeImageIndex = 7;
            this.iHelp.Name = "iHelp";
            this.iHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iAbout
            // 
            this.iAbout.Caption = "About";
            this.iAbout.Description = "Displays general program information.";
            this.iAbout.Hint = "Displays general program information";
            this.iAbout.Id = 9;
            this.iAbout.ImageOptions.ImageIndex = 8;
            this.iAbout.ImageOptions.LargeImageIndex = 8;
            this.iAbout.Name = "iAbout";
            this.iAbout.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.iAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iAbout_ItemClick);
            // 
            // siStatus
            // 
            this.siStatus.Id = 10;
            this.siStatus.Name = "siStatus";
            this.siStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // siInfo
            // 
            this.siInfo.Id = 11;
            this.siInfo.Name = "siInfo";
            this.siInfo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnReviewOpenFile
            // 
            this.btnReviewOpenFile.Caption = "리뷰정보 열기";
            this.btnReviewOpenFile.Description = "리뷰정보(마크업, 사용자 뷰, 측정)를 가져오기.";
            this.btnReviewOpenFile.Hint = "리뷰정보(마크업, 사용자 뷰, 측정)를 가져오기.";
            this.btnReviewOpenFile.Id = 13;
            this.btnReviewOpenFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReviewOpenFile.ImageOptions.Image")));
            this.btnReviewOpenFile.Name = "btnReviewOpenFile";
            this.btnReviewOpenFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReviewOpenFile_ItemClick);
            // 
            // btnReviewSave
            // 
            this.btnReviewSave.Caption = "파일 저장";
            this.btnReviewSave.Description = "리뷰 정보(마크업, 사용자 뷰, 측정)를 파일로 내보내기";
            this.btnReviewSave.Hint = "리뷰 정보(마크업, 사용자 뷰, 측정)를 파일로 내보내기";
            this.btnReviewSave.Id = 14;
            this.btnReviewSave.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnReviewSave.ImageOptions.LargeImage")));
            this.btnReviewSave.Name = "btnReviewSave";
            this.btnReviewSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReviewSave_ItemClick);
            // 
            // btnReviewSaveAs
            // 
            this.btnReviewSaveAs.Caption = "리뷰정보 저장";
            this.btnReviewSaveAs.Description = "리뷰 정보(마크업, 사용자 뷰, 측정)를 다른이름으로 저장 합니다.";
            this.btnReviewSaveAs.Hint = "리뷰 정보(마크업, 사용자 뷰, 측정)를 다른이름으로 저장 합니다.";
            this.btnReviewSaveAs.Id = 15;
            this.btnReviewSaveAs.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReviewSaveAs.ImageOptions.Image")));
            this.btnReviewSaveAs.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnReviewSaveAs.ImageOptions.LargeImage")));
            this.btnReviewSaveAs.Name = "btnReviewSaveAs";
            this.btnReviewSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReviewSaveAs_ItemClick);
            // 
            // btnObjectSelectAll
            // 
            this.btnObjectSelectAll.Caption = "모두 선택";
            this.btnObjectSelectAll.Id = 16;
            this.btnObjectSelectAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnObjectSelectAll.ImageOptions.Image")));
            this.btnObjectSelectAll.Name = "btnObjectSelectAll";
            this.btnObjectSelectAll.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btnObjectSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnObjectSelectAll_ItemClick);
            // 
            // btnObjectCancelSelection
            // 
            this.btnObjectCancelSelection.Caption = "선택 취소";
            this.btnObjectCancelSelection.Id = 17;
            this.btnObjectCancelSelection.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnObjectCancelSelection.ImageOptions.Image")));
            this.btnObjectCancelSelection.Name = "btnObjectCancelSelection";
            this.btnObjectCancelSelection.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this.btnObjectCancelSelection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnObjectCancelSelection_ItemClick);
            // 
            // btnObjectReverseSelection
            // 
            this.btnObjectReverseSelection.Caption = "선택 반전";
            // 
            // rPage2DMeasure
            // 
            this.rPage2DMeasure.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rgp2DMeasure});
            this.rPage2DMeasure.Name = "rPage2DMeasure";
            this.rPage2DMeasure.Text = "측정/Markup";
            // 
            // rgp2DMeasure
            // 
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DGroupNote);
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DRefAxis);
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DVisualNote);
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DGroupRef);
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DGroupCircle);
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DGroupLineLength);
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DGroupAngel);
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DGroupArea);
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DGroupImage);
            this.rgp2DMeasure.ItemLinks.Add(this.barAddAnimation2);
            this.rgp2DMeasure.ItemLinks.Add(this.barOpenAnimation2);
            this.rgp2DMeasure.ItemLinks.Add(this.barSaveAnimation2);
            this.rgp2DMeasure.ItemLinks.Add(this.btnSaveAVI2);
            this.rgp2DMeasure.ItemLinks.Add(this.btnAnimationSaveSize2);
            this.rgp2DMeasure.ItemLinks.Add(this.barAnimationList2);
            this.rgp2DMeasure.ItemLinks.Add(this.barAnimation2EffectLengthType);
            this.rgp2DMeasure.ItemLinks.Add(this.barAnimationAxis2);
            this.rgp2DMeasure.ItemLinks.Add(this.barAnimationEffectTimeLength2);
            this.rgp2DMeasure.ItemLinks.Add(this.barAnimationEffectMoveLength2);
            this.rgp2DMeasure.ItemLinks.Add(this.btnAnimationSetTime2);
            this.rgp2DMeasure.ItemLinks.Add(this.btnAnimationTimeline2);
            this.rgp2DMeasure.ItemLinks.Add(this.barChangeScale2);
            this.rgp2DMeasure.ItemLinks.Add(this.btnAnimationPlay2);
            this.rgp2DMeasure.ItemLinks.Add(this.btnAnimationPause2);
            this.rgp2DMeasure.ItemLinks.Add(this.btnAnimationStop2);
            this.rgp2DMeasure.ItemLinks.Add(this.btnAnimationRepeat2);
            this.rgp2DMeasure.ItemLinks.Add(this.btnAnimationCameraPlay2);
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DCoord);
            this.rgp2DMeasure.ItemLinks.Add(this.btn2DGroupLineLength);
            this.rgp2DMeasure.Name = "rgp2DMeasure";
            this.rgp2DMeasure.Text = "Markup / 측정";
            // 
            // repositoryItemSpinEdit5
            // 
            this.repositoryItemSpinEdit5.AutoHeight = false;
            this.repositoryItemSpinEdit5.DisplayFormat.FormatString = "f1";
            this.repositoryItemSpinEdit5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";
            // 
            // repositoryItemComboBox4
            // 
            this.repositoryItemComboBox4.AutoHeight = false;
            this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            // 
            // repositoryItemComboBox6
            // 
            this.repositoryItemComboBox6.AutoHeight = false;
            this.repositoryItemComboBox6.Items.AddRange(new object[] {
            "MM",
            "CM",
            "M",
            "알아서 조정"});
            this.repositoryItemComboBox6.Name = "repositoryItemComboBox6";
            // 
            // repositoryItemColorEdit4
            // 
            this.repositoryItemColorEdit4.AutoHeight = false;
            this.repositoryItemColorEdit4.Name = "repositoryItemColorEdit4";
            // 
            // repositoryItemComboBox11
            // 
            this.repositoryItemComboBox11.AutoHeight = false;
            this.repositoryItemComboBox11.Items.AddRange(new object[] {
            "스티커 2D Markup 다음에 Animation 적용"});
            this.repositoryItemComboBox11.Name = "repositoryItemComboBox11";
            // 
            // rPageSimulation
            // 
            this.rPageSimulation.Name = "rPageSimulation";
            this.rPageSimulation.Text = "모션 시뮬레이션";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.ReadOnly = true;
            // 
            // repositoryItemColorEdit10
            // 
            this.repositoryItemColorEdit10.AutoHeight = false;
            this.repositoryItemColorEdit10.Name = "repositoryItemColorEdit10";
            // 
            // repositoryItemSpinEdit6
            // 
            this.repositoryItemSpinEdit6.AccessibleName = "";
            this.repositoryItemSpinEdit6.AutoHeight = false;
            this.repositoryItemSpinEdit6.Name = "repositoryItemSpinEdit6";
            // 
            // repositoryItemComboBox26
            // 
            this.repositoryItemComboBox26.AutoHeight = false;
            this.repositoryItemComboBox26.Name = "repositoryItemComboBox26";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.siInfo);
            this.ribbonStatusBar.ItemLinks.Add(this.siStatus);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 1149);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1894, 31);
            // 
            // repositoryClashResultType
            // 
            this.repositoryClashResultType.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "BOTH"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "CONTAIN")});
            this.repositoryClashResultType.Name = "repositoryClashResultType";
            // 
            // repositoryItemTextEdit13
            // 
            this.repositoryItemTextEdit13.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemTextEdit13.Appearance.Options.UseBackColor = true;
            this.repositoryItemTextEdit13.AutoHeight = false;
            this.repositoryItemTextEdit13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemTextEdit13.Name = "repositoryItemTextEdit13";
            this.repositoryItemTextEdit13.ReadOnly = true;
            // 
            // dockManager
            // 
            this.dockManager.DockingOptions.ShowCloseButton = false;
            this.dockManager.DockingOptions.ShowMaximizeButton = false;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelComments,
            this.dockPanelMarkup,
            this.dockPanelView,
            this.dockPanelProperty,
            this.dockPanelAnimationList,
            this.dockPanelSection,
            this.dockPanelHidden,
            this.dockPanelFastSearch,
            this.dockPanelClashTest,
            this.dockPanelMove,
            this.dockPanelClashTestInput,
            this.dockPanelClashTestResult,
            this.dpOutlineSearch,
            this.dockPanelAnimation,
            this.dockPanelMarkup2D,
            this.dockPanelView2D,
            this.dockPanelSimulation,
            this.dockPanelAnimationList2,
            this.dockPanelAnimation2,
            this.dockPanelRotate,
            this.dockPanelAvatarPath});
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.ribbonControl;
            // 
            // dockPanelProperty
            // 
            this.dockPanelProperty.Appearance.Options.UseTextOptions = true;
            this.dockPanelProperty.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.dockPanelProperty.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.dockPanelProperty.Controls.Add(this.controlContainerProperty);
            this.dockPanelProperty.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelProperty.FloatLocation = new System.Drawing.Point(500, 456);
            this.dockPanelProperty.FloatSize = new System.Drawing.Size(879, 258);
            this.dockPanelProperty.Font = new System.Drawing.Font("굴림", 9F);
            this.dockPanelProperty.ID = new System.Guid("cd9ff9db-7cb0-4814-bfff-37078e8f8b18");
            this.dockPanelProperty.Location = new System.Drawing.Point(0, 887);
            this.dockPanelProperty.Name = "dockPanelProperty";
            this.dockPanelProperty.Size = new System.Drawing.Size(1674, 262);
            this.dockPanelProperty.Text = "속성 목록";
            this.dockPanelProperty.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // controlContainerProperty
            // 
            this.controlContainerProperty.Location = new System.Drawing.Point(5, 32);
            this.controlContainerProperty.Name = "controlContainerProperty";
            this.controlContainerProperty.Size = new System.Drawing.Size(1657, 225);
            this.controlContainerProperty.TabIndex = 0;
            // 
            // dockPanelAnimationList
            // 
            this.dockPanelAnimationList.Controls.Add(this.controlContainer8);
            this.dockPanelAnimationList.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelAnimationList.FloatLocation = new System.Drawing.Point(465, 455);
            this.dockPanelAnimationList.FloatSize = new System.Drawing.Size(879, 258);
            this.dockPanelAnimationList.ID = new System.Guid("35951e9e-5178-4637-a4ec-507db56f3f7a");
            this.dockPanelAnimationList.Location = new System.Drawing.Point(0, 887);
            this.dockPanelAnimationList.Name = "dockPanelAnimationList";
            this.dockPanelAnimationList.Options.ShowCloseButton = false;
            this.dockPanelAnimationList.Size = new System.Drawing.Size(1674, 262);
            this.dockPanelAnimationList.Text = "Animation 목록";
            this.dockPanelAnimationList.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // controlContainer8
            // 
            this.controlContainer8.Location = new System.Drawing.Point(5, 32);
            this.controlContainer8.Name = "controlContainer8";
            this.controlContainer8.Size = new System.Drawing.Size(1657, 225);
            this.controlContainer8.TabIndex = 0;
            // 
            // dockPanelClashTest
            // 
            this.dockPanelClashTest.Controls.Add(this.controlContainer3);
            this.dockPanelClashTest.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanelClashTest.FloatLocation = new System.Drawing.Point(990, 292);
            this.dockPanelClashTest.ID = new System.Guid("6ce0ac06-cfdc-432f-9013-52b53c24a644");
            this.dockPanelClashTest.Location = new System.Drawing.Point(1424, 147);
            this.dockPanelClashTest.Name = "dockPanelClashTest";
            this.dockPanelClashTest.Size = new System.Drawing.Size(250, 740);
            this.dockPanelClashTest.Text = "간섭검사 트리";
            // 
            // controlContainer3
            // 
            this.controlContainer3.Location = new System.Drawing.Point(0, 0);
            this.controlContainer3.Name = "controlContainer3";
            this.controlContainer3.Size = new System.Drawing.Size(250, 740);
            this.controlContainer3.TabIndex = 0;
            // 
            // dockPanelView
            // 
            this.dockPanelView.Controls.Add(this.controlContainerView);
            this.dockPanelView.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelView.ID = new System.Guid("82039fbb-163f-4234-9582-4d20c883180b");
            this.dockPanelView.Location = new System.Drawing.Point(0, 147);
            this.dockPanelView.Name = "dockPanelView";
            this.dockPanelView.Size = new System.Drawing.Size(250, 740);
            this.dockPanelView.Text = "모델트리";
            // 
            // controlContainerView
            // 
            this.controlContainerView.Location = new System.Drawing.Point(0, 0);
            this.controlContainerView.Name = "controlContainerView";
            this.controlContainerView.Size = new System.Drawing.Size(250, 740);
            this.controlContainerView.TabIndex = 0;
            // 
            // dockPanelClashTestResult
            // 
            this.dockPanelClashTestResult.Controls.Add(this.controlContainerClash);
            this.dockPanelClashTestResult.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelClashTestResult.Font = new System.Drawing.Font("굴림", 9F);
            this.dockPanelClashTestResult.FloatLocation = new System.Drawing.Point(302, 440);
            this.dockPanelClashTestResult.FloatSize = new System.Drawing.Size(937, 270);
            this.dockPanelClashTestResult.ID = new System.Guid("acb67425-98ad-4902-b983-25d19b483a98");
            this.dockPanelClashTestResult.Location = new System.Drawing.Point(385, 652);
            this.dockPanelClashTestResult.Name = "dockPanelClashTestResult";
            this.dockPanelClashTestResult.Options.ShowCloseButton = false;
            this.dockPanelClashTestResult.Size = new System.Drawing.Size(1289, 235);
            this.dockPanelClashTestResult.Text = "간섭검사 결과";
            this.dockPanelClashTestResult.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // controlContainerClash
            // 
            this.controlContainerClash.Location = new System.Drawing.Point(3, 32);
            this.controlContainerClash.Name = "controlContainerClash";
            this.controlContainerClash.Size = new System.Drawing.Size(1283, 200);
            this.controlContainerClash.TabIndex = 0;
            // 
            // dockPanelClashTestInput
            // 
            this.dockPanelClashTestInput.Controls.Add(this.controlContainer1);
            this.dockPanelClashTestInput.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelClashTestInput.ID = new System.Guid("47f3611d-abf8-4800-9363-8cfee766dc46");
            this.dockPanelClashTestInput.Location = new System.Drawing.Point(0, 147);
            this.dockPanelClashTestInput.Name = "dockPanelClashTestInput";
            this.dockPanelClashTestInput.Size = new System.Drawing.Size(424, 740);
            this.dockPanelClashTestInput.Text = "유형 #1 모델트리 && 유형#2 모델트리 && 시각화 결과 속성";
            // 
            // controlContainer1
            // 
            this.controlContainer1.Location = new System.Drawing.Point(0, 0);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(424, 740);
            this.controlContainer1.TabIndex = 0;
            // 
            // dockPanelHidden
            // 
            this.dockPanelHidden.Controls.Add(this.controlContainer2);
            this.dockPanelHidden.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelHidden.FloatLocation = new System.Drawing.Point(465, 455);
            this.dockPanelHidden.FloatSize = new System.Drawing.Size(879, 258);
            this.dockPanelHidden.ID = new System.Guid("f6f3d73c-5700-4840-b969-8d20ca7eeed9");
            this.dockPanelHidden.Location = new System.Drawing.Point(0, 887);
            this.dockPanelHidden.Name = "dockPanelHidden";
            this.dockPanelHidden.Size = new System.Drawing.Size(1674, 262);
            this.dockPanelHidden.Text = "숨기기 목록";
            this.dockPanelHidden.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // controlContainer2
            // 
            this.controlContainer2.Location = new System.Drawing.Point(0, 0);
            this.controlContainer2.Name = "controlContainer2";
            this.controlContainer2.Size = new System.Drawing.Size(1674, 262);
            this.controlContainer2.TabIndex = 0;
            // 
            // dockPanelSection
            // 
            this.dockPanelSection.Controls.Add(this.controlContainer4);
            this.dockPanelSection.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelSection.FloatLocation = new System.Drawing.Point(1052, 200);
            this.dockPanelSection.ID = new System.Guid("3d48678c-b94d-4b26-9c73-11be9cded5dc");
            this.dockPanelSection.Location = new System.Drawing.Point(0, 147);
            this.dockPanelSection.Name = "dockPanelSection";
            this.dockPanelSection.Size = new System.Drawing.Size(250, 740);
            this.dockPanelSection.Text = "단면 트리";
            // 
            // controlContainer4
            // 
            this.controlContainer4.Location = new System.Drawing.Point(0, 0);
            this.controlContainer4.Name = "controlContainer4";
            this.controlContainer4.Size = new System.Drawing.Size(250, 740);
            this.controlContainer4.TabIndex = 0;
            // 
            // dockPanelComments
            // 
            this.dockPanelComments.Controls.Add(this.dockPanel1_Container);
            this.dockPanelComments.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelComments.FloatLocation = new System.Drawing.Point(1052, 200);
            this.dockPanelComments.FloatSize = new System.Drawing.Size(888, 258);
            this.dockPanelComments.ID = new System.Guid("b659f2b5-2ae0-4957-b1db-4c00dddc0bd2");
            this.dockPanelComments.Location = new System.Drawing.Point(75, 887);
            this.dockPanelComments.Name = "dockPanelComments";
            this.dockPanelComments.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelComments.Size = new System.Drawing.Size(1599, 262);
            this.dockPanelComments.Text = "도면번호 / 도면명 리스트";
            this.dockPanelComments.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Location = new System.Drawing.Point(5, 32);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(1582, 225);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // dockPanelGroup
            // 
            this.dockPanelGroup.Controls.Add(this.controlContainer5);
            this.dockPanelGroup.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelGroup.FloatLocation = new System.Drawing.Point(465, 455);
            this.dockPanelGroup.FloatSize = new System.Drawing.Size(250, 740);
            this.dockPanelGroup.ID = new System.Guid("3865c504-d442-4dc3-9670-3c4f423d7dbe");
            this.dockPanelGroup.Location = new System.Drawing.Point(753, 338);
            this.dockPanelGroup.Name = "dockPanelGroup";
            this.dockPanelGroup.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelGroup.Size = new System.Drawing.Size(200, 262);
            this.dockPanelGroup.Text = "제목";
            // 
            // controlContainer5
            // 
            this.controlContainer5.Location = new System.Drawing.Point(5, 32);
            this.controlContainer5.Name = "controlContainer5";
            this.controlContainer5.Size = new System.Drawing.Size(190, 225);
            this.controlContainer5.TabIndex = 0;
            // 
            // dockPanelFastSearch
            // 
            this.dockPanelFastSearch.Controls.Add(this.controlContainer7);
            this.dockPanelFastSearch.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelFastSearch.FloatLocation = new System.Drawing.Point(465, 455);
            this.dockPanelFastSearch.FloatSize = new System.Drawing.Size(250, 740);
            this.dockPanelFastSearch.ID = new System.Guid("95257623-bc9a-439b-b25b-bc129ac222e0");
            this.dockPanelFastSearch.Location = new System.Drawing.Point(950, 388);
            this.dockPanelFastSearch.Name = "dockPanelFastSearch";
            this.dockPanelFastSearch.OriginalSize = new System.Drawing.Size(300, 200);
            this.dockPanelFastSearch.Size = new System.Drawing.Size(300, 262);
            this.dockPanelFastSearch.Text = "빠른 검색";
            // 
            // controlContainer7
            // 
            this.controlContainer7.Location = new System.Drawing.Point(5, 32);
            this.controlContainer7.Name = "controlContainer7";
            this.controlContainer7.Size = new System.Drawing.Size(290, 225);
            this.controlContainer7.TabIndex = 0;
            // 
            // dockPanelMarkup
            // 
            this.dockPanelMarkup.Controls.Add(this.controlContainerMarkup);
            this.dockPanelMarkup.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelMarkup.FloatLocation = new System.Drawing.Point(870, 261);
            this.dockPanelMarkup.FloatSize = new System.Drawing.Size(250, 740);
            this.dockPanelMarkup.ID = new System.Guid("cee085e0-78b1-42af-93e2-438b9a3a67bd");
            this.dockPanelMarkup.Location = new System.Drawing.Point(0, 147);
            this.dockPanelMarkup.Name = "dockPanelMarkup";
            this.dockPanelMarkup.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelMarkup.Size = new System.Drawing.Size(250, 740);
            this.dockPanelMarkup.Text = "Markup";
            // 
            // controlContainerMarkup
            // 
            this.controlContainerMarkup.Location = new System.Drawing.Point(0, 0);
            this.controlContainerMarkup.Name = "controlContainerMarkup";
            this.controlContainerMarkup.Size = new System.Drawing.Size(250, 740);
            this.controlContainerMarkup.TabIndex = 0;
            // 
            // dockPanelAnimation
            // 
            this.dockPanelAnimation.Controls.Add(this.controlContainer6);
            this.dockPanelAnimation.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelAnimation.FloatLocation = new System.Drawing.Point(759, 400);
            this.dockPanelAnimation.FloatSize = new System.Drawing.Size(765, 740);
            this.dockPanelAnimation.ID = new System.Guid("693e08ef-01c6-474f-acdf-54fd9bb85cc1");
            this.dockPanelAnimation.Location = new System.Drawing.Point(0, 338);
            this.dockPanelAnimation.Name = "dockPanelAnimation";
            this.dockPanelAnimation.OriginalSize = new System.Drawing.Size(765, 200);
            this.dockPanelAnimation.Size = new System.Drawing.Size(765, 262);
            this.dockPanelAnimation.Text = "애니메이션 제어";
            // 
            // controlContainer6
            // 
            this.controlContainer6.Location = new System.Drawing.Point(5, 32);
            this.controlContainer6.Name = "controlContainer6";
            this.controlContainer6.Size = new System.Drawing.Size(755, 225);
            this.controlContainer6.TabIndex = 0;
            // 
            // dockPanelClashResultPart
            // 
            this.dockPanelClashResultPart.Controls.Add(this.controlContainer9);
            this.dockPanelClashResultPart.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelClashResultPart.ID = new System.Guid("fcc1c999-4fe8-4c1f-8216-874975fa6a3c");
            this.dockPanelClashResultPart.Location = new System.Drawing.Point(0, 147);
            this.dockPanelClashResultPart.Name = "dockPanelClashResultPart";
            this.dockPanelClashResultPart.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelClashResultPart.Size = new System.Drawing.Size(200, 740);
            this.dockPanelClashResultPart.Text = "시각화 결과 속성";
            // 
            // controlContainer9
            // 
            this.controlContainer9.Location = new System.Drawing.Point(0, 0);
            this.controlContainer9.Name = "controlContainer9";
            this.controlContainer9.Size = new System.Drawing.Size(200, 740);
            this.controlContainer9.TabIndex = 0;
            // 
            // dockPanelMove
            // 
            this.dockPanelMove.Controls.Add(this.controlContainer10);
            this.dockPanelMove.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelMove.FloatLocation = new System.Drawing.Point(474, 228);
            this.dockPanelMove.ID = new System.Guid("2ba4502f-0885-457d-ae5d-128874f734cd");
            this.dockPanelMove.Location = new System.Drawing.Point(0, 147);
            this.dockPanelMove.Name = "dockPanelMove";
            this.dockPanelMove.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelMove.Size = new System.Drawing.Size(200, 740);
            this.dockPanelMove.Text = "이동 및 Size";
            // 
            // controlContainer10
            // 
            this.controlContainer10.Location = new System.Drawing.Point(0, 0);
            this.controlContainer10.Name = "controlContainer10";
            this.controlContainer10.Size = new System.Drawing.Size(200, 740);
            this.controlContainer10.TabIndex = 0;
            // 
            // dockPanelAnimationList2
            // 
            this.dockPanelAnimationList2.Controls.Add(this.controlContainer12);
            this.dockPanelAnimationList2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelAnimationList2.FloatLocation = new System.Drawing.Point(465, 455);
            this.dockPanelAnimationList2.FloatSize = new System.Drawing.Size(879, 258);
            this.dockPanelAnimationList2.ID = new System.Guid("4aa362c1-22c2-4f1e-a6aa-c4fd4abfe770");
            this.dockPanelAnimationList2.Location = new System.Drawing.Point(0, 887);
            this.dockPanelAnimationList2.Name = "dockPanelAnimationList2";
            this.dockPanelAnimationList2.Options.ShowCloseButton = false;
            this.dockPanelAnimationList2.Size = new System.Drawing.Size(1674, 262);
            this.dockPanelAnimationList2.Text = "Animation 목록";
            this.dockPanelAnimationList2.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // controlContainer12
            // 
            this.controlContainer12.Location = new System.Drawing.Point(5, 32);
            this.controlContainer12.Name = "controlContainer12";
            this.controlContainer12.Size = new System.Drawing.Size(1657, 225);
            this.controlContainer12.TabIndex = 0;
            // 
            // dockPanelAnimation2
            // 
            this.dockPanelAnimation2.Controls.Add(this.controlContainer13);
            this.dockPanelAnimation2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelAnimation2.ID = new System.Guid("ac5708b5-cdc4-4589-abb6-982360aabf84");
            this.dockPanelAnimation2.Location = new System.Drawing.Point(0, 147);
            this.dockPanelAnimation2.Name = "dockPanelAnimation2";
            this.dockPanelAnimation2.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelAnimation2.Size = new System.Drawing.Size(200, 740);
            this.dockPanelAnimation2.Text = "애니메이션 제어 2";
            // 
            // controlContainer13
            // 
            this.controlContainer13.Location = new System.Drawing.Point(0, 0);
            this.controlContainer13.Name = "controlContainer13";
            this.controlContainer13.Size = new System.Drawing.Size(200, 740);
            this.controlContainer13.TabIndex = 0;
            // 
            // dpOutlineSearch
            // 
            this.dpOutlineSearch.Controls.Add(this.controlContainer14);
            this.dpOutlineSearch.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dpOutlineSearch.FloatLocation = new System.Drawing.Point(947, 269);
            this.dpOutlineSearch.ID = new System.Guid("5c53f58f-98f9-473a-ac4c-460bf5c43ffa");
            this.dpOutlineSearch.Location = new System.Drawing.Point(0, 147);
            this.dpOutlineSearch.Name = "dpOutlineSearch";
            this.dpOutlineSearch.Options.ShowCloseButton = false;
            this.dpOutlineSearch.Options.ShowMaximizeButton = false;
            this.dpOutlineSearch.OriginalSize = new System.Drawing.Size(300, 200);
            this.dpOutlineSearch.Size = new System.Drawing.Size(300, 740);
            this.dpOutlineSearch.Text = "빠른 검색";
            // 
            // controlContainer14
            // 
            this.controlContainer14.Location = new System.Drawing.Point(0, 32);
            this.controlContainer14.Name = "controlContainer14";
            this.controlContainer14.Size = new System.Drawing.Size(300, 705);
            this.controlContainer14.TabIndex = 0;
            // 
            // dockPanelView2D
            // 
            this.dockPanelView2D.Controls.Add(this.controlContainer16);
            this.dockPanelView2D.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanelView2D.FloatLocation = new System.Drawing.Point(910, 300);
            this.dockPanelView2D.ID = new System.Guid("4f7e82df-c90c-46c8-9745-fce3cae58b8f");
            this.dockPanelView2D.Location = new System.Drawing.Point(1424, 147);
            this.dockPanelView2D.Name = "dockPanelView2D";
            this.dockPanelView2D.Size = new System.Drawing.Size(250, 740);
            this.dockPanelView2D.Text = "Property View";
            // 
            // controlContainer16
            // 
            this.controlContainer16.Location = new System.Drawing.Point(0, 0);
            this.controlContainer16.Name = "controlContainer16";
            this.controlContainer16.Size = new System.Drawing.Size(250, 740);
            this.controlContainer16.TabIndex = 0;
            // 
            // dockPanelAvatarPath
            // 
            this.dockPanelAvatarPath.Controls.Add(this.controlContainer17);
            this.dockPanelAvatarPath.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelAvatarPath.ID = new System.Guid("1f592812-a509-4c69-aa7d-285fa85346b3");
            this.dockPanelAvatarPath.Location = new System.Drawing.Point(0, 147);
            this.dockPanelAvatarPath.Name = "dockPanelAvatarPath";
            this.dockPanelAvatarPath.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelAvatarPath.Size = new System.Drawing.Size(200, 740);
            this.dockPanelAvatarPath.Text = "Avatar Option";
            // 
            // controlContainer17
            // 
            this.controlContainer17.Location = new System.Drawing.Point(0, 0);
            this.controlContainer17.Name = "controlContainer17";
            this.controlContainer17.Size = new System.Drawing.Size(200, 740);
            this.controlContainer17.TabIndex = 0;
            // 
            // dockPanelSimulation
            // 
            this.dockPanelSimulation.Controls.Add(this.controlContainer18);
            this.dockPanelSimulation.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelSimulation.ID = new System.Guid("2e03e6a2-d110-431b-8fb9-bcf5e82601ec");
            this.dockPanelSimulation.Location = new System.Drawing.Point(0, 147);
            this.dockPanelSimulation.Name = "dockPanelSimulation";
            this.dockPanelSimulation.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelSimulation.Size = new System.Drawing.Size(200, 740);
            this.dockPanelSimulation.Text = "모션시뮬레이션";
            // 
            // controlContainer18
            // 
            this.controlContainer18.Location = new System.Drawing.Point(0, 0);
            this.controlContainer18.Name = "controlContainer18";
            this.controlContainer18.Size = new System.Drawing.Size(200, 740);
            this.controlContainer18.TabIndex = 0;
            // 
            // dockPanelRotate
            // 
            this.dockPanelRotate.Controls.Add(this.controlContainer11);
            this.dockPanelRotate.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelRotate.ID = new System.Guid("c9952a86-fde2-4a58-948c-c110fc2f55e0");
            this.dockPanelRotate.Location = new System.Drawing.Point(0, 147);
            this.dockPanelRotate.Name = "dockPanelRotate";
            this.dockPanelRotate.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelRotate.Size = new System.Drawing.Size(200, 740);
            this.dockPanelRotate.Text = "동적 회전";
            // 
            // controlContainer11
            // 
            this.controlContainer11.Location = new System.Drawing.Point(0, 0);
            this.controlContainer11.Name = "controlContainer11";
            this.controlContainer11.Size = new System.Drawing.Size(200, 740);
            this.controlContainer11.TabIndex = 0;
            // 
            // dockPanelMarkup2D
            // 
            this.dockPanelMarkup2D.Controls.Add(this.controlContainer15);
            this.dockPanelMarkup2D.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelMarkup2D.ID = new System.Guid("f6ccde65-c5da-422c-8c8a-6fea1ed76962");
            this.dockPanelMarkup2D.Location = new System.Drawing.Point(0, 147);
            this.dockPanelMarkup2D.Name = "dockPanelMarkup2D";
            this.dockPanelMarkup2D.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelMarkup2D.Size = new System.Drawing.Size(200, 740);
            this.dockPanelMarkup2D.Text = "2D Markup";
            // 
            // controlContainer15
            // 
            this.controlContainer15.Location = new System.Drawing.Point(0, 0);
            this.controlContainer15.Name = "controlContainer15";
            this.controlContainer15.Size = new System.Drawing.Size(200, 740);
            this.controlContainer15.TabIndex = 0;
            // 
            // backstageViewControl1
            // 
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl1);
            this.backstageViewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backstageViewControl1.Items.AddRange(new DevExpress.XtraBars.Ribbon.BackstageViewItem[] {
            this.bvItemNew,
            this.bvItemOpen,
            this.bvItemImportFile,
            this.bvItemSave,
            this.bvItemSaveAs,
            this.bvItemPrint,
            this.backstageViewItemSeparator2,
            this.btnAppMenuLicense,
            this.backstageViewItemSeparator3,
            this.bvItemExit});
            this.backstageViewControl1.Location = new System.Drawing.Point(3, 49);
            this.backstageViewControl1.MdiForm = this;
            this.backstageViewControl1.Name = "backstageViewControl1";
            this.backstageViewControl1.SelectedTab = this.bvTabRecent;
            this.backstageViewControl1.SelectedTabIndex = 0;
            this.backstageViewControl1.Size = new System.Drawing.Size(395, 1095);
            this.backstageViewControl1.Tabs.AddRange(new DevExpress.XtraBars.Ribbon.BackstageViewTabItem[] {
            this.bvTabRecent});
            this.backstageViewControl1.Visible = false;
            // 
            // backstageViewClientControl1
            // 
            this.backstageViewClientControl1.Controls.Add(this.recentItemControl1);
            this.backstageViewClientControl1.Location = new System.Drawing.Point(208, 3);
            this.backstageViewClientControl1.Name = "backstageViewClientControl1";
            this.backstageViewClientControl1.Size = new System.Drawing.Size(184, 1090);
            this.backstageViewClientControl1.TabIndex = 0;
            // 
            // recentItemControl1
            // 
            this.recentItemControl1.AutoSize = true;
            this.recentItemControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recentItemControl1.Location = new System.Drawing.Point(0, 0);
            this.recentItemControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.recentItemControl1.Name = "recentItemControl1";
            this.recentItemControl1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.recentItemControl1.Size = new System.Drawing.Size(184, 1090);
            this.recentItemControl1.TabIndex = 0;
            // 
            // bvTabRecent
            // 
            this.bvTabRecent.ContentControl = this.recentItemControl1;
            this.bvTabRecent.ContentControlKey = null;
            this.bvTabRecent.Name = "bvTabRecent";
            this.bvTabRecent.Text = "배치 관리(&R)";
            this.bvTabRecent.Visible = false;
            // 
            // bvItemNew
            // 
            this.bvItemNew.Caption = "파일 신규작성(&N) ...";
            this.bvItemNew.Description = "c:\\";
            this.bvItemNew.Glyph = global::Jalrirel.VIZZARD.Properties.Resources.Ribbon_New_16x161;
            this.bvItemNew.Name = "bvItemNew";
            // 
            // bvItemOpen
            // 
            this.bvItemOpen.Caption = "파일 열기(&O) ...";
            this.bvItemOpen.Description = "c:\\";
            this.bvItemOpen.Glyph = global::Jalrirel.VIZZARD.Properties.Resources.Ribbon_Open_16x161;
            this.bvItemOpen.Name = "bvItemOpen";
            // 
            // bvItemImportFile
            // 
            this.bvItemImportFile.Caption = "파일 추가(&C) ...";
            this.bvItemImportFile.Description = "현재 장면에 파일을 추가 합니다.";
            this.bvItemImportFile.Glyph = global::Jalrirel.VIZZARD.Properties.Resources.Ribbon_Open_16x162;
            this.bvItemImportFile.Name = "bvItemImportFile";
            // 
            // bvItemSave
            // 
            this.bvItemSave.Caption = "현재 시나리오를 덮어쓰기(&S) ...";
            this.bvItemSave.Description = "활성화된 파일을 저장 합니다.";
            this.bvItemSave.Glyph = global::Jalrirel.VIZZARD.Properties.Resources.Ribbon_Save_16x161;
            this.bvItemSave.Name = "bvItemSave";
            // 
            // bvItemSaveAs
            // 
            this.bvItemSaveAs.Caption = "파일 내보내기(&E) ...";
            this.bvItemSaveAs.Description = "새로운 파일형식으로 저장 합니다.";
            this.bvItemSaveAs.Glyph = global::Jalrirel.VIZZARD.Properties.Resources.Ribbon_SaveAs_16x16;
            this.bvItemSaveAs.Name = "bvItemSaveAs";
            // 
            // bvItemPrint
            // 
            this.bvItemPrint.Caption = "인쇄(&P) ...";
            this.bvItemPrint.Description = "현재 화면을 인쇄 합니다.";
            this.bvItemPrint.Glyph = global::Jalrirel.VIZZARD.Properties.Resources.Ribbon_Protect_16x16;
            this.bvItemPrint.Name = "bvItemPrint";
            // 
            // backstageViewItemSeparator2
            // 
            this.backstageViewItemSeparator2.Name = "backstageViewItemSeparator2";
            // 
            // btnAppMenuLicense
            // 
            this.btnAppMenuLicense.Caption = "라이센스(&I) ...";
            this.btnAppMenuLicense.Description = "현재 라이센스를 확인 합니다.";
            this.btnAppMenuLicense.Glyph = global::Jalrirel.VIZZARD.Properties.Resources.Ribbon_Info_16x161;
            this.btnAppMenuLicense.Name = "btnAppMenuLicense";
            this.btnAppMenuLicense.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.btnAppMenuLicense_ItemClick);
            // 
            // backstageViewItemSeparator3
            // 
            this.backstageViewItemSeparator3.Name = "backstageViewItemSeparator3";
            // 
            // bvItemExit
            // 
            this.bvItemExit.Caption = "종료(&X) ...";
            this.bvItemExit.Description = "현재 프로그램을 종료 합니다.";
            this.bvItemExit.Glyph = global::Jalrirel.VIZZARD.Properties.Resources.Ribbon_Close_16x161;
            this.bvItemExit.Name = "bvItemExit";
            // 
            // timerZoomIn
            // 
            this.timerZoomIn.Interval = 20;
            this.timerZoomIn.Tick += new System.EventHandler(this.timerZoomIn_Tick);
            // 
            // timerZoomOut
            // 
            this.timerZoomOut.Interval = 20;
            this.timerZoomOut.Tick += new System.EventHandler(this.timerZoomOut_Tick);
            // 
            // rpgClashReport
            // 
            this.rpgClashReport.Name = "rpgClashReport";
            this.rpgClashReport.Text = "리포트";
            // 
            // rpgClashFile
            // 
            this.rpgClashFile.Name = "rpgClashFile";
            this.rpgClashFile.Text = "파일";
            // 
            // rpgArrangeSection
            // 
            this.rpgArrangeSection.ItemLinks.Add(this.btnSectionAllShow);
            this.rpgArrangeSection.ItemLinks.Add(this.btnSectionAllHide);
            this.rpgArrangeSection.ItemLinks.Add(this.btnSectionLineColor);
            this.rpgArrangeSection.ItemLinks.Add(this.btnSectionVectorZ);
            this.rpgArrangeSection.ItemLinks.Add(this.btnSectionDeleteAllSection, true);
            this.rpgArrangeSection.ItemLinks.Add(this.btnSectionDialog, true);
            this.rpgArrangeSection.Name = "rpgArrangeSection";
            this.rpgArrangeSection.Text = "일괄";
            // 
            // btnSectionVectorZ
            // 
            this.btnSectionVectorZ.Caption = "Z벡터";
            this.btnSectionVectorZ.Edit = this.repositoryItemComboBox14;
            this.btnSectionVectorZ.EditValue = "-1";
            this.btnSectionVectorZ.Id = 20;
            this.btnSectionVectorZ.Name = "btnSectionVectorZ";
            // 
            // timerIntersection
            // 
            this.timerIntersection.Enabled = true;
            this.timerIntersection.Interval = 200;
            this.timerIntersection.Tick += new System.EventHandler(this.timerIntersection_Tick);
            // 
            // timerLoadFile
            // 
            this.timerLoadFile.Enabled = true;
            this.timerLoadFile.Interval = 200;
            this.timerLoadFile.Tick += new System.EventHandler(this.timerLoadFile_Tick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "X";
            this.barEditItem1.Edit = this.repositoryItemComboBox15;
            this.barEditItem1.EditValue = "0";
            this.barEditItem1.Id = 67;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 70;
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "Y";
            this.barEditItem2.Edit = this.repositoryItemComboBox15;
            this.barEditItem2.EditValue = "0";
            this.barEditItem2.Id = 68;
            this.barEditItem2.Name = "barEditItem2";
            this.barEditItem2.Width = 57;
            // 
            // barEditItem3
            // 
            this.barEditItem3.Caption = "Z";
            this.barEditItem3.Edit = this.repositoryItemComboBox15;
            this.barEditItem3.EditValue = "1";
            this.barEditItem3.Id = 69;
            this.barEditItem3.Name = "barEditItem3";
            this.barEditItem3.Width = 57;
            // 
            // pmClashTest
            // 
            this.pmClashTest.ItemLinks.Add(this.barStaticItem19);
            this.pmClashTest.Name = "pmClashTest";
            this.pmClashTest.Ribbon = this.ribbonControl;
            // 
            // barStaticItem19
            // 
            this.barStaticItem19.Height = 25;
            this.barStaticItem19.Id = 71;
            this.barStaticItem19.Name = "barStaticItem19";
            this.barStaticItem19.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem19.Width = 1000;
            // 
            // tabMdiManager
            // 
            this.tabMdiManager.MdiParent = this;
            // 
            // popupMenuMaxDistaceMeasure
            // 
            this.popupMenuMaxDistaceMeasure.Ribbon = this.ribbonControl;
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbonControl;
            // 
            // popupMenu2
            // 
            this.popupMenu2.Name = "popupMenu2";
            this.popupMenu2.Ribbon = this.ribbonControl;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 114;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // FrmMain
            // 
            this.ClientSize = new System.Drawing.Size(1894, 1180);
            this.Controls.Add(this.backstageViewControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.pcHotPoint);
            this.Controls.Add(this.ppcSection);
            this.Controls.Add(this.ppcSelectSection);
            this.Controls.Add(this.ppcSectionLocation);
            this.Controls.Add(this.pcMouseInfo);
            this.Controls.Add(this.pcAvatarMode);
            this.Controls.Add(this.pcMarkup);
            this.Controls.Add(this.pcParitalBoxEdit);
            this.Controls.Add(this.pcAnalysis);
            this.Controls.Add(this.palMeasure);
            this.Controls.Add(this.pcHelp);
            this.Controls.Add(this.pcSelectSection);
            this.Controls.Add(this.pcGroup);
            this.Controls.Add(this.pcComment);
            this.Controls.Add(this.pcModelTheme);
            this.Controls.Add(this.pcSession);
            this.Controls.Add(this.pcSelect);
            this.Controls.Add(this.pcModelTree);
            this.Controls.Add(this.pcAnimation);
            this.Controls.Add(this.pcSectionTree);
            this.Controls.Add(this.pcIdBox);
            this.Controls.Add(this.pcMarkupMouseInfo);
            this.Controls.Add(this.pcMeasureMouseInfo);
            this.Controls.Add(this.pcSelectHandle);
            this.Controls.Add(this.pcViewAnimationList);
            this.Controls.Add(this.pcSectionPosition);
            this.Controls.Add(this.pcFastSearch);
            this.Controls.Add(this.pcSimpleMulti);
            this.Controls.Add(this.pcMoveData);
            this.Controls.Add(this.pcClashTest);
            this.Ribbon = this.ribbonControl;
            this.StatusBar = this.ribbonStatusBar;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.btnFormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.btnFormClosed);
            this.Load += new System.EventHandler(this.btnFormLoad);
            this.Shown += new System.EventHandler(this.btnFormShown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnFormKeyDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnFormMouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryClashResultSuroundType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCulling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemObjectColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemObjectAlpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCrashToleranceRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCrashCalibrationTolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpSectionLocationtxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpSectionLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemViewAnimation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAutoFit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSectionLineColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSectionMove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemInertiaRotateMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAutoLoadModelStructure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioUseShapeCache)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryClashCalibrationTolerance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemClashResultRangeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemExportWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemtxtExportHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomRate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemClashResultSuroundType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemClashResultType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItembtnClrashViewType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemClashViewRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelectNodeMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbAnimationSaveSize2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPerspectiveDegree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2DGroupNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2DGroupRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2DGroupCircle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2DGroupLIneLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2DGroupAngel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2DGroupArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2DImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rp2DZoomRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riseSelectSectionBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryClearanceToleranceRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryClearanceToleranceRangeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rimExceptWord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollectionLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryClashToleranceRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryClashResultType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.dockPanelProperty.ResumeLayout(false);
            this.dockPanelAnimationList.ResumeLayout(false);
            this.dockPanelClashTest.ResumeLayout(false);
            this.dockPanelView.ResumeLayout(false);
            this.dockPanelClashTestResult.ResumeLayout(false);
            this.dockPanelClashTestInput.ResumeLayout(false);
            this.dockPanelHidden.ResumeLayout(false);
            this.dockPanelSection.ResumeLayout(false);
            this.dockPanelComments.ResumeLayout(false);
            this.dockPanelGroup.ResumeLayout(false);
            this.dockPanelFastSearch.ResumeLayout(false);
            this.dockPanelMarkup.ResumeLayout(false);
            this.dockPanelAnimation.ResumeLayout(false);
            this.dockPanelClashResultPart.ResumeLayout(false);
            this.dockPanelMove.ResumeLayout(false);
            this.dockPanelAnimationList2.ResumeLayout(false);
            this.dockPanelAnimation2.ResumeLayout(false);
            this.dpOutlineSearch.ResumeLayout(false);
            this.dockPanelView2D.ResumeLayout(false);
            this.dockPanelAvatarPath.ResumeLayout(false);
            this.dockPanelSimulation.ResumeLayout(false);
            this.dockPanelRotate.ResumeLayout(false);
            this.dockPanelMarkup2D.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).EndInit();
            this.backstageViewControl1.ResumeLayout(false);
            this.backstageViewClientControl1.ResumeLayout(false);
            this.backstageViewClientControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pmClashTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMdiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuMaxDistaceMeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            this.ResumeLayout(false);

        }
    }

}

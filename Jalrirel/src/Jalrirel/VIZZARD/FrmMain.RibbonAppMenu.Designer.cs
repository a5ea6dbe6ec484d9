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
        /// SuspendLayout here must stay paired with its EndInit and ResumeLayout at the end of InitializeComponentPart12.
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

        }
    }

}

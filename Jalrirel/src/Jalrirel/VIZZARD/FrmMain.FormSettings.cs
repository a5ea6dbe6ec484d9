/*
 * Sets up the main ribbon form. It attaches backstage menu items and timers to their handlers,
 * sets captions, key tips and ids on ribbon items and popup menus, and makes the form an MDI
 * container. It then ends batch initialization of the editors and menus and resumes layout of the
 * dock panels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraVerticalGrid;
using Jalrirel.VIZZARD.Properties;
using Control = System.Windows.Forms.Control;
using DockStyle = System.Windows.Forms.DockStyle;
using Point = System.Drawing.Point;
using DevExpress.XtraWaitForm;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Application = System.Windows.Forms.Application;
using DataTable = System.Data.DataTable;
using RowEventArgs = DevExpress.XtraVerticalGrid.Events.RowEventArgs;
using RowEventHandler = DevExpress.XtraVerticalGrid.Events.RowEventHandler;
using PeldaNo;
using System.ServiceModel;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : RibbonForm, IVIZZARDService
    {
        /// <summary>
        /// EndInit and ResumeLayout come after every property assignment, so each component applies
        /// its settings and lays out once. PerformLayout then forces the final layout pass.
        /// </summary>
        private void InitializeComponentPart12()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.bvItemSave.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bvItemSave_ItemClick);
            // 
            // bvItemSaveAs
            // 
            this.bvItemSaveAs.Caption = "다른이름으로저장";
            this.bvItemSaveAs.ImageIndex = 5;
            this.bvItemSaveAs.KeyTip = "W";
            this.bvItemSaveAs.Name = "bvItemSaveAs";
            this.bvItemSaveAs.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bvItemSaveAs_ItemClick);
            // 
            // bvItemPrint
            // 
            this.bvItemPrint.Caption = "인쇄";
            this.bvItemPrint.Glyph = ((System.Drawing.Image)(resources.GetObject("bvItemPrint.Glyph")));
            this.bvItemPrint.ImageIndex = 10;
            this.bvItemPrint.KeyTip = "P";
            this.bvItemPrint.Name = "bvItemPrint";
            this.bvItemPrint.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bvItemPrint_ItemClick);
            // 
            // backstageViewItemSeparator2
            // 
            this.backstageViewItemSeparator2.Name = "backstageViewItemSeparator2";
            // 
            // btnAppMenuLicense
            // 
            this.btnAppMenuLicense.Caption = "라이선스";
            this.btnAppMenuLicense.ImageIndex = 12;
            this.btnAppMenuLicense.KeyTip = "L";
            this.btnAppMenuLicense.Name = "btnAppMenuLicense";
            this.btnAppMenuLicense.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.btnAppMenuLicense_ItemClick);
            // 
            // backstageViewItemSeparator3
            // 
            this.backstageViewItemSeparator3.Name = "backstageViewItemSeparator3";
            // 
            // bvItemExit
            // 
            this.bvItemExit.Caption = "종료";
            this.bvItemExit.ImageIndex = 6;
            this.bvItemExit.KeyTip = "X";
            this.bvItemExit.Name = "bvItemExit";
            this.bvItemExit.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bvItemExit_ItemClick);
            // 
            // timerZoomIn
            // 
            this.timerZoomIn.Tick += new System.EventHandler(this.timerZoomIn_Tick);
            // 
            // timerZoomOut
            // 
            this.timerZoomOut.Tick += new System.EventHandler(this.timerZoomOut_Tick);
            // 
            // rpgClashReport
            // 
            this.rpgClashReport.Name = "rpgClashReport";
            this.rpgClashReport.Text = "보고서";
            // 
            // rpgClashFile
            // 
            this.rpgClashFile.Name = "rpgClashFile";
            this.rpgClashFile.Text = "간섭 파일";
            // 
            // rpgArrangeSection
            // 
            this.rpgArrangeSection.Name = "rpgArrangeSection";
            this.rpgArrangeSection.ShowCaptionButton = false;
            this.rpgArrangeSection.Text = "정렬-방향벡터";
            // 
            // btnSectionVectorZ
            // 
            this.btnSectionVectorZ.Edit = null;
            this.btnSectionVectorZ.Id = 328;
            this.btnSectionVectorZ.Name = "btnSectionVectorZ";
            // 
            // timerIntersection
            // 
            this.timerIntersection.Tick += new System.EventHandler(this.timerIntersection_Tick);
            // 
            // timerLoadFile
            // 
            this.timerLoadFile.Interval = 500;
            this.timerLoadFile.Tick += new System.EventHandler(this.timerLoadFile_Tick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "배경색";
            this.barEditItem1.Edit = this.repositoryItemColorPickEdit5;
            this.barEditItem1.EditWidth = 62;
            this.barEditItem1.Id = 329;
            this.barEditItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barEditItem1.ImageOptions.Image")));
            this.barEditItem1.Name = "barEditItem1";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "배경색";
            this.barEditItem2.Edit = this.repositoryItemColorPickEdit5;
            this.barEditItem2.EditWidth = 62;
            this.barEditItem2.Id = 330;
            this.barEditItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barEditItem2.ImageOptions.Image")));
            this.barEditItem2.Name = "barEditItem2";
            // 
            // barEditItem3
            // 
            this.barEditItem3.Caption = "배경색";
            this.barEditItem3.Edit = this.repositoryItemColorPickEdit5;
            this.barEditItem3.EditWidth = 62;
            this.barEditItem3.Id = 331;
            this.barEditItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barEditItem3.ImageOptions.Image")));
            this.barEditItem3.Name = "barEditItem3";
            // 
            // pmClashTest
            // 
            this.pmClashTest.ItemLinks.Add(this.barShowModelPath);
            this.pmClashTest.ItemLinks.Add(this.barShowFilterEditor);
            this.pmClashTest.Name = "pmClashTest";
            this.pmClashTest.Ribbon = this.ribbonControl;
            // 
            // barStaticItem19
            // 
            this.barStaticItem19.Id = 332;
            this.barStaticItem19.Name = "barStaticItem19";
            this.barStaticItem19.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // tabMdiManager
            // 
            this.tabMdiManager.MdiParent = this;
            // 
            // popupMenuMaxDistaceMeasure
            // 
            this.popupMenuMaxDistaceMeasure.Name = "popupMenuMaxDistaceMeasure";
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
            this.barButtonItem1.Caption = "Gantt";
            this.barButtonItem1.Id = 433;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // FrmMain
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1894, 768);
            this.Controls.Add(this.backstageViewControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.IsMdiContainer = true;
            this.Name = "FrmMain";
            this.Ribbon = this.ribbonControl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Jalrirel VIZZARD v.3.0.2";
            this.Activated += new System.EventHandler(this.FrmMain_Activated);
            this.Deactivate += new System.EventHandler(this.FrmMain_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Enter += new System.EventHandler(this.FrmMain_Enter);
            this.Leave += new System.EventHandler(this.FrmMain_Leave);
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
            ((System.ComponentModel.ISupportInitialize)(this.pmClashTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMdiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuMaxDistaceMeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

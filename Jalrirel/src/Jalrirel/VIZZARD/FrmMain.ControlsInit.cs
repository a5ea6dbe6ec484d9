/*
 * Builds the main form's docked tool panels and routes their events back to this form.
 * Init_Controls takes each child control in turn: it sets it to fill its dock panel, hands it the
 * form's vizcore engine reference (by field or SetActiveX), subscribes its events and adds it to
 * the panel's container. The remaining methods are mostly thin relays for those events.
 * Export-size handlers turn the btnScreenSize choice into a width and height. The simulation
 * comment font is kept in Configuration and pushed to the engine on every change. Clash-result
 * handlers keep the ClashResult grid and the part-list dock panel in step by toggling that panel's
 * visibility.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.Mime;
using System.Security.Permissions;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using PeldaNo;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, IVIZZARDService
    {
        #region private method

        /// <summary>
        /// Each control receives the vizcore reference the form holds at the moment this runs.
        /// Later reassigning this.vizcore does not update the fields copied into controls here.
        /// Several panels also get a ClosedPanel handler, so closing a panel calls back into this
        /// form.
        /// </summary>
        private void Init_Controls()
        {
            // Property
            propertyCtrl.Dock = DockStyle.Fill;
            propertyCtrl.vizcore = this.vizcore;
            this.controlContainerProperty.Controls.Add(propertyCtrl);

            // View
            viewSettingCtrl.Dock = DockStyle.Fill;
            viewSettingCtrl.vizcore = this.vizcore;
            viewSettingCtrl.OnRefreshComments += markupCtrl_OnRefreshComments;
            viewSettingCtrl.OnHideComnments += new Action(viewSettingCtrl_OnHideComnments);
            viewSettingCtrl.OnDrawMode += new Action<int>(viewSettingCtrl_OnDrawMode);
            viewSettingCtrl.OnCancelDrawMode += new Action<int>(viewSettingCtrl_OnCancelDrawMode);
            viewSettingCtrl.OnReSetUserViewMode += new Action(viewSettingCtrl_OnReSetUserViewMode);
            viewSettingCtrl.OnReviewDataChanged += new Action(viewSettingCtrl_OnReviewDataChanged);
            this.controlContainerView.Controls.Add(viewSettingCtrl);

            // Markup
            markupCtrl.Dock = DockStyle.Fill;
            markupCtrl.vizcore = this.vizcore;
            markupCtrl.OnRefreshComments += markupCtrl_OnRefreshComments;
            markupCtrl.OnHideComnments += new Action(viewSettingCtrl_OnHideComnments);
            markupCtrl.OnGetReview += markupCtrl_OnGetReview;
            markupCtrl.OnGetNoteStyle += markupCtrl_OnGetNoteStyle;
            markupCtrl.OnGetMeasureStyle += markupCtrl_OnGetMeasureStyle;
            this.dockPanelMarkup.ControlContainer.Controls.Add(markupCtrl);

            // Comments
            commentsCtrl.Dock = DockStyle.Fill;
            commentsCtrl.vizcore = vizcore;
            this.dockPanelComments.ControlContainer.Controls.Add(commentsCtrl);
            // Closing the comments dock panel runs dockPanelComments_ClosedPanel on this form.
            this.dockPanelComments.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockPanelComments_ClosedPanel);

            // ModelCrash
            ClashCtrl.Dock = DockStyle.Fill;
            ClashCtrl.vizcore = this.vizcore;
            // The clash control raises one event per user action: compare, task change and clear,
            // single and multi exports, adding tests and starting a test. Each is handled by a
            // matching ClashCtrl_ method on this form.
            ClashCtrl.OnClashCompare += new Action<ClashTaskVO, ClashTaskVO>(ClashCtrl_OnClashCompare);
            ClashCtrl.OnChangedClashTask += new Action<ClashTaskVO>(ClashCtrl_OnChangedClashTask);
            ClashCtrl.OnClearClashTask += new Action<ClashTaskVO>(ClashCtrl_OnClearClashTask);
            ClashCtrl.OnExportUserView += new Action<ClashTaskVO>(ClashCtrl_OnExportUserView);
            ClashCtrl.OnExportEXCEL += new Action<ClashTaskVO>(ClashCtrl_OnExportEXCEL);
            ClashCtrl.OnExportsEXCEL += new Action<List<ClashTaskVO>>(ClashCtrl_OnExportsEXCEL);
            ClashCtrl.OnExportsHtml += new Action<List<ClashTaskVO>>(ClashCtrl_OnExportsHtml);
            ClashCtrl.OnExportCSV += new Action<ClashTaskVO>(ClashCtrl_OnExportCSV);
            ClashCtrl.OnExportHtml += new Action<ClashTaskVO>(ClashCtrl_OnExportHtml);
            ClashCtrl.OnAddTests += new Action(ClashCtrl_OnAddTests);
            ClashCtrl.OnNewTest += new Action(ClashCtrl_OnNewTest);
            ClashCtrl.OnStartClashTest += new Action<ClashTaskVO>(ClashCtrl_OnStartClashTest);
            this.dockPanelClashTest.ControlContainer.Controls.Add(ClashCtrl);
            this.dockPanelClashTest.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockPanelModelCrash_ClosedPanel);

            //Test 목록
            SelectClashCtrl.Dock = DockStyle.Fill;
            SelectClashCtrl.vizcore = this.vizcore;
            // A reset from the test-list control is relayed to ClashCtrl.ResetClashTask by the
            // handler at the bottom of this file, which links the two clash panels.
            SelectClashCtrl.OnResetClashTask += new Action<ClashTaskVO>(SelectClashCtrl_OnResetClashTask);
            this.dockPanelClashTestInput.ControlContainer.Controls.Add(SelectClashCtrl);
            this.dockPanelClashTestInput.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockPanelClashTestInput_ClosedPanel);

            //Test Result
            ClashResult.OnClashTestResultChange += new Action(ClashResult_OnClashTestResultChange);
            ClashResult.OnClashTestResultViewModeChange += new Action<bool>(ClashResult_OnClashTestResultViewModeChange);
            ClashResult.OnClashTestResultPartListChange += new Action<List<ClashResultVO>>(ClashResult_OnClashTestResultPartListChange);
			ClashResult.OnClashTestResultDoubleClick += new Action<List<ClashResultVO>>(ClashResult_OnClashTestResultDoubleClick);
            ClashResult.OnClashTestResultChangeFilterInfo += new Action<string, string>(ClashResult_OnClashTestResultChangeFilterInfo);
            ClashResult.OnClashResult_OnClashTestResultPopupOpen += new Action<bool>(ClashResult_OnClashTestResultPopupOpen);
            // ClashResult is given the same viewSettingCtrl instance used by the View panel, not a
            // copy of its settings.
            ClashResult.UserViewCtrl = viewSettingCtrl;
            ClashResult.Dock = DockStyle.Fill;

            this.dockPanelClashTestResult.ControlContainer.Controls.Add(ClashResult);

            // Section
            sectionCtrl.Dock = DockStyle.Fill;
            sectionCtrl.vizcore = vizcore;
            sectionCtrl.OnEditingSection += new Action<bool, SectionVO>(sectionCtrl_OnEditingSection);
            sectionCtrl.OnRefreshComments += new Action<SectionVO>(sectionCtrl_OnRefreshComments);
            sectionCtrl.OnHideComnments += new Action(sectionCtrl_OnHideComnments);
            this.dockPanelSection.ControlContainer.Controls.Add(sectionCtrl);
            this.dockPanelSection.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockPanelSection_ClosedPanel);

            // Hidden
            hiddenCtrl.Dock = DockStyle.Fill;
            hiddenCtrl.vizcore = vizcore;
            this.dockPanelHidden.ControlContainer.Controls.Add(hiddenCtrl);
            this.dockPanelHidden.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockPanelHidden_ClosedPanel);

            // Fast Search
            fastSearchCtrl.Dock = DockStyle.Fill;
            fastSearchCtrl.vizcore = vizcore;
            this.dockPanelFastSearch.ControlContainer.Controls.Add(fastSearchCtrl);

            // Outline Search
            outlineSearchCtrl.Dock = DockStyle.Fill;
            outlineSearchCtrl.vizcore = vizcore;
            this.dpOutlineSearch.ControlContainer.Controls.Add(outlineSearchCtrl);

            // Group
            groupCtrl.Dock = DockStyle.Fill;
            groupCtrl.vizcore = vizcore;
            this.dockPanelGroup.ControlContainer.Controls.Add(groupCtrl);
            this.dockPanelGroup.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockPanelGroup_ClosedPanel);

            //Animation
            timelineCtrl = new Timeline.Control.TimelineControl();
            timelineCtrl.Dock = DockStyle.Fill;
            timelineCtrl.SetActiveX(vizcore);
            this.dockPanelAnimation.ControlContainer.Controls.Add(timelineCtrl);
            this.dockPanelAnimation.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockPanelAnimation_ClosedPanel);

            timelineCtrl.OnAnimationBtnStateChanged += new Action<bool, bool, bool>(OnAnimationBtnStateChanged);
            timelineCtrl.OnAnimationStarting += new Action(timelineCtrl_OnAnimationStarting);
            timelineCtrl.OnAnimationStopped += new Action(timelineCtrl_OnAnimationStopped);

            timelineCtrl2 = new Timeline.Control.TimelineControl2();
            timelineCtrl2.Dock = DockStyle.Fill;
            timelineCtrl2.SetActiveX(vizcore);
            this.dockPanelAnimation2.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockPanelAnimation2_ClosedPanel);

            timelineCtrl2.OnAnimationBtnStateChanged += new Action<bool, bool, bool>(OnAnimationBtnStateChanged2);
            timelineCtrl2.OnAddKeyItem += new Action<Dictionary<int, List<Timeline.ValueObject.KeyItem2>>>(OnAddKeyItem);
            timelineCtrl2.OnEditKeyItem += new Action<Dictionary<int, List<Timeline.ValueObject.KeyItem2>>>(OnEditKeyItem);
            timelineCtrl2.OnSelectedKeyItem += new Action<int>(OnSelectedKeyItem);
            timelineCtrl2.OnAddKeyItemSingle += new Action<Timeline.ValueObject.KeyItem2>(OnAddKeyItemSingle);
            timelineCtrl2.OnChangedCurrentPlayKey += new Action<int>(timelineCtrl2_OnChangedCurrentPlayKey);
            timelineCtrl2.OnAnimationStarting += new Action(timelineCtrl2_OnAnimationStarting);
            timelineCtrl2.OnAnimationStopped += new Action(timelineCtrl2_OnAnimationStopped);

            processTimelineCtrl = new Timeline.Control.ProcessTimelineControl();
            processTimelineCtrl.Dock = DockStyle.Fill;
            processTimelineCtrl.SetActiveX(vizcore);
            processTimelineCtrl.OnEditKeyItem += new Action<Dictionary<int, List<Timeline.ValueObject.KeyItem2>>>(OnEditKeyItem);

            timelineTabCtrl = new Timeline.Control.TimeLineTabControl();
            timelineTabCtrl.Dock = DockStyle.Fill;
            timelineTabCtrl.InitControl(timelineCtrl2, processTimelineCtrl);

            // Simulation and the new animation are on when the product is DAView, or the customize
            // feature is ACE_ENGINEERING, DEFAULT_WITH_SIMULATION or JALRIVO_SHIP. Any other
            // combination takes the else branch. Example: a non-DAView product with the DEFAULT
            // feature gets bNewAnimation = false and a hidden Gantt button.
            if (!(Configuration.ProductMajorType != ProductMajorTypes.DAView
               && Configuration.CustomizeFeature != CustomizeFeatures.ACE_ENGINEERING
               && Configuration.CustomizeFeature != CustomizeFeatures.DEFAULT_WITH_SIMULATION)
               || Configuration.CustomizeFeature == CustomizeFeatures.JALRIVO_SHIP)
            {
                // The branch outcome is recorded in Configuration.bNewAnimation, and the Gantt
                // ribbon button is shown only in this branch.
                Configuration.bNewAnimation = true;
                this.btnGantt.Visibility = BarItemVisibility.Always;

                // Simulation
                simulationCtrl.Dock = DockStyle.Fill;
                simulationCtrl.SetActiveX(vizcore);
                simulationCtrl.OnMoveEvent += new Action(simulationCtrl_OnMoveEvent);
                simulationCtrl.OnRotateEvent += new Action(simulationCtrl_OnRotateEvent);
                simulationCtrl.OnProgressiveOff += new Action(simulationCtrl_OnProgressiveOff);
                simulationCtrl.OnProgressiveRollback += new Action(simulationCtrl_OnProgressiveRollback);
                simulationCtrl.OnHandleStateChange += new Action<bool>(simulationCtrl_OnHandleStateChange);
                simulationCtrl.OnUploadBtnClick += new Action(simulationCtrl_OnUploadBtnClick);
                simulationCtrl.OnDownloadBtnClick += new Action(simulationCtrl_OnDownloadBtnClick);
            }
            else
            {
                Configuration.bNewAnimation = false;
                this.btnGantt.Visibility = BarItemVisibility.Never;
            }
            
            // The tab control is added after the feature branch, so dockPanelAnimation2 gets it
            // whichever branch ran.
            this.dockPanelAnimation2.ControlContainer.Controls.Add(timelineTabCtrl);


            // Animation List
            animationCtrl.Dock = DockStyle.Fill;
            // Unlike animationCtrl2 below, this list control gets no engine reference in this
            // method. It only raises selection, import and export events to the form.
            this.dockPanelAnimationList.ControlContainer.Controls.Add(animationCtrl);
            animationCtrl.OnSelectedAnimation += new Action<int>(animationCtrl_OnSelectedAnimation);
            animationCtrl.OnImportAnimation += new Action(animationCtrl_OnImportAnimation);
            animationCtrl.OnExportAnimation += new Action<string, int>(animationCtrl_OnExportAnimation);
            this.dockPanelAnimationList.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockPanelAnimationList_ClosedPanel);
            // Animation List2
            animationCtrl2.Dock = DockStyle.Fill;
            this.dockPanelAnimationList2.ControlContainer.Controls.Add(animationCtrl2);
            animationCtrl2.SetActiveX(vizcore);
            animationCtrl2.OnSelectedAnimation += new Action<Animation2VO>(animationCtrl2_OnSelectedAnimation);
            animationCtrl2.OnSetEffectData += new Action(animationCtrl2_OnSetEffectData);
            animationCtrl2.OnSetKeySchedule += new Action(animationCtrl2_OnSetKeySchedule);
            animationCtrl2.OnChangeAnimation += new Action<Timeline.ValueObject.KeyItem2>(animationCtrl2_OnChangeAnimation);
            animationCtrl2.OnChangeAnimationData += new Action<List<Timeline.ValueObject.KeyItem2>>(animationCtrl2_OnChangeAnimationData);
            animationCtrl2.OnImportAnimation += new Action(animationCtrl2_OnImportAnimation);
            animationCtrl2.OnExportAnimation += new Action<string, int>(animationCtrl2_OnExportAnimation);
            animationCtrl2.OnImportExcel += new Action<string>(animationCtrl2_OnImportExcel);
            animationCtrl2.OnSetChangeEffectDistanceType += new Action(animationCtrl2_OnSetChangeEffectDistanceType);
            animationCtrl2.OnDeleteAnimationGroup += new Action(animationCtrl2_OnDeleteAnimationGroup);
            animationCtrl2.OnMakeItemImage += new Action<List<Timeline.ValueObject.KeyItem2>>(animationCtrl2_OnMakeItemImage);
            animationCtrl2.OnSetPrintImageSize += new Action(animationCtrl2_OnSetPrintImageSize);
            this.dockPanelAnimationList2.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockPanelAnimationList2_ClosedPanel);

            //Simulation
            btnSimulationCommentColor.EditValue = Configuration.SimulationOption.CommentColor;
            btnSimulationCommentColor.EditValueChanged += new EventHandler(btnSimulationCommentColor_EditValueChanged);
            // CommentSize is a FontSize value stored as its integer form.
            // btnSimulationCommentSize_EditValueChanged maps the integer back to FontSize.
            btnSimulationCommentSize.EditValue = (int)Configuration.SimulationOption.CommentSize;
            btnSimulationCommentSize.EditValueChanged += new EventHandler(btnSimulationCommentSize_EditValueChanged);
            IVIZZARD.SetSimulationCommentStyle(vizcore, Configuration.SimulationOption.CommentSize, Configuration.SimulationOption.CommentColor);

            //Clash Result Part
            clashResultPartCtrl.OnClashTestResultChange += new Action(clashResultPartCtrl_OnClashTestResultChange);
            clashResultPartCtrl.OnClashTestResultDelete += new Action<int>(clashResultPartCtrl_OnClashTestResultDelete);
            clashResultPartCtrl.OnClashTestResultViewModeChange += new Action<bool>(clashResultPartCtrl_OnClashTestResultViewModeChange);
            clashResultPartCtrl.OnCloseClashResultPartList += new Action(clashResultPartCtrl_OnCloseClashResultPartList);
           
            this.clashResultPartCtrl.Dock = DockStyle.Fill;
            this.dockPanelClashResultPart.ControlContainer.Controls.Add(this.clashResultPartCtrl);

            //Dock Panel Move Control
            this.MoveCtrl.vizcore = this.vizcore;
            this.MoveCtrl.Dock = DockStyle.Fill;
            // The move and rotate panels share dlg_OnChangedObjectProperty, so a property change
            // from either one takes the same path.
            this.MoveCtrl.OnChangedObjectProperty += new Action(this.dlg_OnChangedObjectProperty);
            this.MoveCtrl.OnCloseObjectLocationControl += new Action(this.MoveCtrl_OnCloseObjectLocationControl);
            this.dockPanelMove.ControlContainer.Controls.Add(this.MoveCtrl);


            //Dock Panel Rotate Control
            this.RotateCtrl.vizcore = this.vizcore;
            this.RotateCtrl.Dock = DockStyle.Fill;
            this.RotateCtrl.OnChangedObjectProperty += new Action(this.dlg_OnChangedObjectProperty);
            this.RotateCtrl.OnCloseObjectLocationControl += new Action(this.RotateCtrl_OnCloseObjectLocationControl);
            this.dockPanelRotate.ControlContainer.Controls.Add(this.RotateCtrl);
            
            //Dock Panel Avatar Path
            this.dockPanelAvatarPath.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.avatarCtrl.Dock = DockStyle.Fill;
            this.avatarCtrl.SetActiveX(vizcore);
            this.avatarCtrl.OnViewWork += new Action(avatarCtrl_OnViewWork);
            this.avatarCtrl.OnExportAVI += new Action(avatarCtrl_OnExportAVI);            
            this.dockPanelAvatarPath.ControlContainer.Controls.Add(this.avatarCtrl);
            this.dockPanelAvatarPath.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockPanelAvatarPath_ClosedPanel);

            // Performance Counter Reset
            LoadPerformanceCounter();
            LoadPhongShading();
        }



        /// <summary>
        /// Picks the AVI frame size from btnScreenSize by comparing its text with localized
        /// resource strings, starting from a 1024×768 default. The current-screen-size choice keeps
        /// 1024×768 and sets bVisibleViewer to true. The custom choice reads the two text boxes.
        /// Any other value is parsed as a preset. SetAVISize is reached only if no earlier return
        /// occurs.
        /// </summary>
        private void avatarCtrl_OnExportAVI()
        {
            int Width = 1024;
            int Height = 768;
            bool bVisibleViewer = false;
            if (Convert.ToString(btnScreenSize.EditValue) == ResourceManager.GetResource("TXT0125", "현재화면크기"))
            {
                bVisibleViewer = true;
            }
            else if (Convert.ToString(btnScreenSize.EditValue) == ResourceManager.GetResource("TXT0124", "사용자정의크기"))
            {
                // A non-numeric custom width or height shows the input-error message and returns
                // before SetAVISize, so the AVI size stays as it was.
                try
                {
                    Width = Convert.ToInt32(txtExportWidth.EditValue);
                    Height = Convert.ToInt32(txtExportHeight.EditValue);
                }
                catch (Exception)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0094", "입력이 잘 못 되었습니다"));
                    return;
                }
            }
            else
            {
                // Preset text must be two integers joined by the multiplication sign "×", not the
                // letter x. For example "1280×720" splits into "1280" and "720", giving Width 1280
                // and Height 720.
                string strValue = btnScreenSize.EditValue.ToString();
                string[] arrValue = strValue.Split(new string[] { "×" }, StringSplitOptions.RemoveEmptyEntries);
                Width = Convert.ToInt32(arrValue[0]);
                Height = Convert.ToInt32(arrValue[1]);
            }
            this.avatarCtrl.SetAVISize(Width, Height, bVisibleViewer);
        }


        /// <summary>
        /// Re-raises the simulation control's download click as this form's OnDownLoadBtnClick,
        /// with the form as sender. With no subscribers nothing happens.
        /// </summary>
        private void simulationCtrl_OnDownloadBtnClick()
        {
            if (this.OnDownLoadBtnClick != null)
            {
                this.OnDownLoadBtnClick(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Same relay as the download handler, for the upload button.
        /// </summary>
        private void simulationCtrl_OnUploadBtnClick()
        {
            if (this.OnUploadBtnClick != null)
            {
                this.OnUploadBtnClick(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Mirrors the simulation control's handle state into the form's ControlHandle property.
        /// </summary>
        private void simulationCtrl_OnHandleStateChange(bool obj)
        {
            ControlHandle = obj;
        }

        /// <summary>
        /// Restores the progressive-render mode saved by simulationCtrl_OnProgressiveOff. It acts
        /// only once that method has set bProgressiveCustomOFF; before that the current mode is
        /// left unchanged.
        /// </summary>
        private void simulationCtrl_OnProgressiveRollback()
        {
            if (bProgressiveCustomOFF)
            {
                ProgressiveRender = Backup_Animation_ProgressiveMode;
            }
        }

        /// <summary>
        /// Saves the engine's current progressive-render setting before turning it off, so the
        /// rollback handler can restore it. The flag must be set first so a rollback knows a backup
        /// exists.
        /// </summary>
        private void simulationCtrl_OnProgressiveOff()
        {
            bProgressiveCustomOFF = true;
            Backup_Animation_ProgressiveMode = IVIZZARD.GetRenderProgressive(vizcore);
            ProgressiveRender = false;
        }

        /// <summary>
        /// Clicks the ribbon rotate button in code, so the simulation request runs the same handler
        /// as a user click.
        /// </summary>
        private void simulationCtrl_OnRotateEvent()
        {
            this.btnControlRotate.PerformClick();
        }

        /// <summary>
        /// Clicks the ribbon move button in code, for the same reason as the rotate relay.
        /// </summary>
        private void simulationCtrl_OnMoveEvent()
        {            
            this.btnControlMove.PerformClick();
        }

        #endregion


        #region Animation2

        /// <summary>
        /// Uses the same size selection as avatarCtrl_OnExportAVI, except that the
        /// current-screen-size choice reads the actual view rectangle from the engine. For example,
        /// an 1600×900 view gives ImageWidth 1600 and ImageHeight 900. Bad custom input returns
        /// early and leaves the previous image size in animationCtrl2.
        /// </summary>
        private void animationCtrl2_OnSetPrintImageSize()
        {
            int Width = 1024;
            int Height = 768;
            if (Convert.ToString(btnScreenSize.EditValue) == ResourceManager.GetResource("TXT0125", "현재화면크기"))
            {
                System.Drawing.Rectangle rect = IVIZZARD.GetCurrentViewSize(vizcore);
                Width = rect.Width;
                Height = rect.Height;
            }
            else if (Convert.ToString(btnScreenSize.EditValue) == ResourceManager.GetResource("TXT0124", "사용자정의크기"))
            {
                try
                {
                    Width = Convert.ToInt32(txtExportWidth.EditValue);
                    Height = Convert.ToInt32(txtExportHeight.EditValue);
                    
                }
                catch (Exception)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0094", "입력이 잘 못 되었습니다"));
                    return;
                }
            }
            else
            {
                string strValue = btnScreenSize.EditValue.ToString();
                string[] arrValue = strValue.Split(new string[] { "×" }, StringSplitOptions.RemoveEmptyEntries);
                Width = Convert.ToInt32(arrValue[0]);
                Height = Convert.ToInt32(arrValue[1]);                
            }
            this.animationCtrl2.ImageWidth = Width;
            this.animationCtrl2.ImageHeight = Height;
        }

        /// <summary>
        /// Relays the animation list's request to timelineCtrl2, which builds the images for the
        /// given key items.
        /// </summary>
        private void animationCtrl2_OnMakeItemImage(List<Timeline.ValueObject.KeyItem2> obj)
        {
            timelineCtrl2.MakeIndexImage(obj);
        }

        private void btnSimulationCommentSize_EditValueChanged(object sender, EventArgs e)
        {            
            int nSize = Convert.ToInt32(btnSimulationCommentSize.EditValue);
            if (nSize == 8)
                Configuration.SimulationOption.CommentSize = FontSize.Size_8;
            else if (nSize == 9)
                Configuration.SimulationOption.CommentSize = FontSize.Size_9;
            else if (nSize == 10)
                Configuration.SimulationOption.CommentSize = FontSize.Size_10;
            else if (nSize == 11)
                Configuration.SimulationOption.CommentSize = FontSize.Size_11;
            else if (nSize == 12)
                Configuration.SimulationOption.CommentSize = FontSize.Size_12;
            else if (nSize == 14)
                Configuration.SimulationOption.CommentSize = FontSize.Size_14;
            else if (nSize == 16)
                Configuration.SimulationOption.CommentSize = FontSize.Size_16;
            else if (nSize == 18)
                Configuration.SimulationOption.CommentSize = FontSize.Size_18;
            else if (nSize == 20)
                Configuration.SimulationOption.CommentSize = FontSize.Size_20;
            else if (nSize == 22)
                Configuration.SimulationOption.CommentSize = FontSize.Size_22;
            else if (nSize == 24)
                Configuration.SimulationOption.CommentSize = FontSize.Size_24;
            else if (nSize == 26)
                Configuration.SimulationOption.CommentSize = FontSize.Size_26;
            else if (nSize == 28)
                Configuration.SimulationOption.CommentSize = FontSize.Size_28;
            else if (nSize == 36)
                Configuration.SimulationOption.CommentSize = FontSize.Size_36;
            else if (nSize == 48)
                Configuration.SimulationOption.CommentSize = FontSize.Size_48;
            else if (nSize == 72)
                Configuration.SimulationOption.CommentSize = FontSize.Size_72;
            IVIZZARD.SetSimulationCommentStyle(vizcore, Configuration.SimulationOption.CommentSize, Configuration.SimulationOption.CommentColor);            
        }

        private void btnSimulationCommentColor_EditValueChanged(object sender, EventArgs e)
        {
            // The cast requires EditValue to hold a Color. The new colour is saved to
            // Configuration first, then sent to the engine together with the current size.
            Configuration.SimulationOption.CommentColor = (Color)btnSimulationCommentColor.EditValue;
            IVIZZARD.SetSimulationCommentStyle(vizcore, Configuration.SimulationOption.CommentSize, Configuration.SimulationOption.CommentColor);
        }

        #endregion


        #region Avatar Control

        /// <summary>
        /// Turns on walk view and the avatar checkbox only when each is off. Walk view is switched
        /// through PerformClick so the button's own handler runs, and repeated calls do not toggle
        /// walk view back off.
        /// </summary>
        private void avatarCtrl_OnViewWork()
        {
            if (!btnViewWalk.Checked)
            {
                btnViewWalk.PerformClick(); 
            }
            if (!chkAvatar.Checked)
            {
                chkAvatar.Checked = true;                
            }
        }
        #endregion Avatar Control

        /// <summary>
        /// Closing the avatar-path panel unchecks its ribbon button and hides the path drawn by
        /// avatarCtrl.
        /// </summary>
        private void dockPanelAvatarPath_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            btnAvatarPath.Checked = false;
            this.avatarCtrl.HideAvatarPath();
        }

        #region Clash Result

        /// <summary>
        /// Relays the part list's view-mode change to ClashResult.
        /// </summary>
        private void clashResultPartCtrl_OnClashTestResultViewModeChange(bool obj)
        {
            ClashResult.clashResultPartCtrl_OnClashTestResultViewModeChange(obj);
        }

        /// <summary>
        /// Deletes the result in ClashResult first, then resets the 3D view only when the grid is
        /// left empty. View types 0 and 2 just clear item state; any other type also returns the
        /// view to its initial position. When range type is 1, the surround range is also reset
        /// with -1. For example, view type 1 with range type 1 runs clear, ViewInitPosition, clear
        /// again, then the range reset.
        /// </summary>
        void clashResultPartCtrl_OnClashTestResultDelete(int nResult)
        {
            ClashResult.clashResultPartCtrl_OnClashTestResultDelete(nResult);
            if (ClashResult.GetGridCount() == 0)
            {
                if (ClashViewType == 0 || ClashViewType == 2)
                {
                    IVIZZARD.ClearClashTestResultItemState(vizcore);
                }
                else
                {
                    IVIZZARD.ClearClashTestResultItemState(vizcore);
                    IVIZZARD.ViewInitPosition(vizcore);
                }

                if (this.ClashResultRangeType == 1)
                {
                    IVIZZARD.ClearClashTestResultItemState(vizcore);
                    IVIZZARD.SetResultViewSurroundShowRangeMulParam(vizcore, -1);
                }
            }

        }

        /// <summary>
        /// Hides the part-list panel when the part control asks to close.
        /// </summary>
        void clashResultPartCtrl_OnCloseClashResultPartList()
        {
            dockPanelClashResultPart.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        /// <summary>
        /// Relays a result change made in the part list to ClashResult.
        /// </summary>
        private void clashResultPartCtrl_OnClashTestResultChange()
        {

            ClashResult.clashResultPartCtrl_OnClashTestResultChange();

        }
        
        /// <summary>
        /// Shows or hides the part-list panel to match bVisible. Visibility changes only from
        /// Hidden to Visible or from Visible to Hidden, so any other dock state is left as it is.
        /// </summary>
        void ClashResult_OnClashTestResultPopupOpen(bool bVisible)
        {
            if (bVisible)
            {
                if (dockPanelClashResultPart.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
                    dockPanelClashResultPart.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
            else
            {
                if (dockPanelClashResultPart.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                    dockPanelClashResultPart.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
        }

        /// <summary>
        /// Part-list changes are ignored while the panel is hidden, so the list is refreshed only
        /// while it is on screen.
        /// </summary>
        void ClashResult_OnClashTestResultPartListChange(List<ClashResultVO> obj)
        {
            if (dockPanelClashResultPart.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
                return;

            clashResultPartCtrl.InitClashResultPartCtrl(vizcore, obj);
        }

        /// <summary>
        /// A double click opens the part panel if it is hidden, then fills it and copies
        /// ClashResult's current type and except filters. This puts the panel in step with the grid
        /// even after the filter handler below has hidden it.
        /// </summary>
        void ClashResult_OnClashTestResultDoubleClick(List<ClashResultVO> obj)
        {
            if (dockPanelClashResultPart.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
                dockPanelClashResultPart.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;

            clashResultPartCtrl.InitClashResultPartCtrl(vizcore, obj);
            clashResultPartCtrl.SetGridFilterInfo(ClashResult.GetClashTestResultTypeString(), ClashResult.GetClashTestResultExceptString());
        }

        /// <summary>
        /// A filter change hides a visible part panel, so the list built under the old filter is
        /// taken off screen. The new filter strings are still stored in the part control for its
        /// next fill.
        /// </summary>
        void ClashResult_OnClashTestResultChangeFilterInfo(string resultTypeFilter, string exceptFilter)
        {
            if (dockPanelClashResultPart.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                dockPanelClashResultPart.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            clashResultPartCtrl.SetGridFilterInfo(resultTypeFilter, exceptFilter);           
        }

        /// <summary>
        /// Passes the reset task to the main clash control, so the task edited in the test-list
        /// panel is reset in the clash panel.
        /// </summary>
        void SelectClashCtrl_OnResetClashTask(PeldaNo.ClashTaskVO obj)
        {
            ClashCtrl.ResetClashTask(obj);
        }

        #endregion
    }
}

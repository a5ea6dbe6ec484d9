/*
 * Ties the ribbon buttons, dock panels and timeline controls of the main form to the animation
 * functions of the 3D engine in vizcore, which are reached through IVIZZARD. Two parallel sets of
 * controls exist: the first drives animationCtrl and timelineCtrl, and the "2.0" set drives
 * animationCtrl2, timelineCtrl2 and processTimelineCtrl. Property setters write values both to the
 * ribbon editors and to the engine, and they detach their own change handlers while doing so, so
 * that a programmatic update does not loop back into the same setter. Engine position events flow
 * the other way, moving the time cursor of whichever timeline owns the reported animation ID. File
 * import and open call InitAnimation afterwards, which reloads the effect settings and the
 * animation lists from the engine.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using System.IO;
using PeldaNo;
using Jalrirel.VIZZARD.Util;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Animation;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Interface;
using Timeline;

namespace Jalrirel.VIZZARD
{
using AxVIZCore3DLib;
using BC = DevExpress.XtraBars;
using Color = System.Drawing.Color;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;

	public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, IVIZZARDService
	{	
        #region MyVIZZARD 이벤트 함수
        /// <summary>
        /// Sends the checked state straight to the engine; any exception is only reported through
        /// DebugManager, and the checkbox is not rolled back.
        /// </summary>
        private void barAnimationUseEffect_CheckedChanged(object sender, BC.ItemClickEventArgs e)
        {
            
            try
            {
                IVIZZARD.UseAniKeyAnimationShowEffect(vizcore, barAnimationUseEffect.Checked);
            }
            catch (System.Exception ex)
            {
                DebugManager.Show("Exception : barAnimationUseEffect_CheckedChanged" + ex.Message);
            }
        }
        /// <summary>
        /// Maps the combo text "X", "Y" or "Z" to the matching axis; any other text leaves the
        /// engine's axis unchanged. A null EditValue throws on ToString and ends in the catch.
        /// </summary>
        private void barAniamtionAxis_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (barAniamtionAxis.EditValue.ToString().Equals("X"))
                {
                    IVIZZARD.SetAniKeyAnimationShowEffectMoveAxis(vizcore, PeldaNo.Axis.X);
                }
                else if (barAniamtionAxis.EditValue.ToString().Equals("Y"))
                {
                    IVIZZARD.SetAniKeyAnimationShowEffectMoveAxis(vizcore, PeldaNo.Axis.Y);
                }
                else if (barAniamtionAxis.EditValue.ToString().Equals("Z"))
                {
                    IVIZZARD.SetAniKeyAnimationShowEffectMoveAxis(vizcore, PeldaNo.Axis.Z);
                }
            }
            catch (System.Exception ex)
            {
                DebugManager.Show("Exception : barAnimationUseEffect_CheckedChanged" + ex.Message);
            }
        }
        /// <summary>
        /// Parses the ribbon text and routes it through the AnimationEffectTimeLength setter, which
        /// pushes the value to the engine. Text that cannot be parsed as a float throws, and the
        /// engine keeps its previous value.
        /// </summary>
        private void barAnimationEffectTimeLength_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                float f = Convert.ToSingle(barAnimationEffectTimeLength.EditValue.ToString());
                AnimationEffectTimeLength = f;
            }
            catch (System.Exception ex)
            {
                DebugManager.Show("Exception : barAnimationEffectTimeLength_EditValueChanged" + ex.Message);
            }
        }
        /// <summary>
        /// Runs while the spin editor is still changing, before the bar item's EditValue is
        /// updated. A negative new value is refused by setting e.Cancel, so for example -0.5 never
        /// reaches the engine, while 0 and larger values are forwarded at once.
        /// </summary>
        private void repositoryItemSpinEdit15_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {

            try
            {
                float f = Convert.ToSingle(e.NewValue);
                if (f < 0)
                {
                    e.Cancel = true;
                }
                else
                {
                    AnimationEffectTimeLength = f;
                }
            }
            catch (System.Exception ex)
            {

            }
        }
        /// <summary>
        /// Holds no field of its own; the ribbon editor's EditValue is the stored value, so the
        /// getter throws if EditValue is null or not numeric text.
        /// </summary>
        public float AnimationEffectTimeLength
        {
            get
            {
                
                    return Convert.ToSingle(barAnimationEffectTimeLength.EditValue.ToString());
                
            }
            // Rewrites the editor only when its value differs, with the change handler detached
            // during the write so that the assignment does not call this setter again. The engine
            // call below runs on every set, including one where the value is unchanged.
            set
            {
                if (Convert.ToSingle(barAnimationEffectTimeLength.EditValue) != value)
                {
                    barAnimationEffectTimeLength.EditValueChanged -= new System.EventHandler(barAnimationEffectTimeLength_EditValueChanged);
                    barAnimationEffectTimeLength.EditValue = value;
                    barAnimationEffectTimeLength.EditValueChanged += new System.EventHandler(barAnimationEffectTimeLength_EditValueChanged);
                }
                IVIZZARD.SetAniKeyAnimationShowEffectTimeLength(vizcore, value);               
            }
        }
        /// <summary>
        /// Same path as the time-length handler: parse the ribbon text, then let the property
        /// setter update the engine.
        /// </summary>
        private void barAnimationEffectMoveLength_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                float f = Convert.ToSingle(barAnimationEffectMoveLength.EditValue.ToString());
                AnimationEffectMoveLength = f;
            }
            catch (System.Exception ex)
            {
                DebugManager.Show("Exception : barAnimationEffectMoveLength_EditValueChanged" + ex.Message);
            }
        }
        /// <summary>
        /// Forwards every new spin value to the setter as it changes; there is no range check here,
        /// so negative lengths reach the engine.
        /// </summary>
        private void repositoryItemSpinEdit16_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {

            try
            {
                float f = Convert.ToSingle(e.NewValue);
                AnimationEffectMoveLength = f;
            }
            catch (System.Exception ex)
            {

            }
        }
        /// <summary>
        /// Backed only by the ribbon editor's EditValue, like AnimationEffectTimeLength.
        /// </summary>
        public float AnimationEffectMoveLength
        {
            get
            {

                return Convert.ToSingle(barAnimationEffectMoveLength.EditValue.ToString());
            }
            set
            {
                // Compared before assigning so that the handler swap and the editor write are
                // skipped when the value is already shown; the engine is updated in either case.
                if (Convert.ToSingle(barAnimationEffectMoveLength.EditValue) != value)
                {
                    barAnimationEffectMoveLength.EditValueChanged -= new System.EventHandler(barAnimationEffectMoveLength_EditValueChanged);
                    barAnimationEffectMoveLength.EditValue = value;
                    barAnimationEffectMoveLength.EditValueChanged += new System.EventHandler(barAnimationEffectMoveLength_EditValueChanged);
                }
                IVIZZARD.SetAniKeyAnimationShowEffectMoveLength(vizcore, value);
            }
        }       
        /// <summary>
        /// The getter returns the cached field, not a value read from the engine, so it matches the
        /// engine only while every change goes through this setter.
        /// </summary>
        public Boolean ShowAnimationMoveLine
        {
            get { return m_ShowAnimationMoveLine; }
            set 
            {
                m_ShowAnimationMoveLine = value;
                IVIZZARD.SetShowAnimationMoveLine(vizcore, m_ShowAnimationMoveLine);
            }
        }       
        #endregion

        #region AnimationControl
        /// <summary>
        /// Brings the first animation panel back in line with the engine. It is called after an
        /// .ani file is opened or imported.
        /// </summary>
        public void InitAnimation()
        {
            // The list control receives the engine reference only on first use; later calls keep
            // whatever reference it already holds.
            if (animationCtrl.vizcore == null) animationCtrl.vizcore = vizcore;
            // Reloads the animation list before the effect settings are read, so that it reflects
            // any file just loaded.
            animationCtrl.SetAnimationList();

            try
            {
                // All effect handlers are detached before the values are loaded from the engine.
                // Without this, each assignment below would fire its handler and write the same
                // value back to the engine.
                barAnimationUseEffect.CheckedChanged -= barAnimationUseEffect_CheckedChanged;
                barAniamtionAxis.EditValueChanged -= barAniamtionAxis_EditValueChanged;
                barAnimationEffectTimeLength.EditValueChanged -= barAnimationEffectTimeLength_EditValueChanged;
                barAnimationEffectMoveLength.EditValueChanged -= barAnimationEffectMoveLength_EditValueChanged;

                repositoryItemSpinEdit15.EditValueChanging -= repositoryItemSpinEdit15_EditValueChanging;
                repositoryItemSpinEdit16.EditValueChanging -= repositoryItemSpinEdit16_EditValueChanging;

                // Loads the current engine settings into the ribbon editors while the handlers are
                // detached.
                barAnimationUseEffect.Checked = IVIZZARD.GetAniKeyAnimationShowEffect(vizcore);
                barAniamtionAxis.EditValue = IVIZZARD.GetAniKeyAnimationShowEffectMoveAxis(vizcore);
                barAnimationEffectTimeLength.EditValue = IVIZZARD.GetAniKeyAnimationShowEffectTimeLength(vizcore);
                barAnimationEffectMoveLength.EditValue = IVIZZARD.GetAniKeyAnimationShowEffectMoveLength(vizcore);

                // The handlers are reattached only after every editor holds its engine value. If
                // an exception occurs above, the catch skips these lines and the handlers stay
                // detached.
                repositoryItemSpinEdit15.EditValueChanging += repositoryItemSpinEdit15_EditValueChanging;
                repositoryItemSpinEdit16.EditValueChanging += repositoryItemSpinEdit16_EditValueChanging;

                barAnimationUseEffect.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barAnimationUseEffect_CheckedChanged);
                barAniamtionAxis.EditValueChanged += new System.EventHandler(barAniamtionAxis_EditValueChanged);
                barAnimationEffectTimeLength.EditValueChanged += new System.EventHandler(barAnimationEffectTimeLength_EditValueChanged);
                barAnimationEffectMoveLength.EditValueChanged += new System.EventHandler(barAnimationEffectMoveLength_EditValueChanged);
            }
            catch (System.Exception ex)
            {
                DebugManager.Show("Exception : InitAnimation" + ex.Message);
            }

            // Runs after the try block whether or not it succeeded. It clears the keys of both 2.0
            // timelines and reloads the second animation list.
            timelineCtrl2.ClearKey();
            processTimelineCtrl.ClearKey();
            animationCtrl2.SetAnimationList();
        }
        #endregion
        #region Avatar 이동 Path Control
        /// <summary>
        /// Assigns the engine to the avatar path control on first use, then rebuilds its path list.
        /// </summary>
        public void InitAvatarPath()
        {
            if (avatarCtrl.vizcore == null) avatarCtrl.vizcore = vizcore;
            avatarCtrl.InitAvatarPathList();
        }
        #endregion
        #region AnimationList UI

        /// <summary>
        /// Checking and unchecking the ribbon item and showing or hiding the dock panel are kept
        /// together here, so either side can drive the change.
        /// </summary>
        public bool PanelAnimationListControl
        {
            get
            {
                return barAnimationList.Checked;
            }
            set
            {
                // BeginUpdate and LockWindows are paired with UnlockWindows and EndUpdate at the
                // end of the setter; no try/finally guards them, so an exception between the two
                // would leave them unbalanced.
                this.dockManager.BeginUpdate();
                App.LockWindows();

                // Assigning Checked can raise barAnimationList_CheckedChanged, which sets this
                // property again with the same value. The inequality test stops that nested call
                // from assigning a second time.
                if (value != barAnimationList.Checked)
                    barAnimationList.Checked = value;    
                
                if (barAnimationList.Checked)
                {
                    // The engine reference is handed to the list control just before the panel
                    // first becomes visible.
                    if (animationCtrl.vizcore == null) animationCtrl.vizcore = vizcore;                    
                    dockPanelAnimationList.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                }
                else
                    dockPanelAnimationList.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

                App.UnlockWindows();

                this.dockManager.EndUpdate();
            }
        }
        /// <summary>
        /// Routes the ribbon toggle through the property, so the panel visibility follows the
        /// checkbox.
        /// </summary>
        private void barAnimationList_CheckedChanged(object sender, BC.ItemClickEventArgs e)
        {
            PanelAnimationListControl = barAnimationList.Checked;
        }
        /// <summary>
        /// Called with the ID of the chosen animation, or -1 when nothing is selected.
        /// </summary>
        private void animationCtrl_OnSelectedAnimation(int obj)
        {
            // Stops playback first, on whichever timeline is playing (the first one takes
            // priority), before the selection changes.
            if (timelineCtrl.tsStartAnimation.Checked) timelineCtrl.tsStop.PerformClick();
            else if (timelineCtrl2.tsStartAnimation.Checked) timelineCtrl2.tsStop.PerformClick();

            // With -1 the timeline is disabled but LoadAnimationKey(-1) still runs, so it can
            // clear the keys it shows; no selection is sent to the engine.
            if (obj == -1)
            {
                timelineCtrl.Enabled = false;
                timelineCtrl.LoadAnimationKey(obj);
            }
            else
            {
                // The engine selection is set before LoadAnimationKey, so the timeline loads keys
                // for the animation that is now active.
                IVIZZARD.SelectAniKeyAnimation(vizcore, obj);
                timelineCtrl.Enabled = true;
                timelineCtrl.LoadAnimationKey(obj);
            }
        }
        /// <summary>
        /// Mirrors the state of the first timeline onto its ribbon toggles, so the ribbon and the
        /// timeline toolbar show the same modes.
        /// </summary>
        private void OnAnimationBtnStateChanged(bool IsRepeat, bool IsCameraPlay, bool IsPause)
        {
            btnAnimationCameraPlay.Checked = IsCameraPlay;
            btnAnimationRepeat.Checked = IsRepeat;
            btnAnimationPause.Checked = IsPause;
        }
        /// <summary>
        /// Same mirroring for the 2.0 ribbon toggles.
        /// </summary>
        private void OnAnimationBtnStateChanged2(bool IsRepeat, bool IsCameraPlay, bool IsPause)
        {
            btnAnimationCameraPlay2.Checked = IsCameraPlay;
            btnAnimationRepeat2.Checked = IsRepeat;
            btnAnimationPause2.Checked = IsPause;
        }
        #endregion

        #region Animation Timeline
        /// <summary>
        /// Progressive rendering is switched off for the length of playback, and the previous
        /// setting is kept in Backup_Animation_ProgressiveMode.
        /// </summary>
        private void timelineCtrl_OnAnimationStarting()
        {
            Backup_Animation_ProgressiveMode = ProgressiveRender;
            ProgressiveRender = false;
        }
        /// <summary>
        /// Uses the same backup field as the first timeline, so starting both timelines in turn
        /// overwrites one saved value.
        /// </summary>
        private void timelineCtrl2_OnAnimationStarting()
        {
            Backup_Animation_ProgressiveMode = ProgressiveRender;
            ProgressiveRender = false;
        }
        /// <summary>
        /// Restores only when the saved mode was on. When it was off, nothing is written, because
        /// rendering is already off from the start handler.
        /// </summary>
        private void timelineCtrl_OnAnimationStopped()
        {
            if (Backup_Animation_ProgressiveMode)
            {
                ProgressiveRender = Backup_Animation_ProgressiveMode;
            }
        }
        /// <summary>
        /// Same restore rule as for the first timeline.
        /// </summary>
        private void timelineCtrl2_OnAnimationStopped()
        {
            if (Backup_Animation_ProgressiveMode)
            {
                ProgressiveRender = Backup_Animation_ProgressiveMode;
            }
        }
        #endregion

        #region Animation Timeline 2.0
        /// <summary>
        /// Each batch of key items is pushed into the second animation list first, and the process
        /// timeline is then rebuilt from that list's dicKeyItems, so both views stay based on the
        /// same key dictionary.
        /// </summary>
        private void OnAddKeyItem(Dictionary<int, List<Timeline.ValueObject.KeyItem2>> dicItems)
        {
            animationCtrl2.SetAnimationSequence(dicItems);
            processTimelineCtrl.SetModelKeyList(animationCtrl2.dicKeyItems);
        }
        /// <summary>
        /// Single-item form of OnAddKeyItem; it takes the same path through SetAnimationSequence
        /// and then refreshes the process timeline.
        /// </summary>
        private void OnAddKeyItemSingle(Timeline.ValueObject.KeyItem2 obj)
        {
            animationCtrl2.SetAnimationSequence(obj);
            processTimelineCtrl.SetModelKeyList(animationCtrl2.dicKeyItems);
        }

        /// <summary>
        /// Passes the key that is now playing on timeline 2.0 to the sequence list, so its current
        /// row can follow playback.
        /// </summary>
        private void timelineCtrl2_OnChangedCurrentPlayKey(int obj)
        {
            animationCtrl2.SetCurrentPlayKey(obj);
        }
        /// <summary>
        /// Edits use the same route as additions: the list is updated, then the process timeline is
        /// rebuilt from it.
        /// </summary>
        private void OnEditKeyItem(Dictionary<int, List<Timeline.ValueObject.KeyItem2>> dicItems)
        {
            animationCtrl2.SetAnimationSequence(dicItems);
            processTimelineCtrl.SetModelKeyList(animationCtrl2.dicKeyItems);
        }
        /// <summary>
        /// Keeps the sequence list's selection in step with the key chosen on the timeline.
        /// </summary>
        private void OnSelectedKeyItem(int nID)
        {
            animationCtrl2.SelectSequenceList(nID);
        }
        /// <summary>
        /// Scales the engine's float time by 10,000,000 into the long index used by the timeline
        /// renderer, for example 1.5 becomes 15,000,000. Update repaints the control at once, not
        /// at the next paint cycle.
        /// </summary>
        private void vizcore_OnChangedAnimationPos(object sender, _DVIZCore3DEvents_OnChangedAnimationPosEvent e)
        {
            long lTime = Convert.ToInt64(e.fTime * 10000000f);
            timelineCtrl.render.SetTimeIndex(lTime);
            timelineCtrl.Update();
        }
        /// <summary>
        /// Engine callback carrying both the animation ID and its time; it feeds the simulation
        /// view and then the timeline that owns the ID.
        /// </summary>
        private void vizcore_OnChangedAnimationPosNID(object sender, _DVIZCore3DEvents_OnChangedAnimationPosNIDEvent e)
        {
            #region Simulation Control Image Show;
            // The simulation control and OnSimulationPlay subscribers are notified only when
            // Configuration.bNewAnimation is set.
            if (Configuration.bNewAnimation)
            {                
                long lTime = Convert.ToInt64(e.fTime * 10000000f);

                simulationCtrl.ActiveXTime(e.nAnimationID, e.fTime);

                if (OnSimulationPlay != null)
                {
                    PeldaNo.ANI_SimulationPlayTimeEventArgs simulationevent = new PeldaNo.ANI_SimulationPlayTimeEventArgs();
                    simulationevent.PlayTime = e.fTime;
                    // The event arguments hold the ID as an int, so the engine's ID is converted
                    // here.
                    simulationevent.SimulationID = System.Convert.ToInt32(e.nAnimationID);
                    OnSimulationPlay(this, simulationevent);
                }
            }              
            #endregion

            // Same scaling as vizcore_OnChangedAnimationPos: 2.0 seconds becomes 20,000,000.
            long lTime2 = Convert.ToInt64(e.fTime * 10000000f);

            // The first list is checked before the second, so if an ID were in both lists, only
            // timelineCtrl would move. If neither list holds the ID, no timeline changes.
            if (animationCtrl.ContainsAnimation(e.nAnimationID))
            {
                timelineCtrl.render.SetTimeIndex(lTime2);
                timelineCtrl.Update();
            }
            else if (animationCtrl2.ContainsAnimation(e.nAnimationID))
            {
                timelineCtrl2.render.SetTimeIndex(lTime2);
                timelineCtrl2.Update();
                // Only timeline 2.0 refreshes its comments as the cursor moves.
                timelineCtrl2.UpdateComment(true);
            }            
        }
        /// <summary>
        /// Hands the time-setting dialog to the first timeline; the 2.0 version of this button
        /// validates the selection itself in btnAnimationSetTime2_ItemClick.
        /// </summary>
        private void btnAnimationSetTime_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            timelineCtrl.OnSetTime_Click();
        }

        /// <summary>
        /// The timeline timer runs only while the panel is shown; InitTimer and ReleaseTimer are
        /// paired with showing and hiding.
        /// </summary>
        private void btnAnimationTimeline_CheckedChanged(object sender, BC.ItemClickEventArgs e)
        {
            if (btnAnimationTimeline.Checked)
            {
                dockPanelAnimation.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;

                timelineCtrl.InitTimer();
                // The timeline is editable only when the list has a selected node (tnSelect);
                // otherwise it is shown disabled.
                if (animationCtrl.tnSelect == null)
                    timelineCtrl.Enabled = false;
                else
                    timelineCtrl.Enabled = true;

                // Showing the timeline also opens the animation list, through the list checkbox
                // and its handler, so that an animation can be chosen.
                if (!barAnimationList.Checked)
                    barAnimationList.Checked = true;
            }
            else
            {
                timelineCtrl.ReleaseTimer();
                dockPanelAnimation.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
        }
        /// <summary>
        /// Switches the label style of the first timeline's scale according to the checkbox.
        /// </summary>
        private void barChangeScale_CheckedChanged(object sender, BC.ItemClickEventArgs e)
        {
            timelineCtrl.ChangeScaleText(barChangeScale.Checked);
        }

        /// <summary>
        /// Reads the repeat and camera-key modes from the engine once, then applies them to both
        /// ribbon sets and both timelines. The pause toggles are not touched here.
        /// </summary>
        private void SetAnimationBtnState()
        {
            bool IsRepeat = IVIZZARD.GetAniKeyAnimationRepeatMode(vizcore);
            bool IsCameraPlay = IVIZZARD.GetAniKeyAnimationUseCameraKeyMode(vizcore);
            btnAnimationCameraPlay.Checked = IsCameraPlay;
            btnAnimationRepeat.Checked = IsRepeat;
            timelineCtrl.SetAnimationBtnState(IsRepeat, IsCameraPlay);

            // 타임라인 2.0
            btnAnimationCameraPlay2.Checked = IsCameraPlay;
            btnAnimationRepeat2.Checked = IsRepeat;
            timelineCtrl2.SetAnimationBtnState(IsRepeat, IsCameraPlay);
        }
        /// <summary>
        /// The timeline's start button acts as a play/pause toggle, so the ribbon pause state is
        /// flipped first to match the click that follows.
        /// </summary>
        private void btnAnimationPlay_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            btnAnimationPause.Checked = !btnAnimationPause.Checked;
            timelineCtrl.tsStartAnimation.PerformClick();
        }

        /// <summary>
        /// Pausing clicks the same start button, because that button toggles between playing and
        /// paused.
        /// </summary>
        private void btnAnimationPause_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            timelineCtrl.tsStartAnimation.PerformClick();
        }

        private void btnAnimationStop_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            timelineCtrl.tsStop.PerformClick();
        }

        /// <summary>
        /// Repeat and camera-play are always sent together, taking each value from the current
        /// ribbon checkbox.
        /// </summary>
        private void btnAnimationRepeat_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            timelineCtrl.SetAnimationBtnState(btnAnimationRepeat.Checked, btnAnimationCameraPlay.Checked);
        }

        private void btnAnimationCameraPlay_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            timelineCtrl.SetAnimationBtnState(btnAnimationRepeat.Checked, btnAnimationCameraPlay.Checked);
        }
        #endregion

        /// <summary>
        /// Takes the video size either from the custom width/height editors or from the chosen
        /// preset text, then asks the first timeline to save the file.
        /// </summary>
        private void btnSaveAVI_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            try
            {
                string size = btnAnimationSaveSize.EditValue.ToString();
                // The 1024×768 defaults are always replaced by one of the two branches below; they
                // only give the variables a value before that happens.
                int Width = 1024;
                int Height = 768;
                // The custom-size choice is recognized by comparing against the localized resource
                // text, so the preset list and this lookup must use the same resource.
                if (size.Equals(Util.ResourceManager.GetResource("TXT0103", "사용자정의크기")))
                {
                    Width = Convert.ToInt32(txtAnimationtWidth.EditValue);
                    Height = Convert.ToInt32(txtAnimationHeight.EditValue);
                }
                else
                {
                    // A preset such as "1280×720" splits on the × sign into "1280" and "720". Text
                    // without that sign yields one element, so index 1 throws and the catch
                    // reports it.
                    String[] iResolutionStr = size.Split(new string[] { "×" }, StringSplitOptions.RemoveEmptyEntries);
                    Width = Convert.ToInt32(iResolutionStr[0]);
                    Height = Convert.ToInt32(iResolutionStr[1]);
                }
                timelineCtrl.SaveFile(Width, Height);
            }
            catch (System.Exception ex)
            {
                DebugManager.Show("Exception : btnSaveAVI_ItemClick" + ex.Message);
            }
        }

        /// <summary>
        /// Enables the width and height editors only when the custom-size entry, found by the same
        /// resource lookup as in btnSaveAVI_ItemClick, is selected.
        /// </summary>
        private void btnAnimationSaveSize_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(btnAnimationSaveSize.EditValue).Equals(Util.ResourceManager.GetResource("TXT0103", "사용자정의크기")))
            {
                txtAnimationtWidth.Enabled = true;
                txtAnimationHeight.Enabled = true;
            }
            else
            {
                txtAnimationtWidth.Enabled = false;
                txtAnimationHeight.Enabled = false;
            }
        }

        #region 타임라인 2.0
        /// <summary>
        /// Writes one animation selection to an .ani file; arg1 and arg2 are passed through to the
        /// engine unchanged.
        /// </summary>
        private void animationCtrl_OnExportAnimation(string arg1, int arg2)
        {
            System.Windows.Forms.SaveFileDialog sf = new SaveFileDialog();
            sf.Title = Util.ResourceManager.GetResource("TXT0218", "내보내기");
            sf.RestoreDirectory = true;
            sf.Filter = "Animation(*.ani)|*.ani";
            if (sf.ShowDialog() != DialogResult.OK)
                return;
            // An existing file is deleted first so that the existence check after the write
            // reflects this write and not an older file; a failed delete is ignored.
            if (File.Exists(sf.FileName))
            {
                try
                {
                    File.Delete(sf.FileName);
                }
                catch (Exception ex)
                {

                }
            }
            IVIZZARD.WriteAniKeyAnimationSelection(vizcore, sf.FileName, arg1, arg2);
            // Success is judged only by the file being present after the write, because the engine
            // call returns nothing that is checked here.
            if (File.Exists(sf.FileName))
            {
                string msg = string.Format("[{0}]", sf.FileName);
                MessageBox.Show(msg, Util.ResourceManager.GetResource("MSG0035", "저장완료"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(Util.ResourceManager.GetResource("MSG0075", "파일 저장이 취소 되었거나, 실패 하였습니다."), Util.ResourceManager.GetResource("MSG0003", "오류"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }
        /// <summary>
        /// Adds the animations from the chosen file to those already in the engine, then calls
        /// InitAnimation so that the lists and effect editors reload.
        /// </summary>
        private void animationCtrl_OnImportAnimation()
        {
            System.Windows.Forms.OpenFileDialog of = new System.Windows.Forms.OpenFileDialog();
            of.Title = Util.ResourceManager.GetResource("TXT0219", "가져오기");
            of.Filter = "Animation(*.ani)|*.ani";
            of.Multiselect = false;
            if (DialogResult.OK != of.ShowDialog())
                return;
            IVIZZARD.ReadAndAddAniKeyAnimationFromFile(vizcore, of.FileName);
            InitAnimation();
        }
        #endregion

        #region AnimationList UI 2.0

        /// <summary>
        /// Mirrors PanelAnimationListControl for the 2.0 list panel, with the same lock pairing and
        /// the same guard against re-entrant assignment.
        /// </summary>
        public bool PanelAnimationListControl2
        {
            get
            {
                return barAnimationList2.Checked;
            }
            set
            {
                this.dockManager.BeginUpdate();
                App.LockWindows();

                if (value != barAnimationList2.Checked)
                    barAnimationList2.Checked = value;

                if (barAnimationList2.Checked)
                {
                    if (animationCtrl2.vizcore == null) animationCtrl2.vizcore = vizcore;                    
                    dockPanelAnimationList2.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                }
                else
                {
                    // Hiding the 2.0 list also clears the comments shown on timeline 2.0.
                    dockPanelAnimationList2.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    timelineCtrl2.ClearComment();
                }

                App.UnlockWindows();

                this.dockManager.EndUpdate();
            }
        }
        /// <summary>
        /// Routes the ribbon toggle through PanelAnimationListControl2.
        /// </summary>
        private void barAnimationList2_CheckedChanged(object sender, BC.ItemClickEventArgs e)
        {
            PanelAnimationListControl2 = barAnimationList2.Checked;
        }
        /// <summary>
        /// Makes sure the 2.0 list panel is visible, through its checkbox handler, before a new
        /// animation is started in it.
        /// </summary>
        private void barAddAnimation2_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            if (!barAnimationList2.Checked) 
            {
                barAnimationList2.Checked = true;                
            }

            animationCtrl2.InitAniamtion();
        }

        /// <summary>
        /// Loads the chosen file with ReadAniKeyAnimationFromFile, then calls InitAnimation to
        /// refresh both panels and the effect settings.
        /// </summary>
        private void barOpenAnimation2_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog of = new System.Windows.Forms.OpenFileDialog();
            of.Title = Util.ResourceManager.GetResource("TXT0216", "열기");
            of.Filter = "Animation(*.ani)|*.ani";
            of.Multiselect = false;
            if (DialogResult.OK != of.ShowDialog())
                return;
            IVIZZARD.ReadAniKeyAnimationFromFile(vizcore, of.FileName);
            InitAnimation();
        }
        

        /// <summary>
        /// Saves every animation in the engine to the chosen file, using the same delete-first and
        /// existence check as the export handler.
        /// </summary>
        private void barSaveAnimation2_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            System.Windows.Forms.SaveFileDialog sf = new SaveFileDialog();
            sf.Title = Util.ResourceManager.GetResource("TXT0217", "저장");
            sf.Filter = "Animation(*.ani)|*.ani";

            if (DialogResult.OK != sf.ShowDialog())
                return;

            if (File.Exists(sf.FileName))
            {
                try
                {
                    File.Delete(sf.FileName);
                }
                catch (Exception ex)
                {

                }
            }
            IVIZZARD.WriteAniKeyAnimationFile(vizcore, sf.FileName);
            if (File.Exists(sf.FileName))
            {
                string msg = string.Format("[{0}]", sf.FileName);
                MessageBox.Show(msg, Util.ResourceManager.GetResource("MSG0035", "저장완료"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(Util.ResourceManager.GetResource("MSG0075", "파일 저장이 취소 되었거나, 실패 하였습니다."), Util.ResourceManager.GetResource("MSG0003", "오류"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }                        
        }

        /// <summary>
        /// 2.0 counterpart of btnSaveAVI_ItemClick: the same size parsing, with the result passed
        /// to timelineCtrl2.
        /// </summary>
        private void btnSaveAVI2_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            try
            {
                string size = btnAnimationSaveSize2.EditValue.ToString();
                int Width = 1024;
                int Height = 768;
                if (size.Equals(Util.ResourceManager.GetResource("TXT0103", "사용자정의크기")))
                {
                    Width = Convert.ToInt32(barAnimationWidth2.EditValue);
                    Height = Convert.ToInt32(barAnimationHeight2.EditValue);
                }
                else
                {
                    String[] iResolutionStr = size.Split(new string[] { "×" }, StringSplitOptions.RemoveEmptyEntries);
                    Width = Convert.ToInt32(iResolutionStr[0]);
                    Height = Convert.ToInt32(iResolutionStr[1]);
                }
                timelineCtrl2.SaveFile(Width, Height);
            }
            catch (System.Exception ex)
            {
                DebugManager.Show("Exception : btnSaveAVI2_ItemClick" + ex.Message);
            }
        }

        /// <summary>
        /// Enables the 2.0 width and height editors only for the custom-size entry.
        /// </summary>
        private void btnAnimationSaveSize2_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(btnAnimationSaveSize2.EditValue).Equals(Util.ResourceManager.GetResource("TXT0103", "사용자정의크기")))
            {
                barAnimationWidth2.Enabled = true;
                barAnimationHeight2.Enabled = true;
            }
            else
            {
                barAnimationWidth2.Enabled = false;
                barAnimationHeight2.Enabled = false;
            }
        }

        /// <summary>
        /// Flips the 2.0 pause toggle, then clicks timeline 2.0's start button, which toggles
        /// playback.
        /// </summary>
        private void btnAnimationPlay2_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            btnAnimationPause2.Checked = !btnAnimationPause2.Checked;
            timelineCtrl2.tsStartAnimation.PerformClick();
        }

        /// <summary>
        /// Same toggle behavior as btnAnimationPause_ItemClick, for timeline 2.0.
        /// </summary>
        private void btnAnimationPause2_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            timelineCtrl2.tsStartAnimation.PerformClick();
        }

        private void btnAnimationStop2_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            timelineCtrl2.tsStop.PerformClick();
        }

        /// <summary>
        /// Sends both 2.0 mode checkboxes to timeline 2.0 together.
        /// </summary>
        private void btnAnimationRepeat2_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            timelineCtrl2.SetAnimationBtnState(btnAnimationRepeat2.Checked, btnAnimationCameraPlay2.Checked);
        }

        private void btnAnimationCameraPlay2_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            timelineCtrl2.SetAnimationBtnState(btnAnimationRepeat2.Checked, btnAnimationCameraPlay2.Checked);
        }

        /// <summary>
        /// Writes the same engine setting as barAnimationUseEffect_CheckedChanged, so the two
        /// checkboxes share one engine value.
        /// </summary>
        private void barAnimationUseEffect2_CheckedChanged(object sender, BC.ItemClickEventArgs e)
        {
            try
            {
                IVIZZARD.UseAniKeyAnimationShowEffect(vizcore, barAnimationUseEffect2.Checked);
            }
            catch (System.Exception ex)
            {
                DebugManager.Show("Exception : barAnimationUseEffect2_CheckedChanged" + ex.Message);
            }
        } 
        private void barAnimationAxis2_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void barAnimationEffectTimeLength2_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void barAnimationEffectMoveLength2_EditValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Sets the time period of the selected 2.0 animation. Without a selection, the user sees a
        /// notice and nothing else runs.
        /// </summary>
        private void btnAnimationSetTime2_ItemClick(object sender, BC.ItemClickEventArgs e)
        {
            if (!animationCtrl2.IsSelectedAnimation())
            {
                MessageBox.Show(Util.ResourceManager.GetResource("MSG0121", "선택된 시뮬레이션이 없습니다."), Util.ResourceManager.GetResource("MSG0001", "알림"));
                return;
            }

            Animation.Control.frmSetTime2 f = new Animation.Control.frmSetTime2();
            if (DialogResult.OK == f.ShowDialog())
            {
                // The dialog's values are applied only when a selected animation object exists in
                // Configuration; otherwise OK has no effect.
                if (Configuration.SelectedAnimation2VO != null)
                {
                    // The scale type is set before the ratio time and view range, on both
                    // timelines in the same order, so both show the period with the same scale.
                    timelineCtrl2.SetScaleType(f.nDateType);
                    timelineCtrl2.SetRatioTime(f.StartDate, true);
                    timelineCtrl2.SetViewRange(f.StartDate, f.EndDate, f.CheckDate);

                    processTimelineCtrl.SetScaleType(f.nDateType);
                    processTimelineCtrl.SetRatioTime(f.StartDate, true);
                    processTimelineCtrl.SetViewRange(f.StartDate, f.EndDate, f.CheckDate);                    

                    // The period is also stored on the selected animation object, and bSetPeriod
                    // marks that a period has been assigned.
                    Configuration.SelectedAnimation2VO.StartDate = f.StartDate;
                    Configuration.SelectedAnimation2VO.EndDate = f.EndDate;
                    Configuration.SelectedAnimation2VO.CheckedDate = f.CheckDate;
                    Configuration.SelectedAnimation2VO.nTypeIndex = f.nDateType;
                    Configuration.SelectedAnimation2VO.bSetPeriod = true;

                    animationCtrl2.SetEditPeriod(f.StartDate, f.EndDate);
                    // Sends the period to the engine for this animation's ID, with each date
                    // converted to text by its default ToString formatting.
                    IVIZZARD.SetAnimationGroupSubData(vizcore, Configuration.SelectedAnimation2VO.ID, f.nDateType, f.StartDate.ToString(), f.CheckDate.ToString(), f.EndDate.ToString());
                }
            }
        }
        /// <summary>
        /// 2.0 counterpart of btnAnimationTimeline_CheckedChanged; here both timeline 2.0 and the
        /// process timeline start or release their timers and change their enabled state together.
        /// </summary>
        private void btnAnimationTimeline2_CheckedChanged(object sender, BC.ItemClickEventArgs e)
        {
            if (btnAnimationTimeline2.Checked)
            {
                dockPanelAnimation2.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;

                timelineCtrl2.InitTimer();
                processTimelineCtrl.InitTimer();

                if (animationCtrl2.tnSelect == null)
                {
                    timelineCtrl2.Enabled = false;
                    processTimelineCtrl.Enabled = false;
                }                    
                else
                {
                    timelineCtrl2.Enabled = true;
                    processTimelineCtrl.Enabled = true;
                }
                   
                if (!barAnimationList2.Checked)
                    barAnimationList2.Checked = true;
            }
            else
            {
                timelineCtrl2.ReleaseTimer();
                processTimelineCtrl.ReleaseTimer();
                dockPanelAnimation2.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
        }
        /// <summary>
        /// Switches the scale labels of timeline 2.0 only; the process timeline is not changed.
        /// </summary>
        private void barChangeScale2_CheckedChanged(object sender, BC.ItemClickEventArgs e)
        {
            timelineCtrl2.ChangeScaleText(barChangeScale2.Checked);
        }

        /// <summary>
        /// Turns the color highlighting of parts in group animations on or off in the engine.
        /// </summary>
        private void btnProcessSimulationColorHighlight_CheckedChanged(object sender, BC.ItemClickEventArgs e)
        {
            IVIZZARD.SetChangeColorGroupAnimationParts(vizcore, btnProcessSimulationColorHighlight.Checked);
        }

        /// <summary>
        /// Routes the picked color through ProcessSimulationSelectColor, which updates the engine.
        /// </summary>
        private void btnProcessSimulationSelectColor_EditValueChanged(object sender, EventArgs e)
        {
            ProcessSimulationSelectColor = (Color)btnProcessSimulationSelectColor.EditValue;
        }

        /// <summary>
        /// Backed by the color editor's EditValue; both accessors cast it to Color, so a null or
        /// non-color value throws.
        /// </summary>
        public Color ProcessSimulationSelectColor
        {
            get
            {
                return (Color)btnProcessSimulationSelectColor.EditValue;
            }
            set 
            {
                // Uses the same detach, assign and reattach pattern as the effect-length setters;
                // the engine color is updated even when the editor already shows this color.
                if ((Color)btnProcessSimulationSelectColor.EditValue != value)
                {
                    btnProcessSimulationSelectColor.EditValueChanged -= new System.EventHandler(this.btnProcessSimulationSelectColor_EditValueChanged);
                    btnProcessSimulationSelectColor.EditValue = value;
                    btnProcessSimulationSelectColor.EditValueChanged += new System.EventHandler(this.btnProcessSimulationSelectColor_EditValueChanged);
                }

                IVIZZARD.SetColorGroupAnimation(vizcore, value);
            }
        }
        #endregion
    }
}

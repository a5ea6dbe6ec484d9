/*
 * Handles the second animation panel and the avatar ribbon controls of the main form, passing each
 * change from the controls to the viewer through IVIZZARD calls on vizcore. Export and .ani import
 * go straight through IVIZZARD, while the Excel import checks the file and its node indexes before
 * adding any key to timelineCtrl2. The selection and change handlers treat
 * timelineCtrl2.render.dicKeyItem as the key source and copy it into animationCtrl2.dicKeyItems
 * and processTimelineCtrl. The avatar properties wrap ribbon check items and text fields,
 * detaching their CheckedChanged or EditValueChanged handler while setting them from code. Turning
 * gravity or flip on forces collision on, and turning collision off saves gravity and flip in temp
 * fields so they can be restored later.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using Jalrirel.VIZZARD.Util;
using PeldaNo;
using Jalrirel.VIZZARD.Interface;
using DevExpress.XtraSplashScreen;

using System.Security.Permissions;
using Jalrirel.VIZZARD.Data;
using Timeline.ValueObject;
using System.IO;
using DevExpress.XtraEditors;
using Jalrirel.VIZZARD.Dialogs;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : RibbonForm, IVIZZARDService
    {
        /// <summary>
        /// Writes the animation keys identified by arg1 and arg2 to an .ani file the user picks,
        /// then reports success only if a file exists at that path afterwards.
        /// </summary>
        private void animationCtrl2_OnExportAnimation(string arg1, int arg2)
        {
            // AnimationKey(ani파일) 내보내기
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = ResourceManager.GetResource("TXT0218", "내보내기");
            sfd.RestoreDirectory = true;
            sfd.Filter = "Animation(*.ani)|*.ani";

            // Cancelling the dialog leaves the disk untouched and shows no message.
            if (sfd.ShowDialog() != DialogResult.OK)
                return;

            string filename = sfd.FileName;

            // Deleting an existing file first means the existence check after the write reflects
            // this write rather than an earlier file; a failed delete is ignored and the write is
            // still attempted.
            if (File.Exists(filename))
            {
                try
                {
                    File.Delete(filename);
                }
                catch (Exception)
                {
                }
            }

            // arg1 and arg2 are handed to the writer unchanged; this handler does not interpret
            // them.
            IVIZZARD.WriteAniKeyAnimationSelection(vizcore, filename, arg1, arg2);

            //완료 메시지
            if (File.Exists(filename))
            {
                // The success text is just the chosen path in square brackets, e.g. "[name.ani]"
                // with its full folder.
                string msgSave = string.Format("[{0}]", filename);

                MessageBox.Show(msgSave, ResourceManager.GetResource("MSG0035", "저장완료"), 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Reached whenever no file is found after the write, so a writer that silently
                // produced nothing lands here too.
                MessageBox.Show(ResourceManager.GetResource("MSG0075", "파일 저장이 취소 되었거나, 실패 하였습니다."), ResourceManager.GetResource("MSG0003", "오류"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Imports key rows from the spreadsheet at path obj into the selected animation. An
        /// animation must be selected, its period must be set, and both start and end dates must
        /// have a year of at least 1900; otherwise it returns with a notice and changes nothing.
        /// </summary>
        private void animationCtrl2_OnImportExcel(string obj)
        {
            // 기존 애니메이션을 량산기술 애니메이션으로 가져오기
            if (!animationCtrl2.IsSelectedAnimation()) return;

            //시작일
            if(!timelineCtrl2.selectedAnimation.bSetPeriod)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0112", "시작일 정보를 입력하여 주십시오."),
                    ResourceManager.GetResource("MSG0001", "알림"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //시작일, 종료일
            if (Configuration.SelectedAnimation2VO.StartDate.Year < 1900
                || Configuration.SelectedAnimation2VO.EndDate.Year < 1900)
            {
                // A default DateTime has year 1, so an animation whose dates were never filled in
                // fails this check.
                MessageBox.Show(ResourceManager.GetResource("MSG0123", "일정 정보를 입력하여 주십시오."),
                    ResourceManager.GetResource("MSG0001", "알림"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            // From here every exit must restore the cursor and close the splash screen; each
            // branch below resets the cursor itself, and the finally block closes the splash.
            this.Cursor = Cursors.WaitCursor;
            SplashScreenManager.ShowForm(this, typeof(FrmWait), true, true, false);

            bool bSuccess = false;

            try
            {
                // IsSimulationFile returns a status code: 2 or 4 shows the model-mismatch notice,
                // 3 shows the protected-or-damaged-file notice, and any other value continues the
                // import.
                int nComplete = ImportExcel.IsSimulationFile(obj);
                if (nComplete == 2 || nComplete == 4)
                {
                    // Cursor and splash are reset before the message box so the notice is not
                    // shown behind the wait form.
                    this.Cursor = Cursors.Default;
                    SplashScreenManager.CloseForm(false);
                    MessageBox.Show(ResourceManager.GetResource("MSG0124", "모델 정보가 일치하지 않습니다."), 
                        ResourceManager.GetResource("MSG0001", "알림"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (nComplete == 3)
                {
                    this.Cursor = Cursors.Default;
                    SplashScreenManager.CloseForm(false);
                    MessageBox.Show(ResourceManager.GetResource("MSG0128", "DRM이 설정되었거나 손상된 파일 입니다. DRM을 해제후 사용하시기 바랍니다."), 
                        ResourceManager.GetResource("MSG0001", "알림"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                List<KeyItem2> importList = ImportExcel.GetSimulationList(obj);

                animationCtrl2.UnSetAnimationSequenceEvent();

                // Rendering stays off while keys are added and is turned back on whether the
                // import succeeds or not.
                IVIZZARD.EnableRender(vizcore, false);
                
                // Node indexes from the file are compared with this count; an index equal to the
                // count passes and only a larger one fails, e.g. with 100 nodes "100" is accepted
                // and "101" rejects the import.
                int  nodeCount    = IVIZZARD.GetNodeNum(vizcore);

                // The first pass checks every index of every row before any key is added, so one
                // bad index in the last row leaves the animation unchanged instead of half
                // imported.
                bool nodeIndexNum = true;

                for (int iLoop = 0; iLoop < importList.Count; iLoop++)
                {
                    string[] nodeList = IVIZZARD.GetColumnData(importList[iLoop].NodeIndexes);
                    for (int jLoop = 0; jLoop < nodeList.Length; jLoop++)
                    {
                        // Convert.ToInt32 throws on non-numeric text; that jumps to the catch
                        // block, which restores rendering without a message, and bSuccess stays
                        // false so no completion notice appears.
                        if (Convert.ToInt32(nodeList[jLoop]) > nodeCount)
                        {
                            nodeIndexNum = false;
                            // The break only leaves the inner loop; the outer loop keeps running,
                            // but the flag stays false.
                            break;
                        }
                    }
                }

                if (nodeIndexNum)
                {
                    for (int iLoop = 0; iLoop < importList.Count; iLoop++)
                    {
                        // The rows are split again for the second pass; since the first pass
                        // already checked every index, the range test here does not trip and nodes
                        // is filled completely.
                        string[] nodeList = IVIZZARD.GetColumnData(importList[iLoop].NodeIndexes);
                        int[]    nodes    = new int[nodeList.Length];
                        for (int jLoop = 0; jLoop < nodeList.Length; jLoop++)
                        {
                            if (Convert.ToInt32(nodeList[jLoop]) > nodeCount)
                            {
                                nodeIndexNum = false;
                                break;
                            }
                            else
                            {
                                nodes[jLoop] = Convert.ToInt32(nodeList[jLoop]);
                            }
                        }

                        // Each row becomes one key: the ON effect type becomes true, and effect
                        // time and distance are passed as strings.
                        timelineCtrl2.ImportKeyItem(nodes,
                                                    importList[iLoop].EffectTitle,
                                                    importList[iLoop].effectItem2.OnEffect == EffectType.ON ? true : false,
                                                    importList[iLoop].EffectAxis,
                                                    importList[iLoop].EffectTime.ToString(),
                                                    importList[iLoop].EffectDistance.ToString(),
                                                    importList[iLoop].DistanceType,
                                                    importList[iLoop].ScheduleTime,
                                                    importList[iLoop].Comment);
                    }

                    // Rendering is turned back on and the sequence tree refreshed once, after all
                    // keys have been added.
                    IVIZZARD.EnableRender(vizcore, true);
                    animationCtrl2.SequenceTreeListRefresh();

                    this.Cursor = Cursors.Default;
                    bSuccess = true;
                }
                else
                {
                    // The mismatch branch restores rendering and the tree too, even though nothing
                    // was added.
                    IVIZZARD.EnableRender(vizcore, true);
                    animationCtrl2.SequenceTreeListRefresh();

                    this.Cursor = Cursors.Default;
                    SplashScreenManager.CloseForm(false);
                    MessageBox.Show(ResourceManager.GetResource("MSG0124", "모델 정보가 일치하지 않습니다."),
                        ResourceManager.GetResource("MSG0001", "알림"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
                // Any exception during the import is swallowed here; the view is restored, and no
                // error or completion message is shown.
                IVIZZARD.EnableRender(vizcore, true);
                animationCtrl2.SequenceTreeListRefresh();
                this.Cursor = Cursors.Default;
            }
            finally
            {
                // A finally block runs on every exit from the try, including the early returns in
                // the status-code branches.
                SplashScreenManager.CloseForm(false);
            }

            // The completion notice comes only after the splash is closed, and only when the
            // key-adding branch finished.
            if (bSuccess)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0125", "가져오기가 완료 되었습니다."), 
                    ResourceManager.GetResource("MSG0001", "알림"),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Loads an .ani file into the viewer through IVIZZARD and then calls InitAnimation to
        /// rebuild the animation panels; cancelling the dialog does nothing.
        /// </summary>
        private void animationCtrl2_OnImportAnimation()
        {
            // 애니메이션(*.ani) 파일가져오기
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = ResourceManager.GetResource("TXT0219", "가져오기");
            ofd.Filter = "Animation(*.ani)|*.ani";
            ofd.Multiselect = false;

            if (DialogResult.OK != ofd.ShowDialog())
                return;

            IVIZZARD.ReadAndAddAniKeyAnimationFromFile(vizcore, ofd.FileName);

            InitAnimation();
        }

        /// <summary>
        /// Stores the newly selected animation in Configuration, stops any running playback, and
        /// reloads both timelines from it, or clears them when obj is null.
        /// </summary>
        private void animationCtrl2_OnSelectedAnimation(Animation2VO obj)
        {
            Configuration.SelectedAnimation2VO = obj;

            // timelineCtrl is checked first, so if both were playing only timelineCtrl is stopped
            // by this step.
            if (timelineCtrl.tsStartAnimation.Checked)
                timelineCtrl.tsStop.PerformClick();
            else if (timelineCtrl2.tsStartAnimation.Checked)
                timelineCtrl2.tsStop.PerformClick();

            // On a null selection both timelines are disabled and reset to default DateTime
            // values, and the process timeline takes whatever key list timelineCtrl2 holds after
            // loading null.
            if (obj == null)
            {
                timelineCtrl2.Enabled = false;
                processTimelineCtrl.Enabled = false;

                timelineCtrl2.LoadAnimationKey(obj);
                timelineCtrl2.SetRatioTime(new DateTime(), false);
                timelineCtrl2.SetViewRange(new DateTime(), new DateTime(), new DateTime());

                processTimelineCtrl.SetModelKeyList(timelineCtrl2.GetModelKeyList());
                processTimelineCtrl.SetRatioTime(new DateTime(), false);
                processTimelineCtrl.SetViewRange(new DateTime(), new DateTime(), new DateTime());
            }
            else
            {
                timelineCtrl2.Enabled = true;
                processTimelineCtrl.Enabled = true;

                timelineCtrl2.LoadAnimationKey(obj);

                // The schedule is applied only when both years are above 1900; a year of exactly
                // 1900 passes the import check yet skips this block, leaving the previous view
                // range in place.
                if (obj.StartDate.Year > 1900 && obj.EndDate.Year > 1900)
                {
                    timelineCtrl2.SetRatioTime(obj.StartDate, false);
                    timelineCtrl2.SetViewRange(obj.StartDate, obj.EndDate, obj.CheckedDate);
                    timelineCtrl2.SetKeySchedule();

                    processTimelineCtrl.SetRatioTime(obj.StartDate, false);
                    processTimelineCtrl.SetViewRange(obj.StartDate, obj.EndDate, obj.CheckedDate);
                }

                // The timeline's render dictionary is the source: animationCtrl2 builds its
                // sequence from it, and the process timeline then takes animationCtrl2's
                // dictionary.
                animationCtrl2.SetAnimationSequence(timelineCtrl2.render.dicKeyItem);
                processTimelineCtrl.SetModelKeyList(animationCtrl2.dicKeyItems);
            }
        }

        /// <summary>
        /// After a single key's index changes, the timeline's render dictionary is copied back into
        /// animationCtrl2 and passed on, so all three controls keep showing the same keys.
        /// </summary>
        private void animationCtrl2_OnChangeAnimation(KeyItem2 obj)
        {
            timelineCtrl2.ChangeKeyItemIndex(obj);
            timelineCtrl2.UpdateComment(false);

            animationCtrl2.dicKeyItems = timelineCtrl2.render.dicKeyItem;
            processTimelineCtrl.SetModelKeyList(animationCtrl2.dicKeyItems);
        }

        /// <summary>
        /// Same sync as for a single key, for a list of keys changed at once.
        /// </summary>
        private void animationCtrl2_OnChangeAnimationData(List<KeyItem2> obj)
        {
            // 애니메이션 복사 및 붙여넣기
            timelineCtrl2.ChangeKeyItemIndex(obj);
            timelineCtrl2.UpdateComment(false);

            animationCtrl2.dicKeyItems = timelineCtrl2.render.dicKeyItem;
            processTimelineCtrl.SetModelKeyList(animationCtrl2.dicKeyItems);
        }

        /// <summary>
        /// Only animationCtrl2 is synced after the schedule is recalculated; processTimelineCtrl is
        /// not handed the list here.
        /// </summary>
        private void animationCtrl2_OnSetKeySchedule()
        {
            timelineCtrl2.SetKeySchedule();

            animationCtrl2.dicKeyItems = timelineCtrl2.render.dicKeyItem;
        }

        private void animationCtrl2_OnSetEffectData()
        {
            // Every value is taken with ToString, so an empty (null) EditValue on any of these
            // ribbon items throws a NullReferenceException.
            animationCtrl2.SetEffectData(barAnimationAxis2.EditValue.ToString(),
                                        barAnimationEffectTimeLength2.EditValue.ToString(),
                                         barAnimationEffectMoveLength2.EditValue.ToString(),
                                         barAnimationUseEffect2.Checked);
        }

        private void barAnimation2EffectLengthType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // If EditValue is not a DescriptonVO the cast throws and the empty catch leaves
                // the length type unchanged.
                DescriptonVO vo = (DescriptonVO)barAnimation2EffectLengthType.EditValue;
                animationCtrl2.SetEffectLengthType(vo.Value);
                animationCtrl2.SequenceTreeListRefresh();
            }
            catch (Exception)
            {

            }
        }

        private void animationCtrl2_OnSetChangeEffectDistanceType()
        {
            // Same as the EditValueChanged handler but without a try, so a wrong EditValue type
            // throws InvalidCastException to the caller.
            DescriptonVO vo = (DescriptonVO)barAnimation2EffectLengthType.EditValue;
            animationCtrl2.SetEffectLengthType(vo.Value);
            animationCtrl2.SequenceTreeListRefresh();
        }

        private void animationCtrl2_OnDeleteAnimationGroup()
        {
            // The time length is recalculated before the process timeline receives the current key
            // dictionary.
            timelineCtrl2.SetAnimationTimeLength();

            processTimelineCtrl.SetModelKeyList(animationCtrl2.dicKeyItems);
        }

        #region Avatar
        /// <summary>
        /// Avatar buttons are reset while rendering is off, so the several viewer updates made by
        /// EnableAvatarBtn(false) happen between the two EnableRender calls. The spin-edit Changing
        /// handlers are subscribed here, so calling this more than once would run each handler once
        /// per call.
        /// </summary>
        private void InitAvatar()
        {
            IVIZZARD.EnableRender(vizcore, false);
            EnableAvatarBtn(false);
            IVIZZARD.EnableRender(vizcore, true);

            chkAvatarGravity.Enabled = false;
            chkAvatarCollision.Enabled = false;
            chkAvatarFlip.Enabled = false;

            repositoryItemSpinEdit10.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(repositoryItemSpinEdit10_EditValueChanging);
            repositoryItemSpinEdit11.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(repositoryItemSpinEdit11_EditValueChanging);
            repositoryItemSpinEdit12.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(repositoryItemSpinEdit12_EditValueChanging);

        }
        private void chkAutoZoom_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            AutoZoom = chkAutoZoom.Checked;
        }

        /// <summary>
        /// The setter sends the checked state to the viewer every time, even when the check item
        /// already matched the value.
        /// </summary>
        public bool AutoZoom
        {
            get
            {
                return chkAutoZoom.Checked;
            }
            set
            {
                if (chkAutoZoom.Checked != value)
                {
                    chkAutoZoom.CheckedChanged += new ItemClickEventHandler(chkAvatar_CheckedChanged);
                    chkAutoZoom.Checked = value;
                    chkAutoZoom.CheckedChanged -= new ItemClickEventHandler(chkAvatar_CheckedChanged);
                }

                IVIZZARD.SetMoveCameraBackDistAvoidViewCollision(vizcore, chkAutoZoom.Checked);
            }
        }

        /// <summary>
        /// Rendering is paused while the Avatar setter makes its chain of viewer calls.
        /// </summary>
        private void chkAvatar_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.EnableRender(vizcore, false);

            Avatar = chkAvatar.Checked;

            IVIZZARD.EnableRender(vizcore, true);
        }
        /// <summary>
        /// Shows or hides the avatar and brings every dependent control in line. Turning it off
        /// clears gravity, collision and flip and hides the collision box; turning it on restores
        /// the box state last chosen by the user (ShowCollisionBoxChange).
        /// </summary>
        public bool Avatar
        {
            get
            {
                return chkAvatar.Checked;
            }
            set
            {
                if (chkAvatar.Checked != value)
                {
                    chkAvatar.CheckedChanged += new ItemClickEventHandler(chkAvatar_CheckedChanged);
                    chkAvatar.Checked = value;
                    chkAvatar.CheckedChanged -= new ItemClickEventHandler(chkAvatar_CheckedChanged);
                }

                // Order matters: gravity is cleared before collision, so collision saves false for
                // gravity but the current flip state. E.g. with flip on, turning the avatar off
                // and collision back on later restores flip but not gravity.
                if (value == false)
                {
                    AvatarGravity = false;
                    AvatarCollision = false;
                    AvatarFlip = false;

                    if (chkShowCollisionBox.Enabled) ShowCollisionBox = false;
                }
                else
                {
                    ShowCollisionBox = ShowCollisionBoxChange;
                }

                IVIZZARD.ShowAvatar(vizcore, value);
                // The combo value is cast to string, so a null EditValue throws on Equals; any
                // text matching neither of the first two entries selects WOMAN.
                string str = (string)cbAvatarSelect.EditValue;
                if (str.Equals(ResourceManager.GetResource("TXT0104", "MAN1")))
                {
                    IVIZZARD.SetAvatarModel(vizcore, AvatarModels.MAN1);
                }
                else if (str.Equals(ResourceManager.GetResource("TXT0105", "MAN2")))
                {
                    IVIZZARD.SetAvatarModel(vizcore, AvatarModels.MAN2);
                }
                else
                {
                    IVIZZARD.SetAvatarModel(vizcore, AvatarModels.WOMAN);
                }

                // Collision, gravity and flip are enabled only in walking navigation with the
                // avatar shown; the else branch disables just the box and move button and leaves
                // those three as they were.
                if (NavigationMode == NavigationModes.Walking_Navigation && Avatar)
                {
                    chkShowCollisionBox.Enabled = true;
                    btnNavigationMoveAvatar.Enabled = true;

                    chkAvatarCollision.Enabled = true;
                    chkAvatarGravity.Enabled = true;
                    chkAvatarFlip.Enabled = true;
                }
                else
                {
                    chkShowCollisionBox.Enabled = false;
                    btnNavigationMoveAvatar.Enabled = false;
                }

                cbAvatarSelect.Enabled = value;
                txtBoxHeight.Enabled = value;
                txtBoxRadius.Enabled = value;
                txtFilpHeight.Enabled = value;

                // When shown, the fields are filled from the viewer's current avatar values, and
                // each property setter sends its value straight back to the viewer.
                if (value)
                {
                    AvatarBoxHeight = IVIZZARD.GetAvatarHeight(vizcore);
                    AvatarBoxRadius = IVIZZARD.GetAvatarCollisionRadius(vizcore);
                    AvatarFlipHeigth = IVIZZARD.GetAvatarBowWalkHeight(vizcore);
                }
            }
        }

        /// <summary>
        /// After a user toggle, the walk-through key input lock is released and focus returns to
        /// the viewer, then rendering is enabled.
        /// </summary>
        private void chkAvatarCollision_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            AvatarCollision = chkAvatarCollision.Checked;

            IVIZZARD.SetWalkThroughModeKeyInputLock(vizcore, false);

            vizcore.Focus();

            IVIZZARD.EnableRender(vizcore, true);
        }
        /// <summary>
        /// Collision is the prerequisite for gravity and flip. Turning it off saves both in
        /// tempAvatarGravity and tempAvatarFlip and clears them; turning it on restores the saved
        /// values once. E.g. gravity on, collision off: temp is true and gravity goes off;
        /// collision on again: gravity comes back on and temp is null.
        /// </summary>
        public bool AvatarCollision
        {
            get
            {
                return chkAvatarCollision.Checked;
            }
            set
            {
                if (chkAvatarCollision.Checked != value)
                {

                    chkAvatarCollision.CheckedChanged -= new ItemClickEventHandler(chkAvatarCollision_CheckedChanged);
                    chkAvatarCollision.Checked = value;
                    chkAvatarCollision.CheckedChanged += new ItemClickEventHandler(chkAvatarCollision_CheckedChanged);
                }
                if (value == true)
                {
                    IVIZZARD.SetAvatarUseCollision(vizcore, value);
                    // The temp value is cleared before the restore, so each saved state is applied
                    // at most once.
                    if (tempAvatarGravity.HasValue)
                        {
                            bool T = tempAvatarGravity.Value;
                            tempAvatarGravity = null;
                            if (AvatarGravity != T) AvatarGravity = T;
                        }

                        if (tempAvatarFlip.HasValue)
                        {
                            bool T = tempAvatarFlip.Value;
                            tempAvatarFlip = null;

                            if (AvatarFlip != T) AvatarFlip = T;
                        }   
                }
                else
                {
                        // Gravity and flip are switched off in the viewer before its collision is
                        // disabled.
                        tempAvatarGravity = AvatarGravity;
                        if (AvatarGravity) AvatarGravity = false;

                        tempAvatarFlip = AvatarFlip;
                        if (AvatarFlip) AvatarFlip = false;

                        IVIZZARD.SetAvatarUseCollision(vizcore, value);
                }
            }
        }


        private void chkAvatarGravity_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            AvatarGravity = chkAvatarGravity.Checked;

            IVIZZARD.SetWalkThroughModeKeyInputLock(vizcore, false);
            vizcore.Focus();
            IVIZZARD.EnableRender(vizcore, true);
        }
        /// <summary>
        /// Enabling gravity forces the collision check item and the viewer's collision on; the
        /// collision handler is detached for that, so the collision setter does not run and the
        /// saved temp values stay untouched.
        /// </summary>
        public bool AvatarGravity
        {
            get
            {
                return chkAvatarGravity.Checked;
            }
            set
            {
                if (value == true)
                {
                    chkAvatarCollision.CheckedChanged -= new ItemClickEventHandler(chkAvatarCollision_CheckedChanged);
                    chkAvatarCollision.Checked = value;
                    chkAvatarCollision.CheckedChanged += new ItemClickEventHandler(chkAvatarCollision_CheckedChanged);
                    IVIZZARD.SetAvatarUseCollision(vizcore, value);
                }

                if (chkAvatarGravity.Checked != value)
                {
                    chkAvatarGravity.CheckedChanged -= new ItemClickEventHandler(chkAvatarGravity_CheckedChanged);
                    chkAvatarGravity.Checked = value;
                    chkAvatarGravity.CheckedChanged += new ItemClickEventHandler(chkAvatarGravity_CheckedChanged);
                }


                IVIZZARD.SetAvatarUseGravity(vizcore, value);
            }
        }

        private void chkAvatarFlip_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            AvatarFlip = chkAvatarFlip.Checked;

            IVIZZARD.SetWalkThroughModeKeyInputLock(vizcore, false);
            vizcore.Focus();
            IVIZZARD.EnableRender(vizcore, true);
        }
        /// <summary>
        /// Flip maps to the viewer's bow-walk setting and, like gravity, forces collision on when
        /// enabled without running the collision setter.
        /// </summary>
        public bool AvatarFlip
        {
            get
            {
                return chkAvatarFlip.Checked;
            }
            set
            {
                if (value == true)
                {
                    chkAvatarCollision.CheckedChanged -= new ItemClickEventHandler(chkAvatarCollision_CheckedChanged);
                    chkAvatarCollision.Checked = value;
                    chkAvatarCollision.CheckedChanged += new ItemClickEventHandler(chkAvatarCollision_CheckedChanged);
                    IVIZZARD.SetAvatarUseCollision(vizcore, value);
                }

                if (chkAvatarFlip.Checked != value)
                {
                    chkAvatarFlip.CheckedChanged -= new ItemClickEventHandler(chkAvatarFlip_CheckedChanged);
                    chkAvatarFlip.Checked = value;
                    chkAvatarFlip.CheckedChanged += new ItemClickEventHandler(chkAvatarFlip_CheckedChanged);
                }

                IVIZZARD.SetAvatarUseBowWalk(vizcore, value);
            }
        }

        /// <summary>
        /// Visible enables or disables the avatar toggles; when false it also clears collision and
        /// hides the avatar, and the Avatar setter clears gravity and flip as well. The final
        /// branch then decides the remaining controls from navigation mode and the resulting Avatar
        /// state.
        /// </summary>
        private void EnableAvatarBtn(bool Visible)
        {
            chkAvatarCollision.Enabled = Visible;
            chkAvatarGravity.Enabled = Visible;
            chkAvatarFlip.Enabled = Visible;

            if (Visible == false)
            {
                AvatarCollision = false;
                if (Avatar)
                {
                    Avatar = false;
                }
                chkAvatar.Enabled = false;
                chkAutoZoom.Enabled = false;
            }
            else
            {
                chkAvatar.Enabled = true;
                chkAutoZoom.Enabled = true;
            }

            // After Visible is false Avatar reads false, so a walking-navigation call disables the
            // move button, box and avatar fields through the middle branch.
            if (NavigationMode == PeldaNo.NavigationModes.Walking_Navigation && Avatar)
            {
                btnNavigationMoveAvatar.Enabled = true;
                chkShowCollisionBox.Enabled = true;
                cbAvatarSelect.Enabled = true;
                txtBoxHeight.Enabled = true;
                txtBoxRadius.Enabled = true;
                txtFilpHeight.Enabled = true;
            }
            else if (NavigationMode == PeldaNo.NavigationModes.Walking_Navigation)
            {
                btnNavigationMoveAvatar.Enabled = Avatar;
                chkShowCollisionBox.Enabled = false;
                cbAvatarSelect.Enabled = Avatar;
                txtBoxHeight.Enabled = Avatar;
                txtBoxRadius.Enabled = Avatar;
                txtFilpHeight.Enabled = Avatar;
            }
            else
            {
                // Outside walking navigation the move button and collision box are always
                // disabled, while the avatar fields follow whether the avatar is shown.
                btnNavigationMoveAvatar.Enabled = false;
                chkShowCollisionBox.Enabled = false;
                cbAvatarSelect.Enabled = Avatar;
                txtBoxHeight.Enabled = Avatar;
                txtBoxRadius.Enabled = Avatar;
                txtFilpHeight.Enabled = Avatar;
            }
        }

        /// <summary>
        /// In its own code this method changes only the check item and the viewer's avatar
        /// visibility; the dependent resets done by the Avatar setter are not called here.
        /// </summary>
        private void DisableAvatar()
        {
            chkAvatar.Checked = false;
            IVIZZARD.ShowAvatar(vizcore, false);
        }

        private void btnNavigationMoveAvatar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Placing the avatar by mouse pick is ignored while the avatar check item is off.
            if (chkAvatar.Checked == false) return;
            IVIZZARD.SetAvatarPosByMousePick(vizcore);
        }
        /// <summary>
        /// Text that matches none of the three entries falls back to MAN1; afterwards the main form
        /// is marked active and key input is released.
        /// </summary>
        private void cbAvatarSelect_EditValueChanged(object sender, EventArgs e)
        {
            string str = (string)cbAvatarSelect.EditValue;
            if (str.Equals(ResourceManager.GetResource("TXT0127", "MAN1")))
            {
                IVIZZARD.SetAvatarModel(vizcore, AvatarModels.MAN1);
            }
            else if (str.Equals(ResourceManager.GetResource("TXT0128", "MAN2")))
            {
                IVIZZARD.SetAvatarModel(vizcore, AvatarModels.MAN2);
            }
            else if (str.Equals(ResourceManager.GetResource("TXT0129", "WOMAN")))
            {
                IVIZZARD.SetAvatarModel(vizcore, AvatarModels.WOMAN);
            }
            else
            {
                IVIZZARD.SetAvatarModel(vizcore, AvatarModels.MAN1);
            }
            IVIZZARD.SetFormMainActivate(vizcore, true);
            IVIZZARD.SetWalkThroughModeKeyInputLock(vizcore, false);
        }
        // show collision box

        private void chkShowCollisionBox_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            ShowCollisionBox = chkShowCollisionBox.Checked;
        }

        /// <summary>
        /// The user's click is recorded in ShowCollisionBoxChange, and the Avatar setter restores
        /// the box from it when the avatar is shown again.
        /// </summary>
        private void chkShowCollisionBox_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowCollisionBoxChange = chkShowCollisionBox.Checked;
            IVIZZARD.EnableRender(vizcore, true);
        }

        /// <summary>
        /// The setter detaches the CheckedChanged handler while syncing the check item, then always
        /// sends the value to the viewer.
        /// </summary>
        public bool ShowCollisionBox
        {
            get
            {
                return chkShowCollisionBox.Checked;
            }
            set
            {
                if (chkShowCollisionBox.Checked != value)
                {
                    chkShowCollisionBox.CheckedChanged -= new ItemClickEventHandler(chkShowCollisionBox_CheckedChanged);
                    chkShowCollisionBox.Checked = value;
                    chkShowCollisionBox.CheckedChanged += new ItemClickEventHandler(chkShowCollisionBox_CheckedChanged);
                }

                IVIZZARD.SetAvatarShowCollisionCylinder(vizcore, value);
            }
        }

        // box height
        private void txtBoxHeight_EditValueChanged(object sender, EventArgs e)
        {
            int height = Convert.ToInt32(txtBoxHeight.EditValue);
            // Heights from 140 to 250 inclusive are applied; e.g. 139 or 251 is ignored, the field
            // keeps showing it and the viewer keeps its old height. Non-numeric text throws here,
            // as there is no try.
            if (height > 250 || height < 140)
            {
                return;
            }
            AvatarBoxHeight = height;
        }
        /// <summary>
        /// Same range as the text handler, but out-of-range values are rejected in the spin editor
        /// by cancelling; a conversion failure is swallowed without cancelling.
        /// </summary>
        private void repositoryItemSpinEdit10_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                int height = Convert.ToInt32(e.NewValue);
                if (height > 250 || height < 140)
                {
                    e.Cancel = true;
                    return;
                }
                AvatarBoxHeight = Convert.ToInt32(e.NewValue);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The getter reads the text field; the setter writes the field only if it differs, with
        /// its handler detached, and always sends the height to the viewer.
        /// </summary>
        public int AvatarBoxHeight
        {
            get
            {
                return Convert.ToInt32(txtBoxHeight.EditValue);
            }
            set
            {
                if (Convert.ToInt32(txtBoxHeight.EditValue) != value)
                {
                    txtBoxHeight.EditValueChanged -= new EventHandler(txtBoxHeight_EditValueChanged);
                    txtBoxHeight.EditValue = value;
                    txtBoxHeight.EditValueChanged += new EventHandler(txtBoxHeight_EditValueChanged);
                }
                IVIZZARD.SetAvatarHeight(vizcore, value);
            }
        }
        // box radius
        private void txtBoxRadius_EditValueChanged(object sender, EventArgs e)
        {
            // Only a lower limit applies: values below 10, e.g. 9, are ignored, any larger value
            // is passed on, and conversion errors are swallowed.
            try
            {
                int radius = Convert.ToInt32(txtBoxRadius.EditValue);
                if (radius < 10)
                {
                    return;
                }
                AvatarBoxRadius = Convert.ToInt32(txtBoxRadius.EditValue);
            }
            catch (Exception)
            {
            }
        }
        #endregion //Avatar
    }
}

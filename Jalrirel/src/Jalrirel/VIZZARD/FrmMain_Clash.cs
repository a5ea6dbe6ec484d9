/*
 * Drives the clash-test part of the main form. It fills the condition controls from a task,
 * validates a task and starts it, imports and exports task files, and reconfigures the clash
 * panels when the active task changes. ClashCtrl.CurrentTask is the shared task state, and
 * SelectClashCtrl and ClashResult are kept pointed at the same task object. The IVIZZARD calls act
 * on vizcore, usually between EnableRender(false) and EnableRender(true), or between dockManager
 * BeginUpdate and EndUpdate, so layout and 3D changes show only once they are complete.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using System.IO;
using System.Xml.Serialization;
using PeldaNo;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using DevExpress.XtraSplashScreen;
using Jalrirel.VIZZARD.Dialogs;
using DevExpress.XtraLayout.Utils;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : PeldaNo.IVIZZARDService
    {
        /// <summary>
        /// True only while ClashCtrl_OnChangedClashTask copies a stored task into the controls.
        /// btnCrashType_EditValueChanged returns early while it is set, so the check-box defaults
        /// for a type cannot overwrite the check flags saved with the task.
        /// </summary>
        private bool bApplyingClashCondition = false;

        /// <summary>
        /// Copies a task's stored conditions into the toolbar editors. The type label is looked up
        /// from CtType, and a type outside the four handled values leaves the current label
        /// unchanged.
        /// </summary>
        private void SeClashCondition(ClashTaskVO vo)
        {
            if (vo.CtType == PeldaNo.CtType.CtTypeSelf)
                btnClashType.EditValue = ResourceManager.GetResource("TXT0115", "모델검사");
            else if(vo.CtType == PeldaNo.CtType.CtTypeSelGroup)
                btnClashType.EditValue = ResourceManager.GetResource("TXT0116", "장비검사");
            else if (vo.CtType == PeldaNo.CtType.CtTypeG2G)
                btnClashType.EditValue = ResourceManager.GetResource("TXT0117", "그룹검사");
            else if (vo.CtType == PeldaNo.CtType.CtTypeMoving)
                btnClashType.EditValue = ResourceManager.GetResource("TXT0118", "이동검사");

            // The three tolerance values are copied as they are, with no range check.
            btnClearanceToleranceRange.EditValue = vo.ClearanceTolerance;
            btnClashToleranceRange.EditValue = vo.RangeTolerance;
            btnClashCalibrationTolerance.EditValue = vo.ContractTolerance;

            // A BottomLevel of zero leaves the except-level editor at its previous value instead
            // of writing 0 into it.
            if (vo.BottomLevel != 0)
            {
                btnClashExceptLevel.EditValue = vo.BottomLevel;
            }

            // The check states go in after the tolerance values, so they take the task's own flags
            // over any defaults applied while the type label was set.
            ckClearanceToleranceRange.EditValue = vo.bClearance;
            ckClashToleranceRange.EditValue = vo.bRange;
            ckClashCalibrationTolerance.EditValue = vo.bPenet;
        }
        /// <summary>
        /// Applies default check-box states for the newly chosen type label, then passes the
        /// current task to GetClashCondition. The label string is compared against the same
        /// resource lookups that SeClashCondition writes.
        /// </summary>
        private void btnCrashType_EditValueChanged(object sender, EventArgs e)
        {
            // Skips the defaults while a stored task is being loaded (see
            // bApplyingClashCondition).
            if (bApplyingClashCondition)
                return;

            string beforeClassType = btnClashType.EditValue as string;

            ClashTaskVO vo = ClashCtrl.CurrentTask;
            string clashType = btnClashType.EditValue as string;

            // The TXT0117 and TXT0115 labels both turn on only the calibration check. The TXT0116
            // label turns on the clearance and range checks instead. The TXT0118 label, and any
            // other text, leaves the checks as they are.
            if (clashType.Equals(ResourceManager.GetResource("TXT0117", "그룹검사")))
            {
                ckClearanceToleranceRange.EditValue = false;
                ckClashToleranceRange.EditValue = false;
                ckClashCalibrationTolerance.EditValue = true;
            }
            else if (clashType.Equals(ResourceManager.GetResource("TXT0115", "모델검사")))
            {
                ckClearanceToleranceRange.EditValue = false;
                ckClashToleranceRange.EditValue = false;
                ckClashCalibrationTolerance.EditValue = true;
            }
            else if (clashType.Equals(ResourceManager.GetResource("TXT0116", "장비검사")))
            {
                ckClearanceToleranceRange.EditValue = true;
                ckClashToleranceRange.EditValue = true;
                ckClashCalibrationTolerance.EditValue = false;
            }

            GetClashCondition(vo);
        }
        public void ShowClashExceptLevel(bool bEnable)
        {
            btnClashExceptLevel.Enabled = bEnable;
        }
        /// <summary>
        /// Creates a task, makes it current everywhere, and resets the view. The dock layout
        /// changes are batched between BeginUpdate and EndUpdate.
        /// </summary>
        private void btnCrashNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            dockManager.BeginUpdate();

            ClashTaskVO vo = ClashCtrl.NewCrash();

            // Passing -1 restores the transforms of every node, so offsets left by a previous
            // task's moved nodes do not carry into the new task.
            IVIZZARD.RestoreAllNodesTransform(vizcore, -1);

            ClashCtrl.CurrentTask = vo;
            // New tasks start with the TXT0117 type label.
            btnClashType.EditValue = ResourceManager.GetResource("TXT0117", "그룹검사");
            // bSetClashResult is false only for the duration of SetClashUI here.
            bSetClashResult = false;
            SetClashUI(true);
            bSetClashResult = true;
            SelectClashCtrl.CurrentTask = vo;
            SelectClashCtrl.SetSelectdNodeFixedGroup(vo.FixedGroupNodes);
            SelectClashCtrl.SetSelectdNodeMovingGroup(vo.MovingGroupNodes);

            ClashResult.SetResult(vo.Title, vo.ResultList, true, Configuration.ClashTestOption.ResultAssembly, vo, true);

            // Re-enables every condition control and the start button, because
            // ClashCtrl_OnChangedClashTask may have disabled them for a moving task.
            btnClashType.Enabled = true;
            ckClearanceToleranceRange.Enabled = true;
            btnClearanceToleranceRange.Enabled = true;
            ckClashToleranceRange.Enabled = true;
            btnClashToleranceRange.Enabled = true;
            ckClashCalibrationTolerance.Enabled = true;
            btnClashCalibrationTolerance.Enabled = true;
            btnClashExceptLevel.Enabled = true;
            btnClashStart.Enabled = true;

            dockManager.EndUpdate();

            // Any active control or section handle mode is switched off, and the result view mode
            // is left before the view is reset to its initial position.
            if (ControlHandle == true)
                ControlHandle = false;
            if (SectionHandle == true)
                SectionHandle = false;
            IVIZZARD.SetClashTestResultViewMode(vizcore, false);
            IVIZZARD.ViewInitPosition(vizcore);
        }
        /// <summary>
        /// Opens the clash panels according to the CustomUI options. bAdd picks the options used
        /// when a task is added (true) or when one is selected (false). Rendering is off during the
        /// changes and turned back on near the end.
        /// </summary>
        private void SetClashUI(bool bAdd)
        {
            IVIZZARD.EnableRender(vizcore, false);
            // Walking and flight navigation are switched to rotate mode before the clash UI is
            // shown.
            if (NavigationMode == NavigationModes.Walking_Navigation || NavigationMode == NavigationModes.Flight_Navigation)
                NavigationMode = NavigationModes.Rotate;
            ShowCrashMenu(true);
            if (bAdd)
            {
                if (Configuration.CustomUI.bClash_Add_Show_Task)
                {
                    if (!PanelClash)
                        PanelClash = true;
                }
                if (Configuration.CustomUI.bClash_Add_Show_Tree)
                {
                    // The tree is only switched on when it is not already checked.
                    if (!btnClashSeletTree.Checked)
                    {
                        ClashSeletTree = true;
                    }
                }
                else
                {
                    // When the selection tree panel is not opened here, its nodes and control
                    // state are refreshed directly instead.
                    SelectClashCtrl.RefreshSelectionTreeNode();
                    SelectClashCtrl.SetControl();
                }
                if (Configuration.CustomUI.bClash_Add_Show_Result)
                {
                    if (!btnClashResult.Checked)
                        btnClashResult.Checked = true;
                }
            }
            else
            {
                if (Configuration.CustomUI.bClash_Select_Show_Tree)
                {
                    if (!btnClashSeletTree.Checked)
                    {
                        ClashSeletTree = true;
                    }
                }
                else
                {
                    SelectClashCtrl.RefreshSelectionTreeNode();
                    SelectClashCtrl.SetControl();
                }
                if (Configuration.CustomUI.bClash_Select_Show_Result)
                {
                    if (!btnClashResult.Checked)
                        btnClashResult.Checked = true;
                }
            }
            LoadClashUserMenu();
            DisableAvatar();
            SelectClashCtrl.RefreshGroup();
            IVIZZARD.EnableRender(vizcore, true);

            // Fixed sizes: an input panel of 530 by 350 and a result panel height of 350,
            // reapplied each time the UI is set up.
            dockPanelClashTestInput.Width = 530;
            dockPanelClashTestInput.Height = 350;
            dockPanelClashTestResult.Height = 350;

            ClashResult.SetGridColumnWidth();
        }
        /// <summary>
        /// Writes the current UI state into the task and passes it to ClashCtrl. GetClashCondition
        /// runs first, then both groups take the assembly option and the nodes currently chosen in
        /// SelectClashCtrl.
        /// </summary>
        private void SaveClashCondition(ClashTaskVO task)
        {
            GetClashCondition(task);

            task.CheckFixedGroupAsm = Configuration.ClashTestOption.ResultAssembly;
            task.FixedGroupNodes = SelectClashCtrl.GetSelectdNodeFixedGroup();

            task.CheckMovingGroupAsm = Configuration.ClashTestOption.ResultAssembly;
            task.MovingGroupNodes = SelectClashCtrl.GetSelectdNodeMovingGroup();

            ClashCtrl.SaveClashCondition(task);
        }
        /// <summary>
        /// Handles a start request raised by ClashCtrl. It saves conditions behind a wait splash,
        /// asks for confirmation, and deletes the task's stored results before it checks the
        /// inputs. A null task does nothing.
        /// </summary>
        private void ClashCtrl_OnStartClashTest(ClashTaskVO obj)
        {
            ClashTaskVO task = obj;
            if (task == null)
                return;

            // The wait form stays open only while SaveClashCondition runs, and it is closed before
            // the message box so the two do not overlap.
            SplashScreenManager.ShowForm(this, typeof(global::Jalrirel.VIZZARD.Dialogs.FrmWait), true, true, false);
            SaveClashCondition(task);
            SplashScreenManager.CloseForm(false);

            DialogResult result = MessageBox.Show(
                ResourceManager.GetResource("MSG0076", "간섭검사 결과가 이미 있습니다.") +
                "\r\n" +
                ResourceManager.GetResource("MSG0077", "다시 수행하시면 결과가 삭제 됩니다.") +
                "\r\n" +
                "\r\n" +
                ResourceManager.GetResource("MSG0078", "수행 하시겠습니까?"),
                ResourceManager.GetResource("MSG0002", "확인"),
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            // Answering No leaves the task and its results untouched.
            if (result == DialogResult.No)
                return;

            IVIZZARD.DeleteClashTestTaskResult(vizcore, task.Index);

            // An empty fixed group ends the method after the notice. For G2G and moving tasks, the
            // second group must also contain at least one node.
            if (task.FixedGroupNodes.Count == 0)
            {
                MessageBox.Show(
                    ResourceManager.GetResource("MSG0079", "고정그룹을 선택하여 주십시오."),
                    ResourceManager.GetResource("MSG0001", "알림"),
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (task.CtType == PeldaNo.CtType.CtTypeG2G || task.CtType == PeldaNo.CtType.CtTypeMoving)
                {
                    if (task.MovingGroupNodes.Count == 0)
                    {
                        MessageBox.Show(
                            ResourceManager.GetResource("MSG0080", "고정그룹2를 선택하여 주십시오"),
                            ResourceManager.GetResource("MSG0001", "알림"),
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        return;
                    }
                }

                // At least one of the three checks must be on. For example, with all three false,
                // only the notice is shown and the test is not started.
                if ((bool)ckClashToleranceRange.EditValue == false && (bool)ckClashCalibrationTolerance.EditValue == false && (bool)ckClearanceToleranceRange.EditValue == false)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0082", "근접허용범위 혹은 접촉허용오차를 선택하여 주십시오."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // The start button is disabled and IsClashChecking is set before
                    // StartClashTestTask is called, so a second start cannot be triggered while
                    // the test runs.
                    btnClashStart.Enabled = false;
                    Configuration.IsClashChecking = true;
                    IVIZZARD.StartClashTestTask(vizcore, task.Index);
                 }
             }
        }

        /// <summary>
        /// Toolbar start for the current task. Unlike ClashCtrl_OnStartClashTest, it asks for
        /// confirmation and deletes old results only when ResultList already holds entries.
        /// </summary>
        private void btnCrashStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            PeldaNo.ClashTaskVO task = ClashCtrl.CurrentTask;
            if (task == null)
                return;

            SaveClashCondition(task);

            if (task.ResultList.Count > 0)
            {
                DialogResult result = MessageBox.Show(
                    ResourceManager.GetResource("MSG0076", "간섭검사 결과가 이미 있습니다.") +
                    "\r\n" +
                    ResourceManager.GetResource("MSG0077", "다시 수행하시면 결과가 삭제 됩니다.") +
                    "\r\n" +
                    "\r\n" +
                    ResourceManager.GetResource("MSG0078", "수행 하시겠습니까?"),
                    ResourceManager.GetResource("MSG0002", "확인"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (result == DialogResult.No)
                    return;

                IVIZZARD.DeleteClashTestTaskResult(vizcore, task.Index);
            }

            if (task.FixedGroupNodes.Count == 0)
            {
                MessageBox.Show(
                    ResourceManager.GetResource("MSG0079", "고정그룹을 선택하여 주십시오."),
                    ResourceManager.GetResource("MSG0001", "알림"),
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (task.CtType == PeldaNo.CtType.CtTypeG2G || task.CtType == PeldaNo.CtType.CtTypeMoving)
                {
                    if (task.MovingGroupNodes.Count == 0)
                    {
                        MessageBox.Show(
                            ResourceManager.GetResource("MSG0080", "고정그룹2를 선택하여 주십시오"),
                            ResourceManager.GetResource("MSG0001", "알림"),
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        return;
                    }
                }

                if ((bool)ckClashToleranceRange.EditValue == false && (bool)ckClashCalibrationTolerance.EditValue == false && (bool)ckClearanceToleranceRange.EditValue == false)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0082", "근접허용범위 혹은 접촉허용오차를 선택하여 주십시오."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    btnClashStart.Enabled = false;
                    // TranslationID -1 means no translation target. Any other value is passed to
                    // SetClashTestTargetTranslationIndex before the task starts, so the test runs
                    // against that translation.
                    if (task.TranslationID == -1)
                    {
                        Configuration.IsClashChecking = true;
                        IVIZZARD.StartClashTestTask(vizcore, task.Index);
                    }
                    else
                    {
                        IVIZZARD.SetClashTestTargetTranslationIndex(vizcore, task.Index, task.TranslationID);
                        Configuration.IsClashChecking = true;
                        IVIZZARD.StartClashTestTask(vizcore, task.Index);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the result panel's visibility in step with the toggle button's checked state.
        /// </summary>
        private void btnCrashResult_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (btnClashResult.Checked)
            {
                dockPanelClashTestResult.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
            else
            {
                dockPanelClashTestResult.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
        }

        /// <summary>
        /// Cancels the close so the panel object is kept, hides it instead, and unchecks
        /// btnClashResult so the toggle matches.
        /// </summary>
        private void dockPanelClashTestResult_ClosingPanel(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            e.Cancel = true;
            dockPanelClashTestResult.Hide();
            btnClashResult.Checked = false;
        }

        /// <summary>
        /// Replaces the current tasks with those from a chosen file. It returns early when no 3D
        /// file is open, and it asks for confirmation when tasks already exist.
        /// </summary>
        private void btnOpenClashFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (NavigationMode == NavigationModes.Walking_Navigation || NavigationMode == NavigationModes.Flight_Navigation)
                NavigationMode = NavigationModes.Rotate;
            if (OpenFile3DManager.IsEmpty())
                return;

            int count = ClashCtrl.GetClashTestTaskCount();
            if (dockPanelClashResultPart != null && dockPanelClashResultPart.Visibility == DockVisibility.Visible)
                dockPanelClashResultPart.Visibility = DockVisibility.Hidden;

            if (count > 0)
            {
                DialogResult result = MessageBox.Show(
                    ResourceManager.GetResource("MSG0083", "결과 가져오기를 하면 현재 테스트가 삭제 됩니다. 계속 하시겠습니까?"),
                    ResourceManager.GetResource("MSG0002", "확인"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (result == DialogResult.No)
                    return;
            }

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = ResourceManager.GetResource("TXT0216", "열기");
            ofd.Filter = Configuration.FileFilter.ClashFileImportFilter;
            // Cancelling the dialog returns before anything is cleared.
            if (ofd.ShowDialog() != DialogResult.OK)
                return;

            // The temporary path is cleared only after a file has been chosen.
            ClearTemporaryPath();

            FileInfo fi = new FileInfo(ofd.FileName);

            this.Cursor = Cursors.WaitCursor;
            // The extension test ignores case. A .dcs file is imported with the flag true and a
            // .txt file with the flag false. Any other extension skips ImportClashTestTask and
            // continues to the UI setup below.
            if (fi.Extension.ToLower().Equals(".dcs"))
            {
                // A failed import restores the cursor and leaves the UI unchanged.
                if (!IVIZZARD.ImportClashTestTask(vizcore, ofd.FileName, true))
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
            }
            else if (fi.Extension.ToLower().Equals(".txt"))
            {
                if (!IVIZZARD.ImportClashTestTask(vizcore, ofd.FileName, false))
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

            }

            // Clears ClashCtrl's selected node before the panels are rebuilt for the imported
            // tasks.
            ClashCtrl.seletedNode = null;

            dockManager.BeginUpdate();
            SetClashUI(true);
            dockManager.EndUpdate();

            ClashCtrl.ImportClashTestResult(ofd.FileName);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same import path as btnOpenClashFile_ItemClick, but for a given path. It asks for
        /// confirmation only when showMessageBox is true, so with the default false, existing tasks
        /// are replaced without a prompt.
        /// </summary>
        private void OpenClashFile(string path, bool showMessageBox = false)
        {
            if (NavigationMode == NavigationModes.Walking_Navigation || NavigationMode == NavigationModes.Flight_Navigation)
                NavigationMode = NavigationModes.Rotate;
            if (OpenFile3DManager.IsEmpty())
                return;

            int count = ClashCtrl.GetClashTestTaskCount();
            if (dockPanelClashResultPart != null && dockPanelClashResultPart.Visibility == DockVisibility.Visible)
                dockPanelClashResultPart.Visibility = DockVisibility.Hidden;

            if (count > 0 && showMessageBox == true)
            {
                DialogResult result = MessageBox.Show(
                    ResourceManager.GetResource("MSG0083", "결과 가져오기를 하면 현재 테스트가 삭제 됩니다. 계속 하시겠습니까?"),
                    ResourceManager.GetResource("MSG0002", "확인"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (result == DialogResult.No)
                    return;
            }

            ClearTemporaryPath();

            FileInfo fi = new FileInfo(path);

            this.Cursor = Cursors.WaitCursor;
            if (fi.Extension.ToLower().Equals(".dcs"))
            {
                if (!IVIZZARD.ImportClashTestTask(vizcore, path, true))
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
            }
            else if (fi.Extension.ToLower().Equals(".txt"))
            {
                if (!IVIZZARD.ImportClashTestTask(vizcore, path, false))
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

            }

            ClashCtrl.seletedNode = null;

            dockManager.BeginUpdate();
            SetClashUI(true);
            dockManager.EndUpdate();

            ClashCtrl.ImportClashTestResult(path);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Switches navigation to rotate, then reuses the New button's handler through
        /// PerformClick, so both routes create a task the same way.
        /// </summary>
        private void ClashCtrl_OnNewTest()
        {
            if (NavigationMode == NavigationModes.Walking_Navigation || NavigationMode == NavigationModes.Flight_Navigation)
                NavigationMode = NavigationModes.Rotate;
            btnClashNew.PerformClick();
        }
        /// <summary>
        /// Appends tests from a file to the existing ones. There is no confirmation and no
        /// ClearTemporaryPath, and the tests are imported into the ClashTest folder under the
        /// temporary path.
        /// </summary>
        private void ClashCtrl_OnAddTests()
        {
            if (NavigationMode == NavigationModes.Walking_Navigation || NavigationMode == NavigationModes.Flight_Navigation)
                NavigationMode = NavigationModes.Rotate;
            if (OpenFile3DManager.IsEmpty())
                return;

            if (dockPanelClashResultPart != null && dockPanelClashResultPart.Visibility == DockVisibility.Visible)
                dockPanelClashResultPart.Visibility = DockVisibility.Hidden;

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = ResourceManager.GetResource("TXT0219", "가져오기");
            ofd.Filter = Configuration.FileFilter.ClashFileImportFilter;
            if (ofd.ShowDialog() != DialogResult.OK)
                return;
            
            FileInfo fi = new FileInfo(ofd.FileName);

            this.Cursor = Cursors.WaitCursor;
            // The value returned by SetClashTestType is read before the import and handed to
            // AddClashTestResult with the file name.
            int clashType = IVIZZARD.SetClashTestType(vizcore);
            // Only .dcs files are imported through ImportTests. Other extensions go straight on to
            // AddClashTestResult.
            if (fi.Extension.ToLower().Equals(".dcs"))
            {
                if (!IVIZZARD.ImportTests(vizcore, ofd.FileName, IVIZZARD.TemporaryPath(vizcore) + "\\ClashTest"))
                {
                    this.Cursor = Cursors.Default;
                    return;
                }
            }

            LoadClashUserMenu();

            ClashCtrl.AddClashTestResult(ofd.FileName, clashType);
            DisableAvatar();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Exports all tasks to a file chosen by the user. An empty ClashCtrl.list shows a notice
        /// and returns before the dialog opens.
        /// </summary>
        private void btnCrashGetout_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ClashCtrl.list.Count == 0)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0084", "저장할 간섭검사 목록이 없습니다."));
                return;
            }
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = ResourceManager.GetResource("TXT0218", "내보내기");
            sfd.RestoreDirectory = true;
            sfd.Filter = Configuration.FileFilter.ClashFileExportFilter;
            if (sfd.ShowDialog() != DialogResult.OK)
                return;
            this.Cursor = Cursors.WaitCursor;

            IVIZZARD.ExportClashTestTask(vizcore, sfd.FileName);

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Exports to a given path. The empty-list notice and early return apply only when
        /// showMessageBox is true, so with the default false, ExportClashTestTask is called even
        /// when the list is empty.
        /// </summary>
        private void SaveClashFile(string path, bool showMessageBox = false)
        {
            if (ClashCtrl.list.Count == 0 && showMessageBox == true)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0084", "저장할 간섭검사 목록이 없습니다."));
                return;
            }
            this.Cursor = Cursors.WaitCursor;

            IVIZZARD.ExportClashTestTask(vizcore, path);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sets the result panel caption. A tested task gets its type label in parentheses, for
        /// example the TXT0119 text followed by "(" plus the TXT0118 label plus ")" for a moving
        /// task. An untested task shows the TXT0119 text alone.
        /// </summary>
        private void setClashResultType(ClashTaskVO obj)
        {
            if (obj.IsTested == true)
            {
                string task = string.Empty;
                // A CtType outside the four cases leaves task empty, giving empty parentheses.
                switch (obj.CtType)
                {
                    case CtType.CtTypeSelf:
                        task = ResourceManager.GetResource("TXT0115", "모델검사");
                        break;
                    case CtType.CtTypeSelGroup:
                        task = ResourceManager.GetResource("TXT0116", "장비검사");
                        break;
                    case CtType.CtTypeG2G:
                        task = ResourceManager.GetResource("TXT0117", "그룹검사");
                        break;
                    case CtType.CtTypeMoving:
                        task = ResourceManager.GetResource("TXT0118", "이동검사");
                        break;
                }
                dockPanelClashTestResult.Text = ResourceManager.GetResource("TXT0119", "간섭 결과") + "(" + task + ")";
            }
            else
            {
                dockPanelClashTestResult.Text = ResourceManager.GetResource("TXT0119", "간섭 결과");
            }
        }
        /// <summary>
        /// Caption for comparing two tasks, built as result-text(compare-text:first-second). For
        /// titles "A" and "B", this gives the TXT0119 text followed by "(", the TXT0120 text,
        /// ":A-B)". It then switches ClashResult into compare mode for the pair.
        /// </summary>
        private void setClashResultType(ClashTaskVO firstTask, ClashTaskVO secondTask)
        {
            dockPanelClashTestResult.Text = string.Format("{2}({3}:{0}-{1})", firstTask.Title, secondTask.Title, ResourceManager.GetResource("TXT0119", "간섭 결과"), ResourceManager.GetResource("TXT0120", "비교"));
            ClashResult.SetCompareMode(firstTask, secondTask, Configuration.ClashTestOption.ResultAssembly);
        }

        /// <summary>
        /// Makes obj the active task and rebuilds the panels and 3D view for it. Node matrices are
        /// restored first, so the scene matches the task before the conditions and results are
        /// shown.
        /// </summary>
        private void ClashCtrl_OnChangedClashTask(PeldaNo.ClashTaskVO obj)
        {
            this.Cursor = Cursors.WaitCursor;

            dockManager.BeginUpdate();

            IVIZZARD.RestoreClashTestNodeMatrix(vizcore, obj.Index, obj.TranslationID);

            ClashCtrl.CurrentTask = obj;
            // The flag is set so the type-change handler skips its defaults while SeClashCondition
            // writes the label. The finally block clears it even if SeClashCondition throws, so
            // later user edits still apply defaults.
            bApplyingClashCondition = true;
            try
            {
                SeClashCondition(obj);
            }
            finally
            {
                bApplyingClashCondition = false;
            }
            // A moving task with a translation locks every condition control and the start button.
            // A moving task without one locks only the type. Every other type enables all of them.
            if (obj.CtType == PeldaNo.CtType.CtTypeMoving && obj.TranslationID != -1)
            {
                btnClashType.Enabled = false;
                ckClearanceToleranceRange.Enabled = false;
                btnClearanceToleranceRange.Enabled = false;
                ckClashToleranceRange.Enabled = false;
                btnClashToleranceRange.Enabled = false;
                ckClashCalibrationTolerance.Enabled = false;
                btnClashCalibrationTolerance.Enabled = false;
                btnClashExceptLevel.Enabled = false;
                btnClashStart.Enabled = false;
            }
            else if (obj.CtType == PeldaNo.CtType.CtTypeMoving)
            {
                btnClashType.Enabled = false;
                ckClearanceToleranceRange.Enabled = true;
                btnClearanceToleranceRange.Enabled = true;
                ckClashToleranceRange.Enabled = true;
                btnClashToleranceRange.Enabled = true;
                ckClashCalibrationTolerance.Enabled = true;
                btnClashCalibrationTolerance.Enabled = true;
                btnClashExceptLevel.Enabled = true;
                btnClashStart.Enabled = true;
            }
            else
            {
                btnClashType.Enabled = true;
                ckClearanceToleranceRange.Enabled = true;
                btnClearanceToleranceRange.Enabled = true;
                ckClashToleranceRange.Enabled = true;
                btnClashToleranceRange.Enabled = true;
                ckClashCalibrationTolerance.Enabled = true;
                btnClashCalibrationTolerance.Enabled = true;
                btnClashExceptLevel.Enabled = true;
                btnClashStart.Enabled = true;
            }

            // The task panel is always opened here, while the tree and result panels follow the
            // Select-time CustomUI options.
            if (!PanelClash)
                PanelClash = true;
            if (Configuration.CustomUI.bClash_Select_Show_Tree)
            {
                if (!btnClashSeletTree.Checked)
                {
                    ClashSeletTree = true;
                }
            }
            if (Configuration.CustomUI.bClash_Select_Show_Result)
            {
                if (!btnClashResult.Checked)
                    btnClashResult.Checked = true;
            }

            // The group nodes are set before CurrentTask, and the result grid is filled from the
            // task's ResultList before the caption is updated.
            SelectClashCtrl.SetSelectdNodeFixedGroup(obj.FixedGroupNodes);
            SelectClashCtrl.SetSelectdNodeMovingGroup(obj.MovingGroupNodes);
            SelectClashCtrl.CurrentTask = obj;
            ClashResult.SetResult(obj.Title, obj.ResultList, true, Configuration.ClashTestOption.ResultAssembly, obj, true);
            setClashResultType(obj);

            ShowCrashMenu(true);

            // Same fixed panel sizes as SetClashUI.
            dockPanelClashTestInput.Width = 530;
            dockPanelClashTestInput.Height = 350;
            dockPanelClashTestResult.Height = 350;

            ClashResult.SetGridColumnWidth();

            dockManager.EndUpdate();
            // Rendering is turned off after the dock update, and back on at the end of the method
            // after the view has been adjusted.
            IVIZZARD.EnableRender(vizcore, false);

            // With an empty result grid, item states are cleared. ClashViewType values other than
            // 0 and 2 also reset the view to its initial position. ClashResultRangeType 1
            // additionally resets the surround range multiplier with -1f. The clip plane is turned
            // off.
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

                if (ClashResultRangeType == 1)
                {
                    IVIZZARD.ClearClashTestResultItemState(vizcore);
                    IVIZZARD.SetResultViewSurroundShowRangeMulParam(vizcore, -1f);
                }

                IVIZZARD.UseResultViewClipPlane(vizcore, false);
            }
            else
            {
                // With results present, the result clip plane follows ClashAutoView.
                IVIZZARD.UseResultViewClipPlane(vizcore, ClashAutoView);
                IVIZZARD.EnableRender(vizcore, true);
            }
            ClashResult_OnClashTestResultViewModeChange(true);
            
            IVIZZARD.EnableRender(vizcore, true);

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Only updates the caption and compare mode. The current task and the condition controls
        /// are left as they are.
        /// </summary>
        private void ClashCtrl_OnClashCompare(PeldaNo.ClashTaskVO firstTask, PeldaNo.ClashTaskVO secondTask)
        {
            setClashResultType(firstTask, secondTask);
        }

    }
}

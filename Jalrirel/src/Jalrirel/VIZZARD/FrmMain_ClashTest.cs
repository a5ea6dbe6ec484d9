/*
 * Finishes clash tests and keeps the clash-test ribbon controls in step with the 3D viewer. A
 * completion event from the viewer control is marshalled with Invoke to FinalizeClashTestTask.
 * That method reads the results for either the current task or the custom task held in
 * Configuration, stores them and shows them in the result grid. It raises FinishedClashTest when a
 * plugin asked for the test. Most public properties wrap one bar item: the setter detaches the
 * item's change handler, sets the value, reattaches it, then pushes the setting to the viewer
 * through Interface.IVIZZARD. The item's own handler just assigns the property, so user clicks and
 * code take the same path. Export handlers forward to ClashResult, and the ShowException overloads
 * log a message and then open a modal dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PeldaNo;
using AxVIZCore3DLib;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using System.Drawing;
using Jalrirel.VIZZARD.Data;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain
    {
        #region Event Method

        /// <summary>
        /// Invoke runs FinalizeClashTestTask on the form's UI thread, passing the finished task id.
        /// Any exception from Invoke or from the finalization is swallowed here, so a failed
        /// finalization shows nothing to the user.
        /// </summary>
        private void vizcore_OnFinishedClashTestTask(object sender, _DVIZCore3DEvents_OnFinishedClashTestTaskEvent e)
        {
            try
            {
                this.Invoke(new FinishedClashTestTaskDelegate(FinalizeClashTestTask), new object[] { e.nTaskId });
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The checking flag is cleared first, so it is reset even if a later step throws. Normal
        /// mode works on ClashCtrl.CurrentTask. Custom mode works on
        /// Configuration.CustomClashTaskVO and clears that field at the end.
        /// </summary>
        private void FinalizeClashTestTask(ushort uTaskId)
        {
            Configuration.IsClashChecking = false;
            
            if (!Configuration.IsCustomClashTestMode)
            {
                btnClashStart.Enabled = true;
                ClashTaskVO vo = ClashCtrl.CurrentTask;

                List<ClashResultVO> resultList = new List<ClashResultVO>();
                

                // Moving tests with at least one route read no results in this branch. The local
                // resultList therefore stays empty, and SetResult below shows whatever
                // vo.ResultList already held. A TranslationID of -1 goes to SetClashTestSubNode;
                // any other value resets the target translation index to -1 and refreshes the
                // task.
                if (vo.CtType == CtType.CtTypeMoving && vo.MovingRouteList.Count > 0)
                {
                    if (vo.TranslationID == -1) ClashCtrl.SetClashTestSubNode();
                    else
                    {
                        Interface.IVIZZARD.SetClashTestTargetTranslationIndex(vizcore, vo.Index, -1);
                        ClashCtrl.UpdateClashTest();
                    }
                    btnClashType.Enabled = false;
                }
                else
                {
                    // Static tests read the results for this task id from the viewer and store
                    // them on the task before the node matrices are backed up.
                    resultList = Interface.IVIZZARD.GetClashResult(vizcore, uTaskId, false, string.Empty);

                    vo.ResultList = resultList;

                    // Backup of all node transforms is switched off only around the per-task
                    // matrix backup and switched back on right after, so later steps see it
                    // enabled again.
                    Interface.IVIZZARD.EnableBackupAllNodesTransform(vizcore, false);
                    Interface.IVIZZARD.BackupClashTestNodeMatrix(vizcore, vo.Index, vo.TranslationID);
                    Interface.IVIZZARD.EnableBackupAllNodesTransform(vizcore, true);
                }

                // This runs for both branches above, always with the task's stored ResultList and
                // the current assembly option.
                ClashResult.SetResult(vo.Title, vo.ResultList, false, Configuration.ClashTestOption.ResultAssembly, vo, true);

                vo.IsTested = true;

                // The option string is read back from the viewer and parsed into a throwaway
                // ClashTaskVO only to copy its TestTime onto the live task.
                string cDBOption = Interface.IVIZZARD.GetClashTestTaskOption(vizcore, vo.Index);
                ClashTaskVO parsedTask = new ClashTaskVO(cDBOption);
                vo.TestTime = parsedTask.TestTime;

                // NewAuthor refreshes the author fields on the task, and the same machine and user
                // names are then written to the viewer under the task's index.
                vo.NewAuthor();
                Interface.IVIZZARD.SetClashTestTaskAuthor(vizcore, vo.Index, vo.MachineName, vo.UserName);

                setClashResultType(vo);

                // The plugin flag is cleared before the event is raised, so one request gets one
                // notification. Args.Result is the local list, which is empty for moving tests.
                if (Configuration.IsClashTestPlugin)
                {
                    Configuration.IsClashTestPlugin = false;
                
                    if (FinishedClashTest != null)
                    {
                        FinishedClashTestEventArgs args = new FinishedClashTestEventArgs();
                        args.TaskID = uTaskId;
                        args.Result = resultList;
                        FinishedClashTest(this, args);
                    }
                }
            }
            else
            {
                // Custom mode: results come from Configuration.CustomClashTaskVO, and the result
                // grid and task author are not touched.
                List<ClashResultVO> resultList = new List<ClashResultVO>();
                

                // If no custom task is set, nothing is collected, but the plugin event below still
                // fires with an empty list.
                if (Configuration.CustomClashTaskVO != null)
                {
                    if (Configuration.CustomClashTaskVO.CtType == CtType.CtTypeMoving && Configuration.CustomClashTaskVO.MovingRouteList.Count > 0)
                    {
                        // TranslationID -1 means every route is read: each route i gets a clone
                        // with TranslationID i, and its results are appended to the combined list.
                        // Each result's MovingValue is then shifted by route i's offset. Example:
                        // route[1] = (10, 0, -5) and MovingValue (2, 3, 4) become (12, 3, -1),
                        // with the text "X(12) Y(3) Z(-1)". The shift happens after AddRange, yet
                        // resultList sees it, because both lists hold the same result objects.
                        if (Configuration.CustomClashTaskVO.TranslationID == -1)
                        {
                            for (int i = 0; i < Configuration.CustomClashTaskVO.MovingRouteList.Count; i++)
                            {
                                ClashTaskVO newVO = Configuration.CustomClashTaskVO.Clone();
                                newVO.TranslationID = i;

                                List<ClashResultVO> tempList = Interface.IVIZZARD.GetClashTranslationResultItemList(vizcore, newVO);
                                resultList.AddRange(tempList);

                                newVO.ResultList = tempList;

                                for (int j = 0; j < tempList.Count; j++)
                                {
                                    tempList[j].MovingValue.X += Configuration.CustomClashTaskVO.MovingRouteList[i].X;
                                    tempList[j].MovingValue.Y += Configuration.CustomClashTaskVO.MovingRouteList[i].Y;
                                    tempList[j].MovingValue.Z += Configuration.CustomClashTaskVO.MovingRouteList[i].Z;

                                    tempList[j].ClashResultString = string.Format("X({0}) Y({1}) Z({2})", tempList[j].MovingValue.X,
                                        tempList[j].MovingValue.Y,
                                        tempList[j].MovingValue.Z);
                                }
                            }
                        }
                        else
                        {
                            // A fixed translation only resets the target translation index to -1;
                            // resultList stays empty.
                            Interface.IVIZZARD.SetClashTestTargetTranslationIndex(vizcore, Configuration.CustomClashTaskVO.Index, -1);
                        }
                        btnClashType.Enabled = false;
                    }
                    else
                    {
                        // Non-moving custom tests mirror the static branch of normal mode: read
                        // the results, store them, then back up matrices with transform backup
                        // switched off for that one call.
                        resultList = Interface.IVIZZARD.GetClashResult(vizcore, uTaskId, false, string.Empty);
                        Configuration.CustomClashTaskVO.ResultList = resultList;

                        Interface.IVIZZARD.EnableBackupAllNodesTransform(vizcore, false);
                        Interface.IVIZZARD.BackupClashTestNodeMatrix(vizcore, Configuration.CustomClashTaskVO.Index,
                            Configuration.CustomClashTaskVO.TranslationID);
                        Interface.IVIZZARD.EnableBackupAllNodesTransform(vizcore, true);
                    }
                }

                if (Configuration.IsClashTestPlugin)
                {
                    Configuration.IsClashTestPlugin = false;

                    if (FinishedClashTest != null)
                    {
                        FinishedClashTestEventArgs args = new FinishedClashTestEventArgs();
                        args.TaskID = uTaskId;
                        args.Result = resultList;
                        FinishedClashTest(this, args);
                    }
                }

                // Clearing the custom task means a later completion in custom mode finds null and
                // collects nothing until a new task is set.
                Configuration.CustomClashTaskVO = null;
            }


        }

        /// <summary>
        /// Removing a task hides the clash menu, empties the result grid and resets the input
        /// selection control.
        /// </summary>
        private void ClashCtrl_OnClearClashTask(ClashTaskVO obj)
        {
            ShowCrashMenu(false);
            ClashResult.Clear();
            SelectClashCtrl.SetControl();
        }

        /// <summary>
        /// Exports ClashCtrl.CurrentTask rather than the argument, then re-runs the task-changed
        /// handler so the view reflects the current task again.
        /// </summary>
        private void ClashCtrl_OnExportEXCEL(ClashTaskVO obj)
        {
            ClashTaskVO vo = ClashCtrl.CurrentTask;

            ClashResult.ExportExcelByOutProcess(string.Empty, ExportImageType.Defuault, true, vo);

            ClashCtrl_OnChangedClashTask(ClashCtrl.CurrentTask);
        }

        /// <summary>
        /// Multi-task export passes the list and the assembly option; the current task is refreshed
        /// afterwards as in the single exports.
        /// </summary>
        private void ClashCtrl_OnExportsEXCEL(List<ClashTaskVO> list)
        {
            ClashResult.ExportExcelMovingClashTest(string.Empty, ExportImageType.Defuault, true, list, Configuration.ClashTestOption.ResultAssembly);
            ClashCtrl_OnChangedClashTask(ClashCtrl.CurrentTask);
        }

        /// <summary>
        /// Same flow as the multi-task Excel export, but written as HTML.
        /// </summary>
        private void ClashCtrl_OnExportsHtml(List<ClashTaskVO> obj)
        {
            ClashResult.ExportHTMLMovingClashTest(string.Empty, ExportImageType.Defuault, true, obj, Configuration.ClashTestOption.ResultAssembly);
            ClashCtrl_OnChangedClashTask(ClashCtrl.CurrentTask);
        }

        /// <summary>
        /// CSV export takes no task and does not refresh the current task afterwards.
        /// </summary>
        private void ClashCtrl_OnExportCSV(ClashTaskVO obj)
        {
            ClashResult.ExportCSVByOutProcess(string.Empty, true);
        }

        private void ClashCtrl_OnExportHtml(ClashTaskVO obj)
        {
            ClashTaskVO vo = ClashCtrl.CurrentTask;

            ClashResult.ExportHTML(string.Empty, ExportImageType.Defuault, true, vo);

            ClashCtrl_OnChangedClashTask(ClashCtrl.CurrentTask);
        }

        /// <summary>
        /// The snapshot uses the passed task and the current state of the assembly check box.
        /// </summary>
        private void ClashCtrl_OnExportUserView(ClashTaskVO obj)
        {
            ClashResult.MakeSnapShot(obj, ClashAssembly);
        }

        /// <summary>
        /// The camera info is saved before result view mode is switched off. The panel and button
        /// changes sit inside BeginUpdate/EndUpdate so the dock layout is redrawn once. The view
        /// then goes back to orthographic projection at its initial position.
        /// </summary>
        private void btnExitClashTestMode_ItemClick(object sender, ItemClickEventArgs e)
        {
            Interface.IVIZZARD.SetClashTestCurrentCameraInfo(vizcore);
            ShowCrashMenu(false);
            dockManager.BeginUpdate();
            btnClashResult.Checked = false;
            ClashSeletTree = false;
            PanelClash = false;
            ClashCtrl.TreeSelectionClear();
            dockManager.EndUpdate();
            Interface.IVIZZARD.SetClashTestResultViewMode(vizcore, false);
            ControlProjection = ProjectionModes.ORTHOGRAPHIC;
            Interface.IVIZZARD.ViewInitPosition(vizcore);
        }

        /// <summary>
        /// The caption names the mode a click switches to. It is compared with the localized
        /// TXT0121 text, so the caption and resource must match. When it matches, result view mode
        /// is turned off and the caption becomes TXT0122. Otherwise result view mode is turned on
        /// with perspective projection and the caption becomes TXT0121. Selection is cleared in
        /// both cases.
        /// </summary>
        private void btnClashMode_ItemClick(object sender, ItemClickEventArgs e)
        {
            string cCaption = btnClashMode.Caption;

            if (cCaption.Equals(Util.ResourceManager.GetResource("TXT0121", "선택모드")))
            {
                dockManager.BeginUpdate();
                ClashCtrl.TreeSelectionClear();

                Interface.IVIZZARD.SetClashTestResultViewMode(vizcore, false);

                btnClashMode.Caption = Util.ResourceManager.GetResource("TXT0122", "간섭모드");

                dockManager.EndUpdate();
                
            }
            else
            {
                Interface.IVIZZARD.SetClashTestResultViewMode(vizcore, true);
                btnClashMode.Caption = Util.ResourceManager.GetResource("TXT0121", "선택모드");

                ControlProjection = ProjectionModes.PERSPECTIVE;
            }

            ClashCtrl.ClearSelection();
        }

        private void btnClashOnlyVisible_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            ClashOnlyVisible = btnClashOnlyVisible.Checked;
        }

        /// <summary>
        /// Setting Checked with the handler detached keeps the change handler from re-entering this
        /// setter. The item is only touched when the value differs, and there is no other side
        /// effect.
        /// </summary>
        public bool ClashOnlyVisible
        {
            get { return btnClashOnlyVisible.Checked; }
            set
            {
                if (value != btnClashOnlyVisible.Checked)
                {
                    btnClashOnlyVisible.CheckedChanged -= new ItemClickEventHandler(btnClashOnlyVisible_CheckedChanged);
                    btnClashOnlyVisible.Checked = value;
                    btnClashOnlyVisible.CheckedChanged += new ItemClickEventHandler(btnClashOnlyVisible_CheckedChanged);
                  
                }
            }
        }

        /// <summary>
        /// Opens the result option dialog modally; nothing here reads back what it changed.
        /// </summary>
        private void btnExportOption_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dialogs.FrmClashResultOption frm = new Jalrirel.VIZZARD.Dialogs.FrmClashResultOption();
            frm.ShowDialog();
        }

        private void btnClashSeletTree_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            ClashSeletTree = btnClashSeletTree.Checked;
        }

        /// <summary>
        /// The dock panel is shown or hidden on every set, even when the value is unchanged.
        /// Showing it also resets the input selection control.
        /// </summary>
        public bool ClashSeletTree
        {
            get { return btnClashSeletTree.Checked; }
            set
            {
                if (btnClashSeletTree.Checked != value)
                {
                    btnClashSeletTree.CheckedChanged -= new ItemClickEventHandler(btnClashSeletTree_CheckedChanged);
                    btnClashSeletTree.Checked = value;
                    btnClashSeletTree.CheckedChanged += new ItemClickEventHandler(btnClashSeletTree_CheckedChanged);
                }

                if (btnClashSeletTree.Checked)
                {
                    dockPanelClashTestInput.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    SelectClashCtrl.SetControl();
                }
                else
                {
                    dockPanelClashTestInput.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
            }
        }

        private void ckAssembly_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            ClashAssembly = ckAssembly.Checked;
        }

        /// <summary>
        /// The setter writes the check state into ResultAssembly, then redraws results for the new
        /// grouping. In compare mode it calls SetCompareMode. With a selected node it re-sets that
        /// node's task results. Otherwise it asks ClashCtrl to select a task and uses it if one is
        /// returned. The last two paths run only while bSetClashResult is true.
        /// </summary>
        public bool ClashAssembly
        {
            get { return ckAssembly.Checked; }
            set
            {
                if (ckAssembly.Checked != value)
                {
                    ckAssembly.CheckedChanged -= new ItemClickEventHandler(ckAssembly_CheckedChanged);
                    ckAssembly.Checked = value;
                    ckAssembly.CheckedChanged += new ItemClickEventHandler(ckAssembly_CheckedChanged);
                    
                }

                Configuration.ClashTestOption.ResultAssembly = ckAssembly.Checked;

                if (ClashResult.IsCompareMode)
                {
                    ClashResult.SetCompareMode(value);
                }
                else if (ClashCtrl.seletedNode != null)
                {
                    if (bSetClashResult == true)
                    {
                        ClashTaskVO vo = ClashCtrl.seletedNode.Tag as ClashTaskVO;
                        ClashResult.SetResult(vo.Title, vo.ResultList, true, Configuration.ClashTestOption.ResultAssembly, vo, false);
                    }
                        
                }
                else
                {
                    if (bSetClashResult == true)
                    {
                        ClashTaskVO vo = ClashCtrl.SetSelect();
                        if (vo != null) ClashResult.SetResult(vo.Title, vo.ResultList, true, Configuration.ClashTestOption.ResultAssembly, vo, false);
                    }
                        
                }
            }
        }

        private void cbClashResultRangeType_EditValueChanged(object sender, EventArgs e)
        {
            ClashResultRangeType = ClashResultRangeTypeList.IndexOf(cbClashResultRangeType.EditValue as DescriptonVO);
        }

        /// <summary>
        /// The getter returns the EditValue's index in ClashResultRangeTypeList, or -1 if it is not
        /// in the list. A value that differs from the current index must be a valid index, because
        /// it is used to look up the item.
        /// </summary>
        public int ClashResultRangeType
        {
            get { return ClashResultRangeTypeList.IndexOf(cbClashResultRangeType.EditValue as DescriptonVO); }
            set
            {
                if (value != ClashResultRangeTypeList.IndexOf(cbClashResultRangeType.EditValue as DescriptonVO))
                {
                    cbClashResultRangeType.EditValueChanged -= new EventHandler(cbClashResultRangeType_EditValueChanged);
                    cbClashResultRangeType.EditValue = ClashResultRangeTypeList[value];
                    cbClashResultRangeType.EditValueChanged += new EventHandler(cbClashResultRangeType_EditValueChanged);
                   
                }

                // Only range type 1 enables the percent editor. Example in normal mode: with
                // percent 1.5 and 3 grid rows the viewer gets 1.5; with an empty grid it gets -1.
                // Custom mode always sends the percent.
                if (value == 1)
                {
                    barClashResultRangePercent.Enabled = true;

                    if (!Configuration.IsCustomClashTestMode)
                    {
                        if (ClashResult.GetGridCount() == 0)
                        {
                            Interface.IVIZZARD.SetResultViewSurroundShowRangeMulParam(vizcore, -1);
                        }
                    }
                }
                else barClashResultRangePercent.Enabled = false;

                Interface.IVIZZARD.SetClashTestEnvironsMode(vizcore, value);

                float surroundRangeRate = Convert.ToSingle(barClashResultRangePercent.EditValue);

                if (!Configuration.IsCustomClashTestMode)
                {
                    if (ClashResult.GetGridCount() == 0) Interface.IVIZZARD.SetResultViewSurroundShowRangeMulParam(vizcore, -1);
                    else Interface.IVIZZARD.SetResultViewSurroundShowRangeMulParam(vizcore, surroundRangeRate);
                }
                else
                {
                    Interface.IVIZZARD.SetResultViewSurroundShowRangeMulParam(vizcore, surroundRangeRate);
                }

                // Rendering is enabled after the environs mode and range have been pushed.
                Interface.IVIZZARD.EnableRender(vizcore, true);
            }
        }

        private void btnClashResultItemOriginalColor_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            ClashResultItemOriginalColor = btnClashResultItemOriginalColor.Checked;
        }

        /// <summary>
        /// The surround color picker is enabled only when the value is true. The viewer always
        /// receives the picker's current color along with the flag.
        /// </summary>
        public bool ClashResultItemOriginalColor
        {
            get { return btnClashResultItemOriginalColor.Checked; }
            set
            {
                if (btnClashResultItemOriginalColor.Checked != value)
                {
                    btnClashResultItemOriginalColor.CheckedChanged -= new ItemClickEventHandler(btnClashResultItemOriginalColor_CheckedChanged);
                    btnClashResultItemOriginalColor.Checked = value;
                    btnClashResultItemOriginalColor.CheckedChanged += new ItemClickEventHandler(btnClashResultItemOriginalColor_CheckedChanged);
                    
                }
              
                Interface.IVIZZARD.SetClashTestEnvironsColor(vizcore, value,
                    (Color)btnClashShowSurroundColor.EditValue, true);
                if (value)
                    btnClashShowSurroundColor.Enabled = true;
                else
                    btnClashShowSurroundColor.Enabled = false;
            }
        }

        /// <summary>
        /// A new surround color is pushed together with the current original-color flag.
        /// </summary>
        private void btnCrashSideSetMonotoneColor_EditValueChanged(object sender, EventArgs e)
        {
            Interface.IVIZZARD.SetClashTestEnvironsColor(vizcore, ClashResultItemOriginalColor,
                (Color)btnClashShowSurroundColor.EditValue, true);
        }

        private void rbClashResultSuroundType_EditValueChanged(object sender, EventArgs e)
        {
            ClashResultSuroundType = ClashResultViewType.IndexOf(rbClashResultSuroundType.EditValue as DescriptonVO);
        }

        /// <summary>
        /// Uses the same ClashResultViewType list as ClashResultType; the index is passed straight
        /// to the environs render mode.
        /// </summary>
        public int ClashResultSuroundType
        {
            get { return ClashResultViewType.IndexOf(rbClashResultSuroundType.EditValue as DescriptonVO); }
            set
            {
                if (value != ClashResultViewType.IndexOf(rbClashResultSuroundType.EditValue as DescriptonVO))
                {
                    rbClashResultSuroundType.EditValueChanged -= new EventHandler(rbClashResultSuroundType_EditValueChanged);
                    rbClashResultSuroundType.EditValue = ClashResultViewType[value];
                    rbClashResultSuroundType.EditValueChanged += new EventHandler(rbClashResultSuroundType_EditValueChanged);
                    
                }

                Interface.IVIZZARD.SetClashTestEnvironsRenderMode(vizcore, value, true);
            }
        }

        private void btnClashChangeResultItemColor_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            ClashResultColorMode = btnClashChangeResultItemColor.Checked;
        }

        /// <summary>
        /// Both item color pickers are enabled exactly when color mode is on, and the viewer
        /// receives the mode with both colors.
        /// </summary>
        public bool ClashResultColorMode
        {
            get { return btnClashChangeResultItemColor.Checked; }
            set
            {
                if (value != btnClashChangeResultItemColor.Checked)
                {
                    btnClashChangeResultItemColor.CheckedChanged -= new ItemClickEventHandler(btnClashChangeResultItemColor_CheckedChanged);
                    btnClashChangeResultItemColor.Checked = value;
                    btnClashChangeResultItemColor.CheckedChanged += new ItemClickEventHandler(btnClashChangeResultItemColor_CheckedChanged);
                    
                }
               
                Interface.IVIZZARD.SetClashTestResultColor(vizcore, value, ClashResultItemColor1, ClashResultItemColor2, true);
                btnClashResultItemColor1.Enabled = value;
                btnClashResultItemColor2.Enabled = value;
            }
        }

        private void btnCrashIndividualColor1_EditValueChanged(object sender, EventArgs e)
        {
            ClashResultItemColor1 = (Color)btnClashResultItemColor1.EditValue;
        }

        /// <summary>
        /// The null check covers an editor that has never had a value; casting null EditValue to
        /// Color would throw. The viewer is updated only once both colors are set.
        /// </summary>
        public Color ClashResultItemColor1
        {
            get { return (Color)btnClashResultItemColor1.EditValue; }
            set
            {
                if (btnClashResultItemColor1.EditValue == null || (Color)btnClashResultItemColor1.EditValue != value)
                {
                    btnClashResultItemColor1.EditValueChanged -= new EventHandler(btnCrashIndividualColor1_EditValueChanged);
                    btnClashResultItemColor1.EditValue = value;
                    btnClashResultItemColor1.EditValueChanged += new EventHandler(btnCrashIndividualColor1_EditValueChanged);
                   
                }

                if (btnClashResultItemColor1.EditValue != null && btnClashResultItemColor2.EditValue != null)
                    Interface.IVIZZARD.SetClashTestResultColor(vizcore, btnClashChangeResultItemColor.Checked,
                        ClashResultItemColor1, ClashResultItemColor2, true);
            }
        }

        private void btnCrashIndividualColor2_EditValueChanged(object sender, EventArgs e)
        {
            ClashResultItemColor2 = (Color)btnClashResultItemColor2.EditValue;
        }

        /// <summary>
        /// Same pattern as ClashResultItemColor1 for the second color.
        /// </summary>
        public Color ClashResultItemColor2
        {
            get { return (Color)btnClashResultItemColor2.EditValue; }
            set
            {
                if (btnClashResultItemColor2.EditValue == null || (Color)btnClashResultItemColor2.EditValue != value)
                {
                    btnClashResultItemColor2.EditValueChanged -= new EventHandler(btnCrashIndividualColor2_EditValueChanged);
                    btnClashResultItemColor2.EditValue = value;
                    btnClashResultItemColor2.EditValueChanged += new EventHandler(btnCrashIndividualColor2_EditValueChanged);
                    
                }

                if (btnClashResultItemColor1.EditValue != null && btnClashResultItemColor2.EditValue != null)
                    Interface.IVIZZARD.SetClashTestResultColor(vizcore, btnClashChangeResultItemColor.Checked,
                        ClashResultItemColor1, ClashResultItemColor2, true);
            }
        }

        private void rbClashResultType_EditValueChanged(object sender, EventArgs e)
        {
            ClashResultType = ClashResultViewType.IndexOf(rbClashResultType.EditValue as DescriptonVO);
        }

        /// <summary>
        /// The index into ClashResultViewType is passed to the result render mode; it must be valid
        /// whenever it differs from the current one.
        /// </summary>
        public int ClashResultType
        {
            get { return ClashResultViewType.IndexOf(rbClashResultType.EditValue as DescriptonVO); }
            set
            {
                if (value != ClashResultViewType.IndexOf(rbClashResultType.EditValue as DescriptonVO))
                {
                    rbClashResultType.EditValueChanged -= new EventHandler(rbClashResultType_EditValueChanged);
                    rbClashResultType.EditValue = ClashResultViewType[value];
                    rbClashResultType.EditValueChanged += new EventHandler(rbClashResultType_EditValueChanged);
                    
                }

                Interface.IVIZZARD.SetClashTestResultRenderMode(vizcore, value, true);
            }
        }

        /// <summary>
        /// Passes the hot point state to the result view and also keeps it in bClashPoint.
        /// </summary>
        private void btnClashShowHotPoint_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            ClashResult.SetClashPointInfo(btnClashShowHotPoint.Checked);
            bClashPoint = btnClashShowHotPoint.Checked;
            
        }

        private void btnAllHotPoint_ItemClick(object sender, ItemClickEventArgs e)
        {
            ClashResult.AllHotPoint();
        }

        /// <summary>
        /// Only an integer that equals one of the combo's items is accepted. Anything else,
        /// including non-numeric text that makes Convert throw, restores the old value and cancels.
        /// Example: with items 1, 2, 3, typing 2 is kept and 5 is rejected.
        /// </summary>
        private void repositoryItemComboBox12_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                int nextVal = Convert.ToInt32(e.NewValue);
                bool check = true;
                for (int i = 0; i < repositoryItemComboBox12.Items.Count; i++)
                {
                    if (Convert.ToInt32(repositoryItemComboBox12.Items[i]) == nextVal)
                    {
                        check = false;
                        break;
                    }
                }

                if (check)
                {
                    btnClashExceptLevel.EditValue = e.OldValue;
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                btnClashExceptLevel.EditValue = e.OldValue;
                e.Cancel = true;
            }
        }

        private void btnClashAutoView_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            ClashAutoView = btnClashAutoView.Checked;
        }

        /// <summary>
        /// The viewer's auto-view setting is pushed on every set, whether or not the check state
        /// changed.
        /// </summary>
        public bool ClashAutoView
        {
            get { return btnClashAutoView.Checked; }
            set
            {
                if (btnClashAutoView.Checked != value)
                {
                    btnClashAutoView.CheckedChanged -= new ItemClickEventHandler(btnClashAutoView_CheckedChanged);
                    btnClashAutoView.Checked = value;
                    btnClashAutoView.CheckedChanged += new ItemClickEventHandler(btnClashAutoView_CheckedChanged);
                    
                }

                ClashResult.SetAutoView(value);
            }
        }

        private void btnSaveView_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            ClashSaveView = btnSaveView.Checked;
        }

        /// <summary>
        /// The save-camera flag is sent to the viewer on every set.
        /// </summary>
        public bool ClashSaveView
        {
            get { return btnSaveView.Checked; }
            set
            {
                if (btnSaveView.Checked != value)
                {
                    btnSaveView.CheckedChanged -= new ItemClickEventHandler(btnSaveView_CheckedChanged);
                    btnSaveView.Checked = value;
                    btnSaveView.CheckedChanged += new ItemClickEventHandler(btnSaveView_CheckedChanged);
                    
                }

                Interface.IVIZZARD.SetClashTestSaveCamera(vizcore, value);
            }
        }

        /// <summary>
        /// Zoom types 0 and 2 disable the rate editor; any other index enables it.
        /// </summary>
        private void btnClrashViewType_EditValueChanged(object sender, EventArgs e)
        {
            ClashViewType = ClashResultViewZoomList.IndexOf(btnClrashViewType.EditValue as DescriptonVO);

            if (ClashViewType == 0 || ClashViewType == 2) btnClashViewRate.Enabled = false;
            else btnClashViewRate.Enabled = true;
        }

        /// <summary>
        /// The getter returns a list index, while the setter finds the list item by its Value.
        /// FirstOrDefault leaves EditValue null when no Value matches. The setter compares against
        /// ClashViewType rather than this property.
        /// </summary>
        public int ClashViewType_Inner
        {
            get { return ClashResultViewZoomList.IndexOf(btnClrashViewType.EditValue as DescriptonVO); }
            set
            {
                int  viewType = value;
                if (viewType != ClashViewType)
                {
                    ClashViewType = viewType;

                    btnClrashViewType.EditValueChanged -= new EventHandler(btnClrashViewType_EditValueChanged);
                    btnClrashViewType.EditValue = ClashResultViewZoomList.Where(c => c.Value.Equals(viewType)).FirstOrDefault();
                    btnClrashViewType.EditValueChanged += new EventHandler(btnClrashViewType_EditValueChanged);
                    
                }
            }
        }

        private void btnClashViewRate_EditValueChanged(object sender, EventArgs e)
        {
            ClashViewRate = ((DescriptonfVO)btnClashViewRate.EditValue).Value;
        }

        /// <summary>
        /// The new rate is matched by Value in ClashResultViewRateList. If nothing matches,
        /// EditValue becomes null and this getter's cast then throws. The zoom factor is sent to
        /// the viewer even when unchanged.
        /// </summary>
        public float ClashViewRate
        {
            get { return ((DescriptonfVO)btnClashViewRate.EditValue).Value; }
            set
            {
                float viewRate = value;
                if (viewRate != ((DescriptonfVO)btnClashViewRate.EditValue).Value)
                {
                    btnClashViewRate.EditValueChanged -= new EventHandler(btnClashViewRate_EditValueChanged);
                    btnClashViewRate.EditValue = ClashResultViewRateList.Where(c => c.Value.Equals(viewRate)).FirstOrDefault();
                    btnClashViewRate.EditValueChanged += new EventHandler(btnClashViewRate_EditValueChanged);
                   
                }

                Interface.IVIZZARD.SetClashTestViewResultZoomMulFactor(vizcore, viewRate);
            }
        }

        private void btnBeforeLocation_ItemClick(object sender, ItemClickEventArgs e)
        {
            //p1. 형상을 원위치 시킴
            Interface.IVIZZARD.RestoreAllNodesTransform(vizcore, -1);
        }

        #endregion
        /// <summary>
        /// Logs through DebugManager, then shows the exception modally. Any error while showing is
        /// swallowed.
        /// </summary>
        public void ShowException(Exception exception)
        {
            try
            {
                DebugManager.Show("Exception Manager", exception.Message);
                Jalrirel.VIZZARD.Dialogs.FrmException frm = new Jalrirel.VIZZARD.Dialogs.FrmException(exception);
                frm.ShowDialog();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as the single-argument overload, with the caption added to both the log text and
        /// the dialog.
        /// </summary>
        public void ShowException(Exception exception, string caption)
        {
            try
            {
                DebugManager.Show("Exception Manager", string.Format("{0} - {1}", caption, exception.Message));
                Jalrirel.VIZZARD.Dialogs.FrmException frm = new Jalrirel.VIZZARD.Dialogs.FrmException(exception, caption);
                frm.ShowDialog();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The dialog is built empty and the message is set through its Message property before
        /// showing.
        /// </summary>
        public void ShowException(string message)
        {
            try
            {
                DebugManager.Show("Exception Manager", message);
                Jalrirel.VIZZARD.Dialogs.FrmException frm = new Jalrirel.VIZZARD.Dialogs.FrmException();
                frm.Message = message;
                
                frm.ShowDialog();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Logs "caption - message" and passes both values to the dialog.
        /// </summary>
        public void ShowException(string message, string caption)
        {
            try
            {
                DebugManager.Show("Exception Manager", string.Format("{0} - {1}", caption, message));
                Jalrirel.VIZZARD.Dialogs.FrmException frm = new Jalrirel.VIZZARD.Dialogs.FrmException(message, caption);
                frm.ShowDialog();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Attaches the width and height validators. Calling this again attaches them a second
        /// time, and each copy runs per change.
        /// </summary>
        public void InitExport()
        {
            repositoryItemExportWidth.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(repositoryItemExportWidth_EditValueChanging);
            repositoryItemtxtExportHeight.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(repositoryItemtxtExportHeight_EditValueChanging);
        }

        /// <summary>
        /// Height must be between 1 and 5000 inclusive: 0 and 5001 are rejected, 5000 is kept.
        /// Non-numeric or empty input throws from Convert and is rejected by the catch.
        /// </summary>
        private void repositoryItemtxtExportHeight_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Each bound is checked separately and either one alone cancels, which keeps the
            // editor's previous value.
            try
            {
                if (Convert.ToInt32(e.NewValue) <= 0)
                    e.Cancel = true;
                if (Convert.ToInt32(e.NewValue) > 5000)
                    e.Cancel = true;
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }
    }
}

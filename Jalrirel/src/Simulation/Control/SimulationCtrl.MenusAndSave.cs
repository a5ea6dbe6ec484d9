/*
 * Handles the schedule Gantt grid's context menu, the tab switches of the simulation view, and
 * saving and loading simulation lists as .ani files. Menu actions link a task to a viewer group
 * built from the current selection through IVIZZARD calls on vizcore, and store that group's ID in
 * TaskItem.linkGroupID, where -1 means no link. The tab handler compares the new page with
 * beforeTab to choose between SetScene, RestoreScene and stopping playback. Saving writes nine
 * named DataTables into one DataSet and binary-serializes it. Loading deserializes the DataSet,
 * fills temporary lists table by table in a fixed order, and ends with MappingData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Animation.ValueObject;
using Timeline.ValueObject;
using Jalrirel.Gantt;
using Jalrirel.VIZZARD.Animation.Control;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using Jalrirel.VIZZARD.Util;
using System.IO;

namespace Simulation.Control
{
    public partial class SimulationCtrl : UserControl
    {
        #region "Context Menu Event..."

        /// <summary>
        /// Builds the menu anew on every opening. It is cancelled when no cell has focus. Otherwise
        /// every optional item is hidden and then only the items that fit the selection are shown.
        /// Example: with one selected node whose task has linkGroupID -1 and with objects selected
        /// in the viewer, the menu shows Add Link and Toggle Show, plus Link Animation and Delete
        /// Schedule, which are always shown.
        /// </summary>
        private void cmSimulationGantt_Opening(object sender, CancelEventArgs e)
        {
            // Setting e.Cancel stops the menu from appearing at all, so none of the handlers below
            // run without a focused cell from this menu.
            if (ganttCtrl.Grid.GridStructure.FocusedCell == null)
            {
                e.Cancel = true;
                return;
            }

            // Visible stays set between openings, so each item is hidden here first. Without this,
            // items shown for an earlier selection would still appear.
            cmAddLinkSelection.Visible = false;
            cmImportLinkSelection.Visible = false;
            cmDeleteLink.Visible = false;
            cmDeleteSchedule.Visible = false;
            cmGanttSeperator.Visible = false;
            cmViewFocusObjectwithFitScreen.Visible = false;
            cmViewFocusObject.Visible = false;
            cmPivot.Visible = false;
            cmLinkAnimation.Visible = false;
            cmGanttSeperator1.Visible = false;
            cmMultiEdit.Visible = false;
            cmSetSelectedNodeToggleShow.Visible = false;

            //* Grid Node 선택시에만 Visible처리
            List<GridNode> selectedNodeList = GetSelectGridNodeList(ganttCtrl);
            // Only a single selected node gets the link items. Any other count, including zero,
            // goes to the else branch and shows Multi Edit instead.
            if (selectedNodeList.Count == 1)
            {
                // The task is read from the focused cell, which is the same source the link
                // handlers below use.
                GridNode node = ganttCtrl.Grid.GridStructure.FocusedCell.GridNode;
                TaskItem item = node.UserReference as TaskItem;

                // A task with no linked group (-1) can only get a new link, and only when the
                // viewer has at least one object selected to build the group from.
                if (item.linkGroupID == -1)
                {
                    if (IVIZZARD.GetSelectedObjects(vizcore, false).Count != 0)
                    {
                        cmAddLinkSelection.Visible = true;
                        cmSetSelectedNodeToggleShow.Visible = true;
                    }
                }
                else
                {
                    // A task that is already linked also offers Import, which adds the current
                    // selection to its group, but only when something is selected. Delete, Focus
                    // and Pivot need only the existing group.
                    if (IVIZZARD.GetSelectedObjects(vizcore, false).Count != 0)
                    {
                        cmAddLinkSelection.Visible = true;
                        cmImportLinkSelection.Visible = true;
                        cmSetSelectedNodeToggleShow.Visible = true;
                    }
                    cmDeleteLink.Visible = true;
                    cmGanttSeperator.Visible = true;

                    cmViewFocusObjectwithFitScreen.Visible = true;
                    cmViewFocusObject.Visible = true;
                    cmPivot.Visible = true;
                }
            }
            else
            {
                cmGanttSeperator1.Visible = true;
                cmMultiEdit.Visible = true;
            }

            // These two items appear for any selection once a cell has focus.
            cmLinkAnimation.Visible = true;
            cmDeleteSchedule.Visible = true;
        }

        /// <summary>
        /// Creates a new viewer group from the current selection. The returned ID replaces the
        /// focused task's linkGroupID, and the node and item are then passed to UpdateGridCell.
        /// </summary>
        private void cmAddLinkSelection_Click(object sender, EventArgs e)
        {
            if (ganttCtrl.Grid.GridStructure.FocusedCell == null)
                return;

            // The SimulationKeyItem is used here only to carry the new group ID.
            SimulationKeyItem simulation = new SimulationKeyItem();
            simulation.GroupID = IVIZZARD.CreateGroupBySelection(vizcore, "", "");

            //Grid 선택된 셀 HyperNode Key설정
            GridNode node = ganttCtrl.Grid.GridStructure.FocusedCell.GridNode;
            TaskItem item = node.UserReference as TaskItem;
            item.linkGroupID = simulation.GroupID;
            UpdateGridCell(node, item);
        }

        /// <summary>
        /// Adds the current selection to the task's existing group. A separate group is first
        /// created from the selection, and its ID is then passed as a string to AddGroupNodes
        /// together with the task's group ID.
        /// </summary>
        private void cmImportLinkSelection_Click(object sender, EventArgs e)
        {
            if (ganttCtrl.Grid.FocusedCell == null)
                return;

            TaskItem item = ganttCtrl.Grid.FocusedCell.GridNode.UserReference as TaskItem;
            // Returns without change when the cell has no TaskItem or the task is not linked (-1).
            if (item == null || item.linkGroupID == -1)
                return;

            int iGroupSubId = IVIZZARD.CreateGroupBySelection(vizcore, "", "");
            IVIZZARD.AddGroupNodes(vizcore, item.linkGroupID, iGroupSubId.ToString(), 1);
        }

        /// <summary>
        /// Removes the task's viewer group and marks the task as unlinked.
        /// </summary>
        private void cmDeleteLink_Click(object sender, EventArgs e)
        {
            if (ganttCtrl.Grid.FocusedCell == null)
                return;

            TaskItem item = ganttCtrl.Grid.FocusedCell.GridNode.UserReference as TaskItem;
            if (item == null || item.linkGroupID == -1)
                return;

            // The group is deleted while its ID is still known. Setting the ID to -1 afterwards
            // makes the save code write empty node lists and makes the next menu opening offer
            // only Add Link.
            IVIZZARD.DeleteGroup(vizcore, item.linkGroupID);
            item.linkGroupID = -1;
            UpdateGridCell(ganttCtrl.Grid.FocusedCell.GridNode, item);
        }

        private void cmSetSelectedNodeToggleShow_Click(object sender, EventArgs e)
        {
            IVIZZARD.SetSelectedNodeToggleShow(vizcore);
        }

        /// <summary>
        /// Focuses the viewer on the task's group. This handler and cmViewFocusObject_Click differ
        /// only in the last argument passed to ViewFocusGroup: true here, false there.
        /// </summary>
        private void cmViewFocusObjectwithFitScreen_Click(object sender, EventArgs e)
        {
            if (ganttCtrl.Grid.FocusedCell == null)
                return;

            GridNode node = ganttCtrl.Grid.FocusedCell.GridNode;
            TaskItem item = node.UserReference as TaskItem;
            IVIZZARD.ViewFocusGroup(vizcore, item.linkGroupID, true, true);
        }

        private void cmViewFocusObject_Click(object sender, EventArgs e)
        {
            if (ganttCtrl.Grid.FocusedCell == null)
                return;

            GridNode node = ganttCtrl.Grid.FocusedCell.GridNode;
            TaskItem item = node.UserReference as TaskItem;
            IVIZZARD.ViewFocusGroup(vizcore, item.linkGroupID, true, false);
        }

        /// <summary>
        /// Passes the focused task's group ID to SetPivotByGroup. The menu offers this item only
        /// for linked tasks.
        /// </summary>
        private void cmPivot_Click(object sender, EventArgs e)
        {
            if (ganttCtrl.Grid.FocusedCell == null)
                return;

            GridNode node = ganttCtrl.Grid.FocusedCell.GridNode;
            TaskItem item = node.UserReference as TaskItem;
            IVIZZARD.SetPivotByGroup(vizcore, item.linkGroupID);
        }

        /// <summary>
        /// Deletes every selected schedule node, using GetSelectNodeList, whereas the other
        /// handlers use GetSelectGridNodeList.
        /// </summary>
        private void cmDeleteSchedule_Click(object sender, EventArgs e)
        {
            if (ganttCtrl.Grid.GridStructure.FocusedCell == null)
                return;
            
            List<GridNode> selectedNodeList = GetSelectNodeList();
            GridNode node;
            // Walks the list from last to first. If a delete removes an entry from this list, the
            // indexes still to be visited are not affected.
            for (int i = selectedNodeList.Count - 1; i >= 0; i--)
            {
                node = selectedNodeList[i];

                DeleteNode(node);
            }
        }

        /// <summary>
        /// Links each selected task to an animation by name. The first entry in
        /// SelectSimulationVO.listAnimation whose Title equals the task's Name is used. The
        /// comparison is an ordinal, case-sensitive String.Equals. A task with no match keeps its
        /// previous linkAnimationItem.
        /// </summary>
        private void cmLinkAnimation_Click(object sender, EventArgs e)
        {
            List<GridNode> selectedNodeList = GetSelectGridNodeList(ganttCtrl);
            // Returns early so that no OnDataChangedEvent is raised when nothing is selected.
            if (selectedNodeList.Count == 0) return;

            for (int i = 0; i < selectedNodeList.Count; i++)
            {
                GridNode node = selectedNodeList[i];
                TaskItem taskItem = node.UserReference as TaskItem;

                for (int j = 0; j < SelectSimulationVO.listAnimation.Count; j++)
                {
                    AnimationItem animationItem = SelectSimulationVO.listAnimation[j];
                    // Example: for a task named "Crane" and animations titled "crane", "Crane" and
                    // "Crane", the second animation is linked, because the case differs in the
                    // first and the loop stops at the first exact match.
                    if (taskItem.Name.Equals(animationItem.Title))
                    {
                        taskItem.linkAnimationItem = animationItem;
                        break;
                    }
                }
                // Raised for every selected task, whether or not a match was found.
                taskItem.OnDataChangedEvent(true, false, false, false);
            }
        }

        /// <summary>
        /// Opens the multi-edit dialog on the selected tasks, together with the effect list, the
        /// current simulation's animations and the mapping types.
        /// </summary>
        private void cmMultiEdit_Click(object sender, EventArgs e)
        {
            List<GridNode> selectedNodeList = GetSelectGridNodeList(ganttCtrl);

            List<TaskItem> multiEditItem = new List<TaskItem>();

            for (int i = 0; i < selectedNodeList.Count; i++)
            {
                // The list holds the TaskItem objects themselves, so the dialog works on the live
                // items.
                multiEditItem.Add(selectedNodeList[i].UserReference as TaskItem);
            }

            frmMultiEdit frm = new frmMultiEdit(multiEditItem, listSimulationEffect, SelectSimulationVO.listAnimation, GetAnimationMappingTypes());

            // Nothing runs here after OK, so any edits come only from the dialog's own work on the
            // passed items.
            if (DialogResult.OK == frm.ShowDialog())
            {

            }
        }

        #endregion "Context Menu Event..."


        /// <summary>
        /// Simulation View Setting
        /// </summary>
        private void tabCtrl_Selected(object sender, TabPageEventArgs e)
        {
            // beforeTab holds the page shown before this switch. On the first switch it is null,
            // so the previous page is taken to be the simulation list.
            if (beforeTab == null)
                beforeTab = tpSimulationList;

            // Moving between the Simulation and Animation tabs only calls RestoreScene. Arriving
            // from any other tab first turns off progressive mode through the handler, clears
            // comments and calls SetScene. InitSimulationData runs in both cases.
            if (e.Page == tpSimulation)
            {
                
                if (beforeTab != tpAnimation)
                {
                    // The progressive handlers are private delegates and may be null, so each call
                    // is guarded.
                    if (onProgressiveOff != null)
                        onProgressiveOff();
                    ClearComment();
                    SetScene();
                }
                else if (beforeTab == tpAnimation)
                {
                    RestoreScene();
                }
                InitSimulationData();
            }
            else if (e.Page == tpComposition)
            {
                if (onProgressiveRollback != null)
                    onProgressiveRollback();

                if (beforeTab == tpSimulation || beforeTab == tpAnimation)
                {
                    IVIZZARD.EnableRender(vizcore, false);
                    //* Simulation & Animation 정지
                    tsSimulationStop.PerformClick();
                    tsAnimationStop.PerformClick();
                    ClearComment();
                    IVIZZARD.EnableRender(vizcore, true);
                    RestoreScene();
                }
                SetControlWidth();
            }
            else if (e.Page == tpAnimation)
            {
                ClearComment();
                if (beforeTab != tpSimulation)
                {
                    if (onProgressiveOff != null)
                        onProgressiveOff();
                    SetScene();
                }
                else if (beforeTab == tpSimulation)
                {
                    RestoreScene();
                }
                AddPlayAnimation();
            }
            else if (e.Page == tpSchedule)
            {
                if (onProgressiveRollback != null)
                    onProgressiveRollback();

                if (beforeTab == tpSimulation || beforeTab == tpAnimation)
                {
                    IVIZZARD.EnableRender(vizcore, false);
                    //* Simulation & Animation 정지
                    tsSimulationStop.PerformClick();
                    tsAnimationStop.PerformClick();
                    ClearComment();
                    IVIZZARD.EnableRender(vizcore, true);
                    RestoreScene();
                }
                RefreshGrid();
            }
            else
            {
                if (onProgressiveRollback != null)
                    onProgressiveRollback();

                if (beforeTab == tpSimulation || beforeTab == tpAnimation)
                {
                    IVIZZARD.EnableRender(vizcore, false);
                    //* Simulation & Animation 정지
                    tsSimulationStop.PerformClick();
                    tsAnimationStop.PerformClick();
                    ClearComment();
                    IVIZZARD.EnableRender(vizcore, true);
                    RestoreScene();
                }
            }

            // This must stay last, because every branch above compares against the page that was
            // shown before this switch.
            beforeTab = e.Page;
        }

        #region "Save Simulation File..."

        #region "Save Simulation File..."

        /// <summary>
        /// 파일 저장(File Save)
        /// </summary>
        /// <param name="list">Simulation list</param>
        public void SaveSimulation(List<SimulationVO> list)
        {
            // Cancelling the dialog returns before the wait cursor or the splash form is shown.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "ani(*.ani)|*.ani";
            if (DialogResult.OK != sfd.ShowDialog())
                return;

            this.Cursor = Cursors.WaitCursor;

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(Jalrirel.VIZZARD.Dialogs.FrmWait), true, true);
            // Each table is added under its own name, and LoadSimulation looks tables up by those
            // names rather than by position.
            DataSet dataSet = new DataSet("Simulation");
            dataSet.Tables.Add(SaveProjectTable(list));
            dataSet.Tables.Add(SaveColumnTitle(list));
            dataSet.Tables.Add(SaveSimulationOptionTable(list));
            dataSet.Tables.Add(SaveTaskTable(list));
            dataSet.Tables.Add(SaveEffectTable());
            dataSet.Tables.Add(SaveShapeTable());
            dataSet.Tables.Add(SaveTransformTable());
            dataSet.Tables.Add(SaveAnimationTable(list));
            dataSet.Tables.Add(SaveAnimationKeyTable(list));

            // Tells the DataSet to use the binary form rather than XML when BinaryFormatter
            // serializes it.
            dataSet.RemotingFormat = SerializationFormat.Binary;

            string filePath = sfd.FileName;
            System.IO.FileStream fs = new System.IO.FileStream(filePath, System.IO.FileMode.Create);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = 
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

            bf.Serialize(fs, dataSet);
            fs.Close();

            // ResetSimulationGUID is called only after the stream has been written and closed.
            ResetSimulationGUID(list);

            this.Cursor = Cursors.Default;
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }

        /// <summary>
        /// Writes one row per simulation. The columns have no DataType set, so every value is
        /// stored as a string. Dates use the fixed "yyyy-MM-dd HH:mm:ss" pattern, and the load code
        /// reads them back from rows.
        /// </summary>
        public DataTable SaveProjectTable(List<SimulationVO> list)
        {
            DataTable project = new DataTable("Project");
            project.Columns.Add("UID");
            project.Columns.Add("SimulationID");
            project.Columns.Add("ProjectName");
            project.Columns.Add("Name");
            project.Columns.Add("StartDate");
            project.Columns.Add("CheckDate");
            project.Columns.Add("EndDate");
            project.Columns.Add("Creator");
            project.Columns.Add("CreateDate");
            project.Columns.Add("State");
            project.Columns.Add("Description");
            project.Columns.Add("OptionUID");

            for (int i = 0; i < list.Count; i++)
            {
                SimulationVO _vo = list[i];

                // A null State is written as "", and a null Option writes an empty OptionUID, so
                // such a row refers to no row in the Option table. LoadProjectData accepts the
                // state back either as the resource text or as "0" or "1".
                project.Rows.Add(
                                    _vo.UID
                                    , _vo.SimulationID
                                    , _vo.ProjectName
                                    , _vo.Title
                                    , _vo.StartDate.ToString("yyyy-MM-dd HH:mm:ss")
                                    , _vo.CheckedDate.ToString("yyyy-MM-dd HH:mm:ss")
                                    , _vo.EndDate.ToString("yyyy-MM-dd HH:mm:ss")
                                    , _vo.Creator
                                    , _vo.CreateDate.ToString("yyyy-MM-dd HH:mm:ss")
                                    , _vo.State == null ? "" : _vo.State.Value.ToString()
                                    , _vo.Description
                                    , _vo.Option == null ? "" : _vo.Option.UID
                                );
            }

            return project;
        }

        /// <summary>
        /// Writes one row for each entry of each simulation's ColumnTitleList, keyed by the
        /// simulation's UID. The entry's Key goes to Index and its Value to Title.
        /// </summary>
        public DataTable SaveColumnTitle(List<SimulationVO> list)
        {
            DataTable projectColumnTitle = new DataTable("ColumnTitle");
            projectColumnTitle.Columns.Add("SimulationUID");
            projectColumnTitle.Columns.Add("Index");
            projectColumnTitle.Columns.Add("Title");

            for (int i = 0; i < list.Count; i++)
            {
                SimulationVO _vo = list[i];

                foreach (var item in _vo.ColumnTitleList)
                {
                    projectColumnTitle.Rows.Add(
                                        _vo.UID
                                        , item.Key
                                        , item.Value
                                        );
                }
            }

            return projectColumnTitle;
        }

        /// <summary>
        /// Simulations without an Option are skipped, so this table can have fewer rows than
        /// Project. Rows are matched to projects through the UID written in Project.OptionUID.
        /// </summary>
        public DataTable SaveSimulationOptionTable(List<SimulationVO> list)
        {
            DataTable projectOption = new DataTable("Option");
            projectOption.Columns.Add("UID");
            projectOption.Columns.Add("UsePeriod");
            projectOption.Columns.Add("StartDate");
            projectOption.Columns.Add("EndDate");
            projectOption.Columns.Add("SimulationTime");
            projectOption.Columns.Add("SimulationIntervalValue");
            projectOption.Columns.Add("SimulationInterval");
            projectOption.Columns.Add("SimulationPlay");
            projectOption.Columns.Add("SimulationViewSchedule");
            projectOption.Columns.Add("SimulationViewComment");

            for (int i = 0; i < list.Count; i++)
            {
                SimulationVO _vo = list[i];
                if (_vo.Option == null)
                    continue;

                projectOption.Rows.Add(
                                    _vo.Option.UID
                                    , _vo.Option.UsePeriod
                                    , _vo.Option.StartDate.ToString("yyyy-MM-dd HH:mm:ss")
                                    , _vo.Option.EndDate.ToString("yyyy-MM-dd HH:mm:ss")
                                    , _vo.Option.SimulationTime
                                    , _vo.Option.SimulationIntervalValue
                                    , Convert.ToInt32(_vo.Option.SimulationInterval)
                                    , Convert.ToInt32(_vo.Option.SimulationPlay)
                                    , _vo.Option.SimulationViewSchedule
                                    , _vo.Option.SimulationViewComment
                                );
            }

            return projectOption;
        }

        /// <summary>
        /// Tasks are written in depth-first order, with each parent before its children. Only items
        /// with no parent are handled in this loop, and SaveTaskSub writes each one's subtree right
        /// after it. Example: root A with children B (which has child C) and D gives the rows A, B,
        /// C, D.
        /// </summary>
        public DataTable SaveTaskTable(List<SimulationVO> list)
        {
            DataTable task = new DataTable("Task");
            task.Columns.Add("ProjectUID");
            task.Columns.Add("Enable");
            task.Columns.Add("UID");
            task.Columns.Add("Name");
            task.Columns.Add("PlanStartDate");
            task.Columns.Add("PlanEndDate");
            task.Columns.Add("ActualStartDate");
            task.Columns.Add("ActualEndDate");
            task.Columns.Add("EffectName");
            task.Columns.Add("AnimationUID");
            task.Columns.Add("Comment");
            task.Columns.Add("ParentUID");
            task.Columns.Add("GroupID");
            task.Columns.Add("GroupNodesIndex");
            task.Columns.Add("GroupNodesName");
            task.Columns.Add("AnimationPlayType");
            task.Columns.Add("AnimationMappingType");
            task.Columns.Add("CustomData1");
            task.Columns.Add("CustomData2");
            task.Columns.Add("CustomData3");
            task.Columns.Add("CustomData4");
            task.Columns.Add("CustomData5");

            for (int i = 0; i < list.Count; i++)
            {
                SimulationVO _vo = list[i];
                List<TaskItem> taskList = GetAllTaskItems(_vo.UID);

                for (int j = 0; j < taskList.Count; j++)
                {
                    TaskItem _task = taskList[j];

                    // Items with a parent are skipped here, because they are written through their
                    // root's recursion.
                    if (_task.Parent == null)
                    {
                        // For these root rows ParentUID is always "". A linkGroupID of -1 writes
                        // empty node index and node name strings instead of querying the viewer.
                        task.Rows.Add(
                                    _vo.UID,
                                    _task.Enable,
                                    _task.UID,
                                    _task.Name,
                                    _task.StartTime,
                                    _task.EndTime,
                                    _task.ActualStartTime,
                                    _task.ActualEndTime,
                                    _task.Effect == null ? "" : _task.Effect.Name,
                                    _task.linkAnimationItem == null ? "" : _task.linkAnimationItem.GUID,
                                    _task.Comment,
                                    _task.Parent == null ? "" : _task.Parent.UID,
                                    _task.linkGroupID,
                                    _task.linkGroupID == -1 ? "" : IVIZZARD.GetGroupNodeIndexes( vizcore, _task.linkGroupID),                                    
                                    _task.linkGroupID == -1 ? "" : GetGroupNodeNames(_task.linkGroupID),
                                    Convert.ToInt32(_task.AnimationPlayType),                                    
                                    Convert.ToInt32(_task.mappingType),
                                    _task.CustomData1,
                                    _task.CustomData2,
                                    _task.CustomData3,
                                    _task.CustomData4,
                                    _task.CustomData5                                    
                                    );
                        SaveTaskSub(task, _task, _vo);
                    }
                }
            }
            return task;
        }
        /// <summary>
        /// Writes each child of parent and then recurses into it, so the recursion goes as deep as
        /// the task nesting. Rows.Add is positional, so the values must stay in the same order as
        /// the columns declared in SaveTaskTable. Each child's ParentUID records the link back to
        /// its parent.
        /// </summary>
        public void SaveTaskSub(DataTable dt, TaskItem parent, SimulationVO simulation)
        {
            for (int i = 0; i < parent.SubItems.Count; i++)
            {
                TaskItem _task = parent.SubItems[i];

                dt.Rows.Add(
                                    simulation.UID,
                                    _task.Enable,
                                    _task.UID,
                                    _task.Name,
                                    _task.StartTime,
                                    _task.EndTime,
                                    _task.ActualStartTime,
                                    _task.ActualEndTime,
                                    _task.Effect == null ? "" : _task.Effect.Name,
                                    _task.linkAnimationItem == null ? "" : _task.linkAnimationItem.GUID,
                                    _task.Comment,
                                    _task.Parent == null ? "" : _task.Parent.UID,
                                    _task.linkGroupID,
                                    _task.linkGroupID == -1 ? "" : IVIZZARD.GetGroupNodeIndexes(vizcore, _task.linkGroupID),                                    
                                    _task.linkGroupID == -1 ? "" : GetGroupNodeNames(_task.linkGroupID),
                                    Convert.ToInt32(_task.AnimationPlayType),                                    
                                    Convert.ToInt32(_task.mappingType),
                                    _task.CustomData1,
                                    _task.CustomData2,
                                    _task.CustomData3,
                                    _task.CustomData4,
                                    _task.CustomData5                                    
                                    );
                SaveTaskSub(dt, _task, simulation);
            }
        }

        /// <summary>
        /// Effects refer to their start shape, end shape and transform by Name, with "" for none.
        /// LoadSimulation therefore loads Shape and Transform before Effect.
        /// </summary>
        public DataTable SaveEffectTable()
        {
            DataTable effect = new DataTable("Effect");
            effect.Columns.Add("UID");
            effect.Columns.Add("ID");
            effect.Columns.Add("Name");
            effect.Columns.Add("StartShapeName");
            effect.Columns.Add("EndShapeName");
            effect.Columns.Add("TransformName");

            for (int i = 0; i < listSimulationEffect.Count; i++)
            {
                SimulationEffectItem item = listSimulationEffect[i];

                effect.Rows.Add(
                    item.UID,
                    item.ID,
                    item.Name,
                    item.StartShape == null ? "" : item.StartShape.Name,
                    item.EndShape == null ? "" : item.EndShape.Name,
                    item.Transform == null ? "" : item.Transform.Name
                    );
            }

            return effect;
        }

        /// <summary>
        /// The color is stored as separate R, G and B components. Transparency has its own column,
        /// and Type is stored as an integer.
        /// </summary>
        public DataTable SaveShapeTable()
        {
            DataTable table = new DataTable("Shape");
            table.Columns.Add("ID");
            table.Columns.Add("Name");
            table.Columns.Add("Type");

            table.Columns.Add("ColorR");
            table.Columns.Add("ColorG");
            table.Columns.Add("ColorB");

            table.Columns.Add("Transparent");

            for (int i = 0; i < listSimulationShape.Count; i++)
            {
                SimulationShapeItem item = listSimulationShape[i];

                table.Rows.Add(
                    item.ID,
                    item.Name,
                    Convert.ToInt32(item.Type),
                    item.Color.R,
                    item.Color.G,
                    item.Color.B,
                    item.Transparent
                    );
            }

            return table;
        }

        /// <summary>
        /// Stores the move axis and distance and the rotate axis and angle next to the Type, which
        /// is stored as an integer.
        /// </summary>
        public DataTable SaveTransformTable()
        {
            DataTable table = new DataTable("Transform");
            table.Columns.Add("ID");
            table.Columns.Add("Name");
            table.Columns.Add("Type");

            table.Columns.Add("MoveAxis");
            table.Columns.Add("Distance");
            table.Columns.Add("RotateAxis");
            table.Columns.Add("Angle");
            for (int i = 0; i < listSimulationTransform.Count; i++)
            {
                SimulationTransformItem item = listSimulationTransform[i];

                table.Rows.Add(
                    item.ID,
                    item.Name,
                    Convert.ToInt32(item.Type),

                    item.MoveAxis,
                    item.Distance,
                    item.RotateAxis,
                    item.Angle
                    );
            }

            return table;
        }

        /// <summary>
        /// Simulation에 포함된 Animation 아이템
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public DataTable SaveAnimationTable(List<SimulationVO> list)
        {
            // Writes each simulation's LinkPlayAnimation, if any, followed by its listAnimation
            // items. Before each row is written, MemBlock is regenerated with GetAnimationMemBlock
            // and stored back on the item.
            DataTable table = new DataTable("Animation");

            table.Columns.Add("GUID");
            table.Columns.Add("Name");
            table.Columns.Add("Type");
            table.Columns.Add("ParentID");

            table.Columns.Add("ProjectUID");
            table.Columns.Add("GroupID");
            table.Columns.Add("GroupGUID");
            table.Columns.Add("GroupNodesIndex");
            table.Columns.Add("GroupNodesName");
            
            table.Columns.Add("MemBlock");
            table.Columns.Add("Enable");

            // The byte[] type is set before any row is added, because a DataColumn's DataType
            // cannot be changed once the table holds data.
            table.Columns["MemBlock"].DataType = typeof(byte[]);

            for (int i = 0; i < list.Count; i++)
            {
                SimulationVO _vo = list[i];

                if (_vo.LinkPlayAnimation != null)
                {
                    _vo.LinkPlayAnimation.MemBlock = GetAnimationMemBlock(_vo.LinkPlayAnimation);

                    // This row uses the simulation's UID as ProjectUID, while the list rows below
                    // use each item's own ProjectID.
                    table.Rows.Add(
                        _vo.LinkPlayAnimation.GUID,
                        _vo.LinkPlayAnimation.Title,
                        Convert.ToInt32(_vo.LinkPlayAnimation.type),
                        _vo.LinkPlayAnimation.ParentID,
                        _vo.UID,
                        _vo.LinkPlayAnimation.GroupID,
                        _vo.LinkPlayAnimation.GroupGUID,
                        _vo.LinkPlayAnimation.GroupID == -1 ?   "" : IVIZZARD.GetGroupNodeIndexes(vizcore, _vo.LinkPlayAnimation.GroupID),
                        _vo.LinkPlayAnimation.GroupID == -1 ?   "" : GetGroupNodeNames(_vo.LinkPlayAnimation.GroupID),
                        _vo.LinkPlayAnimation.MemBlock,
                        _vo.LinkPlayAnimation.Enable
                        );
                }

                for (int j = 0; j < _vo.listAnimation.Count; j++)
                {
                    AnimationItem item = _vo.listAnimation[j];

                    item.MemBlock = GetAnimationMemBlock(item);

                    table.Rows.Add(
                        item.GUID,
                        item.Title,
                        Convert.ToInt32(item.type),
                        item.ParentID,
                        item.ProjectID,
                        item.GroupID,
                        item.GroupGUID,
                        item.GroupID == -1 ?    "" : IVIZZARD.GetGroupNodeIndexes(vizcore, item.GroupID),
                        item.GroupID == -1 ?    "" : GetGroupNodeNames(item.GroupID),                            
                        item.MemBlock,
                        item.Enable
                        );
                }
            }

            return table;
        }

        /// <summary>
        /// Animation 아이템
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public DataTable SaveAnimationKeyTable(List<SimulationVO> list)
        {
            // Writes one row per key of each animation in listAnimation, linked to its animation
            // through AnimationGUID. fStartTime is written as Time.
            DataTable table = new DataTable("AnimationKey");
            table.Columns.Add("KeyGUID");
            table.Columns.Add("AnimationGUID");
            table.Columns.Add("Time");
            table.Columns.Add("GroupID");
            table.Columns.Add("GroupGUID");

            for (int i = 0; i < list.Count; i++)
            {
                SimulationVO _vo = list[i];

                for (int j = 0; j < _vo.listAnimation.Count; j++)
                {
                    AnimationItem item = _vo.listAnimation[j];

                    for (int k = 0; k < item.KeyItems.Count; k++)
                    {
                        AnimationKeyItem keyItem = item.KeyItems[k];

                        table.Rows.Add(
                            keyItem.AnimationKeyGUID,
                            item.GUID,
                            keyItem.fStartTime,
                            keyItem.GroupID,
                            keyItem.GroupGUID
                            );
                    }
                }

                
            }

            return table;
        }

        #endregion "Save Simulation File..."

        #endregion "Save Simulation File..."

        #region "Load Simulation File..."

        /// <summary>
        /// 파일 불러오기(File Open)
        /// </summary>
        /// <param name="bAdd">Add to the current list</param>
        public void LoadSimulationList(bool bAdd)
        {
            // Only after the user confirms a file are the current simulations cleared, and only
            // when bAdd is false, so cancelling leaves everything as it was.
            OpenFileDialog ofd = new OpenFileDialog();
            if (bAdd)
                ofd.Title = ResourceManager.GetResource("TXT0219", "가져오기");
            else
                ofd.Title = ResourceManager.GetResource("TXT0219", "가져오기");
            ofd.Filter = "ani(*.ani)|*.ani";
            ofd.Multiselect = false;

            if (DialogResult.OK != ofd.ShowDialog())
                return;

            //초기화
            if (!bAdd)
                DeleteAllSimulation();

            this.Cursor = Cursors.WaitCursor;
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(Jalrirel.VIZZARD.Dialogs.FrmWait), true, true);
            System.IO.FileStream fs = new System.IO.FileStream(ofd.FileName, System.IO.FileMode.Open);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            // Assigning a Binder makes the formatter resolve the serialized types through
            // DataSetBinder during Deserialize.
            bf.Binder = new DataSetBinder();

            // LoadSimulation runs inside this try. An exception from the loaders it does not guard
            // itself also closes the stream, resets the cursor and splash, and shows the error
            // message. Simulations already cleared when bAdd is false stay cleared.
            try
            {
                DataSet dataSet = (DataSet)bf.Deserialize(fs);
                fs.Close();

                LoadSimulation(dataSet, false);

                this.Cursor = Cursors.Default;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            }
            catch (Exception ex)
            {
                fs.Close();

                this.Cursor = Cursors.Default;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);

                MessageBox.Show(ResourceManager.GetResource("AX0046", "파일 열기 실패"),
                    ResourceManager.GetResource("MSG0003", "오류"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

            // Runs whether the load succeeded or failed.
            gcSimulationList.RefreshDataSource();
        }

        /// <summary>
        /// Takes a byte array and does nothing with it.
        /// </summary>
        private void LoadSimulation(byte[] data)
        {
        }


        /// <summary>
        /// Loads in dependency order. Options come before projects, which come before tasks. Shapes
        /// and transforms come before the effects that name them. The animation-side tables come
        /// last. Only those last three loaders are inside a try whose catch is empty, so a failure
        /// there still lets MappingData run with the lists filled so far. A failure in the first
        /// six loaders goes to the caller.
        /// </summary>
        private void LoadSimulation(DataSet ds, bool bCoreData, bool bShowConfigurationPopup = true)
        {
            LoadSimulationOptionData( ds.Tables["Option"]);            
            LoadProjectData(ds.Tables["Project"], bCoreData);
            LoadTaskData(ds.Tables["Task"], bCoreData);

            LoadShapeData(ds.Tables["Shape"]);
            LoadTrasformData(ds.Tables["Transform"]);
            LoadEffectData(ds.Tables["Effect"]);

            try
            {
                LoadAnimationData(ds.Tables["Animation"]);
                LoadAnimationKeyData(ds.Tables["AnimationKey"]);
                LoadColumnTitleData(ds.Tables["ColumnTitle"]);
            }
            catch (Exception ex)
            {
            }

            MappingData(bShowConfigurationPopup);
        }

        /// <summary>
        /// Starts listOptionTmp empty on every load. A row whose SimulationOption constructor
        /// throws is skipped, and the other rows are still kept.
        /// </summary>
        private void LoadSimulationOptionData(DataTable dt)
        {
            listOptionTmp = new List<SimulationOption>();
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    SimulationOption _vo = new SimulationOption(dr);
                    listOptionTmp.Add(_vo);
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Starts listSimulationTmp empty and builds one SimulationVO per row. A row whose
        /// constructor throws is skipped.
        /// </summary>
        private void LoadProjectData(DataTable dt, bool bCoreData)
        {
            listSimulationTmp = new List<SimulationVO>();

            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    SimulationVO _vo = new SimulationVO(dr);
                    // Turns the saved state string into a DescriptionVO. The resource text or "0"
                    // gives state 0, and the other resource text or "1" gives state 1. Any other
                    // non-empty value leaves State as the constructor set it.
                    if( !string.IsNullOrEmpty( _vo.strState))
                    {
                        if (_vo.strState.Equals(ResourceManager.GetResource("TXT0247", "작성중")) || _vo.strState.Equals("0"))
                        {
                            _vo.State = new DescriptionVO(ResourceManager.GetResource("TXT0247", "작성중"), 0);
                        }
                        else if (_vo.strState.Equals(ResourceManager.GetResource("TXT0248", "완료")) || _vo.strState.Equals("1"))
                        {
                            _vo.State = new DescriptionVO(ResourceManager.GetResource("TXT0248", "완료"), 1);
                        }
                    }

                    listSimulationTmp.Add(_vo);
                }
                catch (Exception ex)
                {
                }
            }

            gcSimulationList.RefreshDataSource();
        }
        #endregion "Load Simulation File..."
    }
}

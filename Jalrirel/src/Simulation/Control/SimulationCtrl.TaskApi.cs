/*
 * Exposes a programmatic API over the simulation projects held in listSimulation: it adds, finds,
 * deletes and edits tasks in each project's task tree, links tasks to groups of 3D model nodes in
 * the viewer, and maintains the shared effect, shape and transform lists shown in their grids.
 * Task lookups walk the tree depth-first, through the top-level listTask and then each item's
 * SubItems. Some calls search only the currently selected project (SelectSimulationVO), while
 * others take a project UID. Most task edits end by calling SelectProject, which rebinds the
 * schedule and animation views to the edited project. SaveProject writes the chosen projects and
 * the shared lists to one binary file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using AxVIZCore3DLib;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using PeldaNo;
using SimulationVO = Jalrirel.VIZZARD.Animation.ValueObject.SimulationVO;
using Jalrirel.Gantt;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Animation.ValueObject;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;

namespace Simulation.Control
{
    public partial class SimulationCtrl : UserControl
    {
        #region [API Methods]

        /// <summary>
        /// 작업을 추가합니다.
        /// </summary>
        public string AddTask(string strProjectUID, string strParentUID, string strName, DateTime dtSchStart, DateTime dtSchEnd, DateTime dtActStart, DateTime dtActEnd, bool bEnable, string strDescription, List<NodeVO> listNodes)
        {
            // The task is created only under the project whose UID matches; if none matches, the
            // loop ends and an empty string is returned.
            for (int i = 0; i < listSimulation.Count; i++)
            {
                SimulationVO simVO = listSimulation[i];

                if (simVO.UID.Equals(strProjectUID))
                {
                    TaskItem taskItem = new TaskItem();

                    taskItem.Name = strName;
                    // Scheduled and actual times are widened to whole days: a start at 14:30
                    // becomes 00:00:00 of that day, and an end at 09:00 becomes 23:59:59 of its
                    // day, so a one-day task covers the full day.
                    taskItem.StartTime = new DateTime(dtSchStart.Year, dtSchStart.Month, dtSchStart.Day, 0, 0, 0);
                    taskItem.EndTime = new DateTime(dtSchEnd.Year, dtSchEnd.Month, dtSchEnd.Day, 23, 59, 59);

                    taskItem.ActualStartTime = new DateTime(dtActStart.Year, dtActStart.Month, dtActStart.Day, 0, 0, 0);
                    taskItem.ActualEndTime = new DateTime(dtActEnd.Year, dtActEnd.Month, dtActEnd.Day, 23, 59, 59);

                    taskItem.Comment = strDescription;
                    taskItem.Enable = bEnable;

                    // A null or empty node list leaves linkGroupID at whatever value TaskItem
                    // starts with, so the task has no model link.
                    if (listNodes != null)
                    {
                        if (listNodes.Count > 0)
                        {
                            // Rendering is paused while the selection is rebuilt, because the
                            // viewer group is built from the current selection. Clearing it first
                            // makes sure only the given node indexes end up in the group.
                            IVIZZARD.EnableRender(vizcore, false);
                            IVIZZARD.DeselectAll(vizcore);

                            for (int j = 0; j < listNodes.Count; j++)
                            {
                                IVIZZARD.SetSelected(vizcore, listNodes[j].Index, true, false);
                            }

                            taskItem.linkGroupID = IVIZZARD.CreateGroupBySelection(vizcore, "", "");

                            IVIZZARD.EnableRender(vizcore, true);
                        }
                    }

                    // An empty parent UID makes a top-level task. Otherwise the task is attached
                    // under the parent found anywhere in this project's tree, with Parent and
                    // SubItems both set so that later lookups and deletes can walk either way.
                    if (string.IsNullOrEmpty(strParentUID))
                    {
                        simVO.listTask.Add(taskItem);
                    }
                    else
                    {
                        TaskItem parentItem = GetTaskItem(simVO.UID, strParentUID);
                        // When the parent UID is not found in this project, the method returns an
                        // empty string and the task is not stored.
                        if (parentItem == null)
                            return "";

                        taskItem.Parent = parentItem;
                        parentItem.SubItems.Add(taskItem);
                    }

                    // Reselecting the project rebinds the views so the new task appears. The
                    // caller gets the UID that the new TaskItem generated for itself.
                    SelectProject(strProjectUID);
                    return taskItem.UID;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Searches only the currently selected project, so SelectSimulationVO must be set before
        /// calling. Returns the first depth-first match, or null when no task has that UID.
        /// </summary>
        private TaskItem GetTaskItem(string strUID)
        {
            TaskItem taskItem = null;

            for (int i = 0; i < SelectSimulationVO.listTask.Count; i++)
            {
                TaskItem temp = SelectSimulationVO.listTask[i];

                if (temp.UID == strUID)
                {
                    taskItem = temp;
                    break;
                }
                else
                {
                    if (temp.SubItems.Count != 0)
                    {
                        taskItem = GetSubTaskItem(temp, strUID);
                        if (taskItem != null)
                            break;
                    }
                }
            }

            return taskItem;
        }

        /// <summary>
        /// Same depth-first search as the one-argument overload, but within the project named by
        /// strProjectUID instead of the selected one. Returns null when the project or the task is
        /// not found.
        /// </summary>
        private TaskItem GetTaskItem(string strProjectUID, string strTaskUID)
        {
            TaskItem taskItem = null;

            for (int i = 0; i < listSimulation.Count; i++)
            {
                SimulationVO simVO = listSimulation[i];

                if (simVO.UID.Equals(strProjectUID))
                {
                    for (int j = 0; j < simVO.listTask.Count; j++)
                    {
                        TaskItem temp = simVO.listTask[j];

                        if (temp.UID.Equals(strTaskUID))
                        {
                            taskItem = temp;
                            break;
                        }
                        else
                        {
                            if (temp.SubItems.Count != 0)
                            {
                                taskItem = GetSubTaskItem(temp, strTaskUID);
                                if (taskItem != null)
                                    break;
                            }
                        }
                    }
                }
            }

            return taskItem;
        }

        /// <summary>
        /// Recursively searches the subtree below parent in pre-order and returns the first item
        /// whose UID matches, or null. A hit in a deeper branch stops the search of later siblings.
        /// </summary>
        private TaskItem GetSubTaskItem(TaskItem parent, string strUID)
        {
            TaskItem taskItem = null;

            for (int i = 0; i < parent.SubItems.Count; i++)
            {
                TaskItem item = parent.SubItems[i];

                if (item.UID.Equals(strUID))
                {
                    taskItem = item;
                    break;
                }
                else
                {
                    if (item.SubItems.Count != 0)
                    {
                        taskItem = GetSubTaskItem(item, strUID);
                        if (taskItem != null)
                            break;
                    }
                }
            }

            return taskItem;
        }

        /// <summary>
        /// Flattens a project's task tree in pre-order. For top-level A with children B and C,
        /// where C has child D, the result is A, B, C, D. Only items without a Parent are taken as
        /// roots, and an unknown project UID yields an empty list.
        /// </summary>
        private List<TaskItem> GetAllTaskItems(string strProjectUID)
        {
            List<TaskItem> listAllTaskItem = new List<TaskItem>();

            for (int i = 0; i < listSimulation.Count; i++)
            {
                SimulationVO simVO = listSimulation[i];

                if (simVO.UID.Equals(strProjectUID))
                {
                    for (int j = 0; j < simVO.listTask.Count; j++)
                    {
                        TaskItem temp = simVO.listTask[j];

                        if (temp.Parent == null)
                        {
                            listAllTaskItem.Add(temp);

                            if (temp.SubItems.Count != 0)
                            {
                                GetAllSubTaskItems(temp, listAllTaskItem);
                            }
                        }
                    }
                }
            }

            return listAllTaskItem;
        }

        /// <summary>
        /// Appends every descendant of parent to list, each child followed by its own subtree,
        /// which keeps the pre-order that callers such as GetAllTaskItems rely on.
        /// </summary>
        private void GetAllSubTaskItems(TaskItem parent, List<TaskItem> list)
        {
            for (int i = 0; i < parent.SubItems.Count; i++)
            {
                TaskItem item = parent.SubItems[i];
                list.Add(item);

                if (item.SubItems.Count != 0)
                    GetAllSubTaskItems(item, list);
            }
        }

        /// <summary>
        /// 작업을 삭제합니다.
        /// </summary>
        public void DeleteTask(string strUID)
        {
            // Works on the selected project only. An unknown UID is ignored without error.
            TaskItem target = GetTaskItem(strUID);
            if (target == null)
                return;

            // A root task is removed from the project's top-level list; a child is removed from
            // its parent's SubItems. Its own subtree goes with it because the subtree hangs off
            // the removed item.
            if (target.Parent == null)
                SelectSimulationVO.listTask.Remove(target);
            else
                target.Parent.SubItems.Remove(target);

            SelectProject(SelectSimulationVO.UID);
        }

        /// <summary>
        /// 작업에 연결된 모델을 변경합니다.
        /// </summary>
        public bool UpdateTaskNodes(string strProjectUID, string strTaskUID, List<NodeVO> listNodes)
        {
            // Returns true only when the project and task are found and at least one node was
            // given. In that case the task's linkGroupID is replaced by a newly created viewer
            // group.
            bool bResult = false;

            for (int i = 0; i < listSimulation.Count; i++)
            {
                SimulationVO simVO = listSimulation[i];

                if (simVO.UID.Equals(strProjectUID))
                {
                    TaskItem taskItem = GetTaskItem(simVO.UID, strTaskUID);

                    if (taskItem != null)
                    {
                        if (listNodes != null)
                        {
                            if (listNodes.Count > 0)
                            {
                                IVIZZARD.EnableRender(vizcore, false);
                                IVIZZARD.DeselectAll(vizcore);

                                for (int j = 0; j < listNodes.Count; j++)
                                {
                                    IVIZZARD.SetSelected(vizcore, listNodes[j].Index, true, false);
                                }

                                taskItem.linkGroupID = IVIZZARD.CreateGroupBySelection(vizcore, "", "");

                                IVIZZARD.EnableRender(vizcore, true);

                                bResult = true;
                            }
                        }
                    }
                }
            }

            return bResult;
        }
        #endregion

        #region [ETC]
        public void SelectProject(string strUID)
        {
            // The index in listSimulation is used directly as the grid row handle, so the two line
            // up only while the grid shows projects in list order.
            int nIndex = listSimulation.FindIndex(e => e.UID == strUID);

            if (nIndex < 0)
                return;

            // When the row already has focus, focus is left alone. Otherwise focus is moved to it
            // first. Both paths then make it the selected project, enable the schedule and
            // simulation pages, rebind both views, and leave exactly that row selected.
            if (gvSimulationList.FocusedRowHandle == nIndex)
            {
                SimulationVO item = listSimulation[nIndex];
                SelectSimulationVO = item;
                tpSchedule.PageEnabled = true;
                tpSimulation.PageEnabled = true;
                SimulationDataBinding();
                AnimationDataBinding();

                gvSimulationList.ClearSelection();
                gvSimulationList.SelectRow(nIndex);
            }
            else
            {
                gvSimulationList.FocusedRowHandle = nIndex;
                SimulationVO item = listSimulation[nIndex];
                SelectSimulationVO = item;
                tpSchedule.PageEnabled = true;
                tpSimulation.PageEnabled = true;
                SimulationDataBinding();
                AnimationDataBinding();

                gvSimulationList.ClearSelection();
                gvSimulationList.SelectRow(nIndex);
            }
        }

        /// <summary>
        /// 작업 효과 설정
        /// </summary>
        public bool SetEffect(string strTaskUID, string strEffectName)
        {
            // The task is looked up in the selected project, and the effect is matched by name,
            // taking the first match in listSimulationEffect. Either lookup failing returns false
            // with nothing changed.
            TaskItem target = GetTaskItem(strTaskUID);
            if (target == null)
                return false;

            SimulationEffectItem targetEffect = listSimulationEffect.Find(p => p.Name == strEffectName);
            if (targetEffect == null)
                return false;

            target.Effect = targetEffect;

            SelectProject(SelectSimulationVO.UID);

            return true;
        }

        /// <summary>
        /// 컴포지션 추가
        /// </summary>
        public void AddEffect(SimulationEffectItem EffectVO)
        {
            // Resolves the stored shape and transform names into object references. First throws
            // when no item has that name, and the empty catch then leaves that reference as it
            // was. The effect is added either way.
            try { EffectVO.StartShape = listSimulationShape.Where(p => p.Name == EffectVO.StartShapeName).First(); } catch (Exception) { }
            try { EffectVO.EndShape = listSimulationShape.Where(p => p.Name == EffectVO.EndShapeName).First(); } catch (Exception) { }
            try { EffectVO.Transform = listSimulationTransform.Where(p => p.Name == EffectVO.TransformName).First(); } catch (Exception) { }
            listSimulationEffect.Add(EffectVO);

            gcComposition.RefreshDataSource();
        }

        /// <summary>
        /// 쉐이프 추가
        /// </summary>
        public void AddShape(SimulationShapeItem ShapeVO)
        {
            // The Type value is paired with a localized label for display. Every type other than
            // NotUsed, ModelAppearance and Hide gets the color label.
            if (ShapeVO.Type == SimulationShapeType.NotUsed)
                ShapeVO.strType = new DescriptionVO(ResourceManager.GetResource("TXT0267", "사용안함"), Convert.ToInt32(ShapeVO.Type));
            else if (ShapeVO.Type == SimulationShapeType.ModelAppearance)
                ShapeVO.strType = new DescriptionVO(ResourceManager.GetResource("TXT0268", "모델켜기"), Convert.ToInt32(ShapeVO.Type));
            else if (ShapeVO.Type == SimulationShapeType.Hide)
                ShapeVO.strType = new DescriptionVO(ResourceManager.GetResource("TXT0269", "모델끄기"), Convert.ToInt32(ShapeVO.Type));
            else
                ShapeVO.strType = new DescriptionVO(ResourceManager.GetResource("TXT0270", "색상"), Convert.ToInt32(ShapeVO.Type));

            listSimulationShape.Add(ShapeVO);
            gcSimulationShape.RefreshDataSource();
            RefreshComboControl();
        }

        /// <summary>
        /// 변환 추가
        /// </summary>
        public void AddTransform(SimulationTransformItem TransformVO)
        {
            listSimulationTransform.Add(TransformVO);
            gcTransform.RefreshDataSource();
            RefreshComboControl();
        }

        /// <summary>
        /// 컴포지션 수정
        /// </summary>
        public bool UpdateEffect(SimulationEffectItem EffectVO)
        {
            bool bResult = false;

            // The index advances only on a mismatch. A match always leaves the loop through a
            // break, so the loop cannot spin.
            for (int i = 0; i < listSimulationEffect.Count; )
            {
                SimulationEffectItem targetEffect = listSimulationEffect[i];

                if (targetEffect.UID.Equals(EffectVO.UID))
                {
                    // Names and description are copied before the references are resolved. If a
                    // name then fails to resolve, the copied names stay in place but the method
                    // reports false.
                    targetEffect.Name = EffectVO.Name;

                    targetEffect.StartShapeName = EffectVO.StartShapeName;
                    targetEffect.EndShapeName = EffectVO.EndShapeName;
                    targetEffect.TransformName = EffectVO.TransformName;

                    targetEffect.Description = EffectVO.Description;

                    // Each failed lookup breaks out of the search loop, skipping the later
                    // lookups. For example, an unknown start shape name leaves EndShape and
                    // Transform unresolved.
                    try { targetEffect.StartShape = listSimulationShape.Where(p => p.Name == targetEffect.StartShapeName).First(); } catch (Exception) { break; }
                    try { targetEffect.EndShape = listSimulationShape.Where(p => p.Name == targetEffect.EndShapeName).First(); } catch (Exception) { break; }
                    try { targetEffect.Transform = listSimulationTransform.Where(p => p.Name == targetEffect.TransformName).First(); } catch (Exception) { break; }

                    bResult = true;
                    break;
                }
                else
                    i = i + 1;
            }

            // The grid is refreshed whether or not an effect matched.
            gcComposition.RefreshDataSource();

            return bResult;
        }

        /// <summary>
        /// 쉐이프 수정
        /// </summary>
        public bool UpdateShape(SimulationShapeItem ShapeVO)
        {
            bool bResult = false;

            for (int i = 0; i < listSimulationShape.Count; i++)
            {
                SimulationShapeItem targetShape = listSimulationShape[i];

                // Shapes are matched by ID, not by UID as effects are. The first match is updated
                // and the loop stops.
                if (targetShape.ID.Equals(ShapeVO.ID))
                {
                    targetShape.Name = ShapeVO.Name;
                    targetShape.Type = ShapeVO.Type;
                    targetShape.Color = ShapeVO.Color;

                    // The display label is rebuilt from the new Type so that the grid shows the
                    // updated kind.
                    if (targetShape.Type == SimulationShapeType.NotUsed)
                        targetShape.strType = new DescriptionVO(ResourceManager.GetResource("TXT0267", "사용안함"), Convert.ToInt32(targetShape.Type));
                    else if (ShapeVO.Type == SimulationShapeType.ModelAppearance)
                        targetShape.strType = new DescriptionVO(ResourceManager.GetResource("TXT0268", "모델켜기"), Convert.ToInt32(targetShape.Type));
                    else if (targetShape.Type == SimulationShapeType.Hide)
                        targetShape.strType = new DescriptionVO(ResourceManager.GetResource("TXT0269", "모델끄기"), Convert.ToInt32(targetShape.Type));
                    else
                        targetShape.strType = new DescriptionVO(ResourceManager.GetResource("TXT0270", "색상"), Convert.ToInt32(targetShape.Type));

                    targetShape.Transparent = ShapeVO.Transparent;

                    bResult = true;
                    break;
                }
            }

            gcSimulationShape.RefreshDataSource();
            RefreshComboControl();

            return bResult;
        }

        /// <summary>
        /// 변환 수정
        /// </summary>
        public bool UpdateTransform(SimulationTransformItem TransformVO)
        {
            bool bResult = false;

            for (int i = 0; i < listSimulationTransform.Count; i++)
            {
                SimulationTransformItem targetTransform = listSimulationTransform[i];

                // Transforms are matched by ID. All movement and rotation settings are overwritten
                // with the incoming values.
                if (targetTransform.ID.Equals(TransformVO.ID))
                {
                    targetTransform.Name = TransformVO.Name;
                    targetTransform.Type = TransformVO.Type;
                    targetTransform.MoveAxis = TransformVO.MoveAxis;
                    targetTransform.RotateAxis = TransformVO.RotateAxis;
                    targetTransform.Distance = TransformVO.Distance;
                    targetTransform.Angle = TransformVO.Angle;

                    bResult = true;
                    break;
                }
            }

            gcTransform.RefreshDataSource();
            RefreshComboControl();

            return bResult;
        }
        #endregion

        /// <summary>
        /// 작업 애니메이션 설정
        /// </summary>
        public bool SetAnimation(string strTaskUID, string strAnimationName)
        {
            // The task is searched in the selected project only. The animation is matched by name
            // in the list returned by GetAnimationList, taking the first match.
            TaskItem target = GetTaskItem(strTaskUID);
            if (target == null)
                return false;

            List<AnimationItem> list = GetAnimationList();

            AnimationItem targetAnim = list.Find(p => p.Name == strAnimationName);
            if (targetAnim == null)
                return false;

            target.linkAnimationItem = targetAnim;

            SelectProject(SelectSimulationVO.UID);

            return true;
        }

        /// <summary>
        /// 작업 정보를 가져옵니다.
        /// </summary>
        public TaskItem GetTask(string strProjectUID, string strTaskUID)
        {
            // Searches the whole tree of the given project, not just its top-level tasks, and
            // returns null when nothing matches.
            List<TaskItem> items = GetAllTaskItems(strProjectUID);

            TaskItem item = items.Find(p => p.UID == strTaskUID);

            return item;
        }


        /// <summary>
        /// 작업 정보를 가져옵니다.
        /// </summary>
        public List<TaskItem> GetTasks(string strProjectUID, List<string> listTaskUIDs)
        {
            List<TaskItem> items = new List<TaskItem>();

            List<TaskItem> allItems = GetAllTaskItems(strProjectUID);

            // The result follows the order of listTaskUIDs. UIDs that are not found are skipped,
            // and a UID given twice appears twice. AddRange enumerates the Where query at once, so
            // the lambda reads the current value of i.
            for (int i = 0; i < listTaskUIDs.Count; i++)
            {
                items.AddRange(allItems.Where(t => t.UID == listTaskUIDs[i]));
            }
                       
            return items;
        }

        /// <summary>
        /// 프로젝트의 작업목록을 반환합니다.
        /// </summary>
        public List<TaskItem> GetAllTasks(string strProjectUID)
        {
            return GetAllTaskItems(strProjectUID);
        }
      
        /// <summary>
        /// 작업에 연결된 모델정보를 가져옵니다.
        /// </summary>
        public List<NodeVO> GetTaskNodes(string strProjectUID, string strTaskUID)
        {
            List<NodeVO> listNode = new List<NodeVO>();

            List<TaskItem> items = GetAllTaskItems(strProjectUID);

            TaskItem item = items.Find(p => p.UID == strTaskUID);

            // A linkGroupID of -1 is treated as "no group linked", which yields an empty list. So
            // does an empty index string from the viewer.
            if (item != null && item.linkGroupID != -1)
            {
                string strGroupIndex = IVIZZARD.GetGroupNodeIndexes(vizcore, item.linkGroupID);
                if (string.IsNullOrEmpty(strGroupIndex))
                    return listNode;

                // The group's node indexes arrive as one string, which is split into entries. Each
                // entry is parsed with Convert.ToInt32, which throws on text that is not an
                // integer.
                string[] nodeIndexs = IVIZZARD.GetColumnData(strGroupIndex);

                for (int i = 0; i < nodeIndexs.Length; i++)
                {
                    int nodeIndex = Convert.ToInt32(nodeIndexs[i]);
                    NodeVO nodeInfo = IVIZZARD.GetNode(vizcore, nodeIndex);
                    listNode.Add(nodeInfo);
                }
            }

            return listNode;
        }

        /// <summary>
        /// 작업에 연결된 모델정보를 지정합니다.
        /// </summary>
        public bool SetTaskNodes(string strProjectUID, string strTaskUID, List<NodeVO> Nodes)
        {
            // The task is found anywhere in the named project's tree. A missing task returns
            // false.
            List<TaskItem> items = GetAllTaskItems(strProjectUID);

            TaskItem item = items.Find(p => p.UID == strTaskUID);

            if (item != null)
            {
                // Without a linked group, a new group is created from the given nodes. A -1 result
                // is reported as failure and leaves linkGroupID unchanged.
                if (item.linkGroupID == -1)
                {
                    IVIZZARD.EnableRender(vizcore, false);
                    IVIZZARD.DeselectAll(vizcore);

                    List<int> listIndex = new List<int>();

                    // Nodes must not be null here; each entry contributes only its Index to the
                    // selection.
                    for (int j = 0; j < Nodes.Count; j++)
                    {
                        listIndex.Add(Nodes[j].Index);
                    }

                    IVIZZARD.SetSelectedMulti(vizcore, listIndex.ToArray(), true, false, false);
                    int newGroupID = IVIZZARD.CreateGroupBySelection(vizcore, "", "");

                    IVIZZARD.EnableRender(vizcore, true);

                    if (newGroupID == -1)
                        return false;
                    else
                    {
                        item.linkGroupID = newGroupID;
                        return true;
                    }
                }
                else
                {
                    // With a linked group, its membership is replaced in place by the currently
                    // selected objects, so the task keeps the same group ID.
                    IVIZZARD.EnableRender(vizcore, false);
                    IVIZZARD.DeselectAll(vizcore);

                    List<int> listIndex = new List<int>();

                    for (int j = 0; j < Nodes.Count; j++)
                    {
                        listIndex.Add(Nodes[j].Index);
                    }

                    IVIZZARD.SetSelectedMulti(vizcore, listIndex.ToArray(), true, false, false);
                    List<NodeVO> nodeVOs = IVIZZARD.GetSelectedObjects(vizcore, true);
                    bool bResult = IVIZZARD.UpdateGroupNodesByArray(vizcore, item.linkGroupID, nodeVOs);

                    IVIZZARD.EnableRender(vizcore, true);

                    if (bResult) return true; else return false;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// 커스텀 컬럼을 숨기거나 보이게 하고, 타이틀을 변경합니다.
        /// </summary>
        public void SetCustomColumn(AnimationCustomColumnIndex nIndex, bool bVisible, string strTitle, int nWidth)
        {
            try
            {
                // The custom column enum is converted to the Gantt column enum by integer value,
                // so both enums must keep matching numbers for each custom column.
                GanttManager.ColumnIndex index = (GanttManager.ColumnIndex)Convert.ToInt32(nIndex);
                // Any failure here, such as an index outside the grid's column list, is swallowed,
                // and later property writes are skipped.
                ganttCtrl.Grid.Columns[GanttManager.GetColumnIndex(index)].Show = bVisible;
                ganttCtrl.Grid.Columns[GanttManager.GetColumnIndex(index)].Title = strTitle;
                ganttCtrl.Grid.Columns[GanttManager.GetColumnIndex(index)].Width = nWidth;
            }
            catch (Exception)
            {
                // 작업표에서 에러 메세지 뜨는 부분 삭제 요청
            }
        }

        /// <summary>
        /// 작업의 커스텀 데이터를 설정합니다.
        /// </summary>
        public void SetCustomData(string strProjectUID, string strTaskUID, AnimationCustomColumnIndex nIndex, string strData)
        {
            try
            {
                for (int i = 0; i < listSimulation.Count; i++)
                {
                    SimulationVO simVO = listSimulation[i];

                    if (simVO.UID.Equals(strProjectUID))
                    {
                        for (int j = 0; j < simVO.listTask.Count; j++)
                        {
                            TaskItem temp = simVO.listTask[j];

                            // A top-level match is updated and the search ends. Any other
                            // top-level task with children is searched recursively by the overload
                            // below.
                            if (temp.UID.Equals(strTaskUID))
                            {
                                // Only Custom1 through Custom5 store data. Any other index value
                                // finds the task but writes nothing.
                                if (nIndex == AnimationCustomColumnIndex.Custom1)
                                    temp.CustomData1 = strData;
                                else if (nIndex == AnimationCustomColumnIndex.Custom2)
                                    temp.CustomData2 = strData;
                                else if (nIndex == AnimationCustomColumnIndex.Custom3)
                                    temp.CustomData3 = strData;
                                else if (nIndex == AnimationCustomColumnIndex.Custom4)
                                    temp.CustomData4 = strData;
                                else if (nIndex == AnimationCustomColumnIndex.Custom5)
                                    temp.CustomData5 = strData;

                                // The change event is raised only when the edited project is the
                                // one currently displayed. Tasks in other projects just keep the
                                // new value.
                                if (SelectSimulationVO.UID.Equals(strProjectUID))
                                {
                                    temp.OnDataChangedEvent(true, false, false, false);
                                }

                                break;
                            }
                            else
                            {
                                if (temp.SubItems.Count != 0)
                                {
                                    SetCustomData(temp, strProjectUID, strTaskUID, nIndex, strData);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // 작업표에서 에러 메세지 뜨는 부분 삭제 요청
            }
        }

        /// <summary>
        /// Recursive helper for the overload above. It searches the children of taskParent
        /// depth-first, writes the chosen custom field of the first match, and returns from that
        /// level once the match is written.
        /// </summary>
        public void SetCustomData(TaskItem taskParent, string strProjectUID, string strTaskUID, AnimationCustomColumnIndex nIndex, string strData)
        {
            for (int i = 0; i < taskParent.SubItems.Count; i++)
            {
                TaskItem temp = taskParent.SubItems[i];

                if (temp.UID.Equals(strTaskUID))
                {
                    if (nIndex == AnimationCustomColumnIndex.Custom1)
                        temp.CustomData1 = strData;
                    else if (nIndex == AnimationCustomColumnIndex.Custom2)
                        temp.CustomData2 = strData;
                    else if (nIndex == AnimationCustomColumnIndex.Custom3)
                        temp.CustomData3 = strData;
                    else if (nIndex == AnimationCustomColumnIndex.Custom4)
                        temp.CustomData4 = strData;
                    else if (nIndex == AnimationCustomColumnIndex.Custom5)
                        temp.CustomData5 = strData;

                    if (SelectSimulationVO.UID.Equals(strProjectUID))
                    {
                        temp.OnDataChangedEvent(true, false, false, false);
                    }

                    return;
                }
                else
                {
                    if (temp.SubItems.Count != 0)
                    {
                        SetCustomData(temp, strProjectUID, strTaskUID, nIndex, strData);
                    }
                }
            }
        }

        #region [SAVE]
        /// <summary>
        /// Project UIDs that are not found are skipped. When none are found, the method returns
        /// before the cursor, the splash form or the file are touched.
        /// </summary>
        public void SaveProject(string[] arrProjectUID, string strFilePath)
        {
            List<SimulationVO> tempSimulationList = new List<SimulationVO>();

            //선택된 프로젝트 찾아내기
            for (int i = 0; i < arrProjectUID.Length; i++)
            {
                SimulationVO simvo = listSimulation.Find(p => p.UID.Equals(arrProjectUID[i]));

                if (simvo != null)
                    tempSimulationList.Add(simvo);
            }

            if (tempSimulationList.Count == 0)
                return;

            this.Cursor = Cursors.WaitCursor;
            SplashScreenManager.ShowForm(this, typeof(Jalrirel.VIZZARD.Dialogs.FrmWait), true, true);

            // The file holds eight tables. Project, option, task, animation and animation key
            // tables are built from the chosen projects, while the effect, shape and transform
            // tables hold the shared lists. Setting RemotingFormat to Binary makes the DataSet
            // serialize its contents in binary form.
            DataSet tempDataSet = new DataSet("Simulation");
            tempDataSet.Tables.Add(SaveProjectTable(tempSimulationList));
            tempDataSet.Tables.Add(SaveSimulationOptionTable(tempSimulationList));
            tempDataSet.Tables.Add(SaveTaskTable(tempSimulationList));
            tempDataSet.Tables.Add(SaveEffectTable());
            tempDataSet.Tables.Add(SaveShapeTable());
            tempDataSet.Tables.Add(SaveTransformTable());
            tempDataSet.Tables.Add(SaveAnimationTable(tempSimulationList));
            tempDataSet.Tables.Add(SaveAnimationKeyTable(tempSimulationList));
            tempDataSet.RemotingFormat = SerializationFormat.Binary;

            string filePath = strFilePath;

            // FileMode.Create overwrites an existing file at this path.
            FileStream fs = new FileStream(filePath, FileMode.Create);
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Serialize(fs, tempDataSet);
            fs.Close();

            // Runs only after the file has been written, and only for the projects that were
            // saved.
            ResetSimulationGUID(tempSimulationList);

            this.Cursor = Cursors.Default;
            SplashScreenManager.CloseForm(false);
        }
        #endregion
    }
}

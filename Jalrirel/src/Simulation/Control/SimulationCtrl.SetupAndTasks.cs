/*
 * Builds and edits the Gantt view of a simulation's tasks, keeping the grid's node tree and the
 * task model in SelectSimulationVO.listTask (plus each task's SubItems) in step. Each grid node
 * carries its TaskItem in UserReference, and new tasks get task_OnDataChanged and
 * task_OnTestCallbackEvent handlers plus cell layouts from GanttManager. Several entry points
 * create tasks from objects selected in the 3D viewer, so SetActiveX must supply that viewer
 * first, and their dates come from currentLineItem, which InitGanttChart creates. The refresh
 * methods walk every grid node with NextNode to re-raise data-changed events or to drop links to
 * effects and animations that no longer exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Animation.ValueObject;
using System.Drawing;
using DevExpress.XtraEditors;
using PeldaNo;
using AxVIZCore3DLib;
using Jalrirel.Gantt;
using DevExpress.XtraEditors.Controls;
using System.Drawing.Drawing2D;
using Jalrirel.VIZZARD.Util;

using DevExpress.XtraSplashScreen;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Interface;

namespace Simulation.Control
{
    public partial class SimulationCtrl : UserControl
    {
        /// <summary>
        /// Runs setup in a fixed order: the simulation list, then the schedule Gantt chart, then
        /// the four composition steps, then the animation and simulation Gantt charts.
        /// bInitComposition is set only after all four composition steps have returned.
        /// </summary>
        public SimulationCtrl()
        {
            InitializeComponent();

            tsAutoTask.Visible = true;

            //커스터마이징 - Simulation Upload 숨김
            if( Configuration.CustomizeFeature == CustomizeFeatures.BRIRIVIK ||
                Configuration.CustomizeFeature == CustomizeFeatures.ALL ||
                Configuration.CustomizeFeature == CustomizeFeatures.DEFAULT_WITH_SIMULATION ||
                Configuration.CustomizeFeature == CustomizeFeatures.JALRIVO_SHIP )
            {
                // For the listed customize features, the upload button and the separator next to
                // it are both hidden, so the toolbar shows no stray divider.
                this.tsSimulationUpload.Visible = false;
                this.toolStripSeparator2.Visible = false;
            }

            InitSimulationList();

            InitGanttChart();
            InitComposition();
            InitCompositionShape();
            InitCompositionTransform();
            InitCompositionData();
            bInitComposition = true;

            InitAnimationGanttChart();

            InitSimulationGanttChart();
        }


        /// <summary>
        /// Stores the viewer control that every IVIZZARD call in this class receives; the
        /// task-creating handlers and the title lookups dereference it and need it set beforehand.
        /// </summary>
        public void SetActiveX(AxVIZCore3D ctrl)
        {
            vizcore = ctrl;
        }

        /// <summary>
        /// Registers the grid with GanttManager and creates currentLineItem at the scaler's start
        /// time; AddTask, AddNewTask and both auto-task handlers read currentLineItem without a
        /// null check.
        /// </summary>
        private void InitGanttChart()
        {
            GanttManager.SetGantt(ganttCtrl);
            currentLineItem = new GanttCurrentLineItem(ganttCtrl.DateScalerProperties.StartTime);

            ganttCtrl.Grid.OnBeforeEndEditCell += new EndEditCellHandler(Grid_OnBeforeEndEditCell);
            ganttCtrl.Grid.OnBeforeEditCell += new EditCellHandler(Grid_OnBeforeEditCell);
            ganttCtrl.Grid.OnAfterEditCell += new AfterEditCellHandler(Grid_OnAfterEditCell);
            // PerformClick runs these toolbar buttons' click handlers as if the user had pressed
            // them, so their view settings apply at startup.
            tsShowTimeitemArea.PerformClick();
            tsScheduleTimeitem.PerformClick();
            
            // Run last so the width covers the grid's columns as they stand once setup is done.
            SetGanttGridWidth();
        }

        /// <summary>
        /// Sums the widths of the columns that are not hidden. For example, columns of 100, 80
        /// (hidden) and 60 give a grid width of 160.
        /// </summary>
        private void SetGanttGridWidth()
        {
            int width = 0;
            for (int i = 0; i < ganttCtrl.Grid.Columns.Count; i++)
            {
                GridColumn gc = ganttCtrl.Grid.Columns[i];
                if (gc.Hide) continue;
                width += gc.Width;
            }
            ganttCtrl.GridWidth = width;
        }

        /// <summary>
        /// Re-runs only the shape, transform and data composition steps; unlike the constructor, it
        /// neither calls InitComposition nor touches bInitComposition.
        /// </summary>
        private void InitData()
        {
            InitCompositionShape();
            InitCompositionTransform();
            InitCompositionData();
        }
        /// <summary>
        /// Changes only the task model, not grid nodes. The task is removed from its current owner,
        /// which is listTask when Parent is null and otherwise the parent's SubItems, and then
        /// placed at nPos in the new owner, appended when nPos is past the end. Removal happens
        /// first, so a move inside one list sees shifted indices: with 4 tasks, moving index 1 to
        /// nPos 3 leaves 3 items, so 3 equals Count and the task is appended at index 3.
        /// </summary>
        private void MoveTaskItem(TaskItem parent, TaskItem task, int nPos)
        {
            if (task.Parent == null)
            {
                SelectSimulationVO.listTask.Remove(task);
            }
            else
            {
                task.Parent.SubItems.Remove(task);
            }
            task.Parent = parent;
            if (task.Parent == null)
            {
                if (nPos < SelectSimulationVO.listTask.Count)
                    SelectSimulationVO.listTask.Insert(nPos, task);
                else
                    SelectSimulationVO.listTask.Add(task);
            }
            else
            {
                if (nPos < task.Parent.SubItems.Count)
                    task.Parent.SubItems.Insert(nPos, task);
                else
                    task.Parent.SubItems.Add(task);
            }
        }


        /// <summary>
        /// Rebuilds the grid from scratch: all root nodes are cleared, and then each top-level task
        /// is rebuilt with its subtree in list order.
        /// </summary>
        private void InitGantt()
        {
            ganttCtrl.Grid.GridStructure.RootNodes.Clear();
            for (int i = 0; i < SelectSimulationVO.listTask.Count; i++)
            {
                TaskItem task = SelectSimulationVO.listTask[i];
                InitGanttNode(task, null);
            }

            SetGanttSpareTime(ganttCtrl);
        }


        /// <summary>
        /// Builds one node for the task, fills its cells and then recurses into SubItems, so
        /// children come out depth first in the same order as the model. Each node is expanded only
        /// after its children have been added.
        /// </summary>
        private void InitGanttNode(TaskItem task, GridNode gnParent)
        {
            task.ScheduleTimeItem = null;
            task.ActualTimeItem = null;
            // Each handler is removed before it is added, because C# delegate equality matches on
            // target and method. Rebuilding the same task many times therefore still leaves
            // exactly one subscription per event.
            task.OnDataChanged -= new TaskItemChangedEventHandler(task_OnDataChanged);
            task.OnTestCallbackEvent -= new TestEventHandler(task_OnTestCallbackEvent);

            task.OnDataChanged += new TaskItemChangedEventHandler(task_OnDataChanged);
            task.OnTestCallbackEvent += new TestEventHandler(task_OnTestCallbackEvent);

            GridNode gnNode=null;
            if (gnParent == null)
            {
                gnNode = ganttCtrl.Grid.GridStructure.RootNodes.AddNode();
            }
            else
            {
                gnNode = gnParent.SubNodes.AddNode();
            }
            gnNode.UserReference = task;
            foreach( KeyValuePair<GanttManager.ColumnIndex, string> data in GanttManager.dicCellLayout )
            {
                // Every column listed in dicCellLayout gets its layout looked up by name in the
                // grid's CellLayouts.
                gnNode.GetCell(GanttManager.GetColumnIndex(data.Key)).Layout = ganttCtrl.Grid.CellLayouts.GetFromName(data.Value);
            }

            UpdateGridCell(gnNode, task);
            // Raised with the third flag true here, whereas AddTask and RefreshGrid pass false.
            task.OnDataChangedEvent(true, true, true, false);

            for (int i = 0; i < task.SubItems.Count; i++)
            {
                InitGanttNode(task.SubItems[i],gnNode);
            }

            gnNode.Expanded = true;
        }

        /// <summary>
        /// Returns four entries in a fixed order: None with empty text, then StartDate, EndDate and
        /// FitTask, each valued by its enum number. The resource keys are the same as those in
        /// GetAnimationMappingTypesString.
        /// </summary>
        private List<DescriptionVO> GetAnimationMappingTypes()
        {
            List<DescriptionVO> listDescription = new List<DescriptionVO>();
            DescriptionVO NullType = new DescriptionVO("", Convert.ToInt32(AnimationMappingType.None));
            DescriptionVO StartDtType = new DescriptionVO(ResourceManager.GetResource("TXT0271", "시작시점"), Convert.ToInt32(AnimationMappingType.StartDate));
            DescriptionVO EndDtType = new DescriptionVO(ResourceManager.GetResource("TXT0272", "종료시점"), Convert.ToInt32(AnimationMappingType.EndDate));
            DescriptionVO TaskDtType = new DescriptionVO(ResourceManager.GetResource("TXT0273", "작업일정"), Convert.ToInt32(AnimationMappingType.FitTask));
            listDescription.Add(NullType);
            listDescription.Add(StartDtType);
            listDescription.Add(EndDtType);
            listDescription.Add(TaskDtType);
            return listDescription;
        }

        /// <summary>
        /// Any type other than None, StartDate or EndDate, FitTask included, falls through to the
        /// last branch.
        /// </summary>
        private string GetAnimationMappingTypesString(AnimationMappingType type)
        {
            if(type == AnimationMappingType.None)
            {
                return "";
            }
            else if(type == AnimationMappingType.StartDate)
            {
                return ResourceManager.GetResource("TXT0271", "시작시점");
            }
            else if (type == AnimationMappingType.EndDate)
            {
                return ResourceManager.GetResource("TXT0272", "종료시점");
            }
            else
            {
                return ResourceManager.GetResource("TXT0273", "작업일정");
            }
        }

        /// <summary>
        /// Draws the current-date marker on the date scaler as a triangle with its point down at
        /// ptX, 2 × nWidth wide and 20 pixels tall, then fills a triangle 1 pixel wider and 1 pixel
        /// shorter, and writes the short date to the right. With ptX 300, nWidth 5 and scaler
        /// height 40, the outline runs (295,20), (305,20), (300,40) and the fill runs (294,21),
        /// (306,21), (300,39).
        /// </summary>
        private void RenderCurrentTime(Graphics g)
        {
            if (currentLineItem != null)
            {
                DateTime dt = currentLineItem.dateTime;
                int ptX = ganttCtrl.DateScaler.TimeToPixel(dt);
                System.Drawing.Brush fillBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Red);
                Color libRed = Color.FromArgb(200, Color.Red);
                System.Drawing.Pen libPen = new Pen(libRed);

                PointF[] triPts = new PointF[3];
                triPts[0] = new PointF(ptX - currentLineItem.nWidth, ganttCtrl.DateScaler.Height - 20);
                triPts[1] = new PointF(ptX + currentLineItem.nWidth, ganttCtrl.DateScaler.Height - 20);
                triPts[2] = new PointF(ptX, ganttCtrl.DateScaler.Height);
                g.DrawPolygon(libPen, triPts);

                triPts[0] = new PointF(ptX - currentLineItem.nWidth - 1, ganttCtrl.DateScaler.Height - 19);
                triPts[1] = new PointF(ptX + currentLineItem.nWidth + 1, ganttCtrl.DateScaler.Height - 19);
                triPts[2] = new PointF(ptX, ganttCtrl.DateScaler.Height - 1);
                fillBrush = new System.Drawing.SolidBrush(libRed);
                g.FillPolygon(fillBrush, triPts);

                System.Drawing.Brush textBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Red);
                Font dateFont = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
                PointF dateTextPoint = new PointF(ptX + currentLineItem.nWidth, ganttCtrl.DateScaler.Top + 2);
                g.DrawString(currentLineItem.dateTime.ToShortDateString(), dateFont, textBrush, dateTextPoint);

                // Asks the date scaler to repaint after drawing.
                ganttCtrl.DateScaler.Invalidate();
            }
        }

        /// <summary>
        /// Draws a vertical red line at the current date from the top of the drawing surface down
        /// to the bottom of the time-item area.
        /// </summary>
        private void RenderCurrentTimeLine(Graphics g)
        {
            if (currentLineItem != null)
            {
                DateTime dt = currentLineItem.dateTime;
                int ptX = ganttCtrl.DateScaler.TimeToPixel(dt);
                System.Drawing.Brush brush2 = new System.Drawing.SolidBrush(System.Drawing.Color.Red);
                System.Drawing.Pen libPen = new Pen(Color.Red);

                g.DrawLine(libPen, ptX, 0, ptX, ganttCtrl.TimeItemArea.Bottom);
            }
        }

        /// <summary>
        /// Creates a root task that spans the whole current-line day, from 00:00:00 to 23:59:59,
        /// named after the first selected viewer object, or empty when nothing is selected. The
        /// task is appended to listTask, and its node takes the fixed dicCellLayout rather than
        /// GetCellLayout.
        /// </summary>
        private TaskItem AddTask()
        {
            TaskItem task = new TaskItem();
            task.StartTime = new DateTime(currentLineItem.dateTime.Year, currentLineItem.dateTime.Month, currentLineItem.dateTime.Day, 0, 0, 0);
            task.EndTime = new DateTime(currentLineItem.dateTime.Year, currentLineItem.dateTime.Month, currentLineItem.dateTime.Day, 23, 59, 59);
            task.Name = GetSelectedObjectTitle();
            SelectSimulationVO.listTask.Add(task);

            GridNode gnNode = ganttCtrl.Grid.GridStructure.RootNodes.AddNode();
            gnNode.UserReference = task;
            foreach( KeyValuePair<GanttManager.ColumnIndex, string> data in GanttManager.dicCellLayout )
            {
                gnNode.GetCell(GanttManager.GetColumnIndex(data.Key)).Layout = ganttCtrl.Grid.CellLayouts.GetFromName(data.Value);
            }

            UpdateGridCell(gnNode, task);
            task.OnDataChangedEvent(true, true, false, false);
            return task;
        }

        /// <summary>
        /// Creates one root task per selected viewer object. For item i with the current-line day
        /// D, planned time runs from D+i at 00:00 to D+i+2 at 23:59:59, and actual time from D+i+1
        /// at 00:00 to D+i+5 at 23:59:59. For i = 2 that gives planned D+2 to D+4 and actual D+3 to
        /// D+7.
        /// </summary>
        private void tsAutoTask_Click(object sender, EventArgs e)
        {
            splashManager = new SplashScreenManager(this.ParentForm, typeof(FrmWait), true, true);
            splashManager.ShowWaitForm();

            List<NodeVO> listNode = IVIZZARD.GetSelectedObjects(vizcore, false);
            string strMessage = "Add Task...";
            splashManager.SetWaitFormDescription(strMessage);
            // Viewer rendering stays off for the whole loop and is turned back on before the wait
            // form closes.
            IVIZZARD.EnableRender(vizcore, false);
            for (int i = 0; i < listNode.Count; i++)
            {
                try
                {
                    // Progress is shown before item i is processed. For example, item 3 of 8 gives
                    // 37.5, which Convert.ToInt32 rounds to 38, so 100% is never displayed.
                    int nProgress = Convert.ToInt32(i / (float)listNode.Count * 100);
                    splashManager.SetWaitFormDescription(string.Format("{0}{1}%", strMessage, nProgress));
                }
                catch (Exception /*ex*/)
                {

                }
                // Clearing the selection and then selecting only this node makes
                // CreateGroupBySelection group exactly one object per task.
                IVIZZARD.DeselectAll(vizcore);
                NodeVO node = listNode[i];
                TaskItem task = new TaskItem();
                IVIZZARD.SetSelected(vizcore, listNode[i].Index, true, false);
                task.linkGroupID = IVIZZARD.CreateGroupBySelection(vizcore, "", ""); //지형에서는 return값이 -1
                task.Name = node.NodeName;
                DateTime dt = new DateTime(currentLineItem.dateTime.Year, currentLineItem.dateTime.Month, currentLineItem.dateTime.Day, 0, 0, 0);
                task.StartTime = dt.Date.AddDays(i);
                var d = new DateTime(task.StartTime.Year, task.StartTime.Month, task.StartTime.Day, 23, 59, 59);
                task.EndTime = d.AddDays(2);

                task.ActualStartTime = task.StartTime.AddDays(1);
                task.ActualEndTime = task.EndTime.AddDays(3);

                try
                {
                    // When listSimulationEffect is empty, indexing throws, the exception is
                    // swallowed, and the task keeps its default Effect.
                    task.Effect = listSimulationEffect[0];
                }
                catch (Exception /*ex*/)
                { }

                task.OnDataChanged += new TaskItemChangedEventHandler(task_OnDataChanged);
                task.OnTestCallbackEvent += new TestEventHandler(task_OnTestCallbackEvent);
                SelectSimulationVO.listTask.Add(task);

                GridNode gnNode = ganttCtrl.Grid.GridStructure.RootNodes.AddNode();
                gnNode.UserReference = task;
                // A group id of -1 switches the second GetCellLayout argument to true, which
                // selects a different set of cell layouts.
                foreach (KeyValuePair<GanttManager.ColumnIndex, string> data in GanttManager.GetCellLayout(false, task.linkGroupID == -1 ? true : false))
                {
                    gnNode.GetCell(GanttManager.GetColumnIndex(data.Key)).Layout = ganttCtrl.Grid.CellLayouts.GetFromName(data.Value);
                }

                task.OnDataChangedEvent(true, true, true, false);

                // Focus moves to the new row in the same column, so the focus always ends on the
                // last task added.
                if (ganttCtrl.Grid.FocusedCell != null)
                {
                    ganttCtrl.Grid.FocusedCell.Selected = false;
                    ganttCtrl.Grid.FocusedCell = gnNode.GetCell(ganttCtrl.Grid.FocusedCell.Index);
                }
            }
            IVIZZARD.EnableRender(vizcore, true);

            splashManager.CloseWaitForm();
        }

        /// <summary>
        /// Works like tsAutoTask_Click, except that each new row is placed right after the focused
        /// row. Focus then moves to the new row, so tasks from one selection follow each other in
        /// selection order.
        /// </summary>
        private void tsAutoInsertTask_Click(object sender, EventArgs e)
        {
            splashManager = new SplashScreenManager(this.ParentForm, typeof(FrmWait), true, true);
            splashManager.ShowWaitForm();

            List<NodeVO> listNode = IVIZZARD.GetSelectedObjects(vizcore, false);
            string strMessage = "Add Task...";
            splashManager.SetWaitFormDescription(strMessage);
            IVIZZARD.EnableRender(vizcore, false);
            for (int i = 0; i < listNode.Count; i++)
            {
                try
                {
                    int nProgress = Convert.ToInt32(i / (float)listNode.Count * 100);
                    splashManager.SetWaitFormDescription(string.Format("{0}{1}%", strMessage, nProgress));
                }
                catch (Exception /*ex*/)
                {

                }
                IVIZZARD.DeselectAll(vizcore);
                NodeVO node = listNode[i];
                TaskItem task = new TaskItem();
                IVIZZARD.SetSelected(vizcore, listNode[i].Index, true, false);
                task.linkGroupID = IVIZZARD.CreateGroupBySelection(vizcore, "", ""); //지형에서는 return값이 -1
                task.Name = node.NodeName;
                DateTime dt = new DateTime(currentLineItem.dateTime.Year, currentLineItem.dateTime.Month, currentLineItem.dateTime.Day, 0, 0, 0);
                task.StartTime = dt.Date.AddDays(i);
                var d = new DateTime(task.StartTime.Year, task.StartTime.Month, task.StartTime.Day, 23, 59, 59);
                task.EndTime = d.AddDays(2);

                task.ActualStartTime = task.StartTime.AddDays(1);
                task.ActualEndTime = task.EndTime.AddDays(3);

                try
                {
                    task.Effect = listSimulationEffect[0];
                }
                catch (Exception /*ex*/)
                { }

                task.OnDataChanged += new TaskItemChangedEventHandler(task_OnDataChanged);
                task.OnTestCallbackEvent += new TestEventHandler(task_OnTestCallbackEvent);
                SelectSimulationVO.listTask.Add(task);

                GridNode gnNode = ganttCtrl.Grid.GridStructure.RootNodes.AddNode();
                // With no focused cell, the node stays at the end of the root nodes and the task
                // stays at the end of listTask.
                if (ganttCtrl.Grid.GridStructure.FocusedCell == null)
                {

                }
                else
                {
                    GridNode gn = ganttCtrl.Grid.GridStructure.FocusedCell.GridNode;
                    if (gn.ParentNode == null)
                    {
                        // When the focused row is top-level, only the grid node moves; the task
                        // stays appended at the end of listTask.
                        gn.GridStructure.RootNodes.Move(gnNode.Index, gn.Index + 1);
                    }
                    else
                    {
                        // When the focused row is a child, the task leaves the root list and goes
                        // into the parent's SubItems at the same index its node takes in the grid.
                        SelectSimulationVO.listTask.Remove(task);
                        gnNode.MoveNode(gn.ParentNode, gn.Index + 1);
                        TaskItem taskItem = gn.ParentNode.UserReference as TaskItem;
                        task.Parent = taskItem;
                        task.Parent.SubItems.Insert(gn.Index + 1, task);
                    }
                }
                gnNode.UserReference = task;
                foreach (KeyValuePair<GanttManager.ColumnIndex, string> data in GanttManager.GetCellLayout(false, task.linkGroupID == -1 ? true : false))
                {
                    gnNode.GetCell(GanttManager.GetColumnIndex(data.Key)).Layout = ganttCtrl.Grid.CellLayouts.GetFromName(data.Value);
                }

                task.OnDataChangedEvent(true, true, true, false);
                if (ganttCtrl.Grid.FocusedCell != null)
                {
                    ganttCtrl.Grid.FocusedCell.Selected = false;
                    ganttCtrl.Grid.FocusedCell = gnNode.GetCell(ganttCtrl.Grid.FocusedCell.Index);
                }

            }
            IVIZZARD.EnableRender(vizcore, true);

            splashManager.CloseWaitForm();
        }

        /// <summary>
        /// Returns viewer indices for the child rows of nIndex, with nIndex first when
        /// bIncludeParent is set. A PART child adds its own index and the next one, so a PART at
        /// index 7 contributes 7 and 8.
        /// </summary>
        private int[] GetObjectIndexList(int nIndex, ChildrenTypes type, bool bIncludeParent)
        {
            string strChild = IVIZZARD.GetChildObjects(vizcore, nIndex, type);
            string[] strChildren = IVIZZARD.GetRowData(strChild);

            List<int> listIndex = new List<int>();
            if (bIncludeParent) listIndex.Add(nIndex);
            for (int i = 0; i < strChildren.Length; i++)
            {
                //사용자가 생성한 폰트 등의 대한 노드는 NodeVO에서 Crash가 생겨 확인을 하고 집어넣는다.
                if (string.IsNullOrEmpty(strChildren[i]) == false)
                {
                    NodeVO child = new NodeVO(strChildren[i]);
                    if (child.NodeType == NodeType.PART)
                    {
                        listIndex.Add(child.Index);
                        listIndex.Add(child.Index + 1);
                    }
                    else
                    {
                        listIndex.Add(child.Index);
                    }
                }
            }
            return listIndex.ToArray();
        }

        /// <summary>
        /// Creates a task for the current-line day with the first effect, when there is one. With
        /// bAdd true it is appended at the root. Otherwise, with no focus or a focused top-level
        /// row, it is appended to listTask, and with a top-level row its node is also moved after
        /// that row. A focused child row instead places it under the same parent in SubItems, and
        /// it is not added to listTask.
        /// </summary>
        private void AddNewTask(bool bAdd)
        {
            TaskItem task = new TaskItem();
            task.StartTime = new DateTime(currentLineItem.dateTime.Year, currentLineItem.dateTime.Month, currentLineItem.dateTime.Day, 0, 0, 0);
            task.EndTime = new DateTime(currentLineItem.dateTime.Year, currentLineItem.dateTime.Month, currentLineItem.dateTime.Day, 23, 59, 59);
            task.OnDataChanged += new TaskItemChangedEventHandler(task_OnDataChanged);
            task.OnTestCallbackEvent += new TestEventHandler(task_OnTestCallbackEvent);
            if (listSimulationEffect.Count != 0)
            {
                task.Effect = listSimulationEffect[0];
            }
            GridNode gnNode = ganttCtrl.Grid.GridStructure.RootNodes.AddNode();
            if (!bAdd)
            {
                if (ganttCtrl.Grid.GridStructure.FocusedCell == null)
                {
                    SelectSimulationVO.listTask.Add(task);
                }
                else
                {
                    GridNode gn = ganttCtrl.Grid.GridStructure.FocusedCell.GridNode;
                    if (gn.ParentNode == null)
                    {
                        SelectSimulationVO.listTask.Add(task);
                        gn.GridStructure.RootNodes.Move(gnNode.Index, gn.Index + 1);
                    }
                    else
                    {
                        gnNode.MoveNode(gn.ParentNode, gn.Index + 1);
                        TaskItem taskItem = gn.ParentNode.UserReference as TaskItem;
                        task.Parent = taskItem;
                        task.Parent.SubItems.Insert(gn.Index + 1, task);
                    }
                }
            }
            else
            {
                SelectSimulationVO.listTask.Add(task);
            }
            gnNode.UserReference = task;
            foreach (KeyValuePair<GanttManager.ColumnIndex, string> data in GanttManager.GetCellLayout(false, task.linkGroupID == -1 ? true : false))
            {
                gnNode.GetCell(GanttManager.GetColumnIndex(data.Key)).Layout = ganttCtrl.Grid.CellLayouts.GetFromName(data.Value);
            }

            task.OnDataChangedEvent(true, true, true, false);
            if (ganttCtrl.Grid.FocusedCell != null)
            {
                ganttCtrl.Grid.FocusedCell.Selected = false;
                ganttCtrl.Grid.FocusedCell = gnNode.GetCell(ganttCtrl.Grid.FocusedCell.Index);
            }
        }

        /// <summary>
        /// Sets RowSelected on every visible descendant, depth first. A hidden node is skipped
        /// together with its whole subtree.
        /// </summary>
        private void AllSubRowSelected(GridNode gnParent, bool bSelect)
        {
            for(int i =0; i<gnParent.SubNodes.Count; i++)
            {
                GridNode node = gnParent.SubNodes[i];
                if(node.Visible)
                {
                    node.RowSelected = bSelect;
                    if(node.SubNodes.Count!=0)
                        AllSubRowSelected(node, bSelect);
                }

            }
        }

        /// <summary>
        /// Uses only the first selected object, and returns an empty string when nothing is
        /// selected.
        /// </summary>
        public string GetSelectedObjectTitle()
        {
            List<NodeVO> listNode = IVIZZARD.GetSelectedObjects(vizcore, false);
            if (listNode.Count > 0)
            {
                return listNode[0].NodeName;
            }
            else
            {
                return string.Empty;
            }
        }

        public string GetObjectTitle(int nIndex)
        {
            NodeVO nodeItem = IVIZZARD.GetNode(vizcore, nIndex);
            return nodeItem.NodeName;
        }

        /// <summary>
        /// Converts a date into fractional days since the scaler's start time. For example, 36
        /// hours after the start gives 1.5, and a date before the start gives a negative value.
        /// </summary>
        public float GetCoreTime(DateTime dt)
        {
            float fTime = float.Parse(((dt - ganttCtrl.DateScaler.StartTime).TotalSeconds / 86400).ToString());
            return fTime;
        }

        /// <summary>
        /// Updates the schedule time item of every node, parent before children, across all root
        /// trees.
        /// </summary>
        private void UpdateAllNodeTimeitem()
        {
            for (int i = 0; i < ganttCtrl.Grid.RootNodes.Count; i++)
            {
                GridNode node = ganttCtrl.Grid.RootNodes[i];
                UpdateTimeItem(node, true, GanttCtrlType.ScheduleGantt);
                UpdateAllSubNodeTimeitem(node);
            }
        }

        private void UpdateAllSubNodeTimeitem(GridNode gnParent)
        {
            for (int i = 0; i < gnParent.SubNodes.Count; i++)
            {
                GridNode node = gnParent.SubNodes[i];
                UpdateTimeItem(node, true, GanttCtrlType.ScheduleGantt);
                UpdateAllSubNodeTimeitem(node);
            }
        }

        /// <summary>
        /// Re-raises the data-changed event for every node reached through NextNode until it
        /// returns null, then redraws the grid once. Every node must carry a TaskItem in
        /// UserReference, since a missing one would cause a null dereference.
        /// </summary>
        private void RefreshGrid()
        {
            if (ganttCtrl.Grid.GridStructure.RootNodes.Count == 0) return;
            GridNode gn = ganttCtrl.Grid.GridStructure.RootNodes[0];
            while (gn != null)
            {
                TaskItem taskItem = gn.UserReference as TaskItem;
                taskItem.OnDataChangedEvent(true, true, false, false);
                gn = ganttCtrl.Grid.GridStructure.NextNode(gn);
            }
            ganttCtrl.Grid.Invalidate();
        }

        /// <summary>
        /// Clears a task's animation link when GetAnimationList no longer contains it, and its
        /// effect when listSimulationEffect no longer contains it. Each node's cells are then
        /// redrawn, so deleted effects or animations stop showing. GetAnimationList is called again
        /// for every node that has a link.
        /// </summary>
        private void RefreshEffectAndAnimation()
        {
            if (ganttCtrl.Grid.GridStructure.RootNodes.Count == 0) return;
            GridNode gn = ganttCtrl.Grid.GridStructure.RootNodes[0];
            while (gn != null)
            {
                TaskItem taskItem = gn.UserReference as TaskItem;
                if (taskItem.linkAnimationItem != null)
                {
                    if (!GetAnimationList().Contains(taskItem.linkAnimationItem))
                    {
                        taskItem.linkAnimationItem = null;
                    }
                }
                if (taskItem.Effect != null)
                {
                    if (!listSimulationEffect.Contains(taskItem.Effect))
                    {
                        taskItem.Effect = null;
                    }
                }
                UpdateGridCell(gn, taskItem);
                gn = ganttCtrl.Grid.GridStructure.NextNode(gn);
            }
            ganttCtrl.Grid.Invalidate();
        }

        /// <summary>
        /// Hands the lookup straight to the viewer and returns its string unchanged.
        /// </summary>
        private string GetGroupNodeNames(int nGroupID)
        {
            string strChild = IVIZZARD.GetGroupNodeNames(vizcore, nGroupID);
            return strChild;
        }

    }
}

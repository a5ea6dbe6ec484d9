/*
 * Drives the simulation tab of this control. It copies the linked part of the task tree into the
 * simulation Gantt grid and draws a current-time marker plus a draggable start/end period on that
 * grid's date scaler. It keeps the 3D view's key animation in step with the marker, and handles
 * the playback buttons, AVI export and the setup of the composition editors. Times move between
 * the Gantt (DateTime) and the animation core (float days counted from SimulationStandardDate or
 * dtSimulationPlayStart). The mouse handlers share the bSelected flags: a press selects one
 * marker, a move drags it, and a release commits the change and clears the flags.
 * fSimulationStopTime carries the resume point between pause and start.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Web;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Animation;
using Jalrirel.VIZZARD.Animation.Control;
using Jalrirel.VIZZARD.Animation.ValueObject;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using Jalrirel.Gantt;
using AxVIZCore3DLib;
using PeldaNo;
#endregion

namespace Simulation.Control
{
	public partial class SimulationCtrl : UserControl
	{
		#region Method
        /// <summary>
        /// Returns true when the task is enabled and is itself playable, or when any enabled
        /// descendant is playable. Playable means one of four things: an effect with a linked
        /// group, an animation item with a group, or a camera or scene animation item. The checks
        /// on the task itself run before its children are scanned. A parent that is enabled but not
        /// linked falls through to the child scan.
        /// </summary>
        private bool GetTaskEnable(TaskItem parent)
        {
            if (parent.Enable)
            {
                if ((parent.Effect != null && parent.linkGroupID != -1)||
                    (parent.linkAnimationItem != null && parent.linkAnimationItem.GroupID != -1) ||
                    (parent.linkAnimationItem != null && parent.linkAnimationItem.type == AnimationItemType.CAMERA)||
                    (parent.linkAnimationItem != null && parent.linkAnimationItem.type == AnimationItemType.SCENE)
                    )
                    return true;
            }
            else
            {
                // A disabled task hides its whole subtree, even if some descendants are enabled
                // and linked.
                return false;
            }

            // 자식 Task 를 읽어 온다.
            for (int i = 0; i < parent.SubItems.Count; i++)
            {
                TaskItem taskitem = parent.SubItems[i];
                // A disabled child is skipped together with its subtree, because the recursion
                // below is never reached for it.
                if (!taskitem.Enable)
                    continue;
                if ((taskitem.Effect != null && taskitem.linkGroupID != -1) ||
                    (taskitem.linkAnimationItem != null && taskitem.linkAnimationItem.GroupID != -1)||
                    (taskitem.linkAnimationItem != null && taskitem.linkAnimationItem.type == AnimationItemType.CAMERA)||
                    (taskitem.linkAnimationItem != null && taskitem.linkAnimationItem.type == AnimationItemType.SCENE)
                    )
                    return true;

                // 자식이 있으면...
                if (taskitem.SubItems.Count > 0)
                {
                    // The recursive call tests this child's own links again, which already failed
                    // above, and then scans the child's children. So any depth of nesting is
                    // searched.
                    if (GetTaskEnable(taskitem))
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Mirrors the children of gnSource under gnTarget. Each target node gets a new TaskItem
        /// filled by Copy from the source task. Children that fail GetTaskEnable are dropped
        /// together with their whole subtree.
        /// </summary>
        private void InitSimulationSubData(GridNode gnSource, GridNode gnTarget)
        {
            // 현재 Node의 자식 Node를 구한다.
            for (int i = 0; i < gnSource.SubNodes.Count; i++)
            {
                GridNode gnSubSource = gnSource.SubNodes[i];
                TaskItem taskitemSource = gnSubSource.UserReference as TaskItem;
                TaskItem taskitemTarget = new TaskItem();
                taskitemTarget.Copy(taskitemSource);
                // The filter runs on the copy, after Copy, so it sees the copied Enable and link
                // values.
                if (!GetTaskEnable(taskitemTarget))
                    continue;
                GridNode gnSubTarget = gnTarget.SubNodes.AddNode();
                gnSubTarget.UserReference = taskitemTarget;

                // The simulation key is registered before the node's cells are laid out and
                // filled.
                AddSimulationKey(taskitemTarget);

                // dicSimulationCellLayout maps each simulation column to a layout name, which is
                // looked up in the simulation grid's CellLayouts.
                foreach (KeyValuePair<GanttManager.SimulationColumnIndex, string> item in GanttManager.dicSimulationCellLayout)
                {
                    gnSubTarget.GetCell(GanttManager.GetSimulationColumnIndex(item.Key)).Layout
                                    = ganttSimulation.Grid.CellLayouts.GetFromName(item.Value);
                }
                // Update Simulation Grid Cell
                UpdateSimulationGridCell(gnSubTarget, taskitemTarget);

                // Children are built before this node's time item is updated and before the node
                // is expanded.
                if (gnSubSource.SubNodes.Count > 0)
                {
                    // 자식 Node를 찾는다.
                    InitSimulationSubData(gnSubSource, gnSubTarget);
                }

                UpdateSimulationTimeItem(gnSubTarget, false, GanttCtrlType.ScheduleGantt);

                // Each new node is expanded as soon as its subtree exists.
                gnSubTarget.Expand(true, true);
            }
        }
        /// <summary>
        /// Snapshots the current 3D scene for the selected simulation. Returns false when no
        /// simulation is selected.
        /// </summary>
        public bool SetScene()
        {
            if (SelectSimulationVO == null) return false;

            // RollbackSceneID of -1 means no snapshot. An older snapshot is released first, so at
            // most one is held per simulation.
            if (SelectSimulationVO.RollbackSceneID != -1)
            {
                IVIZZARD.ANI_ReleaseSavedScene(vizcore, SelectSimulationVO.RollbackSceneID);
            }
            SelectSimulationVO.RollbackSceneID
                                = IVIZZARD.ANI_SetSaveCurrentScene(vizcore);

            return true;
        }

        /// <summary>
        /// Restores the snapshot taken by SetScene. Returns false when no simulation is selected or
        /// no snapshot exists.
        /// </summary>
        public bool RestoreScene()
        {
            if (SelectSimulationVO == null) return false;

            if (SelectSimulationVO.RollbackSceneID != -1)
            {
                IVIZZARD.ANI_RestoreScene(vizcore, SelectSimulationVO.RollbackSceneID);
                return true;
            }

            return false;
        }
        /// <summary>
        /// Moves the current marker to fTime days after SimulationStandardDate and scrolls the
        /// Gantt window so the marker stays in view. One day is 86400 seconds; for example, 1.5
        /// gives 129600 seconds.
        /// </summary>
        public void SetSimulationTime(float fTime)
        {
            // Convert.ToInt64 rounds to the nearest whole second, so fractions of a second are
            // lost.
            long lSimulationTime = Convert.ToInt64(86400 * fTime);

            SimulationLineItem.dateTime = SimulationStandardDate.AddSeconds(lSimulationTime);

            RefreshSimulationGrid(3);

            try
            {
                // The time at pixel 100 acts as the right-hand limit of the marker's resting
                // place. Past that point, the window scrolls forward.
                DateTime dt = ganttSimulation.DateScaler.PixelToTime(100);
                // Example: the window shows days 0 to 10, pixel 100 is day 2 and the marker is at
                // day 5. The window shifts by 3 days to 3 to 13, keeping its width, so the marker
                // comes back near pixel 100.
                if (dt < SimulationLineItem.dateTime)
                {
                    TimeSpan ts = ganttSimulation.DateScaler.StopTime - ganttSimulation.DateScaler.StartTime;
                    TimeSpan ts2 = SimulationLineItem.dateTime - dt;
                    ganttSimulation.DateScaler.StartTime = ganttSimulation.DateScaler.StartTime.AddTicks(ts2.Ticks);
                    ganttSimulation.DateScaler.StopTime = ganttSimulation.DateScaler.StartTime.AddTicks(ts.Ticks);
                }
                else if (SimulationLineItem.dateTime < ganttSimulation.DateScaler.StartTime)
                {
                    TimeSpan ts = ganttSimulation.DateScaler.StopTime - ganttSimulation.DateScaler.StartTime;
                    ganttSimulation.DateScaler.StartTime = SimulationStandardDate.AddSeconds(lSimulationTime);
                    ganttSimulation.DateScaler.StopTime = ganttSimulation.DateScaler.StartTime.AddTicks(ts.Ticks);
                }
            }
            catch (Exception)
            {
            }

            ganttSimulation.DateScaler.Invalidate();
            ganttSimulation.TimeItemArea.Invalidate();
        }

        /// <summary>
        /// Paints the period and the current time on the date scaler. While the current marker is
        /// being dragged, each repaint moves the animation core to the marker's offset in days from
        /// SimulationStandardDate, so the 3D view follows the drag.
        /// </summary>
        private void ganttSimulation_OnDateScalerPaintForeground(OffscreenDraw aOffscreenDraw, OffscreenDrawArgs e)
        {
            RenderDateScalerSimulationPeriod(e.G);

            RenderCurrentSimulationTime(e.G);

            if (SimulationLineItem.bSelected)
            {
                // 현재 배경화면을 갱신한다.
                TimeSpan tsTimeSpan = SimulationLineItem.dateTime - SimulationStandardDate;
                float fCurrentDate = Convert.ToSingle(tsTimeSpan.TotalDays);
                IVIZZARD.SetCurrentAniKeyAnimation(vizcore, fCurrentDate);
                RefreshSimulationGrid(2);
            }
        }

        /// <summary>
        /// Hit-tests a band of plus or minus nWidth pixels (taken from the start line item) around
        /// the click. When markers overlap, the current marker wins over the start marker, and the
        /// start marker wins over the end marker. Scale changes are turned off so a drag does not
        /// zoom or scroll the scaler.
        /// </summary>
        private void ganttSimulation_OnDateScalerMouseDown(object sender, MouseEventArgs e)
        {
            DateTime dt = ganttSimulation.DateScaler.PixelToTime(e.X - SimulationStartLineItem.nWidth);
            DateTime dt2 = ganttSimulation.DateScaler.PixelToTime(e.X + SimulationStartLineItem.nWidth);

            if (SimulationLineItem.ContainsItem(dt, dt2))
            {
                SimulationLineItem.bSelected = true;
                ganttSimulation.DateScaler.CanScaleChange = false;
            }
            else if (SimulationStartLineItem.ContainsItem(dt, dt2))
            {
                SimulationStartLineItem.bSelected = true;
                ganttSimulation.DateScaler.CanScaleChange = false;
            }
            else if (SimulationEndLineItem.ContainsItem(dt, dt2))
            {
                SimulationEndLineItem.bSelected = true;
                ganttSimulation.DateScaler.CanScaleChange = false;
            }
        }

        /// <summary>
        /// Only a drag of the start or end marker sends the period to the core. A drag of the
        /// current marker was already applied to the core during painting.
        /// </summary>
        private void ganttSimulation_OnDateScalerMouseUp(object sender, MouseEventArgs e)
        {
            if (SimulationStartLineItem.bSelected || SimulationEndLineItem.bSelected)
            {
                SetSimulationPeriodToCore(SimulationStartLineItem.dateTime, SimulationEndLineItem.dateTime);
            }

            SimulationStartLineItem.bSelected = false;
            SimulationEndLineItem.bSelected = false;
            SimulationLineItem.bSelected = false;
            ganttSimulation.DateScaler.CanScaleChange = true;
        }

        /// <summary>
        /// Only the left button drags, and at most one marker moves per event, in the same priority
        /// order as the mouse-down test.
        /// </summary>
        private void ganttSimulation_OnDateScalerMouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left
                && SimulationStartLineItem.bSelected)
            {
                SimulationStartLineItem.dateTime = ganttSimulation.DateScaler.PixelToTime(e.X);
                ganttSimulation.DateScaler.Invalidate();
                ganttSimulation.TimeItemArea.Invalidate();
            }
            else if (e.Button == MouseButtons.Left
                     && SimulationEndLineItem.bSelected)
            {
                SimulationEndLineItem.dateTime = ganttSimulation.DateScaler.PixelToTime(e.X);
                ganttSimulation.DateScaler.Invalidate();
                ganttSimulation.TimeItemArea.Invalidate();
            }
            else if (e.Button == MouseButtons.Left
                     && SimulationLineItem.bSelected)
            {
                SimulationLineItem.dateTime = ganttSimulation.DateScaler.PixelToTime(e.X);
                ganttSimulation.DateScaler.Invalidate();
                ganttSimulation.TimeItemArea.Invalidate();
            }
        }
        /// <summary>
        /// Draws the period band and the current-time line over the task bars, matching what the
        /// date scaler shows.
        /// </summary>
        private void ganttSimulation_OnTimeItemAreaPaintForeground(OffscreenDraw aOffscreenDraw, OffscreenDrawArgs e)
        {
            RenderTimeItemAreaSimulationPeriod(e.G);

            RenderCurrentSimulationTimeLine(e.G);
        }

        /// <summary>
        /// 현재 GanttChart의 정보를 기반으로 Simulation 데이타를 초기화 합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsInitSimulationData_Click(object sender, EventArgs e)
        {

                InitSimulationData();
        }
        /// <summary>
        /// 시뮬레이션 환경을 설정합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsSimulationSetting_Click(object sender, EventArgs e)
        {
            // The dialog opens with the selected simulation's saved options when there are any,
            // and with defaults otherwise.
            frmSimulationSet newSimulationSettingForm = new frmSimulationSet();

            if (SelectSimulationVO.Option != null)
                newSimulationSettingForm.InitSimulationSetting(SelectSimulationVO.Option);
            else
                newSimulationSettingForm.InitSimulationSetting();

            if (newSimulationSettingForm.ShowDialog() == DialogResult.OK)
            {
                // 시뮬레이션에 선언된 코멘트의 사용여부를 수정합니다.
                IVIZZARD.SetSimulationCommentStyle(vizcore, SimulationOption.CommentSize, SimulationOption.CommentColor);

                InitSimulationData();
            }
        }
        /// <summary>
        /// Simulation을 실행합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsStartSimulation_Click(object sender, EventArgs e)
        {
            // Resumes or restarts playback of the selected simulation's key animation.
            if (SelectSimulationVO == null) return;

            IVIZZARD.SelectAniKeyAnimation(vizcore, SelectSimulationVO.SimulationID);
            // A resume needs the pause button checked and the marker inside dtSimulationPlayStart
            // to dtSimulationPlayEnd. The resume offset is measured in days from
            // dtSimulationPlayStart.
            if (tsSimulationPause.Checked &&
                SimulationLineItem.dateTime >= dtSimulationPlayStart &&
                SimulationLineItem.dateTime <= dtSimulationPlayEnd)
            {
                TimeSpan tsTimeSpan = SimulationLineItem.dateTime - dtSimulationPlayStart;
                fSimulationStopTime = Convert.ToSingle(tsTimeSpan.TotalDays);
                tsSimulationPause.Checked = false;
            }
            else
            {
                fSimulationStopTime = 0f;
            }

            // An offset of exactly 0, such as a marker sitting on dtSimulationPlayStart, takes the
            // restart branch even after a pause.
            if (fSimulationStopTime != 0f)
            {
                IVIZZARD.StartAniKeyAnimation(vizcore, true, fSimulationStopTime );
            }
            else
            {
                // A restart moves the marker to the start line and passes the start line's offset
                // in days from SimulationStandardDate.
                TimeSpan tsTimeSpan = SimulationStartLineItem.dateTime - SimulationStandardDate;
                fSimulationStopTime = Convert.ToSingle(tsTimeSpan.TotalDays);
                SimulationLineItem.dateTime = SimulationStartLineItem.dateTime;
                IVIZZARD.StartAniKeyAnimation(vizcore, false, fSimulationStopTime);
            }
        }

        /// <summary>
        /// Parks the marker at dt and sets the pause state. A later Start then resumes from dt if
        /// dt lies inside the play range.
        /// </summary>
        public void SetSimulationPauseTime(DateTime dt)
        {
            tsSimulationPause.Checked = true;
            SimulationLineItem.dateTime = dt;
            TimeSpan tsTimeSpan = SimulationLineItem.dateTime - SimulationStandardDate;
            float fCurrentDate = Convert.ToSingle(tsTimeSpan.TotalDays);
            IVIZZARD.SetCurrentAniKeyAnimation(vizcore, fCurrentDate);
            RefreshSimulationGrid(2);
        }

        /// <summary>
        /// Stops playback and returns the marker to the start line. The window keeps its width and
        /// begins at the start line. The core is set to 0 days, not to the start line's offset.
        /// </summary>
        private void tsStopSimulation_Click(object sender, EventArgs e)
        {
            fSimulationStopTime = 0f;
            IVIZZARD.PauseAniKeyAnimation(vizcore);
            TimeSpan tsTimeSpan = ganttSimulation.DateScaler.StopTime - ganttSimulation.DateScaler.StartTime;
            SimulationLineItem.dateTime = SimulationStartLineItem.dateTime;
            ganttSimulation.DateScaler.StartTime = SimulationStartLineItem.dateTime;
            ganttSimulation.DateScaler.StopTime = ganttSimulation.DateScaler.StartTime.AddTicks(tsTimeSpan.Ticks);
            SetGanttSpareTime(ganttSimulation);

            RefreshSimulationGrid(0);
            IVIZZARD.SetCurrentAniKeyAnimation(vizcore, fSimulationStopTime);
            ganttSimulation.DateScaler.Invalidate();
            ganttSimulation.TimeItemArea.Invalidate();
        }

        /// <summary>
        /// Like Stop, but the window is placed so the start line sits 100 pixels from the left
        /// edge. The core is again set to 0 days.
        /// </summary>
        private void tsSimulationFirst_Click(object sender, EventArgs e)
        {
            fSimulationStopTime = 0f;
            IVIZZARD.PauseAniKeyAnimation(vizcore);
            TimeSpan tsTimeSpan = ganttSimulation.DateScaler.StopTime - ganttSimulation.DateScaler.StartTime;
            SimulationLineItem.dateTime = SimulationStartLineItem.dateTime;

            DateTime dtStart = ganttSimulation.DateScaler.PixelToTime(0);
            DateTime dtStart2 = ganttSimulation.DateScaler.PixelToTime(100);
            // The time at pixel 0 minus the time at pixel 100 is a negative span, so adding it
            // moves StartTime 100 pixels' worth earlier than the start line.
            TimeSpan tsTimeSpan2 = dtStart - dtStart2;

            ganttSimulation.DateScaler.StartTime = SimulationStartLineItem.dateTime.AddTicks(tsTimeSpan2.Ticks);
            ganttSimulation.DateScaler.StopTime = ganttSimulation.DateScaler.StartTime.AddTicks(tsTimeSpan.Ticks);

            RefreshSimulationGrid(0);
            IVIZZARD.SetCurrentAniKeyAnimation(vizcore, fSimulationStopTime);
            ganttSimulation.DateScaler.Invalidate();
            ganttSimulation.TimeItemArea.Invalidate();
        }

        /// <summary>
        /// Steps the marker and the window back by 100 pixels' worth of time. For example, if 100
        /// pixels equal 2 days, a marker at day 10 moves to day 8. The core then follows the
        /// marker's offset from SimulationStandardDate.
        /// </summary>
        private void tsSimulationRewind_Click(object sender, EventArgs e)
        {
            fSimulationStopTime = 0f;
            IVIZZARD.PauseAniKeyAnimation(vizcore);
            TimeSpan tsTimeSpan = ganttSimulation.DateScaler.StopTime - ganttSimulation.DateScaler.StartTime;

            DateTime dtStart = ganttSimulation.DateScaler.PixelToTime(0);
            DateTime dtStart2 = ganttSimulation.DateScaler.PixelToTime(100);
            TimeSpan tsTimeSpan2 = dtStart - dtStart2;
            SimulationLineItem.dateTime = SimulationLineItem.dateTime.AddTicks(tsTimeSpan2.Ticks);

            ganttSimulation.DateScaler.StartTime = ganttSimulation.DateScaler.StartTime.AddTicks(tsTimeSpan2.Ticks);
            ganttSimulation.DateScaler.StopTime = ganttSimulation.DateScaler.StartTime.AddTicks(tsTimeSpan.Ticks);

            RefreshSimulationGrid(0);

            TimeSpan tsTimeSpan3 = SimulationLineItem.dateTime - SimulationStandardDate;
            fSimulationStopTime = Convert.ToSingle(tsTimeSpan3.TotalDays);

            IVIZZARD.SetCurrentAniKeyAnimation(vizcore, fSimulationStopTime);
            ganttSimulation.DateScaler.Invalidate();
            ganttSimulation.TimeItemArea.Invalidate();
        }
        /// <summary>
        /// Steps forward by 100 pixels' worth of time. The scale is recalculated first so the
        /// pixel-to-time conversion matches the current resolution.
        /// </summary>
        private void tsSimulationForward_Click(object sender, EventArgs e)
        {
            ganttSimulation.DateScaler.CalculateScaleAndResolution();
            fSimulationStopTime = 0f;
            IVIZZARD.PauseAniKeyAnimation(vizcore);
            TimeSpan tsTimeSpan = ganttSimulation.DateScaler.StopTime - ganttSimulation.DateScaler.StartTime;

            DateTime dtStart = ganttSimulation.DateScaler.PixelToTime(0);
            DateTime dtStart2 = ganttSimulation.DateScaler.PixelToTime(100);

            // The operands are swapped compared with Rewind, so this span is positive.
            TimeSpan tsTimeSpan2 = dtStart2 - dtStart;
            SimulationLineItem.dateTime = SimulationLineItem.dateTime.AddTicks(tsTimeSpan2.Ticks);
            
            ganttSimulation.DateScaler.StartTime = ganttSimulation.DateScaler.StartTime.AddTicks(tsTimeSpan2.Ticks);
            ganttSimulation.DateScaler.StopTime = ganttSimulation.DateScaler.StartTime.AddTicks(tsTimeSpan.Ticks);

            RefreshSimulationGrid(0);

            TimeSpan tsTimeSpan3 = SimulationLineItem.dateTime - SimulationStandardDate;
            fSimulationStopTime = Convert.ToSingle(tsTimeSpan3.TotalDays);

            IVIZZARD.SetCurrentAniKeyAnimation(vizcore, fSimulationStopTime);
            ganttSimulation.DateScaler.Invalidate();
            ganttSimulation.TimeItemArea.Invalidate();
        }

        /// <summary>
        /// Jumps the marker to the end line and places the window so the end line sits 100 pixels
        /// from the left edge. The core is set to the end line's offset in days from
        /// SimulationStandardDate.
        /// </summary>
        private void tsSimulationLast_Click(object sender, EventArgs e)
        {
            fSimulationStopTime = 0f;
            IVIZZARD.PauseAniKeyAnimation(vizcore);
            TimeSpan tsTimeSpan = ganttSimulation.DateScaler.StopTime - ganttSimulation.DateScaler.StartTime;

            DateTime dtStart = ganttSimulation.DateScaler.PixelToTime(0);
            DateTime dtStart2 = ganttSimulation.DateScaler.PixelToTime(100);
            TimeSpan tsTimeSpan2 = dtStart - dtStart2;

            SimulationLineItem.dateTime = SimulationEndLineItem.dateTime;

            ganttSimulation.DateScaler.StartTime = SimulationEndLineItem.dateTime.AddTicks(tsTimeSpan2.Ticks);
            ganttSimulation.DateScaler.StopTime = ganttSimulation.DateScaler.StartTime.AddTicks(tsTimeSpan.Ticks);

            RefreshSimulationGrid(0);

            TimeSpan tsTimeSpan3 = SimulationEndLineItem.dateTime - SimulationStandardDate;
            fSimulationStopTime = Convert.ToSingle(tsTimeSpan3.TotalDays);

            IVIZZARD.SetCurrentAniKeyAnimation(vizcore, fSimulationStopTime);
            ganttSimulation.DateScaler.Invalidate();
            ganttSimulation.TimeItemArea.Invalidate();
        }

        /// <summary>
        /// The core returns the time at which it paused. That time is kept for the next Start.
        /// </summary>
        private void tsSimulationPause_Click(object sender, EventArgs e)
        {
            fSimulationStopTime = IVIZZARD.PauseAniKeyAnimation(vizcore);
        }
        private void tsSimulationRepeat_Click(object sender, EventArgs e)
        {
            // The core's repeat mode follows the button's checked state.
            IVIZZARD.SetAniKeyAnimationRepeatMode(vizcore, tsSimulationRepeat.Checked);
        }

        private void tsSimulationStart_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The play menu opens only when a grid cell has focus.
        /// </summary>
        private void cmSimulationPlay_Opening(object sender, CancelEventArgs e)
        {
            if (ganttSimulation.Grid.FocusedCell == null)
                e.Cancel = true;
        }

        /// <summary>
        /// Builds a new model group from the focused task's linked group and creates a MODEL
        /// animation item for it. If the task has a source task, the new item is linked to that
        /// source. The view then switches to the animation tab.
        /// </summary>
        private void cmSimulationAddAnimation_Click(object sender, EventArgs e)
        {
            if (ganttSimulation.Grid.FocusedCell == null)
                return;

            GridNode node = ganttSimulation.Grid.FocusedCell.GridNode;

            if (node == null)
                return;

            TaskItem item = node.UserReference as TaskItem;
            // Rendering stays off while the selection is changed and the group is created, then
            // turns back on.
            IVIZZARD.EnableRender(vizcore, false);
            IVIZZARD.DeselectAll(vizcore);
            IVIZZARD.SelectGroup(vizcore, item.linkGroupID);
            int groupID = IVIZZARD.CreateGroupBySelection(vizcore, item.Name, "");
            IVIZZARD.EnableRender(vizcore, true);

            AnimationItem aniItem = AddAnimation(null, AnimationItemType.MODEL, item.Name, groupID);

            if (item.taskSource != null)
            {
                item.taskSource.linkAnimationItem = aniItem;
                item.taskSource.OnDataChangedEvent(true, false, false, false);
            }

            tabCtrl.SelectedTabPage = tpAnimation;

            // The marker's offset from dtSimulationPlayStart, in days, is clamped to 0 when the
            // marker lies before the play start.
            TimeSpan tsTimeSpan = SimulationLineItem.dateTime - dtSimulationPlayStart;
            float fCurrentTime = Convert.ToSingle(tsTimeSpan.TotalDays);
            if (fCurrentTime < 0f)
                fCurrentTime = 0f;
            currentAnimationLineItem.dateTime = ganttAnimation.DateScaler.LowerBound.AddSeconds(fCurrentTime);
        }
        private void tsSimulationSaveAVI_Click(object sender, EventArgs e)
        {
            // Any existing file at the chosen path is deleted before saving. A failed delete is
            // ignored and the save still goes ahead.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = ResourceManager.GetResource("TXT0217", "저장");
            sfd.Filter = "AVI(*.avi)|*.avi";
            if (DialogResult.OK != sfd.ShowDialog()) return;
            if (File.Exists(sfd.FileName))
            {
                try
                {
                    File.Delete(sfd.FileName);
                }
                catch (Exception)
                {
                }
            }
            IVIZZARD.EnableRender(vizcore, false);
            // Rendering is paused while the core switches to an offscreen buffer at the AVI size.
            IVIZZARD.SetOpenGLMemBufferMode(vizcore, SimulationOption.AVIWidth, SimulationOption.AVIHeight);
            IVIZZARD.EnableRender(vizcore, true);
            string Comment = GetSimulationCommentString();
            // The comment string and the play-start date, in short date format, are passed to the
            // core with the output size.
            bool bRes = IVIZZARD.ANI_SaveAnimation(vizcore, sfd.FileName, SimulationOption.AVIWidth,
                                        SimulationOption.AVIHeight, Comment, dtSimulationPlayStart.ToShortDateString());
            if (!bRes) {
                MessageBox.Show(ResourceManager.GetResource("MSG0034", "파일 저장이 취소 되었거나, 실패 하였습니다."),
                ResourceManager.GetResource("MSG0003", "오류"),
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else {
                string message = string.Format("[{0}]", sfd.FileName);
                MessageBox.Show(message, ResourceManager.GetResource("MSG0035", "저장완료"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Saves the AVI either to a path chosen in a dialog or to strFilePath, and returns the
        /// core's result. It returns false when the dialog is cancelled or the path is null or
        /// empty. Message boxes appear only when bShowMessageBox is true.
        /// </summary>
        public bool SaveAVI(bool bShowSaveFileDlg, bool bShowMessageBox, string strFilePath)
        {
            string tempFilePath = string.Empty;

            if (bShowSaveFileDlg)
            {
                SaveFileDialog sfd = new SaveFileDialog();

                sfd.Title = ResourceManager.GetResource("TXT0217", "저장");
                sfd.Filter = "AVI(*.avi)|*.avi";

                if (DialogResult.OK != sfd.ShowDialog())
                    return false;

                if (File.Exists(sfd.FileName))
                {
                    try
                    {
                        File.Delete(sfd.FileName);
                    }
                    catch (Exception)
                    {
                    }
                }

                tempFilePath = sfd.FileName;
            }
            else
            {
                if (File.Exists(strFilePath))
                {
                    try
                    {
                        File.Delete(strFilePath);
                    }
                    catch (Exception)
                    {
                    }
                }

                tempFilePath = strFilePath;
            }

            if (string.IsNullOrEmpty(tempFilePath))
                return false;

            IVIZZARD.EnableRender(vizcore, false);
            IVIZZARD.SetOpenGLMemBufferMode(vizcore, SimulationOption.AVIWidth, SimulationOption.AVIHeight);
            IVIZZARD.EnableRender(vizcore, true);

            string Comment = GetSimulationCommentString();

            bool bRes = IVIZZARD.ANI_SaveAnimation(vizcore, tempFilePath,
                                        SimulationOption.AVIWidth, SimulationOption.AVIHeight,
                                        Comment, dtSimulationPlayStart.ToShortDateString());
            if (!bRes)
            {
                if (bShowMessageBox)
                    MessageBox.Show(ResourceManager.GetResource("MSG0034", "파일 저장이 취소 되었거나, 실패 하였습니다."),
                    ResourceManager.GetResource("MSG0003", "오류"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                string message = string.Format("[{0}]", tempFilePath);

                if (bShowMessageBox)
                    MessageBox.Show(message, ResourceManager.GetResource("MSG0035", "저장완료"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return bRes;
        }
        /// <summary>
        /// Walks the simulation grid in NextNode order, starting at the first root, and builds one
        /// record per node: "start§end§comment", joined by "↕". Times are days from
        /// dtSimulationPlayStart, using either scheduled or actual times depending on the play
        /// option. For example, a task starting 1 day and ending 3.5 days after play start with
        /// comment A gives "1§3.5§A".
        /// </summary>
        private string GetSimulationCommentString()
        {
            string inputCommnetValue = string.Empty;

            // Task Tree의 Root 노드를 찾아서...
            if (SelectSimulationVO == null) return inputCommnetValue;
            // The result is an empty string when no simulation is selected, the grid is empty, or
            // both the comment and schedule options are off.
            if (ganttSimulation.Grid.RootNodes.Count == 0) return inputCommnetValue;

            if (!SelectSimulationVO.Option.SimulationViewComment &&
                !SelectSimulationVO.Option.SimulationViewSchedule)
                 return inputCommnetValue;

            GridNode gn = ganttSimulation.Grid.RootNodes[0];

            while (gn != null)
            {
                TaskItem userReference = gn.UserReference as TaskItem;

                float fSimulationStartTime = 0f;
                float fSimulationEndTime=0f;
                string sComment = string.Empty;

                // If reading a node fails, the exception is ignored and the node still adds a
                // record with times 0 and an empty comment.
                try
                {
                    if (SelectSimulationVO.Option.SimulationPlay == SimulationPlayType.Schedule)
                    {
                        fSimulationStartTime = Convert.ToSingle((userReference.StartTime - dtSimulationPlayStart).TotalDays);
                        fSimulationEndTime = Convert.ToSingle((userReference.EndTime - dtSimulationPlayStart).TotalDays);
                    }
                    else
                    {
                        fSimulationStartTime = Convert.ToSingle((userReference.ActualStartTime - dtSimulationPlayStart).TotalDays);
                        fSimulationEndTime = Convert.ToSingle((userReference.ActualEndTime - dtSimulationPlayStart).TotalDays);
                    }
                    

                    // The comment text is included only when the comment option is on. Otherwise
                    // the field stays empty while the times are still written.
                    if (SelectSimulationVO.Option.SimulationViewComment)
                    {
                        sComment = userReference.Comment;
                    }
                }
                catch (Exception)
                {
                }
                // Only the first record goes without the separator. The float formatting follows
                // the current culture.
                if (string.IsNullOrEmpty(inputCommnetValue))
                {
                    inputCommnetValue
                        += string.Format("{0}§{1}§{2}",
                                         fSimulationStartTime,
                                         fSimulationEndTime,
                                         sComment);
                }
                else
                {
                    inputCommnetValue
                        += string.Format("↕{0}§{1}§{2}",
                                         fSimulationStartTime,
                                         fSimulationEndTime,
                                         sComment);
                }
                gn = ganttSimulation.Grid.GridStructure.NextNode(gn);
            }
            return inputCommnetValue;
        }
        /// <summary>
        /// Keeps the caller's list itself, so later changes the caller makes to it are seen here.
        /// </summary>
        public void SetExcludeNode(List<int> listNodeIndex)
        {
            listExcludeNodeIndexes = listNodeIndex;
        }

        private void InitComposition()
        {
            InitCompositionControl();
        }
        public void SetControlWidth()
        {
            // Both splitters are set to a third of the parent's width; for example, 900 pixels
            // gives 300. This needs Parent to be set.
            int nWidth = (Parent.Width)/ 3;
            splitContainerControl2.SplitterPosition = nWidth;
            splitContainerControl1.SplitterPosition = nWidth;
        }

        /// <summary>
        /// Binds the transform grid to its list and refills the editors for the axis and appearance
        /// columns.
        /// </summary>
        private void InitCompositionTransform()
        {
            gcTransform.DataSource = listSimulationTransform;
            InitCompositionControl();
        }

        private void InitCompositionShape()
        {
            gcSimulationShape.DataSource = listSimulationShape;
        }
 
        /// <summary>
        /// Binds the effect list. The effect XML is read only once per control, preferring the
        /// custom file when it exists.
        /// </summary>
        private void InitCompositionData()
        {
            gcComposition.DataSource = listSimulationEffect;
    
            gcComposition.RefreshDataSource();

            if (!bInitBasicEffectAnimation)
            {
                if (File.Exists(strSimulationCustomEffectPath))
                {
                    ReadSimulationXml(strSimulationCustomEffectPath);
                }
                else
                {
                    ReadSimulationXml(strSimulationEffectPath);
                }
                bInitBasicEffectAnimation = true;
            }
        }

        /// <summary>
        /// Turns an axis string and a distance into an X, Y, Z offset. For example, "-Y" with 5
        /// gives [0, -5, 0]. An unknown axis gives [0, 0, 0].
        /// </summary>
        public float[] GetMoveValue(string strAxis, float value)
        {
            float[] fresult = new float[3]; ;
            switch (strAxis)
            {
                case "+X":
                    fresult[0] = value; break;
                case "+Y":
                    fresult[1] = value; break;
                case "+Z":
                    fresult[2] = value; break;
                case "-X":
                    fresult[0] = -value; break;
                case "-Y":
                    fresult[1] = -value; break;
                case "-Z":
                    fresult[2] = -value; break;
            }
            return fresult;
        }

        /// <summary>
        /// Same axis mapping as GetMoveValue, but the value is in degrees and is returned in
        /// radians. For example, "+Z" with 90 gives [0, 0, about 1.5708].
        /// </summary>
        public float[] GetTransValue(string strAxis, float value)
        {
            float[] fresult = new float[3]; ;
            switch(strAxis)
            {
                case "+X":
                    fresult[0] = (float)(value * Math.PI / 180); break;
                case "+Y":
                    fresult[1] = (float)(value * Math.PI / 180); break;
                case "+Z":
                    fresult[2] = (float)(value * Math.PI / 180); break;
                case "-X":
                    fresult[0] = -(float)(value * Math.PI / 180); break;
                case "-Y":
                    fresult[1] = -(float)(value * Math.PI / 180); break;
                case "-Z":
                    fresult[2] = -(float)(value * Math.PI / 180); break;
            }
            return fresult;
        }
        /// <summary>
        /// The axis strings added here must match the cases in GetMoveValue and GetTransValue
        /// exactly. Otherwise a chosen axis produces a zero vector.
        /// </summary>
        private void InitCompositionControl()
        {
            riTransformAxis.Items.Clear();
            riTransformAxis.Items.Add("+X");
            riTransformAxis.Items.Add("+Y");
            riTransformAxis.Items.Add("+Z");
            riTransformAxis.Items.Add("-X");
            riTransformAxis.Items.Add("-Y");
            riTransformAxis.Items.Add("-Z");


            // Each appearance choice pairs a localized label with the integer value of its
            // SimulationShapeType. The items are cleared first so repeated calls do not add
            // duplicates.
            riAppearanceType.Items.Clear();
            riAppearanceType.Items.Add(
                        new DescriptionVO(ResourceManager.GetResource("TXT0267", "사용안함"), 
                                          Convert.ToInt32(SimulationShapeType.NotUsed)));
            riAppearanceType.Items.Add(
                        new DescriptionVO(ResourceManager.GetResource("TXT0268", "모델켜기"),
                                          Convert.ToInt32(SimulationShapeType.ModelAppearance)));
            riAppearanceType.Items.Add(
                        new DescriptionVO(ResourceManager.GetResource("TXT0269", "모델끄기"),
                                          Convert.ToInt32(SimulationShapeType.Hide)));
            riAppearanceType.Items.Add(
                        new DescriptionVO(ResourceManager.GetResource("TXT0270", "색상"),
                                          Convert.ToInt32(SimulationShapeType.Color)));
        }
        #endregion
    }
}

/*
 * Handles user edits in the schedule grid and mouse work on the Gantt chart, writing results into
 * the TaskItem stored as each row's UserReference and raising OnDataChangedEvent on it. Before a
 * cell edit, Grid_OnBeforeEditCell limits which columns a parent row may edit and refills combo
 * lists; after the edit, Grid_OnAfterEditCell copies the value into the task, rejecting a start
 * date later than its end. Bar drags and resizes shift schedule or actual dates in whole days
 * through GetTaskDateTime, and a moved parent bar carries all its descendants along. Shared fields
 * link the calls: resize handlers set bEditTimeItem, which the start/stop change handlers require;
 * bGanttPan and TimeItemMousePrePos carry a pan from mouse down through move to up;
 * currentLineItem.bSelected carries a drag of the current-time line the same way.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Jalrirel.Gantt;
using static Jalrirel.Gantt.NonLinearTime;

using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Util;
using static Jalrirel.VIZZARD.SkinManager;

using Jalrirel.VIZZARD.Animation;
using Jalrirel.VIZZARD.Animation.ValueObject;

using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using DevExpress.XtraTreeList;
using NodeEventArgs = Jalrirel.Gantt.NodeEventArgs;

namespace Simulation.Control
{
    public partial class SimulationCtrl : UserControl
    {
        #region 이벤트 처리 관련

        /// <summary>
        /// Pushes a task's check state down its subtree, updating both HalfCheck on each TaskItem
        /// and the BoolCheck shown in the Enable column. A child becomes half-checked when its
        /// parent is disabled or itself half-checked, and is cleared when the parent is enabled.
        /// The recursion then sees that child's new state, so one disabled root half-checks every
        /// descendant: root Enable false gives child HalfCheck true, which gives grandchild
        /// HalfCheck true.
        /// </summary>
        private void SetChildEnable(TaskItem vo)
        {
            #region 체크박스 이벤트 처리
            // A root has no parent whose state could half-check it, so its own half-check is
            // always cleared before the children are processed.
            if (vo.Parent == null)
            {
                vo.HalfCheck = false;
                var gridNode = ganttCtrl.Grid.FindGridNodeUserReference(vo);
                if (gridNode == null)
                    return;

                BoolCheck check = (BoolCheck)gridNode.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Enable)).Content;
                check.HalfCheck = vo.HalfCheck;
            }

            for (int i = 0; i < vo.SubItems.Count; i++)
            {
                var gn = ganttCtrl.Grid.FindGridNodeUserReference(vo.SubItems[i]);
                // Returns rather than skipping, so when a child has no grid node, any later
                // siblings and their subtrees are left as they were.
                if (gn == null)
                    return;

                if (vo.Enable == false || vo.HalfCheck == true)
                {
                    //child 체크박스 전체 false
                    vo.SubItems[i].HalfCheck = true;
                    BoolCheck check = (BoolCheck)gn.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Enable)).Content;
                    check.HalfCheck = vo.SubItems[i].HalfCheck;
                }
                else if (vo.Enable == true)
                {
                    //child 체크박스 전체 true
                    vo.SubItems[i].HalfCheck = false;
                    BoolCheck check = (BoolCheck)gn.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Enable)).Content;
                    check.HalfCheck = vo.SubItems[i].HalfCheck;
                }
                else
                {
                    vo.SubItems[i].HalfCheck = false;
                }


                // Depth-first: each child's subtree is finished before the next sibling is
                // processed.
                if (vo.SubItems[i].SubItems.Count != 0)
                    SetChildEnable(vo.SubItems[i]);
            }
            #endregion
        }

        /// <summary>
        /// Copies an edited cell's value into the TaskItem behind the row, choosing the target
        /// field by the cell's column index. Combo columns are handled first; every column with a
        /// non-null value then goes through the second block, which ends by raising the task's
        /// change event unless a date is rejected.
        /// </summary>
        void Grid_OnAfterEditCell(Grid grid, AfterEditEventArgs afterEdit)
        {
            TaskItem obj = afterEdit.Cell.GridNode.UserReference as TaskItem;

            #region ComboBox
            if (afterEdit.Cell.Content is ComboText)
            {
                if (afterEdit.Cell.Index == Convert.ToInt32(GanttManager.ColumnIndex.Effect))
                {
                    ComboText oldCheck = afterEdit.Cell.Content as ComboText;

                    if (oldCheck.EditBox.SelectedItem != null)
                    {
                        SimulationEffectItem val = oldCheck.EditBox.SelectedItem as SimulationEffectItem;
                        // The blank NONE entry inserted by Grid_OnBeforeEditCell clears the
                        // effect, so choosing it removes the link instead of storing a
                        // placeholder.
                        if (val.Type == SimulationEffectType.NONE)
                            obj.Effect = null;
                        else
                            obj.Effect = val;
                    }
                }

                if (afterEdit.Cell.Index == Convert.ToInt32(GanttManager.ColumnIndex.Animation))
                {
                    ComboText oldCheck = afterEdit.Cell.Content as ComboText;

                    if (oldCheck.EditBox.SelectedItem != null)
                    {
                        var val = oldCheck.EditBox.SelectedItem as AnimationItem;

                        // As with effects, the blank NONE entry added before editing maps to a
                        // null animation link.
                        if (val.type == AnimationItemType.NONE)
                        {
                            obj.linkAnimationItem = null;
                        }
                        else
                        {
                            obj.linkAnimationItem = val;
                        }

                    }
                }

                if (afterEdit.Cell.Index == Convert.ToInt32(GanttManager.ColumnIndex.AnimationMappingType))
                {
                    ComboText oldCheck = afterEdit.Cell.Content as ComboText;
                    if (oldCheck.EditBox.SelectedItem != null)
                    {
                        var val = oldCheck.EditBox.SelectedItem as DescriptionVO;
                        // DescriptionVO.Value holds the enum value as an object, so it is cast
                        // back to the mapping type here; this list has no NONE entry, so a
                        // selection always sets a value.
                        obj.mappingType = (PeldaNo.AnimationMappingType)val.Value;
                    }
                }
            }
            #endregion

            #region Checkbox
            // Skipped entirely when the cell holds no value, so in that case no field changes and
            // no change event is raised.
            if (afterEdit.Cell.Content.Value != null)
            {

                if (afterEdit.Cell.Index == Convert.ToInt32(GanttManager.ColumnIndex.Name))
                {
                    obj.Name = afterEdit.Cell.Content.Value.ToString();
                }
                else if (afterEdit.Cell.Index == Convert.ToInt32(GanttManager.ColumnIndex.StartDate))
                {
                    DateTime edit = (DateTime)afterEdit.Cell.Content.Value;
                    // An end year of 1900 or earlier counts as unset (for example a default
                    // DateTime with year 1), so the order check only runs against a real end date.
                    if (obj.EndTime.Year > 1900)
                    {
                        if (obj.EndTime < edit)
                        {
                            MessageBox.Show(ResourceManager.GetResource("MSG0141", "시작일이 종료일 보다 이후 날짜 입니다."));
                            // On rejection the cell is put back to the task's current start and
                            // the method returns before the task changes or the change event
                            // fires.
                            afterEdit.Cell.Content.Value = obj.StartTime;
                            return;
                        }
                    }
                    obj.StartTime = (DateTime)afterEdit.Cell.Content.Value;
                }
                else if (afterEdit.Cell.Index == Convert.ToInt32(GanttManager.ColumnIndex.EndDate))
                {
                    DateTime edit = (DateTime)afterEdit.Cell.Content.Value;
                    // Mirrors the start-date check: only a real start date (year after 1900) can
                    // reject the new end date.
                    if (obj.StartTime.Year > 1900)
                    {
                        if (obj.StartTime > edit)
                        {
                            MessageBox.Show(ResourceManager.GetResource("MSG0142", "종료일이 시작일보다 이전 날짜 입니다."));
                            afterEdit.Cell.Content.Value = obj.EndTime;
                            return;
                        }
                    }
                    obj.EndTime = (DateTime)afterEdit.Cell.Content.Value;
                }
                else if (afterEdit.Cell.Index == Convert.ToInt32(GanttManager.ColumnIndex.ActualStartDate))
                {
                    DateTime edit = (DateTime)afterEdit.Cell.Content.Value;
                    // Actual dates use the same order check as scheduled dates, against the actual
                    // end.
                    if (obj.ActualEndTime.Year > 1900)
                    {
                        if (obj.ActualEndTime < edit)
                        {
                            MessageBox.Show(ResourceManager.GetResource("MSG0141", "시작일이 종료일 보다 이후 날짜 입니다."));
                            afterEdit.Cell.Content.Value = obj.ActualStartTime;
                            return;
                        }
                    }
                    obj.ActualStartTime = (DateTime)afterEdit.Cell.Content.Value;
                    // The actual start is cut to midnight, so a picked time such as 14:30 becomes
                    // 00:00:00 on that day.
                    obj.ActualStartTime = new DateTime(obj.ActualStartTime.Year, obj.ActualStartTime.Month, obj.ActualStartTime.Day, 0, 0, 0);
                }
                else if (afterEdit.Cell.Index == Convert.ToInt32(GanttManager.ColumnIndex.ActualEndDate))
                {
                    DateTime edit = (DateTime)afterEdit.Cell.Content.Value;
                    if (obj.ActualStartTime.Year > 1900)
                    {
                        if (obj.ActualStartTime > edit)
                        {
                            MessageBox.Show(ResourceManager.GetResource("MSG0142", "종료일이 시작일보다 이전 날짜 입니다."));
                            afterEdit.Cell.Content.Value = obj.ActualEndTime;
                            return;
                        }
                    }
                    obj.ActualEndTime = (DateTime)afterEdit.Cell.Content.Value;
                    // The actual end is pushed to 23:59:59, so together with the midnight start
                    // the actual span covers whole days: picking the same day for both gives a bar
                    // of nearly 24 hours instead of zero.
                    obj.ActualEndTime = new DateTime(obj.ActualEndTime.Year, obj.ActualEndTime.Month, obj.ActualEndTime.Day, 23, 59, 59);
                }
                else if (afterEdit.Cell.Index == Convert.ToInt32(GanttManager.ColumnIndex.Enable))
                {
                }
                else if (afterEdit.Cell.Index == Convert.ToInt32(GanttManager.ColumnIndex.Comment))
                {
                    obj.Comment = afterEdit.Cell.Content.Value.ToString();
                }
                else if (afterEdit.Cell.Index == Convert.ToInt32(GanttManager.ColumnIndex.Custom1))
                {
                    obj.CustomData1 = afterEdit.Cell.Content.Value.ToString();
                }
                else if (afterEdit.Cell.Index == Convert.ToInt32(GanttManager.ColumnIndex.Custom2))
                {
                    obj.CustomData2 = afterEdit.Cell.Content.Value.ToString();
                }
                else if (afterEdit.Cell.Index == Convert.ToInt32(GanttManager.ColumnIndex.Custom3))
                {
                    obj.CustomData3 = afterEdit.Cell.Content.Value.ToString();
                }
                else if (afterEdit.Cell.Index == Convert.ToInt32(GanttManager.ColumnIndex.Custom4))
                {
                    obj.CustomData4 = afterEdit.Cell.Content.Value.ToString();
                }
                else if (afterEdit.Cell.Index == Convert.ToInt32(GanttManager.ColumnIndex.Custom5))
                {
                    obj.CustomData5 = afterEdit.Cell.Content.Value.ToString();
                }

                // Reached for every accepted non-null edit, including combo and Enable cells, and
                // only once per edit.
                obj.OnDataChangedEvent(true, true, true, false);
            }
            #endregion
        }

        /// <summary>
        /// Runs before the editor opens. It can veto the edit, prepares date editors and rebuilds
        /// combo lists so the choices reflect the current effect and animation lists each time.
        /// </summary>
        void Grid_OnBeforeEditCell(Grid grid, BeforeEditEventArgs beforeEdit)
        {
            //상위 노드는 수정 금지
            GridNode gn = beforeEdit.Cell.GridNode;
            // A row with sub nodes may edit only the name, enable, effect, animation, mapping
            // type, comment and custom columns; any other column, such as the date columns, is
            // refused here.
            if (gn.SubNodes.Count > 0)
            {
                if (beforeEdit.Cell.Column.Index != GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Name) &&
                    beforeEdit.Cell.Column.Index != GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Enable) &&
                    beforeEdit.Cell.Column.Index != GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Effect) &&
                    beforeEdit.Cell.Column.Index != GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Animation) &&
                    beforeEdit.Cell.Column.Index != GanttManager.GetColumnIndex(GanttManager.ColumnIndex.AnimationMappingType) &&
                    beforeEdit.Cell.Column.Index != GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Comment) &&
                    beforeEdit.Cell.Column.Index != GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Custom1) &&
                    beforeEdit.Cell.Column.Index != GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Custom2) &&
                    beforeEdit.Cell.Column.Index != GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Custom3) &&
                    beforeEdit.Cell.Column.Index != GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Custom4) &&
                    beforeEdit.Cell.Column.Index != GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Custom5))
                {
                    beforeEdit.editAllowed = false;
                    return;
                }
            }

            #region Date 타입 관련
            if (beforeEdit.Cell.Content is Jalrirel.Gantt.TimeDate)
            {
                ((Jalrirel.Gantt.TimeDate)beforeEdit.Cell.Content).EditBox.Format = DateTimePickerFormat.Short;
                // An empty date cell gets a placeholder object so the editor has something to
                // show.
                if (beforeEdit.Cell.Content.Value == null)
                    beforeEdit.Cell.Content.Value = new object();
                else
                {
                    // Year 1 is the default DateTime, so the editor text is left as it is instead
                    // of showing that value.
                    if (Convert.ToDateTime(beforeEdit.Cell.Content.Value).Year == 1)
                        return;

                    ((Jalrirel.Gantt.TimeDate)beforeEdit.Cell.Content).EditBox.Text = beforeEdit.Cell.Content.Value.ToString();
                }
            }
            #endregion

            #region ComboText 컬럼 설정
            // Items are cleared first so repeated edits do not pile up duplicate entries.
            if (beforeEdit.Cell.Content is ComboText)
            {
                ((ComboText)beforeEdit.Cell.Content).EditBox.Items.Clear();

                if (beforeEdit.Cell.Index == Convert.ToInt32(GanttManager.ColumnIndex.Effect))
                {
                    // A blank NONE item is put at the top so the user can clear the effect;
                    // Grid_OnAfterEditCell turns this choice into null.
                    SimulationEffectItem noneValue = new SimulationEffectItem();
                    noneValue.Type = SimulationEffectType.NONE;
                    noneValue.Name = "";
                    ((ComboText)beforeEdit.Cell.Content).EditBox.Items.Add(noneValue);
                    ((ComboText)beforeEdit.Cell.Content).EditBox.Items.AddRange(listSimulationEffect.ToArray());
                }

                if (beforeEdit.Cell.Index == Convert.ToInt32(GanttManager.ColumnIndex.Animation))
                {
                    // Same blank first entry for animations; choosing it sets linkAnimationItem to
                    // null after the edit.
                    var noneValue = new AnimationItem();
                    noneValue.type = AnimationItemType.NONE;
                    noneValue.Title = "";
                    ((ComboText)beforeEdit.Cell.Content).EditBox.Items.Add(noneValue);

                    ((ComboText)beforeEdit.Cell.Content).EditBox.Items.AddRange(GetAnimationList().ToArray());
                }

                // Mapping types get no blank entry, so a mapping can be changed but not cleared
                // from this list.
                if (beforeEdit.Cell.Index == Convert.ToInt32(GanttManager.ColumnIndex.AnimationMappingType))
                {
                    ((ComboText)beforeEdit.Cell.Content).EditBox.Items.AddRange(
                    GetAnimationMappingTypes().ToArray());
                }
            }
            #endregion
        }
        #endregion

        #region 간트차트 이벤트
        void ganttCtrl_OnNodeInserted(Grid aGrid, NodeEventArgs e)
        {
        }

        void ganttCtrl_OnNodeRemove(Grid aGrid, NodeEventArgs e)
        {
        }
        #endregion


        #region Gantt Chart TimeItem 관련

        //Drage and Drop in Time Item
        void ganttCtrl_OnTimeItem_BeforeMove(Gantt aGantt, TimeItemEventArgs e)
        {
            Console.WriteLine("ganttCtrl_OnTimeItem_BeforeMove");
        }

        /// <summary>
        /// Runs when a bar has been dragged to a new position. It finds the offset from the task's
        /// stored start, shifts the task by whole days and writes the stored values back to the bar
        /// so it snaps into place. UserReference on the bar tells whether it is the schedule bar or
        /// the actual bar.
        /// </summary>
        void ganttCtrl_OnTimeItem_AfterMove(Gantt aGantt, TimeItemEventArgs e)
        {
            Console.WriteLine("ganttCtrl_OnTimeItem_AfterMove");


            GridNode gn = e.TimeItem.GanttRow.GridNode;
            TaskItem wo = gn.UserReference as TaskItem;

            // Descendants are shifted first, with an offset measured against the parent's still
            // unchanged start, so every row in the subtree moves by the same number of days.
            if (gn.SubNodes.Count != 0)
            {
                if ((TimeItemMode)e.TimeItem.UserReference == TimeItemMode.Schedule)
                {
                    TimeSpan ts = e.TimeItem.Start - wo.StartTime;
                    SetSubTaskDateTime(gn, ts, TimeItemMode.Schedule);
                }
                else if ((TimeItemMode)e.TimeItem.UserReference == TimeItemMode.Actual)
                {
                    TimeSpan ts = e.TimeItem.Start - wo.ActualStartTime;
                    SetSubTaskDateTime(gn, ts, TimeItemMode.Actual);
                }
            }


            if ((TimeItemMode)e.TimeItem.UserReference == TimeItemMode.Schedule)
            {
                TimeSpan ts = e.TimeItem.Start - wo.StartTime;
                // Convert.ToInt32 rounds the offset to the nearest whole day (halves go to the
                // even number): a drag of 2.6 days moves both ends 3 days and 2.4 days moves them
                // 2. Start and end move by the same count, so the bar's length in days stays the
                // same before GetTaskDateTime adjusts each end.
                wo.StartTime = GetTaskDateTime(wo.StartTime.AddDays(Convert.ToInt32(ts.TotalDays)), true);
                wo.EndTime = GetTaskDateTime(wo.EndTime.AddDays(Convert.ToInt32(ts.TotalDays)), false);

                // Writing back makes the bar show the rounded dates instead of the exact drop
                // position.
                e.TimeItem.Start = wo.StartTime;
                e.TimeItem.Stop = wo.EndTime;
            }
            else if ((TimeItemMode)e.TimeItem.UserReference == TimeItemMode.Actual)
            {
                TimeSpan ts = e.TimeItem.Start - wo.ActualStartTime;
                wo.ActualStartTime = GetTaskDateTime(wo.ActualStartTime.AddDays(Convert.ToInt32(ts.TotalDays)), true);
                wo.ActualEndTime = GetTaskDateTime(wo.ActualEndTime.AddDays(Convert.ToInt32(ts.TotalDays)), false);

                e.TimeItem.Start = wo.ActualStartTime;
                e.TimeItem.Stop = wo.ActualEndTime;
            }

            wo.OnDataChangedEvent(true, true, true, false);
        }

        /// <summary>
        /// Moves every descendant of gnParent by the same whole-day offset on the timeline given by
        /// mode. Recursion goes depth-first, finishing a node's children before the node itself.
        /// Each node raises its change event with the third argument false, unlike the top-level
        /// call in the move handler.
        /// </summary>
        void SetSubTaskDateTime(GridNode gnParent, TimeSpan ts, TimeItemMode mode)
        {
            for (int i = 0; i < gnParent.SubNodes.Count; i++)
            {
                GridNode gn = gnParent.SubNodes[i];
                TaskItem wo = gn.UserReference as TaskItem;

                if (gn.SubNodes.Count != 0)
                    SetSubTaskDateTime(gn, ts, mode);

                if (mode == TimeItemMode.Schedule)
                {
                    wo.StartTime = GetTaskDateTime(wo.StartTime.AddDays(Convert.ToInt32(ts.TotalDays)), true);
                    wo.EndTime = GetTaskDateTime(wo.EndTime.AddDays(Convert.ToInt32(ts.TotalDays)), false);
                }
                else if (mode == TimeItemMode.Actual)
                {
                    wo.ActualStartTime = GetTaskDateTime(wo.ActualStartTime.AddDays(Convert.ToInt32(ts.TotalDays)), true);
                    wo.ActualEndTime = GetTaskDateTime(wo.ActualEndTime.AddDays(Convert.ToInt32(ts.TotalDays)), false);
                }
                wo.OnDataChangedEvent(true, true, false, false);
            }
        }

        void ganttCtrl_OnTimeItem_Move(Gantt aGantt, TimeItemEventArgs e)
        {
            Console.WriteLine("ganttCtrl_OnTimeItem_Move");
        }

        void ganttCtrl_OnTimeItem_StartChange(Gantt aGantt, TimeItemEventArgs e)
        {
            // Only applies once a resize handler has set bEditTimeItem; otherwise the bar's new
            // start is left as the control proposed it.
            if (bEditTimeItem == false)
                return;

            Console.WriteLine("ganttCtrl_OnTimeItem_StartChange");
            GridNode gn = e.TimeItem.GanttRow.GridNode;
            TaskItem wo = gn.UserReference as TaskItem;

            if ((TimeItemMode)e.TimeItem.UserReference == TimeItemMode.Schedule)
            {

                TimeSpan ts = e.TimeItemPropertyChange_NewValue - wo.StartTime;
                double days = ts.TotalDays;
                // Moves of less than one day either way are dropped: pulling the start 0.8 days
                // earlier changes nothing, while 1.6 days later gives ts 1.6 and Convert.ToInt32
                // moves the start 2 days.
                if (Math.Abs(days) < 1)
                    days = 0;
                wo.StartTime = GetTaskDateTime(wo.StartTime.AddDays(Convert.ToInt32(days)), true);
                // Replacing the proposed value makes the bar take the rounded, normalised start.
                // Only the start moves, and sub tasks are not shifted.
                e.TimeItemPropertyChange_NewValue = wo.StartTime;
            }
            else if ((TimeItemMode)e.TimeItem.UserReference == TimeItemMode.Actual)
            {
                TimeSpan ts = e.TimeItemPropertyChange_NewValue - wo.ActualStartTime;
                double days = ts.TotalDays;
                if (Math.Abs(days) < 1)
                    days = 0;
                wo.ActualStartTime = GetTaskDateTime(wo.ActualStartTime.AddDays(Convert.ToInt32(days)), true);
                e.TimeItemPropertyChange_NewValue = wo.ActualStartTime;
            }

            wo.OnDataChangedEvent(true, true, true, false);
        }

        void ganttCtrl_OnTimeItem_StopChange(Gantt aGantt, TimeItemEventArgs e)
        {
            if (bEditTimeItem == false)
                return;

            Console.WriteLine("ganttCtrl_OnTimeItem_StopChange");

            GridNode gn = e.TimeItem.GanttRow.GridNode;
            TaskItem wo = gn.UserReference as TaskItem;
            if ((TimeItemMode)e.TimeItem.UserReference == TimeItemMode.Schedule)
            {
                TimeSpan ts = e.TimeItemPropertyChange_NewValue - wo.EndTime;
                double days = ts.TotalDays;
                // Same rule as start changes: less than one day either way is dropped, larger
                // offsets are rounded to whole days, and the end goes through GetTaskDateTime with
                // false.
                if (Math.Abs(days) < 1)
                    days = 0;
                wo.EndTime = GetTaskDateTime(wo.EndTime.AddDays(Convert.ToInt32(days)), false);
                e.TimeItemPropertyChange_NewValue = wo.EndTime;
            }
            else if ((TimeItemMode)e.TimeItem.UserReference == TimeItemMode.Actual)
            {
                TimeSpan ts = e.TimeItemPropertyChange_NewValue - wo.ActualEndTime;
                double days = ts.TotalDays;
                if (Math.Abs(days) < 1)
                    days = 0;
                wo.ActualEndTime = GetTaskDateTime(wo.ActualEndTime.AddDays(Convert.ToInt32(days)), false);
                e.TimeItemPropertyChange_NewValue = wo.ActualEndTime;
            }
            wo.OnDataChangedEvent(true, true, true, false);
        }


        void ganttCtrl_OnTimeItem_StartValueResize(Gantt aGantt, TimeItemEventArgs e)
        {
            Console.WriteLine("ganttCtrl_OnTimeItem_StartValueResize");

            // Turns on the flag that ganttCtrl_OnTimeItem_StartChange and
            // ganttCtrl_OnTimeItem_StopChange check before they apply a change.
            bEditTimeItem = true;
        }

        void ganttCtrl_OnTimeItem_StopValueResize(Gantt aGantt, TimeItemEventArgs e)
        {
            Console.WriteLine("ganttCtrl_OnTimeItem_StopValueResize");

            bEditTimeItem = true;
        }

        //마우스로 달력 화면 이동 처리
        void ganttCtrl_OnTimeItemAreaMouseDown(object sender, MouseEventArgs e)
        {
            // A press on empty chart area starts a pan; a press on a bar leaves it to the bar's
            // own drag handling and clears the saved position.
            TimeItem ti = this.ganttCtrl.TimeItemFromPoint(e.Location);
            if (ti == null)
            {
                bGanttPan = true;
                TimeItemMousePrePos.X = e.X;
                TimeItemMousePrePos.Y = e.Y;
            }
            else
            {
                bGanttPan = false;
                TimeItemMousePrePos.X = 0;
                TimeItemMousePrePos.Y = 0;
            }
        }

        void ganttCtrl_OnTimeItemAreaMouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (bGanttPan)
                {
                    // Both pixel positions are turned into times so the shift stays right at any
                    // zoom level. The saved position is updated on every move, so each step
                    // applies only the distance moved since the last event.
                    DateTime dateTimePre = ganttCtrl.DateScaler.PixelToTime(TimeItemMousePrePos.X);
                    DateTime dateTimeCur = ganttCtrl.DateScaler.PixelToTime(e.X);
                    TimeSpan movePos = dateTimeCur - dateTimePre;
                    TimeItemMousePrePos.X = e.X;
                    TimeItemMousePrePos.Y = e.Y;
                    // The visible window moves the opposite way to the mouse, so the content
                    // follows the pointer: dragging right by pixels worth two hours moves both
                    // StartTime and StopTime two hours earlier and keeps the visible span the
                    // same.
                    ganttCtrl.DateScaler.StartTime = ganttCtrl.DateScaler.StartTime.AddTicks(-movePos.Ticks);
                    ganttCtrl.DateScaler.StopTime = ganttCtrl.DateScaler.StopTime.AddTicks(-movePos.Ticks);
                }
            }
        }

        void ganttCtrl_OnTimeItemAreaMouseUp(object sender, MouseEventArgs e)
        {
            // Ends panning on any button release, whether or not a pan was running.
            bGanttPan = false;
        }

        //현재 시간을 표시하는 라인
        void ganttCtrl_OnTimeItemAreaPaintForeground(OffscreenDraw aOffscreenDraw, OffscreenDrawArgs e)
        {
            RenderCurrentTimeLine(e.G);
        }

        //주말 색변경
        void ganttCtrl_OnDateScalerDrawString(DateScaler dateScaler, DateScalerDrawStringEventArgs e)
        {
            // At day, hour and minute resolutions labels are hidden by default; the checks below
            // turn them back on only for selected cases. Other resolutions keep the incoming
            // ContinueDraw unless the week rule below applies.
            if (e.Resolution == TimeResolution.Day1 ||
                e.Resolution == TimeResolution.Hour24 ||
                e.Resolution == TimeResolution.Hour12 ||
                e.Resolution == TimeResolution.Hour8 ||
                e.Resolution == TimeResolution.Hour4 ||
                e.Resolution == TimeResolution.Hour2 ||
                e.Resolution == TimeResolution.Hour1 ||
                e.Resolution == TimeResolution.Minute15 ||
                e.Resolution == TimeResolution.Minute5 ||
                e.Resolution == TimeResolution.Minute1)
            {
                e.ContinueDraw = false;
            }

            if (e.DateTime.DayOfWeek == DayOfWeek.Sunday)
            {
                // A label is drawn for short-interval Week1 labels and for long-interval Day1,
                // Hour24 and Hour12 labels; Sundays among them are drawn in red. A long-interval
                // Hour8 label, for example, was hidden above and stays hidden.
                if ((!e.LongIntervall && e.Resolution == TimeResolution.Week1) ||
                    (e.LongIntervall && (e.Resolution == TimeResolution.Day1 || e.Resolution == TimeResolution.Hour24 || e.Resolution == TimeResolution.Hour12)))
                {
                    e.Brush = new SolidBrush(Color.Red);
                    e.ContinueDraw = true;
                }
            }
            else if (e.DateTime.DayOfWeek == DayOfWeek.Saturday)
            {
                // Same cases as Sunday, with Saturday labels drawn in blue.
                if ((!e.LongIntervall && e.Resolution == TimeResolution.Week1) ||
                    (e.LongIntervall && (e.Resolution == TimeResolution.Day1 || e.Resolution == TimeResolution.Hour24 || e.Resolution == TimeResolution.Hour12)))
                {
                    e.Brush = new SolidBrush(Color.Blue);
                    e.ContinueDraw = true;
                }
            }
            else
            {
                // Weekdays in the same cases are turned back on but keep the default brush.
                if ((!e.LongIntervall && e.Resolution == TimeResolution.Week1) ||
                    (e.LongIntervall && (e.Resolution == TimeResolution.Day1 || e.Resolution == TimeResolution.Hour24 || e.Resolution == TimeResolution.Hour12)))
                {
                    e.ContinueDraw = true;
                }
            }
        }

        void ganttCtrl_OnDateScalerPaintBackground(OffscreenDraw aOffscreenDraw, OffscreenDrawArgs e)
        {
        }

        void ganttCtrl_OnDateScalerPaintForeground(OffscreenDraw aOffscreenDraw, OffscreenDrawArgs e)
        {
            RenderCurrentTime(e.G);
        }


        //현재 시간을 표시하는 라인 조정 관련 처리
        void ganttCtrl_OnDateScalerMouseDown(object sender, MouseEventArgs e)
        {
            // Hit test on the current-time line: the pointer is widened by nWidth pixels on each
            // side and both edges are turned into times, so the line can be grabbed without exact
            // aim.
            DateTime time = ganttCtrl.DateScaler.PixelToTime(e.X - currentLineItem.nWidth);
            DateTime timeE = ganttCtrl.DateScaler.PixelToTime(e.X + currentLineItem.nWidth);

            if (currentLineItem.ContainsItem(time, timeE))
            {
                currentLineItem.bSelected = true;
                // Scale changes are turned off while the line is held, so dragging on the scaler
                // moves the line rather than rescaling the chart.
                ganttCtrl.DateScaler.CanScaleChange = false;
            }
        }

        void ganttCtrl_OnDateScalerMouseUp(object sender, MouseEventArgs e)
        {
            // Always releases the line and turns scale changes back on, even when no drag was in
            // progress.
            currentLineItem.bSelected = false;
            ganttCtrl.DateScaler.CanScaleChange = true;
        }

        void ganttCtrl_OnDateScalerMouseMove(object sender, MouseEventArgs e)
        {
            // Only a left-button drag that began on the line moves it. The new time comes straight
            // from the pointer's pixel, and the scaler is invalidated so it repaints with the line
            // in its new place.
            if (e.Button == MouseButtons.Left && currentLineItem.bSelected == true)
            {
                currentLineItem.dateTime = ganttCtrl.DateScaler.PixelToTime(e.X);
                ganttCtrl.DateScaler.Invalidate();
            }
        }
        #endregion
    }
}

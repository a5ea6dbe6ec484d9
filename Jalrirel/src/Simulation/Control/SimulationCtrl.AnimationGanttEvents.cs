/*
 * Handles the mouse, paint, toolbar and context-menu events of the animation Gantt chart and keeps
 * it in step with the 3D core in vizcore through IVIZZARD calls. One shared marker,
 * currentAnimationLineItem, holds the current playback time as a DateTime. That time is turned
 * into float seconds by subtracting AnimationStandardDate (the scaler's LowerBound when playback
 * starts) and handed to the core. Grid rows carry AnimationItem objects in UserReference and their
 * time items carry AnimationKeyItem objects, which the key, delete and menu handlers read.
 * Dragging the marker on the date scaler scrubs the animation, and dragging empty space in the
 * item area pans the visible window.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PeldaNo;
using Jalrirel.Gantt;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Animation.ValueObject;
using Jalrirel.VIZZARD.Interface;

#endregion

namespace Simulation.Control
{
    public partial class SimulationCtrl
    {
        #region 애니메이션 개체 선택기능
        /// <summary>
        /// A left click selects the row's 3D group in the core for model and camera rows. A right
        /// click only records the cell under the pointer.
        /// </summary>
        private void ganttAnimation_OnGridMouseUp(object sender, MouseEventArgs e)
        {
            // 그리드를 선택한 셀의 내용을 읽어
            if (e.Button == MouseButtons.Left)
            {
                // A point outside every cell gives null and ends the handler with nothing
                // selected.
                SelectedAnimationCell = ganttAnimation.Grid.GridStructure.CellFromXY(e.X, e.Y);
                if (SelectedAnimationCell == null) return;

                GridNode node = SelectedAnimationCell.GridNode;
                AnimationItem ai = node.UserReference as AnimationItem;

                if (ai.type == AnimationItemType.MODEL || ai.type == AnimationItemType.CAMERA)
                {
                    // Rendering is switched off around the deselect and group select and back on
                    // afterwards, so the selection change is made as one step before drawing
                    // resumes.
                    IVIZZARD.EnableRender(vizcore, false);
                    IVIZZARD.DeselectAll(vizcore);
                    IVIZZARD.SelectGroup(vizcore, ai.GroupID);
                    IVIZZARD.EnableRender(vizcore, true);
                }
                else
                {
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                SelectedAnimationCell = ganttAnimation.Grid.GridStructure.CellFromXY(e.X, e.Y);
                if (SelectedAnimationCell == null) return;
            }
        }

        /// <summary>
        /// Records the newly selected cell. The add-key toolbar button is enabled only for model
        /// and camera rows and disabled for every other type, such as scenes.
        /// </summary>
        private void ganttAnimation_OnGridCellSelectChanged(Cell cell, CellSelectChangedEventArgs cellSelectChanged)
        {
            GridNode gridNode = cell.GridNode;
            SelectedAnimationCell = cell;
            AnimationItem ai = gridNode.UserReference as AnimationItem;
            if (ai.type == AnimationItemType.MODEL || ai.type == AnimationItemType.CAMERA)
            {
                tsAddAnimationKey.Enabled = true;
            }
            else
            {
                tsAddAnimationKey.Enabled = false;
            }
        }
        #endregion

        #region ganttAnimation DateScaler 수직선 표시
        /// <summary>
        /// Draws the current-time marker on the scale. While the marker is being dragged, each
        /// repaint also moves the core animation to the marker time. Example: with the marker at
        /// AnimationStandardDate+12.5 s and the last enabled key at 20 s, SetCurrentAniKeyAnimation
        /// receives 12.5.
        /// </summary>
        private void ganttAnimation_OnDateScalerPaintForeground(OffscreenDraw aOffscreenDraw, OffscreenDrawArgs e)
        {
            RenderCurrentAnimationTime(e.G);
            if (currentAnimationLineItem.bSelected)
            {
                // Passing true ignores disabled animations. A marker dragged beyond the last
                // enabled key leaves the core at the last time it was given.
                DateTime animationLastDate = GetAnimationLastDate(true);
                if (currentAnimationLineItem.dateTime <= animationLastDate)
                {
                    TimeSpan ts = currentAnimationLineItem.dateTime - AnimationStandardDate;
                    float fTime = (float)ts.TotalSeconds;
                    IVIZZARD.SetCurrentAniKeyAnimation(vizcore, fTime);
                }
            }
        }

        private void ganttAnimation_OnDateScalerScaleChangeEvent(object sender, EventArgs e)
        {
        }

        #endregion

        #region ganttAnimation : 시간 포맷
        /// <summary>
        /// Adds a unit suffix to short-interval scale labels: " s" for Ten_seconds and finer, and
        /// for Unknown; " m" for minute resolutions; " h" for half-hour and hour resolutions.
        /// Long-interval labels and any other resolution keep their text. Example: "5" at Second
        /// resolution becomes "5 s".
        /// </summary>
        private void ganttAnimation_OnDateScalerDrawString(DateScaler dateScaler, DateScalerDrawStringEventArgs e)
        {
            if (!e.LongIntervall && (e.Resolution == NonLinearTime.TimeResolution.Millisecond || e.Resolution == NonLinearTime.TimeResolution.Hundreths_of_seconds || e.Resolution == NonLinearTime.TimeResolution.Tenths_of_seconds || e.Resolution == NonLinearTime.TimeResolution.Second || e.Resolution == NonLinearTime.TimeResolution.Ten_seconds || e.Resolution == NonLinearTime.TimeResolution.Unknown))
            {
                // For second resolutions the label at pixel 0 is blanked, so the origin shows no
                // number.
                if (e.pos.X == 0)
                {
                    e.OutputText = string.Empty;
                }
                else
                {
                    e.OutputText = string.Format("{0} {1}", e.OutputText, "s");
                }
            }
            else if (!e.LongIntervall && (e.Resolution == NonLinearTime.TimeResolution.Minute || e.Resolution == NonLinearTime.TimeResolution.Tem_minutes))
            {
                e.OutputText = string.Format("{0} {1}", e.OutputText, "m");
            }
            else if (!e.LongIntervall && (e.Resolution == NonLinearTime.TimeResolution.Half_hour || e.Resolution == NonLinearTime.TimeResolution.Hours || e.Resolution == NonLinearTime.TimeResolution.Hours_half_a_day))
            {
                e.OutputText = string.Format("{0} {1}", e.OutputText, "h");
            }
        }
        #endregion

        #region 현재 시점을 변경하는 기능
        /// <summary>
        /// Hit test for the marker: the pixels e.X-nWidth and e.X+nWidth are turned into times, and
        /// the marker is picked if ContainsItem accepts that window. Example: with nWidth 3, a
        /// click at x=200 tests the times of pixels 197 to 203. Scale changes are blocked while the
        /// marker is held, so mouse moves drag it instead of rescaling.
        /// </summary>
        private void ganttAnimation_OnDateScalerMouseDown(object sender, MouseEventArgs e)
        {
            DateTime dt1 = ganttAnimation.DateScaler.PixelToTime(e.X - currentAnimationLineItem.nWidth);
            DateTime dt2 = ganttAnimation.DateScaler.PixelToTime(e.X + currentAnimationLineItem.nWidth);
            if (currentAnimationLineItem.ContainsItem(dt1, dt2))
            {
                currentAnimationLineItem.bSelected = true;
                ganttAnimation.DateScaler.CanScaleChange = false;
            }
        }

        private void ganttAnimation_OnDateScalerMouseMove(object sender, MouseEventArgs e)
        {
            // The marker follows the pointer only while the left button is down after a hit in
            // mouse-down.
            if (e.Button == MouseButtons.Left && currentAnimationLineItem.bSelected)
            {
                currentAnimationLineItem.dateTime = ganttAnimation.DateScaler.PixelToTime(e.X);
                // Both areas are invalidated so the marker line is redrawn in each, and the
                // scale's paint-foreground handler pushes the new time to the core.
                ganttAnimation.DateScaler.Invalidate();
                ganttAnimation.TimeItemArea.Invalidate();
            }
        }

        private void ganttAnimation_OnDateScalerMouseUp(object sender, MouseEventArgs e)
        {
            // Always releases the marker and allows scale changes again, even when no drag took
            // place.
            currentAnimationLineItem.bSelected = false;
            ganttAnimation.DateScaler.CanScaleChange = true;
        }
        /// <summary>
        /// After a key item is dragged, its new start is stored as seconds from
        /// AnimationStandardDate and sent to the core. Example: an item now starting at
        /// AnimationStandardDate+3.2 s gives fStartTime 3.2.
        /// </summary>
        private void ganttAnimation_OnTimeItem_AfterMove(Gantt aGantt, TimeItemEventArgs e)
        {
            GridNode gridNode = e.TimeItem.GanttRow.GridNode;
            AnimationItem animationItem = gridNode.UserReference as AnimationItem;
            // Rows with no AnimationItem, and time items with no AnimationKeyItem, are left as
            // they are.
            if (animationItem == null) return;            

            AnimationKeyItem keyItem = e.TimeItem.UserReference as AnimationKeyItem;
            if (keyItem == null) return;
            // The row's animation is selected in the core before its key is moved. The link play
            // animation is selected again at the end.
            IVIZZARD.SelectAniKeyAnimation(vizcore, animationItem.AnimationID);
            DateTime dateTime = AnimationStandardDate;
            TimeSpan ts = e.TimeItem.Start - dateTime;
            keyItem.fStartTime = (float)ts.TotalSeconds;
            IVIZZARD.MoveAniKey(vizcore, keyItem.AnimationKeyID, keyItem.fStartTime);
            // Called after the key time changes so the stored start and end times take in the new
            // position.
            SetAnimationStartAndEndTime(true);

            //마지막 animation으로 복귀
            IVIZZARD.SelectAniKeyAnimation(vizcore, SelectSimulationVO.LinkPlayAnimation.AnimationID);
        }
        #endregion            

        /// <summary>
        /// Pressing on empty space starts a pan and stores the pointer position. Pressing on an
        /// item leaves panning off and zeroes the stored position.
        /// </summary>
        private void ganttAnimation_OnTimeItemAreaMouseDown(object sender, MouseEventArgs e)
        {
            TimeItem item = null;
            item = ganttAnimation.TimeItemFromPoint(e.Location);
            if (item == null)
            {
                bAnimationPan = true;
                AnimationTimeItemMousePrePos.X = e.X;
                AnimationTimeItemMousePrePos.Y = e.Y;
            }
            else
            {
                bAnimationPan = false;
                AnimationTimeItemMousePrePos.X = 0;
                AnimationTimeItemMousePrePos.Y = 0;
            }
        }

        /// <summary>
        /// The pan moves StartTime and StopTime together by the time between the previous and the
        /// current pointer x, with the sign flipped, so the content follows the pointer and the
        /// window length stays the same. Example: a move to the right worth 2 s shifts both bounds
        /// 2 s earlier.
        /// </summary>
        private void ganttAnimation_OnTimeItemAreaMouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (bAnimationPan)
                {
                    DateTime dateTimePre = ganttAnimation.DateScaler.PixelToTime(AnimationTimeItemMousePrePos.X);
                    DateTime dateTimeCur = ganttAnimation.DateScaler.PixelToTime(e.X);
                    TimeSpan ts = dateTimeCur - dateTimePre;
                    // The stored position is updated on every move, so each step applies only the
                    // change since the last event.
                    AnimationTimeItemMousePrePos.X = e.X;
                    AnimationTimeItemMousePrePos.Y = e.Y;
                    ganttAnimation.DateScaler.StartTime = ganttAnimation.DateScaler.StartTime.AddTicks(-ts.Ticks);
                    ganttAnimation.DateScaler.StopTime = ganttAnimation.DateScaler.StopTime.AddTicks(-ts.Ticks);
                }
            }
        }

        private void ganttAnimation_OnTimeItemAreaMouseUp(object sender, MouseEventArgs e)
        {
            // Ends any pan, whether or not one was running.
            bAnimationPan = false;
        }

        #region 애니메이션 이동/회전 FADE기능. 
        /// <summary>
        /// For each model row (blue) and camera row (green), shades a band at alpha 50 behind the
        /// row's key items. The band starts at the centre of the leftmost item and is as wide as
        /// the distance between the left edges of the leftmost and rightmost items. Example: items
        /// at X=100 and X=300, both 10 wide, give a band from 105 to 305. Scene rows get no band.
        /// </summary>
        private void ganttAnimation_OnTimeItemAreaPaintBackground(OffscreenDraw aOffscreenDraw, OffscreenDrawArgs e)
        {
            DebugManager.Show("");            
            try
            {
                //그리드의 TimeItemArea에 Row별로 그리기
                for (int i = 0; i < SelectSimulationVO.listAnimation.Count; i++)
                {
                    AnimationItem ai = SelectSimulationVO.listAnimation[i];
                    // Rows without items are skipped. The first item seeds both extremes, and
                    // later items replace them only when strictly further left or right.
                    if (ai.TimeItems.Count == 0) continue;
                    Rectangle rStart = new Rectangle();
                    Rectangle rEnd = new Rectangle();
                    for (int j = 0; j < ai.TimeItems.Count; j++)
                    {
                        TimeItem ti = ai.TimeItems[j];
                        if (j == 0)
                        {
                            rStart = ti.GetBoundingRect();
                            rEnd = ti.GetBoundingRect();                            
                        }
                        else
                        {
                            Rectangle r = ti.GetBoundingRect();
                            if (rStart.X > r.X)
                            {
                                rStart = r;
                            }
                            if (rEnd.X < r.X)
                            {
                                rEnd = r;
                            }
                        }
                    }
                    // A row with a single item, or with all items sharing one rectangle, draws no
                    // band.
                    if (rStart != rEnd)
                    {                        
                        int width = rEnd.X - rStart.X;
                        int height = rStart.Height;
                        if (ai.type == AnimationItemType.MODEL)
                        {
                            Color rectBrush = Color.FromArgb(50, Color.Blue);
                            e.G.FillRectangle(new SolidBrush(rectBrush), rStart.X + rStart.Width / 2, rStart.Y, width, height);                            
                        }
                        else if (ai.type == AnimationItemType.CAMERA)
                        {
                            Color rectBrush = Color.FromArgb(50, Color.Green);
                            e.G.FillRectangle(new SolidBrush(rectBrush), rStart.X + rStart.Width / 2, rStart.Y, width, height);
                        }
                    }
                }
            }
            catch (Exception)
            {                
            }
        }
        #endregion

        /// <summary>
        /// Draws the current-time marker line over the time items.
        /// </summary>
        private void ganttAnimation_OnTimeItemAreaPaintForeground(OffscreenDraw aOffscreenDraw, OffscreenDrawArgs e)
        {
            RenderCurrentAnimationTimeLine(e.G);
        }

        /// <summary>
        /// Plays the link play animation from the marker. The offset is measured from the scaler's
        /// LowerBound. A nonzero offset starts with true and that time. A zero offset starts with
        /// false and 0. Example: the marker 8 s after LowerBound gives StartAniKeyAnimation(true,
        /// 8). An AnimationID of -1 means there is nothing to play.
        /// </summary>
        private void tsAnimationStart_Click(object sender, EventArgs e)
        {
            if (SelectSimulationVO.LinkPlayAnimation.AnimationID == -1) return;

            IVIZZARD.SelectAniKeyAnimation(vizcore, SelectSimulationVO.LinkPlayAnimation.AnimationID);

            // Clearing the pause button keeps the toolbar consistent with a running animation.
            if(tsAnimationPause.Checked)
            {
                tsAnimationPause.Checked = false;
            }
            TimeSpan ts = currentAnimationLineItem.dateTime - ganttAnimation.DateScaler.LowerBound;
            fAnimationTime = (float)ts.TotalSeconds;
            if (fAnimationTime != 0)
                IVIZZARD.StartAniKeyAnimation(vizcore, true, fAnimationTime);
            else
            {
                fAnimationTime = 0;
                IVIZZARD.StartAniKeyAnimation(vizcore, false, fAnimationTime);
            }
        }

        /// <summary>
        /// Pauses the core and returns the marker and the window start to AnimationStandardDate
        /// while keeping the window length. Example: a window showing 40 s to 100 s becomes 0 s to
        /// 60 s.
        /// </summary>
        private void tsAnimationStop_Click(object sender, EventArgs e)
        {
            fAnimationTime = 0;
            IVIZZARD.PauseAniKeyAnimation(vizcore);
            TimeSpan ts = ganttAnimation.DateScaler.StopTime - ganttAnimation.DateScaler.StartTime;
            currentAnimationLineItem.dateTime = AnimationStandardDate;
            ganttAnimation.DateScaler.StartTime = AnimationStandardDate;
            ganttAnimation.DateScaler.StopTime = ganttAnimation.DateScaler.StartTime.AddTicks(ts.Ticks);
            ganttAnimation.DateScaler.Invalidate();
            ganttAnimation.TimeItemArea.Invalidate();
        }

        /// <summary>
        /// Performs the same steps as the stop button: pause, then move the marker and the window
        /// back to AnimationStandardDate.
        /// </summary>
        private void tsAnimationFirst_Click(object sender, EventArgs e)
        {
            fAnimationTime = 0;
            IVIZZARD.PauseAniKeyAnimation(vizcore);
            TimeSpan ts = ganttAnimation.DateScaler.StopTime - ganttAnimation.DateScaler.StartTime;
            currentAnimationLineItem.dateTime = AnimationStandardDate;
            ganttAnimation.DateScaler.StartTime = AnimationStandardDate;
            ganttAnimation.DateScaler.StopTime = ganttAnimation.DateScaler.StartTime.AddTicks(ts.Ticks);
            ganttAnimation.DateScaler.Invalidate();
            ganttAnimation.TimeItemArea.Invalidate();
        }

        private void tsAnimationRewind_Click(object sender, EventArgs e)
        {
            fAnimationTime = 0;
            IVIZZARD.PauseAniKeyAnimation(vizcore);
            TimeSpan ts = ganttAnimation.DateScaler.StopTime - ganttAnimation.DateScaler.StartTime;
            // One rewind step is the time spanned by 100 pixels at the current scale. step is
            // negative here: if 100 px cover 5 s, step is -5 s.
            DateTime timeAtPixel0 = ganttAnimation.DateScaler.PixelToTime(0);
            DateTime timeAtPixel100 = ganttAnimation.DateScaler.PixelToTime(100);
            TimeSpan step = timeAtPixel0 - timeAtPixel100;
            // If the marker is later than one step past AnimationStandardDate, the marker and the
            // window both move back one step. Otherwise both are clamped to AnimationStandardDate.
            // Example: with a 5 s step, a marker at 12 s goes to 7 s, while one at 4 s or exactly
            // 5 s goes to 0 s.
            if (currentAnimationLineItem.dateTime > AnimationStandardDate.AddTicks(Math.Abs(step.Ticks)))
            {
                currentAnimationLineItem.dateTime = currentAnimationLineItem.dateTime.AddTicks(step.Ticks);
                ganttAnimation.DateScaler.StartTime = ganttAnimation.DateScaler.StartTime.AddTicks(step.Ticks);
                ganttAnimation.DateScaler.StopTime = ganttAnimation.DateScaler.StartTime.AddTicks(ts.Ticks);
            }
            else
            {
                currentAnimationLineItem.dateTime = AnimationStandardDate;
                ganttAnimation.DateScaler.StartTime = AnimationStandardDate;
                ganttAnimation.DateScaler.StopTime = ganttAnimation.DateScaler.StartTime.AddTicks(ts.Ticks);
            }
            // The core is set to the marker's resulting offset in seconds from
            // AnimationStandardDate.
            TimeSpan tsTime = currentAnimationLineItem.dateTime - AnimationStandardDate;
            fAnimationTime = (float)tsTime.TotalSeconds;
            IVIZZARD.SetCurrentAniKeyAnimation(vizcore, fAnimationTime);
            ganttAnimation.DateScaler.Invalidate();
            ganttAnimation.TimeItemArea.Invalidate();
        }

        /// <summary>
        /// Keeps the time returned by PauseAniKeyAnimation in fAnimationTime.
        /// </summary>
        private void tsAnimationPause_Click(object sender, EventArgs e)
        {
            fAnimationTime = IVIZZARD.PauseAniKeyAnimation(vizcore);
        }

        /// <summary>
        /// Forward counterpart of rewind. It pauses, then moves the marker and the window later by
        /// the time covered by 100 pixels and sets the core to the new marker seconds. Example:
        /// with a 5 s step, a marker at 12 s moves to 17 s.
        /// </summary>
        private void tsAnimationForward_Click(object sender, EventArgs e)
        {
            fAnimationTime = 0;
            IVIZZARD.PauseAniKeyAnimation(vizcore);
            TimeSpan ts = ganttAnimation.DateScaler.StopTime - ganttAnimation.DateScaler.StartTime;
            DateTime timeAtPixel0 = ganttAnimation.DateScaler.PixelToTime(0);
            DateTime timeAtPixel100 = ganttAnimation.DateScaler.PixelToTime(100);
            TimeSpan step = timeAtPixel100 - timeAtPixel0;
            currentAnimationLineItem.dateTime = currentAnimationLineItem.dateTime.AddTicks(step.Ticks);
            ganttAnimation.DateScaler.StartTime = ganttAnimation.DateScaler.StartTime.AddTicks(step.Ticks);
            ganttAnimation.DateScaler.StopTime = ganttAnimation.DateScaler.StartTime.AddTicks(ts.Ticks);
            TimeSpan tsTime = currentAnimationLineItem.dateTime - AnimationStandardDate;
            fAnimationTime = (float)tsTime.TotalSeconds;
            IVIZZARD.SetCurrentAniKeyAnimation(vizcore, fAnimationTime);
            ganttAnimation.DateScaler.Invalidate();
            ganttAnimation.TimeItemArea.Invalidate();
        }

        /// <summary>
        /// Jumps the marker to the latest key of all animations, including disabled ones. The
        /// window is placed so the marker sits one 100-pixel step from its left edge, keeping its
        /// length, and the core is set to that time.
        /// </summary>
        private void tsAnimationLast_Click(object sender, EventArgs e)
        {
            DateTime dateTime = GetAnimationLastDate(false);
            DateTime timeAtPixel0 = ganttAnimation.DateScaler.PixelToTime(0);
            DateTime timeAtPixel100 = ganttAnimation.DateScaler.PixelToTime(100);
            TimeSpan step = timeAtPixel100 - timeAtPixel0;
            currentAnimationLineItem.dateTime = dateTime;
            TimeSpan ts = ganttAnimation.DateScaler.StopTime - ganttAnimation.DateScaler.StartTime;
            ganttAnimation.DateScaler.StartTime = currentAnimationLineItem.dateTime.AddTicks(-step.Ticks);
            ganttAnimation.DateScaler.StopTime = ganttAnimation.DateScaler.StartTime.AddTicks(ts.Ticks);
            TimeSpan tsTime = currentAnimationLineItem.dateTime - AnimationStandardDate;
            fAnimationTime = (float)tsTime.TotalSeconds;
            IVIZZARD.SetCurrentAniKeyAnimation(vizcore, fAnimationTime);
        }

        /// <summary>
        /// Returns the latest key time as AnimationStandardDate plus the largest fStartTime in
        /// seconds. Because the search starts at AnimationStandardDate, an empty list or a list
        /// with no keys returns AnimationStandardDate itself. Example: keys at 2.0 and 7.5 give
        /// AnimationStandardDate+7.5 s.
        /// </summary>
        private DateTime GetAnimationLastDate(bool bActive)
        {
            List<AnimationItem> animationItemList = GetAnimationList();

            DateTime dateTime = AnimationStandardDate;

            for (int i = 0; i < animationItemList.Count; i++)
            {
                AnimationItem ai = animationItemList[i];
                // With bActive set, animations whose Enable is false are skipped.
                if (bActive)
                {
                    if (!ai.Enable)
                    {
                        continue;
                    }
                }
                for (int j = 0; j < ai.KeyItems.Count; j++)
                {
                    AnimationKeyItem ak = ai.KeyItems[j];
                    DateTime dt = AnimationStandardDate.AddSeconds(ak.fStartTime);
                    if (dateTime < dt) dateTime = dt;
                }
            }
            return dateTime;
        }

        /// <summary>
        /// Raises the handle-state callback with the button's checked state, only when a subscriber
        /// is attached.
        /// </summary>
        private void tsAnimationHandle_Click(object sender, EventArgs e)
        {
            if (onHandleStateChange != null) onHandleStateChange.Invoke(tsAnimationHandle.Checked);
        }

        /// <summary>
        /// Raises the move callback, only when a subscriber is attached.
        /// </summary>
        private void tsAnimationSetMove_Click(object sender, EventArgs e)
        {
            if (onMoveEvent != null) onMoveEvent.Invoke();
        }

        /// <summary>
        /// Raises the rotate callback, only when a subscriber is attached.
        /// </summary>
        private void tsAnimationSetRotate_Click(object sender, EventArgs e)
        {
            if (onRotateEvent != null) onRotateEvent.Invoke();
        }

        private void cmAnimationTimeItemArea_Opening(object sender, CancelEventArgs e)
        {
            // The time item area menu is cancelled when no grid cell has focus.
            if (ganttAnimation.Grid.GridStructure.FocusedCell == null)
            {
                e.Cancel = true;
                return;
            }
            GridNode gridNode = ganttAnimation.Grid.GridStructure.FocusedCell.GridNode;
            if (gridNode == null) return;

            AnimationItem ai = gridNode.UserReference as AnimationItem;
        }

        /// <summary>
        /// Every entry is hidden first, then shown by the focused row. With no focus, only
        /// add-scene shows. With focus, add-scene and delete show. A model row with GroupID -1
        /// offers only the link command. Any other row offers add-camera when
        /// IsAddedCameraAnimation is false, and non-camera rows offer add and update set while the
        /// core has selected objects. Example: a scene row with selected objects and no camera
        /// shows five entries.
        /// </summary>
        private void cmAnimationGantt_Opening(object sender, CancelEventArgs e)
        {
            cmAddScene.Visible = false;
            cmUpdateAnimationSet.Visible = false;
            cmAddAnimationSet.Visible = false;
            cmAddCamera.Visible = false;
            cmDeleteAnimation.Visible = false;
            cmLinkAnimationModel.Visible = false;

            if (ganttAnimation.Grid.GridStructure.FocusedCell == null)
            {
                cmAddScene.Visible = true;
            }
            else
            {
                cmAddScene.Visible = true;
                cmDeleteAnimation.Visible = true;
                GridNode gridNode = ganttAnimation.Grid.GridStructure.FocusedCell.GridNode;
                AnimationItem ai = gridNode.UserReference as AnimationItem;
                if (ai.type == AnimationItemType.MODEL && ai.GroupID == -1)
                {
                    cmLinkAnimationModel.Visible = true;
                }
                else
                {
                    if (!IsAddedCameraAnimation(gridNode)) cmAddCamera.Visible = true;

                    if (ai.type != AnimationItemType.CAMERA)
                    {
                        if (IVIZZARD.GetSelectedObjects(vizcore, false).Count != 0)
                        {
                            cmAddAnimationSet.Visible = true;
                            cmUpdateAnimationSet.Visible = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every selected time item through DeleteAnimationKey, then recomputes start and
        /// end times once after the loop. Nothing happens when no item is selected.
        /// </summary>
        private void cmDeleteAnimationKey_Click(object sender, EventArgs e)
        {
            GridNode gridNode = ganttAnimation.Grid.GridStructure.FocusedCell.GridNode;
            if (gridNode == null) return;
            TimeItem[] timeItems = ganttAnimation.GetSelectedTimeItems();
            if (timeItems.Length == 0) return;
            for (int i = 0; i < timeItems.Length; i++)
            {
                TimeItem ti = timeItems[i];
                DeleteAnimationKey(ti);
            }
            SetAnimationStartAndEndTime(true);
        }

        /// <summary>
        /// A null parent node adds the scene at the root.
        /// </summary>
        private void cmAddScene_Click(object sender, EventArgs e)
        {
            //자유로운 리스트 만듬
            AddAnimation(null, AnimationItemType.SCENE);
        }

        /// <summary>
        /// Adds a model animation under the focused row.
        /// </summary>
        private void cmAddAnimationSet_Click(object sender, EventArgs e)
        {
            if (ganttAnimation.Grid.GridStructure.FocusedCell == null) return;
            GridNode gridNode = ganttAnimation.Grid.GridStructure.FocusedCell.GridNode;
            AddAnimation(gridNode, AnimationItemType.MODEL);
        }

        /// <summary>
        /// Replaces the nodes of the row's core group with the objects now selected. Rows with no
        /// group (GroupID -1) are left as they are.
        /// </summary>
        private void cmUpdateAnimationSet_Click(object sender, EventArgs e)
        {
            if (ganttAnimation.Grid.GridStructure.FocusedCell == null) return;
            GridNode gridNode = ganttAnimation.Grid.GridStructure.FocusedCell.GridNode;
            AnimationItem ai = gridNode.UserReference as AnimationItem;
            if (ai.GroupID == -1) return;

            //선택한 노드그룹 재정의
            List<NodeVO> list = IVIZZARD.GetSelectedObjects(vizcore, true);
            IVIZZARD.UpdateGroupNodesByArray(vizcore, ai.GroupID, list);
        }

        /// <summary>
        /// Creates a core group from the current selection, named after the row title, and stores
        /// its ID and GUID on the row. Unlike the other handlers, it reads the focus from
        /// Grid.FocusedCell.
        /// </summary>
        private void cmLinkAnimationModel_Click(object sender, EventArgs e)
        {
            //현재 선택한 모델로 그룹을 생성
            if (ganttAnimation.Grid.FocusedCell == null) return;
            GridNode gridNode = ganttAnimation.Grid.FocusedCell.GridNode;
            if (gridNode == null) return;
            AnimationItem ai = gridNode.UserReference as AnimationItem;
            ai.GroupID = IVIZZARD.CreateGroupBySelection(vizcore, ai.Title, "");
            ai.GroupGUID = IVIZZARD.ANI_GetGroupGUID(vizcore, ai.GroupID);
            
            // For model rows, a key at time 0.0 that refers to the new group and the row's
            // animation is added to the link play animation, and its key ID and GUID are kept on
            // the row.
            if (ai.type == AnimationItemType.MODEL)
            {
                IVIZZARD.SelectAniKeyAnimation(vizcore, SelectSimulationVO.LinkPlayAnimation.AnimationID);
                ai.AddedAnimationKeyID = IVIZZARD.ANI_AddSimulationKey(vizcore, 0.0f, ai.GroupID, ai.AnimationID, 1.0f);
                ai.AddedAnimationKeyGUID = IVIZZARD.ANI_GetAnimationKeyGUIDByKeyID(vizcore, SelectSimulationVO.LinkPlayAnimation.AnimationID, ai.AddedAnimationKeyID);
            }                        
        }

        /// <summary>
        /// Adds a camera animation under the focused row and expands that row so the new child is
        /// visible.
        /// </summary>
        private void cmAddCamera_Click(object sender, EventArgs e)
        {
            if (ganttAnimation.Grid.GridStructure.FocusedCell == null) return;
            GridNode gridNode = ganttAnimation.Grid.GridStructure.FocusedCell.GridNode;
            
            AddAnimation(gridNode, AnimationItemType.CAMERA);
            gridNode.Expand(true, true);
        }

        /// <summary>
        /// Removes the focused row's animation through DeleteAnimation.
        /// </summary>
        private void cmDeleteAnimation_Click(object sender, EventArgs e)
        {
            if (ganttAnimation.Grid.GridStructure.FocusedCell == null) return;
            GridNode gridNode = ganttAnimation.Grid.GridStructure.FocusedCell.GridNode;
            DeleteAnimation(gridNode);
        }

        /// <summary>
        /// Creates a scene animation and its root grid row, then makes that row the only selected
        /// one. Returns null when no simulation is selected. The item joins listAnimation and takes
        /// the simulation's UID as ProjectID before any core call.
        /// </summary>
        public AnimationItem AddAnimationScene(string Title)
        {
            if (SelectSimulationVO == null) return null;

            AnimationItem ai = new AnimationItem(AnimationItemType.SCENE);
            SelectSimulationVO.listAnimation.Add(ai);
            ai.ProjectID = SelectSimulationVO.UID;
            ai.Title = Title;
            // An ID of -1 means the item has no core animation yet, so one is created and its GUID
            // is stored.
            if (ai.AnimationID == -1)
            {
                ai.AnimationID = AddAnimationToCore(string.Empty, AnimationUIType.NewAnimation);
                ai.GUID = vizcore.ANI_GetAnimationGUID(ai.AnimationID);
            }

            GridNode grownode = null;
            grownode = ganttAnimation.Grid.GridStructure.RootNodes.AddNode();
            grownode.UserReference = ai;

            //Common Setting
            foreach (KeyValuePair<GanttManager.AnimationColumnIndex, string> keyPair in GanttManager.dicAnimationCellLayout)
            {
                grownode.GetCell(GanttManager.GetAnimationColumnIndex(keyPair.Key)).Layout = ganttAnimation.Grid.CellLayouts.GetFromName(keyPair.Value);
            }
            grownode.GetCell(GanttManager.GetAnimationColumnIndex(GanttManager.AnimationColumnIndex.Name)).Content.Value = ai.Title;
            BoolCheck bc = (BoolCheck)grownode.GetCell(GanttManager.GetAnimationColumnIndex(GanttManager.AnimationColumnIndex.Enable)).Content;
            // Scene rows show no enable checkbox.
            bc.Visible = false;

            //상위계층 부모노드들 확장
            grownode.ExpandAllParents();
            // Selection is cleared from every root row and all its sub-rows, so only the new row
            // ends up selected.
            for (int i = 0; i < ganttAnimation.Grid.RootNodes.Count; i++)
            {
                GridNode gridNode = (GridNode)ganttAnimation.Grid.RootNodes[i];
                gridNode.RowSelected = false;
                AllSubRowSelected(gridNode, false);
            }
            grownode.RowSelected = true;
            return ai;
        }
    }
}

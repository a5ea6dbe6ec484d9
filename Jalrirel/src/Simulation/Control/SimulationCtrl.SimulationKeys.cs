/*
 * Turns the main Gantt chart's tasks into a keyframe simulation in the 3D core and draws the
 * simulation's time markers on a second Gantt chart. InitSimulationData rebuilds the simulation
 * animation and copies each eligible top-level task into the simulation grid. For each task,
 * AddSimulationKey builds start and end effect animations, then keys them, along with any linked
 * animation and its sub-animations, at day offsets from SimulationStandardDate. The SimulationPlay
 * option picks planned or actual dates wherever dates are read. ANI_ keys go into the animation
 * last chosen by SelectAniKeyAnimation, so every group of key calls is preceded by a selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using PeldaNo;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Animation.ValueObject;
using Jalrirel.Gantt;
using Jalrirel.VIZZARD.Interface;
using VIZZARD = Jalrirel.VIZZARD.Interface.IVIZZARD;

namespace Simulation.Control
{
    public partial class SimulationCtrl : UserControl
    {
        #region 표준 SimulationTask 추가 관련 Method

        /// <summary>
        /// Fills the task's start and end effect animations, with key times in days. For
        /// ModelAppearance and Color, the start keys sit at 0, 0.001, 0.002 and fTimeGap. For a
        /// 10-day task that gives 0, 0.001, 0.002 and 10. The offsets returned by GetMoveValue and
        /// GetTransValue are applied at 0.001 and applied again with reversed sign at fTimeGap.
        /// </summary>
        private void AddDefaultEffectAnimation(SimulationEffectItem vo, float fTimeGap, bool bAnimation = false)
        {

            // Both IDs are created and stored on vo even when StartShape or EndShape is null.
            // ClearSimulationData later deletes them by these IDs.
            vo.StartAnimationID = AddAnimationToCore("", Jalrirel.VIZZARD.Animation.ValueObject.AnimationUIType.BasicEffectAnimation);
            vo.EndAnimationID = AddAnimationToCore("", Jalrirel.VIZZARD.Animation.ValueObject.AnimationUIType.BasicEffectAnimation);

            float[] fMove = new float[3];
            float[] fRotate = new float[3];

            bool bMove = false;
            bool bRotate = false;

            // With a linked animation, the transform is ignored. The offset arrays stay all zero
            // and bMove and bRotate stay false, so the shape keys below carry no movement.
            if (!bAnimation)
            {
                if (vo.Transform != null)
                {
                    if (vo.Transform.Type == SimulationTransformType.Used)
                    {

                        fMove = GetMoveValue(vo.Transform.MoveAxis, vo.Transform.Distance);
                        fRotate = GetTransValue(vo.Transform.RotateAxis, vo.Transform.Angle);
                        bMove = vo.Transform.bMove;
                        bRotate = vo.Transform.bRotate;
                    }
                }
            }

            // StartShape
            if (vo.StartShape != null)
            {

                // The keys that follow are added to the start animation, not to the simulation
                // animation.
                VIZZARD.SelectAniKeyAnimation(vizcore, vo.StartAnimationID);

                float fForgroundAlpha = 0.0f;

                if (vo.StartShape.Type == SimulationShapeType.ModelAppearance || vo.StartShape.Type == SimulationShapeType.Color)
                {

                    fForgroundAlpha = 0.0f;

                    // The key at time 0 sets the alpha flag with an alpha of 0. The transform
                    // flags are off and all offsets are zero.
                    VIZZARD.ANI_AddEffectKey(vizcore, 0.0f, vo.StartShape.Name, "", 0, false, false, false, true, false, false,
                                               0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, vo.StartShape.Color, fForgroundAlpha, false, false);

                    VIZZARD.ANI_AddEffectKey(vizcore, 0.001f, vo.StartShape.Name, "", 0, bMove, bRotate, false, vo.StartShape.bChangeAlpha, false, false,
                                               fMove[0], fMove[1], fMove[2], fRotate[0], fRotate[1], fRotate[2], vo.StartShape.Color, vo.StartShape.ChangeAlpha, true, vo.StartShape.bChangeAlpha);

                    // The 0.002 key re-applies the configured color and alpha, with the transform
                    // flags off. The offsets are zero.
                    VIZZARD.ANI_AddEffectKey(vizcore, 0.002f, vo.StartShape.Name, "", 0, false, false, vo.StartShape.bChangeColor, vo.StartShape.bChangeAlpha, false, false,
                                               0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, vo.StartShape.Color, vo.StartShape.ChangeAlpha, false, false);
                    // At the task's length in days, the same offsets are passed negated. For
                    // example, a move of (0, 0, 5) at 0.001 is paired with (0, 0, -5) here.
                    VIZZARD.ANI_AddEffectKey(vizcore, fTimeGap, vo.StartShape.Name, "", 0, bMove, bRotate, vo.StartShape.bChangeColor, vo.StartShape.bChangeAlpha, false, false,
                                               -fMove[0], -fMove[1], -fMove[2], -fRotate[0], -fRotate[1], -fRotate[2], vo.StartShape.Color, vo.StartShape.ChangeAlpha, false, false);

                }
                else if (vo.StartShape.Type == SimulationShapeType.Hide)
                {
                    // A hidden shape gets a transform key at 0 and then, at fTimeGap, a key with
                    // color and alpha flags on and alpha 0.
                    VIZZARD.ANI_AddEffectKey(vizcore, 0.0f, vo.StartShape.Name, "", 0, bMove, bRotate, false, false, false, false,
                                               fMove[0], fMove[1], fMove[2], fRotate[0], fRotate[1], fRotate[2], vo.StartShape.Color, vo.StartShape.ChangeAlpha, true, true);
                    VIZZARD.ANI_AddEffectKey(vizcore, fTimeGap, vo.StartShape.Name, "", 0, false, false, true, true, false, false,
                                               0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, vo.StartShape.Color, 0.0f, false, false);

                }
                else if (vo.StartShape.Type == SimulationShapeType.NotUsed)
                {
                    // NotUsed adds keys only when a move or rotation is set. Otherwise the start
                    // animation stays empty, and it is still keyed into the simulation.
                    if (bMove || bRotate)
                    {
                        // not used의 경우도 Forground에 Hide가 되어 있을수 있다.. -> 본래의 Transform Matrix로 보정을 해준다.
                        VIZZARD.ANI_AddEffectKey(vizcore, 0.0f, vo.StartShape.Name, "", 0, false, false, false, true, false, false,
                                                    0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, vo.StartShape.Color, fForgroundAlpha, false, false);
                        // not used의 경우도 Forground에 Hide가 되어 있을수 있다.. -> 본래의 Transform Matrix로 보정을 해준다.
                        VIZZARD.ANI_AddEffectKey(vizcore, 0.001f, vo.StartShape.Name, "", 0, bMove, bRotate, false, false, false, false,
                                                    fMove[0], fMove[1], fMove[2], fRotate[0], fRotate[1], fRotate[2], vo.StartShape.Color, vo.StartShape.ChangeAlpha, true, true);

                        // Foreground False가 일어나는 조건이 fTimeGap 만을 체크 하는것이여서.
                        VIZZARD.ANI_AddEffectKey(vizcore, 0.002f, vo.StartShape.Name, "", 0, false, false, false, false, false, false,
                                                    0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, vo.StartShape.Color, vo.StartShape.ChangeAlpha, true, true);

                        VIZZARD.ANI_AddEffectKey(vizcore, fTimeGap, vo.StartShape.Name, "", 0, bMove, bRotate, false, false, false, false,
                                                    -fMove[0], -fMove[1], -fMove[2], -fRotate[0], -fRotate[1], -fRotate[2], vo.StartShape.Color, vo.StartShape.ChangeAlpha, true, true);
                    }
                }
            }

            // Each end-shape type adds a single key at time 0. A NotUsed end shape, or any type
            // not listed, leaves the end animation without keys.
            if (vo.EndShape != null)
            {

                VIZZARD.SelectAniKeyAnimation(vizcore, vo.EndAnimationID);

                if (vo.EndShape.Type == SimulationShapeType.ModelAppearance)
                {
                    VIZZARD.ANI_AddEffectKey(vizcore, 0.0f, vo.EndShape.Name, "", 0, false, false, vo.EndShape.bChangeColor, vo.EndShape.bChangeAlpha, false, false,
                                               0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, vo.EndShape.Color, vo.EndShape.ChangeAlpha, true, true);
                }
                else if (vo.EndShape.Type == SimulationShapeType.Hide)
                {
                    // The Hide end key passes alpha 0 with the alpha flag set. It also sets a
                    // different boolean from the one the ModelAppearance and Color branches set.
                    VIZZARD.ANI_AddEffectKey(vizcore, 0.0f, vo.EndShape.Name, "", 0, false, false, false, true, false, true,
                                               0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, vo.EndShape.Color, 0.0f, false, false);
                }

                else if (vo.EndShape.Type == SimulationShapeType.Color)
                {
                    VIZZARD.ANI_AddEffectKey(vizcore, 0.0f, vo.EndShape.Name, "", 0, false, false, vo.EndShape.bChangeColor, vo.EndShape.bChangeAlpha, false, false,
                                               0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, vo.EndShape.Color, vo.EndShape.ChangeAlpha, false, false);
                }
            }
        }
        /// <summary>
        /// Ratio of the task's length in days to the animation's play time: a 10-day task with a
        /// last key at 5 gives 2.0. Returns 1 when no simulation is selected, the play time is not
        /// positive, or an exception is thrown.
        /// </summary>
        private float GetAnimationScale(TaskItem task, AnimationItem animation)
        {
            try
            {
                if (SelectSimulationVO == null)
                    return 1.0f;

                float fScale = 1.0f;
                float fTimeGap = 0.0f;
                // fTimeGap starts at 0 and is only ever raised. So an animation with no keys, or
                // with only negative start times, leaves it at 0 and takes the early return below.
                GetAnimationPlayTime(animation, ref fTimeGap);
                if (fTimeGap <= 0.0f)
                    return 1.0f;

                if (this.SelectSimulationVO.Option.SimulationPlay == SimulationPlayType.Schedule)
                {

                    // Schedule mode measures the planned span, and any other mode measures the
                    // actual span. Both are whole or fractional days, matching the unit of the
                    // simulation key times.
                    TimeSpan tsGap = task.EndTime - task.StartTime;
                    float fGap = (float)tsGap.TotalDays;

                    fScale = fGap / fTimeGap;
                }
                else
                {

                    TimeSpan tsGap = task.ActualEndTime - task.ActualStartTime;
                    float fGap = (float)tsGap.TotalDays;

                    fScale = fGap / fTimeGap;
                }

                return fScale;
            }
            catch (Exception)
            {
                return 1.0f;
            }
        }
        /// <summary>
        /// Raises fTime to the largest key start time in the animation and all its sub-animations.
        /// The caller passes the starting value, normally 0. Subs are visited even when the
        /// animation has no keys of its own. The result is the last key's start, not including
        /// any key's own length.
        /// </summary>
        private void GetAnimationPlayTime(AnimationItem animation, ref float fTime)
        {

            // Keys are compared by fStartTime only. A key's duration does not extend the result.
            for (int i = 0; i < animation.KeyItems.Count; i++)
            {
                AnimationKeyItem key = animation.KeyItems[i];
                if (fTime < key.fStartTime)
                    fTime = key.fStartTime;
            }

            if (animation.SubItems.Count != 0)
            {
                // 'animation > subItem' 이 존재
                for (int j = 0; j < animation.SubItems.Count; j++)
                {
                    AnimationItem sub = animation.SubItems[j];
                    // Recursion shares the same ref value, so fTime becomes the maximum over the
                    // whole subtree.
                    GetAnimationPlayTime(sub, ref fTime);
                }
            }
        }
        /// <summary>
        /// Passes empty text to both overlay messages, which blanks the comment and the date lines
        /// in the viewport.
        /// </summary>
        private void ClearSimulationViewComment()
        {
            ShowComment(string.Empty);
            ShowScheduleComment(string.Empty);
        }
        /// <summary>
        /// Places one task in the simulation. Key times are days from SimulationStandardDate, which
        /// InitSimulationData sets to the play start. A task starting 3 days after that date and
        /// lasting 5 days gets a start key at 3 and an end key at 8, and its effect animations span
        /// 5. Tasks that begin before the standard date get negative times.
        /// </summary>
        private void AddSimulationKey(TaskItem vo)
        {
            DateTime selectedTime = SimulationStandardDate;

            TimeSpan fStartDayGap;
            TimeSpan fEndDayGap;

            if (this.SelectSimulationVO.Option.SimulationPlay == SimulationPlayType.Schedule)
            {
                fStartDayGap = vo.StartTime - selectedTime;
                fEndDayGap = vo.EndTime - selectedTime;
            }
            else
            {
                fStartDayGap = vo.ActualStartTime - selectedTime;
                fEndDayGap = vo.ActualEndTime - selectedTime;
            }

            TimeSpan fDayGap;
            if (this.SelectSimulationVO.Option.SimulationPlay == SimulationPlayType.Schedule)
            {
                fDayGap = vo.EndTime - vo.StartTime;
            }
            else
            {
                fDayGap = vo.ActualEndTime - vo.ActualStartTime;
            }


            // vo.Effect is dereferenced here and below without a null check, so every task passed
            // in needs an Effect object.
            AddDefaultEffectAnimation(vo.Effect, (float)fDayGap.TotalDays, vo.bLinkAnimation);

            // AddDefaultEffectAnimation leaves an effect animation selected. The simulation
            // animation is reselected so the next keys land in it.
            VIZZARD.SelectAniKeyAnimation(vizcore, SelectSimulationVO.SimulationID);
            if (vo.Effect.StartShape != null)
            {
                // Both effect keys are tied to the task's link group and play at scale 1.0.
                VIZZARD.ANI_AddSimulationKey(vizcore, (float)fStartDayGap.TotalDays, vo.linkGroupID, vo.Effect.StartAnimationID, 1.0f);
            }

            if (vo.Effect.EndShape != null)
            {
                VIZZARD.ANI_AddSimulationKey(vizcore, (float)fEndDayGap.TotalDays, vo.linkGroupID, vo.Effect.EndAnimationID, 1.0f);
            }

            // Under ViewTaskOnly, the PART nodes of the task's group are collected so they can be
            // made visible after all tasks are processed.
            if (Jalrirel.VIZZARD.Configuration.SimulationOption.ViewTaskOnly)
            {
                AddGroupVisibleList(vo.linkGroupID);
            }

            if (vo.bLinkAnimation)
            {

                // A SCENE item gets no simulation key of its own, unlike the branch below. Only
                // its sub-animations are keyed, through AttachSubAnimation.
                if (vo.linkAnimationItem != null && vo.linkAnimationItem.type == AnimationItemType.SCENE)
                {
                    if (vo.linkAnimationItem != null)
                     {
                        VIZZARD.SelectAniKeyAnimation(vizcore, SelectSimulationVO.SimulationID);

                        float fAniScale = 1.0f;
                        float fTime = 0.0f;
                        // None and StartDate start the animation at the task's start, unscaled.
                        // FitTask starts there too and stretches by GetAnimationScale. Every other
                        // mapping ends the animation at the task's end: with an end offset of 8
                        // and a play time of 3, it starts at 5.
                        if (vo.mappingType == AnimationMappingType.None || vo.mappingType == AnimationMappingType.StartDate)
                        {
                            fTime = (float)fStartDayGap.TotalDays;
                            fAniScale = 1.0f;
                        }
                        else if (vo.mappingType == AnimationMappingType.FitTask)  // gap
                        {
                            fTime = (float)fStartDayGap.TotalDays;
                            fAniScale = GetAnimationScale(vo, vo.linkAnimationItem);
                        }
                        else  // fit          
                        {
                            float fTimeGap = 0.0f;
                            GetAnimationPlayTime(vo.linkAnimationItem, ref fTimeGap);
                            float fEndTime = (float)fEndDayGap.TotalDays;

                            fTime = fEndTime - fTimeGap;
                            fAniScale = 1.0f;
                        }

                        GetAnimationScale(vo, vo.linkAnimationItem);

                        AttachSubAnimation(vo.linkAnimationItem, fTime, fAniScale);
                     }
                }
                else
                {
                    if (vo.linkAnimationItem != null)
                    {
                        VIZZARD.SelectAniKeyAnimation(vizcore, SelectSimulationVO.SimulationID);

                        float fAniScale = 1.0f;
                        float fTime = 0.0f;
                        if (vo.mappingType == AnimationMappingType.None || vo.mappingType == AnimationMappingType.StartDate)
                        {
                            fTime = (float)fStartDayGap.TotalDays;
                            fAniScale = 1.0f;
                        }
                        else if (vo.mappingType == AnimationMappingType.FitTask)  // gap
                        {
                            fTime = (float)fStartDayGap.TotalDays;
                            fAniScale = GetAnimationScale(vo, vo.linkAnimationItem);
                        }
                        else  // fit          
                        {
                            float fTimeGap = 0.0f;
                            GetAnimationPlayTime(vo.linkAnimationItem, ref fTimeGap);
                            float fEndTime = (float)fEndDayGap.TotalDays;

                            fTime = fEndTime - fTimeGap;
                            fAniScale = 1.0f;
                        }


                        GetAnimationScale(vo, vo.linkAnimationItem);

                        // The linked animation is keyed in its own group with the start time and
                        // scale chosen above.
                        VIZZARD.ANI_AddSimulationKey(vizcore, fTime, vo.linkAnimationItem.GroupID, vo.linkAnimationItem.AnimationID, fAniScale);
                        if (Jalrirel.VIZZARD.Configuration.SimulationOption.ViewTaskOnly)
                            AddGroupVisibleList(vo.linkAnimationItem.GroupID);
                        // Sub-animations are keyed with the same start and scale as their parent.
                        AttachSubAnimation(vo.linkAnimationItem, fTime, fAniScale);
                    }
                }
            }

        }

        /// <summary>
        /// Keys every descendant of vo, depth first, at the same fTime and fScale. A sub-animation
        /// is not offset by where its parent's keys fall.
        /// </summary>
        private void AttachSubAnimation(AnimationItem vo, float fTime, float fScale)
        {
            for (int i = 0; i < vo.SubItems.Count; i++)
            {
                AnimationItem sub = vo.SubItems[i];
                VIZZARD.ANI_AddSimulationKey(vizcore, fTime, sub.GroupID, sub.AnimationID, fScale);
                if (Jalrirel.VIZZARD.Configuration.SimulationOption.ViewTaskOnly)
                    AddGroupVisibleList(sub.GroupID);
                AttachSubAnimation(sub, fTime, fScale);
            }

        }
        private void AddGroupVisibleList(int nGroupID)
        {
            // -1 marks a task with no group, so nothing is collected.
            if (nGroupID == -1)
                return;

            string strNodeIndexes = VIZZARD.GetGroupNodeIndexes(vizcore, nGroupID);
            if (string.IsNullOrEmpty(strNodeIndexes))
                return;

            // GetColumnData splits the returned index list. Convert.ToInt32 throws on any entry
            // that is not a whole number.
            string[] strIndexes = VIZZARD.GetColumnData(strNodeIndexes);
            for (int i = 0; i < strIndexes.Length; i++)
            {
                int nNodeIndex = Convert.ToInt32(strIndexes[i]);


                // MBE, ECO 노드의 경우가 간또 그룹 (MOLD, BOMBER) 노드와 같은
                // 경우에 노드 밑에 있는 하위 노드까지 조회를 하게 되면, 하나에 모델에 해당하는
                // 하위 노드를 두 개가 공유하는 현상이 일어나 간트에서 Visible 해야될 파트가
                // Non-Visible로 변경되는 현상이 발생된다. 따라서 간트에 참여하는 트리에서는
                // NodeIndex 전달 순간에 실제로 해당되는 노드가 PART 노드 인지 검사해야된다.

                NodeVO pNode = VIZZARD.GetNode(vizcore,nNodeIndex);
                if ((pNode != null) && (pNode.NodeType == NodeType.PART))
                {
                    // The list is not checked for duplicates, so a part shared by several groups
                    // is added more than once.
                    listGroupNodeIndexes.Add(nNodeIndex);
                }
            }
        }

        /// <summary>
        /// Records group IDs rather than node indexes. -1 is skipped, and repeated IDs are kept.
        /// </summary>
        private void AddGroupVisibleListByGroupID(int nGroupID)
        {
            if (nGroupID == -1)
                return;
            

            listGroupIDs.Add(nGroupID);
        }

        /// <summary>
        /// The Title column gets the task name. Then every column listed in dicSimulationCellLayout
        /// gets the cell layout whose name is stored for it.
        /// </summary>
        private void UpdateSimulationGridCell(GridNode node, TaskItem task)
        {
            //set cell value
            node.GetCell(GanttManager.GetSimulationColumnIndex(GanttManager.SimulationColumnIndex.Title)).Content.Value = task.Name;

            foreach (KeyValuePair<GanttManager.SimulationColumnIndex, string> vo in GanttManager.dicSimulationCellLayout)
            {
                node.GetCell(GanttManager.GetSimulationColumnIndex(vo.Key)).Layout =
                    ganttSimulation.Grid.CellLayouts.GetFromName(vo.Value);
            }


        }

        #endregion

        #region Simulation Gantt 그리기 Method

        /// <summary>
        /// Draws a marker at the start and at the end of the play period on the date scaler. Each
        /// marker is a downward triangle 20 px tall and 2·nWidth wide, with its tip on the scaler's
        /// bottom edge. Nothing is drawn unless both line items exist.
        /// </summary>
        private void RenderDateScalerSimulationPeriod(Graphics g)
        {
            if (this.SimulationStartLineItem != null && this.SimulationEndLineItem !=null)
            {
                DateTime dt = this.SimulationStartLineItem.dateTime;
                int x = ganttSimulation.DateScaler.TimeToPixel(dt);
                Brush fillBrush = new SolidBrush(Color.Red);
                
                // Alpha 150 on the configured period color is used for both the outline and the
                // fill.
                Color periodColor = Color.FromArgb(150, colSimulationPeriod.R, colSimulationPeriod.G, colSimulationPeriod.B);
                Pen btPen = new Pen(periodColor);
                
                PointF[] points = new PointF[3];
                
                points[0] = new PointF(x - this.SimulationStartLineItem.nWidth, ganttSimulation.DateScaler.Height - 20);
                points[1] = new PointF(x + this.SimulationStartLineItem.nWidth, ganttSimulation.DateScaler.Height - 20);
                points[2] = new PointF(x, ganttSimulation.DateScaler.Height);
                g.DrawPolygon(btPen, points);
                
                // The fill triangle is 1 px wider on each side and 1 px higher than the outline
                // drawn above it.
                points[0] = new PointF(x - this.SimulationStartLineItem.nWidth - 1, ganttSimulation.DateScaler.Height - 19);
                points[1] = new PointF(x + this.SimulationStartLineItem.nWidth + 1, ganttSimulation.DateScaler.Height - 19);
                points[2] = new PointF(x, ganttSimulation.DateScaler.Height - 1);

                fillBrush = new SolidBrush(periodColor);

                g.FillPolygon(fillBrush, points);

                dt = this.SimulationEndLineItem.dateTime;
                x = ganttSimulation.DateScaler.TimeToPixel(dt);

                points = new PointF[3];

                points[0] = new PointF(x - this.SimulationEndLineItem.nWidth, ganttSimulation.DateScaler.Height - 20);
                points[1] = new PointF(x + this.SimulationEndLineItem.nWidth, ganttSimulation.DateScaler.Height - 20);
                points[2] = new PointF(x, ganttSimulation.DateScaler.Height);
                g.DrawPolygon(btPen, points);

                points[0] = new PointF(x - this.SimulationEndLineItem.nWidth - 1, ganttSimulation.DateScaler.Height - 19);
                points[1] = new PointF(x + this.SimulationEndLineItem.nWidth + 1, ganttSimulation.DateScaler.Height - 19);
                points[2] = new PointF(x, ganttSimulation.DateScaler.Height - 1);

                fillBrush = new SolidBrush(periodColor);

                g.FillPolygon(fillBrush, points);

                ganttSimulation.DateScaler.Invalidate();
                

            }
        }

        /// <summary>
        /// Shades the whole time-item area between the play start and end pixels. The color is the
        /// period color at alpha 80, lighter than the date-scaler markers.
        /// </summary>
        private void RenderTimeItemAreaSimulationPeriod(Graphics g)
        {
            if (this.SimulationStartLineItem != null && this.SimulationEndLineItem !=null)
            {
                int sx = ganttSimulation.DateScaler.TimeToPixel(this.SimulationStartLineItem.dateTime);
                int ex = ganttSimulation.DateScaler.TimeToPixel(this.SimulationEndLineItem.dateTime);

                Color periodColor = Color.FromArgb(80, colSimulationPeriod.R, colSimulationPeriod.G, colSimulationPeriod.B);
                Brush fillBrush = new SolidBrush(periodColor);

                Rectangle rect = new Rectangle(sx, 0, ex - sx, ganttSimulation.TimeItemArea.Bottom);
   
                g.FillRectangle(fillBrush, rect);

            }
        }

        /// <summary>
        /// 간트차트(Lower) 그리기 - DateScaler ////
        /// 현재의 Simulation Line을 DateScaler 위로 그린다.
        /// </summary>
        /// <param name="g"></param>
        private void RenderCurrentSimulationTime(Graphics g)
        {
            if (this.SimulationLineItem != null)
            {
                //현재시간
                DateTime dt = this.SimulationLineItem.dateTime;
                int x = ganttSimulation.DateScaler.TimeToPixel(dt);
                Brush fillBrush = new SolidBrush(Color.Red);
                Pen defineBackPen = new Pen(Color.Red);
                PointF[] points = new PointF[3];
                // Same triangle shape as the period markers, in solid red, placed at the current
                // simulation time.
                points[0] = new PointF(x - this.SimulationLineItem.nWidth, ganttSimulation.DateScaler.Height - 20);
                points[1] = new PointF(x + this.SimulationLineItem.nWidth, ganttSimulation.DateScaler.Height - 20);
                points[2] = new PointF(x, ganttSimulation.DateScaler.Height);
                g.DrawPolygon(defineBackPen, points);
                points[0] = new PointF(x - this.SimulationLineItem.nWidth - 1, ganttSimulation.DateScaler.Height - 19);
                points[1] = new PointF(x + this.SimulationLineItem.nWidth + 1, ganttSimulation.DateScaler.Height - 19);
                points[2] = new PointF(x, ganttSimulation.DateScaler.Height - 1);
                fillBrush = new SolidBrush(Color.Red);
                g.FillPolygon(fillBrush, points);
                ganttAnimation.DateScaler.Invalidate();
            }
        }

        /// <summary>
        /// Draws a full-height red vertical line at the current simulation time.
        /// </summary>
        private void RenderCurrentSimulationTimeLine(Graphics g)
        {
            if (this.SimulationLineItem != null)
            {
                //현재시간
                DateTime dt = this.SimulationLineItem.dateTime;
                int x = ganttSimulation.DateScaler.TimeToPixel(dt);
                // When the current time maps left of the visible area, the method returns before
                // the Invalidate call below.
                if (x < 0)
                    return;

                Brush fillBrush = new SolidBrush(Color.Red);
                Pen defineBackPen = new Pen(Color.Red);
                g.DrawLine(defineBackPen, x, 0, x, ganttSimulation.TimeItemArea.Bottom);
            }
            ganttSimulation.TimeItemArea.Invalidate();
        }

        #endregion

        #region Simulation 재생 용 Method

        /// <summary>
        /// Walks every grid node in order through NextNode. nType 0 shows and expands all rows, and
        /// 1 hides all rows. Any other value keeps only the tasks that overlap a window of 30 px
        /// either side of the current time line. For example, at pixel 200 the window runs from
        /// PixelToTime(170) to PixelToTime(230).
        /// </summary>
        private void RefreshSimulationGrid(int nType)
        {
            if (ganttSimulation.Grid.GridStructure.RootNodes.Count == 0)
                return;

            string strComment = string.Empty;
            GridNode node = ganttSimulation.Grid.GridStructure.RootNodes[0];
            while (node != null)
            {
                if (nType == 0)
                {
                    node.Visible = true;
                    node.Expand(true, false);
                }
                else if (nType == 1)
                {
                    node.Visible = false;
                }
                else
                {
                    // SimulationLineItem and each node's TaskItem are read without null checks on
                    // this path.
                    TaskItem task = node.UserReference as TaskItem;
                    int nCurrentPos = ganttSimulation.DateScaler.TimeToPixel(SimulationLineItem.dateTime);
                    DateTime dtAfter = ganttSimulation.DateScaler.PixelToTime(nCurrentPos + 30);
                    DateTime dtBefore = ganttSimulation.DateScaler.PixelToTime(nCurrentPos - 30);
                    if (this.SelectSimulationVO.Option.SimulationPlay == SimulationPlayType.Schedule)
                    {
                        if (task.StartTime <= dtAfter && task.EndTime >= dtBefore)
                        {
                            node.Visible = true;
                            node.Expand(true, false);
                            if (task.StartTime <= SimulationLineItem.dateTime && task.EndTime >= SimulationLineItem.dateTime)
                            {
                                // Only the first non-empty comment among tasks that contain the
                                // exact current time is kept, in grid order.
                                if (string.IsNullOrEmpty(strComment) && !string.IsNullOrEmpty(task.Comment))
                                    strComment = task.Comment;
                            }
                        }
                        else
                            node.Visible = false;
                    }
                    else
                    {
                        // In actual mode, a task lacking either actual date is neither shown nor
                        // hidden, so its row keeps its previous visibility.
                        if (task.bSetActualStartTime && task.bSetActualEndTime)
                        {
                            if (task.ActualStartTime <= dtAfter && task.ActualEndTime >= dtBefore)
                            {
                                node.Visible = true;
                                node.Expand(true, false);
                                if (task.ActualStartTime <= SimulationLineItem.dateTime && task.ActualEndTime >= SimulationLineItem.dateTime)
                                {
                                    if (string.IsNullOrEmpty(strComment) && !string.IsNullOrEmpty(task.Comment))
                                        strComment = task.Comment;
                                }
                            }
                            else
                                node.Visible = false;
                        }
                    }
                }
                node = ganttSimulation.Grid.GridStructure.NextNode(node);
            }

            ganttSimulation.Grid.Invalidate();

            // The overlays are updated only when the options allow. The date is formatted by
            // ToShortDateString, which follows the current culture.
            if(this.SelectSimulationVO.Option.SimulationViewComment)
                ShowComment(strComment);
            if (this.SelectSimulationVO.Option.SimulationViewSchedule)
                ShowScheduleComment(SimulationLineItem.dateTime.ToShortDateString());
        }

        #endregion

        #region Comment 관련 Method

        /// <summary>
        /// An empty or null comment sends empty text through the same call, which blanks the
        /// message rather than removing it. The only difference between the two calls is the text
        /// passed.
        /// </summary>
        private void ShowComment(string strComment)
        {
            if (string.IsNullOrEmpty(strComment))
            {
                VIZZARD.SetCustomMessage(vizcore, (int)Timeline.SHRenderType.TimeLineComment, true, "", 10,
                Convert.ToInt32((FontSize)Jalrirel.VIZZARD.Configuration.SimulationOption.CommentSize + 10),
                   SimulationOption.CommentSize, SimulationOption.CommentColor);
            }
            else
            {
                VIZZARD.SetCustomMessage(vizcore, (int)Timeline.SHRenderType.TimeLineComment, true, strComment, 10,
                    Convert.ToInt32((FontSize)Jalrirel.VIZZARD.Configuration.SimulationOption.CommentSize + 10),
                    SimulationOption.CommentSize, SimulationOption.CommentColor);
            }
        }

        /// <summary>
        /// Uses literal arguments in place of the TimeLineComment type, so the date line and the
        /// comment are set through separate calls. Empty input blanks the date line.
        /// </summary>
        private void ShowScheduleComment(string strSchedule)
        {
            if (string.IsNullOrEmpty(strSchedule))
            {
                VIZZARD.SetCustomMessage(vizcore, 30, true, "", 10, 10,
                SimulationOption.CommentSize, SimulationOption.CommentColor);
            }
            else
            {
                VIZZARD.SetCustomMessage(vizcore, 30, true, strSchedule, 10, 10,
                    SimulationOption.CommentSize, SimulationOption.CommentColor);
            }
        }

        /// <summary>
        /// Has the same effect as ClearSimulationViewComment.
        /// </summary>
        private void ClearComment()
        {
            ShowComment(string.Empty);
            ShowScheduleComment(string.Empty);
        }

        #endregion

        #region Simulation Tab Data 로드, 삭제

        /// <summary>
        /// Rebuilds the simulation from the main Gantt chart and needs SelectSimulationVO to be
        /// set. The rows are discarded at the RootNodes.Clear call. ClearSimulationData reads those
        /// rows to delete the per-task animations and groups, so it only finds anything if it runs
        /// first.
        /// </summary>
        public void InitSimulationData()
        {
            bool repeat = VIZZARD.GetAniKeyAnimationRepeatMode(vizcore);
            tsSimulationRepeat.Checked = repeat;
            
            // The previous simulation animation is deleted and a new one is created. The new ID is
            // stored on SelectSimulationVO, and the ANI_AddSimulationKey calls use it.
            VIZZARD.DeleteAniKeyAnimation(vizcore, SelectSimulationVO.SimulationID);
            SelectSimulationVO.SimulationID = AddAnimationToCore(SelectSimulationVO.Title, Jalrirel.VIZZARD.Animation.ValueObject.AnimationUIType.NewSimulation);
            VIZZARD.SelectAniKeyAnimation(vizcore, SelectSimulationVO.SimulationID);
            // Playback restarts at time 0, which is SimulationStandardDate in day units.
            VIZZARD.SetCurrentAniKeyAnimation(vizcore, 0.0f);

            //gantt와 시뮬레이션 시간을 시뮬레이션 재생기간으로 설정
            //없는경우 현재로 설정

            // 시뮬레이션 Play Time을 시뮬레이션 VO에 저장된 ( switch to Schedule/Actual) 값으로 Setting 
            bool bSimulationTime = this.GetSimulationStartAndEndTime(ref dtSimulationPlayStart, ref dtSimulationPlayEnd);
            if (bSimulationTime)
            {
                ganttSimulation.DateScaler.StartTime = dtSimulationPlayStart;
                ganttSimulation.DateScaler.StopTime = dtSimulationPlayEnd;
                SimulationStartLineItem.dateTime = dtSimulationPlayStart;
                SimulationEndLineItem.dateTime = dtSimulationPlayEnd;
                // Key times are measured from the play start.
                SimulationStandardDate = dtSimulationPlayStart;
            }
            else
            {
                // Without a stored period, the bounds and play period are copied from the main
                // Gantt chart. The bounds are set through LowerBound and UpperBound instead of
                // StartTime and StopTime.
                ganttSimulation.DateScaler.LowerBound = ganttCtrl.DateScaler.LowerBound;
                ganttSimulation.DateScaler.UpperBound = ganttCtrl.DateScaler.UpperBound;
                dtSimulationPlayStart = ganttCtrl.DateScaler.StartTime;
                dtSimulationPlayEnd = ganttCtrl.DateScaler.StopTime;

                SimulationStartLineItem.dateTime = dtSimulationPlayStart;
                SimulationEndLineItem.dateTime = dtSimulationPlayEnd;
                SimulationStandardDate = dtSimulationPlayStart;
            }

            InitSimulationOption();

            ganttSimulation.Grid.RootNodes.Clear();

            SimulationLineItem.dateTime = SimulationStandardDate;

            if (SimulationOption.ViewTaskOnly)
                VIZZARD.SetObjectSelectionAction(vizcore, PeldaNo.ObjectSelectionAction.HIDE_ALL);



            // Reset on every rebuild. It is filled by AddGroupVisibleList while the loop below
            // runs AddSimulationKey for each task.
            listGroupNodeIndexes = new List<int>();

            for (int i = 0; i < ganttCtrl.Grid.RootNodes.Count; i++)
            {
                GridNode gridNode = (GridNode)ganttCtrl.Grid.RootNodes[i];
                TaskItem task = gridNode.UserReference as TaskItem;
                TaskItem taskNew = new TaskItem();
                // GetTaskEnable and all later steps use taskNew. It is the object that receives
                // the animation IDs and that the new row references.
                taskNew.Copy(task);

                //level에 위배되는 task는 시뮬레이션에 사용하지 않는다.
                if (!GetTaskEnable(taskNew))
                {
                    continue;
                }

                // Actual is not set before play source is switched to actual, ignore the task
                if (this.SelectSimulationVO.Option.SimulationPlay == SimulationPlayType.Schedule)
                {
                }
                else
                {
                    // In actual mode, a task missing either actual date gets no row and no keys.
                    if (!taskNew.bSetActualStartTime || !taskNew.bSetActualEndTime)
                        continue;
                }

                //parent
                GridNode gridNodeNew = ganttSimulation.Grid.GridStructure.RootNodes.AddNode();
                gridNodeNew.UserReference = taskNew;

                //시뮬레이션 키 생성
                AddSimulationKey(taskNew);

                // Create Node Layout
                foreach (KeyValuePair<GanttManager.SimulationColumnIndex, string> vo in GanttManager.dicSimulationCellLayout)
                {
                    gridNodeNew.GetCell(GanttManager.GetSimulationColumnIndex(vo.Key)).Layout =
                        ganttSimulation.Grid.CellLayouts.GetFromName(vo.Value);
                }


                UpdateSimulationGridCell(gridNodeNew, taskNew);

                //child
                if (gridNode.SubNodes.Count != 0)
                {
                    InitSimulationSubData(gridNode, gridNodeNew);
                }
                // Only root nodes are looped over here. Child tasks are handled through
                // InitSimulationSubData above.
                this.UpdateTimeItem(gridNodeNew, false, GanttCtrlType.SimulationGantt);

                gridNodeNew.Expand(true, true);
            }

            if (Jalrirel.VIZZARD.Configuration.SimulationOption.ViewTaskOnly)
            {
                // Restore All
                VIZZARD.RestoreAllObjectAlpha(vizcore);

                // set group nodes to visible ////
                listGroupNodeIndexes.AddRange(listExcludeNodeIndexes);
                // listExcludeNodeIndexes is appended to the collected list, which becomes the
                // visible set. This runs after the loop, so every task's groups are already in the
                // list.
                VIZZARD.SetVisibleObjectsByArray(vizcore, listGroupNodeIndexes.ToArray(), true);
            }
        }

        /// <summary>
        /// For each simulation row with an Effect, deletes the start and end effect animations and
        /// the link group. -1 means there is nothing to delete. The simulation animation and the
        /// grid rows themselves are left in place.
        /// </summary>
        private void ClearSimulationData()
        {
            if (ganttSimulation.Grid.GridStructure.RootNodes.Count == 0)
                return;

            GridNode node = ganttSimulation.Grid.GridStructure.RootNodes[0];
            while (node != null)
            {
                TaskItem task = node.UserReference as TaskItem;
                if (task.Effect != null)
                {
                    if (task.Effect.StartAnimationID != -1)
                    {
                        VIZZARD.DeleteAniKeyAnimation(vizcore, task.Effect.StartAnimationID);
                    }

                    if (task.Effect.EndAnimationID != -1)
                    {
                        VIZZARD.DeleteAniKeyAnimation(vizcore, task.Effect.EndAnimationID);
                    }
                    // The group is deleted only inside the Effect check, so a task with a null
                    // Effect keeps its link group.
                    if (task.linkGroupID != -1)
                    {
                        VIZZARD.DeleteGroup(vizcore, task.linkGroupID);
                    }                    
                }
                node = ganttSimulation.Grid.GridStructure.NextNode(node);
            }
        }


        #endregion
    }
}

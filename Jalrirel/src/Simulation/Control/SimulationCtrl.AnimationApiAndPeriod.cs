/*
 * Extends the SimulationCtrl user control by linking its gantt grids (ganttAnimation, ganttCtrl,
 * ganttSimulation) to the animation engine reached through IVIZZARD and vizcore. The public API
 * methods create animation rows, animation keys and task-to-animation links, and return early when
 * SelectSimulationVO is null. Rows are found by walking a grid and matching the GUID of the object
 * attached to each row. The period methods take the simulation span from qualifying tasks, pass
 * start and end to the core as day offsets from SimulationStandardDate, set the play time scale,
 * and set the visible window of ganttSimulation. Key helpers select a particular core animation
 * and afterwards select LinkPlayAnimation again, so calls that follow see the same core selection
 * as before.
 */
namespace Simulation.Control
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using Jalrirel;
    using Jalrirel.Gantt;
    using Jalrirel.License;
    using Jalrirel.VIZZARD;
    using Jalrirel.VIZZARD.Animation.ValueObject;
    using Jalrirel.VIZZARD.Interface;
    using AxVIZCore3DLib;
    using PeldaNo;

    public partial class SimulationCtrl : UserControl
    {
        /// <summary>
        /// Creates a MODEL animation when bModelAnimation is true and a CAMERA animation otherwise.
        /// The item is registered in the simulation and in the core, then shown as a row under the
        /// parent row with GUID parentGUID, or as a root row when no such row is found. Returns
        /// null when no simulation is selected.
        /// </summary>
        public AnimationItem AddAnimation(string parentGUID, string Title, List<int> nodeIndexes, bool bModelAnimation)
        {
            if (SelectSimulationVO == null)
                return null;

            GridNode parentGN = GetGridNodeByItemGUID(ganttAnimation, parentGUID);

            AnimationItemType type;

            if (bModelAnimation)
                type = AnimationItemType.MODEL;
            else
                type = AnimationItemType.CAMERA;

            AnimationItem animation = new AnimationItem(type);
            animation.Title = Title;
            // The item joins listAnimation whether or not it gets a parent, so listAnimation holds
            // nested animations as well as top-level ones.
            SelectSimulationVO.listAnimation.Add(animation);

            animation.ProjectID = SelectSimulationVO.UID;
            // A core animation is created only when the item has no core ID yet (-1); its GUID is
            // then read back from the core.
            if (animation.AnimationID == -1)
            {
                animation.AnimationID = AddAnimationToCore("", AnimationUIType.NewAnimation);
                animation.GUID = vizcore.ANI_GetAnimationGUID(animation.AnimationID);
            }

            if (type == AnimationItemType.MODEL)
            {
                // Any existing group is deleted before a new one is built from nodeIndexes.
                if (animation.GroupID != -1)
                {
                    IVIZZARD.DeleteGroup(vizcore, animation.GroupID);
                }
                // CreateGroupBySelection groups whatever is currently selected. The user's
                // selection is therefore saved and cleared, only nodeIndexes is selected, the
                // group is created, and the saved selection is restored. Rendering is paused so
                // the temporary selection is never drawn. Without DeselectAll the user's own nodes
                // would also be put into the group.
                IVIZZARD.EnableRender(vizcore, false);
                List<NodeVO> orgSelected = IVIZZARD.GetSelectedObjects(vizcore, true);
                IVIZZARD.DeselectAll(vizcore);               
                IVIZZARD.SetSelectedMulti(vizcore, nodeIndexes.ToArray(), true, false,false);
                animation.GroupID = IVIZZARD.CreateGroupBySelection(vizcore, "", "");
                IVIZZARD.DeselectAll(vizcore);
                List<int> orgSelectedIndex = new List<int>();
                for (int i = 0; i < orgSelected.Count; i++)
                {
                    orgSelectedIndex.Add(orgSelected[i].Index);
                }
                IVIZZARD.SetSelectedMulti(vizcore, orgSelectedIndex.ToArray(), true, false, false);
                IVIZZARD.EnableRender(vizcore, true);

                // A new group takes the GUID the core assigns to it; a GUID already stored on the
                // item is written to the core so the group keeps that identity.
                if (string.IsNullOrEmpty(animation.GroupGUID))
                {
                    animation.GroupGUID = IVIZZARD.ANI_GetGroupGUID(vizcore, animation.GroupID);
                }
                else
                {
                    IVIZZARD.ANI_SetGroupGUID(vizcore, animation.GroupID, animation.GroupGUID);
                }
            }
            if (type == AnimationItemType.MODEL || type == AnimationItemType.CAMERA)
            {
                // The simulation key is added to LinkPlayAnimation at time 0, referring to this
                // animation and its group. The key GUID is then looked up within
                // LinkPlayAnimation, because that animation owns the key.
                IVIZZARD.SelectAniKeyAnimation(vizcore, SelectSimulationVO.LinkPlayAnimation.AnimationID);
                animation.AddedAnimationKeyID = IVIZZARD.ANI_AddSimulationKey(vizcore, 0f,  animation.GroupID, animation.AnimationID, 1f);
                animation.AddedAnimationKeyGUID = IVIZZARD.ANI_GetAnimationKeyGUIDByKeyID(vizcore, SelectSimulationVO.LinkPlayAnimation.AnimationID, animation.AddedAnimationKeyID);
            }

            GridNode gn = null;
            // With a parent row, the new row is nested under it and the parent's AnimationItem
            // receives the item in SubItems, along with ParentID and Parent links back to the
            // parent.
            if (parentGN == null)
                gn = ganttAnimation.Grid.GridStructure.RootNodes.AddNode();
            else
            {
                gn = parentGN.SubNodes.AddNode();
                AnimationItem parentVO = parentGN.UserReference as AnimationItem;
                parentVO.SubItems.Add(animation);
                animation.ParentID = parentVO.GUID;
                animation.Parent = parentVO;
            }
            gn.UserReference = animation;

            // dicAnimationCellLayout maps each column to a layout name, which is resolved through
            // the grid's CellLayouts.
            foreach (KeyValuePair<GanttManager.AnimationColumnIndex, string> kv in GanttManager.dicAnimationCellLayout)
            {
                gn.GetCell(GanttManager.GetAnimationColumnIndex(kv.Key)).Layout = ganttAnimation.Grid.CellLayouts.GetFromName(kv.Value);
            }
            gn.GetCell(GanttManager.GetAnimationColumnIndex(GanttManager.AnimationColumnIndex.Name)).Content.Value = animation.Title;

            if (type == AnimationItemType.SCENE)
            {
                BoolCheck RowValue = (BoolCheck)gn.GetCell(GanttManager.GetAnimationColumnIndex(GanttManager.AnimationColumnIndex.Enable)).Content;
                RowValue.Visible = false;
            }
            else if (type == AnimationItemType.MODEL || type == AnimationItemType.CAMERA)
                gn.GetCell(GanttManager.GetAnimationColumnIndex(GanttManager.AnimationColumnIndex.Enable)).Content.Value = animation.Enable;

            // After the parents are expanded, every row is deselected recursively from each root,
            // so the new row ends up as the only selected row.
            gn.ExpandAllParents();
            for (int i = 0; i < ganttAnimation.Grid.RootNodes.Count; i++)
            {
                GridNode root = ganttAnimation.Grid.RootNodes[i];
                root.RowSelected = false;
                AllSubRowSelected(root, false);
            }
            gn.RowSelected = true;
            return animation;
        }
        /// <summary>
        /// Adds a zero-length key marker to the animation with GUID AnimationGUID at offset Tick.
        /// It returns null when no simulation is selected, when the row is not found, or when the
        /// row is a FOLDER or SCENE.
        /// </summary>
        public AnimationKeyItem AddAnimationKey(string AnimationGUID, long Tick)
        {
           if( SelectSimulationVO == null)
               return null;
           GridNode animationGN = GetGridNodeByItemGUID(ganttAnimation, AnimationGUID);
           if (animationGN == null)
               return null;

           AnimationItem parentAI = animationGN.UserReference as AnimationItem;

           if (parentAI.type == AnimationItemType.FOLDER || parentAI.type == AnimationItemType.SCENE)
               return null;

           AnimationKeyItem keyItem = null;
           // Tick is counted in 100-ns units from 1900-01-01. For example, Tick = 36,000,000,000
           // gives 1900-01-01 01:00.
           DateTime startTime = new DateTime(1900, 1, 1);
           startTime = startTime.AddTicks(Tick);
           // Start and stop are the same instant, so the time item is a point marker. Its mode
           // follows the model or camera type so it is drawn with the matching skin.
           TimeItem vo = AddAnimationTimeItem(animationGN, startTime, startTime, null,null,parentAI.type == AnimationItemType.MODEL?SkinManager.TimeItemMode.AnimationKey_model:SkinManager.TimeItemMode.AnimationKey_camera);
           if (parentAI.type == AnimationItemType.MODEL)
               keyItem = AddAnimationKeyForAPI(parentAI, vo);
           else if (parentAI.type == AnimationItemType.CAMERA)
               keyItem = AddAnimationCameraKeyForAPI(parentAI, vo);

           // The time item is added to TimeItems only after the key helper has attached the key to
           // it through UserReference.
           parentAI.TimeItems.Add(vo);
           return keyItem;
        }
        /// <summary>
        /// Sets the linkAnimationItem of the task whose row GUID is TaskGUID to the first entry in
        /// listAnimation whose GUID equals AnimationGUID. Returns false when there is no selected
        /// simulation, no matching task row, or no matching animation.
        /// </summary>
        public bool LinkAnimationToTask(string AnimationGUID,string TaskGUID)
        {
            bool bResult = false;
            if (SelectSimulationVO == null)
                return bResult;

            GridNode taskGN = GetGridNodeByItemGUID(ganttCtrl, TaskGUID);
            if (taskGN == null)
                return bResult;

            TaskItem task = taskGN.UserReference as TaskItem;

            for (int i = 0; i < SelectSimulationVO.listAnimation.Count; i++)
            {
                AnimationItem animation = SelectSimulationVO.listAnimation[i];
                if (AnimationGUID.Equals(animation.GUID))
                {
					task.linkAnimationItem = animation;
                    bResult = true;
                    break;
                }
            }

            // The change event is raised even when no animation matched, in which case the task
            // keeps its previous link.
            task.OnDataChangedEvent(true, false, false,false);
            return bResult;
        }
        /// <summary>
        /// Walks every row of the grid in NextNode order from the first root. In ganttCtrl it
        /// matches a TaskItem UID; in ganttAnimation it matches an AnimationItem GUID. Any other
        /// grid yields null. An exception on any row, such as a row whose UserReference is not of
        /// the expected type, ends the search with null rather than skipping that row.
        /// </summary>
        private GridNode GetGridNodeByItemGUID(Gantt gantt,string GUID)
        {
            GridNode result = null;

            if (gantt.Grid.GridStructure.RootNodes.Count == 0)
                return result;

            for (GridNode node = gantt.Grid.GridStructure.RootNodes[0]; node != null; node = gantt.Grid.GridStructure.NextNode(node))
            {
                try
                {
                    if (gantt == ganttCtrl)
                    {
                        TaskItem vo = node.UserReference as TaskItem;
                        if (vo.UID == GUID)
                        {
                            result = node;
                            break;

                        }
                    }
                    else if (gantt == ganttAnimation)
                    {
                        AnimationItem vo = node.UserReference as AnimationItem;
                        if (vo.GUID == GUID)
                        {
                            result = node;
                            break;

                        }
                    }
                }
                catch (Exception)
                {
                    return null;
                }
            }
            return result;
        }
        /// <summary>
        /// Creates an effect key for a MODEL animation's group at vo.Start, given in seconds from
        /// AnimationStandardDate. For example, a start 90 s after that date gives fStartTime 90.
        /// The key is linked both ways with vo and the animation, and LinkPlayAnimation is selected
        /// again afterwards.
        /// </summary>
        private AnimationKeyItem AddAnimationKeyForAPI(AnimationItem animation, TimeItem vo)
        {
            DateTime compare = AnimationStandardDate;
            TimeSpan dif = vo.Start - compare;

            // ANI_AddEffectKey acts on the selected core animation, so this animation has to be
            // selected first.
            IVIZZARD.SelectAniKeyAnimation(vizcore, animation.AnimationID);
            AnimationKeyItem keyItem = new AnimationKeyItem();
            keyItem.fStartTime = (float)dif.TotalSeconds;
            keyItem.AnimationKeyID = IVIZZARD.ANI_AddEffectKey(vizcore, keyItem.fStartTime, "", "", animation.GroupID, false, false, false,false, true, false, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, System.Drawing.Color.White, 0f, false,false);
            keyItem.AnimationKeyGUID =  IVIZZARD.ANI_GetAnimationKeyGUIDByKeyID(vizcore, animation.AnimationID, keyItem.AnimationKeyID);
            vo.UserReference = keyItem;
            animation.KeyItems.Add(keyItem);
            IVIZZARD.SelectAniKeyAnimation(vizcore, SelectSimulationVO.LinkPlayAnimation.AnimationID);
            return keyItem;
        }
        /// <summary>
        /// Camera counterpart of AddAnimationKeyForAPI. It uses CreateAniKey, passes no group, and
        /// converts times and restores the selection in the same way.
        /// </summary>
        private AnimationKeyItem AddAnimationCameraKeyForAPI(AnimationItem animation, TimeItem vo)
        {
            DateTime compare = AnimationStandardDate;
            TimeSpan dif = vo.Start - compare;

            IVIZZARD.SelectAniKeyAnimation(vizcore, animation.AnimationID);
            AnimationKeyItem keyItem = new AnimationKeyItem();
            keyItem.fStartTime = (float)dif.TotalSeconds;
            keyItem.AnimationKeyID = IVIZZARD.CreateAniKey(vizcore, keyItem.fStartTime, true, false);
            keyItem.AnimationKeyGUID = IVIZZARD.ANI_GetAnimationKeyGUIDByKeyID(vizcore, animation.AnimationID, keyItem.AnimationKeyID);
            vo.UserReference = keyItem;
            animation.KeyItems.Add(keyItem);
            IVIZZARD.SelectAniKeyAnimation(vizcore, SelectSimulationVO.LinkPlayAnimation.AnimationID);
            return keyItem;
        }
        /// <summary>
        /// Gives ganttSimulation the same bounds and visible window as ganttCtrl and records that
        /// window as the view range. It also creates the current, start and end line items, which
        /// SetSimulationPeriodToCore later moves to the simulation period.
        /// </summary>
        private void InitSimulationGanttChart()
        {
            GanttManager.SetSimulationGantt(ganttSimulation);
            ganttSimulation.DateScaler.LowerBound = ganttCtrl.DateScaler.LowerBound;
            ganttSimulation.DateScaler.UpperBound = ganttCtrl.DateScaler.UpperBound;

            ganttSimulation.DateScaler.StartTime = ganttCtrl.DateScaler.StartTime;
            ganttSimulation.DateScaler.StopTime = ganttCtrl.DateScaler.StopTime;

            SimulationViewStartDate = ganttCtrl.DateScaler.StartTime;
            SimulationViewEndDate =ganttCtrl.DateScaler.StopTime;

            SimulationLineItem = new GanttCurrentLineItem(ganttSimulation.DateScaler.StartTime);
            SimulationStartLineItem = new GanttCurrentLineItem(ganttSimulation.DateScaler.StartTime);
            SimulationEndLineItem = new GanttCurrentLineItem(ganttSimulation.DateScaler.StopTime);
        }

        /// <summary>
        /// Creates, moves or removes a task row's actual and schedule bars and sets which one is
        /// visible. A date counts as set only when its year is after 1900, and a bar needs both its
        /// start and end set. The code expects the row's UserReference to be a TaskItem, expects
        /// SelectSimulationVO to be non-null, and expects the row to have at least three layers:
        /// layer 1 holds schedule bars and layer 2 holds actual bars.
        /// </summary>
        public void UpdateSimulationTimeItem(GridNode gn,bool bMove,GanttCtrlType ganttType = GanttCtrlType.ScheduleGantt)
        {
            if (gn == null)
                return;

            TaskItem gt = gn.UserReference as TaskItem;

            bool bParent = false;
            if (gn.SubNodes.Count > 0)
                bParent = true;

            if (gt.ActualStartTime.Year > 1900 && gt.ActualEndTime.Year > 1900)
            {
                if (gt.ActualTimeItem == null)
                {
                    // The style used when the bar is created is replaced by the layout set just
                    // below.
                    gt.ActualTimeItem = AddTimeItem(gn, gt.ActualStartTime, gt.ActualEndTime,  SkinManager.GetTimeItmeStyleFromSkin(SkinManager.TimeItemMode.Actual, bMove,false, SkinManager.ShowSkinMode), null, SkinManager.TimeItemMode.Actual);
                }
                else
                {
                    gt.ActualTimeItem.Start = gt.ActualStartTime;
                    gt.ActualTimeItem.Stop = gt.ActualEndTime;
                }
                // In the simulation gantt, the caller's bMove decides movability. Elsewhere only
                // leaf rows get the movable style (!bParent), so parent summary bars are styled as
                // fixed.
                if (ganttType == GanttCtrlType.SimulationGantt)
                    gt.ActualTimeItem.TimeItemLayout = SkinManager.GetTimeItmeStyleFromSkin(SkinManager.TimeItemMode.Actual, bMove, bParent, SkinManager.ShowSkinMode);
                else
                    gt.ActualTimeItem.TimeItemLayout = SkinManager.GetTimeItmeStyleFromSkin(SkinManager.TimeItemMode.Actual, !bParent, bParent, SkinManager.ShowSkinMode);
            }
            else
            {
                // A bar is removed only when its layer exists; otherwise the reference is kept.
                if (gt.ActualTimeItem != null)
                {
                    if (GanttRow.FromGridNode(gn).Layers.Count > 2)
                    {
                        GanttRow.FromGridNode(gn).Layers[2].Remove(gt.ActualTimeItem);
                        gt.ActualTimeItem = null;
                    }
                }
            }

            if (gt.StartTime.Year > 1900 && gt.EndTime.Year > 1900)
            {
                if (gt.ScheduleTimeItem == null)
                {
                    gt.ScheduleTimeItem = AddTimeItem(gn, gt.StartTime, gt.EndTime, SkinManager.GetTimeItmeStyleFromSkin(SkinManager.TimeItemMode.Schedule, bMove, false, SkinManager.ShowSkinMode), null, SkinManager.TimeItemMode.Schedule);
                }
                else
                {
                    gt.ScheduleTimeItem.Start = gt.StartTime;
                    gt.ScheduleTimeItem.Stop = gt.EndTime;
                }

                if (ganttType == GanttCtrlType.SimulationGantt)
                    gt.ScheduleTimeItem.TimeItemLayout = SkinManager.GetTimeItmeStyleFromSkin(SkinManager.TimeItemMode.Schedule, bMove, bParent, SkinManager.ShowSkinMode);
                else
                    gt.ScheduleTimeItem.TimeItemLayout = SkinManager.GetTimeItmeStyleFromSkin(SkinManager.TimeItemMode.Schedule, !bParent, bParent, SkinManager.ShowSkinMode);
            }
            else
            {
                if (gt.ScheduleTimeItem != null)
                {
                    if (GanttRow.FromGridNode(gn).Layers.Count > 1)
                    {
                        GanttRow.FromGridNode(gn).Layers[1].Remove(gt.ScheduleTimeItem);
                        gt.ScheduleTimeItem = null;
                    }
                }
            }
            // Schedule play shows only schedule bars, Actual play shows only actual bars, and any
            // other play type shows both.
            if (SelectSimulationVO.Option.SimulationPlay == SimulationPlayType.Schedule)
            {
                GanttRow.FromGridNode(gn).Layers[1].Visible = true;
                GanttRow.FromGridNode(gn).Layers[2].Visible = false;
            }
            else if (SelectSimulationVO.Option.SimulationPlay == SimulationPlayType.Actual)
            {
                GanttRow.FromGridNode(gn).Layers[1].Visible = false;
                GanttRow.FromGridNode(gn).Layers[2].Visible = true;
            }
            else
            {
                GanttRow.FromGridNode(gn).Layers[1].Visible = true;
                GanttRow.FromGridNode(gn).Layers[2].Visible = true;
            }
            return;
        }
      
        /// <summary>
        /// Creates a core animation with the given title, tags it with the UI type as an integer,
        /// and returns the core's animation ID.
        /// </summary>
        private int AddAnimationToCore(string strTitle,AnimationUIType UIType)
        {
            int nAni = IVIZZARD.CreateNewAniKeyGroupAnimation(vizcore, strTitle);
            IVIZZARD.ANI_SetAnimationUIType(vizcore, nAni, Convert.ToInt32(UIType));

            if (UIType == AnimationUIType.Model || UIType == AnimationUIType.NewSimulation)
            {
            }
            return nAni;
        }
        private void DeleteAnimationToCore(int nAnimationID)
        {
            IVIZZARD.DeleteAniKeyAnimation(vizcore, nAnimationID);
        }
        /// <summary>
        /// Computes the earliest start and latest end over every task in the simulation tree,
        /// counting only tasks that GetSimulationSubStartAndEndTime accepts. The sentinels
        /// 9999-01-01 and 1900-01-01 23:59:59 make the first accepted task replace both bounds.
        /// Returns false when nothing was accepted: an empty list leaves the ref dates untouched,
        /// while a non-empty list with no accepted task leaves them at the sentinels. For example,
        /// tasks spanning 3/1–3/10 and 3/5–3/20 give 3/1–3/20.
        /// </summary>
        private bool GetSimulationStartAndEndTime(ref DateTime dtStart, ref DateTime dtEnd)
        {
            if (SelectSimulationVO.listTask.Count == 0)
                return false;

            bool bPeriod = false;
            dtStart = new DateTime(9999, 1, 1, 0, 0, 0);
            dtEnd = new DateTime(1900, 1, 1, 23, 59, 59);

            for (int i = 0; i < SelectSimulationVO.listTask.Count; i++)
            {
                TaskItem parent = SelectSimulationVO.listTask[i];
                GetSimulationSubStartAndEndTime(parent, ref dtStart, ref dtEnd,ref bPeriod);
            }
            return bPeriod;
        }
        /// <summary>
        /// A task is accepted when it is enabled and has an effect with a group, a linked animation
        /// with a group, or a linked camera animation. Schedule play uses planned times. Other play
        /// types use actual times, and only when an actual bar exists, which happens only when both
        /// actual dates are set. Children are always visited, even when the parent is not accepted.
        /// </summary>
        private void GetSimulationSubStartAndEndTime(TaskItem parent,ref DateTime dtStart, ref DateTime dtEnd, ref bool bPeriod)
        {
            if (parent.Enable && ((parent.Effect != null && parent.linkGroupID != -1) ||
                (parent.linkAnimationItem != null && parent.linkAnimationItem.GroupID != -1) ||
                (parent.linkAnimationItem != null && parent.linkAnimationItem.type == AnimationItemType.CAMERA)))
            {
                if (SelectSimulationVO.Option.SimulationPlay == SimulationPlayType.Schedule)
                {
                    if (parent.StartTime < dtStart)
                        dtStart = parent.StartTime;
                    if (parent.EndTime > dtEnd)
                        dtEnd = parent.EndTime;
                    bPeriod = true;
                }
                else
                {
                    if (parent.ActualTimeItem != null)
                    {
                        if (parent.ActualStartTime < dtStart)
                            dtStart = parent.ActualStartTime;
                        if (parent.ActualEndTime > dtEnd)
                            dtEnd = parent.ActualEndTime;
                        bPeriod = true;
                    }
                }
            }

            for (int i = 0; i < parent.SubItems.Count; i++)
            {
                TaskItem subParent = parent.SubItems[i];
                GetSimulationSubStartAndEndTime(subParent, ref dtStart, ref dtEnd,ref bPeriod);
            }
        }
        /// <summary>
        /// Sets the core play period, the play time scale and the visible window of
        /// ganttSimulation, in that order. The window is based on the start and end line items that
        /// the period call has just set.
        /// </summary>
        private void InitSimulationOption()
        {
            // With UsePeriod the stored option dates are used. Otherwise the play range is used;
            // SetSimulationPeriodToCore puts it in order and writes it back into the options.
            if (SelectSimulationVO.Option.UsePeriod)
                SetSimulationPeriodToCore();
            else
                SetSimulationPeriodToCore(dtSimulationPlayStart, dtSimulationPlayEnd);

            if (SelectSimulationVO.Option.SimulationUseTime)
            {
                try
                {
                    float fSimulationTime = SelectSimulationVO.Option.SimulationTime;
                    // The scale is span days divided by SimulationTime; for example, 30 days over
                    // 60 gives 0.5. If an exception occurs, the previous scale is kept.
                    TimeSpan span = dtSimulationPlayEnd - dtSimulationPlayStart;
                    float scaleDays = (float)span.TotalDays;
                    float scaleVal = scaleDays / fSimulationTime;

                    IVIZZARD.ANI_SetAnimationPlayTimeScale(vizcore, scaleVal);
                }
                catch (Exception) { };
            }
            else
            {
                IVIZZARD.ANI_SetAnimationPlayTimeScale(vizcore, 1.0f);
            }

            if (SelectSimulationVO.Option.SimulationInterval == SimulationIntervalType.Percent)
            {
                TimeSpan span = SimulationEndLineItem.dateTime - SimulationStartLineItem.dateTime;

                // Percent mode shows SimulationIntervalValue percent of the period from its start.
                // For example, a 10-day period at 25 shows 2.5 days. Dividing the ticks by 100
                // first drops any remainder below 100 ticks.
                Int64 ticks = (span.Ticks / 100) * SelectSimulationVO.Option.SimulationIntervalValue;
                ganttSimulation.DateScaler.StartTime = SimulationStartLineItem.dateTime;
                ganttSimulation.DateScaler.StopTime = ganttSimulation.DateScaler.StartTime.AddTicks(ticks);
            }
            else if (SelectSimulationVO.Option.SimulationInterval == SimulationIntervalType.Day)
            {
                ganttSimulation.DateScaler.StartTime = SimulationStartLineItem.dateTime;
                ganttSimulation.DateScaler.StopTime = ganttSimulation.DateScaler.StartTime.AddDays(SelectSimulationVO.Option.SimulationIntervalValue);
            }
            else if (SelectSimulationVO.Option.SimulationInterval == SimulationIntervalType.Week)
            {
                ganttSimulation.DateScaler.StartTime = SimulationStartLineItem.dateTime;
                ganttSimulation.DateScaler.StopTime = ganttSimulation.DateScaler.StartTime.AddDays(SelectSimulationVO.Option.SimulationIntervalValue * 7);
            }
            else if (SelectSimulationVO.Option.SimulationInterval == SimulationIntervalType.Month)
            {
                ganttSimulation.DateScaler.StartTime = SimulationStartLineItem.dateTime;
                ganttSimulation.DateScaler.StopTime = ganttSimulation.DateScaler.StartTime.AddMonths(SelectSimulationVO.Option.SimulationIntervalValue);
            }

            // The spare shift is applied last, after the window has been chosen.
            SetGanttSpareTime(ganttSimulation);
        }
        /// <summary>
        /// Moves both ends of the window earlier by 4% of its width (40/1000), so the width is
        /// unchanged and the period start sits slightly inside the left edge. For example, a 10-day
        /// window moves back 0.4 days (9.6 hours).
        /// </summary>
        private void SetGanttSpareTime(Gantt gantt)
        {
            TimeSpan span = gantt.DateScaler.StopTime - gantt.DateScaler.StartTime;
            long dateSpare = 40 * (span.Ticks / 1000);

            gantt.DateScaler.StartTime = gantt.DateScaler.StartTime.AddTicks(-dateSpare);
            gantt.DateScaler.StopTime = gantt.DateScaler.StopTime.AddTicks(-dateSpare);
        }
        /// <summary>
        /// Sends the stored option dates to the core as float day offsets from
        /// SimulationStandardDate. For example, a start 10.5 days after that date is sent as 10.5.
        /// The dates are used in the order stored, and the start and end line items are moved to
        /// them.
        /// </summary>
        private void SetSimulationPeriodToCore()
        {
            TimeSpan spanStart = SelectSimulationVO.Option.StartDate - SimulationStandardDate;
            TimeSpan spanEnd = SelectSimulationVO.Option.EndDate - SimulationStandardDate;

            float fStart = (float)spanStart.TotalDays;
            float fEnd = (float)spanEnd.TotalDays;

            IVIZZARD.ANI_SetCurrentAnimationStartAndEndTime(vizcore, fStart, fEnd);

            SimulationStartTime = fStart;

            SimulationStartLineItem.dateTime = SelectSimulationVO.Option.StartDate;
            SimulationEndLineItem.dateTime = SelectSimulationVO.Option.EndDate;


        }
        /// <summary>
        /// Takes the earlier of the two dates as the start, swapping reversed input; when the dates
        /// are equal, both bounds are the same. The ordered pair goes to the core and is written to
        /// SimulationOption, to the selected simulation's options, and to the start and end line
        /// items.
        /// </summary>
        private void SetSimulationPeriodToCore(DateTime dtStart, DateTime dtEnd)
        {
            DateTime dtS = new DateTime();
            DateTime dtE = new DateTime();
            if (dtStart < dtEnd)
            {
                dtS = dtStart;
                dtE = dtEnd;
            }
            else
            {
                dtS = dtEnd;
                dtE = dtStart;
            }
            TimeSpan spanStart = dtS - SimulationStandardDate;
            TimeSpan spanEnd = dtE - SimulationStandardDate;

            float fStart = (float)spanStart.TotalDays;
            float fEnd = (float)spanEnd.TotalDays;

            IVIZZARD.ANI_SetCurrentAnimationStartAndEndTime(vizcore, fStart, fEnd);

            SimulationStartTime = fStart;

            SimulationOption.StartDate = dtS;
            SimulationOption.EndDate = dtE;

            SelectSimulationVO.Option.StartDate = dtS;
            SelectSimulationVO.Option.EndDate = dtE;

            SimulationStartLineItem.dateTime = SimulationOption.StartDate;
            SimulationEndLineItem.dateTime = SimulationOption.EndDate;
        }
    }          
}

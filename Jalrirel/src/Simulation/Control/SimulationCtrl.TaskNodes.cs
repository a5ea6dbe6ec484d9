/*
 * Keeps the Gantt rows of this control in step with their TaskItem objects and lets the user
 * reorder and re-nest tasks in the tree. AddTimeItem puts bars on a row that it grows to three
 * layers, with plan bars on layer 0, schedule bars on layer 1 and other (actual) bars on layer 2.
 * UpdateTimeItem creates, moves or removes the schedule and actual bars from the task's dates and
 * sets which layers are visible. UpdateGridCell copies task fields into the row's cells. The move
 * helpers collect the selected nodes, move each GridNode with MoveNode, repeat the same move on
 * the TaskItem tree through MoveTaskItem, then restore the selection and raise OnDataChangedEvent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AxVIZCore3DLib;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Animation.ValueObject;
using Jalrirel.VIZZARD.Animation;
using Jalrirel.Gantt;
using PeldaNo;

namespace Simulation.Control
{
    public partial class SimulationCtrl : UserControl
    {
        /// <summary>タスクに対応するガントアイテムを追加する</summary>
        /// <param name="gn">タスクに対応するノード</param>
        /// <param name="dtStart">開始時刻</param>
        /// <param name="dtStop">終了時刻</param>
        /// <param name="layout">ガント要素の画面表示用情報</param>
        public TimeItem AddTimeItem( GridNode gn , DateTime dtStart , DateTime dtStop
                                        , TimeItemLayout layout , TimeItemText[] text 
                                        , SkinManager.TimeItemMode mode)
        {
            // Any exception from here on is swallowed and the method returns null, so callers get
            // either a finished bar or null.
            try
            {
                if (gn == null) return null;
                // A year of 1800 on either end marks an unset time, so no bar is made for it.
                if (dtStart.Year == 1800 || dtStop.Year == 1800) return null;
                TimeItem ti= null;

                // These two checks together bring a row up to three layers: a row with one layer
                // goes 1 → 2 → 3, and a row with two layers gets one more. Layers[1] and Layers[2]
                // below depend on this.
                if (GanttRow.FromGridNode(gn).Layers.Count == 1)
                {
                    GanttRow.FromGridNode(gn).Layers.AddLayer();
                }
                if (GanttRow.FromGridNode(gn).Layers.Count == 2)
                {
                    GanttRow.FromGridNode(gn).Layers.AddLayer();
                }
                //ガント要素を重ねて表示できるようにする
                GanttRow.FromGridNode(gn).CollisionDetect = true;
                // Bars may collide inside one layer but not across layers, so plan, schedule and
                // actual bars can sit over the same time span in one row.
                GanttRow.FromGridNode(gn).CollisionDetectBetweenLayers = false;
                
                // Layer choice: Schedule uses layer 1, Plan uses layer 0, and every other mode
                // (such as Actual) uses layer 2. UpdateTimeItem removes bars from the same
                // indexes.
                if (mode == SkinManager.TimeItemMode.Schedule)
                {
                    ti = GanttRow.FromGridNode(gn).Layers[1].AddNewTimeItem();
                }
                else if (mode == SkinManager.TimeItemMode.Plan)
                {
                    ti = GanttRow.FromGridNode(gn).Layers[0].AddNewTimeItem();
                }
                else 
                {
                    ti = GanttRow.FromGridNode(gn).Layers[2].AddNewTimeItem();
                }

                // Storing the mode on the bar lets later code tell which kind of bar it is
                // holding.
                ti.UserReference = mode; // ガント要素にユーザー情報を記録する
                // A reversed range is swapped rather than refused. For example, start 10:00 and
                // stop 08:00 gives a bar from 08:00 to 10:00. A failure while setting the times is
                // ignored, and the bar is still returned.
                try
                {
                    if (dtStop < dtStart)
                    {
                        ti.Start = dtStop;
                        ti.Stop = dtStart;
                    }
                    else
                    {
                        ti.Start = dtStart;
                        ti.Stop = dtStop;
                    }
                }
                catch (Exception ex)
                {
                }

                // With no layout from the caller, a blue bar that the user can move and resize
                // (but not drag to another row) is built here.
                if (layout == null)
                {
                    TimeItemLayout lay = new TimeItemLayout();
                    lay.SelectHandles = Color.Black;
                    lay.TimeItemStyle = TimeItemStyle.Normal;
                    lay.BrushKind = BrushKind.Color;
                    lay.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent50;
                    lay.Color = Color.Blue; // 正規化バーの内側の色
                    lay.GradientColor=Color.White;
                    lay.TopInset = 20; 
                    lay.BottomInset = 20;
                    lay.FrameColor = Color.Blue; // 正規化バーの枠の色

                    lay.AllowChangeRow = false;
                    lay.AllowMove = true;
                    lay.AllowResizeEast = true;
                    lay.AllowResizeWest = true;
                    lay.AllowLinkReAssignStart = true; // Linkを次タスクへ (デフォルトでfalse)
                    lay.AllowLinkReAssignTarget = true; // Linkを前タスク (デフォルトでfalse)
                    lay.AllowLinkSelectionStart = true; // Linkのstartを含む ？
                    lay.AllowLinkSelectionTarget = true; // Linkのstopを含む ？

                    lay.BlockedTimeCalculatedStop = false;
                    lay.BlockedTimeShow = true;

                    // This later assignment replaces the 20 set above, so a default bar ends with
                    // a top inset of 20 and a bottom inset of 0.
                    lay.BottomInset = 0;
                    lay.DrawDetailsEvenForVerySmallTimeItems = true;
                    lay.ExtraAddOnDraw = true;
                    lay.FixedSize = 16;
                    lay.FixedSizeUse = false;


                    ti.TimeItemLayout = lay;
                }
                else
                {
                    // The caller's layout object is changed in place. The insets set where the bar
                    // sits vertically in the row: Schedule uses 45/15 (lower part) and Plan uses
                    // 15/60 (upper part).
                    if (mode == SkinManager.TimeItemMode.Schedule)
                    {
                        layout.TopInset = 45;
                        layout.BottomInset = 15;
                    }
                    else if (mode == SkinManager.TimeItemMode.Plan)
                    {
                        layout.TopInset = 15;
                        layout.BottomInset = 60;
                    }
                    else
                    {
                        //実績は計画のスキンのデザインを表示
                        if (SkinManager.CurrentSkinType == SkinType.BccType2
                            || SkinManager.CurrentSkinType == SkinType.BccType)
                        {
                            // For the Bcc skins, an actual bar takes the same 45/15 insets as a
                            // schedule bar, so the two fill the same band of the row.
                            layout.TopInset = 45;
                            layout.BottomInset = 15;
                        }
                        else if (SkinManager.CurrentSkinType == SkinType.MsProjectType)
                        {
                            TaskItem item = (TaskItem)gn.UserReference;
                            // For the MsProject skin, an actual bar uses 50/45, a thin strip.
                            // Under any other skin the caller's insets stay unchanged.
                            layout.TopInset = 50;
                            layout.BottomInset = 45;
                        }
                    }

                    ti.TimeItemLayout = layout;
                }
                
                // Texts are added in array order. A null array adds none.
                if (text != null)
                {
                    foreach (TimeItemText txt in text)
                    {
                        ti.TimeItemTexts.Add(txt);
                    }
                }
                
                return ti;
            }
            catch (Exception ex)
            {
                return null; 
            }
        }

        /// <summary>
        /// タスクに対応するガントアイテムを更新
        /// </summary>
        /// <param name="gn"></param>
        public void UpdateTimeItem(GridNode gn,bool bMove, GanttCtrlType ganttType = GanttCtrlType.ScheduleGantt)
        {
            // Same three-layer guarantee as in AddTimeItem, so that the Layers[1] and Layers[2]
            // accesses further down are valid.
            if (gn == null) return;
            if (GanttRow.FromGridNode(gn).Layers.Count == 1)
            {
                GanttRow.FromGridNode(gn).Layers.AddLayer();
            }
            if (GanttRow.FromGridNode(gn).Layers.Count == 2)
            {
                GanttRow.FromGridNode(gn).Layers.AddLayer();
            }

            // The start/stop handlers are taken off while bars are changed from code, so that
            // setting Start and Stop here does not run the user-edit handlers. They are put back
            // at the end of the method.
            ganttCtrl.OnTimeItem_StartChange -= new Jalrirel.Gantt.TimeItemEvent(ganttCtrl_OnTimeItem_StartChange);
            ganttCtrl.OnTimeItem_StopChange -= new Jalrirel.Gantt.TimeItemEvent(ganttCtrl_OnTimeItem_StopChange);

            // The node's UserReference has to be a TaskItem, because item is used below without a
            // null check.
            TaskItem item = gn.UserReference as TaskItem;
            bool bExpand = false;
            // A node with children is a summary row. The skin receives this flag so it can pick a
            // different bar style for it.
            if (gn.SubNodes.Count > 0) bExpand = true;

            #region 実績ガントアイテム更新
            // A year above 1900 on both ends means the actual dates are set. A missing bar is
            // created on layer 2, and an existing bar is moved to the new times.
            if (item.ActualStartTime.Year > 1900 && item.ActualEndTime.Year > 1900)
            {
                if (item.ActualTimeItem == null)
                {
                    item.ActualTimeItem = AddTimeItem(gn
                                    , item.ActualStartTime
                                    , item.ActualEndTime
                                    , SkinManager.GetTimeItmeStyleFromSkin(SkinManager.TimeItemMode.Actual, bMove,false,SkinManager.ShowSkinMode)
                                    , null, SkinManager.TimeItemMode.Actual);
                }
                else
                {
                    item.ActualTimeItem.Start = item.ActualStartTime;
                    item.ActualTimeItem.Stop = item.ActualEndTime;
                }
                // The layout is applied again with the real bExpand value, because AddTimeItem was
                // called with false.
                if (ganttType == GanttCtrlType.SimulationGantt)
                    item.ActualTimeItem.TimeItemLayout = SkinManager.GetTimeItmeStyleFromSkin(SkinManager.TimeItemMode.Actual, bMove, bExpand, SkinManager.ShowSkinMode);
                else item.ActualTimeItem.TimeItemLayout = SkinManager.GetTimeItmeStyleFromSkin(SkinManager.TimeItemMode.Actual, bMove, bExpand, SkinManager.ShowSkinMode);
    
            }
            else
            {
                // When the actual dates are cleared, any existing actual bar is taken off layer 2
                // and its reference is dropped, so a later update will create a new one.
                if (item.ActualTimeItem != null)
                {
                    if (GanttRow.FromGridNode(gn).Layers.Count > 2)
                    {
                        GanttRow.FromGridNode(gn).Layers[2].Remove(item.ActualTimeItem);
                        item.ActualTimeItem = null;
                    }
                }
            }

            #endregion

            #region 予定ガントアイテム更新
            // Same steps for the schedule bar on layer 1, driven by StartTime and EndTime.
            if (item.StartTime.Year > 1900 && item.EndTime.Year > 1900)
            {
                if (item.ScheduleTimeItem == null)
                {
                    item.ScheduleTimeItem = AddTimeItem(gn
                                    , item.StartTime
                                    , item.EndTime
                                    , SkinManager.GetTimeItmeStyleFromSkin(SkinManager.TimeItemMode.Schedule, bMove,false,SkinManager.ShowSkinMode)
                                    ,null, SkinManager.TimeItemMode.Schedule);
                }
                else
                {
                    item.ScheduleTimeItem.Start = item.StartTime;
                    item.ScheduleTimeItem.Stop = item.EndTime;
                }
                
                if(ganttType == GanttCtrlType.SimulationGantt)
                    item.ScheduleTimeItem.TimeItemLayout = SkinManager.GetTimeItmeStyleFromSkin(SkinManager.TimeItemMode.Schedule, bMove, bExpand, SkinManager.ShowSkinMode);
                else item.ScheduleTimeItem.TimeItemLayout = SkinManager.GetTimeItmeStyleFromSkin(SkinManager.TimeItemMode.Schedule, bMove, bExpand, SkinManager.ShowSkinMode);
               
            }
            else
            {
                if (item.ScheduleTimeItem != null)
                {
                    if (GanttRow.FromGridNode(gn).Layers.Count > 1)
                    {
                        GanttRow.FromGridNode(gn).Layers[1].Remove(item.ScheduleTimeItem);
                        item.ScheduleTimeItem = null;
                    }
                }
            }
            #endregion

            // On the schedule Gantt the show mode picks the layers: Schedule shows layer 1 only,
            // Actual shows layer 2 only, and any other mode shows both. Layer 0 is left as it is.
            if (ganttType == GanttCtrlType.ScheduleGantt)
            {
                if (SkinManager.ShowSkinMode == SkinManager.TimeItemShowMode.Schedule)
                {
                    GanttRow.FromGridNode(gn).Layers[1].Visible = true;
                    GanttRow.FromGridNode(gn).Layers[2].Visible = false;
                }
                else if (SkinManager.ShowSkinMode == SkinManager.TimeItemShowMode.Actual)
                {
                    GanttRow.FromGridNode(gn).Layers[1].Visible = false;
                    GanttRow.FromGridNode(gn).Layers[2].Visible = true;
                }
                else
                {
                    GanttRow.FromGridNode(gn).Layers[1].Visible = true;
                    GanttRow.FromGridNode(gn).Layers[2].Visible = true;
                }
            }
            else if (ganttType == GanttCtrlType.SimulationGantt)
            {
                // On the simulation Gantt the play option decides: Schedule play shows the
                // schedule layer, and any other play type shows the actual layer.
                if (SelectSimulationVO.Option.SimulationPlay == SimulationPlayType.Schedule)
                {
                    GanttRow.FromGridNode(gn).Layers[1].Visible = true;
                    GanttRow.FromGridNode(gn).Layers[2].Visible = false;
                }
                else
                {
                    GanttRow.FromGridNode(gn).Layers[1].Visible = false;
                    GanttRow.FromGridNode(gn).Layers[2].Visible = true;
                }
            }

            ganttCtrl.OnTimeItem_StartChange += new Jalrirel.Gantt.TimeItemEvent(ganttCtrl_OnTimeItem_StartChange);
            ganttCtrl.OnTimeItem_StopChange += new Jalrirel.Gantt.TimeItemEvent(ganttCtrl_OnTimeItem_StopChange);
        }

        /// <summary>
        /// ガントコントロールのセルを更新
        /// </summary>
        /// <param name="node"></param>
        /// <param name="task"></param>
        private void UpdateGridCell(GridNode node, TaskItem task)
        {
            // Each cell is found by mapping a logical column to its current grid column index
            // through GanttManager.
            node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.ID)).Content.Value = task.UID;
            node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Name)).Content.Value = task.Name;

            // Dates with a year of 1900 or earlier count as unset and show as empty cells.
            if (task.StartTime.Year > 1900)
                node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.StartDate)).Content.Value = task.StartTime;
            else node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.StartDate)).Content.Value = null;

            if (task.EndTime.Year > 1900)
                node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.EndDate)).Content.Value = task.EndTime;
            else node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.EndDate)).Content.Value = null;

            if (task.ActualStartTime.Year > 1900)
                node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.ActualStartDate)).Content.Value = task.ActualStartTime;
            else node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.ActualStartDate)).Content.Value = null;

            if (task.ActualEndTime.Year > 1900)
                node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.ActualEndDate)).Content.Value = task.ActualEndTime;
            else node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.ActualEndDate)).Content.Value =null;

            node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Enable)).Content.Value = task.Enable;

            // The Enable cell's content is a BoolCheck, and its HalfCheck shows a partly enabled
            // state from the task.
            BoolCheck chk = (BoolCheck)node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Enable)).Content;
            chk.HalfCheck = task.HalfCheck;

            // A linked task shows its animation's title, and an unlinked one shows an empty cell.
            if (task.bLinkAnimation)
            {
                node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Animation)).Content.Value = task.linkAnimationItem.Title;
            }
            else
            {
                node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Animation)).Content.Value = "";
            }

            if(task.mappingType == AnimationMappingType.None)
            {
                node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.AnimationMappingType)).Content.Value = "";
            }
            else
            {
                node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.AnimationMappingType)).Content.Value = GetAnimationMappingTypesString(task.mappingType);
            }
            node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Comment)).Content.Value = task.Comment;

            node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Custom1)).Content.Value = task.CustomData1;
            node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Custom2)).Content.Value = task.CustomData2;
            node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Custom3)).Content.Value = task.CustomData3;
            node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Custom4)).Content.Value = task.CustomData4;
            node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Custom5)).Content.Value = task.CustomData5;

            // GanttManager returns pairs of column and layout name, chosen by whether the node has
            // children and whether the task is in a link group (linkGroupID of -1 means none).
            // Each name is then resolved to a layout from the grid.
            foreach (KeyValuePair<GanttManager.ColumnIndex, string> cellLayouts in GanttManager.GetCellLayout(node.SubNodes.Count == 0 ? false : true,
                task.linkGroupID == -1 ? true : false))
            {
                node.GetCell(GanttManager.GetColumnIndex(cellLayouts.Key)).Layout = ganttCtrl.Grid.CellLayouts.GetFromName(cellLayouts.Value);
            }

            if (task.Effect != null)
            {
                node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Effect)).Content.Value = task.Effect.ToString();
            }
            else
            {
                node.GetCell(GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Effect)).Content.Value = "";
            }

            // The mapping-type column is shown only while some task in the tree has a link
            // animation. This rescans the whole tree on each cell update.
            ganttCtrl.Grid.Columns[GanttManager.GetColumnIndex(GanttManager.ColumnIndex.AnimationMappingType)].Show = IsTaskLinkAnimation();

        }

        /// <summary>
        /// リンクアニメーションスキンが存在するチェック
        /// </summary>
        /// <returns></returns>
        private bool IsTaskLinkAnimation()
        {
            // Walks every node in display order, from the first root through NextNode until it
            // returns null, and stops at the first task that has a linkAnimationItem.
            if (ganttCtrl.Grid.GridStructure.RootNodes.Count == 0) return false;

            GridNode currNode = ganttCtrl.Grid.GridStructure.RootNodes[0];

            while (currNode !=null)
            {
                TaskItem item = currNode.UserReference as TaskItem;
                if (item.linkAnimationItem != null) return true;

                currNode = ganttCtrl.Grid.GridStructure.NextNode(currNode);
            }

            return false;
        }



        #region タスク入れ替え機能

        /// <summary>
        /// ノード移動用のリストを取得
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private List<GridNode> GetMoveNodeList(ReturnNodeType type)
        {
            // For UpPosition, nodes already first among their siblings are dropped, since they
            // cannot move up.
            List<GridNode> list = GetSelectNodeList();

            if (type == ReturnNodeType.UpPosition)
            {//１レベルのノードで、０番目以外について移動処理する
                return list.Where(item => item.Index != 0).ToList();
            }
            else if (type == ReturnNodeType.DownPosition)
            {
                // For DownPosition the order is reversed so the lowest node moves first. With
                // siblings A,B,C and A,B selected, B goes to index 2 and then A to 1, giving
                // C,A,B. In top-down order, A to 1 gives B,A,C, then B (now at 0) to 1 gives A,B,C
                // again.
                list.Reverse();
                return list;
            }
            else return list;
        }

        /// <summary>
        /// 特定のレベルの一番近い前のノードを取得
        /// </summary>
        /// <param name="gn"></param>
        /// <returns></returns>
        private GridNode GetPreviousNodeByLevel(GridNode gn, int nLevel)
        {
            // Steps back one node at a time in display order, by recursion, until it meets a node
            // at level nLevel. It returns null if it reaches the first node first.
            if (gn == null) return null;
            GridNode prevNode = ganttCtrl.Grid.GridStructure.PreviousNode(gn);
            if (prevNode == null) return null;

            if (prevNode.SubLevel == nLevel) return prevNode;
            else return GetPreviousNodeByLevel(prevNode, nLevel);
        }

        /// <summary>
        /// ノード削除
        /// </summary>
        /// <param name="gn"></param>
        private void DeleteNode(GridNode gn)
        {
            // The task's link group is deleted in the 3D core before the node goes away.
            TaskItem delTask = gn.UserReference as TaskItem;

            if(delTask.linkGroupID != -1)
            {
                // リンクグループ削除
                IVIZZARD.DeleteGroup(vizcore, delTask.linkGroupID);
            }

            if (gn.SubNodes.Count != 0)
            {
                // Children are deleted from the last one back, so the indexes of the ones not yet
                // deleted do not shift.
                for(int n = gn.SubNodes.Count - 1;n >= 0;n--)
                {
                    DeleteNode(gn.SubNodes[n]);
                }
            }

            // A child node is removed from both the parent task's SubItems and the parent's
            // SubNodes, and the parent raises a data change. A root node is removed from the
            // simulation's task list and from the root nodes.
            if (gn.ParentNode != null)
            {
                TaskItem parentTask = gn.ParentNode.UserReference as TaskItem;
                parentTask.SubItems.Remove(delTask);
                gn.ParentNode.SubNodes.Remove(gn.Index);

                parentTask.OnDataChangedEvent(true, true, true, false);
            }
            else
            {
                SelectSimulationVO.listTask.Remove(delTask);
                gn.GridStructure.RootNodes.Remove(gn.Index);
            }
        }

        /// <summary>
        /// 選択ノードを１レベルずつして取得
        /// </summary>
        /// <returns></returns>
        private List<GridNode> GetSelectNodeList()
        {
            // Returns only the topmost selected nodes, in tree order. Once a node is selected its
            // descendants are not searched, so moving it carries its subtree once.
            List<GridNode> listSelect = new List<GridNode>();

            for (int n = 0; n < ganttCtrl.Grid.RootNodes.Count; n++)
            {
                GridNode node = ganttCtrl.Grid.RootNodes[n];
                if (node.RowSelected)
                {
                    listSelect.Add(node);
                }
                else
                {
                    GetSubNodeSelectList(node, listSelect);
                }
            }

            return listSelect;
        }

        /// <summary>
        /// 選択ノードをツリー順に探して取得
        /// </summary>
        /// <param name="gnParent"></param>
        /// <param name="listSelect"></param>
        private void GetSubNodeSelectList(GridNode gnParent, List<GridNode> listSelect)
        {
            // Descends only through unselected nodes, matching the rule in GetSelectNodeList.
            for (int n = 0; n < gnParent.SubNodes.Count; n++)
            {
                GridNode node = gnParent.SubNodes[n];
                if (node.RowSelected)
                {
                    listSelect.Add(node);
                }
                else
                {
                    GetSubNodeSelectList(node, listSelect);
                }
            }
        }

        /// <summary>
        /// 選択ノードを再帰的に全て取得する
        /// </summary>
        /// <returns></returns>
        private List<GridNode> GetAllSelectNodeList()
        {
            // Unlike GetSelectNodeList, this also collects selected descendants of selected nodes.
            // A parent comes before its children.
            List<GridNode> listSelect = new List<GridNode>();

            for (int n = 0; n < ganttCtrl.Grid.RootNodes.Count; n++)
            {
                GridNode node = ganttCtrl.Grid.RootNodes[n];
                if (node.RowSelected)
                {
                    listSelect.Add(node);
                }
                GetAllSubNodeSelectList(node, listSelect);
            }

            return listSelect;
        }

        /// <summary>
        /// 全ての選択ノードのサブノードを取得
        /// 指定されたノードリストにサブノードを加える
        /// </summary>
        /// <param name="gnParent"></param>
        /// <param name="listSelect"></param>
        private void GetAllSubNodeSelectList(GridNode gnParent, List<GridNode> listSelect)
        {
            for (int n = 0; n < gnParent.SubNodes.Count; n++)
            {
                GridNode node = gnParent.SubNodes[n];
                if (node.RowSelected)
                {
                    listSelect.Add(node);
                }

                GetAllSubNodeSelectList(node, listSelect);
            }
        }

        /// <summary>
        /// ノードを一つづつ上へ移動するための処理
        /// </summary>
        /// <param name="list"></param>
        private void UpPosition(List<GridNode> list)
        {
            // Each node moves to one index lower under its own parent, and MoveTaskItem makes the
            // same change in the task tree. The list is in top-down order, so a block such as
            // indexes 1,2 becomes 0,1.
            for (int n = 0; n < list.Count; n++)
            {
                GridNode gnTarget = list[n];
                int nTargetIndex = gnTarget.Index - 1; // 移動先
                gnTarget.MoveNode(gnTarget.ParentNode, nTargetIndex); // 上へ移動
                TaskItem targetItem = gnTarget.UserReference as TaskItem;
                MoveTaskItem(targetItem.Parent, targetItem, nTargetIndex);
            }
            // All selections are cleared and then only the moved nodes are selected again, so the
            // selection follows them.
            SetNodeSelect(false);
            for (int n = 0; n < list.Count; n++)
            {
                list[n].RowSelected = true;
            }
        }

        /// <summary>
        /// ノードのselect状態フラグのセット
        /// </summary>
        /// <param name="bSelect"></param>
        private void SetNodeSelect(bool bSelect)
        {
            // Sets the flag on every node in display order, then repaints the grid.
            if (ganttCtrl.Grid.GridStructure.RootNodes.Count == 0) return;
            GridNode currNode = ganttCtrl.Grid.GridStructure.RootNodes[0];

            while (currNode != null)
            {
                currNode.RowSelected = bSelect;
                currNode = ganttCtrl.Grid.GridStructure.NextNode(currNode);
            }
            ganttCtrl.Grid.Invalidate();
        }

        /// <summary>
        /// select状態のフラグリストのセット
        /// </summary>
        /// <param name="list"></param>
        private void SetNodeSelect(bool bSelect, GridNode gridNode)
        {
            // Sets the flag on the given node and on the nodes after it while they are deeper,
            // which is its whole subtree. For example, a level-1 node with level-2 children is
            // marked with those children, and marking stops at the next level-1 or level-0 node.
            while (gridNode != null)
            {
                gridNode.RowSelected = bSelect;

                GridNode next = ganttCtrl.Grid.GridStructure.NextNode(gridNode);
                if (next == null)
                {
                    break;
                }

                // Reaching a node at the same or a shallower level means the subtree has ended.
                if (next.SubLevel <= gridNode.SubLevel)
                    gridNode = null;
                else gridNode = next;
            }
            ganttCtrl.Grid.Invalidate();
        }

        /// <summary>
        /// GridNode型のselectタスクリスト
        /// </summary>
        /// <param name="gantt"></param>
        /// <returns></returns>
        private List<GridNode> GetSelectGridNodeList(Jalrirel.Gantt.Gantt gantt)
        {
            // Works on whichever Gantt is passed in and returns every selected node in display
            // order, including nested ones.
            List<GridNode> listSelect = new List<GridNode>();
            if (gantt.Grid.GridStructure.RootNodes.Count == 0)
            {
                return listSelect;
            }

            for(GridNode currNode = gantt.Grid.GridStructure.RootNodes[0];currNode != null;currNode = gantt.Grid.GridStructure.NextNode(currNode))
            {
                if (currNode.RowSelected) listSelect.Add(currNode);
            }
            return listSelect;
        }
        
        /// <summary>
        /// ノードを一つづつ下へ移動するための処理
        /// </summary>
        /// <param name="list"></param>
        private void DownPosition(List<GridNode> list)
        {
            // Each node moves one index higher under its own parent. The list arrives bottom-up
            // from GetMoveNodeList.
            for (int n = 0; n < list.Count; n++)
            {
                GridNode gnTarget = list[n];
                int nTargetIndex = gnTarget.Index +1;
                gnTarget.MoveNode(gnTarget.ParentNode, nTargetIndex); // 下へ移動
                TaskItem targetItem = gnTarget.UserReference as TaskItem;
                MoveTaskItem(targetItem.Parent, targetItem, nTargetIndex);
            }
            SetNodeSelect(false);
            for (int n = 0; n < list.Count; n++)
            {
                // Selection is restored on each moved node's whole subtree, and each task raises a
                // data change.
                SetNodeSelect(true , list[n]);

                TaskItem item = list[n].UserReference as TaskItem;
                item.OnDataChangedEvent(true, true, true, false);
            }
        }

        /// <summary>
        /// ノードを左へ移動するための処理
        /// </summary>
        /// <param name="list"></param>
        private void DownLevel(List<GridNode> list)
        {
            // Nests each node one level deeper, under the sibling just above it.
            for (int n = 0; n < list.Count; n++)
            {
                GridNode gnTarget = list[n];
                GridNode gnPrevious = ganttCtrl.Grid.GridStructure.PreviousNode(gnTarget);

                if (gnPrevious == null)
                {
                    continue;
                }

                GridNode gnNewParent = null;
                // A previous node at the same level is that sibling, so it becomes the new parent.
                if (gnPrevious.SubLevel == gnTarget.SubLevel)
                {
                    gnNewParent = gnPrevious;
                }
                else if (gnPrevious.SubLevel > gnTarget.SubLevel)
                {
                    // A deeper previous node is inside the sibling above, so the search steps back
                    // to the nearest node at the target's level. For example, in A, A1, B with B
                    // selected, the previous node is A1 at level 1, and the search finds A.
                    gnNewParent = GetPreviousNodeByLevel(gnTarget, gnTarget.SubLevel);
                }
                else
                {
                    // A shallower previous node is the current parent, so the target is a first
                    // child and has no sibling to nest under. It is skipped.
                    continue;
                }

                GridNode orgParent = gnTarget.ParentNode;
                // The node is added as the new parent's last child.
                int nTargetIndex = gnNewParent.SubNodes.Count;
                gnTarget.MoveNode(gnNewParent, nTargetIndex); // 一つ左へ移動

                TaskItem targetItem = gnTarget.UserReference as TaskItem;
                TaskItem parentItem = gnNewParent.UserReference as TaskItem;
                MoveTaskItem(parentItem, targetItem, nTargetIndex);

                // The new parent is expanded so that the moved node stays visible.
                gnNewParent.Expand(true, false);
            }
            SetNodeSelect(false);
            for (int n = 0; n < list.Count; n++)
            {
                list[n].RowSelected = true;
                TaskItem item = list[n].UserReference as TaskItem;
                item.OnDataChangedEvent(true, true, true, false);
            }
        }

        /// <summary>
        /// ノードを右へ移動するための処理
        /// </summary>
        /// <param name="list"></param>
        private void UpLevel(List<GridNode> list)
        {
            // Raises each node one level, to sit just after its current parent. Root nodes are
            // skipped.
            for (int n = 0; n < list.Count; n++)
            {
                GridNode gnTarget = list[n];
                if (gnTarget.ParentNode == null) continue;

                // 上の階層
                GridNode gnPrevious = ganttCtrl.Grid.GridStructure.PreviousNode(gnTarget);

                // The siblings below the target are taken out and later become its children, which
                // keeps the outline order the same. They are removed from the last one back so
                // index m stays valid. The task SubItems list is cut at the same index, so it has
                // to match the node order.
                List<GridNode> listNextNodes = new List<GridNode>();

                // 次にあるノードを取得(右に移動した時変わるインデックスのため)
                for (int m = gnTarget.ParentNode.SubNodes.Count - 1; m >= 0; m--)
                {
                    if (gnTarget.Index >= m) break;

                    listNextNodes.Add(gnTarget.ParentNode.SubNodes[m]);
                    TaskItem nextItem = gnTarget.ParentNode.SubNodes[m].UserReference as TaskItem;
                    gnTarget.ParentNode.SubNodes.RemoveAt(m);
                    nextItem.Parent.SubItems.RemoveAt(m);
                }

                if (gnPrevious == null) continue;

                GridNode gnNewParent = null;
                // Either way the node found is the target's current parent, because every node
                // between a parent and its child is deeper than the parent.
                if (gnPrevious.SubLevel >= gnTarget.SubLevel)
                {
                    gnNewParent = GetPreviousNodeByLevel(gnTarget, gnTarget.SubLevel - 1);
                }
                else if (gnPrevious.SubLevel < gnTarget.SubLevel)
                {
                    gnNewParent = gnPrevious;
                }

                if (gnNewParent == null) continue;

                // The target goes right after its old parent in the grandparent's list, or in the
                // root list when the old parent is a root (null parent task).
                int nTargetIndex = gnNewParent.Index + 1;
                gnTarget.MoveNode(gnNewParent.ParentNode, nTargetIndex); // 一つ右に移動
                TaskItem targetItem = gnTarget.UserReference as TaskItem;
                if (gnNewParent.ParentNode == null)
                {
                    MoveTaskItem(null, targetItem, nTargetIndex);
                }
                else
                {
                    TaskItem parentItem = gnNewParent.ParentNode.UserReference as TaskItem;
                    MoveTaskItem(parentItem, targetItem, nTargetIndex);
                }
                // 次にあった兄弟ノードをサブに持たせる
                for (int m = listNextNodes.Count - 1; m >= 0; m--)
                {
                    gnTarget.SubNodes.Add(listNextNodes[m]);
                    TaskItem currItem = gnTarget.UserReference as TaskItem;
                    TaskItem nextItem = listNextNodes[m].UserReference as TaskItem;
                    currItem.SubItems.Add(nextItem);

                    nextItem.Parent = currItem;
                }

                // The grandparent is expanded, and the target too if it got children, so the moved
                // rows stay visible.
                if (gnNewParent.ParentNode != null) gnNewParent.ParentNode.Expand(true, false);
                if(listNextNodes.Count != 0)gnTarget.Expand(true, false);

                // The node that was above the target and the moved task both raise data-change
                // events, with different flags, after the move.
                TaskItem previousItem = gnPrevious.UserReference as TaskItem;
                previousItem.OnDataChangedEvent(true, true, true, false);

                TaskItem currentItem = gnTarget.UserReference as TaskItem;
                currentItem.OnDataChangedEvent(true, false, false, false);
            }

            // The selection is reset to the moved nodes, and each of them raises a full data
            // change.
            SetNodeSelect(false);
            for (int n = 0; n < list.Count; n++)
            {
                list[n].RowSelected = true;
                TaskItem item = list[n].UserReference as TaskItem;
                item.OnDataChangedEvent(true, true, true, false);
            }
        }
        #endregion
    }
}

/*
 * Edits the animation timeline of the simulation control, where grid rows hold AnimationItem
 * objects and Gantt time items mark their keys. Adding a row registers the item in
 * SelectSimulationVO.listAnimation and creates a matching animation in the 3D core through
 * vizcore/IVIZZARD. Model and camera rows also get a simulation key on the link-play animation.
 * Keys are placed relative to AnimationStandardDate, and currentAnimationLineItem holds the
 * playhead that the render and scroll methods share. Core calls act on whichever animation was
 * last passed to SelectAniKeyAnimation, so each key operation selects its own animation first and,
 * when adding, selects the link-play animation again afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Jalrirel.VIZZARD.Animation.ValueObject;
using AxVIZCore3DLib;
using DevExpress.XtraBars;
using Jalrirel.Gantt;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Animation;
using DevExpress.XtraLayout.Utils;
using System.Xml.Serialization;
using DevExpress.XtraLayout;

namespace Simulation.Control
{
    public partial class SimulationCtrl : UserControl
    {
        /// <summary>
        /// Creates a time item on the first layer of the row for gn and returns it, or null when gn
        /// is null, either date falls in the year 1800, or any step throws. Reversed dates are
        /// swapped, so a start of 10:05 and a stop of 10:00 give Start 10:00 and Stop 10:05. With
        /// no layout, a fixed-size, non-resizable bar is built whose color depends on mode. With a
        /// given layout, only its insets are adjusted from mode and the skin.
        /// </summary>
        public TimeItem AddAnimationTimeItem(GridNode gn, DateTime dtStart, DateTime dtStop, TimeItemLayout layout, TimeItemText[] text, SkinManager.TimeItemMode mode)
        {
            try
            {
                if (gn == null) return null;
                if (dtStart.Year == 1800 || dtStop.Year == 1800) return null;

                TimeItem tiReturn = null;

                // Time items in this row are checked for collisions within a layer but not across
                // layers.
                GanttRow.FromGridNode(gn).CollisionDetect = true;
                GanttRow.FromGridNode(gn).CollisionDetectBetweenLayers = false;

                tiReturn = GanttRow.FromGridNode(gn).Layers[0].AddNewTimeItem();
                // The mode is stored as the item's reference. AddAnimationKey later replaces it
                // with the AnimationKeyItem it creates.
                tiReturn.UserReference = mode;
                try
                {
                    // A failure while assigning Start/Stop is swallowed here, so the item is still
                    // returned with whatever times it already had.
                    if (dtStop < dtStart)
                    {
                        tiReturn.Start = dtStop;
                        tiReturn.Stop = dtStart;
                    }
                    else
                    {
                        tiReturn.Start = dtStart;
                        tiReturn.Stop = dtStop;
                    }
                }
                catch (Exception) { }

                if (layout == null)
                {
                    TimeItemLayout layout2 = new TimeItemLayout();
                    layout2.SelectHandles = Color.Black;

                    layout2.TimeItemStyle = TimeItemStyle.GradientEllispe;
                    layout2.BrushKind = BrushKind.HatchGradient;
                    layout2.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent50;

                    // Model keys draw blue and camera keys draw green. Any other mode falls back
                    // to the model colors.
                    if (mode == SkinManager.TimeItemMode.AnimationKey_model)
                    {
                        layout2.Color = Color.Blue;
                        layout2.GradientColor = Color.White;
                        layout2.TopInset = 20; layout2.BottomInset = 20;
                        layout2.FrameColor = Color.Blue;
                    }
                    else if (mode == SkinManager.TimeItemMode.AnimationKey_camera)
                    {
                        layout2.Color = Color.Green;
                        layout2.GradientColor = Color.White;
                        layout2.TopInset = 20; layout2.BottomInset = 20;
                        layout2.FrameColor = Color.Green;
                    }
                    else
                    {
                        layout2.Color = Color.Blue;
                        layout2.GradientColor = Color.White;
                        layout2.TopInset = 20; layout2.BottomInset = 20;
                        layout2.FrameColor = Color.Blue;
                    }

                    layout2.AllowChangeRow = false;
                    layout2.AllowMove = true;
                    layout2.AllowResizeEast = false;
                    layout2.AllowResizeWest = false;
                    layout2.AllowLinkReAssignStart = true;
                    layout2.AllowLinkReAssignTarget = true;
                    layout2.AllowLinkSelectionStart = true;
                    layout2.AllowLinkSelectionTarget = true;
                    layout2.BlockedTimeCalculatedStop = false;
                    layout2.BlockedTimeShow = true;
                    // BottomInset ends at 0 for every mode; only the TopInset of 20 set in the
                    // branches above remains.
                    layout2.BottomInset = 0;
                    layout2.DrawDetailsEvenForVerySmallTimeItems = true;
                    layout2.ExtraAddOnDraw = true;
                    // With FixedSizeUse on, every key draws at the same 16-unit size whatever its
                    // duration. This matters because keys from tsAddAnimationKey_Click have equal
                    // start and stop times.
                    layout2.FixedSize = 16;
                    layout2.FixedSizeUse = true;

                    // This final assignment replaces the earlier GradientEllispe style, so default
                    // keys draw as Bar.
                    layout2.TimeItemStyle = TimeItemStyle.Bar;

                    tiReturn.TimeItemLayout = layout2;
                }
                else
                {
                    // The caller's layout object is changed in place and then attached to the new
                    // item.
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
                        // In the fallback mode, insets depend on the active skin. Skins not named
                        // here leave the insets untouched.
                        if (SkinManager.CurrentSkinType == SkinType.BccType2 || SkinManager.CurrentSkinType == SkinType.BccType)
                        {
                            layout.TopInset = 45;
                            layout.BottomInset = 15;
                        }
                        else if (SkinManager.CurrentSkinType == SkinType.MsProjectType)
                        {
                            // Under the MsProjectType skin, the row's UserReference must be a
                            // TaskItem, or the cast throws and the method returns null.
                            TaskItem projectGroup = (TaskItem)gn.UserReference;
                                layout.TopInset = 50;
                                layout.BottomInset = 45;
                        }
                    }
                   
                    tiReturn.TimeItemLayout = layout;
                }
                // Texts are appended in array order; a null array adds none.
                if (text != null)
                {
                    foreach (TimeItemText tt in text)
                    {
                        tiReturn.TimeItemTexts.Add(tt);
                    }
                }
                return tiReturn;
            }
            catch (Exception) { return null; }
        }
    
        /// <summary>
        /// Paints the playhead marker on the date scale: an outlined triangle nWidth pixels to each
        /// side of the current time, filled with semi-transparent red. It also draws the elapsed
        /// whole seconds since the scale's LowerBound, so 90.6 s shows "91 sec". Nothing is drawn
        /// while currentAnimationLineItem is null.
        /// </summary>
        private void RenderCurrentAnimationTime(Graphics g)
        {
            if (currentAnimationLineItem != null)
            {
                DateTime dt = currentAnimationLineItem.dateTime;
                int nLeft = ganttAnimation.DateScaler.TimeToPixel(dt);

                Brush brush = new SolidBrush(Color.Red);
                Color alphaColor = Color.FromArgb(200, 255, 0, 0);
                Pen pen = new Pen(alphaColor);
                PointF[] points = new PointF[3];
                // The outline spans the bottom 20 pixels of the scale, with its tip on the bottom
                // edge at the current time's pixel.
                points[0] = new PointF(nLeft - currentAnimationLineItem.nWidth, ganttAnimation.DateScaler.Height-20);
                points[1] = new PointF(nLeft + currentAnimationLineItem.nWidth, ganttAnimation.DateScaler.Height-20);
                points[2] = new PointF(nLeft, ganttAnimation.DateScaler.Height);
                g.DrawPolygon(pen, points);

                // The filled triangle is one pixel wider on each side and one pixel lower than the
                // outline.
                points[0] = new PointF(nLeft - currentAnimationLineItem.nWidth-1, ganttAnimation.DateScaler.Height - 19);
                points[1] = new PointF(nLeft + currentAnimationLineItem.nWidth+1, ganttAnimation.DateScaler.Height - 19);
                points[2] = new PointF(nLeft, ganttAnimation.DateScaler.Height-1);
                brush = new SolidBrush(alphaColor);
                g.FillPolygon(brush, points);

                // time string
                Brush timeBru = new SolidBrush(Color.Red);
                Font timeFont = new Font("Arial", 10, FontStyle.Bold);
                PointF timePoint = new PointF(nLeft + currentAnimationLineItem.nWidth + 1, ganttAnimation.DateScaler.Top + 2);
                TimeSpan ts1 = currentAnimationLineItem.dateTime - ganttAnimation.DateScaler.LowerBound;
                // Convert.ToInt32 rounds to the nearest whole second, with halves going to the
                // even neighbour, rather than truncating.
                String strTimeString = String.Format("{0} sec", Convert.ToInt32(ts1.TotalSeconds).ToString());
                g.DrawString(strTimeString, timeFont, timeBru, timePoint);

                ganttAnimation.DateScaler.Invalidate();
            }
        }

        /// <summary>
        /// Draws the playhead as a red vertical line through the whole time item area at the
        /// current time. It then invalidates that area even when there is no playhead.
        /// </summary>
        private void RenderCurrentAnimationTimeLine(Graphics g)
        {
            if (currentAnimationLineItem != null)
            {
                DateTime dt = currentAnimationLineItem.dateTime;
                int nLeft = ganttAnimation.DateScaler.TimeToPixel(dt);

                Brush brush = new SolidBrush(Color.Red);
                Pen pen = new Pen(Color.Red);
                g.DrawLine(pen, nLeft, 0, nLeft, ganttAnimation.TimeItemArea.Bottom);

            }

            ganttAnimation.TimeItemArea.Invalidate();
        }

        #region Animation
        /// <summary>
        /// Adds a MODEL item and a root grid row for it. Unlike the overloads below, it creates
        /// nothing in the core and does not change row selection.
        /// </summary>
        private void AddAnimation()
        {
            AnimationItem animation = new AnimationItem();

            animation.type = AnimationItemType.MODEL;

            SelectSimulationVO.listAnimation.Add(animation);

            animation.ProjectID = SelectSimulationVO.UID;

            GridNode gnSuper = ganttAnimation.Grid.GridStructure.RootNodes.AddNode();

            gnSuper.UserReference = animation;

            // Each column named in dicAnimationCellLayout gets the cell layout registered under
            // the paired name.
            foreach (KeyValuePair<GanttManager.AnimationColumnIndex, String> kvp in GanttManager.dicAnimationCellLayout)
            {
                gnSuper.GetCell(GanttManager.GetAnimationColumnIndex(kvp.Key)).Layout = ganttAnimation.Grid.CellLayouts.GetFromName(kvp.Value);
            }

            gnSuper.GetCell(GanttManager.GetAnimationColumnIndex(GanttManager.AnimationColumnIndex.Name)).Content.Value = animation.Title;

            // The if applies to the statement after the blank line, so only non-scene rows get
            // their Enable value written.
            if (animation.type != AnimationItemType.SCENE)

                gnSuper.GetCell(GanttManager.GetAnimationColumnIndex(GanttManager.AnimationColumnIndex.Enable)).Content.Value = animation.Enable;

        }
        /// <summary>
        /// Adds an item of the given type under gnParent, or at root level when gnParent is null,
        /// and selects its row. It returns at once if no simulation is selected. A core animation
        /// is created when the item has no AnimationID yet (-1). A MODEL item gets a group built
        /// from the current 3D selection. MODEL and CAMERA items are also attached to the link-play
        /// animation.
        /// </summary>
        private void AddAnimation(GridNode gnParent, AnimationItemType type)
        {
            if (SelectSimulationVO == null) return;
            AnimationItem animation = new AnimationItem(type);

            SelectSimulationVO.listAnimation.Add(animation);

            animation.ProjectID = SelectSimulationVO.UID;

            if (animation.AnimationID == -1)
            {
                // The core animation is created with an empty name; the title shown in the grid
                // comes from the item.
                animation.AnimationID = AddAnimationToCore("", AnimationUIType.NewAnimation);
                animation.GUID =  vizcore.ANI_GetAnimationGUID(animation.AnimationID);
            }

            if (type == AnimationItemType.MODEL)
            {
                // Any group the item already holds is deleted before a new one is created from the
                // current selection.
                if (animation.GroupID != -1)
                {
                    IVIZZARD.DeleteGroup(vizcore, animation.GroupID);
                }
                animation.GroupID = IVIZZARD.CreateGroupBySelection(vizcore, "", "");
                // A new group takes the core's GUID. If the item already carries a group GUID,
                // that GUID is written onto the new group, so references by GUID keep resolving.
                if (String.IsNullOrEmpty(animation.GroupGUID))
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
                // The link-play animation must be selected before adding the simulation key,
                // because the key is added to the selected animation. The key starts at time 0 and
                // points at this item's group and animation. Its id and GUID are kept so
                // SetBasePlayAnimationKey can delete it later.
                IVIZZARD.SelectAniKeyAnimation(vizcore, SelectSimulationVO.LinkPlayAnimation.AnimationID);
                animation.AddedAnimationKeyID = IVIZZARD.ANI_AddSimulationKey(vizcore, 0, animation.GroupID, animation.AnimationID, 1f);
                animation.AddedAnimationKeyGUID = IVIZZARD.ANI_GetAnimationKeyGUIDByKeyID(vizcore, SelectSimulationVO.LinkPlayAnimation.AnimationID, animation.AddedAnimationKeyID);
            }


            GridNode gnSuper = null;
            if (gnParent == null)
                gnSuper = ganttAnimation.Grid.GridStructure.RootNodes.AddNode();
            else
            { 
                gnSuper = gnParent.SubNodes.AddNode();
                // The parent row must carry an AnimationItem. Otherwise pi is null and the next
                // line throws after the item and grid node were already added.
                AnimationItem pi = gnParent.UserReference as AnimationItem;
                pi.SubItems.Add(animation);

                // The child is linked to its parent both by the parent's GUID and by direct
                // reference.
                animation.ParentID = pi.GUID;
                animation.Parent = pi;

            }

            gnSuper.UserReference = animation;

            foreach (KeyValuePair<GanttManager.AnimationColumnIndex, String> kvp in GanttManager.dicAnimationCellLayout)
            {
                gnSuper.GetCell(GanttManager.GetAnimationColumnIndex(kvp.Key)).Layout = ganttAnimation.Grid.CellLayouts.GetFromName(kvp.Value);
            }

            gnSuper.GetCell(GanttManager.GetAnimationColumnIndex(GanttManager.AnimationColumnIndex.Name)).Content.Value = animation.Title;

            if (type == AnimationItemType.SCENE)
            {
                // Scene rows keep an Enable cell, but its checkbox is hidden, since scenes have no
                // enable state.
                BoolCheck bc = (BoolCheck)gnSuper.GetCell(GanttManager.GetAnimationColumnIndex(GanttManager.AnimationColumnIndex.Enable)).Content;
                bc.Visible = false;
            }
            else if (type == AnimationItemType.MODEL || type == AnimationItemType.CAMERA)
                gnSuper.GetCell(GanttManager.GetAnimationColumnIndex(GanttManager.AnimationColumnIndex.Enable)).Content.Value = animation.Enable;

            // Every row in the tree is deselected and then the new row alone is selected.
            // ExpandAllParents first makes sure that row is visible.
            gnSuper.ExpandAllParents();
            // RootNode RootNodeInfo
            for (int i = 0; i < ganttAnimation.Grid.RootNodes.Count; i++)
            {
                GridNode gn = ganttAnimation.Grid.RootNodes[i];
                gn.RowSelected = false;
                AllSubRowSelected(gn, false);
            }
            gnSuper.RowSelected = true;
            
        }
        /// <summary>
        /// Same steps as the overload above, but the item is named strName and a MODEL item uses
        /// the existing group nGroupID instead of one built from the selection. It returns the new
        /// item, or null if no simulation is selected.
        /// </summary>
        private AnimationItem AddAnimation(GridNode gnParent, AnimationItemType type, String strName, int nGroupID)
        {
            if (SelectSimulationVO == null) return null;
            AnimationItem animation = new AnimationItem(type);
            animation.Title = strName;

            SelectSimulationVO.listAnimation.Add(animation);

            animation.ProjectID = SelectSimulationVO.UID;

            
            if (animation.AnimationID == -1)
            {
                animation.AnimationID = AddAnimationToCore(strName, AnimationUIType.NewAnimation);
                animation.GUID =  vizcore.ANI_GetAnimationGUID(animation.AnimationID);
            }

            if (type == AnimationItemType.MODEL)
            {
                // The given group is used as is; no earlier group is deleted.
                animation.GroupID = nGroupID;
                if (String.IsNullOrEmpty(animation.GroupGUID))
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
                IVIZZARD.SelectAniKeyAnimation(vizcore, SelectSimulationVO.LinkPlayAnimation.AnimationID);
                animation.AddedAnimationKeyID = IVIZZARD.ANI_AddSimulationKey(vizcore, 0, animation.GroupID, animation.AnimationID, 1f);
                animation.AddedAnimationKeyGUID = IVIZZARD.ANI_GetAnimationKeyGUIDByKeyID(vizcore, SelectSimulationVO.LinkPlayAnimation.AnimationID, animation.AddedAnimationKeyID);
            }


            GridNode gnSuper = null;
            if (gnParent == null)
                gnSuper = ganttAnimation.Grid.GridStructure.RootNodes.AddNode();
            else
            {
                gnSuper = gnParent.SubNodes.AddNode();
                AnimationItem pi = gnParent.UserReference as AnimationItem;
                pi.SubItems.Add(animation);
                animation.ParentID = pi.GUID;
                animation.Parent = pi;
            }

            gnSuper.UserReference = animation;

            foreach (KeyValuePair<GanttManager.AnimationColumnIndex, String> kvp in GanttManager.dicAnimationCellLayout)
            {
                gnSuper.GetCell(GanttManager.GetAnimationColumnIndex(kvp.Key)).Layout = ganttAnimation.Grid.CellLayouts.GetFromName(kvp.Value);
            }

            gnSuper.GetCell(GanttManager.GetAnimationColumnIndex(GanttManager.AnimationColumnIndex.Name)).Content.Value = animation.Title;

            // Unlike the overload above, a SCENE row here keeps its Enable checkbox visible.
            if (type == AnimationItemType.MODEL || type == AnimationItemType.CAMERA)
                gnSuper.GetCell(GanttManager.GetAnimationColumnIndex(GanttManager.AnimationColumnIndex.Enable)).Content.Value = animation.Enable;

            gnSuper.ExpandAllParents();
            // RootNode RootNodeInfo
            for (int i = 0; i < ganttAnimation.Grid.RootNodes.Count; i++)
            {
                GridNode gn = ganttAnimation.Grid.RootNodes[i];
                gn.RowSelected = false;
                AllSubRowSelected(gn, false);
            }
            gnSuper.RowSelected = true;
            return animation;
        }
 
        /// <summary>
        /// Rewrites a row's Name cell, and for non-scene items its Enable cell, from the item. The
        /// item's values win over whatever the cell holds.
        /// </summary>
        private void UpdateGridCell(GridNode node, AnimationItem animation)
        {
            node.GetCell(GanttManager.GetAnimationColumnIndex(GanttManager.AnimationColumnIndex.Name)).Content.Value = animation.Title;

            if (animation.type != AnimationItemType.SCENE)
                node.GetCell(GanttManager.GetAnimationColumnIndex(GanttManager.AnimationColumnIndex.Enable)).Content.Value = animation.Enable;

        }

        /// <summary>
        /// Removes the row's item from the simulation list and from its parent item, deletes the
        /// core animation of MODEL and CAMERA items, and removes the grid node. Child rows are
        /// handled first by recursion. RefreshEffectAndAnimation runs once for each deleted node,
        /// children included.
        /// </summary>
        private void DeleteAnimation(GridNode gn)
        {
            AnimationItem item = gn.UserReference as AnimationItem;

            SelectSimulationVO.listAnimation.Remove(item);
            if (item.type == AnimationItemType.MODEL || item.type == AnimationItemType.CAMERA)
            {
                IVIZZARD.DeleteAniKeyAnimation(vizcore, item.AnimationID);                
            }

            if (gn.SubNodes.Count != 0)
            {
                // Children are walked from last to first because each recursive call removes that
                // child from gn.SubNodes. Counting up would skip every other child as indices
                // shift.
                for (int i = gn.SubNodes.Count - 1; i >= 0; i--)
                {
                    DeleteAnimation(gn.SubNodes[i]);
                }
            }

            if (gn.ParentNode != null)
            {
                // The node is removed by its current Index, so this must happen before anything
                // else reorders its siblings.
                gn.ParentNode.SubNodes.Remove(gn.Index);

                AnimationItem parent = gn.ParentNode.UserReference as AnimationItem;
                parent.SubItems.Remove(item);
            }
            else
            {
                // root level;
                gn.GridStructure.RootNodes.Remove(gn.Index);
            }

            RefreshEffectAndAnimation();
        }

        /// <summary>
        /// Deletes a key in three places: from the core animation that owns it, from the row's
        /// layers, and from the item's TimeItems and KeyItems lists. The time item's reference must
        /// be an AnimationKeyItem and the row's reference an AnimationItem. Rows without a grid
        /// node are ignored.
        /// </summary>
        private void DeleteAnimationKey(TimeItem timeItem)
        {
            GridNode gn = timeItem.GanttRow.GridNode;
            if (gn == null) return;

            AnimationItem animation = gn.UserReference as AnimationItem;
            AnimationKeyItem animationKey = timeItem.UserReference as AnimationKeyItem;

            // The owning animation is selected first because DeleteAniKey acts on the selected
            // animation.
            IVIZZARD.SelectAniKeyAnimation(vizcore, animation.AnimationID);
            IVIZZARD.DeleteAniKey(vizcore, animationKey.AnimationKeyID);

            DeleteAnimationKeyTimeItem(timeItem);

            animation.TimeItems.Remove(timeItem);
            animation.KeyItems.Remove(animationKey);
        }

        /// <summary>
        /// Removes the time item from every layer of its row, not only the layer it was added to.
        /// </summary>
        private void DeleteAnimationKeyTimeItem(TimeItem timeItem)
        {
            GridNode gn = timeItem.GanttRow.GridNode;
            if (gn == null) return;

            GanttRow row = GanttRow.FromGridNode(gn);

            for (int i = 0; i < row.Layers.Count; i++)
            {
                row.Layers[i].Remove(timeItem);
            }
        }

        #region add camera in plan
        /// <summary>
        /// Follows ParentNode links up to the root-level ancestor; a root node returns itself.
        /// </summary>
        private GridNode GetTopParentNode(GridNode gn)
        {
            if (gn.ParentNode == null) return gn;

            return GetTopParentNode(gn.ParentNode);
        }

        /// <summary>
        /// Reports whether any row below gn's root-level ancestor is a CAMERA item. The root itself
        /// is not checked, since the search starts at its children.
        /// </summary>
        private bool IsAddedCameraAnimation(GridNode gn)
        {
            bool bAdded = false;
            GridNode gnTopParent = GetTopParentNode(gn);
            IsAddedCameraSub(gnTopParent, ref bAdded);

            return bAdded;
        }

        /// <summary>
        /// Checks gn and its siblings, then the siblings of each ancestor. The loop stops at the
        /// level just below the root, so root-level nodes themselves are never checked. Once set,
        /// bAdded stays true; the break only ends the current level's loop.
        /// </summary>
        private void IsAddedCameraParent(GridNode gn, ref bool bAdded)
        {
            if (gn.ParentNode == null) return;
            for (int i = 0; i < gn.ParentNode.SubNodes.Count; i++)
            {
                GridNode gnChildSub = gn.ParentNode.SubNodes[i];
                AnimationItem animation = gnChildSub.UserReference as AnimationItem;
                // Every node checked must carry an AnimationItem, or this line throws.
                if (animation.type == AnimationItemType.CAMERA)
                {
                    bAdded = true;
                    break;
                }
            }

            IsAddedCameraParent(gn.ParentNode, ref bAdded);
        }

        /// <summary>
        /// Depth-first search of all descendants of gn. The return stops only the current level,
        /// but callers further up keep looping, and the flag stays true once found.
        /// </summary>
        private void IsAddedCameraSub(GridNode gn, ref bool bAdded)
        {
            for (int i = 0; i < gn.SubNodes.Count; i++)
            {
                GridNode gnChildSub = gn.SubNodes[i];
                AnimationItem animation = gnChildSub.UserReference as AnimationItem;
                if (animation.type == AnimationItemType.CAMERA)
                {
                    bAdded = true;
                    return;
                }
                if (gnChildSub.SubNodes.Count != 0)
                    IsAddedCameraSub(gnChildSub, ref bAdded);

            }
        }
        #endregion

        #region animation key
        /// <summary>
        /// Adds an effect key to the model item's core animation at the time item's start, measured
        /// in seconds from AnimationStandardDate. For example, a start 12.5 s after that date gives
        /// a key at 12.5f. The key is tied to the item's group, and its id and GUID are stored on a
        /// new AnimationKeyItem. That AnimationKeyItem becomes the time item's reference, which
        /// DeleteAnimationKey later relies on.
        /// </summary>
        private void AddAnimationKey(AnimationItem animation, TimeItem vo)
        {
            DateTime dt = AnimationStandardDate;

            TimeSpan ts = vo.Start - dt;

            // The item's animation must be selected so the new key is added to it and not to the
            // link-play animation.
            IVIZZARD.SelectAniKeyAnimation(vizcore, animation.AnimationID);

            AnimationKeyItem animationKeyItem = new AnimationKeyItem();
            animationKeyItem.fStartTime = (float)ts.TotalSeconds;
            animationKeyItem.AnimationKeyID = IVIZZARD.ANI_AddEffectKey(vizcore, animationKeyItem.fStartTime, "", "", animation.GroupID, false, false, false, false, true, false, 0f, 0f, 0f, 0f, 0f, 0f, System.Drawing.Color.White, 0f, false, false);
            animationKeyItem.AnimationKeyGUID = IVIZZARD.ANI_GetAnimationKeyGUIDByKeyID(vizcore, animation.AnimationID, animationKeyItem.AnimationKeyID);

            vo.UserReference = animationKeyItem;

            animation.KeyItems.Add(animationKeyItem);

            // Selecting the link-play animation again restores the selection that AddAnimation and
            // SetBasePlayAnimationKey use when adding simulation keys.
            IVIZZARD.SelectAniKeyAnimation(vizcore, SelectSimulationVO.LinkPlayAnimation.AnimationID);
        }

        /// <summary>
        /// Camera counterpart of AddAnimationKey. It creates a plain key at the same seconds
        /// offset, with no group argument.
        /// </summary>
        private void AddAnimationCameraKey(AnimationItem animation, TimeItem vo)
        {
            DateTime dt = AnimationStandardDate;

            TimeSpan ts = vo.Start - dt;

            IVIZZARD.SelectAniKeyAnimation(vizcore, animation.AnimationID);

            AnimationKeyItem animationKeyItem = new AnimationKeyItem();
            animationKeyItem.fStartTime = (float)ts.TotalSeconds;
            animationKeyItem.AnimationKeyID = IVIZZARD.CreateAniKey(vizcore, animationKeyItem.fStartTime, true, false);
            animationKeyItem.AnimationKeyGUID = IVIZZARD.ANI_GetAnimationKeyGUIDByKeyID(vizcore, animation.AnimationID, animationKeyItem.AnimationKeyID);

            vo.UserReference = animationKeyItem;

            animation.KeyItems.Add(animationKeyItem);

            IVIZZARD.SelectAniKeyAnimation(vizcore, SelectSimulationVO.LinkPlayAnimation.AnimationID);
        }

        /// <summary>
        /// Brings the item's key on the link-play animation in line with its Enable flag. Enabling
        /// adds a simulation key at time 0 and stores its id. Disabling deletes the stored key and
        /// sets the id to -1. Only MODEL and CAMERA items are affected, but the link-play animation
        /// is selected for every type.
        /// </summary>
        private void SetBasePlayAnimationKey(AnimationItem vo)
        {
            IVIZZARD.SelectAniKeyAnimation(vizcore, SelectSimulationVO.LinkPlayAnimation.AnimationID);

            if (vo.type == AnimationItemType.MODEL || vo.type == AnimationItemType.CAMERA)
            {
                if (vo.Enable)
                {
                    vo.AddedAnimationKeyID = IVIZZARD.ANI_AddSimulationKey(vizcore, 0, vo.GroupID, vo.AnimationID, 1f);
                }
                else
                {
                    IVIZZARD.DeleteAniKey(vizcore, vo.AddedAnimationKeyID);
                    vo.AddedAnimationKeyID = -1;
                }
            }
        }

        private void InitAnimationKey(AnimationItem animation)
        {
            for (int i = 0; i < animation.KeyItems.Count; i++)
            {
            }
        }

        /// <summary>
        /// Sets the selected core animation to run from 0 to the last date returned by
        /// GetAnimationLastDate, in seconds from AnimationStandardDate. A last date 45 s after the
        /// standard date gives the range 0 to 45.
        /// </summary>
        private void SetAnimationStartAndEndTime(bool bActive)
        {
            DateTime lastDate = GetAnimationLastDate(bActive);
            TimeSpan ts = lastDate - AnimationStandardDate;
            IVIZZARD.ANI_SetCurrentAnimationStartAndEndTime(vizcore, 0, (float)ts.TotalSeconds);
        }

        /// <summary>
        /// Moves the playhead to fTime seconds after AnimationStandardDate and scrolls the scale so
        /// the playhead never passes the time shown at pixel 100. Then it repaints the scale and
        /// the item area.
        /// </summary>
        public void SetAnimationTime(float fTime)
        {
            currentAnimationLineItem.dateTime = AnimationStandardDate.AddSeconds(fTime);

            try
            {
                DateTime showLineTime = ganttAnimation.DateScaler.PixelToTime(100);

                // The view scrolls forward by the playhead's distance past pixel 100 and keeps the
                // same span. For example, a view of 0–60 s with pixel 100 at 10 s and the playhead
                // at 25 s becomes 15–75 s. StopTime is computed from the new StartTime, so these
                // two assignments must stay in this order.
                if (showLineTime < currentAnimationLineItem.dateTime)
                {
                    TimeSpan tsTerm = ganttAnimation.DateScaler.StopTime - ganttAnimation.DateScaler.StartTime;
                    TimeSpan tsAdd = currentAnimationLineItem.dateTime - showLineTime;

                    ganttAnimation.DateScaler.StartTime = ganttAnimation.DateScaler.StartTime.AddTicks(tsAdd.Ticks);
                    ganttAnimation.DateScaler.StopTime = ganttAnimation.DateScaler.StartTime.AddTicks(tsTerm.Ticks);
                }
            }
            catch (Exception)
            { }

            ganttAnimation.DateScaler.Invalidate();
            ganttAnimation.TimeItemArea.Invalidate();
        }
        #endregion

        private void ClearAnimationData()
        {
        }

        #endregion

        /// <summary>
        /// Returns the animation list of the simulation whose UID equals strProjectGUID. The list
        /// is live, so changes to it change that simulation. If nothing matches, a new empty list
        /// comes back that is not stored anywhere.
        /// </summary>
        public List<AnimationItem> GetAnimationList(String strProjectGUID)
        {
            for (int i = 0; i < listSimulation.Count; i++)
            {
                SimulationVO vo = listSimulation[i];
                if (vo.UID.Equals(strProjectGUID))
                {
                    return vo.listAnimation;
                }
            }

            return new List<AnimationItem>();
        }

        #region Animation Events

        /// <summary>
        /// After a cell edit, a non-null value in the Name column becomes the item's title. The
        /// whole row is then rewritten from the item, which also resets the Enable cell to the
        /// item's value.
        /// </summary>
        void AnimationGrid_OnAfterEditCell(Grid grid, AfterEditEventArgs afterEdit)
        {
            AnimationItem animation = afterEdit.Cell.GridNode.UserReference as AnimationItem;

            if (afterEdit.Cell.Content.Value != null)
            {
                // The cell index is compared with the enum's numeric value, not with
                // GetAnimationColumnIndex as the other grid code does.
                if (afterEdit.Cell.Index == Convert.ToInt32(GanttManager.AnimationColumnIndex.Name))
                {
                    animation.Title = afterEdit.Cell.Content.Value.ToString();
                }
          }

            UpdateGridCell(afterEdit.Cell.GridNode, animation);
        }

        void AnimationGrid_OnBeforeEndEditCell(Grid grid, BeforeEndEditEventArgs beforeEndEdit)
        {
            ChangeAnimationBoolCheck(beforeEndEdit.Cell);
        }

        #endregion

        #region ribbon animation

        /// <summary>
        /// Adds a new SCENE item as a root row.
        /// </summary>
        private void tsAddAnimation_Click(object sender, EventArgs e)
        {
            AddAnimation(null, AnimationItemType.SCENE);
        }

        /// <summary>
        /// Adds a key at the playhead time to the row of the selected cell. If no cell is selected,
        /// a message asks the user to choose an animation.
        /// </summary>
        private void tsAddAnimationKey_Click(object sender, EventArgs e)
        {
            if (SelectedAnimationCell == null)
            {
                MessageBox.Show("애니메이션을 선택하세요");
                return;
            }

            GridNode gn = SelectedAnimationCell.GridNode;
            AnimationItem animation = gn.UserReference as AnimationItem;

            // This loop runs once; it exists so that break can skip the key steps for FOLDER and
            // SCENE rows.
            for (int i = 0; i < 1; i++)
            {
                if (animation.type == AnimationItemType.FOLDER || animation.type == AnimationItemType.SCENE)
                    break;

                // Start and stop are both the playhead time, so the key is a point in time drawn
                // at the fixed default size. The mode picks the model or camera coloring.
                TimeItem ti = AddAnimationTimeItem(gn, currentAnimationLineItem.dateTime, currentAnimationLineItem.dateTime, null, null, animation.type == AnimationItemType.MODEL ? SkinManager.TimeItemMode.AnimationKey_model : SkinManager.TimeItemMode.AnimationKey_camera);

                if (animation.type == AnimationItemType.MODEL)
                    AddAnimationKey(animation, ti);
                else if (animation.type == AnimationItemType.CAMERA)
                    AddAnimationCameraKey(animation, ti);

                // The time item is recorded after its core key exists, and the core animation
                // range is then extended to cover the new last date.
                animation.TimeItems.Add(ti);

                SetAnimationStartAndEndTime(true);
            }
        }
        #endregion

        #region ganttAnimation_OnGridMouseDown
        private void ganttAnimation_OnGridMouseDown(object sender, MouseEventArgs e)
        {
        }
        #endregion
    }
}

/*
 * Rebuilds engine groups for a simulation's tasks and animations from backed-up node names, and
 * gives a simulation set fresh identifiers. The rollback methods read each item's saved group
 * names, map them to nodes through a helper, and then either build a new engine group or mark the
 * item as ungrouped. ResetSimulationGUID drives the reset: it assigns the new simulation UID
 * first, then walks the task and animation trees so that child items copy the already-updated
 * parent values. Animation and key identifiers are written into the vizcore engine and read back
 * from it, so the engine and the value objects stay in step.
 */
using PeldaNo;
using SimulationVO = Jalrirel.VIZZARD.Animation.ValueObject.SimulationVO;
using Jalrirel.VIZZARD.Animation.Control;
using Jalrirel.VIZZARD.Animation.ValueObject;
using Jalrirel.VIZZARD.Interface;
using System;
using System.Collections.Generic;
using System.Timers;
using System.Windows.Forms;
using Jalrirel.VIZZARD;

namespace Simulation.Control
{
    public partial class SimulationCtrl : UserControl
    {
        /// <summary>
        /// Only tasks that already have a group (linkGroupID not -1) are rebuilt. When mapping
        /// succeeds, the old group is deleted before the new one is created. When it fails, the
        /// task is left ungrouped.
        /// </summary>
        private void RollbackTaskByDictionary(SimulationVO simulation, Dictionary<string, List<NodeVO>> dic)
        {
            List<TaskItem> allTasks = GetAllTaskItems(simulation.UID);
            for (int i = 0; i < allTasks.Count; i++)
            {
                TaskItem task = allTasks[i];
                if (task.linkGroupID != -1)
                {
                    string[] arrNames = IVIZZARD.GetColumnData(task.strBackupGroupNames);
                    NodeVO[] arrNode = new NodeVO[arrNames.Length];
                    // The capacity is only a size hint: three backed-up names give room for 30
                    // nodes before the list grows, and the helper may add more.
                    List<NodeVO> listNode = new List<NodeVO>(arrNames.Length * 10);
                    bool bMapping = GetMappingNodeByDic(dic, arrNames, listNode);
                    if (bMapping)
                    {
                        IVIZZARD.DeleteGroup(vizcore, task.linkGroupID);
                        task.linkGroupID = IVIZZARD.CreateGroupByNodeIndexArray(vizcore, listNode, task.Name, "");
                    }
                    else
                    {
                        task.linkGroupID = -1;
                    }
                }
            }
        }


        #region 애니메이션 롤백
        /// <summary>
        /// Works like RollbackAnimationByDictionary, but it matches names against a flat node list
        /// and builds the group with CreateGroupByNodeList. The previous group is not deleted here.
        /// </summary>
        private void RollbackAnimation(SimulationVO simulation, List<NodeVO> listNode)
        {
            List<AnimationItem> allAnimations = GetAnimationList(simulation.UID);
            for (int i = 0; i < allAnimations.Count; i++)
            {
                AnimationItem animation = allAnimations[i];
                if (animation.GroupID != -1)
                {
                    string[] arrNames = IVIZZARD.GetColumnData(animation.strBackupGroupNames);
                    NodeVO[] arrNode = new NodeVO[arrNames.Length];
                    List<NodeVO> listRollBackNode = new List<NodeVO>(arrNames.Length * 10);
                    bool bMapping = GetMappingNode(listNode, arrNames, listRollBackNode);
                    if (bMapping)
                    {
                        animation.GroupID = IVIZZARD.CreateGroupByNodeList(vizcore, listRollBackNode, animation.Title, "");
                        // The group GUID is read back from the engine for the new GroupID, so it
                        // always refers to the group that was just created.
                        animation.GroupGUID = IVIZZARD.ANI_GetGroupGUID(vizcore, animation.GroupID);
                    }
                    else
                    {
                        animation.GroupID = -1;
                        animation.GroupGUID = "";
                    }
                }
                // This runs for every animation, including ones with no group or a failed mapping,
                // and always after any group change.
                IVIZZARD.ANI_SetAnimationMemBlock(vizcore, animation.MemBlock);
            }
        }

        private void RollbackAnimationByDictionary(SimulationVO simulation, Dictionary<string, List<NodeVO>> dic)
        {
            List<AnimationItem> allAnimations = GetAnimationList(simulation.UID);
            for (int i = 0; i < allAnimations.Count; i++)
            {
                AnimationItem animation = allAnimations[i];
                if (animation.GroupID != -1)
                {
                    string[] arrNames = IVIZZARD.GetColumnData(animation.strBackupGroupNames);
                    NodeVO[] arrNode = new NodeVO[arrNames.Length];
                    List<NodeVO> listNode = new List<NodeVO>(arrNames.Length * 10);
                    bool bMapping = GetMappingNodeByDic(dic, arrNames, listNode);
                    if (bMapping)
                    {
                        animation.GroupID = IVIZZARD.CreateGroupByNodeIndexArray(vizcore, listNode, animation.Title, "");
                        animation.GroupGUID = IVIZZARD.ANI_GetGroupGUID(vizcore, animation.GroupID);
                    }
                    else
                    {
                        animation.GroupID = -1;
                        animation.GroupGUID = "";
                    }
                }
                IVIZZARD.ANI_SetAnimationMemBlock(vizcore, animation.MemBlock);
            }
        }
        #endregion


        /// <summary>
        /// 주어진 Simulation List의 GUID를 모두 초기화 시킨다.
        /// </summary>
        /// <param name="list">SimulationVO List</param>
        private void ResetSimulationGUID(List<SimulationVO> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                SimulationVO simulation = list[i];
                // The order matters: the new UID must be set before the task and animation resets,
                // because they copy simulation.UID into each ProjectUID and ProjectID.
                string oldGUID = simulation.UID;
                simulation.UID = Guid.NewGuid().ToString();              
                ResetTaskGUID(simulation);
                ResetAnimationGUID(simulation);
                // The option gets its own fresh UID, and it is copied into OptionUID so the
                // reference and the option agree.
                simulation.Option.UID = Guid.NewGuid().ToString();
                simulation.OptionUID = simulation.Option.UID;
            }
        }


        
        #region 테스크 GUID 재설정 함수
        
        /// <summary>
        /// 시뮬레이션에 속한 테스크의 UID를 모두 재설정한다.
        /// </summary>
        /// <param name="simulation">시뮬레이션</param>
        private void ResetTaskGUID(SimulationVO simulation)
        {
            for (int i = 0; i < simulation.listTask.Count; i++ )
            {
                TaskItem task = simulation.listTask[i];
                // Only root tasks are handled here. Tasks with a parent are reached through
                // ResetSubTaskGUID from their root, so none is reset twice from this loop.
                if (task.Parent == null)
                {
                    task.ProjectUID = simulation.UID;
                    task.UID = Guid.NewGuid().ToString();
                    if (task.SubItems.Count != 0)
                        ResetSubTaskGUID(task);
                }
            }           
        }

        private void ResetSubTaskGUID(TaskItem taskParent)
        {
            for (int i = 0; i < taskParent.SubItems.Count; i++)
            {
                TaskItem task = taskParent.SubItems[i];
                task.ProjectUID = taskParent.ProjectUID;
                task.ParentUID = taskParent.UID;
                // The child's new UID is assigned before the recursion, so its own children
                // receive this value as their ParentUID.
                task.UID = Guid.NewGuid().ToString();
                if (task.SubItems.Count != 0)
                    ResetSubTaskGUID(task);
            }
        }

        #endregion


        /// <summary>
        /// For each animation, the engine ID is looked up with the old GUID, then the engine
        /// receives the new GUID. The value stored on the item is the one read back from the
        /// engine, not the local string.
        /// </summary>
        private void ResetAnimationGUID(SimulationVO simulation)
        { 
            //해당 프로젝트와 연결되는 플레이 애니매이션의 GUID 및 AniID 재설정
            string guid = "{" + Guid.NewGuid().ToString() + "}";

            // The lookup must come before ANI_SetAnimationGUID, because afterwards the old GUID no
            // longer finds the animation.
            simulation.LinkPlayAnimation.AnimationID
                        = IVIZZARD.ANI_GetAnimationIDByGUID(vizcore, simulation.LinkPlayAnimation.GUID);
            IVIZZARD.ANI_SetAnimationGUID(vizcore,
                            simulation.LinkPlayAnimation.AnimationID, guid);
            simulation.LinkPlayAnimation.GUID=
                        IVIZZARD.ANI_GetAnimationGUID(vizcore, simulation.LinkPlayAnimation.AnimationID);



            for (int i = 0; i < simulation.listAnimation.Count; i++)
            {
                AnimationItem animation = simulation.listAnimation[i];
                animation.ProjectID = simulation.UID;
                animation.AnimationID
                    = IVIZZARD.ANI_GetAnimationIDByGUID(vizcore, animation.GUID);
                string strGUID = "{" + Guid.NewGuid().ToString() + "}";
                IVIZZARD.ANI_SetAnimationGUID(vizcore,
                                animation.AnimationID, strGUID);
                animation.GUID
                        = IVIZZARD.ANI_GetAnimationGUID(vizcore, animation.AnimationID);
                // Keys are reset after animation.GUID and AnimationID are refreshed, so each key
                // copies the new values.
                ResetAnimationKeyItem(animation);
                if (animation.SubItems.Count != 0)
                    ResetSubAnimationGUID(animation);
            }
        }

        private void ResetSubAnimationGUID(AnimationItem animationParent)
        {
            for (int i = 0; i < animationParent.SubItems.Count; i++)
            {
                AnimationItem animation = animationParent.SubItems[i];
                animation.ProjectID = animationParent.ProjectID;
                // ParentID takes the parent's GUID, which was already replaced before this
                // recursion, so children point at the parent's new engine GUID.
                animation.ParentID = animationParent.GUID;
                animation.AnimationID
                    = IVIZZARD.ANI_GetAnimationIDByGUID(vizcore, animation.GUID);
                string strGUID = "{" + Guid.NewGuid().ToString() + "}";
                IVIZZARD.ANI_SetAnimationGUID(vizcore,
                                animation.AnimationID, strGUID);
                animation.GUID
                        = IVIZZARD.ANI_GetAnimationGUID(vizcore, animation.AnimationID);
                ResetAnimationKeyItem(animation);
                if (animation.SubItems.Count != 0)
                    ResetSubAnimationGUID(animation);
            }
        }

        private void ResetAnimationKeyItem(AnimationItem animation)
        {
            for (int i = 0; i < animation.KeyItems.Count; i++)
            {
                AnimationKeyItem key = animation.KeyItems[i];
                string strGUID = "{" + Guid.NewGuid().ToString() + "}";
                
                // The key ID is found through the key's old GUID, within the animation's refreshed
                // engine ID. It is then re-keyed and read back, in the same way as the animations.
                key.AnimationKeyID = IVIZZARD.ANI_GetAnimationKeyIDByKeyGUID(vizcore, animation.AnimationID, key.AnimationKeyGUID);
                IVIZZARD.ANI_SetAnimationKeyGUID(vizcore, animation.AnimationID, key.AnimationKeyID, strGUID);
                key.AnimationKeyGUID = IVIZZARD.ANI_GetAnimationKeyGUIDByKeyID(vizcore, animation.AnimationID, key.AnimationKeyID);
                key.AnimationGUID = animation.GUID;
                key.AnimationID = animation.AnimationID;
            }
        }

        private void ganttCtrl_OnGridKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Only the tilde key is handled. It toggles visibility of the selected nodes, and
                // all other keys pass through with no action.
                case Keys.Oemtilde:
                    SetSelectedNodeToggleShow();
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose call, not during
            // finalization. The base class then releases the control itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Reads saved simulation tables into temporary lists, links their rows to nodes of the 3D model
 * held in vizcore, and merges the result into the live simulation lists. The Load methods each
 * fill one listXxxTmp field. The shape, transform and effect loaders also set bOverrideEffectData
 * when a loaded name already exists in a live list. MappingData must run after the loaders: it
 * asks whether to overwrite, merges, builds parent/child links and appends the simulations to
 * listSimulation. DataBackup records each group's node names and each animation's memory block,
 * which DataRollback uses to rebuild groups through a name-to-nodes dictionary built from the
 * current model.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Xml.XPath;
using DevExpress.XtraSplashScreen;
using System.Threading.Tasks;
using System.Linq;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Animation.ValueObject;
using Jalrirel.VIZZARD.Dialogs;
using PeldaNo;
using SimulationVO = Jalrirel.VIZZARD.Animation.ValueObject.SimulationVO;
using AxVIZCore3DLib;
using Jalrirel.VIZZARD.Util;
using Jalrirel.VIZZARD.Interface;

namespace Simulation.Control
{
    public partial class SimulationCtrl : UserControl
    {
        /// <summary>
        /// Turns each row into a TaskItem. For a row whose GroupID is not -1, it splits
        /// GroupNodesName into node names and gathers every model node with those names. If every
        /// name matches, a new group is created in vizcore and its ID goes into linkGroupID;
        /// otherwise only the task name is shown through DebugManager. Exceptions are rethrown, so
        /// one bad row stops the whole load.
        /// </summary>
        private void LoadTaskData(DataTable dt, bool bCoreData)
        {
            // A new list replaces listTaskTmp, so tasks from any earlier load are dropped.
            listTaskTmp = new List<TaskItem>();
            int iNodeNum = IVIZZARD.GetNodeNum(vizcore);
            bool bRet = true;

            // All nodes are read once here, so each group lookup below is a dictionary hit rather
            // than a scan of the whole model.
            List<NodeVO> lst = IVIZZARD.GetAllObjects(vizcore, false, false);

            Dictionary<string, List<NodeVO>> lstDic = new Dictionary<string, List<NodeVO>>();
            #region 리스트 형태의 객체 정보를 딕셔너리 형태로 매핑
            for (int i = 0; i < lst.Count; i++)
            {
                try
                {
                    // One name can belong to several nodes, so each key holds a list. If three
                    // nodes are named "A", a group asking for "A" receives all three.
                    if (lstDic.ContainsKey(lst[i].NodeName))
                    {
                        lstDic[lst[i].NodeName].Add(lst[i]);
                    }
                    else
                    {
                        List<NodeVO> innerLst = new List<NodeVO>();
                        innerLst.Add(lst[i]);
                        lstDic.Add(lst[i].NodeName, innerLst);
                    }
                }
                catch (Exception) { }
            }
            #endregion

            int index = 0;
            foreach (DataRow dr in dt.Rows)
            {
                index++;
                try
                {
                    TaskItem item = new TaskItem(dr);
                    bRet = true;
                    try
                    {
                        // -1 means the task has no group. A value that cannot be converted throws,
                        // and the rethrow below aborts the load.
                        int groupID = Convert.ToInt32(dr["GroupID"].ToString());
                        if (groupID != -1)
                        {
                            string strIndexs = dr["GroupNodesIndex"].ToString();
                            string strName = dr["GroupNodesName"].ToString();

                            #region 단일 행에 있는 정보를 그룹핑하여 아이템으로 추가
                            string[] arrValue = IVIZZARD.GetColumnData(strName);
                            NodeVO[] arrVOTmp = new NodeVO[arrValue.Length];

                            // The size of ten nodes per name is only a capacity hint; the list
                            // grows as needed.
                            List<NodeVO> tmpList = new List<NodeVO>(arrValue.Length * 10);

                            // Returns false as soon as any name has no node, and then no partial
                            // group is created.
                            bRet = GetMappingNodeByDic(lstDic, arrValue, tmpList);
                            if (bRet)
                            {
                                item.linkGroupID = IVIZZARD.CreateGroupByNodeIndexArray(vizcore, (tmpList), item.Name);
                            }
                            else
                            {
                                DebugManager.Show(item.Name);
                            }
                            #endregion
                        }
                    }
                    catch (Exception)
                    {
                        // Rethrown to the outer handler, which rethrows again. listTaskTmp keeps
                        // only the rows before the failing one.
                        throw;
                    }

                    listTaskTmp.Add(item);
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        #region Dictionary를 이용한 조건 값 매핑
        /// <summary>
        /// Matches names by scanning the full node list with FindAll, one name per parallel
        /// iteration. The lock is needed because List is not thread-safe. The order of nodes in
        /// result depends on thread scheduling. It returns false when some name finds no node;
        /// Break then stops later indexes from being scheduled, so result may be incomplete in that
        /// case.
        /// </summary>
        private bool GetMappingNode(List<NodeVO> source, string[] arrValue, List<NodeVO> result)
        {
            bool bSetting = true;
            NodeVO[] arrVOTmp = new NodeVO[arrValue.Length * 10];
            Parallel.For(0, arrValue.Length, (i, loop) =>
            {
                List<NodeVO> tmp = source.FindAll(p => (p.NodeName == arrValue[i]));
                lock (result)
                {
                    result.AddRange(tmp);
                }

                if (tmp.Count == 0)
                {
                    loop.Break();
                    bSetting = false;
                }
            });
            return bSetting;
        }

        /// <summary>
        /// Has the same contract as GetMappingNode but looks up each name in the prebuilt
        /// dictionary. A missing key clears the flag. The dictionaries built in this file never
        /// hold an empty list, so the empty-list branch matters only for dictionaries filled in
        /// another way.
        /// </summary>
        private bool GetMappingNodeByDic(Dictionary<string, List<NodeVO>> dic, string[] arrValue, List<NodeVO> result)
        {
            bool bSetting = true;
            #region Dic 형태에 따라 리스트의 객체 정보를 검색
            Parallel.For(0, arrValue.Length, (i, loop) =>
            {
                if (dic.Keys.Contains(arrValue[i]))
                {
                    List<NodeVO> tmp = dic[arrValue[i]];
                    lock (result)
                    {
                        result.AddRange(tmp);
                    }
                    if (tmp.Count == 0)
                    {
                        loop.Break();
                        bSetting = false;
                    }
                }
                else
                {
                    loop.Break();
                    bSetting = false;
                }
            });
            #endregion
            return bSetting;
        }
        #endregion

        /// <summary>
        /// Turns each row into a shape and gives it a localized type label. Any type other than
        /// NotUsed, ModelAppearance or Hide is labelled as a color. Rows that throw are skipped
        /// without notice.
        /// </summary>
        private void LoadShapeData(DataTable dt)
        {
            listShapeTmp = new List<SimulationShapeItem>();
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    SimulationShapeItem shape = new SimulationShapeItem(dr);
                    #region 타입에 따라 description 설정
                    if (shape.Type == SimulationShapeType.NotUsed)
                        shape.strType = new DescriptionVO(ResourceManager.GetResource("TXT0267", "사용안함"), Convert.ToInt32(shape.Type));
                    else if (shape.Type == SimulationShapeType.ModelAppearance)
                        shape.strType = new DescriptionVO(ResourceManager.GetResource("TXT0268", "모델켜기"), Convert.ToInt32(shape.Type));
                    else if (shape.Type == SimulationShapeType.Hide)
                        shape.strType = new DescriptionVO(ResourceManager.GetResource("TXT0269", "모델끄기"), Convert.ToInt32(shape.Type));
                    else shape.strType = new DescriptionVO(ResourceManager.GetResource("TXT0270", "색상"), Convert.ToInt32(shape.Type));
                    #endregion
                    // A case-sensitive name match against the live shapes marks the load as a
                    // possible overwrite. This method only sets the flag and never clears it.
                    var iteShape = listSimulationShape.Where(p => p.Name == shape.Name);
                    if (iteShape.ToList().Count != 0)
                        bOverrideEffectData = true;

                    listShapeTmp.Add(shape);
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Follows the same pattern as LoadShapeData for transforms. A name already in
        /// listSimulationTransform sets bOverrideEffectData, and rows that throw are skipped.
        /// </summary>
        private void LoadTrasformData(DataTable dt)
        {
            listTransformTmp = new List<SimulationTransformItem>();
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    SimulationTransformItem transform = new SimulationTransformItem(dr);
                    var iteTransform = listSimulationTransform.Where(p => p.Name == transform.Name);
                    if (iteTransform.ToList().Count != 0)
                        bOverrideEffectData = true;

                    listTransformTmp.Add(transform);
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Follows the same pattern for effects. The StartShape, EndShape and Transform references
        /// are resolved later, in MappingData.
        /// </summary>
        private void LoadEffectData(DataTable dt)
        {
            listEffectTmp = new List<SimulationEffectItem>();
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    SimulationEffectItem effect = new SimulationEffectItem(dr);
                    var iteEffect = listSimulationEffect.Where(p => p.Name == effect.Name);
                    if (iteEffect.ToList().Count != 0)
                        bOverrideEffectData = true;

                    listEffectTmp.Add(effect);
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Mirrors LoadTaskData for animations, except for two things. A null table returns early
        /// and leaves the previous listAnimationTmp in place. A failing row is dropped instead of
        /// aborting the load. The group is named after Title and its ID stored in GroupID.
        /// </summary>
        private void LoadAnimationData(DataTable dt)
        {
            if (dt == null) return;
            listAnimationTmp = new List<AnimationItem>();
            int iNodeNum = IVIZZARD.GetNodeNum(vizcore);
            bool bRet = true;

            List<NodeVO> lst = IVIZZARD.GetAllObjects(vizcore, false, false);

            #region 리스트 형태의 객체 정보를 딕셔너리 형태로 매핑
            Dictionary<string, List<NodeVO>> lstDic = new Dictionary<string, List<NodeVO>>();
            for (int i = 0; i < lst.Count; i++)
            {
                try
                {
                    if (lstDic.ContainsKey(lst[i].NodeName))
                    {
                        lstDic[lst[i].NodeName].Add(lst[i]);
                    }
                    else
                    {
                        List<NodeVO> innerLst = new List<NodeVO>();
                        innerLst.Add(lst[i]);
                        lstDic.Add(lst[i].NodeName, innerLst);
                    }
                }
                catch (Exception) { }
            }
            #endregion

            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    AnimationItem item = new AnimationItem(dr);
                    try
                    {
                        int groupID = Convert.ToInt32(dr["GroupID"].ToString());
                        if (groupID != -1)
                        {
                            string strIndexs = dr["GroupNodesIndex"].ToString();
                            string strName = dr["GroupNodesName"].ToString();

                            #region 단일 행에 있는 정보를 그룹핑하여 아이템으로 추가
                            string[] arrValue = IVIZZARD.GetColumnData(strName);

                            NodeVO[] arrVOTmp = new NodeVO[arrValue.Length];
                            NodeVO[] arr = new NodeVO[arrValue.Length * 10];

                            List<NodeVO> tmpList = new List<NodeVO>(arrValue.Length * 10);

                            bRet = GetMappingNodeByDic(lstDic, arrValue, tmpList);
                            if (bRet)
                            {
                                item.GroupID = IVIZZARD.CreateGroupByNodeIndexArray(vizcore, (tmpList), item.Title);
                            }
                            else
                            {
                                DebugManager.Show(item.Title);
                            }
                            #endregion
                        }
                    }
                    catch (Exception)
                    {
                        // This rethrow reaches the empty outer catch, so the row is silently left
                        // out of listAnimationTmp.
                        throw;
                    }

                    listAnimationTmp.Add(item);
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// A null table leaves the previous listAnimationKeyTmp untouched. Rows that throw are
        /// skipped.
        /// </summary>
        private void LoadAnimationKeyData(DataTable dt)
        {
            if (dt == null) return;
            listAnimationKeyTmp = new List<AnimationKeyItem>();
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    AnimationKeyItem item = new AnimationKeyItem(dr);

                    listAnimationKeyTmp.Add(item);
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Same null and failure handling as LoadAnimationKeyData, for column titles.
        /// </summary>
        private void LoadColumnTitleData(DataTable dt)
        {
            if (dt == null) return;
            listColumnTitleTmp = new List<ColumnTitle>();
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    ColumnTitle item = new ColumnTitle(dr);
                    listColumnTitleTmp.Add(item);
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// The order of steps matters. Shapes and transforms are merged first because effects
        /// resolve their references from the merged live lists. Tasks set Parent before the
        /// simulations collect tasks whose Parent is null.
        /// </summary>
        private void MappingData(bool bShowConfigurationPopup = true)
        {
            if (bOverrideEffectData)
            {
                // The wait form is closed and the cursor reset while the question is shown, then
                // both are restored below.
                this.Cursor = Cursors.Default;
                SplashScreenManager.CloseForm(false);
                // Passing false chooses overwrite without asking.
                if (bShowConfigurationPopup)
                {
                    if (DialogResult.Yes == MessageBox.Show(ResourceManager.GetResource("MSG0143", "효과 정보에 동일한 데이터가 있습니다. 덮어쓰시겠습니까?"), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.YesNo))
                        bOverrideEffectData = true;
                    else bOverrideEffectData = false;
                }
                else bOverrideEffectData = true;

                this.Cursor = Cursors.WaitCursor;
                SplashScreenManager.ShowForm(this, typeof(FrmWait), true, true);
            }

            for (int i = 0; i < listShapeTmp.Count; i++)
            {
                SimulationShapeItem shape = listShapeTmp[i];
                var iteShape = listSimulationShape.Where(p => p.Name == shape.Name);
                List<SimulationShapeItem> shapes = iteShape.ToList();

                // With overwrite, every live shape of the same name takes Type, Color and
                // Transparent, but the loaded object itself is not added. For live "A" and loaded
                // "A" and "B": Yes updates A and appends B, while No appends only B.
                if (bOverrideEffectData)
                {
                    if (shapes.Count == 0)
                    {
                        listSimulationShape.Add(shape);
                    }
                    else
                    {
                        for (int j = 0; j < shapes.Count; j++)
                        {
                            SimulationShapeItem item = shapes[j];
                            item.Type = shape.Type;
                            item.Color = shape.Color;
                            item.Transparent = shape.Transparent;
                        }
                    }
                }
                else
                {
                    if (shapes.Count == 0)
                    {
                        listSimulationShape.Add(shape);
                    }
                }
            }

            // Transforms merge by the same rule as shapes, copying Type, MoveAxis, RotateAxis,
            // Distance and Angle onto each same-named live item.
            for (int i = 0; i < listTransformTmp.Count; i++)
            {
                SimulationTransformItem transform = listTransformTmp[i];
                var iteTransform = listSimulationTransform.Where(p => p.Name == transform.Name);
                List<SimulationTransformItem> transforms = iteTransform.ToList();

                if (bOverrideEffectData)
                {
                    if (transforms.Count == 0)
                    {
                        listSimulationTransform.Add(transform);
                    }
                    else
                    {
                        for (int j = 0; j < transforms.Count; j++)
                        {
                            SimulationTransformItem item = transforms[j];
                            item.Type = transform.Type;
                            item.MoveAxis = transform.MoveAxis;
                            item.RotateAxis = transform.RotateAxis;
                            item.Distance = transform.Distance;
                            item.Angle = transform.Angle;
                        }
                    }
                }
                else
                {
                    if (transforms.Count == 0)
                    {
                        listSimulationTransform.Add(transform);
                    }
                }
            }

            // First throws when no name matches, and the empty catch then leaves that reference as
            // it was. Because the live lists are already merged, a match yields the live object,
            // not the loaded copy.
            for (int i = 0; i < listEffectTmp.Count; i++)
            {
                SimulationEffectItem effect = listEffectTmp[i];
                try
                {
                    effect.StartShape = listSimulationShape.Where(p => p.Name == effect.StartShapeName).First();
                }
                catch (Exception) { }
                try
                {
                    effect.EndShape = listSimulationShape.Where(p => p.Name == effect.EndShapeName).First();
                }
                catch (Exception) { }
                try
                {
                    effect.Transform = listSimulationTransform.Where(p => p.Name == effect.TransformName).First();
                }
                catch (Exception) { }

                var iteEffect = listSimulationEffect.Where(p => p.Name == effect.Name);
                List<SimulationEffectItem> effects = iteEffect.ToList();

                // Overwriting copies only the three resolved references onto existing effects;
                // other fields of the loaded effect are not carried over.
                if (bOverrideEffectData)
                {
                    if (effects.Count == 0)
                    {
                        listSimulationEffect.Add(effect);
                    }
                    else
                    {
                        for (int j = 0; j < effects.Count; j++)
                        {
                            SimulationEffectItem item = effects[j];
                            item.StartShape = effect.StartShape;
                            item.EndShape = effect.EndShape;
                            item.Transform = effect.Transform;
                        }
                    }
                }
                else
                {
                    if (effects.Count == 0)
                    {
                        listSimulationEffect.Add(effect);
                    }
                }
            }

            // Rebuilds the animation tree from the flat list: children are the items whose
            // ParentID equals this item's GUID. A child whose parent is never in the list stays
            // parentless.
            for (int i = 0; i < listAnimationTmp.Count; i++)
            {
                AnimationItem animation = listAnimationTmp[i];

                var ite = listAnimationTmp.Where(p => p.ParentID == animation.GUID);
                animation.SubItems = ite.ToList();

                for (int j = 0; j < animation.SubItems.Count; j++)
                {
                    animation.SubItems[j].ParentID = animation.GUID;
                    animation.SubItems[j].Parent = animation;
                }

                // Loads the memory block read with this animation into vizcore before its keys and
                // remaining data are mapped.
                IVIZZARD.ANI_SetAnimationMemBlock(vizcore, animation.MemBlock);

                animation.KeyItems = listAnimationKeyTmp.Where(p => p.ParentID == animation.GUID).ToList();

                MappingAnimationData(animation);
            }

            // Links tasks the same way, by ParentUID. This must run before the simulation loop,
            // which treats a task with a null Parent as top level.
            for (int i = 0; i < listTaskTmp.Count; i++)
            {
                TaskItem task = listTaskTmp[i];

                var ite = listTaskTmp.Where(p => p.ParentUID == task.UID);
                task.SubItems = ite.ToList();

                for (int j = 0; j < task.SubItems.Count; j++)
                {
                    task.SubItems[j].Parent = task;
                }

                // Find returns null when no effect in listSimulationEffect carries this name.
                // Effects that were dropped or folded into an existing same-title item during the
                // merge are not in that list.
                task.Effect = listSimulationEffect.Find(p => p.Name == task.EffectName);
                try
                {
                    // The lookup runs only when an animation UID is set; Find leaves null when no
                    // loaded animation has that GUID.
                    if (string.IsNullOrEmpty(task.AnimationUID) == false)
                        task.linkAnimationItem = listAnimationTmp.Find(p => p.GUID == task.AnimationUID);
                }
                catch (Exception)
                {

                }
            }

            for (int i = 0; i < listSimulationTmp.Count; i++)
            {
                SimulationVO simulation = listSimulationTmp[i];
                // Only top-level tasks go in listTask, and sub-tasks stay reachable through
                // SubItems.
                var ite = listTaskTmp.Where(p => p.ProjectUID == simulation.UID && p.Parent == null);
                simulation.listTask = ite.ToList();

                try
                {
                    // Option becomes null when no loaded option has the simulation's OptionUID.
                    simulation.Option = listOptionTmp.Find(p => p.UID == simulation.OptionUID);
                    List<ColumnTitle> lstColumns = listColumnTitleTmp.Where(p => p.ParentID == simulation.UID).ToList();
                    if (lstColumns != null)
                    {
                        for (int j = 0; j < lstColumns.Count; j++)
                        {
                            ColumnTitle value = lstColumns[j];
                            // When two titles share an Index, the first one loaded is kept.
                            if (!simulation.ColumnTitleList.ContainsKey(value.Index))
                            {
                                simulation.ColumnTitleList.Add(value.Index, value.Title);
                            }
                        }
                    }
                }
                catch (Exception) { }

                try
                {
                    // When several animations match, Find returns the first. listAnimation below
                    // receives every other animation saved for this simulation, sub-animations
                    // included, as the flat list holds them when they are made.
                    AnimationItem plan = listAnimationTmp.Find(p => p.ProjectID == simulation.UID && p.ParentItemType == AnimationParentItemType.SIMULATION && p.PlayItemType == PlayItemType.PlaningAni);
                    if (plan != null) simulation.LinkPlayAnimation = plan;

                    simulation.listAnimation.AddRange(listAnimationTmp.Where(p => p.ProjectID == simulation.UID && p.PlayItemType != PlayItemType.PlaningAni));
                }
                catch (Exception) { }
            }
            // The loaded simulations are appended to the live list after ResetSimulationGUID;
            // listSimulationTmp itself is not cleared here.
            ResetSimulationGUID(listSimulationTmp);
            listSimulation.AddRange(listSimulationTmp);
        }

        /// <summary>
        /// Walks every live simulation, recording what DataRollback needs to rebuild groups by node
        /// name and to restore animation memory blocks.
        /// </summary>
        public void DataBackup()
        {

            for (int i = 0; i < listSimulation.Count; i++)
            {
                SimulationVO simulation = listSimulation[i];
                BackupTask(simulation);
                BackupAnimation(simulation);
            }
        }

        /// <summary>
        /// For each task returned by GetAllTaskItems that has a group, stores the group's node
        /// names. Tasks with linkGroupID -1 keep any earlier backup unchanged.
        /// </summary>
        private void BackupTask(SimulationVO simulation)
        {
            List<TaskItem> list = GetAllTaskItems(simulation.UID);
            for (int i = 0; i < list.Count; i++)
            {
                TaskItem item = list[i];
                if (item.linkGroupID != -1)
                {
                    item.strBackupGroupNames = IVIZZARD.GetGroupNodeNames(vizcore, item.linkGroupID);
                }
            }
        }

        /// <summary>
        /// Stores the group node names when GroupID is not -1. It always captures the animation's
        /// memory block, wrapping the single AnimationID in an array for the call.
        /// </summary>
        private void BackupAnimation(SimulationVO simulation)
        {
            List<AnimationItem> listAni = GetAnimationList(simulation.UID);
            for (int i = 0; i < listAni.Count; i++)
            {
                AnimationItem animation = listAni[i];
                if (animation.GroupID != -1)
                    animation.strBackupGroupNames = IVIZZARD.GetGroupNodeNames(vizcore, animation.GroupID);

                List<int> arrID = new List<int>();
                arrID.Add(animation.AnimationID);
                animation.MemBlock = IVIZZARD.ANI_GetAnimationMemBlock(vizcore, arrID.ToArray());
            }
        }

        /// <summary>
        /// Does nothing without vizcore or with no simulations. Otherwise it indexes the current
        /// model's nodes by name once, rebuilds every simulation's task and animation groups from
        /// that index, and refreshes the grid.
        /// </summary>
        public void DataRollback()
        {
            if (vizcore == null) return;

            if (listSimulation.Count == 0) return;
            List<NodeVO> lst = IVIZZARD.GetAllObjects(vizcore, false, false);

            Dictionary<string, List<NodeVO>> lstDic = new Dictionary<string, List<NodeVO>>();
            #region 리스트 형태의 객체 정보를 딕셔너리 형태로 매핑
            for (int i = 0; i < lst.Count; i++)
            {
                try
                {
                    if (lstDic.ContainsKey(lst[i].NodeName))
                    {
                        lstDic[lst[i].NodeName].Add(lst[i]);
                    }
                    else
                    {
                        List<NodeVO> innerLst = new List<NodeVO>();
                        innerLst.Add(lst[i]);
                        lstDic.Add(lst[i].NodeName, innerLst);
                    }
                }
                catch (Exception) { }
            }
            #endregion

            for (int i = 0; i < listSimulation.Count; i++)
            {
                SimulationVO simulation = listSimulation[i];
                RollbackTaskByDictionary(simulation, lstDic);
                RollbackAnimationByDictionary(simulation, lstDic);
            }
            RefreshGrid();
        }

        /// <summary>
        /// Has the list-based counterpart of the dictionary rollback. Each group-linked task gets a
        /// new group built from its backed-up node names. If any name is missing, linkGroupID
        /// becomes -1, which unlinks the task, and later backups skip it.
        /// </summary>
        private void RollbackTask(SimulationVO simulation, List<NodeVO> listNode)
        {
            List<TaskItem> list = GetAllTaskItems(simulation.UID);
            for (int i = 0; i < list.Count; i++)
            {
                TaskItem item = list[i];
                if (item.linkGroupID != -1)
                {
                    #region 단일 행에 있는 정보를 그룹핑하여 아이템으로 추가
                    string[] arrValue = IVIZZARD.GetColumnData(item.strBackupGroupNames);

                    NodeVO[] arrVOTmp = new NodeVO[arrValue.Length];

                    List<NodeVO> tmpList = new List<NodeVO>(arrValue.Length * 10);

                    // The scan costs one pass over listNode per name, unlike the dictionary path
                    // used by DataRollback.
                    bool bRet = GetMappingNode(listNode, arrValue, tmpList);
                    if (bRet)
                    {
                        item.linkGroupID = IVIZZARD.CreateGroupByNodeList(vizcore, (tmpList), item.Name);
                    }
                    else
                    {
                        item.linkGroupID = -1;
                    }
                    #endregion
                }
            }
        }
    }
}

/*
 * Implements the form's side of the PeldaNo.IVIZZARDService interface, covering simulation
 * timeline camera keys and markers, compartment group queries, clash-test option exchange and
 * clash task launch. Most public methods first check InvokeRequired and, when called off the UI
 * thread, call themselves again through a matching delegate with Control.Invoke, so the real work
 * runs on the form's thread and the boxed result is cast back for the caller. Timeline reads and
 * edits are passed to timelineCtrl2.render, and model data calls go through static IVIZZARD
 * methods that take vizcore. Clash options are read from and written to ribbon editors and form
 * properties, and Clash_StartCheck builds a test task in vizcore, generating a stepped translation
 * path for moving checks before it starts the task. Several methods return early with null, an
 * empty list or false when Configuration.IsManagerProduct is false.
 */
using System;
using System.Windows.Forms;
using Jalrirel.VIZZARD.Interface;
using DevExpress.XtraEditors;
using System.ServiceModel;
using System.Collections.Generic;
using PeldaNo;
using System.Drawing;
using System.Linq;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, PeldaNo.IVIZZARDService
    {










        /// <summary>
        /// Signature for a timeline-selection call that takes an integer ID, in the same
        /// Invoke-delegate style as the D-prefixed delegates used below.
        /// </summary>
        public delegate void DSetSelectSimulationTimelinePositionByID(int ID);        






        



      





        /// <summary>
        /// Converts the timeline's simulation markers into SimulationMarkerKeyVO items carrying ID,
        /// title and start time in whole seconds, in the dictionary's enumeration order.
        /// </summary>
        public List<SimulationMarkerKeyVO> GetSimulationMarkerKeyList()
        {
            if(InvokeRequired)
            {
                DGetSimulationMarkerKeyList D = new DGetSimulationMarkerKeyList(GetSimulationMarkerKeyList);
                // Invoke blocks until the UI thread has run the method, then returns its result as
                // object, so the cast must match the method's return type.
                object returnValue = this.Invoke(D);
                return (List<SimulationMarkerKeyVO>)returnValue;
            }
            
            List<SimulationMarkerKeyVO> lst = new List<SimulationMarkerKeyVO>();

            // Non-manager products get an empty list rather than null, so callers can iterate
            // without a null check.
            if (!Configuration.IsManagerProduct) return lst;

            try
            {
                Dictionary<int, Timeline.ValueObject.Marker> list = timelineCtrl2.GetSimulationMarkerList();
                foreach (KeyValuePair<int, Timeline.ValueObject.Marker> kvp in list)
                {
                    SimulationMarkerKeyVO item = new SimulationMarkerKeyVO();
                    item.ID = kvp.Value.ID;
                    // Integer division truncates toward zero, so a marker at 2.9 s (29,000,000
                    // ticks) is reported as Time 2.
                    item.Time = kvp.Value.StartTime.Ticks / TimeSpan.TicksPerSecond;
                    item.Title = kvp.Value.Title;
                    lst.Add(item);
                }

                return lst;
            }
            catch (Exception)
            {
                // Because lst is declared outside the try, an exception partway through returns
                // the items already converted rather than an empty list.
                return lst;
            }
        }

        /// <summary>
        /// Reads the camera animation text from vizcore, splits it into rows, and builds a key for
        /// each non-empty row whose start time parsed; rows that fail to parse are skipped without
        /// error.
        /// </summary>
        public List<SimulationCameraKeyVO> GetSimulationCameraKeyList()
        {
            if (InvokeRequired)
            {
                DGetSimulationCameraKeyList D = new DGetSimulationCameraKeyList(GetSimulationCameraKeyList);
                object returnValue = this.Invoke(D);
                return (List<SimulationCameraKeyVO>)returnValue;
            }

            List<SimulationCameraKeyVO> lst = new List<SimulationCameraKeyVO>();
                        
            string data = IVIZZARD.GetAnimationCameraDataString(vizcore);

            string[] strArray = IVIZZARD.GetRowData(data);

            for (int i = 0; i < strArray.Length; i++)
            {
                if (!string.IsNullOrEmpty(strArray[i]))
                {
                    Timeline.ValueObject.CameraItem2 animationItem = new Timeline.ValueObject.CameraItem2(strArray[i]);

                    if (animationItem.bStartTimeParse)
                    {
                        // The start time in seconds is scaled to 100-ns ticks, so 1.5 s becomes
                        // 15,000,000 ticks; Convert.ToInt64 rounds to the nearest value instead of
                        // truncating.
                        long ticks = Convert.ToInt64(animationItem.fStartTime * 10000000);
                        // The timeline index is looked up from the render's own tick-to-index
                        // mapping, so it follows whatever step size the timeline currently uses.
                        animationItem.Index = timelineCtrl2.render.GetTickIndex(ticks);
                        animationItem.StartTime = new DateTime(ticks);
                        long durationTicks = (long)timelineCtrl2.render.GetIndexTick();
                        animationItem.EndTime = animationItem.StartTime.AddTicks(durationTicks);

                        // Only ID, Ticks and TimeLineIndex are carried into the returned VO.
                        SimulationCameraKeyVO item = new SimulationCameraKeyVO();
                        item.ID = animationItem.ID;
                        item.Ticks = ticks;
                        item.TimeLineIndex = animationItem.Index;

                        lst.Add(item);
                    }
                }
            }

            return lst;
        }

        /// <summary>
        /// Returns the first camera key whose ID matches, or null if none does; the full key list
        /// is rebuilt from vizcore on every call.
        /// </summary>
        public SimulationCameraKeyVO GetSimulationCamerayKey(int ID) 
        {
            if(InvokeRequired)
            {
                DGetSimulationCamerayKey D = new DGetSimulationCamerayKey(GetSimulationCamerayKey);
                object returnValue = this.Invoke(D, ID);
                return (SimulationCameraKeyVO)returnValue;
            }

            // Already on the UI thread here, so this call skips its own Invoke branch and runs
            // directly.
            List<SimulationCameraKeyVO> lst = GetSimulationCameraKeyList();

            SimulationCameraKeyVO vo = null;
            foreach (SimulationCameraKeyVO item in lst)
            {
                if (item.ID == ID)
                {
                    vo = item;
                    break;
                }
            }

            return vo;
        }

        /// <summary>
        /// Returns the simulation tick value reported by the timeline render.
        /// </summary>
        public long GetSimulationTicks()
        {
            if (InvokeRequired)
            {
                DGetSimulationTicks D = new DGetSimulationTicks(GetSimulationTicks);
                object returnValue = this.Invoke(D);
                return (long)returnValue;
            }

            return timelineCtrl2.render.GetSimulationTicksPlugin();
        }

        /// <summary>
        /// Maps a timeline index to its DateTime through the render.
        /// </summary>
        public DateTime GetSimulationPostionTime(int index)
        {
            if (InvokeRequired)
            {
                DGetSimulationPostionTime D = new DGetSimulationPostionTime(GetSimulationPostionTime);
                object returnValue = this.Invoke(D, index);
                return (DateTime)returnValue;
            }

            return timelineCtrl2.render.GetSimulationTicksTimePlugin(index);
        }

        /// <summary>
        /// The render creates the key at the given tick position and returns the resulting VO.
        /// </summary>
        public SimulationCameraKeyVO AddSimulationCameraKey(long ticks) 
        {
            if(InvokeRequired)
            {
                DAddSimulationCameraKey D = new DAddSimulationCameraKey(AddSimulationCameraKey);
                object returnValue = this.Invoke(D, ticks);
                return (SimulationCameraKeyVO)returnValue;
            }

            return timelineCtrl2.render.AddCameraKeyPlugin(ticks);
        }

        /// <summary>
        /// Moves an existing key, identified by ID, to a new tick position through the render.
        /// </summary>
        public SimulationCameraKeyVO UpdateSimulationCameraKey(int ID, long ticks) 
        {
            if(InvokeRequired)
            {
                DUpdateSimulationCameraKey D = new DUpdateSimulationCameraKey(UpdateSimulationCameraKey);
                object returnValue = this.Invoke(D, ID, ticks);
                return (SimulationCameraKeyVO)returnValue;
            }

            return timelineCtrl2.render.UpdateCameraKeyPlugin(ID, ticks);
        }

        /// <summary>
        /// Removal needs the key's timeline index as well as its ID, so the key is looked up first;
        /// an unknown ID makes the call a no-op.
        /// </summary>
        public void RemoveSimulationCameraKey(int ID)
        {
            if (InvokeRequired)
            {
                DRemoveSimulationCameraKey D = new DRemoveSimulationCameraKey(RemoveSimulationCameraKey);
                this.Invoke(D, ID);
                return;
            }

            SimulationCameraKeyVO vo = GetSimulationCamerayKey(ID);
            if (vo == null) return;

            timelineCtrl2.render.RemoveCameraKeyPlugin(ID, vo.TimeLineIndex);
        }

        /// <summary>
        /// Clears every camera key through the render in a single call.
        /// </summary>
        public void RemoveAllSimulationCameraKey() 
        {
            if(InvokeRequired)
            {
                DRemoveAllSimulationCameraKey D = new DRemoveAllSimulationCameraKey(RemoveAllSimulationCameraKey);
                this.Invoke(D);
                return;
            }

            timelineCtrl2.render.RemoveAllCameraKeyPlugin();
        }

        /// <summary>
        /// Returns whatever key the render holds at that timeline index.
        /// </summary>
        public SimulationCameraKeyVO GetSimulationCameraKeyByTimelineIndex(int index)
        {
            if(InvokeRequired)
            {
                DGetSimulationCameraKeyByTimelineIndex D = new DGetSimulationCameraKeyByTimelineIndex(GetSimulationCameraKeyByTimelineIndex);
                object returnValue = this.Invoke(D, index);
                return (SimulationCameraKeyVO)returnValue;
            }

            return timelineCtrl2.render.GetCameraKeyByTimelineIndexPlugin(index);
        }

        /// <summary>
        /// Overload that takes an int index: it selects that index directly. The method group in
        /// the delegate constructor binds to the overload whose signature matches the delegate.
        /// </summary>
        public void SetSelectSimulationTimelinePosition(int index)
        {
            if (InvokeRequired)
            {
                DSetSelectSimulationTimelinePositionByIndex D = new DSetSelectSimulationTimelinePositionByIndex(SetSelectSimulationTimelinePosition);
                this.Invoke(D, index);
                return;
            }

            timelineCtrl2.render.SetCurrentIndex(index);
        }

        /// <summary>
        /// Overload that takes a long tick value: the render chooses the matching index, and that
        /// index is returned. A call with an int argument resolves to the other overload.
        /// </summary>
        public int SetSelectSimulationTimelinePosition(long ticks) 
        {
            if(InvokeRequired)
            {
                DSetSelectSimulationTimelinePosition D = new DSetSelectSimulationTimelinePosition(SetSelectSimulationTimelinePosition);
                object returnValue = this.Invoke(D, ticks);
                return (int)returnValue;
            }

            return timelineCtrl2.render.SetTimeIndex(ticks); 
        }

        /// <summary>
        /// Sets the form's ControlHandle property on the UI thread.
        /// </summary>
        public void EnableHandle(bool bEnable)
        {
            if (InvokeRequired)
            {
                DEnableHandle D = new DEnableHandle(EnableHandle);
                this.Invoke(D, bEnable);
                return;
            }

            ControlHandle = bEnable; 
        }

        /// <summary>
        /// Returns the float array that vizcore reports for the given compartment group.
        /// </summary>
        public float[] GetCompartmentGroupInfo(int groupId)
        {
            if (InvokeRequired)
            {
                DGetCompartmentGroupInfo D = new DGetCompartmentGroupInfo(GetCompartmentGroupInfo);
                object returnValue = this.Invoke(D, groupId);
                return (float[])returnValue;
            }

            return IVIZZARD.GetCompartmentGroupInfo(vizcore, groupId);
        }

        /// <summary>
        /// Returns the compartment group id that vizcore reports as selected.
        /// </summary>
        public int GetSelectedCompartmentGroupId()
        {
            if (InvokeRequired)
            {
                DGetSelectedCompartmentGroupId D = new DGetSelectedCompartmentGroupId(GetSelectedCompartmentGroupId);
                object returnValue = this.Invoke(D);
                return (int)returnValue;
            }

            return IVIZZARD.GetSelectedCompartmentGroupId(vizcore);
        }

        /// <summary>
        /// Collects the selection boxes of a compartment group. With ChildrenTypes.All_Children the
        /// boxes of every descendant group are included as well.
        /// </summary>
        public List<SelectionBoxVO> GetChildCompartment(int nGroupID, ChildrenTypes type)
        {
            if (InvokeRequired)
            {
                DGetChildCompartment D = new DGetChildCompartment(GetChildCompartment);
                object returnValue = this.Invoke(D, nGroupID, type);
                return (List<SelectionBoxVO>)returnValue;
            }

            CompartmentGroupVO groupInfo = GetCompartmentGroupByID(nGroupID);
            // Get CompartmentList of DC_Info
            List<CompartmentGroupVO> groupItems = GetCompartmentGroupList();
            // The group and box lists are fetched once and passed into the recursion, so each
            // level filters the same in-memory lists.
            List<SelectionBoxVO> boxItems = GetCompartmentBoxList();
            List<SelectionBoxVO> resultList = new List<SelectionBoxVO>();

            GetSubCompartmentBox(nGroupID, type, resultList, groupItems, boxItems);

            return resultList;
        }

        /// <summary>
        /// Depth-first walk. It adds the boxes whose GroupId matches, then recurses into each group
        /// whose ParentId matches. For group 1 with child 2, which has child 3, the result holds
        /// the boxes of 1, then 2, then 3. Any other type stops after the direct boxes. ParentId
        /// links must form a tree, because a loop would recurse without end.
        /// </summary>
        public void GetSubCompartmentBox(int nGroupID, ChildrenTypes type, List<SelectionBoxVO> listResult, List<CompartmentGroupVO> groupItems, List<SelectionBoxVO> boxItems)
        {
            for (int i = 0; i < boxItems.Count; i++)
            {
                SelectionBoxVO box = boxItems[i];

                if (box.GroupId == nGroupID)
                    listResult.Add(box);
            }

            if (type == ChildrenTypes.All_Children)
            {
                for (int i = 0; i < groupItems.Count; i++)
                {
                    CompartmentGroupVO group = groupItems[i];

                    if (group.ParentId == nGroupID)
                    {
                        GetSubCompartmentBox(group.Id, type, listResult, groupItems, boxItems);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a ClashOption from the clash ribbon editors. It returns null for non-manager
        /// products.
        /// </summary>
        public ClashOption GetClashOption()
        {
            if (InvokeRequired)
            {
                DGetClashOption D = new DGetClashOption(GetClashOption);
                object returnValue = this.Invoke(D);
                return (ClashOption)returnValue;
            }

            if (!Configuration.IsManagerProduct) return null;

            ClashOption option = new ClashOption();

            // ClashType
            string clashType = btnClashType.EditValue as string;
            // The clash type is recovered by comparing the displayed text with the localized
            // resource strings. If no string matches, ClashType keeps its default from the
            // ClashOption constructor.
            if (clashType.Equals(ResourceManager.GetResource("TXT0115", "모델검사")))
                option.ClashType = CtType.CtTypeSelf;
            else if (clashType.Equals(ResourceManager.GetResource("TXT0116", "장비검사")))
                option.ClashType = CtType.CtTypeSelGroup;
            else if (clashType.Equals(ResourceManager.GetResource("TXT0117", "그룹검사")))
                option.ClashType = CtType.CtTypeG2G;
            else if (clashType.Equals(ResourceManager.GetResource("TXT0118", "이동검사")))
                option.ClashType = CtType.CtTypeMoving;

            option.VisibleOnly = btnClashOnlyVisible.Checked;
            // These direct casts require the check editors to hold boolean EditValues.
            option.UseToleranceRange = (bool)ckClashToleranceRange.EditValue;
            option.UseCalibrationTolerance = (bool)ckClashCalibrationTolerance.EditValue;
            option.UseClearanceRange = (bool)ckClearanceToleranceRange.EditValue;
            // Convert.ToSingle also accepts string editor values, which it parses with the current
            // culture.
            option.ToleranceRange = Convert.ToSingle(btnClashToleranceRange.EditValue);
            option.CalibrationTolerance = Convert.ToSingle(btnClashCalibrationTolerance.EditValue);
            option.ToleranceClearance = Convert.ToSingle(btnClearanceToleranceRange.EditValue);
            // Convert.ToInt32 rounds a fractional level to the nearest integer; a value exactly
            // halfway rounds to the even neighbour.
            option.ExceptLevel = Convert.ToInt32(btnClashExceptLevel.EditValue);

            return option;
        }

        /// <summary>
        /// Writes a ClashOption back into the ribbon editors. It is the reverse of GetClashOption,
        /// and the clash type is shown as the matching localized text.
        /// </summary>
        public void SetClashOption(ClashOption vo)
        {
            if (InvokeRequired)
            {
                DSetClashOption D = new DSetClashOption(SetClashOption);
                this.Invoke(D, vo);
                return;
            }

            if (!Configuration.IsManagerProduct) return;
            // A null option leaves every editor unchanged.
            if (vo == null) return; 
            // ClashType
            if (vo.ClashType == CtType.CtTypeSelf)
                btnClashType.EditValue = ResourceManager.GetResource("TXT0115", "모델검사");
            else if (vo.ClashType == CtType.CtTypeSelGroup)
                btnClashType.EditValue = ResourceManager.GetResource("TXT0116", "장비검사");
            else if (vo.ClashType == CtType.CtTypeG2G)
                btnClashType.EditValue = ResourceManager.GetResource("TXT0117", "그룹검사");
            else if (vo.ClashType == CtType.CtTypeMoving)
                btnClashType.EditValue = ResourceManager.GetResource("TXT0118", "이동검사");

            btnClashOnlyVisible.Checked = vo.VisibleOnly; 
            // The clearance check box is set only when the product is not DAView, but the
            // clearance tolerance value below is written for every product.
            if (Configuration.ProductMajorType != ProductMajorTypes.DAView)
            {
                ckClearanceToleranceRange.EditValue = vo.UseClearanceRange; 
            }

            ckClashToleranceRange.EditValue = vo.UseToleranceRange;
            ckClashCalibrationTolerance.EditValue = vo.UseCalibrationTolerance;
            btnClearanceToleranceRange.EditValue = vo.ToleranceClearance;
            btnClashToleranceRange.EditValue = vo.ToleranceRange;
            btnClashCalibrationTolerance.EditValue = vo.CalibrationTolerance;
            btnClashExceptLevel.EditValue = vo.ExceptLevel;
        }

        /// <summary>
        /// Gathers the result-display settings from form properties and editors into a
        /// ClashResultOption, or returns null for non-manager products.
        /// </summary>
        public ClashResultOption GetClashResultOption()
        {
            if (InvokeRequired)
            {
                DGetClashResultOption D = new DGetClashResultOption(GetClashResultOption);
                object returnValue = this.Invoke(D);
                return (ClashResultOption)returnValue;
            }

            if (!Configuration.IsManagerProduct) return null;

            ClashResultOption option = new ClashResultOption();

            option.ViewAssembly = ClashAssembly;
            option.SurroundViewMode = ClashResultRangeType;
            option.RangePercent = Convert.ToSingle(barClashResultRangePercent.EditValue);
            option.SurroundRenderType = ClashResultSuroundType;
            option.UseSingleColor = ClashResultItemOriginalColor;
            // The cast requires the colour editor to hold a Color value.
            option.SingleColor = (Color)btnClashShowSurroundColor.EditValue;
            option.UseChangeColor = ClashResultColorMode;
            option.Item1Color = ClashResultItemColor1;
            option.Item2Color = ClashResultItemColor2;
            option.ResultRenderType = ClashResultType;
            option.ShowHotPoint = btnClashShowHotPoint.Checked;
            option.AutoView = ClashAutoView;
            option.PointViewType = ClashViewType_Inner;

            return option;
        }

        /// <summary>
        /// Applies a ClashResultOption to the form properties and editors, in the reverse direction
        /// of GetClashResultOption.
        /// </summary>
        public void SetClashResultOption(ClashResultOption vo)
        {
            if (InvokeRequired)
            {
                DSetClashResultOption D = new DSetClashResultOption(SetClashResultOption);
                this.Invoke(D, vo);
                return;
            }

            // After this check vo is used directly, so callers must pass a non-null option.
            if (!Configuration.IsManagerProduct) return; 

            ClashAssembly = vo.ViewAssembly; 
            barClashResultRangePercent.EditValue = vo.RangePercent;
            ClashResultRangeType = vo.SurroundViewMode;
            ClashResultSuroundType = vo.SurroundRenderType;
            ClashResultItemOriginalColor = vo.UseSingleColor;
            btnClashShowSurroundColor.EditValue = vo.SingleColor;
            ClashResultColorMode = vo.UseChangeColor;
            ClashResultItemColor1 = vo.Item1Color;
            ClashResultItemColor2 = vo.Item2Color;
            ClashResultType = vo.ResultRenderType;
            btnClashShowHotPoint.Checked = vo.ShowHotPoint;
            ClashAutoView = vo.AutoView;
            ClashViewType_Inner = vo.PointViewType; 
        }

        /// <summary>
        /// There is no InvokeRequired branch, so this must run on the UI thread. It loads the two
        /// node groups into the selection control, marks the test as plugin-driven, and then runs
        /// the start button's click handler to perform the check.
        /// </summary>
        public void StartClashCheck(int[] group1, int[] group2)
        {
            if (!Configuration.IsManagerProduct) return;

            SelectClashCtrl.SetSelectdNodeFixedGroup(group1);
            SelectClashCtrl.SetSelectdNodeMovingGroup(group2);

            Configuration.IsClashTestPlugin = true;
            btnClashStart.PerformClick();
        }

        /// <summary>
        /// Registers a new clash task in vizcore, configures it from the ClashTaskVO, and starts
        /// it. It returns false for non-manager products or invalid input, and true once
        /// StartClashTestTask has been called. The task object is changed in place: Index, flags,
        /// tolerances and the route lists are filled in.
        /// </summary>
        public bool Clash_StartCheck(ClashTaskVO task)
        {
            if (InvokeRequired)
            {
                DClash_StartCheck D = new DClash_StartCheck(Clash_StartCheck);
                object returnValue = this.Invoke(D, task);
                return (bool)returnValue;
            }

            if (!Configuration.IsManagerProduct) return false;

            // 시나리오 파일을 이용하여 테스트 하는 경우 설정된 값으로 수행해야 한다.
            // 추가 검사(옵션) 사용
            Configuration.IsClashTestPlugin = true;

            // 시나리오 파일을 이용하여 테스트 하는 경우 설정된 값으로 수행해야 한다.
            // 사용자 정의 검사(옵션) 사용
            Configuration.IsCustomClashTestMode = true;

            // Both node groups must be non-empty for every check type. The Configuration flags set
            // above stay set even when validation fails here.
            if (task.FixedGroupNodes.Count == 0 || task.MovingGroupNodes.Count == 0)
                return false;

            // A generated moving path needs a step of at least 1 after rounding, so a range of 0.4
            // (which rounds to 0) is rejected. A zero step would stop the stepping loops below
            // from advancing.
            if (task.CtType == CtType.CtTypeMoving && !task.UseCustomMovingValue && Convert.ToInt32(task.TranslationMoveRange) <= 0)
                return false;

            // 검사 작업은 한번 더 추가하고 그러나 이전 작업이 그대로 유지되고 있어야 더 빠르게 작업이 가능하기 때문에 initialize 해서는 안된다.
            task.Index = IVIZZARD.AddClashTestTask(vizcore);
            // The name and author apply to the index that AddClashTestTask just returned.
            IVIZZARD.SetClashTestTaskName(vizcore, task.Index, task.Title);
            IVIZZARD.SetClashTestTaskAuthor(vizcore, task.Index, task.MachineName, task.UserName);

            // bRange follows the tolerance-range check box and bPenet follows the calibration
            // check box. Only the case where neither box is checked also resets the range and
            // contract tolerances to zero.
            if (task.bClashToleranceRange && task.bClashCalibrationTolerance)
            {
                // 모두 체크 선택시
                task.bRange = true;
                task.bPenet = true;
            }
            else if (task.bClashToleranceRange && !task.bClashCalibrationTolerance)
            {
                // 이격거리 만 체크 선택시
                task.bRange = true;
                task.bPenet = false;
            }
            else if (!task.bClashToleranceRange && task.bClashCalibrationTolerance)
            {
                // 관통량만 체크 선택시
                task.bRange = false;
                task.bPenet = true;
            }
            else
            {
                //둘다 체크 없을시
                task.bRange = false;
                task.bPenet = false;
                task.RangeTolerance = 0.0f;     // 기본값으로 설정 추가
                task.ContractTolerance = 0.0f;  // 기본값으로 설정 추가
            }

            // A moving check is registered in vizcore as a group-to-group test, and the
            // translations added later supply the movement.
            if (task.CtType == CtType.CtTypeMoving)
            {
                // 이동검사 타입
                IVIZZARD.SetClashTestType(vizcore, task.Index, (int)CtType.CtTypeG2G, task.bRange, task.bClearance, task.bPenet, task.VisibleOnly);

                // 이동 데이터 기본위치로 변경
                IVIZZARD.DeleteMovingGroupPathItemAll(vizcore);

                // 현재 움직인 거리 구하기
                IVIZZARD.EnableBackupAllNodesTransform(vizcore, false);
                // The current moved distance belongs to the selection, so the moving nodes are
                // selected on their own, measured, and then deselected. Node transform backup is
                // turned off for the measurement and turned back on right after it.
                IVIZZARD.DeselectAll(vizcore);

                List<int> lst = new List<int>();
                for (int j = 0; j < task.MovingGroupNodes.Count; j++)
                {
                    NodeVO nvo = task.MovingGroupNodes[j];
                    lst.Add(nvo.Index);
                }

                if (lst.Count > 0)
                    IVIZZARD.SetSelectedMulti(vizcore, lst.ToArray(), true, false, false);

                string strMoveDistance = IVIZZARD.GetMovedDistance(vizcore);
                // The first three columns of the distance string are read as the X, Y and Z
                // offsets, parsed with the current culture.
                string[] columns = IVIZZARD.GetColumnData(strMoveDistance);

                float dX = Convert.ToSingle(columns[0]);
                float dY = Convert.ToSingle(columns[1]);
                float dZ = Convert.ToSingle(columns[2]);

                IVIZZARD.DeselectAll(vizcore);
                IVIZZARD.EnableBackupAllNodesTransform(vizcore, true);

                // A custom path keeps the MovingRouteList the caller supplied, and no steps are
                // generated.
                if (task.UseCustomMovingValue)
                {
                    // 사용자가 정의한 데이터를 가져온 경우                    
                }
                else
                {
                    int i = 0;
                    int maxValue = 0;
                    int minValue = 0;
                    // The step and both bounds are rounded to integers, so all generated positions
                    // are whole numbers before the measured offset is added.
                    int rangeValue = Convert.ToInt32(task.TranslationMoveRange); 

                    maxValue = Convert.ToInt32(task.TranslationMaxValue);
                    minValue = Convert.ToInt32(task.TranslationMinValue);

                    // When maxValue is below minValue, the walk ascends from maxValue up to
                    // minValue. For example, with max -5000, min 1000 and step 2500, the loop
                    // produces -5000, -2500 and 0, then exits with i at 2500.
                    if (maxValue < minValue)
                    {
                        // 정순 (예: -5000.0 ~ 1000.0)
                        for (i = maxValue; i <= minValue; i += rangeValue)
                        {
                            MovingRouteVO item = new MovingRouteVO();
                            MovingRouteVO val = new MovingRouteVO();
                            if (task.TranslationAxis.Equals("X"))
                            {
                                // item holds the absolute position, which is the step value plus
                                // the measured offset on that axis. val holds the bare step value
                                // for titles. An axis other than X, Y or Z adds both items without
                                // setting any coordinate.
                                item.X = Convert.ToInt32(i) + dX;
                                val.X = Convert.ToInt32(i);
                            }
                            else if (task.TranslationAxis.Equals("Y"))
                            {
                                item.Y = Convert.ToInt32(i) + dY;
                                val.Y = Convert.ToInt32(i);
                            }
                            else if (task.TranslationAxis.Equals("Z"))
                            {
                                item.Z = Convert.ToInt32(i) + dZ;
                                val.Z = Convert.ToInt32(i);
                            }
                            task.MovingRouteList.Add(item);
                            task.MovingTitleList.Add(val);
                        }

                        // 최 후미 데이터 주입
                        if (i - rangeValue != minValue)
                        {
                            // The last value the loop produced is i - rangeValue. In the example
                            // that value is 0, which is not 1000, so minValue is appended and the
                            // path always ends exactly at minValue.
                            MovingRouteVO item = new MovingRouteVO();
                            MovingRouteVO val = new MovingRouteVO();
                            if (task.TranslationAxis.Equals("X"))
                            {
                                item.X = Convert.ToInt32(minValue) + dX;
                                val.X = Convert.ToInt32(minValue);
                            }
                            else if (task.TranslationAxis.Equals("Y"))
                            {
                                item.Y = Convert.ToInt32(minValue) + dY;
                                val.Y = Convert.ToInt32(minValue);
                            }
                            else if (task.TranslationAxis.Equals("Z"))
                            {
                                item.Z = Convert.ToInt32(minValue) + dZ;
                                val.Z = Convert.ToInt32(minValue);
                            }
                            task.MovingRouteList.Add(item);
                            task.MovingTitleList.Add(val);

                        }
                    }
                    else
                    {
                        // 역순 (예: 8000 - 0)
                        for (i = maxValue; i >= minValue; i -= rangeValue)
                        {
                            // Descending walk from maxValue down to minValue. With 8000 to 0 and
                            // step 3000, it produces 8000, 5000 and 2000, then exits with i at
                            // -1000.
                            MovingRouteVO item = new MovingRouteVO();
                            MovingRouteVO val = new MovingRouteVO();
                            if (task.TranslationAxis.Equals("X"))
                            {
                                item.X = Convert.ToInt32(i) + dX;
                                val.X = Convert.ToInt32(i);
                            }
                            else if (task.TranslationAxis.Equals("Y"))
                            {
                                item.Y = Convert.ToInt32(i) + dY;
                                val.Y = Convert.ToInt32(i);
                            }
                            else if (task.TranslationAxis.Equals("Z"))
                            {
                                item.Z = Convert.ToInt32(i) + dZ;
                                val.Z = Convert.ToInt32(i);
                            }
                            task.MovingRouteList.Add(item);
                            task.MovingTitleList.Add(val);
                        }

                        // 최 후미 데이터 주입
                        if (i + rangeValue != minValue)
                        {
                            // The last produced value is i + rangeValue. In the example that value
                            // is 2000, so 0 is appended. When max equals min, the single step
                            // already equals minValue and nothing is added.
                            MovingRouteVO item = new MovingRouteVO();
                            MovingRouteVO val = new MovingRouteVO();
                            if (task.TranslationAxis.Equals("X"))
                            {
                                item.X = Convert.ToInt32(minValue) + dX;
                                val.X = Convert.ToInt32(minValue);
                            }
                            else if (task.TranslationAxis.Equals("Y"))
                            {
                                item.Y = Convert.ToInt32(minValue) + dY;
                                val.Y = Convert.ToInt32(minValue);
                            }
                            else if (task.TranslationAxis.Equals("Z"))
                            {
                                item.Z = Convert.ToInt32(minValue) + dZ;
                                val.Z = Convert.ToInt32(minValue);
                            }
                            task.MovingRouteList.Add(item);
                            task.MovingTitleList.Add(val);
                        }
                    }
                }

                // Route numbers run from 1 in path order, and this includes routes supplied in a
                // custom path.
                for (int j = 0; j < task.MovingRouteList.Count; j++)
                    task.MovingRouteList[j].No = j + 1;

                // Marks that the task's translation route has been prepared.
                task.bInitTranslationValue = true;
            }
            else
            {
                // 이동검사 타입이 아닌 경우
                IVIZZARD.SetClashTestType(vizcore, task.Index, (int)task.CtType, task.bRange, task.bClearance, task.bPenet, task.VisibleOnly);
            }

            // These tolerances are sent for every check type. Range and contract tolerances are
            // zero if neither tolerance check box was checked.
            IVIZZARD.SetClashTestClearanceTolerance(vizcore, task.Index, task.ClearanceTolerance);
            IVIZZARD.SetClashTestRangeTolerance(vizcore, task.Index, task.RangeTolerance);
            IVIZZARD.SetClashTestContractTolerance(vizcore, task.Index, task.ContractTolerance);
            // Sends the task's BottomLevel to vizcore for this task index.
            IVIZZARD.SetClashTestTaskBottomLevel(vizcore, task.Index, task.BottomLevel);

            // 검사 고정그룹 선정
            IVIZZARD.SetClashTestCheckAsm(vizcore, task.Index, ClashTarget.고정그룹, task.CheckFixedGroupAsm);
            // The fixed group is cleared before the node indexes are added, so the group holds
            // exactly the task's nodes.
            IVIZZARD.ClearClashTestGroup(vizcore, task.Index, ClashTarget.고정그룹);
            for (int i = 0; i < task.FixedGroupNodes.Count; i++)
                IVIZZARD.AddClashTestGroupObject(vizcore, task.Index, ClashTarget.고정그룹, task.FixedGroupNodes[i].Index);

            // 검사 이동그룹 선정
            IVIZZARD.ClearClashTestGroup(vizcore, task.Index, ClashTarget.이동그룹);
            // The moving group is cleared for every type but is filled only for group-to-group and
            // moving checks. Those two types also have their translation list rebuilt from
            // MovingRouteList.
            if (task.CtType == CtType.CtTypeG2G || task.CtType == CtType.CtTypeMoving)
            {
                IVIZZARD.SetClashTestCheckAsm(vizcore, task.Index, ClashTarget.이동그룹, task.CheckMovingGroupAsm);
                for (int i = 0; i < task.MovingGroupNodes.Count; i++)
                    IVIZZARD.AddClashTestGroupObject(vizcore, task.Index, ClashTarget.이동그룹, task.MovingGroupNodes[i].Index);

                IVIZZARD.ClearClashTestTranslation(vizcore, task.Index);
                for (int i = 0; i < task.MovingRouteList.Count; i++)
                {
                    MovingRouteVO item = task.MovingRouteList[i];

                    // Custom routes send all three coordinates. Generated routes send only the
                    // selected axis and pass zero for the other two.
                    if (task.UseCustomMovingValue)
                    {
                        IVIZZARD.AddClashTestTranslation(vizcore, task.Index, item.X, item.Y, item.Z);
                    }
                    else
                    {
                        if (task.TranslationAxis.Equals("X"))
                            IVIZZARD.AddClashTestTranslation(vizcore, task.Index, item.X, 0.0f, 0.0f);
                        else if (task.TranslationAxis.Equals("Y"))
                            IVIZZARD.AddClashTestTranslation(vizcore, task.Index, 0.0f, item.Y, 0.0f);
                        else if (task.TranslationAxis.Equals("Z"))
                            IVIZZARD.AddClashTestTranslation(vizcore, task.Index, 0.0f, 0.0f, item.Z);
                    }
                }

                // A moving check whose route list is empty gets one zero translation, so the task
                // has at least one step. The same item object is added to both the route and title
                // lists.
                if (task.MovingRouteList.Count == 0 && task.CtType == CtType.CtTypeMoving)
                {
                    //없으면 임의로 데이터를 등록하여 작업 수행이 가능 하도록 한다.
                    MovingRouteVO item = new MovingRouteVO();
                    item.No = 0;
                    item.X = 0.0f;
                    item.Y = 0.0f;
                    item.Z = 0.0f;
                    task.MovingRouteList.Add(item);
                    task.MovingTitleList.Add(item);

                    IVIZZARD.AddClashTestTranslation(vizcore, task.Index, item.X, item.Y, item.Z);
                }
            }

            // 검사 완료후 Custom 정보 반영을 위하여 송부한 정보 기억
            Configuration.CustomClashTaskVO = task;
            Configuration.IsClashChecking = true;   // 검사를 수행했는지 여부
            // The task starts only after every setting for its index has been sent. The true
            // result means the task was configured and started, not anything about the check's
            // findings.
            IVIZZARD.StartClashTestTask(vizcore, task.Index);

            return true;
        }

        /// <summary>
        /// FilterExcludingManager.IsPluginCall is raised only while the rule file loads and is
        /// lowered right after it.
        /// </summary>
        public void LoadClashTestExcludingRules(string file)
        {
            if (InvokeRequired)
            {
                DLoadClashTestExcludingRules D = new DLoadClashTestExcludingRules(LoadClashTestExcludingRules);
                this.Invoke(D, file);
                return;
            }

            FilterExcludingManager.IsPluginCall = true; 
            FilterExcludingManager.LoadExcludingRules(file); 
			FilterExcludingManager.IsPluginCall = false;
        }

        /// <summary>
        /// Returns the list that FilterExcludingManager.GetList produces from the given clash
        /// results using its current excluding rules.
        /// </summary>
        public List<ClashResultVO> GetClashTestExcludingList(List<ClashResultVO> list)
        {
            if (InvokeRequired)
            {
                DGetClashTestExcludingList D = new DGetClashTestExcludingList(GetClashTestExcludingList);
                object returnValue = this.Invoke(D, list);
                return (List<ClashResultVO>)returnValue;
            }

            return FilterExcludingManager.GetList(list);
        }

        /// <summary>
        /// Only stores the custom UI settings in Configuration; no control is updated here.
        /// </summary>
        public void SetCustomUI(CustomUIVO customUI)
        {
            if (InvokeRequired)
            {
                DSetCustomUI D = new DSetCustomUI(SetCustomUI);
                this.Invoke(D, customUI);
                return;
            }

            Configuration.CustomUI = customUI;
        }
    }
}

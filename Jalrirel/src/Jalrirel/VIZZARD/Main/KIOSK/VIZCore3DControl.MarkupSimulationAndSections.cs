/*
 * Forwards viewer commands from the control to IVIZZARD, passing the shared vizcore handle on
 * every call. It also wraps the schedule-simulation controller and the creation of section planes.
 * The markup, X-ray, selection, cable and zoom methods pass their arguments straight through. The
 * simulation methods first check simulationCtrl and return null, false or nothing when it is
 * absent, and they copy the controller's value objects into Simulation_Project and Simulation_Task
 * objects. CreateSection picks a New* builder by section type, each builder wraps the ID that
 * IVIZZARD returns in a SectionVO, and SetSectionVO reads each plane's centre and direction back
 * to build its display label.
 */
using AxVIZCore3DLib;
using Jalrirel.VIZZARD.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Security.AccessControl;
using DevExpress.XtraEditors;
using PeldaNo;
using System.Collections.Concurrent;

namespace Jalrirel.VIZZARD.Main.KIOSK
{
    public partial class VIZCore3DControl : VIZViewer
    {
        /// <summary>
        /// Holds a bSave flag and five boolean render-effect toggles as a struct, so assigning it
        /// copies all six values.
        /// </summary>
        private struct RenderModeShaderOptionSave
        {
            public bool bSave;
            public bool bPhongEnable;
            public bool bShdowEnable;
            public bool bRefrectionEnable;
            public bool bSSAOEnable;
            public bool bEnvironmentEnable;
        }


        /// <summary>
        /// After pausing the path animation, the main form is activated again and walk-through key
        /// input is unlocked.
        /// </summary>
        private void Inner_AvatarPathActionPause()
        {
            IVIZZARD.AvatarPathPathAniPause(vizcore);
            IVIZZARD.SetFormMainActivate(vizcore, true);
            IVIZZARD.SetWalkThroughModeKeyInputLock(vizcore, false);
        }

        /// <summary>
        /// Path 플레이를 정지한다.
        /// </summary>
        private void Inner_AvatarPathActionStop()
        {
            // Stop makes the same two follow-up calls as pause, after stopping the path animation.
            IVIZZARD.AvatarPathPathAniStop(vizcore);
            IVIZZARD.SetFormMainActivate(vizcore, true);
            IVIZZARD.SetWalkThroughModeKeyInputLock(vizcore, false);
        }

        /// <summary>
        /// Reads and writes the control's NavigationMode property directly, with no checks of their
        /// own.
        /// </summary>
        private PeldaNo.NavigationModes Inner_GetNavigationMode() 
        {
            return NavigationMode;
        }

        private void Inner_SetNavigationMode(PeldaNo.NavigationModes mode)
        {
            NavigationMode = mode;
        }

        private List<PeldaNo.NodeVO> Inner_GetSelectedParts()
        {
            // The list from IVIZZARD is returned as it comes, with no filtering.
            List<PeldaNo.NodeVO> nodeList = IVIZZARD.GetSelectedParts(vizcore);
            return nodeList;
        }

        private PeldaNo.NodeVO Inner_GetRootKey()
        {
            PeldaNo.NodeVO root = IVIZZARD.GetRootKey(vizcore);
            return root;
        }


        private void Inner_DeleteAllCableItem()
        {
            IVIZZARD.DeleteAllCableItem(vizcore);
        }


        private void Inner_ShowAllCableItem(bool Show)
        {
            IVIZZARD.ShowAllCableItem(vizcore, Show);
        }

        private int Inner_AddCableItem(int GroupId, System.Drawing.Color LineColor, PeldaNo.CableShapeTypes ShapeType, float Radius, float VertexSize, bool Show,
            int LineCount, List<int> VertexCounts, List<float> VertexPoints)
        {
            // LineCount, VertexCounts and VertexPoints are passed unchanged, and the int that
            // IVIZZARD returns is handed back as it is.
            return IVIZZARD.AddCableItem(vizcore, GroupId, LineColor, ShapeType, Radius, VertexSize, Show, LineCount, VertexCounts, VertexPoints);
        }

        #region
        /// <summary>
        /// X-RAY 모드를 설정한다.
        /// </summary>
        /// <param name="Enable">설정여부</param>
        private void Inner_SetXrayMode(bool Enable)
        {
            IVIZZARD.SetModelXrayMode(vizcore, Enable);
            // Rendering is enabled after every X-ray change, whether Enable is true or false.
            IVIZZARD.EnableRender(vizcore, true);
        }


        /// <summary>
        /// Xray 모델 선택 색으로 사용될 색상 타입을 설정한다.
        /// </summary>
        /// <param name="TypeVal"></param>
        private void Inner_SetUseXrayModelSelColorType(PeldaNo.XRayHighlightColor TypeVal)
        {
            IVIZZARD.SetUseXrayModelSelColorType(vizcore, TypeVal);
        }


        /// <summary>
        /// 커스텀 선택 상태를 설정한다.
        /// </summary>
        /// <param name="Index">인덱스</param>
        /// <param name="Selected">선택여부</param>
        private void Inner_SetSelectedCustom(int Index, bool Selected)
        {
            IVIZZARD.SetSelectedCustom(vizcore, Index, Selected);
        }


        /// <summary>
        /// 커스텀 선택 다중 상태를 설정한다.
        /// </summary>
        /// <param name="Indexes">인덱스목록</param>
        /// <param name="Selected">선택여부</param>
        private void Inner_SetSelectedCustomMulti(int[] Indexes, bool Selected)
        {
            // The whole index array goes in one call, and the same Selected value applies to every
            // index in it.
            IVIZZARD.SetSelectedCustomMulti(vizcore, Indexes, Selected);
        }


        /// <summary>
        /// 모든 커스텀 선택을 초기화한다.
        /// </summary>
        private void Inner_DeleteAllSelectedCustom()
        {
            IVIZZARD.ClearAllSelectedCustom(vizcore);
        }


        /// <summary>
        /// 에지 쉐이더 효과를 설정한다.
        /// </summary>
        /// <param name="Enable">활성화여부</param>
        private void Inner_SetSilhouetteEdgeShaderEffect(bool Enable)
        {
            IVIZZARD.SetSilhouetteEdgeShaderEffect(vizcore, Enable);
        }

        #endregion

        #region

        /// <summary>
        /// 줌 배율을 설정한다.
        /// </summary>
        /// <param name="Ratio">설정배율</param>
        private void Inner_SetZoomRatio(float Ratio)
        {
            IVIZZARD.SetZoomRatio(vizcore, Ratio);
        }

        #endregion


        #region

        /// <summary>
        /// 리뷰/주석 아이템 색상을 설정한다.
        /// </summary>
        /// <param name="color">설정색상</param>
        private void Inner_SetMarkupBackColor(System.Drawing.Color color)
        {
            IVIZZARD.SetMarkupBackColor(vizcore, color);
        }


        /// <summary>
        /// 리뷰/주석 내부 선 색상을 설정한다.
        /// </summary>
        /// <param name="color">설정색상</param>
        private void Inner_SetMarkupBackLineColor(System.Drawing.Color color)
        {
            IVIZZARD.SetMarkupBackLineColor(vizcore, color);
        }


        /// <summary>
        /// 리뷰/주석 아이템 폰트색상을 설정한다.
        /// </summary>
        /// <param name="color"></param>
        private void Inner_SetMarkupFontColor(System.Drawing.Color color)
        {
            IVIZZARD.SetMarkupFontColor(vizcore, color);
        }


        /// <summary>
        /// 리뷰/주석 아이템 폰트 크기를 설정한다.
        /// </summary>
        /// <param name="size">설정여부</param>
        private void Inner_SetMarkupFontSize(PeldaNo.FontSize size)
        {
            try
            {
                // The enum's numeric value is passed as the font size; any exception from the
                // conversion or the call is swallowed, so a failure here is silent.
                IVIZZARD.SetMarkupFontSize(vizcore, Convert.ToInt32(size), false);
            }
            catch (Exception) { }
        }


        private void Inner_SetMarkupFontSizeById(int ID, PeldaNo.FontSize size)
        {
            try
            {
                // Read-modify-write: the item's current option is fetched, only UseFontSize and
                // FontSize are changed, and the option is written back, so the item's other
                // settings are kept.
                ReviewOption option = IVIZZARD.GetMarkupOption(vizcore, ID);
                option.UseFontSize = true;
                // FontSize is a ushort, so the enum value is cast; an exception anywhere in the
                // block is swallowed.
                option.FontSize = (ushort)size;
                IVIZZARD.SetMarkupOption(vizcore, ID, option);
            }
            catch (Exception) { }
        }


        /// <summary>
        /// 선색상 명령을 설정한다.
        /// </summary>
        /// <param name="color">설정색상</param>
        private void Inner_SetMarkupLineColor(System.Drawing.Color color)
        {
            IVIZZARD.SetReviewNoteItemLineColor(vizcore, color);
        }


        /// <summary>
        /// 선 두께 명령을 설정한다.
        /// </summary>
        /// <param name="Width">설정두께</param>
        private void Inner_SetMarkupLineWidth(float Width)
        {
            IVIZZARD.SetReviewNoteItemLineWidth(vizcore, Width);
        }

        /// <summary>
        /// 화살표 색상을 설정한다.
        /// </summary>
        /// <param name="color">설정색상</param>
        private void Inner_SetMarkupArrowColor(System.Drawing.Color color)
        {
            IVIZZARD.SetReviewNoteItemArrowHeadColor(vizcore, color);
        }

        /// <summary>
        /// 화살표 크기를 설정한다.
        /// </summary>
        /// <param name="size">설정크기</param>
        private void Inner_SetMarkupArrowSize(float size)
        {
            IVIZZARD.SetReviewNoteItemArrowHeadSize(vizcore, size);
        }


        #endregion

        #region 시뮬레이션 플레이(일정) 관련

        /// <summary>
        /// 파일패스를 이용해서 시뮬레이션 파일들을 읽어들인다.
        /// </summary>
        /// <param name="path">Simulation경로</param>
        private void Inner_ANI_OpenSimulationFile(string path)
        {
            // Without a simulation controller the request is dropped; otherwise the path is opened
            // with both flags false.
            if (simulationCtrl == null) return;

            simulationCtrl.OpenFile(path, false, false);
        }

        /// <summary>
        /// 시뮬레이션 프로젝트 정보를 가져온다.
        /// </summary>
        /// <returns>프로젝트 리스트</returns>
        private List<PeldaNo.Simulation_Project> Inner_ANI_GetProjectList()
        {
            // Null, not an empty list, signals a missing controller; a controller with no
            // simulations yields an empty list.
            if (simulationCtrl == null) return null;

            List<Animation.ValueObject.SimulationVO> listSim = simulationCtrl.GetSimulationList();

            List<Simulation_Project> listTask = new List<Simulation_Project>();
            for (int i = 0; i < listSim.Count; i++)
            {
                Animation.ValueObject.SimulationVO sim = listSim[i];

                Simulation_Project task = new Simulation_Project();
                // Some field names differ between the two types: Title maps to SimulationName and
                // strState to State.
                task.UID = sim.UID;
                task.ProjectName = sim.ProjectName;
                task.SimulationName = sim.Title;
                task.StartDate = sim.StartDate;
                task.EndDate = sim.EndDate;
                task.CheckedDate = sim.CheckedDate;
                task.CreateDate = sim.CreateDate;
                task.Creator = sim.Creator;
                task.State = sim.strState;
                task.Description = sim.Description;

                listTask.Add(task);
            }

            return listTask;
        }

        private bool Inner_ANI_SelectProject(string strProjectUID)
        {
            if (simulationCtrl == null) return false;

            // Returns true whenever a controller exists, because the outcome of SelectProject is
            // not checked.
            simulationCtrl.SelectProject(strProjectUID);
            return true;
        }

        private bool Inner_ANI_UpdateTask(string strProjectUID, string strTaskUID, string strName, DateTime dtSchStart, DateTime dtSchEnd, DateTime dtActStart, DateTime dtActEnd, bool bEnable, string strDescription, List<NodeVO> listNodes)
        {
            if (simulationCtrl == null) return false;

            // All task fields, both date pairs and the node list go through unchanged, and the
            // controller's result is returned.
            return simulationCtrl.UpdateTask(strProjectUID, strTaskUID, strName, dtSchStart, dtSchEnd, dtActStart, dtActEnd, bEnable, strDescription, listNodes);
        }

        private bool Inner_ANI_SetTaskEnable(string strProjectUID, string strTaskUID, bool bEnable)
        {
            if (simulationCtrl == null) return false;

            return simulationCtrl.SetTaskEnable(strProjectUID, strTaskUID, bEnable);
        }

        /// <summary>
        /// 주어진 프로젝트에 존재하는 Task 정보를 가져온다.
        /// </summary>
        /// <param name="strProjectUID">프로젝트 UID</param>
        /// <returns>Task 리스트</returns>
        private List<Simulation_Task> Inner_ANI_GetAllTasks(string strProjectUID)
        {

            // The list is allocated before the controller check, yet a missing controller still
            // returns null rather than this empty list.
            List<Simulation_Task> list = new List<Simulation_Task>();

            if (simulationCtrl == null) return null;

            List<Animation.ValueObject.TaskItem> listTask = simulationCtrl.GetAllTasks(strProjectUID);

            for (int i = 0; i < listTask.Count; i++)
            {
                Animation.ValueObject.TaskItem task = listTask[i];
                
                Simulation_Task childTask = new Simulation_Task();
                childTask.Name = task.Name;
                childTask.UID = task.UID;
                // Scheduled times come from StartTime and EndTime; actual times come from
                // ActualStartTime and ActualEndTime.
                childTask.SchStart = task.StartTime;
                childTask.SchEnd = task.EndTime;
                childTask.ActStart = task.ActualStartTime;
                childTask.ActEnd = task.ActualEndTime;
                childTask.Enable = task.Enable;
                // A missing effect or linked animation becomes "", so callers never get null for
                // these two names.
                childTask.EffectName = task.Effect == null ? "" : task.Effect.Name;
                childTask.AnimationName = task.linkAnimationItem == null ? "" : task.linkAnimationItem.Title;
                childTask.Comment = task.Comment;
                childTask.ParentUID = task.ParentUID;
                childTask.MappingType = task.mappingType;
                childTask.CustomData1 = task.CustomData1;
                childTask.CustomData2 = task.CustomData2;
                childTask.CustomData3 = task.CustomData3;
                childTask.CustomData4 = task.CustomData4;
                childTask.CustomData5 = task.CustomData5;
                list.Add(childTask);
            }

            return list;
        }

        private bool Inner_ANI_SaveScene()
        {
            if (simulationCtrl == null) return false;

            // Saving maps to the controller's SetScene; both scene methods return false when there
            // is no controller.
            return simulationCtrl.SetScene();
        }

        private bool Inner_ANI_RestoreScene()
        {
            if (simulationCtrl == null) return false;

            return simulationCtrl.RestoreScene();
        }

        private void Inner_ANI_InitSimulationPlayData()
        {
            if (simulationCtrl == null) return;

            simulationCtrl.InitSimulationData();
        }

        /// <summary>
        /// Each playback method here returns silently without a controller; forward and rewind pass
        /// their tick count on unchanged.
        /// </summary>
        private void Inner_ANI_SimulationStart()
        {
            if (simulationCtrl == null) return;

            simulationCtrl.SimulationStart();
        }

        private void Inner_ANI_SimulationStop()
        {
            if (simulationCtrl == null) return;

            simulationCtrl.SimulationStop();
        }

        private void Inner_ANI_SimulationPause()
        {
            if (simulationCtrl == null) return;

            simulationCtrl.SimulationPause();
        }

        private void Inner_ANI_SimulationForward(long tick)
        {
            if (simulationCtrl == null) return;

            simulationCtrl.SimulationForward(tick);
        }

        private void Inner_ANI_SimulationRewind(long tick)
        {
            if (simulationCtrl == null) return;

            simulationCtrl.SimulationRewind(tick);
        }

        private void Inner_ANI_SetSimulationPauseTime(DateTime dt)
        {
            if (simulationCtrl == null) return;

            simulationCtrl.SetSimulationPauseTime(dt);
        }


        #endregion

        #region 단면 정보 설정

        /// <summary>
        /// 단면정보를 원하는 타입으로 생성한다.
        /// </summary>
        /// <param name="type">타입</param>
        /// <returns>단면정보</returns>
        private SectionVO CreateSection(SectionTypes type, bool PartSection = false)
        {
            // Starts as an empty VO, which is returned as it is when the type matches none of the
            // four branches.
            SectionVO sectionInfo = new SectionVO();

            if (type == SectionTypes.SECTION)           //단일 단면 생성
            {
                int mirgine = 0;
                // NewSection already selects its section, so this branch makes no further select
                // call.
                sectionInfo = NewSection(PartSection, mirgine);
                    
            }
            else if (type == SectionTypes.SECTION_BOX)  //6방향 단면 생성
            {
                int mirgine = 0;
                sectionInfo = NewBox(PartSection, mirgine);
                
                // The box builders return null when IVIZZARD gives -1; selection is then skipped,
                // and CreateSection returns null.
                if (sectionInfo != null)
                {

                    // Selects with the parent VO's SubID, which the box builders never assign.
                    IVIZZARD.SelectMultiSectionList(vizcore, sectionInfo.ID, sectionInfo.SubID);
                }
            }
            else if (type == SectionTypes.SECTION_INBOX)    //3방향 단면 생성
            {
                sectionInfo = NewInnerBox();

                if (sectionInfo != null)
                {

                    IVIZZARD.SelectMultiSectionList(vizcore, sectionInfo.ID, sectionInfo.SubID);
                }
            }
            else if (type == SectionTypes.SECTION_INBOX6)   //6방향 단면 생성
            {
                sectionInfo = NewInBox6();

                if (sectionInfo != null)
                {
                    IVIZZARD.SelectMultiSectionList(vizcore, sectionInfo.ID, sectionInfo.SubID);
                }
            }


            return sectionInfo;
        }


        /// <summary>
        /// 단일 단면 정보를 생성한다.
        /// </summary>
        /// <param name="mirgine">단면 주변에 추가되는 여유도</param>
        /// <returns>단면정보</returns>
        private SectionVO NewSection(bool PartSection = false, int mirgine = 0)
        {
            int id = -1;

            // Without part selection, the list is created with mode 0 and the given margin; with
            // it, the part-selection call is made with mode 0 and no margin.
            if (!PartSection)
                id = IVIZZARD.CreateMultiSectionList(vizcore, 0, PartSection, mirgine);
            else
                id = IVIZZARD.CreateMultiSectionListWithPartSelection(vizcore, 0);

            // The returned ID is wrapped, SetSectionVO fills in the centre, direction and label,
            // and the section is then selected.
            SectionVO vo = new SectionVO();
            vo.ID = id;
            vo.SectionType = SectionTypes.SECTION;

            SetSectionVO(vo);
            IVIZZARD.SelectMultiSectionList(vizcore, vo.ID, vo.SubID);
            return vo;
        }


        /// <summary>
        /// 6방향 단면 정보를 생성한다.
        /// </summary>
        /// <param name="nMargine">단면 주변에 추가되는 여유도</param>
        /// <returns>단면정보</returns>
        private SectionVO NewBox(bool PartSection = false, int nMargine = 0)
        {
            int id = -1;
            // Mode 3, with the caller's part flag and margin; a result of -1 means no list was
            // created.
            id = IVIZZARD.CreateMultiSectionList(vizcore, 3, PartSection, nMargine);
            

            if (id == -1)
            {
                return null;
            }

            SectionVO vo = new SectionVO();
            vo.ID = id;
            vo.SectionType = SectionTypes.SECTION_BOX;
            vo.ClipingType = SectionClipingTypes.ONE_WAY_CLIPING;

            // The six sub-sections, SubID 0 to 5, share the parent ID and are typed SECTION, so
            // SetSectionVO, which skips box types, processes each one; only the parent VO is
            // returned.
            for (int i = 0; i < 6; i++)
            {
                SectionVO subVo = new SectionVO();
                subVo.ID = id;
                subVo.SubID = (short)i;
                subVo.SectionType = SectionTypes.SECTION;    //6방향은 방식은 다중 단면 컨트롤과 같다.
                subVo.ClipingType = SectionClipingTypes.ONE_WAY_CLIPING;
                SetSectionVO(subVo);
            }
            return vo;
        }

        /// <summary>
        /// 3방향 단면을 생성한다.
        /// </summary>
        /// <returns>단면 정보</returns>
        private SectionVO NewInnerBox()
        {
            // Mode 4, with no part selection and a zero margin; the three sub-sections get SubID 0
            // to 2.
            int id = IVIZZARD.CreateMultiSectionList(vizcore, 4, false, 0);

            if (id == -1)
            {
                return null;
            }

            SectionVO vo = new SectionVO();
            vo.ID = id;
            vo.SectionType = SectionTypes.SECTION_INBOX;
            vo.ClipingType = SectionClipingTypes.ONE_WAY_CLIPING;
            

            for (int i = 0; i < 3; i++)
            {
                SectionVO subVo = new SectionVO();
                subVo.ID = id;
                subVo.SubID = (short)i;
                subVo.SectionType = SectionTypes.SECTION;
                subVo.ClipingType = SectionClipingTypes.ONE_WAY_CLIPING;
                SetSectionVO(subVo);
            }
            return vo;
        }

        /// <summary>
        /// 6방향 단면을 생성한다.
        /// </summary>
        /// <returns>단면 정보</returns>
        private SectionVO NewInBox6()
        {
            // Mode 5; it works as NewInnerBox does but creates six sub-sections, SubID 0 to 5.
            int id = IVIZZARD.CreateMultiSectionList(vizcore, 5, false, 0);

            if (id == -1)
            {
                return null;
            }

            SectionVO vo = new SectionVO();
            vo.ID = id;
            vo.SectionType = SectionTypes.SECTION_INBOX6;
            vo.ClipingType = SectionClipingTypes.ONE_WAY_CLIPING;


            for (int i = 0; i < 6; i++)
            {
                SectionVO subVo = new SectionVO();
                subVo.ID = id;
                subVo.SubID = (short)i;
                subVo.SectionType = SectionTypes.SECTION;    //6방향은 방식은 다중 단면 컨트롤과 같다.
                subVo.ClipingType = SectionClipingTypes.ONE_WAY_CLIPING;
                SetSectionVO(subVo);
            }
            return vo;
        }


        /// <summary>
        /// 단면 정보를 설정한다. (박스 형태 제외)
        /// </summary>
        /// <param name="vo">단면 정보 설정</param>
        public void SetSectionVO(SectionVO vo)
        {
            // Box-type VOs are left untouched; only single planes are refreshed, including box
            // sub-sections typed SECTION.
            if (vo.SectionType != SectionTypes.SECTION_BOX && vo.SectionType != SectionTypes.SECTION_INBOX && vo.SectionType != SectionTypes.SECTION_INBOX6)
            {
                // The centre is refreshed first; if any coordinate moved, StrFrame is cleared, so
                // the label below is rebuilt.
                SetCenterPos(vo, true);

                // OnlyFree forces direction 6, which matches no case below, so a rebuilt label for
                // such a section stays empty.
                if (vo.OnlyFree) vo.nDirection = 6;
                else vo.nDirection = IVIZZARD.GetMultiSectionListDirection(vizcore, vo.ID, vo.SubID);

                string sFrame = string.Empty;

                // A non-empty StrFrame is kept as it is; a new label is built only when it is
                // empty, which SetCenterPos causes whenever the centre moves.
                if (string.IsNullOrEmpty(vo.StrFrame))
                {
                    if (Configuration.IsOpenFrameFile)
                    {
                        FrameVO frameVo = null;
                        // Directions 0 and 1 snap along X, 2 and 3 along Y, and 4 and 5 along Z,
                        // each using the matching centre coordinate.
                        switch (vo.nDirection)
                        {
                            case 0:
                            case 1: frameVo = IVIZZARD.GetFrameSnapString(vizcore, vo.CenterPOSX, Axis.X); break;
                            case 2:
                            case 3: frameVo = IVIZZARD.GetFrameSnapString(vizcore, vo.CenterPOSY, Axis.Y); break;
                            case 4:
                            case 5: frameVo = IVIZZARD.GetFrameSnapString(vizcore, vo.CenterPOSZ, Axis.Z); break;
                        }

                        // When no frame snap is found, the label falls back to the raw coordinate,
                        // as in the branch where no frame file is open.
                        if (frameVo != null) 
                            sFrame = sFrame + " " + frameVo.ToString();
                        else
                        {
                            switch (vo.nDirection)
                            {
                                case 0: sFrame = sFrame + " " + vo.CenterPOSX.ToString("0.00"); break;
                                case 1: sFrame = sFrame + " " + vo.CenterPOSX.ToString("0.00"); break;
                                case 2: sFrame = sFrame + " " + vo.CenterPOSY.ToString("0.00"); break;
                                case 3: sFrame = sFrame + " " + vo.CenterPOSY.ToString("0.00"); break;
                                case 4: sFrame = sFrame + " " + vo.CenterPOSZ.ToString("0.00"); break;
                                case 5: sFrame = sFrame + " " + vo.CenterPOSZ.ToString("0.00"); break;
                            }
                        }
                    }
                    else
                    {
                        // The label is a leading space plus the coordinate with two decimals; e.g.
                        // direction 3 with CenterPOSY 1250.5 gives " 1250.50".
                        switch (vo.nDirection)
                        {
                            case 0: sFrame = sFrame + " " + vo.CenterPOSX.ToString("0.00"); break;
                            case 1: sFrame = sFrame + " " + vo.CenterPOSX.ToString("0.00"); break;
                            case 2: sFrame = sFrame + " " + vo.CenterPOSY.ToString("0.00"); break;
                            case 3: sFrame = sFrame + " " + vo.CenterPOSY.ToString("0.00"); break;
                            case 4: sFrame = sFrame + " " + vo.CenterPOSZ.ToString("0.00"); break;
                            case 5: sFrame = sFrame + " " + vo.CenterPOSZ.ToString("0.00"); break;
                        }
                    }
                }
                else
                    sFrame = vo.StrFrame;

                vo.StrFrame = sFrame;
            }
        }

        private void SetCenterPos(SectionVO vo, bool bCheckChangeValue)
        {
            // The centre arrives as one string, which GetColumnData splits; columns 0 to 2 are
            // read as X, Y and Z, so a result with fewer than three columns throws.
            string centerPosString = IVIZZARD.GetMultiSectionListCenterPosition(vizcore, vo.ID, vo.SubID);
            string[] row = IVIZZARD.GetColumnData(centerPosString);
            float x = Convert.ToSingle(row[0]);
            float y = Convert.ToSingle(row[1]);
            float z = Convert.ToSingle(row[2]);

            // Each coordinate is compared exactly. When bCheckChangeValue is true, any change
            // clears StrFrame so that SetSectionVO rebuilds the label, while an unchanged centre
            // keeps the old label.
            if (vo.CenterPOSX != x)
            {
                vo.CenterPOSX = x;
                if (bCheckChangeValue) vo.StrFrame = string.Empty;
            }
            if (vo.CenterPOSY != y)
            {
                vo.CenterPOSY = y;
                if (bCheckChangeValue) vo.StrFrame = string.Empty;
            }
            if (vo.CenterPOSZ != z)
            {
                vo.CenterPOSZ = z;
                if (bCheckChangeValue) vo.StrFrame = string.Empty;
            }
        }

   
        #endregion






    }
}

/*
 * Part of a user control that keeps a schedule Gantt, a simulation Gantt and an animation Gantt in
 * step with a 3D view driven through IVIZZARD calls on vizcore. Outside code uses the public
 * methods here to set UI text, push in a playback time, and run playback by clicking the same
 * toolbar buttons a user would. It can also step the simulation by ticks and register a key plus
 * an effect on a new task. Task change events roll child times up into parent tasks and pass the
 * same flags on to each parent. Grid selection is turned into group selection in the 3D view
 * through each task's linkGroupID. Shared state includes SelectSimulationVO, SimulationLineItem,
 * currentLineItem, fSimulationStopTime and SimulationStandardDate.
 */
using System;
using System.Web;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Windows.Forms;
using VIZCore3DLib;
using VIZCore2DLib;
using System.Collections.Generic;
using Jalrirel.Gantt;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Animation.ValueObject;
using Jalrirel.VIZZARD.Animation.Control;
using Jalrirel.VIZZARD.Util;
using Jalrirel.VIZZARD.Interface;
using Timeline.ValueObject;
using Timeline.Control;
using DevExpress.XtraTreeList.Nodes;


namespace Simulation.Control
{
    /// <summary>
    /// 시뮨레이션 컨트롤
    /// </summary>
    public partial class SimulationCtrl : UserControl
    {
        #region 언어변환

        /// <summary>
        /// 컨트롤별 언어셋팅
        /// </summary>
        [SecuritySafeCriticalAttribute]
        public void SetLanguage()
        {
            //탭메뉴
            this.tpSimulationList.Text = ResourceManager.GetResource("CON1677", "목록");
            // Each caption is read from ResourceManager by a key, with a Korean text passed next
            // to it; the keys run in blocks per tab page and toolbar.
            this.tpSchedule.Text = ResourceManager.GetResource("CON1678", "일정");
            this.tpComposition.Text = ResourceManager.GetResource("CON1679", "효과");
            this.tpSimulation.Text = ResourceManager.GetResource("CON1680", "시뮬레이션");
            this.tpAnimation.Text = ResourceManager.GetResource("CON1681", "애니메이션");

            this.tsAddSimulationList.Text = ResourceManager.GetResource("CON1682", "추가");
            this.tsDeleteSimulationList.Text = ResourceManager.GetResource("CON1683", "삭제");
            this.tsImportSimulationList.Text = ResourceManager.GetResource("CON1684", "가져오기");
            this.tsOpenSimulationList.Text = ResourceManager.GetResource("CON1685", "열기");
            this.tsExportSimulationList.Text = ResourceManager.GetResource("CON1686", "저장");
            this.gcSimulationListProjectName.Caption = ResourceManager.GetResource("CON1687", "프로젝트");
            this.gcSimulationListName.Caption = ResourceManager.GetResource("CON1688", "이름");
            this.gcSimulationListStartDate.Caption = ResourceManager.GetResource("CON1689", "시작일");
            this.gcSimulationListCheckDate.Caption = ResourceManager.GetResource("CON1690", "검사일");
            this.gcSimulationListEndDate.Caption = ResourceManager.GetResource("CON1691", "종료일");
            this.gcSimulationListCreator.Caption = ResourceManager.GetResource("CON1692", "작성자");
            this.gcSimulationListCreateDate.Caption = ResourceManager.GetResource("CON1693", "등록일");
            this.gcSimulationListState.Caption = ResourceManager.GetResource("CON1694", "현황");
            this.gcSimulationListDescription.Caption = ResourceManager.GetResource("CON1695", "설명");

            this.tsAddTask.Text = ResourceManager.GetResource("CON1696", "작업추가");
            this.tsImportTask.Text = ResourceManager.GetResource("CON1697", "작업삽입");
            this.tsAutoTask.Text = ResourceManager.GetResource("CON1698", "자동작업추가");
            this.tsAutoInsertTask.Text = ResourceManager.GetResource("CON1699", "자동작업삽입");
            this.tsUpPosition.Text = ResourceManager.GetResource("CON1700", "위로");
            this.tsDownPosition.Text = ResourceManager.GetResource("CON1701", "아래로");
            this.tsDownLevel.Text = ResourceManager.GetResource("CON1702", "들여쓰기");
            this.tsUpLevel.Text = ResourceManager.GetResource("CON1703", "내어쓰기");
            this.tsShowTimeitemArea.Text = ResourceManager.GetResource("CON1704", "타임보이기");
            this.tsScheduleTimeitem.Text = ResourceManager.GetResource("CON1705", "일정보기");
            this.tsActualTimeItem.Text = ResourceManager.GetResource("CON1706", "실적보기");
            this.tsBothTimeitem.Text = ResourceManager.GetResource("CON1707", "모두보기");
            this.tsMoveCenter.Text = ResourceManager.GetResource("CON1708", "중앙정렬");

            this.tsAddEffect.Text = ResourceManager.GetResource("CON1709", "효과추가");
            this.tsDeleteEffect.Text = ResourceManager.GetResource("CON1710", "효과삭제");
            this.tsSaveEffect.Text = ResourceManager.GetResource("CON1711", "효과저장");

            this.tsAddShape.Text = ResourceManager.GetResource("CON1712", "추가");
            this.tsDeleteShape.Text = ResourceManager.GetResource("CON1713", "삭제");
            this.tsAddTransform.Text = ResourceManager.GetResource("CON1714", "추가");
            this.tsDeleteTransform.Text = ResourceManager.GetResource("CON1715", "삭제");
            this.gcCompName.Caption = ResourceManager.GetResource("CON1716", "이름");
            this.gcCompStartShape.Caption = ResourceManager.GetResource("CON1717", "시작모양");
            this.gcCompEndShape.Caption = ResourceManager.GetResource("CON1718", "종료모양");
            this.gcCompTransform.Caption = ResourceManager.GetResource("CON1719", "이동/회전");

            this.gcAppearanceName.Caption = ResourceManager.GetResource("CON1720", "이름");
            this.gcAppearanceType.Caption = ResourceManager.GetResource("CON1721", "모양");
            this.gcAppearanceColor.Caption = ResourceManager.GetResource("CON1722", "색상");
            this.gcAppearanceAlpha.Caption = ResourceManager.GetResource("CON1723", "투명도");

            this.gcTransformName.Caption = ResourceManager.GetResource("CON1724", "이름");
            this.gcTransformMoveAxis.Caption = ResourceManager.GetResource("CON1725", "이동축");
            this.gcTransformDistance.Caption = ResourceManager.GetResource("CON1726", "거리(mm)");
            this.gcTransformRotateAxis.Caption = ResourceManager.GetResource("CON1727", "회전축");
            this.gcTransformRotateAngle.Caption = ResourceManager.GetResource("CON1728", "각도(º)");

            this.tsSimulationFirst.Text = ResourceManager.GetResource("CON1729", "처음으로");
            this.tsSimulationRewind.Text = ResourceManager.GetResource("CON1730", "뒤로");
            this.tsSimulationPause.Text = ResourceManager.GetResource("CON1731", "일시정지");
            this.tsSimulationStart.Text = ResourceManager.GetResource("CON1732", "시작");
            this.tsSimulationStop.Text = ResourceManager.GetResource("CON1733", "정지");
            this.tsSimulationForward.Text = ResourceManager.GetResource("CON1734", "앞으로");
            this.tsSimulationLast.Text = ResourceManager.GetResource("CON1735", "끝으로");
            this.tsSimulationRepeat.Text = ResourceManager.GetResource("CON1736", "반복재생");
            this.tsSimulationSetting.Text = ResourceManager.GetResource("CON1737", "설정");

            this.tsAnimationSetMove.Text = ResourceManager.GetResource("CON1738", "이동");
            this.tsAnimationSetRotate.Text = ResourceManager.GetResource("CON1739", "회전");
            this.tsAnimationHandle.Text = ResourceManager.GetResource("CON1740", "핸들");
            this.tsAddAnimationKey.Text = ResourceManager.GetResource("CON1741", "키 추가");

            this.tsAnimationFirst.Text = ResourceManager.GetResource("CON1742", "처음으로");
            this.tsAnimationRewind.Text = ResourceManager.GetResource("CON1743", "뒤로");
            this.tsAnimationPause.Text = ResourceManager.GetResource("CON1744", "일시정지");
            this.tsAnimationStart.Text = ResourceManager.GetResource("CON1745", "시작");
            this.tsAnimationStop.Text = ResourceManager.GetResource("CON1746", "정지");
            this.tsAnimationForward.Text = ResourceManager.GetResource("CON1747", "앞으로");
            this.tsAnimationLast.Text = ResourceManager.GetResource("CON1748", "끝으로");

            //컨텍스트메뉴
            this.cmExportSimulation.Text = ResourceManager.GetResource("CON1749", "파일 내보내기(선택)");
            this.cmAddLinkSelection.Text = ResourceManager.GetResource("CON1750", "현재 선택 연결");
            this.cmImportLinkSelection.Text = ResourceManager.GetResource("CON1751", "현재 선택 추가");
            this.cmDeleteLink.Text = ResourceManager.GetResource("CON1752", "연결 지우기");
            this.cmDeleteSchedule.Text = ResourceManager.GetResource("CON1753", "삭제");
            this.cmSetSelectedNodeToggleShow.Text = ResourceManager.GetResource("CON1957", "현재 선택 켜기/끄기 ( ` )");
            this.cmViewFocusObjectwithFitScreen.Text = ResourceManager.GetResource("CON1754", "개체로 비행");
            this.cmViewFocusObject.Text = ResourceManager.GetResource("CON1755", "개체로 중심이동");
            this.cmPivot.Text = ResourceManager.GetResource("CON1756", "피벗 설정");
            this.cmAddScene.Text = ResourceManager.GetResource("CON1757", "장면추가");
            this.cmAddAnimationSet.Text = ResourceManager.GetResource("CON1758", "애니메이션 세트 추가");
            this.cmUpdateAnimationSet.Text = ResourceManager.GetResource("CON1759", "애니메이션 세트 업데이트");
            this.cmAddCamera.Text = ResourceManager.GetResource("CON1760", "카메라 추가");
            this.cmDeleteAnimation.Text = ResourceManager.GetResource("CON1761", "삭제");
            this.cmDeleteAnimationKey.Text = ResourceManager.GetResource("CON1762", "키 삭제");
            this.cmLinkAnimation.Text = ResourceManager.GetResource("CON1791", "애니메이션 연결");

            //Simulation 화면
            this.tsSimulationUpload.Text = ResourceManager.GetResource("CON1792", "서버 파일 관리");
            this.tsSimulationDownload.Text = ResourceManager.GetResource("CON1793", "Download");

            this.cmLinkAnimationModel.Text = ResourceManager.GetResource("CON1794", "모델 연결하기");
            this.tsSimulationSaveAVI.Text = ResourceManager.GetResource("CON1795", "AVI 저장");

            this.cmSimulationAddAnimation.Text = ResourceManager.GetResource("CON1796", "애니메이션 만들기");
            this.cmMultiEdit.Text = ResourceManager.GetResource("CON1797", "다중편집");

            this.tsScheduleColumnSetting.Text = ResourceManager.GetResource("CON1808", "컬럼 설정");

            // The shared Gantt text is set first, then each of the three Gantt controls is updated
            // in turn.
            GanttManager.SetLanguage();
            GanttManager.SetLanguage(ganttCtrl);
            GanttManager.SetLanguage(ganttSimulation);
            GanttManager.SetLanguage(ganttAnimation);
        }

        #endregion

        /// <summary>
        /// Routes a time sent from the 3D engine. For the three listed customization features, nID
        /// picks the target: the selected simulation, else its linked play animation. A time whose
        /// ID matches neither is dropped. For any other feature nID is ignored, and the selected
        /// tab decides.
        /// </summary>
        public void ActiveXTime(int nID, float fTime)
        {
            if ((Configuration.CustomizeFeature == CustomizeFeatures.BRIRIVIK || Configuration.CustomizeFeature == CustomizeFeatures.DEFAULT_WITH_SIMULATION) ||
                    Configuration.CustomizeFeature == CustomizeFeatures.JALRIVO_SHIP)
            {
                // In these modes nothing is applied until a simulation is selected.
                if (SelectSimulationVO == null) return;

                // Both date scalers are recalculated before the time is placed, whichever ID
                // matches.
                ganttSimulation.DateScaler.CalculateScaleAndResolution();
                ganttAnimation.DateScaler.CalculateScaleAndResolution();

                if (nID == SelectSimulationVO.SimulationID)
                {
                    SetSimulationTime(fTime);
                }
                else
                {
                    // A simulation with no linked play animation can only take its own ID.
                    if (SelectSimulationVO.LinkPlayAnimation != null)
                    {
                        if (SelectSimulationVO.LinkPlayAnimation.AnimationID == nID)
                        {
                            SetAnimationTime(fTime);
                        }
                    }
                }
            }
            else
            {
                // If neither the simulation tab nor the animation tab is selected, the time is
                // ignored.
                if (tabCtrl.SelectedTabPage == tpSimulation)
                {
                    SetSimulationTime(fTime);
                }
                else if (tabCtrl.SelectedTabPage == tpAnimation)
                {
                    SetAnimationTime(fTime);
                }
            }
        }

        /// <summary>
        /// 선택된 시나리오의 처음날포 마지막날짜를 뷰잉시켜준다.
        /// </summary>
        public void SetViewBound()
        {
            // With no selected simulation, the view is left unchanged.
            if (SelectSimulationVO == null) { return; }
            // A year of 1900 or earlier counts as an unset date. DateTime.MinValue, which has year
            // 1, leaves the view unchanged.
            if (SelectSimulationVO.StartDate.Year > 1900 && SelectSimulationVO.EndDate.Year > 1900)
            {
                ganttCtrl.DateScaler.StartTime = SelectSimulationVO.StartDate;
                // The window always spans one year from StartDate, whatever EndDate is.
                ganttCtrl.DateScaler.StopTime = ganttCtrl.DateScaler.StartTime.AddYears(1);
                if(currentLineItem != null)
                {
                    // The bounds are inclusive. A current line lying exactly on StartDate or
                    // EndDate stays where it is; one outside them snaps back to StartDate.
                    if(currentLineItem.dateTime < SelectSimulationVO.StartDate || currentLineItem.dateTime > SelectSimulationVO.EndDate)
                    {
                        currentLineItem.dateTime = SelectSimulationVO.StartDate;
                    }
                }
            }
        }

        /// <summary>
        /// <para>작업으로 등록하지 않고 키와 효과를 등록</para>
        /// bUseEffect, strAxis, strTime, strDistance ,cboDistanceType.SelectedIndex
        /// </summary>
        public void AddKeyItem(bool bUseEffect, string strAxis, string strTime, string strDistance, EffectDistanceType distanceType)
        {
            // Creates a new task and hangs one engine animation key and a matching effect item on
            // it. The key's time is the task's end time, run through GetCoreTime.
            TaskItem tkSimul = AddTask();

            KeyItem2 kvo = new KeyItem2();
            // The group is built from whatever is selected in the 3D view right now, with empty
            // name texts.
            kvo.GroupID = IVIZZARD.CreateGroupBySelection(vizcore, "", "");
            float fDis = 0;
            // The distance is converted to millimetres. mm is kept as is, cm is multiplied by 10,
            // and any other type is multiplied by 1000. For example "2.5" in cm becomes 25 and
            // "2.5" in the last case becomes 2500. float.Parse uses the current culture and throws
            // on text it cannot read, and by then the task from AddTask already exists.
            if (distanceType == EffectDistanceType.mm)
            {
                fDis = float.Parse(strDistance);
            }
            else if(distanceType == EffectDistanceType.cm)
            {
                fDis = float.Parse(strDistance) * 10;
            }
            else 
            {
                fDis = float.Parse(strDistance) * 1000;
            }

            // strTime is parsed again here and at the EffectTime assignment, so both hold the same
            // number.
            int nKey = IVIZZARD.AddGroupAniKey(vizcore, GetCoreTime(tkSimul.EndTime), kvo.GroupID,
                                true, false, false, false, float.Parse(strTime), fDis, strAxis, 0, false, Color.Black, 0, false, Color.Black, tkSimul.Name);

            // Whether the key is active follows bUseEffect. The engine's key ID is kept in kvo.ID,
            // which links the key item to the engine key.
            IVIZZARD.SetAniKeyActivate(vizcore, nKey, bUseEffect);
            kvo.ID = nKey;

            // The effect item mirrors the key: same task times, effect time, converted distance,
            // axis and title. This keeps the grid data and the engine key in agreement.
            EffectItem2 tvo = new EffectItem2();
            tvo.StartTime = tkSimul.StartTime;
            tvo.EndTime = tkSimul.EndTime;
            tvo.EffectTime = float.Parse(strTime);
            try
            {
                tvo.EffectDistance = fDis;
            }
            catch (Exception)
            {
            }
            tvo.Axis = strAxis;

            if (bUseEffect)
                tvo.OnEffect = EffectType.ON;
            else
                tvo.OnEffect = EffectType.OFF;

            tvo.Title = tkSimul.Name;
            tvo.bShowKey = true;
            // The effect goes into the key item, and the key item into the task, so the task owns
            // both.
            kvo.SetEffectItem(tvo);
            tkSimul.KeyItem = kvo;
        }

        /// <summary>
        /// Snaps a time to the start or the end of its day. Milliseconds are dropped and Kind is
        /// Unspecified. A 14:30 input gives 00:00:00 when bStart is true and 23:59:59 otherwise, on
        /// the same date.
        /// </summary>
        public DateTime GetTaskDateTime(DateTime dt, bool bStart)
        {
            if(bStart)
            {
                DateTime res = new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0);
                return res;
            }
            else
            {
                DateTime res = new DateTime(dt.Year, dt.Month, dt.Day, 23, 59, 59);
                return res;
            }
        }

        public void SetHandleButtonState(bool bCheck)
        {
            tsAnimationHandle.Checked = bCheck;
        }

        public void Clear()
        {
            // Animation data is cleared before simulation data.
            ClearAnimationData();
            ClearSimulationData();
        }

        public void SimulationStart()
        {
            // The playback wrappers click the toolbar buttons, so the same click handlers and
            // button state apply as for a user click.
            tsSimulationStart.PerformClick();
        }

        public void SimulationStop()
        {
            tsSimulationStop.PerformClick();
        }

        public void SimulationPause()
        {
            tsSimulationPause.PerformClick();
        }

        public void SimulationFirst()
        {
            tsSimulationFirst.PerformClick();
        }

        public void SimulationLast()
        {
            tsSimulationLast.PerformClick();
        }

        public void SimulationForward(long tick)
        {
            fSimulationStopTime = 0;
            // Playback is paused first, so the engine is set to a fixed time rather than kept
            // running.
            IVIZZARD.PauseAniKeyAnimation(vizcore);

            // The width is taken before StartTime moves, so the stop time can be rebuilt as the
            // new start plus the old width.
            TimeSpan span = this.ganttSimulation.DateScaler.StopTime - this.ganttSimulation.DateScaler.StartTime;
            TimeSpan second = new TimeSpan(tick);

            SimulationLineItem.dateTime = SimulationLineItem.dateTime.AddTicks(second.Ticks);
            this.ganttSimulation.DateScaler.StartTime = this.ganttSimulation.DateScaler.StartTime.AddTicks(second.Ticks);
            this.ganttSimulation.DateScaler.StopTime = this.ganttSimulation.DateScaler.StartTime.AddTicks(span.Ticks);

            RefreshSimulationGrid(0);

            // The engine time is the line's offset from SimulationStandardDate in fractional days.
            // This gives 0.5 for twelve hours.
            TimeSpan ts = SimulationLineItem.dateTime - SimulationStandardDate; // 원래 시간과 멀어지면 맞출수 있음
            fSimulationStopTime = (float)ts.TotalDays;
            IVIZZARD.SetCurrentAniKeyAnimation(vizcore, fSimulationStopTime);

            this.ganttSimulation.DateScaler.Invalidate();
            this.ganttSimulation.TimeItemArea.Invalidate();
        }

        /// <summary>
        /// Same as SimulationForward but with the tick negated, so a negative tick moves forward. A
        /// step past DateTime.MinValue or MaxValue makes AddTicks throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void SimulationRewind(long tick)
        {
            fSimulationStopTime = 0;
            IVIZZARD.PauseAniKeyAnimation(vizcore);

            TimeSpan span = this.ganttSimulation.DateScaler.StopTime - this.ganttSimulation.DateScaler.StartTime;
            TimeSpan second = new TimeSpan(-tick);

            SimulationLineItem.dateTime = SimulationLineItem.dateTime.AddTicks(second.Ticks);
            this.ganttSimulation.DateScaler.StartTime = this.ganttSimulation.DateScaler.StartTime.AddTicks(second.Ticks);
            this.ganttSimulation.DateScaler.StopTime = this.ganttSimulation.DateScaler.StartTime.AddTicks(span.Ticks);

            RefreshSimulationGrid(0);

            TimeSpan ts = SimulationLineItem.dateTime - SimulationStandardDate; // 원래 시간과 멀어지면 맞출수 있음
            fSimulationStopTime = (float)ts.TotalDays;
            IVIZZARD.SetCurrentAniKeyAnimation(vizcore, fSimulationStopTime);

            this.ganttSimulation.DateScaler.Invalidate();
            this.ganttSimulation.TimeItemArea.Invalidate();
        }

        public void SimulationRepeat()
        {
            tsSimulationRepeat.PerformClick();
        }

        /// <summary>
        /// Clicks the menu item, so the same toggle as the context menu runs.
        /// </summary>
        public void SetSelectedNodeToggleShow()
        {
            cmSetSelectedNodeToggleShow.PerformClick();
        }

        private bool task_OnTestCallbackEvent(TaskItem sender, TaskItemDataChangedEventArgs e)
        {
            // Accepts every change.
            return true;
        }

        /// <summary>
        /// Rolls child times up into the task that raised the change. The first child's planned and
        /// actual times are copied outright, even when its actual-time flags are not set. Later
        /// children only widen the planned range, and widen the actual range only when their flags
        /// are set. For example, children spanning days 3–5 and 1–4 give a parent span of days 1–5.
        /// A task with no children keeps its times.
        /// </summary>
        private void task_OnDataChanged(TaskItem sender, TaskItemDataChangedEventArgs e)
        {
            GridNode gn = ganttCtrl.Grid.FindGridNodeUserReference(sender);
            // A task that is not in the schedule grid is ignored entirely, and nothing goes on to
            // its parent.
            if (gn == null) return;

            // 자식들을 확인, 시간을 갱신해준다.
            for (int i = 0; i < gn.SubNodes.Count; i++)
            {
                GridNode subNode = gn.SubNodes[i];
                // Each sub node's UserReference is used as a TaskItem through an as-cast.
                TaskItem subTask = subNode.UserReference as TaskItem;

                if (i == 0)
                {
                    sender.StartTime = subTask.StartTime;
                    sender.EndTime = subTask.EndTime;
                    sender.ActualStartTime = subTask.ActualStartTime;
                    sender.ActualEndTime = subTask.ActualEndTime;
                }
                else
                {
                    if (sender.StartTime > subTask.StartTime) sender.StartTime = subTask.StartTime;
                    if (sender.EndTime < subTask.EndTime) sender.EndTime = subTask.EndTime;

                    if (subTask.bSetActualStartTime)
                    {
                        if (sender.ActualStartTime > subTask.ActualStartTime) sender.ActualStartTime = subTask.ActualStartTime;
                    }
                    if (subTask.bSetActualEndTime)
                    {
                        if (sender.ActualEndTime < subTask.ActualEndTime) sender.ActualEndTime = subTask.ActualEndTime;
                    }
                }
            }

            // The flags decide how much is redrawn, so a caller can update data without touching
            // the grid or the bars.
            if (e.bChangeGrid) UpdateGridCell(gn, sender);
            if (e.bChangeTimeItem) UpdateTimeItem(gn, true, GanttCtrlType.ScheduleGantt);
            // The same four flags are passed to the parent task's change event, so the roll-up
            // repeats one level up at a time.
            if (e.bRecursiveParent)
            {
                if (gn.ParentNode != null)
                {
                    GridNode parentNode = gn.ParentNode;
                    TaskItem parentTask = parentNode.UserReference as TaskItem;

                    parentTask.OnDataChangedEvent(e.bChangeGrid, e.bChangeTimeItem, e.bRecursiveParent, e.bChangeCheckSubNode);
                }
            }
            // For a root task its own children are checked; otherwise the check starts from its
            // parent.
            if (e.bChangeCheckSubNode)
            {
                if(sender.Parent == null)
                {
                    SetChildEnable(sender);
                }
                else
                {
                    SetChildEnable(sender.Parent);
                }
            }
        }

        private void tsAddTask_Click(object sender, EventArgs e)
        {
            // true and false choose between the add and insert behaviour of AddNewTask.
            AddNewTask(true);
        }

        private void tsImportTask_Click(object sender, EventArgs e)
        {
            AddNewTask(false);
        }

        private void tsUpPosition_Click(object sender, EventArgs e)
        {
            // Each move collects its nodes through GetMoveNodeList with a matching ReturnNodeType
            // before it moves them.
            List<GridNode> list = GetMoveNodeList(ReturnNodeType.UpPosition);
            UpPosition(list);
        }

        private void tsDownPosition_Click(object sender, EventArgs e)
        {
            List<GridNode> list = GetMoveNodeList(ReturnNodeType.DownPosition);
            DownPosition(list);
        }

        private void tsDownLevel_Click(object sender, EventArgs e)
        {
            List<GridNode> list = GetMoveNodeList(ReturnNodeType.DownLevel);
            DownLevel(list);
        }

        private void tsUpLevel_Click(object sender, EventArgs e)
        {
            List<GridNode> list = GetMoveNodeList(ReturnNodeType.UPLevel);
            UpLevel(list);
        }

        private void tsShowTimeitemArea_Click(object sender, EventArgs e)
        {
            // Hiding stores the current grid width in GanttManager.GanttGridWidth and then fills
            // the control with the grid. Showing restores that stored width, so the save must
            // happen before the overwrite.
            if (tsShowTimeitemArea.Checked)
            {
                GanttManager.GanttGridWidth = ganttCtrl.GridWidth;
                ganttCtrl.GridWidth = ganttCtrl.Width;
                tsShowTimeitemArea.Checked = false;
            }
            else
            {
                ganttCtrl.TimeItemArea.Show();
                ganttCtrl.GridWidth = GanttManager.GanttGridWidth;
                tsShowTimeitemArea.Checked = true;
            }
        }

        private void tsScheduleTimeitem_Click(object sender, EventArgs e)
        {
            // The three view buttons act as a radio group. Clicking the one already checked does
            // nothing; otherwise the skin mode is set and every node's bar is rebuilt.
            if (!tsScheduleTimeitem.Checked)
            {
                tsScheduleTimeitem.Checked = true;
                tsActualTimeItem.Checked = false;
                tsBothTimeitem.Checked = false;

                SkinManager.ShowSkinMode = SkinManager.TimeItemShowMode.Schedule;
                UpdateAllNodeTimeitem();
            }
        }

        private void tsActualTimeItem_Click(object sender, EventArgs e)
        {
            if (!tsActualTimeItem.Checked)
            {
                tsScheduleTimeitem.Checked = false;
                tsActualTimeItem.Checked = true;
                tsBothTimeitem.Checked = false;

                SkinManager.ShowSkinMode = SkinManager.TimeItemShowMode.Actual;
                UpdateAllNodeTimeitem();
            }
        }

        private void tsBothTimeitem_Click(object sender, EventArgs e)
        {
            if (!tsBothTimeitem.Checked)
            {
                tsScheduleTimeitem.Checked = false;
                tsActualTimeItem.Checked = false;
                tsBothTimeitem.Checked = true;

                SkinManager.ShowSkinMode = SkinManager.TimeItemShowMode.Both;
                UpdateAllNodeTimeitem();
            }
        }

        /// <summary>
        /// Moves the current line to the middle of the visible window. A 10-day window puts it 5
        /// days after StartTime.
        /// </summary>
        private void tsMoveCenter_Click(object sender, EventArgs e)
        {
            TimeSpan t = this.ganttCtrl.DateScaler.StopTime - this.ganttCtrl.DateScaler.StartTime;
            double d = t.TotalSeconds / 2.0;

            DateTime dt = this.ganttCtrl.DateScaler.StartTime.AddSeconds(d);
            currentLineItem.dateTime = dt;
            this.ganttCtrl.DateScaler.Invalidate();
        }

        private void tsScheduleColumnSetting_Click(object sender, EventArgs e)
        {
            frmSetGanttColumn f = new frmSetGanttColumn(ganttCtrl);
            // Column titles are reapplied only when the dialog returns OK.
            if(f.ShowDialog() == DialogResult.OK)
            {
                SetSimulationColumnTitle(SelectSimulationVO);
            }
        }

        #region 간트

        private void ganttCtrl_OnNodeSelect(object sender, EventArgs e)
        {
            SelectsGroup();
        }

        /// <summary>
        /// Selects in the 3D view every group linked from the selected grid nodes. A linkGroupID of
        /// -1 means no group, and null nodes are skipped. If nodes are selected but none is linked,
        /// everything is deselected. An empty selection returns early and leaves the 3D selection
        /// as it was.
        /// </summary>
        private void SelectsGroup()
        {
            List<GridNode> selectedGroups = GetAllSelectNodeList();

            if (selectedGroups.Count == 0) return;

            // Rendering is switched off while selection changes and on again after, so the view
            // redraws once.
            IVIZZARD.EnableRender(vizcore, false);

            List<int> groupIDList = new List<int>();
            for(int i =0; i< selectedGroups.Count; i++)
            {
                GridNode gn = selectedGroups[i];
                if (gn == null) continue;
                TaskItem ti = gn.UserReference as TaskItem;
                if (ti.linkGroupID != -1)
                {
                    groupIDList.Add(ti.linkGroupID);
                }
            }
            if(groupIDList.Count == 0)
            {
                IVIZZARD.DeselectAll(vizcore);
            }
            else
            {
                IVIZZARD.MultipleSelectGroup(vizcore, groupIDList.ToArray());
            }
            

            IVIZZARD.EnableRender(vizcore, true);
        }

        /// <summary>
        /// Single-node form of SelectsGroup. It deselects everything before selecting the one
        /// linked group, so only that group stays selected. Rendering is paused only when a group
        /// is selected.
        /// </summary>
        private void SelectGroup(GridNode gn)
        {
            if (gn == null) return;

            TaskItem ti = gn.UserReference as TaskItem;

            if (ti.linkGroupID != -1)
            {
                IVIZZARD.EnableRender(vizcore, false);

                IVIZZARD.DeselectAll(vizcore);
                IVIZZARD.SelectGroup(vizcore, ti.linkGroupID);

                IVIZZARD.EnableRender(vizcore, true);
            }
            else
            {
                IVIZZARD.DeselectAll(vizcore);
            }
        }

        private void ganttCtrl_OnGridCellSelectChanged(Cell cell, CellSelectChangedEventArgs cellSelectChanged)
        {
            // A newly selected cell currently triggers nothing.
            if (cellSelectChanged.nowSelected)
            {

            }
        }
        #endregion

        private void Grid_OnBeforeEndEditCell(Grid grid, BeforeEndEditEventArgs beforeEndEdit)
        {

            // The Enable check box is flipped here, before the cell edit ends.
            ChangeBoolCheck(beforeEndEdit.Cell);
        }

        /// <summary>
        /// Acts only on the Enable column, and only when it is a check box. The task's Enable flag
        /// is inverted, and the change event is raised.
        /// </summary>
        private void ChangeBoolCheck(Cell cell)
        {

            try
            {
                if (cell.Column.Index == GanttManager.GetColumnIndex(GanttManager.ColumnIndex.Enable) && cell.Column.Type == CellType.CheckBox)
                {
                    TaskItem ti = (TaskItem)cell.GridNode.UserReference;
                    if (ti == null) return;
                    ti.Enable = !(ti.Enable);
                    // In the order used at the parent call, the flags mean: update the grid, skip
                    // the bars, go up to parents, and recheck children.
                    ti.OnDataChangedEvent(true, false, true, true);
                }
            }
            catch (Exception)
            {

            }
        }


    }
}

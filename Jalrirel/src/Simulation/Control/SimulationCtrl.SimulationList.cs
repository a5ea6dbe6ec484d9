/*
 * Keeps the list of simulations shown in gcSimulationList and the tasks of the currently selected
 * simulation. Each simulation is a SimulationVO held in listSimulation, which is bound as the
 * grid's data source. Adding, deleting or retitling an entry creates, removes or renames a
 * matching key animation in the core through IVIZZARD, and then the grid is refreshed. Focusing a
 * row sets SelectSimulationVO, rebinds the schedule, simulation and animation pages, and applies
 * that simulation's stored column titles to the Gantt grid. Task methods build TaskItem objects,
 * group the given model nodes in the core, and attach the tasks to SelectSimulationVO, so they
 * need a selected simulation before they run.
 */
using DevExpress.Data;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jalrirel.Gantt;
using Jalrirel.VIZZARD.Animation.ValueObject;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using PeldaNo;
using SimulationVO = Jalrirel.VIZZARD.Animation.ValueObject.SimulationVO;
using Aspose.Cells;
using System.Text.RegularExpressions;
using Jalrirel.VIZZARD;
using ColumnIndex = Jalrirel.VIZZARD.GanttManager.ColumnIndex;

namespace Simulation.Control
{
	public partial class SimulationCtrl : UserControl
	{
		#region public function

		/// <summary>
		/// 시뮬레이션 목록 초기화
		/// </summary>
		public void InitSimulationList()
		{			
			// The items are cleared first so that repeated calls don't add the two state entries
			// (0 and 1) to the combo a second time.
			ricbSimulationListState.Items.Clear();
			ricbSimulationListState.Items.Add(new DescriptionVO("작성중", 0));
			ricbSimulationListState.Items.Add(new DescriptionVO("완료", 1));		

			// The grid is bound to the live listSimulation, so RefreshDataSource is what makes it
			// show later changes to that list.
			gcSimulationList.DataSource = listSimulation;
			gcSimulationList.RefreshDataSource();
		}

		/// <summary>
		/// 시뮬레이션 삭제
		/// </summary>
		/// <param name="vo"></param>
		private void DeleteSimulation(SimulationVO vo)
		{
			//시뮬레이션을 삭제한다
			IVIZZARD.DeleteAniKeyAnimation(vizcore, vo.SimulationID);

			//목록에서 시뮬레이션 제거
			listSimulation.Remove(vo);

			//선택된 시뮬레이션 업데이트
			SelectSimulationVO = gvSimulationList.GetFocusedRow() as SimulationVO;
		}

		/// <summary>
		/// 시뮬레이션을 모두 초기화
		/// </summary>
		public void DeleteAllSimulation()
		{
			// Clear() runs first, then every key animation is removed from the core and the list
			// is emptied. SelectSimulationVO is set to null directly instead of through the grid
			// focus.
			Clear();
			IVIZZARD.DeleteAllAniKeyAnimation(vizcore);
			listSimulation.Clear();
			SelectSimulationVO = null;
		}

		/// <summary>
		/// 시뮬레이션 목록에 추가
		/// </summary>
		public void AddSimulationList()
		{
			// The next title number is one past the largest number found in titles of the form
			// prefix-plus-digits. For example, "prefix001" and "prefix007" give 7, so the new
			// title is "prefix008". Titles with other text after the prefix are ignored.
			int maxNumber = 0;
			string titlePrefix = ResourceManager.GetResource("TXT0206", "시뮬레이션");
			for (int i = 0; i < listSimulation.Count; i++)
			{
				string pattern = "^" + titlePrefix + @"(\d+)$";
				string title = listSimulation[i].Title;
				if (Regex.IsMatch(title, pattern))
				{
					// The regex match guarantees that only digits remain once the prefix is
					// removed.
					int number = Convert.ToInt32(title.Replace(titlePrefix, ""));
					if (maxNumber < number) maxNumber = number;
				}
			}

			SimulationVO vo = new SimulationVO();
			// The "000" format pads to at least three digits, so 8 becomes "008" while 1000 stays
			// "1000".
			vo.Title = titlePrefix + Convert.ToInt32(maxNumber + 1).ToString("000");
			// AddAnimationToCore registers a core animation under this title and returns the ID
			// kept as SimulationID; later deletes and renames use that ID.
			vo.SimulationID = AddAnimationToCore(vo.Title, AnimationUIType.Basic);
			// The start, checked and create dates are set to midnight today, and the end date to
			// 23:59:59, so the default period covers exactly the current day.
			vo.StartDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
			vo.CheckedDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
			vo.EndDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
			vo.CreateDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
			// The options take the values of Configuration.SimulationOption as they are when the
			// simulation is created.
			vo.Option = new Jalrirel.VIZZARD.Animation.ValueObject.SimulationOption();
			vo.Option.UsePeriod = Jalrirel.VIZZARD.Configuration.SimulationOption.UsePeriod; ;
			vo.Option.StartDate = Jalrirel.VIZZARD.Configuration.SimulationOption.StartDate;
			vo.Option.EndDate = Jalrirel.VIZZARD.Configuration.SimulationOption.EndDate;
			vo.Option.SimulationTime = Jalrirel.VIZZARD.Configuration.SimulationOption.Time;
			vo.Option.SimulationUseTime = Jalrirel.VIZZARD.Configuration.SimulationOption.UseTime;
			vo.Option.SimulationInterval = Jalrirel.VIZZARD.Configuration.SimulationOption.Interval;
			vo.Option.SimulationIntervalValue = Jalrirel.VIZZARD.Configuration.SimulationOption.IntervalValue;
			vo.Option.SimulationPlay = Jalrirel.VIZZARD.Configuration.SimulationOption.Play;
			vo.Option.SimulationViewSchedule = Jalrirel.VIZZARD.Configuration.SimulationOption.ViewSchedule;
			vo.Option.SimulationViewComment = Jalrirel.VIZZARD.Configuration.SimulationOption.ViewComment;
			// A new simulation gets the default localized column titles instead of copying the
			// titles the grid currently shows.
			InitSimulationColumnTitle(vo);

			listSimulation.Add(vo);

			gcSimulationList.DataSource = listSimulation;
			gcSimulationList.RefreshDataSource();
		}
		/// <summary>
		/// 시뮬레이션에 기본 컬럼 타이틀 설정
		/// </summary>
		private void InitSimulationColumnTitle(SimulationVO simulation)
		{
			// The dictionary is keyed by each Gantt column's Index. Columns whose Index matches
			// none of the listed ColumnIndex values get no entry. Add throws on a duplicate key,
			// so each Index must appear only once among the columns.
			simulation.ColumnTitleList = new Dictionary<int, string>();
			for (int i = 0; i < ganttCtrl.Grid.Columns.Count; i++)
			{
				if (ganttCtrl.Grid.Columns[i].Index == Convert.ToInt32(ColumnIndex.ID))
				{
					simulation.ColumnTitleList.Add(ganttCtrl.Grid.Columns[i].Index, ResourceManager.GetResource("TXT0250", "ID"));
				}
				if (ganttCtrl.Grid.Columns[i].Index == Convert.ToInt32(ColumnIndex.Enable))
				{
					simulation.ColumnTitleList.Add(ganttCtrl.Grid.Columns[i].Index, ResourceManager.GetResource("TXT0249", "적용"));
				}
				if (ganttCtrl.Grid.Columns[i].Index == Convert.ToInt32(ColumnIndex.Name))
				{
					simulation.ColumnTitleList.Add(ganttCtrl.Grid.Columns[i].Index, ResourceManager.GetResource("TXT0251", "NAME"));
				}
				if (ganttCtrl.Grid.Columns[i].Index == Convert.ToInt32(ColumnIndex.StartDate))
				{
					simulation.ColumnTitleList.Add(ganttCtrl.Grid.Columns[i].Index, ResourceManager.GetResource("TXT0252", "PLAN/S"));
				}
				if (ganttCtrl.Grid.Columns[i].Index == Convert.ToInt32(ColumnIndex.EndDate))
				{
					simulation.ColumnTitleList.Add(ganttCtrl.Grid.Columns[i].Index, ResourceManager.GetResource("TXT0253", "PLAN/F"));
				}
				if (ganttCtrl.Grid.Columns[i].Index == Convert.ToInt32(ColumnIndex.ActualStartDate))
				{
					simulation.ColumnTitleList.Add(ganttCtrl.Grid.Columns[i].Index, ResourceManager.GetResource("TXT0254", "ACT/S"));
				}
				if (ganttCtrl.Grid.Columns[i].Index == Convert.ToInt32(ColumnIndex.ActualEndDate))
				{
					simulation.ColumnTitleList.Add(ganttCtrl.Grid.Columns[i].Index, ResourceManager.GetResource("TXT0255", "ACT/F"));
				}
				if (ganttCtrl.Grid.Columns[i].Index == Convert.ToInt32(ColumnIndex.Effect))
				{
					simulation.ColumnTitleList.Add(ganttCtrl.Grid.Columns[i].Index, ResourceManager.GetResource("TXT0256", "효과"));
				}
				if (ganttCtrl.Grid.Columns[i].Index == Convert.ToInt32(ColumnIndex.Animation))
				{
					simulation.ColumnTitleList.Add(ganttCtrl.Grid.Columns[i].Index, ResourceManager.GetResource("TXT0257", "애니메이션"));
				}
				if (ganttCtrl.Grid.Columns[i].Index == Convert.ToInt32(ColumnIndex.AnimationMappingType))
				{
					simulation.ColumnTitleList.Add(ganttCtrl.Grid.Columns[i].Index, ResourceManager.GetResource("TXT0274", "재생방법"));
				}
				if (ganttCtrl.Grid.Columns[i].Index == Convert.ToInt32(ColumnIndex.Comment))
				{
					simulation.ColumnTitleList.Add(ganttCtrl.Grid.Columns[i].Index, ResourceManager.GetResource("TXT0258", "주석"));
				}
				if (ganttCtrl.Grid.Columns[i].Index == Convert.ToInt32(ColumnIndex.Custom1))
				{
					simulation.ColumnTitleList.Add(ganttCtrl.Grid.Columns[i].Index, ResourceManager.GetResource("TXT0259", "Custom1"));
				}
				if (ganttCtrl.Grid.Columns[i].Index == Convert.ToInt32(ColumnIndex.Custom2))
				{
					simulation.ColumnTitleList.Add(ganttCtrl.Grid.Columns[i].Index, ResourceManager.GetResource("TXT0260", "Custom2"));
				}
				if (ganttCtrl.Grid.Columns[i].Index == Convert.ToInt32(ColumnIndex.Custom3))
				{
					simulation.ColumnTitleList.Add(ganttCtrl.Grid.Columns[i].Index, ResourceManager.GetResource("TXT0261", "Custom3"));
				}
				if (ganttCtrl.Grid.Columns[i].Index == Convert.ToInt32(ColumnIndex.Custom4))
				{
					simulation.ColumnTitleList.Add(ganttCtrl.Grid.Columns[i].Index, ResourceManager.GetResource("TXT0262", "Custom4"));
				}
				if (ganttCtrl.Grid.Columns[i].Index == Convert.ToInt32(ColumnIndex.Custom5))
				{
					simulation.ColumnTitleList.Add(ganttCtrl.Grid.Columns[i].Index, ResourceManager.GetResource("TXT0263", "Custom5"));
				}
			}
		}
		/// <summary>
		/// 시뮬레이션에 컬럼 타이틀 설정
		/// </summary>
		private void SetSimulationColumnTitle(SimulationVO simulation)
		{
			// Unlike InitSimulationColumnTitle, this copies the titles the grid currently shows.
			// It skips the ID column, and the ContainsKey check keeps only the first column for
			// any repeated Index.
			simulation.ColumnTitleList = new Dictionary<int, string>();
			for (int i = 0; i < ganttCtrl.Grid.Columns.Count; i++)
			{
				if (ganttCtrl.Grid.Columns[i].Index != Convert.ToInt32(ColumnIndex.ID))
				{
					if (!simulation.ColumnTitleList.ContainsKey(ganttCtrl.Grid.Columns[i].Index))
					{
						simulation.ColumnTitleList.Add(ganttCtrl.Grid.Columns[i].Index, ganttCtrl.Grid.Columns[i].Title);
					}
				}
			}
		}
		/// <summary>
		/// 시뮬레이션의 컬럼 타이틀 정보를 gantt에 세팅
		/// </summary>
		private void SetSimulaltionColumnTitleToGrid(SimulationVO simulation)
		{
			// Each stored key is used as the position in Columns, so a column's Index must match
			// its position for the right title to land on it.
			foreach (KeyValuePair<int, string> kv in simulation.ColumnTitleList)
			{
				ganttCtrl.Grid.Columns[kv.Key].Title = kv.Value;
			}
		}

		/// <summary>
		/// 시뮬레이션 목록에서 삭제
		/// </summary>
		public void DeleteSimulationList()
		{
			// While the list has rows, no row handle leaves the focus and the selection as they
			// are, so the selected simulations are still found below.
			gvSimulationList.FocusedRowHandle = -1;

			// The selected rows are collected before anything is deleted, because each removal
			// shifts the row handles that come after it.
			List<SimulationVO> selectList = new List<SimulationVO>();
			for (int i = 0; i < gvSimulationList.DataRowCount; i++)
			{
				if (gvSimulationList.IsRowSelected(i))
				{
					SimulationVO vo = gvSimulationList.GetRow(i) as SimulationVO;
					selectList.Add(vo);
				}
			}

			// The deletion walks backward through the collected list. DeleteSimulation re-reads
			// the focused row after each removal to update SelectSimulationVO.
			for (int i = selectList.Count - 1; i >= 0; i--)
			{
				DeleteSimulation(selectList[i]);
			}

			// The list is rebound and refreshed once, after all removals.
			gcSimulationList.DataSource = listSimulation;
			gcSimulationList.RefreshDataSource();
		}

		/// <summary>
		/// 시뮬레이션 목록을 파일로 저장합니다
		/// </summary>
		public void ExportSimulationList()
		{
			// The whole list is saved; the context-menu export saves only the selected rows.
			SaveSimulation(listSimulation);
		}

		/// <summary>
		/// 선택한 시뮬레이션을 오브젝트 시스템에 등록한다
		/// </summary>
		private void SimulationDataBinding()
		{
			this.Cursor = Cursors.WaitCursor;
			// With no simulation selected, nothing is bound to the core or the Gantt.
			if (SelectSimulationVO == null)
				return;

			//선택된 시뮬레이션을 코어에 등록한다
			IVIZZARD.SelectAniKeyAnimation(vizcore, SelectSimulationVO.SimulationID);

			//시뮬레이션 현재시점의 전체 애니메이션리스트를 강제 세팅한다
			IVIZZARD.SetCurrentAniKeyAnimationList(vizcore, 0f);

			//뷰 바운드 설정
			SetViewBound();

			//간트 초기화
			InitGantt();
			// The default cursor comes back only after the core selection, the animation list at
			// time 0, the view bounds and the Gantt are all set up, in that order.
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// 그리드에서 선택된 시뮬레이션을 목록으로 반환
		/// </summary>
		/// <returns></returns>
		private List<SimulationVO> GetSelectionList()
		{
			// Rows are returned in grid order. The list is empty, not null, when no row is
			// selected.
			List<SimulationVO> selectList = new List<SimulationVO>();
			for (int i = 0; i < gvSimulationList.DataRowCount; i++)
			{
				if (gvSimulationList.IsRowSelected(i))
				{
					SimulationVO vo = gvSimulationList.GetRow(i) as SimulationVO;
					selectList.Add(vo);
				}
			}
			return selectList;
		}

		#endregion

		#region gridControl Event
		private void tsAddSimulationList_Click(object sender, EventArgs e)
		{
			AddSimulationList();
		}

		private void tsDeleteSimulationList_Click(object sender, EventArgs e)
		{
			DeleteSimulationList();
		}

		private void tsImportSimulationList_Click(object sender, EventArgs e)
		{
			// Import and open both go through LoadSimulationList and differ only in the flag they
			// pass.
			LoadSimulationList(true);
		}

		private void tsExportSimulationList_Click(object sender, EventArgs e)
		{
			ExportSimulationList();
		}

		private void tsOpenSimulationList_Click(object sender, EventArgs e)
		{
			LoadSimulationList(false);
		}

		private void tsSimulationUpload_Click(object sender, EventArgs e)
		{
			// Upload and download are handed to whoever subscribed to the delegates; with no
			// subscriber the click does nothing.
			onUploadBtnClick?.Invoke();
		}

		private void tsSimulationDownload_Click(object sender, EventArgs e)
		{
			onDownloadBtnClick?.Invoke();

		}
		#endregion

		#region Context Menu Clicked Event
		private void cmSimulationList_Opening(object sender, CancelEventArgs e)
		{
			// The menu is cancelled when no row is selected. Because of this, "delete all" and
			// export can only be reached with at least one row selected.
			if (GetSelectionList().Count == 0)
				e.Cancel = true;
		}

		private void cmDeleteAllSimulation_Click(object sender, EventArgs e)
		{
			DeleteAllSimulation();
		}

		private void cmExportSimulation_Click(object sender, EventArgs e)
		{
			List<SimulationVO> selectList = GetSelectionList();
			SaveSimulation(selectList);
		}
		#endregion

		/// <summary>
		/// 시뮬레이션 목록에서 선택한 시뮬레이션 정보로 애니메이션 정보를 갱신한다.
		/// </summary>
		private void gvSimulationList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// A negative handle means no row has focus, for example when the list is empty or
			// after DeleteSimulationList sets the handle to -1.
			if (gvSimulationList.FocusedRowHandle >= 0)
			{
				// SelectSimulationVO must be set before SimulationDataBinding, which reads it. The
				// column titles are applied last, after InitGantt has run inside that binding.
				SelectSimulationVO = gvSimulationList.GetRow(gvSimulationList.FocusedRowHandle) as SimulationVO;
				
				tpSchedule.PageEnabled = true;
				tpSimulation.PageEnabled = true;
				tpAnimation.PageEnabled = true;
				SimulationDataBinding();
				AnimationDataBinding();
				SetSimulaltionColumnTitleToGrid(SelectSimulationVO);
			}
			else
			{
				// With no focused row, the three pages are disabled and their data is cleared
				// before the selection is dropped.
				tpSchedule.PageEnabled = false;
				tpSimulation.PageEnabled = false;
				tpAnimation.PageEnabled = false;
				ClearSimulationData();
				ClearAnimationData();
				SelectSimulationVO = null;
			}
		}


		#region 프로젝트 작업
		// ########### Project
		public string AddProject(string strProjectName, string strName, DateTime StartDate, DateTime EndDate, DateTime CheckedDate, DateTime CreateDate, string strCreator, string strState, string strDescription)
		{
			// Unlike AddSimulationList, the title comes from the caller and no default column
			// titles are built here.
			SimulationVO vo = new SimulationVO();

			vo.ProjectName = strProjectName;
			vo.Title = strName;
			vo.SimulationID = AddAnimationToCore(vo.Title, AnimationUIType.Basic);
			// Each date keeps only its calendar day: starts are set to midnight and the end to
			// 23:59:59 of its day.
			vo.StartDate = new DateTime(StartDate.Year, StartDate.Month, StartDate.Day, 0, 0, 0);
			vo.CheckedDate = new DateTime(CheckedDate.Year, CheckedDate.Month, CheckedDate.Day, 0, 0, 0);
			vo.EndDate = new DateTime(EndDate.Year, EndDate.Month, EndDate.Day, 23, 59, 59);
			vo.CreateDate = new DateTime(CreateDate.Year, CreateDate.Month, CreateDate.Day, 0, 0, 0);
			vo.Creator = strCreator;
			vo.Description = strDescription;
			vo.Option = new Jalrirel.VIZZARD.Animation.ValueObject.SimulationOption();
			vo.Option.UsePeriod = Jalrirel.VIZZARD.Configuration.SimulationOption.UsePeriod; ;
			vo.Option.StartDate = Jalrirel.VIZZARD.Configuration.SimulationOption.StartDate;
			vo.Option.EndDate = Jalrirel.VIZZARD.Configuration.SimulationOption.EndDate;
			vo.Option.SimulationTime = Jalrirel.VIZZARD.Configuration.SimulationOption.Time;
			vo.Option.SimulationUseTime = Jalrirel.VIZZARD.Configuration.SimulationOption.UseTime;
			vo.Option.SimulationInterval = Jalrirel.VIZZARD.Configuration.SimulationOption.Interval;
			vo.Option.SimulationIntervalValue = Jalrirel.VIZZARD.Configuration.SimulationOption.IntervalValue;
			vo.Option.SimulationPlay = Jalrirel.VIZZARD.Configuration.SimulationOption.Play;
			vo.Option.SimulationViewSchedule = Jalrirel.VIZZARD.Configuration.SimulationOption.ViewSchedule;
			vo.Option.SimulationViewComment = Jalrirel.VIZZARD.Configuration.SimulationOption.ViewComment;
						
			listSimulation.Add(vo);
			gcSimulationList.DataSource = listSimulation;
			gcSimulationList.RefreshDataSource();
			// The new project is selected at once, and its UID is returned so callers can address
			// it in later Update or Delete calls.
			SelectProject(vo.UID);
			return vo.UID;
		}
		public bool UpdateProject(string strUID, string strProjectName, string strName, DateTime StartDate, DateTime EndDate, DateTime CheckedDate, DateTime CreateDate, string strCreator, string strState, string strDescription)
		{
			// Find returns the first simulation with this UID, or null, in which case the method
			// returns false.
			SimulationVO vo = listSimulation.Find((SimulationVO v) => { return v.UID.Equals(strUID); });
			if (vo == null)
				return false;

			vo.ProjectName = strProjectName;
			vo.Title = strName;
			// The simulation keeps its core animation, which takes the new title. Option and the
			// task list are left as they are.
			IVIZZARD.SetAniKeyAnimationTitle(vizcore, vo.SimulationID, vo.Title);
			vo.StartDate = new DateTime(StartDate.Year, StartDate.Month, StartDate.Day, 0, 0, 0);
			vo.CheckedDate = new DateTime(CheckedDate.Year, CheckedDate.Month, CheckedDate.Day, 0, 0, 0);
			vo.EndDate = new DateTime(EndDate.Year, EndDate.Month, EndDate.Day, 23, 59, 59);
			vo.CreateDate = new DateTime(CreateDate.Year, CreateDate.Month, CreateDate.Day, 0, 0, 0);
			vo.Creator = strCreator;
			vo.Description = strDescription;

			// Only a refresh is needed, because the edited object is already the one the grid is
			// bound to.
			gcSimulationList.RefreshDataSource();
			return true;
		}
		public void DeleteProject(string strUID)
		{
			SimulationVO vo = listSimulation.Find((SimulationVO v) => { return v.UID.Equals(strUID); });
			if (vo == null)
				return;
			// DeleteSimulation removes both the core animation and the list entry. An unknown UID
			// does nothing.
			DeleteSimulation(vo);
			gcSimulationList.RefreshDataSource();
		}
		public List<SimulationVO> GetSimulationList()
		{
			// The field itself is returned, so any change the caller makes to the list changes the
			// control's data.
			return listSimulation;
		}

		public SimulationVO GetSelectSimulation()
		{
			// The result is null when no row is focused.
			SimulationVO vo = gvSimulationList.GetFocusedRow() as SimulationVO;
			return vo;
		}
		#endregion			

		#region Task 작업
		/// <summary>
		/// Task Add
		/// </summary>
		/// <param name="ParentUID"></param>
		/// <param name="strName"></param>
		/// <param name="dtSchStart"></param>
		/// <param name="dtSchEnd"></param>
		/// <param name="dtActStart"></param>
		/// <param name="dtActEnd"></param>
		/// <param name="bEnable"></param>
		/// <param name="strDescription"></param>
		/// <param name="listNodes"></param>
		/// <returns></returns>
		public string AddTask(string ParentUID, string strName, DateTime dtSchStart, DateTime dtSchEnd, DateTime dtActStart, DateTime dtActEnd, bool bEnable, string strDescription, List<NodeVO> listNodes, bool bRender = true)
		{
			TaskItem item = new TaskItem();
			item.Name = strName;
			// The planned and actual ranges are set to whole days: starts at midnight and ends at
			// 23:59:59.
			item.StartTime = new DateTime(dtSchStart.Year, dtSchStart.Month, dtSchStart.Day, 0, 0, 0);
			item.EndTime = new DateTime(dtSchEnd.Year, dtSchEnd.Month, dtSchEnd.Day, 23, 59, 59);
			item.ActualStartTime = new DateTime(dtActStart.Year, dtActStart.Month, dtActStart.Day, 0, 0, 0);
			item.ActualEndTime = new DateTime(dtActEnd.Year, dtActEnd.Month, dtActEnd.Day, 23, 59, 59);
			item.Comment = strDescription;
			item.Enable = bEnable;
			// When nodes are given, the core's current selection is replaced by exactly these node
			// indices, and a group is created from that selection. Its ID becomes linkGroupID.
			// With null or empty nodes, linkGroupID keeps its TaskItem default.
			if (listNodes != null)
			{
				if (listNodes.Count > 0)
				{
					if (bRender)
						IVIZZARD.EnableRender(vizcore, false);
					IVIZZARD.DeselectAll(vizcore);
					List<int> list = new List<int>();
					for (int i = 0; i < listNodes.Count; i++)
					{
						list.Add(listNodes[i].Index);
					}
					IVIZZARD.SetSelectedMulti(vizcore, list.ToArray(), true, false, false);
					item.linkGroupID = IVIZZARD.CreateGroupBySelection(vizcore, "", "");
					if (bRender)
						IVIZZARD.EnableRender(vizcore, true);
				}
			}

			// An empty ParentUID adds a top-level task to SelectSimulationVO, so a simulation must
			// be selected.
			if (string.IsNullOrEmpty(ParentUID))
			{
				SelectSimulationVO.listTask.Add(item);
			}
			else
			{
				TaskItem parent = GetTaskItem(ParentUID);
				// An unknown parent returns an empty string and the item is not added anywhere.
				if (parent == null)
					return "";
				item.Parent = parent;
				parent.SubItems.Add(item);
			}

			// Passing bRender false skips render toggling and the reselect, so a caller can add
			// many tasks and refresh once itself.
			if (bRender)
				SelectProject(SelectSimulationVO.UID);
			return item.UID;
		}

		public List<TaskItem> AddTaskMulti(List<TaskItem> list)
		{
			// A wait form shows progress while rendering is paused for the whole batch.
			splashManager = new SplashScreenManager(this.ParentForm, typeof(FrmWait), true, true);
			splashManager.ShowWaitForm();

			string str = "Add Task...";
			splashManager.SetWaitFormDescription(str);

			IVIZZARD.EnableRender(vizcore, false);
			for (int ii = 0; ii < list.Count; ii++)
			{
				var source = list[ii];

				try
				{
					// Progress is shown before each item is processed. With 12 items, item 3 shows
					// 25%, and the last item shows 11/12, which Convert.ToInt32 rounds to 92%.
					int value = Convert.ToInt32((float)ii / (float)list.Count * 100);
					splashManager.SetWaitFormDescription(string.Format("{0}{1}%", str, value));
				}
				catch (Exception) { }

				// Each task's nodes are regrouped in the core even when Nodes is empty, and the
				// resulting ID replaces linkGroupID.
				List<int> nodeIndexList = new List<int>();
				for (int i = 0; i < source.Nodes.Count; i++)
				{
					nodeIndexList.Add(source.Nodes[i].Index);
				}
				IVIZZARD.DeselectAll(vizcore);
				IVIZZARD.SetSelectedMulti(vizcore, nodeIndexList.ToArray(), true, false, false);
				source.linkGroupID = IVIZZARD.CreateGroupBySelection(vizcore, "", "");

				try
				{
					// Swaps in the matching effect from the current effect list by name, so the
					// task refers to the shared instance. A task with no effect is left unchanged.
					SimulationEffectItem effect = listSimulationEffect.Find(v => v.Name.Equals(source.Effect.Name));
					if (effect != null)
						source.Effect = effect;
				}
				catch (Exception) { }
				
				try
				{
					// The same swap by name is done for the linked animation. A task with no
					// linked animation throws here, the exception is caught, and the task is left
					// as it was.
					List<AnimationItem> animations = GetAnimationList();
					AnimationItem animation = animations.Find(v => v.Name.Equals(source.linkAnimationItem.Name));
					if (animation != null)
						source.linkAnimationItem = animation;
				}
				catch (Exception) { }
				
				// The handlers are attached on each call, so adding the same TaskItem twice
				// subscribes it twice.
				source.OnDataChanged += task_OnDataChanged;
				source.OnTestCallbackEvent += task_OnTestCallbackEvent;
				// Every item goes to the top level of SelectSimulationVO, whatever its Parent is.
				SelectSimulationVO.listTask.Add(source);

				// A root Gantt node is added directly for each task, and UserReference links the
				// node back to it. The cell layouts depend on whether the task has a group
				// (linkGroupID not -1).
				GridNode vizNode = ganttCtrl.Grid.GridStructure.RootNodes.AddNode();
				vizNode.UserReference = source;
				foreach (KeyValuePair<ColumnIndex, string> kv in GanttManager.GetCellLayout(false, source.linkGroupID == -1))
				{
					vizNode.GetCell(GanttManager.GetColumnIndex(kv.Key)).Layout = ganttCtrl.Grid.CellLayouts.GetFromName(kv.Value);
				}
				source.OnDataChangedEvent(true, true, true, false);

				//-- 포커스가 있으면, 선택 풀기
				if (ganttCtrl.Grid.FocusedCell != null)
				{
					ganttCtrl.Grid.FocusedCell.Selected = false;
					ganttCtrl.Grid.FocusedCell = vizNode.GetCell(ganttCtrl.Grid.FocusedCell.Index);
				}
			}
			// Rendering is turned back on once, after all tasks are added.
			IVIZZARD.EnableRender(vizcore, true);

			splashManager.CloseWaitForm();

			// The same list is returned; its items were changed in place, including the group ID,
			// effect and animation.
			return list;
		}

		/// <summary>
		/// Task Update
		/// </summary>
		/// <param name="projectUID"></param>
		/// <param name="TaskUID"></param>
		/// <param name="strName"></param>
		/// <param name="dtSchStart"></param>
		/// <param name="dtSchEnd"></param>
		/// <param name="dtActStart"></param>
		/// <param name="dtActEnd"></param>
		/// <param name="bEnable"></param>
		/// <param name="strDescription"></param>
		/// <param name="listNodes"></param>
		/// <returns></returns>
		public bool UpdateTask(string projectUID, string TaskUID, string strName, DateTime dtSchStart, DateTime dtSchEnd, DateTime dtActStart, DateTime dtActEnd, bool bEnable, string strDescription, List<NodeVO> listNodes)
		{
			// Every simulation with the UID is searched, but only top-level tasks in listTask are
			// checked, not SubItems. The result is true when any task matched.
			bool b = false;
			for (int i = 0; i < listSimulation.Count; i++)
			{
				SimulationVO vo = listSimulation[i];
				if (vo.UID.Equals(projectUID))
				{
					for (int j = 0; j < vo.listTask.Count; j++)
					{
						TaskItem item = vo.listTask[j];
						if (item.UID.Equals(TaskUID))
						{
							item.Name = strName;
							item.StartTime = new DateTime(dtSchStart.Year, dtSchStart.Month, dtSchStart.Day, 0, 0, 0);
							item.EndTime = new DateTime(dtSchEnd.Year, dtSchEnd.Month, dtSchEnd.Day, 23, 59, 59);
							item.ActualStartTime = new DateTime(dtActStart.Year, dtActStart.Month, dtActStart.Day, 0, 0, 0);
							item.ActualEndTime = new DateTime(dtActEnd.Year, dtActEnd.Month, dtActEnd.Day, 23, 59, 59);
							item.Comment = strDescription;
							item.Enable = bEnable;
							// Null or empty nodes set linkGroupID to -1, which unlinks the task
							// from its group. Otherwise the nodes are selected one by one and
							// regrouped with rendering paused.
							if (listNodes != null)
							{
								if (listNodes.Count > 0)
								{
									IVIZZARD.EnableRender(vizcore, false);
									IVIZZARD.DeselectAll(vizcore);
									for (int li = 0; li < listNodes.Count; li++)
									{
										IVIZZARD.SetSelected(vizcore, listNodes[li].Index, true, false);
									}
									item.linkGroupID = IVIZZARD.CreateGroupBySelection(vizcore, "", "");
									IVIZZARD.EnableRender(vizcore, true);
								}
								else
								{
									item.linkGroupID = -1;
								}
							}
							else
							{
								item.linkGroupID = -1;
							}

							b = true;
						}
					}
				}
			}

			// The project is reselected even when no task matched.
			SelectProject(projectUID);
			return b;
		}

		/// <summary>
		/// Task의 Enable 속성 Update(Multi인 경우 Render를 멈추고 사용해야 함)
		/// </summary>
		/// <param name="projectUID"></param>
		/// <param name="TaskUID"></param>
		/// <param name="bEnable"></param>
		/// <returns></returns>
		public bool SetTaskEnable(string projectUID, string TaskUID, bool bEnable)
		{
			// The same top-level-only search as UpdateTask is used here, and only Enable changes.
			bool b = false;
			for (int i = 0; i < listSimulation.Count; i++)
			{
				SimulationVO vo = listSimulation[i];
				if (vo.UID.Equals(projectUID))
				{
					for (int j = 0; j < vo.listTask.Count; j++)
					{
						TaskItem item = vo.listTask[j];
						if (item.UID.Equals(TaskUID))
						{
							item.Enable = bEnable;
							b = true;
						}
					}
				}
			}			

			// Each call ends with SelectProject. This is why batch updates should pause rendering
			// around repeated calls.
			SelectProject(projectUID);		
			return b;
		}		
		#endregion
	}
}

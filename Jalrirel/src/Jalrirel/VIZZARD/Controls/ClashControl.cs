/*
 * Keeps a DevExpress tree of clash tests in step with the tests held by the vizcore engine, which
 * it reaches through IVIZZARD calls. Each node carries a ClashTaskVO in its Tag. Top-level tests
 * are also kept in list, while a moving test gets child nodes holding cloned VOs, one per route
 * step, told apart by TranslationID. Tests come in through ImportClashTestResult,
 * AddClashTestResult or NewCrash and go out through the delete paths, which renumber Index and
 * TranslationID so later engine calls still address the right entries. Clicks, the context menu
 * and public methods change the selection and raise events, and SaveAllClashTests writes snapshots
 * and comments back to the engine.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using PeldaNo;
using System.Text.RegularExpressions;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Dialogs;
using System.Threading;
using Jalrirel.VIZZARD.Util;
using static Jalrirel.VIZZARD.Configuration;
using Jalrirel.VIZZARD.Properties;
using static Jalrirel.VIZZARD.DataManager;

namespace Jalrirel.VIZZARD.Controls
{
    /// <summary>
    /// 간섭 컨트롤
    /// </summary>
    public partial class ClashControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 뷰어
        /// </summary>
        public AxVIZCore3DLib.AxVIZCore3D vizcore;

        /// <summary>
        /// 간섭 테스트 리스트
        /// </summary>
        public List<ClashTaskVO> list = new List<ClashTaskVO>();

        /// <summary>
        /// 현재 간섭 테스트
        /// </summary>
        public ClashTaskVO CurrentTask = null;

        /// <summary>
        /// 간섭테스트 리스트 추가 이벤트
        /// </summary>
        public Action OnAddTests;

        /// <summary>
        /// 간섭 테스트 추가 이벤트
        /// </summary>
        public Action OnNewTest;
        /// <summary>
        /// 선택시 이전 선택 노드 보관
        /// </summary>
        public TreeListNode seletedNode = null;
        /// <summary>
        /// 프로그래스 바
        /// </summary>
        frmProgress progress = null;

        /// <summary>
        /// Subscribers do the work for selection changes, clearing, exports, comparison and test
        /// start; this control only decides which VO or list of VOs to pass. Every raise in this
        /// class is guarded by a null check, so an event with no subscriber is skipped without
        /// error and the control's own state changes still happen.
        /// </summary>
        public event Action<ClashTaskVO> OnChangedClashTask;
        public event Action<ClashTaskVO> OnClearClashTask;
        public event Action<ClashTaskVO> OnExportUserView;
        public event Action<ClashTaskVO, ClashTaskVO> OnClashCompare;
        public event Action<ClashTaskVO> OnStartClashTest;
        public event Action<ClashTaskVO> OnExportEXCEL;
        public event Action<List<ClashTaskVO>> OnExportsEXCEL;
        public event Action<ClashTaskVO> OnExportCSV;
        public event Action<ClashTaskVO> OnExportHtml;
        public event Action<List<ClashTaskVO>> OnExportsHtml;

        /// <summary>
        /// Rebuilt from scratch by every ClashDataAssemblyMapping call. After SaveAllClashTests it
        /// therefore holds only the grouping of the last top-level test processed, keyed by
        /// AssemblyNodeA and AssemblyNodeB joined into one string.
        /// </summary>
        public Dictionary<string, ClashResultVO> dicClashResult = null;

        /// <summary>
        /// 이동검사선기준 디폴트 X간격
        /// </summary>
        float fDefaultX = 0;

        /// <summary>
        /// 이동검사선기준 디폴트 Y간격
        /// </summary>
        float fDefaultY = 0;

        /// <summary>
        /// 이동검사선기준 디폴트 Z간격
        /// </summary>
        float fDefaultZ = 0;

        /// <summary>
        /// Replaces the designer texts of all twelve menu items with the resource text found for
        /// each key, so the menu follows the current language. Only the menu changes; the tree
        /// column caption is set once by Init_TreeList at construction and is not refreshed here.
        /// </summary>
        public void SetLanguage()
        {
            tmAddTest.Text = ResourceManager.GetResource("CM0016");
            tmDelete.Text = ResourceManager.GetResource("CM0017");
            tmDeleteAll.Text = ResourceManager.GetResource("CM0018");//모두삭제
            tmStartClashTest.Text = ResourceManager.GetResource("CM0019");
            tmAddClashTest.Text = ResourceManager.GetResource("CM0020");
            tmExportTests.Text = ResourceManager.GetResource("CM0021");//테스트 내보내기
            tmExportCSV.Text = ResourceManager.GetResource("CM0022");
            tmeXportExcel.Text = ResourceManager.GetResource("CM0023");
            tmeXportHTML.Text = ResourceManager.GetResource("CM0024");
            tmUserView.Text = ResourceManager.GetResource("CM0025");
            tmCompare.Text = ResourceManager.GetResource("CM0026");
            tmExcept.Text = ResourceManager.GetResource("CM0027");
        }

        /// <summary>
        /// 생성자
        /// </summary>
        public ClashControl()
        {
            // InitializeComponent must run first, because Init_TreeList adds its column to the
            // treeListView that InitializeComponent creates and configures.
            InitializeComponent();
            Init_TreeList();
        }

        /// <summary>
        /// 트리 초기화
        /// </summary>
        private void Init_TreeList()
        {
            // Column and option changes are wrapped in BeginUpdate and EndUpdate so the tree
            // redraws once. MultiSelect is switched on here rather than in the designer;
            // GetSelectNodeType and the delete, compare and export handlers all depend on
            // Selection being able to hold more than one node.
            treeListView.BeginUpdate();
            treeListView.OptionsSelection.MultiSelect = true;
            // The tree has one column holding each node's title. NewNode passes Title as the value
            // for column 0 and CellValueChanged reads the edited value back. The designer hides
            // column headers, so this caption is not shown in a header row.
            treeListView.Columns.Add();
            treeListView.Columns[0].Caption = ResourceManager.GetResource("TXT0007", "사용자 뷰");
            treeListView.Columns[0].VisibleIndex = 0;
            treeListView.EndUpdate();
        }

        /// <summary>
        /// 초기화
        /// </summary>
        public void Clear()
        {
            // Resets only local state: list, CurrentTask and the nodes. No IVIZZARD call is made,
            // so the tests held in vizcore are untouched, and seletedNode keeps whatever node it
            // last pointed to.
            list.Clear();
            CurrentTask = null;
            treeListView.Nodes.Clear();
        }

        /// <summary>
        /// 간섭 노드 선택
        /// </summary>
        /// <returns></returns>
        public ClashTaskVO SetSelect()
        {
            // Selects the first top-level node and stamps its results with its Index and
            // TranslationID, but neither sets CurrentTask nor raises OnChangedClashTask; a caller
            // that needs either must do it. An empty tree returns null and changes nothing.
            if (treeListView.Nodes.Count > 0)
            {
                treeListView.Nodes[0].Selected = true;
                seletedNode = treeListView.Nodes[0];
                ClashTaskVO vo = GetClashTaskVO(treeListView.Nodes[0]);

                ReSetResultListData(vo);
                return vo;
            }
            else return null;
        }

        /// <summary>
        /// 간섭 테스트 갯수 구하기
        /// </summary>
        /// <returns></returns>
        public int GetClashTestTaskCount()
        {
            // Counts only top-level tests. Child nodes of moving tests hold clones that are never
            // added to list, so a moving test with five route steps still counts once.
            return list.Count;
        }


        /// <summary>
        /// 외부에서 현재 선택 지우기
        /// </summary>
        public void TreeSelectionClear()
        {
            // Clears only the tree selection. CurrentTask and seletedNode keep their values,
            // unlike ClearSelection, which also drops CurrentTask.
            treeListView.Selection.Clear();
        }

       
        /// <summary>
        /// 간섭 결과 가져오기
        /// </summary>
        /// <param name="file"></param>
        public void ImportClashTestResult(string file)
        {
            // Does nothing until vizcore is assigned. The whole load runs between BeginUnboundLoad
            // and EndUnboundLoad so the many AppendNode calls reach the tree as one update rather
            // than one redraw per node.
            if (vizcore == null) return;
            treeListView.BeginUnboundLoad();
            treeListView.Nodes.Clear();

            // list is replaced by a fresh empty list, so the loop below that starts at list.Count
            // starts at 0 and sums the result items of every test in the engine; that sum sizes
            // the progress bar.
            this.list = new List<ClashTaskVO>();
            
            // The return value is used as the number of tests now held by the engine, and each
            // loop index i is passed as the task number to every per-test call.
            int count = IVIZZARD.SetClashTestType(vizcore);
           
            int taskItemCount = 0;

            for (int i = list.Count; i < count; i++)
            {
                taskItemCount += IVIZZARD.GetClashTestResultItemCount(vizcore, i);
            }

            // ShowProgressBar must run before SetClashTaskVO, because GetClashResult reads
            // progress.Visible and steps the bar once for each result it reads.
            ShowProgressBar(ResourceManager.GetResource("TXT0008", "간섭 결과 가져오기"), taskItemCount);

            for (int i = 0; i < count; i++)
            {
                // A non-empty file marks the results as imported, so snapshot images are extracted
                // from that file; with a null or empty file no snapshot path is set during the
                // load.
                ClashTaskVO data = SetClashTaskVO(i, !string.IsNullOrEmpty(file), file);
                // A moving test reads its route data before its node is made, because
                // SetClashTestSubNode builds one child per MovingRouteList entry. The parent
                // itself received no ResultList from SetClashTaskVO.
                if (data.CtType == CtType.CtTypeMoving)
                {
                    string timeOption = IVIZZARD.GetClashTestTranslationData(vizcore, data.Index);
                    data.SetClashTaskTranslationData(timeOption);

                    TreeListNode node = NewNode(null, data);//부모
                    SetClashTestSubNode(node, !string.IsNullOrEmpty(file), file);
                }
                else
                {

                    TreeListNode node = NewNode(null, data);
                }
                // Each VO is added after its node, in engine order, so position i in list holds
                // task i of the engine.
                list.Add(data);
            }

            progress.Close();
            treeListView.ExpandAll();
            treeListView.EndUnboundLoad();
            treeListView.Selection.Clear();
            // The selection is cleared and OnClearClashTask(null) raised before the first node is
            // selected, so subscribers first drop the old task and then receive the new one
            // through OnChangedClashTask. CurrentTask is not assigned during the load.
            if (OnClearClashTask != null)
                OnClearClashTask.Invoke(null);

            if (treeListView.Nodes.Count > 0)
            {
                treeListView.Nodes[0].Selected = true;
                seletedNode = treeListView.Nodes[0];
                ClashTaskVO data = GetClashTaskVO(treeListView.Nodes[0]);

                ReSetResultListData(data);
                if (OnChangedClashTask != null)
                    OnChangedClashTask.Invoke(data);
            }
        }
        /// <summary>
        /// 간섭 결과 추가
        /// </summary>
        public void AddClashTestResult(string file, int nBeforeTestCount)
        {
            // Appends only the tests the engine holds beyond those already in list. With
            // list.Count 3 and count 5, tasks 3 and 4 are read, summed for the progress bar and
            // added; the nodes already shown stay as they are.
            if (vizcore == null) return;
            treeListView.BeginUnboundLoad();
            int count = IVIZZARD.SetClashTestType(vizcore);

            int taskItemCount = 0;

            for (int i = list.Count; i < count; i++)
            {
                taskItemCount += IVIZZARD.GetClashTestResultItemCount(vizcore, i);
            }

            ShowProgressBar(ResourceManager.GetResource("TXT0008", "간섭 결과 가져오기"), taskItemCount);

            for (int i = list.Count; i < count; i++)
            {
                // This overload takes no file name, so for imported results each snapshot path is
                // asked for by task, result and slot instead of being extracted from a file.
                ClashTaskVO data = SetClashTaskVO(i, !string.IsNullOrEmpty(file));

                if (data.CtType == CtType.CtTypeMoving)
                {
                    string timeOption = IVIZZARD.GetClashTestTranslationData(vizcore, data.Index);
                    data.SetClashTaskTranslationData(timeOption);

                    TreeListNode node = NewNode(null, data);//부모
                    SetClashTestSubNode(node, !string.IsNullOrEmpty(file));
                }
                else
                {

                    TreeListNode node = NewNode(null, data);
                }

                list.Add(data);
            }

            progress.Close();

            // _nCurrentTestCount is the number of tests this import added, and _nTotalTestCount
            // adds the engine's import count to it. With nBeforeTestCount 3, count 5 and an import
            // count of 2, the message reports 2/4. No message appears when the import count is 0.
            int _nAddTestCount = IVIZZARD.GetClashTestImportCount(vizcore);
            int _nCurrentTestCount = count - nBeforeTestCount;
            int _nTotalTestCount = _nCurrentTestCount + _nAddTestCount;

            if (_nAddTestCount != 0)
            {
                string msg = string.Format(ResourceManager.GetResource("MSG0007", "간섭 테스트 {0}/{1} 개가 간섭검사 목록에 추가되었습니다."), _nCurrentTestCount, _nTotalTestCount);
                MessageBox.Show(msg, ResourceManager.GetResource("MSG0008", "가져오기 결과"));
            }
            
            // Unlike ImportClashTestResult, nothing is selected afterwards; subscribers only
            // receive OnClearClashTask(null).
            treeListView.ExpandAll();
            treeListView.EndUnboundLoad();
            treeListView.Selection.Clear();
            if (OnClearClashTask != null)
                OnClearClashTask.Invoke(null);
        }

        /// <summary>
        /// 새로운 노드 생성
        /// </summary>
        /// <param name="ParentNode">부모 노드</param>
        /// <param name="item">간섭 구조체</param>
        /// <returns></returns>
        private TreeListNode NewNode(TreeListNode ParentNode, ClashTaskVO item)
        {
            // AppendNode stores the VO as the node's Tag, which every handler reads back through
            // GetClashTaskVO, and a null ParentNode makes the node top-level. Image 0 is the first
            // image of imageCollection1; moving test parents are later switched to image 1.
            TreeListNode node = treeListView.AppendNode(new object[] { item.Title }, ParentNode, item);
            node.ImageIndex = 0;
            node.SelectImageIndex = 0;
            return node;
        }

        /// <summary>
        /// 간섭 조건 적용하기
        /// </summary>
        /// <param name="task">간섭 조건</param>
        public void SaveClashCondition(ClashTaskVO task)
        {
            //일반검사
            if (task.CtType == CtType.CtTypeMoving)
                IVIZZARD.SetClashTestType(vizcore, task.Index, (ushort)CtType.CtTypeG2G, task.bRange, task.bClearance, task.bPenet, task.VisibleOnly);
            else
                IVIZZARD.SetClashTestType(vizcore, task.Index, (ushort)task.CtType, task.bRange, task.bClearance, task.bPenet, task.VisibleOnly);

            // The test type was sent first; the moving type goes to the engine as a group-to-group
            // test, and its movement is described separately by the translations added below. The
            // tolerances and bottom level follow for the same task Index.
            IVIZZARD.SetClashTestClearanceTolerance(vizcore, task.Index, task.ClearanceTolerance);
            IVIZZARD.SetClashTestRangeTolerance(vizcore, task.Index, task.RangeTolerance);
            IVIZZARD.SetClashTestContractTolerance(vizcore, task.Index, task.ContractTolerance);
            IVIZZARD.SetClashTestTaskBottomLevel(vizcore, task.Index, task.BottomLevel);

            //고정그룹
            IVIZZARD.SetClashTestCheckAsm(vizcore, task.Index, ClashTarget.고정그룹, task.CheckFixedGroupAsm);
            // The fixed group is emptied and refilled from FixedGroupNodes, so the engine ends
            // with exactly the nodes the VO lists, by node Index; an empty FixedGroupNodes leaves
            // the group empty.
            IVIZZARD.ClearClashTestGroup(vizcore, task.Index, ClashTarget.고정그룹);
            for (int i = 0; i < task.FixedGroupNodes.Count; i++)
                IVIZZARD.AddClashTestGroupObject(vizcore, task.Index, ClashTarget.고정그룹, task.FixedGroupNodes[i].Index);

            //이동그룹
            IVIZZARD.ClearClashTestGroup(vizcore, task.Index, ClashTarget.이동그룹);
            // The moving group is always cleared but refilled only for group-to-group and moving
            // tests, so switching a test to another type empties its moving group in the engine.
            // The moving group's assembly flag is also sent only for these two types.
            if (task.CtType == CtType.CtTypeG2G || task.CtType == CtType.CtTypeMoving)
            {
                IVIZZARD.SetClashTestCheckAsm(vizcore, task.Index, ClashTarget.이동그룹, task.CheckMovingGroupAsm);
                for (int i = 0; i < task.MovingGroupNodes.Count; i++)
                    IVIZZARD.AddClashTestGroupObject(vizcore, task.Index, ClashTarget.이동그룹, task.MovingGroupNodes[i].Index);



                // Translations are rebuilt from MovingRouteList, each carrying only the component
                // on TranslationAxis. With axis Y and a route of (5, 10, 15) the engine gets (0,
                // 10, 0). An axis value other than X, Y or Z adds nothing for that route.
                IVIZZARD.ClearClashTestTranslation(vizcore, task.Index);
                for (int i = 0; i < task.MovingRouteList.Count; i++)
                {
                    MovingRouteVO route = task.MovingRouteList[i];
                    if (task.TranslationAxis.Equals("X"))
                        IVIZZARD.AddClashTestTranslation(vizcore, task.Index, route.X, 0.0f, 0.0f);
                    else if (task.TranslationAxis.Equals("Y"))
                        IVIZZARD.AddClashTestTranslation(vizcore, task.Index, 0.0f, route.Y, 0.0f);
                    else if (task.TranslationAxis.Equals("Z"))
                        IVIZZARD.AddClashTestTranslation(vizcore, task.Index, 0.0f, 0.0f, route.Z);
                }

                //0번째 초깃값이 없을경우 세팅
                if (task.MovingRouteList.Count == 0 && task.CtType == CtType.CtTypeMoving)
                {
                    // A moving test with no route gets a single zero step numbered 0, added to
                    // MovingRouteList, MovingTitleList and the engine, so SetClashTestSubNode
                    // later makes exactly one child, at the start position.
                    MovingRouteVO route = new MovingRouteVO();
                    route.No = 0;
                    route.X = 0.0f;
                    route.Y = 0.0f;
                    route.Z = 0.0f;
                    task.MovingRouteList.Add(route);
                    task.MovingTitleList.Add(route);
                    IVIZZARD.AddClashTestTranslation(vizcore, task.Index, route.X, route.Y, route.Z);
                }
            }
        }


        /// <summary>
        /// 간섭 구조체 취득
        /// </summary>
        /// <param name="nTaskID"></param>
        /// <param name="bIsImportedClashTestResult"></param>
        /// <param name="strImportedFile"></param>
        /// <returns></returns>
        private ClashTaskVO SetClashTaskVO(int nTaskID, bool bIsImportedClashTestResult,  string strImportedFile)
        {
            // The engine's option string for task nTaskID is handed to the ClashTaskVO
            // constructor, then the two groups and, for non-moving tests, the results are filled
            // in from further engine calls.
            string taskOption = IVIZZARD.GetClashTestTaskOption(vizcore, nTaskID);
            ClashTaskVO task = new ClashTaskVO(taskOption);

            //고정그룹
            task.CheckFixedGroupAsm = IVIZZARD.GetClashTestCheckAsm(vizcore, nTaskID, ClashTarget.고정그룹);
            string nodes = IVIZZARD.GetClashTestGroupObjects(vizcore, nTaskID, ClashTarget.고정그룹);
            // GetRowData splits the returned object list into rows, and an empty row adds no
            // NodeVO, so the group lists hold only real entries.
            string[] rows = IVIZZARD.GetRowData(nodes);
            for (int i = 0; i < rows.Length; i++)
                if (!string.IsNullOrEmpty(rows[i]))
                    task.FixedGroupNodes.Add(new NodeVO(rows[i]));

            task.CheckMovingGroupAsm = IVIZZARD.GetClashTestCheckAsm(vizcore, nTaskID, ClashTarget.이동그룹);
            string movingNodes = IVIZZARD.GetClashTestGroupObjects(vizcore, nTaskID, ClashTarget.이동그룹);
            string[] movingRows = IVIZZARD.GetRowData(movingNodes);
            for (int i = 0; i < movingRows.Length; i++)
                if (!string.IsNullOrEmpty(movingRows[i]))
                    task.MovingGroupNodes.Add(new NodeVO(movingRows[i]));

            // Only non-moving tests read results here. A moving test's results belong to its route
            // steps and are read per child in SetClashTestSubNode.
            if (!(task.CtType == CtType.CtTypeMoving))
            {
                task.ResultList = GetClashResult(vizcore, nTaskID, bIsImportedClashTestResult, strImportedFile);
            }
            return task;
        }
        /// <summary>
        /// Same as the overload above except for images: there is no file to extract from, so the
        /// VO overload of GetClashResult asks for the imported image path of each snapshot.
        /// </summary>
        private ClashTaskVO SetClashTaskVO(int nTaskID, bool bIsImportedClashTestResult)
        {
            string taskOption = IVIZZARD.GetClashTestTaskOption(vizcore, nTaskID);
            ClashTaskVO task = new ClashTaskVO(taskOption);

            //고정그룹
            task.CheckFixedGroupAsm = IVIZZARD.GetClashTestCheckAsm(vizcore, nTaskID, ClashTarget.고정그룹);
            string nodes = IVIZZARD.GetClashTestGroupObjects(vizcore, nTaskID, ClashTarget.고정그룹);
            string[] rows = IVIZZARD.GetRowData(nodes);
            for (int i = 0; i < rows.Length; i++)
                if (!string.IsNullOrEmpty(rows[i]))
                    task.FixedGroupNodes.Add(new NodeVO(rows[i]));

            task.CheckMovingGroupAsm = IVIZZARD.GetClashTestCheckAsm(vizcore, nTaskID, ClashTarget.이동그룹);
            string movingNodes = IVIZZARD.GetClashTestGroupObjects(vizcore, nTaskID, ClashTarget.이동그룹);
            string[] movingRows = IVIZZARD.GetRowData(movingNodes);
            for (int i = 0; i < movingRows.Length; i++)
                if (!string.IsNullOrEmpty(movingRows[i]))
                    task.MovingGroupNodes.Add(new NodeVO(movingRows[i]));

            if (!(task.CtType == CtType.CtTypeMoving))
            {
                task.ResultList = GetClashResult(vizcore, nTaskID, bIsImportedClashTestResult, task);
            }


            return task;
        }

        /// <summary>
        /// 시간이 오래걸릴경우 프로그래스바 출력
        /// </summary>
        /// <param name="strTitle"></param>
        /// <param name="nCount"></param>
        private void ShowProgressBar(string strTitle, int nCount)
        {
            // Each call creates a new window and overwrites progress; both load methods close it
            // with progress.Close() after their loops. TopMost keeps it in front while the UI
            // thread is busy loading.
            progress = new Jalrirel.VIZZARD.Dialogs.frmProgress(strTitle);
            progress.TopMost = true;
            progress.InitProgressBar(0, nCount);
            progress.Show();
        }

        /// <summary>
        /// 간섭결과 구조체 취득
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskId"></param>
        /// <param name="bIsImportedClashTest"></param>
        /// <returns></returns>
        public List<ClashResultVO> GetClashResult(AxVIZCore3DLib.AxVIZCore3D ctrl, int nTaskId, bool bIsImportedClashTest, string strImportedFile)
        {
            // Reads clashCount items for nTaskId, building one ClashResultVO from each item string
            // and stepping progress once per item while it is visible, so progress must already
            // have been set by ShowProgressBar.
            List<ClashResultVO> list = new List<ClashResultVO>();
            int clashCount = IVIZZARD.GetClashTestResultItemCount(ctrl, nTaskId);
            Console.WriteLine("TotalResultCount : " + clashCount.ToString());
            for (int i = 0; i < clashCount; i++)
            {
                if (progress.Visible)
                {
                    progress.PerformStep();
                }
                Console.WriteLine("CurrentResult : " + i.ToString());
                string itemInfo = IVIZZARD.GetClashTestResultItem(ctrl, nTaskId, i);
                ClashResultVO vo = new ClashResultVO(itemInfo);

                // Imported results pull eight images from strImportedFile: slots 0 to 3 of the
                // part image type go to SnapshotPath1 to 4, and slots 0 to 3 of the assembly type
                // to SnapshotPath5 to 8. The -1 is the translation argument, used because a
                // non-moving test has no route step.
                if (bIsImportedClashTest)
                {
                    vo.SnapshotPath1 = IVIZZARD.ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1, vo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));
                    vo.SnapshotPath2 = IVIZZARD.ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1, vo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));
                    vo.SnapshotPath3 = IVIZZARD.ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1, vo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));
                    vo.SnapshotPath4 = IVIZZARD.ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1, vo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));

                    vo.SnapshotPath5 = IVIZZARD.ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1, vo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                    vo.SnapshotPath6 = IVIZZARD.ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1, vo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                    vo.SnapshotPath7 = IVIZZARD.ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1, vo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                    vo.SnapshotPath8 = IVIZZARD.ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1, vo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                }

                list.Add(vo);
            }
            return list;
        }
        /// <summary>
        /// Differs from the overload above only in where snapshots come from:
        /// GetImportClashTestImagePath, whose translation argument comes last and is again -1 for a
        /// non-moving test.
        /// </summary>
        public List<ClashResultVO> GetClashResult(AxVIZCore3DLib.AxVIZCore3D ctrl, int nTaskId, bool bIsImportedClashTest, ClashTaskVO clashVO)
        {
            List<ClashResultVO> list = new List<ClashResultVO>();
            int clashCount = IVIZZARD.GetClashTestResultItemCount(ctrl, nTaskId);
            Console.WriteLine("TotalResultCount : " + clashCount.ToString());
            for (int i = 0; i < clashCount; i++)
            {
                if (progress.Visible)
                {
                    progress.PerformStep();
                }
                Console.WriteLine("CurrentResult : " + i.ToString());
                string itemInfo = IVIZZARD.GetClashTestResultItem(ctrl, nTaskId, i);
                ClashResultVO vo = new ClashResultVO(itemInfo);

                if (bIsImportedClashTest)
                {

                    vo.SnapshotPath1 = IVIZZARD.GetImportClashTestImagePath(ctrl, nTaskId, vo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), -1);
                    vo.SnapshotPath2 = IVIZZARD.GetImportClashTestImagePath(ctrl, nTaskId, vo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), -1);
                    vo.SnapshotPath3 = IVIZZARD.GetImportClashTestImagePath(ctrl, nTaskId, vo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), -1);
                    vo.SnapshotPath4 = IVIZZARD.GetImportClashTestImagePath(ctrl, nTaskId, vo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), -1);

                    vo.SnapshotPath5 = IVIZZARD.GetImportClashTestImagePath(ctrl, nTaskId, vo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), -1); ;
                    vo.SnapshotPath6 = IVIZZARD.GetImportClashTestImagePath(ctrl, nTaskId, vo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), -1); ;
                    vo.SnapshotPath7 = IVIZZARD.GetImportClashTestImagePath(ctrl, nTaskId, vo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), -1); ;
                    vo.SnapshotPath8 = IVIZZARD.GetImportClashTestImagePath(ctrl, nTaskId, vo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), -1); ;
                }

                list.Add(vo);
            }
            return list;
        }

        /// <summary>
        /// 간섭 테스트 생성
        /// </summary>
        /// <returns></returns>
        public ClashTaskVO NewCrash()
        {
            // 검출
            int nCounter = 0;
            // Titles of both prefixes share one counter, the highest trailing number among titles
            // of the form test prefix plus digits or moving prefix plus digits. With prefixes P
            // and M and titles P002, M007 and P003a, the counter is 7 and the new title is P008;
            // P003a does not match because of the $ anchor.
            string strTestTitle = ResourceManager.GetResource("TXT0009", "테스트");
            string strNextTitle = ResourceManager.GetResource("TXT0010", "이동검사");
            for (int i = 0; i < list.Count; i++)
            {
                string strPatternNextTitle = "^" + strNextTitle + @"(\d+)$";
                string strPatternAdd = "^" + strTestTitle + @"(\d+)$";

                string strTitle = list[i].Title;
                bool isAdd = Regex.IsMatch(strTitle, strPatternAdd);
                bool isNext = Regex.IsMatch(strTitle, strPatternNextTitle);
                if (isAdd || isNext)
                {
                    if(isAdd)
                    {
                        // Replace strips the prefix and leaves only the digits the regex matched,
                        // so P012 yields 12.
                        int nCounterEx = Convert.ToInt32(strTitle.Replace(strTestTitle, ""));
                        if (nCounter < nCounterEx) nCounter = nCounterEx;
                    }
                    if(isNext)
                    {
                        int nCounterEx = Convert.ToInt32(strTitle.Replace(strNextTitle, ""));
                        if (nCounter < nCounterEx) nCounter = nCounterEx;
                    }
                }
            }

            ClashTaskVO data = new ClashTaskVO();
            // The engine adds the task first and its returned value becomes data.Index, the number
            // every later IVIZZARD call for this test uses.
            data.Index = IVIZZARD.AddClashTestTask(vizcore);
            // ToString("000") pads to at least three digits, so counter 7 gives 008 and counter
            // 999 gives 1000.
            data.Title = strTestTitle + Convert.ToInt32(nCounter + 1).ToString("000");
            // New tests start with the penet flag on and clearance, range and contract tolerances
            // of 3, 2 and 1. Only the name and author reach the engine here; SaveClashCondition is
            // the method that sends the type and tolerances.
            data.bPenet = true;
            data.ClearanceTolerance = 3.0f;
            data.RangeTolerance = 2.0f;
            data.ContractTolerance = 1.0f;

            IVIZZARD.SetClashTestTaskName(vizcore, data.Index, data.Title);
            IVIZZARD.SetClashTestTaskAuthor(vizcore, data.Index, data.MachineName, data.UserName);

            // The new test is appended to list and the tree, then becomes the only selection,
            // seletedNode and CurrentTask. GetTreeNode looks it up by Index, so the value the
            // engine returned must not match the Index of an earlier node.
            list.Add(data);
            NewNode(null, data);
            treeListView.Selection.Clear();
            GetTreeNode(data.Index).Selected = true;
            this.seletedNode = GetTreeNode(data.Index);
            this.CurrentTask = data;
            return CurrentTask;
        }

        /// <summary>
        /// 간섭 테스트 취득
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public ClashTaskVO GetClashTask(int nID)
        {
            // Searches top-level tests only, by Index, and returns the first match or null.
            // Route-step clones are not in list, so a moving test's child is never returned here.
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].Index == nID)
                {
                    return list[i];
                }
            }
            return null;
        }

        /// <summary>
        ///  간섭 테스트 하위 리스트 취득
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public List<ClashTaskVO> GetClashTaskSubList(int nID)
        {
            // Returns the VOs on the child nodes of the test with Index nID, in tree order; a
            // plain test or an unknown nID gives an empty list. The local list hides the field, so
            // the field is reached as this.list.
            List<ClashTaskVO> list = new List<ClashTaskVO>();
            for (int i = 0; i < this.list.Count; i++)
            {
                if (this.list[i].Index == nID)
                {
                    // Child nodes carry their parent's Index, but GetTreeNode checks each
                    // top-level node before its children, so it returns the parent node.
                    TreeListNode node = GetTreeNode(nID);
                    for (int j = 0; j < node.Nodes.Count; j++)
                    {
                        ClashTaskVO vo = GetClashTaskVO(node.Nodes[j]);
                        list.Add(vo);
                    }
                }
            }

            return list;
        }

        /// <summary>
        ///  간섭 테스트 하위 리스트 취득
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public ClashTaskVO GetClashTaskSubList(int nID, int nSubID)
        {
            // Finds the child of test nID whose TranslationID is nSubID and stops at the first;
            // null when the test or the step is absent.
            ClashTaskVO data = null;
            for (int i = 0; i < this.list.Count; i++)
            {
                if (this.list[i].Index == nID)
                {
                    TreeListNode node = GetTreeNode(nID);
                    for (int j = 0; j < node.Nodes.Count; j++)
                    {
                        ClashTaskVO vo = GetClashTaskVO(node.Nodes[j]);
                        if (vo.TranslationID == nSubID)
                        {
                            data = vo;
                            break;
                        }
                    }
                }
            }
            return data;
        }
        /// <summary>
        /// 선택 지우기
        /// </summary>
        public void ClearSelection()
        {
            // Unlike TreeSelectionClear this also drops CurrentTask; seletedNode keeps its value.
            treeListView.Selection.Clear();
            this.CurrentTask = null;
        }

        /// <summary>
        /// 리뷰 항목 삭제
        /// </summary>
        /// <param name="node"></param>
        private void DeleteReviewItem(TreeListNode node)
        {
            // Three cases: a moving test folder (TranslationID -1) and a plain test are deleted
            // from the engine, the tree and list, while a single route step loses only its step in
            // the engine, its route entry and its child node.
            ClashTaskVO vo = GetClashTaskVO(node);
            if (vo.CtType == CtType.CtTypeMoving)
            {
                if (vo.TranslationID == -1)
                {
                    int item_count = IVIZZARD.SetClashTestType(vizcore);
                    // The engine deletes by the test's Index, so this call must come before the
                    // Index values in list are shifted below.
                    IVIZZARD.DeleteClashTestTask(vizcore, vo.Index);
                    int after_item_count = IVIZZARD.SetClashTestType(vizcore);

                    // A top-level test has no ParentNode and is removed from the root collection.
                    // The node is also dropped from Selection so later code reading Selection does
                    // not reach a removed node.
                    if (node.ParentNode == null)
                    {
                        this.treeListView.Nodes.Remove(node);
                        this.treeListView.Selection.Remove(node);

                    }
                    else
                    {
                        node.ParentNode.Nodes.Remove(node);
                        this.treeListView.Selection.Remove(node);
                    }
                    // Index must equal the test's position in list, because that position is what
                    // the engine calls use. Every test after the deleted one is shifted down
                    // by one before the deleted one leaves the list. For example, Index 0,1,2,3
                    // with 1 deleted becomes 0,1,1,2, then 0,1,2 after Remove.
                    int thisit = list.IndexOf(vo);
                    if (!(thisit == -1))
                    {
                        for (int i = thisit + 1; i < list.Count; i++)
                        {
                            list[i].Index = list[i].Index - 1;
                        }
                    }
                    // After the shift, each child node is given its parent's new Index, because
                    // route-step clones hold their own copy of Index and would otherwise keep the
                    // old task number.
                    for (int i = 0; i < this.treeListView.Nodes.Count; i++)
                    {
                        ClashTaskVO TestRow = GetClashTaskVO(this.treeListView.Nodes[i]);
                        for (int j = 0; j < this.treeListView.Nodes[i].Nodes.Count; j++)
                        {
                            ClashTaskVO TranslationRow = GetClashTaskVO(this.treeListView.Nodes[i].Nodes[j]);
                            TranslationRow.Index = TestRow.Index;
                        }
                    }


                    // The VO leaves list only now, after the shift loop has located it with
                    // IndexOf.
                    if (list.Contains((ClashTaskVO)node.Tag))
                        list.Remove((ClashTaskVO)node.Tag);
                }
                else
                {
                    // A route step is deleted in the engine by its TranslationID, and the same
                    // number is the position removed from the parent's MovingRouteList, so
                    // TranslationID must equal the step's position there.
                    IVIZZARD.DeleteClashTestSubResultItem(vizcore, vo.Index, vo.TranslationID, vo.TranslationID);
                    TreeListNode parentNode = node.ParentNode;
                    ClashTaskVO parent_vo = GetClashTaskVO(parentNode);

                    parent_vo.MovingRouteList.RemoveAt(vo.TranslationID);

                    parentNode.Nodes.Remove(node);
                    this.treeListView.Selection.Remove(node);

                    //인덱스 재정렬
                    for (int i = 0; i < parentNode.Nodes.Count; i++)
                    {
                        // Remaining steps are renumbered 0 to n-1 in tree order, together with
                        // every result they hold: steps 0, 1, 2, 3 with 1 deleted become 0, 2, 3
                        // and then 0, 1, 2, matching the shortened MovingRouteList.
                        ClashTaskVO row = GetClashTaskVO(parentNode.Nodes[i]);
                        row.TranslationID = i;
                        for (int j = 0; j < row.ResultList.Count; j++)
                        {
                            row.ResultList[j].TranslationID = i;
                        }
                    }
                }
            }
            else
            {
                // Same removal as for a moving folder: engine first, then the node, then the Index
                // shift of later tests, the child Index copy and finally removal from list.
                int item_count = IVIZZARD.SetClashTestType(vizcore);
                IVIZZARD.DeleteClashTestTask(vizcore, vo.Index);
                int after_item_count = IVIZZARD.SetClashTestType(vizcore);

                if (node.ParentNode == null)
                {
                    this.treeListView.Nodes.Remove(node);
                    this.treeListView.Selection.Remove(node);

                }
                else
                {
                    node.ParentNode.Nodes.Remove(node);
                    this.treeListView.Selection.Remove(node);
                }
                int thisit = list.IndexOf(vo);
                for (int i = thisit + 1; i < list.Count; i++)
                    list[i].Index = list[i].Index - 1;

                for (int i = 0; i < this.treeListView.Nodes.Count; i++)
                {
                    ClashTaskVO TestRow = GetClashTaskVO(this.treeListView.Nodes[i]);
                    for (int j = 0; j < this.treeListView.Nodes[i].Nodes.Count; j++)
                    {
                        ClashTaskVO TranslationRow = GetClashTaskVO(this.treeListView.Nodes[i].Nodes[j]);
                        TranslationRow.Index = TestRow.Index;
                    }
                }

                if (list.Contains((ClashTaskVO)node.Tag))
                    list.Remove((ClashTaskVO)node.Tag);
            }

        }

        /// <summary>
        /// 선택 노드에서 변환 처리
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public ClashTaskVO GetClashTaskVO(TreeListNode node)
        {
            // The is check makes a node whose Tag is not a ClashTaskVO yield null rather than
            // throw.
            if (node.Tag is ClashTaskVO)
                return node.Tag as ClashTaskVO;
            else
                return null;
        }

        /// <summary>
        /// 간섭 테스트 처리 번호 취득
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private TreeListNode GetTreeNode(int id)
        {
            // Depth-first search by Index over every level, checking a node before its children.
            // The first match wins, so for a moving test the parent is found before its children,
            // which share its Index.
            foreach (TreeListNode childNode in this.treeListView.Nodes)
            {
                if (GetClashTaskVO(childNode).Index == id)
                    return childNode;

                TreeListNode subChildNode = GetTreeNode(childNode, id);
                if (subChildNode != null)
                    return subChildNode;
            }
            return null;
        }

        /// <summary>
        /// 트리 테스트 처리 번호 취득
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        private TreeListNode GetTreeNode(TreeListNode parentNode, int id)
        {
            // Recursive step of the search above: each child is compared, then its own subtree,
            // before moving to the next child.
            foreach (TreeListNode childNode in parentNode.Nodes)
            {
                if (GetClashTaskVO(childNode).Index == id)
                    return childNode;

                TreeListNode subChildNode = GetTreeNode(childNode, id);
                if (subChildNode != null)
                    return subChildNode;
            }
            return null;
        }

        /// <summary>
        /// 서브 노드 가져오기
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="nTranslationID"></param>
        /// <returns></returns>
        private TreeListNode GetSubNode(TreeListNode parentNode, int nTranslationID)
        {
            // Looks among the direct children of parentNode for the one whose TranslationID equals
            // nTranslationID and returns the first such child.
            foreach (TreeListNode childNode in parentNode.Nodes)
            {
                if (GetClashTaskVO(childNode).TranslationID == nTranslationID)
                    return childNode;

                TreeListNode subChildNode = GetTreeNode(childNode, nTranslationID);
                if (subChildNode != null)
                    return subChildNode;
            }
            return null;
        }

        /// <summary>
        /// 트리 제목 수정 완료
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeListView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The edited title is written both to the VO and, by the node's Index, to the engine,
            // so the tree, list and engine show the same name.
            ClashTaskVO data = GetClashTaskVO(e.Node);
            data.Title = e.Value as string;

            IVIZZARD.SetClashTestTaskName(vizcore, data.Index, (string)e.Value);
        }

        /// <summary>
        /// 트리 편집 종료
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeListView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Rejecting an empty or null value keeps the editor open with the error text, so
            // CellValueChanged never receives an empty title.
            if (string.IsNullOrEmpty((string)e.Value))
            {
                e.ErrorText = ResourceManager.GetResource("TXT0011", "공백을 입력하면 안됩니다.");
                e.Valid = false;
            }
        }

        private void treeListView_Click(object sender, EventArgs e)
        {


            DebugManager.Show("treeListView_Click");
            // Before the selection changes, the current task's camera is saved to the engine when
            // a task is current.
            Cursor = Cursors.WaitCursor;

            if (this.CurrentTask != null)
                IVIZZARD.SetClashTestCurrentCameraInfo(vizcore);

            // Editing is turned on by a single click and off by a double click; with
            // ShowEditorOnMouseUp set in the designer, a single click on a title can open its
            // editor.
            treeListView.OptionsBehavior.Editable = true;
            // The clicked node comes from a hit test at the mouse position, not from the focused
            // node, so a click on empty space yields null, clears CurrentTask and clears the
            // selection.
            TreeListHitInfo testhit = treeListView.CalcHitInfo(treeListView.PointToClient(MousePosition));
            this.seletedNode = testhit.Node;


            if (this.seletedNode == null)
            {
                this.CurrentTask = null;
                TreeSelectionClear();
                Cursor = Cursors.Default;
            }
            else
            {
                ClashTaskVO data = GetClashTaskVO(seletedNode);


                // Result view mode follows whether the clicked test has been run.
                // OnChangedClashTask is raised only when the clicked VO differs from CurrentTask,
                // and CurrentTask itself is not assigned in this handler.
                if (data.IsTested)
                    IVIZZARD.SetClashTestResultViewMode(vizcore, true);
                else
                    IVIZZARD.SetClashTestResultViewMode(vizcore, false);

                ReSetResultListData(data);
                if (!(this.CurrentTask == data))
                    if (OnChangedClashTask != null)
                        OnChangedClashTask.Invoke(data);

                Cursor = Cursors.Default;

            }

        }

        private void treeListView_DoubleClick(object sender, EventArgs e)
        {
            treeListView.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// 컨텍스트 메뉴 출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu is rebuilt each time it opens: the current task's camera is saved, the node
            // under the mouse becomes seletedNode, and vo stays null when there is none.
            if (this.CurrentTask != null)
                IVIZZARD.SetClashTestCurrentCameraInfo(vizcore);

            TreeListHitInfo testhit = treeListView.CalcHitInfo(treeListView.PointToClient(MousePosition));
            this.seletedNode = testhit.Node;
            ClashTaskVO vo = null;
            if (this.seletedNode != null)
                vo = GetClashTaskVO(seletedNode);


            // Every item and separator is hidden first, so each branch below has only to show what
            // fits the hit node and the selection type.
            tmAddTest.Visible = false;
            tmDelete.Visible = false;
            tmDeleteAll.Visible = false;
            tmStartClashTest.Visible = false;
            tmAddClashTest.Visible = false;
            tmExportTests.Visible = false;

            //리포트
            tmExportCSV.Visible = false;
            tmeXportExcel.Visible = false;
            tmeXportHTML.Visible = false;
            tmUserView.Visible = false;

            toolStripSeparator1.Visible = false;
            toolStripSeparator2.Visible = false;
            toolStripSeparator3.Visible = false;
            toolStripSeparator4.Visible = false;
            tmCompare.Visible = false;

            tmExcept.Visible = false;


            if (seletedNode == null)
            {
                // A right-click on empty space offers add, import and delete-all, and clears the
                // selection.
                tmAddTest.Visible = true;
                tmAddClashTest.Visible = true;
                toolStripSeparator1.Visible = true;
                tmDeleteAll.Visible = true;
                TreeSelectionClear();
            }
            //일반 검사 노드만 선택 (다중선택 가능)
            else if (GetSelectNodeType() == 0)
            {
                // Type 0 is one plain test: delete, test export and all four result exports are
                // offered.
                tmAddTest.Visible = false;
                tmDelete.Visible = true;
                tmDeleteAll.Visible = false;
                toolStripSeparator1.Visible = true;

                //간섭 시작 / 이동 검사 추가
                tmStartClashTest.Visible = false;
                toolStripSeparator4.Visible = false;
                tmAddClashTest.Visible = false;

                //Export / 사용자뷰 내보내기
                tmExportTests.Visible = true;
                toolStripSeparator2.Visible = true;

                //리포트
                tmExportCSV.Visible = true;
                tmeXportExcel.Visible = true;
                tmeXportHTML.Visible = true;
                tmUserView.Visible = true;
            }
            //이동 검사만 선택 (다중선택 가능)
            else if (GetSelectNodeType() == 1)
            {
                // Type 1 is several plain tests: delete and test export are offered, and
                // comparison appears when exactly two are selected and neither is a moving test
                // folder.
                tmAddTest.Visible = false;
                tmDelete.Visible = true;
                tmDeleteAll.Visible = false;
                toolStripSeparator1.Visible = true;

                //간섭 시작 / 이동 검사 추가
                tmStartClashTest.Visible = false;
                toolStripSeparator4.Visible = false;
                tmAddClashTest.Visible = false;

                //Export / 사용자뷰 내보내기
                tmExportTests.Visible = true;
                toolStripSeparator2.Visible = false;

                //리포트
                tmExportCSV.Visible = false;
                tmeXportExcel.Visible = false;
                tmeXportHTML.Visible = false;
                tmUserView.Visible = false;

                // 간섭건 비교
                if (this.treeListView.Selection.Count == 2)
                {
                    // isContinue becomes true if either selected node is a moving test folder
                    // (TranslationID -1), and then comparison stays hidden.
                    bool isContinue = false;
                    for (int i = 0; i < this.treeListView.Selection.Count; i++)
                    {
                        ClashTaskVO selVO = GetClashTaskVO(this.treeListView.Selection[i]);
                        if (selVO.CtType == CtType.CtTypeMoving && selVO.TranslationID == -1)
                        {
                            isContinue = true;
                            break;
                        }
                    }

                    if (isContinue)
                    {
                        toolStripSeparator3.Visible = false;
                        tmCompare.Visible = false;
                    }
                    else
                    {
                        toolStripSeparator3.Visible = true;
                        tmCompare.Visible = true;
                    }
                }
            }
            //일반 검사 + 이동검사 (다중선택 가능)
            else if (GetSelectNodeType() == 2)
            {
                // Type 2 is one moving test folder: delete, test export, Excel and HTML export and
                // the exclusion toggle are offered.
                tmAddTest.Visible = false;
                tmDelete.Visible = true;
                tmDeleteAll.Visible = false;
                toolStripSeparator1.Visible = true;

                //간섭 시작 / 이동 검사 추가
                tmStartClashTest.Visible = false;
                toolStripSeparator4.Visible = false;
                tmAddClashTest.Visible = false;

                //Export / 사용자뷰 내보내기
                tmExportTests.Visible = true;
                toolStripSeparator2.Visible = false;

                //리포트
                tmExportCSV.Visible = false;
                tmeXportExcel.Visible = true;
                tmeXportHTML.Visible = true;
                tmUserView.Visible = false;

                tmExcept.Visible = true;

                // The handler is detached while Checked is set from ClashTestExceptionManager, so
                // opening the menu does not add or remove exception rules; it is reattached for
                // the user's own click.
                tmExcept.CheckedChanged -= tmExcept_CheckedChanged;
                tmExcept.Checked = ClashTestExceptionManager.ContainsTask(vo.Index);
                tmExcept.CheckedChanged += tmExcept_CheckedChanged;
            }
            //이동 검사 결과 폴더만 (다중선택 가능)
            else if (GetSelectNodeType() == 3)
            {
                // Type 3 is several moving test folders: only delete and test export are offered.
                tmAddTest.Visible = false;
                tmDelete.Visible = true;
                tmDeleteAll.Visible = false;
                toolStripSeparator1.Visible = true;

                //간섭 시작 / 이동 검사 추가
                tmStartClashTest.Visible = false;
                toolStripSeparator4.Visible = false;
                tmAddClashTest.Visible = false;

                //Export / 사용자뷰 내보내기
                tmExportTests.Visible = true;
                toolStripSeparator2.Visible = false;

                //리포트
                tmExportCSV.Visible = false;
                tmeXportExcel.Visible = false;
                tmeXportHTML.Visible = false;
                tmUserView.Visible = false;
            }
            //이동검사 + 이동 검사 결과 폴더만 (다중선택 가능)
            else if (GetSelectNodeType() == 4)
            {
                // Type 4 is one route step of a moving test: delete plus CSV, Excel, HTML and user
                // view export, but no test export.
                tmAddTest.Visible = false;
                tmDelete.Visible = true;
                tmDeleteAll.Visible = false;
                toolStripSeparator1.Visible = true;

                //간섭 시작 / 이동 검사 추가
                tmStartClashTest.Visible = false;
                toolStripSeparator4.Visible = false;
                tmAddClashTest.Visible = false;

                //Export / 사용자뷰 내보내기
                tmExportTests.Visible = false;
                toolStripSeparator2.Visible = false;

                //리포트
                tmExportCSV.Visible = true;
                tmeXportExcel.Visible = true;
                tmeXportHTML.Visible = true;
                tmUserView.Visible = true;
            }
            //이동간 테스트 하위 항목 (여러개 선택시 지우기만 가능)
            else if (GetSelectNodeType() == 5)
            {
                // Type 5 is several route steps: delete, and comparison when exactly two are
                // selected.
                tmAddTest.Visible = false;
                tmDelete.Visible = true;
                tmDeleteAll.Visible = false;
                toolStripSeparator1.Visible = false;

                //간섭 시작 / 이동 검사 추가
                tmStartClashTest.Visible = false;
                toolStripSeparator4.Visible = false;
                tmAddClashTest.Visible = false;

                //Export / 사용자뷰 내보내기
                tmExportTests.Visible = false;
                toolStripSeparator2.Visible = false;

                //리포트
                tmExportCSV.Visible = false;
                tmeXportExcel.Visible = false;
                tmeXportHTML.Visible = false;
                tmUserView.Visible = false;

                // 간섭건 비교
                if (this.treeListView.Selection.Count == 2)
                {
                    bool isContinue = false;
                    for (int i = 0; i < this.treeListView.Selection.Count; i++)
                    {
                        ClashTaskVO selVO = GetClashTaskVO(this.treeListView.Selection[i]);
                        if (selVO.CtType == CtType.CtTypeMoving && selVO.TranslationID == -1)
                        {
                            isContinue = true;
                            break;
                        }
                    }

                    if (isContinue)
                    {
                        toolStripSeparator3.Visible = false;
                        tmCompare.Visible = false;
                    }
                    else
                    {
                        toolStripSeparator3.Visible = true;
                        tmCompare.Visible = true;
                    }
                }

            }
            //일반 검사 + 이동 검사 결과 폴더
            else if (GetSelectNodeType() == 7)
            {
                // Type 7 mixes plain tests and moving test folders: delete and test export are
                // offered.
                tmAddTest.Visible = false;
                tmDelete.Visible = true;
                tmDeleteAll.Visible = false;
                toolStripSeparator1.Visible = true;

                //간섭 시작 / 이동 검사 추가
                tmStartClashTest.Visible = false;
                toolStripSeparator4.Visible = false;
                tmAddClashTest.Visible = false;

                //Export / 사용자뷰 내보내기
                tmExportTests.Visible = true;
                toolStripSeparator2.Visible = false;

                //리포트
                tmExportCSV.Visible = false;
                tmeXportExcel.Visible = false;
                tmeXportHTML.Visible = false;
                tmUserView.Visible = false;
            }

            //이동간 테스트 하위 항목 + 일반 검사 (여러개 선택시 지우기만 가능)
            else if (GetSelectNodeType() == 8)
            {
                // Type 8 mixes plain tests and route steps: delete, and comparison when exactly
                // two are selected.
                tmAddTest.Visible = false;
                tmDelete.Visible = true;
                tmDeleteAll.Visible = false;
                toolStripSeparator1.Visible = true;

                //간섭 시작 / 이동 검사 추가
                tmStartClashTest.Visible = false;
                toolStripSeparator4.Visible = false;
                tmAddClashTest.Visible = false;

                //Export / 사용자뷰 내보내기
                tmExportTests.Visible = false;
                toolStripSeparator2.Visible = false;

                //리포트
                tmExportCSV.Visible = false;
                tmeXportExcel.Visible = false;
                tmeXportHTML.Visible = false;
                tmUserView.Visible = false;

                // 간섭건 비교
                if (this.treeListView.Selection.Count == 2)
                {
                    bool isContinue = false;
                    for (int i = 0; i < this.treeListView.Selection.Count; i++)
                    {
                        ClashTaskVO selVO = GetClashTaskVO(this.treeListView.Selection[i]);
                        if (selVO.CtType == CtType.CtTypeMoving && selVO.TranslationID == -1)
                        {
                            isContinue = true;
                            break;
                        }
                    }

                    if (isContinue)
                    {
                        toolStripSeparator3.Visible = false;
                        tmCompare.Visible = false;
                    }
                    else
                    {
                        toolStripSeparator3.Visible = true;
                        tmCompare.Visible = true;
                    }
                }

            }
            //그 이외 ( 다중 선택 )
            else
            {
                // Any other mix, type 6, offers delete only.
                tmAddTest.Visible = false;
                tmDelete.Visible = true;
                tmDeleteAll.Visible = false;
                toolStripSeparator1.Visible = true;

                //간섭 시작 / 이동 검사 추가
                tmStartClashTest.Visible = false;
                toolStripSeparator4.Visible = false;
                tmAddClashTest.Visible = false;

                //Export / 사용자뷰 내보내기
                tmExportTests.Visible = false;
                toolStripSeparator2.Visible = false;

                //리포트
                tmExportCSV.Visible = false;
                tmeXportExcel.Visible = false;
                tmeXportHTML.Visible = false;
                tmUserView.Visible = false;

            }
            // A right-click outside the current selection replaces it with the hit node, sets
            // CurrentTask, stamps its results and raises OnChangedClashTask. The items above were
            // already chosen from the selection as it stood before this replacement.
            if (this.seletedNode != null)
            {
                if (!this.treeListView.Selection.Contains(this.seletedNode))
                {
                    this.treeListView.Selection.Clear();
                    DebugManager.Show("다른 노드를 선택");

                    this.seletedNode.Selected = true;
                    this.CurrentTask = GetClashTaskVO(seletedNode);
                    ReSetResultListData(this.CurrentTask);
                    if (OnChangedClashTask != null)
                        OnChangedClashTask.Invoke(this.CurrentTask);
                }
            }


        }

        /// <summary>
        /// 간섭 결과 데이타 리셋
        /// </summary>
        /// <param name="vo"></param>
        public void ReSetResultListData(ClashTaskVO vo)
        {
            // Stamps every result with the owning VO's Index and TranslationID so exports and
            // exception rules address the right entry. For a route step with Index 2 and
            // TranslationID 1, each result gets TaskID 2 and TranslationID 1.
            for (int i = 0; i < vo.ResultList.Count; i++)
            {
                vo.ResultList[i].TaskID = vo.Index;
                vo.ResultList[i].TranslationID = vo.TranslationID;
            }
        }

        /// <summary>
        /// 선택 노드 종류 구하기
        /// </summary>
        /// <returns></returns>
        public int GetSelectNodeType()
        {
            // Single selection gives 0 for a plain test, 2 for a moving test folder and 4 for a
            // route step, and reads seletedNode, which must then be set. Multiple selection gives
            // 1 all plain, 3 all folders, 5 all route steps, 7 plain and folders, 8 plain and
            // route steps, and 6 for anything else, such as folders with steps.
            ClashTaskVO vo = GetClashTaskVO(this.seletedNode);

            //다중선택시 하위폴더인지 확인
            if (this.treeListView.Selection.Count > 1)
            {
                // Each selected VO counts as plain, moving folder (TranslationID -1) or route
                // step. Two plain tests and one step give clashTest 2 and moveSubTest 1, so the
                // count 3 equals clashTest + moveSubTest and the result is 8.
                int clashTest = 0;
                int moveTest = 0;
                int moveSubTest = 0;

                for (int i = 0; i < this.treeListView.Selection.Count; i++)
                {
                    ClashTaskVO _vo = GetClashTaskVO(this.treeListView.Selection[i]);
                    if (_vo.CtType == CtType.CtTypeMoving)
                    {
                        if (_vo.TranslationID == -1)
                        {
                            moveTest++;
                        }
                        else
                        {
                            moveSubTest++;
                        }
                    }
                    else
                    {
                        clashTest++;
                    }
                }

                //모두 일반 테스트
                if (this.treeListView.Selection.Count == clashTest)
                {
                    return 1;
                }
                //모두 이동 테스트
                else if (this.treeListView.Selection.Count == moveTest)
                {
                    return 3;
                }
                //모두 이동 결과
                else if (this.treeListView.Selection.Count == moveSubTest)
                {
                    return 5;
                }
                //일반 검사 + 이동 검사 
                else if (this.treeListView.Selection.Count == clashTest + moveTest)
                {
                    return 7;
                }
                //일반 검사 + 이동간 하위 선택
                else if (this.treeListView.Selection.Count == clashTest + moveSubTest)
                {
                    return 8;
                }
                //그 이외
                else
                {
                    return 6;
                }
            }
            //단일 선택
            else
            {
                if (vo.CtType == CtType.CtTypeMoving)
                {
                    //이동간 결과 폴더
                    if (vo.TranslationID == -1)
                    {
                        return 2;

                    }
                    //이동간에 대한 테스트 결과 (Sub 폴더)
                    else
                    {
                        return 4;
                    }
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// 간섭 테스트 제목 수정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmRename_Click(object sender, EventArgs e)
        {
            ClashTaskVO vo = GetClashTaskVO(seletedNode);
            FrmAttribute dlgAttribute = new FrmAttribute(ResourceManager.GetResource("TXT0012", "수정"));

            if (dlgAttribute.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(dlgAttribute.Description))
                {
                    seletedNode.SetValue(0, dlgAttribute.Description);
                    IVIZZARD.SetClashTestTaskName(vizcore, vo.Index, dlgAttribute.Description);
                }
            }
        }

        /// <summary>
        /// 간섭 테스트 전체 삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmDeleteAll_Click(object sender, EventArgs e)
        {
            // Goes from the last top-level node back to the first, so no test deleted later needs
            // its Index shifted and the positions still to be visited stay valid. OnClearClashTask
            // is raised for each deleted VO, with CurrentTask cleared first.
            for (int i = this.treeListView.Nodes.Count - 1; i >= 0; i--)
            {
                ClashTaskVO vo = GetClashTaskVO(this.treeListView.Nodes[i]);
                DeleteReviewItem(this.treeListView.Nodes[i]);

                int iIndex = this.list.IndexOf(vo);
                if (OnClearClashTask != null)
                {
                    CurrentTask = null;
                    OnClearClashTask.Invoke(vo);
                }
            }
            this.treeListView.Selection.Clear();

            // Once every test is gone, all exception rules are dropped and the viewer is reset:
            // render off, node transforms restored, result view mode off, initial view position,
            // then render back on, followed by OnClearClashTask(null).
            ClashTestExceptionManager.Clear();
            this.seletedNode = null;
            this.CurrentTask = null;

            IVIZZARD.EnableRender(vizcore, false);
            IVIZZARD.RestoreAllNodesTransform(vizcore, -1);
            IVIZZARD.SetClashTestResultViewMode(vizcore, false);
            IVIZZARD.ViewInitPosition(vizcore);
            IVIZZARD.EnableRender(vizcore, true);

            if (OnClearClashTask != null)
                OnClearClashTask.Invoke(null);
        }


        /// <summary>
        /// 간섭 테스트 삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmDelete_Click(object sender, EventArgs e)
        {
            // Selection is copied first because DeleteReviewItem removes each node from Selection,
            // which would shift the positions a loop over Selection itself relies on.
            List<DevExpress.XtraTreeList.Nodes.TreeListNode> nodes = new List<DevExpress.XtraTreeList.Nodes.TreeListNode>();
            for (int i = 0; i < treeListView.Selection.Count; i++)
            {
                nodes.Add(treeListView.Selection[i]);
            }


            for (int i = nodes.Count-1; i >= 0; i--)
            {
                ClashTaskVO vo = GetClashTaskVO(nodes[i]);
                DeleteReviewItem(nodes[i]);

                // Exception rules are removed for the VO's Index, which for a route step is its
                // parent test's Index.
                ClashTestExceptionManager.RemoveTask(vo.Index);

                // Subscribers receive the deleted VO itself only when it was CurrentTask; every
                // deletion run ends with OnClearClashTask(null) after the viewer reset.
                if (this.CurrentTask == vo)
                {
                    if (OnClearClashTask != null)
                    {
                        CurrentTask = null;
                        OnClearClashTask.Invoke(vo);
                    }
                }
            }

            this.treeListView.Selection.Clear();
            this.seletedNode = null;
            this.CurrentTask = null;

            IVIZZARD.EnableRender(vizcore, false);
            IVIZZARD.RestoreAllNodesTransform(vizcore, -1);
            IVIZZARD.SetClashTestResultViewMode(vizcore, false);
            IVIZZARD.ViewInitPosition(vizcore);
            IVIZZARD.EnableRender(vizcore, true);

            if (OnClearClashTask != null)
                OnClearClashTask.Invoke(null);
        }

        /// <summary>
        /// 간섭 내역 수정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmEdit_Click(object sender, EventArgs e)
        {
            ClashTaskVO data = GetClashTaskVO(this.seletedNode);
            ReSetResultListData(data);
            if (OnChangedClashTask != null)
                OnChangedClashTask.Invoke(data);
        }

        /// <summary>
        /// csv로 내보내기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmExportCSV_Click(object sender, EventArgs e)
        {
            // Exports the first selected node's VO. The menu offers CSV only for one plain test or
            // one route step, and the right-click step makes that node the whole selection.
            ClashTaskVO vo = GetClashTaskVO(seletedNode);
            if (OnExportCSV != null)
            {
                OnExportCSV.Invoke(GetClashTaskVO(this.treeListView.Selection[0]));
            }
        }

        /// <summary>
        /// 엑셀로 내보내기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmeXportExcel_Click(object sender, EventArgs e)
        {
            // A moving test folder exports all its route steps as a list through OnExportsEXCEL,
            // and a single route step is wrapped in a one-item list for the same event; a plain
            // test goes to OnExportEXCEL. The branch follows seletedNode, while the plain case
            // exports Selection[0].
            ClashTaskVO vo = GetClashTaskVO(seletedNode);
            if (vo.CtType == CtType.CtTypeMoving && vo.TranslationID == -1)
            {
                if (OnExportsEXCEL != null)
                {
                    List<ClashTaskVO> voList = new List<ClashTaskVO>();
                    for (int i = 0; i < this.seletedNode.Nodes.Count; i++)
                    {
                        ClashTaskVO newVO = GetClashTaskVO(this.seletedNode.Nodes[i]);
                        voList.Add(newVO);
                    }

                    OnExportsEXCEL.Invoke(voList);
                }
            }
            else if (vo.CtType == CtType.CtTypeMoving)
            {
                if (OnExportsEXCEL != null)
                {
                    List<ClashTaskVO> voList = new List<ClashTaskVO>();
                    ClashTaskVO newVO = GetClashTaskVO(this.seletedNode);
                    voList.Add(newVO);

                    OnExportsEXCEL.Invoke(voList);
                }
            }
            else
            {
                if (OnExportEXCEL != null)
                    OnExportEXCEL.Invoke(GetClashTaskVO(this.treeListView.Selection[0]));
            }
        }

        /// <summary>
        /// Html 로 내보내기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmeXportHTML_Click(object sender, EventArgs e)
        {
            // Same three-way split as the Excel export, using the HTML events.
            ClashTaskVO vo = GetClashTaskVO(seletedNode);
            if (vo.CtType == CtType.CtTypeMoving && vo.TranslationID == -1)
            {
                if (OnExportsHtml != null)
                {
                    List<ClashTaskVO> voList = new List<ClashTaskVO>();
                    for (int i = 0; i < this.seletedNode.Nodes.Count; i++)
                    {
                        ClashTaskVO newVO = GetClashTaskVO(this.seletedNode.Nodes[i]);
                        voList.Add(newVO);
                    }

                    OnExportsHtml.Invoke(voList);
                }
            }
            else if (vo.CtType == CtType.CtTypeMoving)
            {
                if (OnExportsHtml != null)
                {
                    List<ClashTaskVO> voList = new List<ClashTaskVO>();
                    ClashTaskVO newVO = GetClashTaskVO(this.seletedNode);
                    voList.Add(newVO);

                    OnExportsHtml.Invoke(voList);
                }
            }
            else
            {
                if (OnExportHtml != null)
                    OnExportHtml.Invoke(GetClashTaskVO(this.treeListView.Selection[0]));
            }
        }

        /// <summary>
        /// 간섭 대상 사용자 뷰로 내보내기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmUserView_Click(object sender, EventArgs e)
        {
            // Exports CurrentTask rather than the hit node, so it relies on CurrentTask being the
            // test the menu was opened on.
            if (OnExportUserView != null)
                OnExportUserView.Invoke(CurrentTask);
        }

        /// <summary>
        /// 간섭 테스트 내보내기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmExportTests_Click(object sender, EventArgs e)
        {
            // A cancelled dialog returns before the wait cursor is set, so nothing changes.
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Title = ResourceManager.GetResource("TXT0218", "내보내기"); ;
            saveDialog.RestoreDirectory = true;
            saveDialog.Filter = FileFilter.ClashFileExportFilter;
            if (!(saveDialog.ShowDialog() == DialogResult.OK)) return;
            Cursor = Cursors.WaitCursor;


            #region 선택된 Task Index 리스트로 만들기

            // The engine receives positions in list, found with IndexOf. The menu offers this only
            // for selections without route steps, whose clones are not in list, so each entry is a
            // test's position.
            List<int> taskList = new List<int>();

            for (int i = 0; i < this.treeListView.Selection.Count; i++)
            {
                ClashTaskVO vo = GetClashTaskVO(this.treeListView.Selection[i]);
                int iIndex = list.IndexOf(vo);
                taskList.Add(iIndex);
            }

            #endregion

            bool isSucess = IVIZZARD.ExportTests(vizcore, saveDialog.FileName, taskList);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// 모든 간섭 검사 저장
        /// </summary>
        public void SaveAllClashTests()
        {
            // Two passes over the top-level tests: first each test's results are collected,
            // grouped by assembly pair when ResultAssembly is on, then each collection is written
            // back to the engine as images and comments with the matching writer.
            List<List<ClashResultVO>> listResult = new List<List<ClashResultVO>>();

            for (int i = 0; i < treeListView.Nodes.Count; i++)
            {
                ClashTaskVO clashVO = GetClashTaskVO(treeListView.Nodes[i]);

                if (Configuration.ClashTestOption.ResultAssembly)
                {
                    listResult.Add(ClashDataAssemblyMapping(clashVO.ResultList));
                }
                else
                    listResult.Add(clashVO.ResultList);
            }

            for (int i = 0; i < listResult.Count; i++)
            {
                if (Configuration.ClashTestOption.ResultAssembly)
                {
                    SetPartDataFromAssembly(listResult[i]);
                }
                else
                {
                    SetPartData(listResult[i]);
                }
            }

        }

        /// <summary>
        /// 어셈블리 단위 데이터 생성
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public List<ClashResultVO> ClashDataAssemblyMapping(List<ClashResultVO> list)
        {
            // Groups results by assembly pair: every result with the same AssemblyNodeA and
            // AssemblyNodeB falls under one new assembly VO. Results (A1,B1), (A1,B1) and (A2,B1)
            // give two assembly VOs holding two parts and one part.
            dicClashResult = new Dictionary<string, ClashResultVO>();
            for (int i = 0; i < list.Count; i++)
            {
                string strKey = string.Format("{0}{1}", list[i].AssemblyNodeA, list[i].AssemblyNodeB);
                //딕셔너리에매핑
                if (!dicClashResult.ContainsKey(strKey))
                {
                    ClashResultVO assembly_clashVO = new ClashResultVO();
                    assembly_clashVO.ClashTestResultPartList = new List<ClashResultVO>();

                    assembly_clashVO.AssemblyNodeA = list[i].AssemblyNodeA;
                    assembly_clashVO.AssemblyNodeB = list[i].AssemblyNodeB;

                    dicClashResult.Add(strKey, assembly_clashVO);
                }

                dicClashResult[strKey].ClashTestResultPartList.Add(list[i]);
            }

            // resultList holds the same assembly objects as the dictionary, so the changes made in
            // the next loop also show in the returned list.
            List<ClashResultVO> resultList = new List<ClashResultVO>();

            foreach (var item in dicClashResult)
            {
                resultList.Add(item.Value);
            }

            foreach (var item in dicClashResult)
            {
                // Each assembly takes its display data from the part with the smallest Distance:
                // names from the assembly nodes, that part's assembly images SnapshotPath5 to 8 as
                // SnapshotPath1 to 4, and its Comment2 as the comment.
                ClashResultVO childvO = GetChildPartData(item.Value);
                item.Value.SetAssembly(childvO);

                item.Value.NodeAName = item.Value.AssemblyNodeA;
                item.Value.NodeBName = item.Value.AssemblyNodeB;
                item.Value.SnapshotPath1 = childvO.SnapshotPath5;
                item.Value.SnapshotPath2 = childvO.SnapshotPath6;
                item.Value.SnapshotPath3 = childvO.SnapshotPath7;
                item.Value.SnapshotPath4 = childvO.SnapshotPath8;
                item.Value.Comment = childvO.Comment2;


            }

            return resultList;
        }

        private ClashResultVO GetChildPartData(ClashResultVO assembly)
        {
            // Picks the part with the smallest Distance; on a tie the earlier part stays because
            // the test is strictly greater. Distances 5, -2, -2 choose the second part. An empty
            // part list returns the fresh empty VO.
            ClashResultVO data = new ClashResultVO();

            float f = 0.0f;
            for (int i = 0; i < assembly.ClashTestResultPartList.Count; i++)
            {
                ClashResultVO vo = assembly.ClashTestResultPartList[i];
                if (i == 0)
                {
                    f = vo.Distance;
                    data = vo;
                }
                else
                {
                    if (f > vo.Distance)
                    {
                        f = vo.Distance;
                        data = vo;
                    }
                }
            }
            return data;
        }

        /// <summary>
        /// 어셈블리 단위로 설정
        /// </summary>
        /// <param name="list"></param>
        public void SetPartDataFromAssembly(List<ClashResultVO> list)
        {
            // Writes each assembly group of the list in turn through the private overload below.
            for (int i = 0; i < list.Count; i++)
            {
                SetPartDataFromAssembly(list[i]);
            }
        }

        private void SetPartDataFromAssembly(ClashResultVO assembly)
        {
            // Assembly-level snapshots and comment are written under the representative part's
            // TaskID, TranslationID and ResultID, as assembly image slots 0 to 3 and comment slot
            // 2, each image only when its IsSnapshot flag is set.
            ClashResultVO childVO = GetChildPartData(assembly);

            if (assembly.IsSnapshot1)
                IVIZZARD.SetClashTestResultItemImage(vizcore, childVO.TaskID, childVO.TranslationID, childVO.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), assembly.SnapshotPath1);
            if (assembly.IsSnapshot2)
                IVIZZARD.SetClashTestResultItemImage(vizcore, childVO.TaskID, childVO.TranslationID, childVO.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), assembly.SnapshotPath2);
            if (assembly.IsSnapshot3)
                IVIZZARD.SetClashTestResultItemImage(vizcore, childVO.TaskID, childVO.TranslationID, childVO.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), assembly.SnapshotPath3);
            if (assembly.IsSnapshot4)
                IVIZZARD.SetClashTestResultItemImage(vizcore, childVO.TaskID, childVO.TranslationID, childVO.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), assembly.SnapshotPath4);

            IVIZZARD.SetClashTestResultComment(vizcore, childVO.TaskID, childVO.TranslationID, childVO.ResultID, 2, assembly.Comment);

            // Then every part writes its own eight images and both comments. The representative
            // part is in this list too, so its comment slot 2 ends with that part's Comment2,
            // written after the assembly comment.
            for (int i = 0; i < assembly.ClashTestResultPartList.Count; i++)
            {
                ClashResultVO vo = assembly.ClashTestResultPartList[i];
                if (vo.IsSnapshot1)
                    IVIZZARD.SetClashTestResultItemImage(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), vo.SnapshotPath1);
                if (vo.IsSnapshot2)
                    IVIZZARD.SetClashTestResultItemImage(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), vo.SnapshotPath2);
                if (vo.IsSnapshot3)
                    IVIZZARD.SetClashTestResultItemImage(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), vo.SnapshotPath3);
                if (vo.IsSnapshot4)
                    IVIZZARD.SetClashTestResultItemImage(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), vo.SnapshotPath4);

                if (vo.IsSnapshot5)
                    IVIZZARD.SetClashTestResultItemImage(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), vo.SnapshotPath5);
                if (vo.IsSnapshot6)
                    IVIZZARD.SetClashTestResultItemImage(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), vo.SnapshotPath6);
                if (vo.IsSnapshot7)
                    IVIZZARD.SetClashTestResultItemImage(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), vo.SnapshotPath7);
                if (vo.IsSnapshot8)
                    IVIZZARD.SetClashTestResultItemImage(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), vo.SnapshotPath8);

                IVIZZARD.SetClashTestResultComment(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, 1, vo.Comment);
                IVIZZARD.SetClashTestResultComment(vizcore, vo.TaskID, vo.TranslationID, vo.ResultID, 2, vo.Comment2);
            }
        }

        /// <summary>
        /// 부품 단위로 설정
        /// </summary>
        /// <param name="list"></param>
        public void SetPartData(List<ClashResultVO> list)
        {
            // The session IO is cleared at the start of each list. Each result then writes only
            // the snapshots whose IsSnapshot flag is set, slots 0 to 3 of the part type from
            // SnapshotPath1 to 4 and of the assembly type from SnapshotPath5 to 8, and always both
            // comments, Comment in slot 1 and Comment2 in slot 2.
            IVIZZARD.ClearClashSessionIO(vizcore);

            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].IsSnapshot1)
                    IVIZZARD.SetClashTestResultItemImage(vizcore, list[i].TaskID, list[i].TranslationID, list[i].ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), list[i].SnapshotPath1);
                if (list[i].IsSnapshot2)
                    IVIZZARD.SetClashTestResultItemImage(vizcore, list[i].TaskID, list[i].TranslationID, list[i].ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), list[i].SnapshotPath2);
                if (list[i].IsSnapshot3)
                    IVIZZARD.SetClashTestResultItemImage(vizcore, list[i].TaskID, list[i].TranslationID, list[i].ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), list[i].SnapshotPath3);
                if (list[i].IsSnapshot4)
                    IVIZZARD.SetClashTestResultItemImage(vizcore, list[i].TaskID, list[i].TranslationID, list[i].ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), list[i].SnapshotPath4);

                if (list[i].IsSnapshot5)
                    IVIZZARD.SetClashTestResultItemImage(vizcore, list[i].TaskID, list[i].TranslationID, list[i].ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), list[i].SnapshotPath5);
                if (list[i].IsSnapshot6)
                    IVIZZARD.SetClashTestResultItemImage(vizcore, list[i].TaskID, list[i].TranslationID, list[i].ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), list[i].SnapshotPath6);
                if (list[i].IsSnapshot7)
                    IVIZZARD.SetClashTestResultItemImage(vizcore, list[i].TaskID, list[i].TranslationID, list[i].ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), list[i].SnapshotPath7);
                if (list[i].IsSnapshot8)
                    IVIZZARD.SetClashTestResultItemImage(vizcore, list[i].TaskID, list[i].TranslationID, list[i].ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), list[i].SnapshotPath8);

                IVIZZARD.SetClashTestResultComment(vizcore, list[i].TaskID, list[i].TranslationID, list[i].ResultID, 1, list[i].Comment);
                IVIZZARD.SetClashTestResultComment(vizcore, list[i].TaskID, list[i].TranslationID, list[i].ResultID, 2, list[i].Comment2);
            }
        }

        /// <summary>
        /// 간섭테스트 파일 추가
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmAddClashTest_Click(object sender, EventArgs e)
        {
            if (OnAddTests != null)
                OnAddTests.Invoke();
        }

        /// <summary>
        /// 간섭 테스트 추가
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmAddTest_Click(object sender, EventArgs e)
        {
            // Creating the test is left to the subscriber; afterwards the viewer leaves result
            // view mode and returns to its initial position.
            if (OnNewTest != null) OnNewTest.Invoke();
            IVIZZARD.SetClashTestResultViewMode(vizcore, false);
            IVIZZARD.ViewInitPosition(vizcore);
        }

        /// <summary>
        /// 간섭테스트 시작
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmStartClashTest_Click(object sender, EventArgs e)
        {
            if (OnStartClashTest != null)
                OnStartClashTest.Invoke(GetClashTaskVO(this.treeListView.Selection[0]));
        }

        /// <summary>
        /// 간섭테스트 비교하기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmCompare_Click(object sender, EventArgs e)
        {
            // Two top-level tests are passed in tree order, the one nearer the top first, so the
            // direction of the comparison does not depend on which was clicked first.
            if (this.treeListView.Selection.Count != 2) return;
            if (OnClashCompare == null) return;

            //트리 순서대로 비교
            if (treeListView.Nodes.IndexOf(treeListView.Selection[0]) < treeListView.Nodes.IndexOf(treeListView.Selection[1]))
                OnClashCompare.Invoke(GetClashTaskVO(treeListView.Selection[0]), GetClashTaskVO(treeListView.Selection[1]));
            else
                OnClashCompare.Invoke(GetClashTaskVO(treeListView.Selection[1]), GetClashTaskVO(treeListView.Selection[0]));
        }

        /// <summary>
        /// 이동 간섭 테스트 하위 노드 설정
        /// </summary>
        public void SetClashTestSubNode()
        {
            // Rebuilds the route-step children of CurrentTask, so CurrentTask must be set and have
            // a node in the tree. Existing children are dropped and the parent switches to image
            // 1.
            TreeListNode node = GetTreeNode(this.CurrentTask.Index);
            node.Nodes.Clear();
            node.ImageIndex = 1;
            node.SelectImageIndex = 1;

            string strTestTitle = ResourceManager.GetResource("TXT0009", "테스트");
            string strNextTitle = ResourceManager.GetResource("TXT0010", "이동검사");

            string strBaseTitle = strNextTitle;
            int nCounter = 0;

            string strPatternNextTitle = "^" + strNextTitle + @"(\d+)$";
            string strPatternAdd = "^" + strTestTitle + @"(\d+)$";

            for (int i = 0; i < list.Count; i++)
            {
                string strTitle = list[i].Title;
                bool isAdd = Regex.IsMatch(strTitle, strPatternAdd);
                bool isNext = Regex.IsMatch(strTitle, strPatternNextTitle);

                if (isAdd)
                {
                    int nCounterEx = Convert.ToInt32(strTitle.Replace(strTestTitle, ""));
                    if (nCounter < nCounterEx) nCounter = nCounterEx;
                }
                if (isNext)
                {
                    int nCounterEx = Convert.ToInt32(strTitle.Replace(strNextTitle, ""));
                    if (nCounter < nCounterEx) nCounter = nCounterEx;
                }
            }

            // A test that has not run and still has a plain-test title is renamed with the moving
            // prefix and the same number, in the tree and in the engine: P003 becomes M003.
            if (!CurrentTask.IsTested && Regex.IsMatch(CurrentTask.Title, strPatternAdd))
            {
                int nCounterEx = Convert.ToInt32( CurrentTask.Title.Replace(strTestTitle, ""));
                CurrentTask.Title = string.Format("{0}{1}",  strBaseTitle, Convert.ToInt32( nCounterEx).ToString("000"));

                node.SetValue(0, CurrentTask.Title);
                IVIZZARD.SetClashTestTaskName(vizcore, CurrentTask.Index, CurrentTask.Title);
            }

            // Only TestTime is copied from the freshly read option string; the rest of
            // CurrentTask, routes included, stays as it is.
            string taskOption = IVIZZARD.GetClashTestTaskOption(vizcore, CurrentTask.Index);
            ClashTaskVO _task = new ClashTaskVO(taskOption);
            CurrentTask.TestTime = _task.TestTime;

            // The local type becomes moving, while SaveClashCondition sends such tests to the
            // engine as group-to-group.
            CurrentTask.CtType = CtType.CtTypeMoving;

            // Transform backup is switched off while the steps below move the moving group, and
            // switched back on once all children are built.
            IVIZZARD.EnableBackupAllNodesTransform(vizcore, false);
            IVIZZARD.DeselectAll(vizcore);
            SetMovingModelsSelection(CurrentTask);

            // GetMovedDistance returns a row whose first three columns are parsed into fDefaultX,
            // fDefaultY and fDefaultZ, the offsets SetModelMovingLocation adds for every step.
            string strMoveValue = IVIZZARD.GetMovedDistance(vizcore);
            string[] strMoveValues = IVIZZARD.GetColumnData(strMoveValue);

            fDefaultX = Convert.ToSingle(strMoveValues[0]);
            fDefaultY = Convert.ToSingle(strMoveValues[1]);
            fDefaultZ = Convert.ToSingle(strMoveValues[2]);

            //디폴트 값 계산..
            int nDirection = 0;

            // nDirection is 0 when the first route value on the axis is larger than the second and
            // 1 otherwise; with fewer than two routes it stays 0. Any axis other than X or Y is
            // compared on Z.
            if (CurrentTask.MovingRouteList.Count > 1)
            {
                if (CurrentTask.TranslationAxis.Equals("X"))
                {
                    if (CurrentTask.MovingRouteList[0].X > CurrentTask.MovingRouteList[1].X) nDirection = 0;
                    else nDirection = 1;
                }
                else if (CurrentTask.TranslationAxis.Equals("Y"))
                {
                    if (CurrentTask.MovingRouteList[0].Y > CurrentTask.MovingRouteList[1].Y) nDirection = 0;
                    else nDirection = 1;
                }
                else
                {
                    if (CurrentTask.MovingRouteList[0].Z > CurrentTask.MovingRouteList[1].Z) nDirection = 0;
                    else nDirection = 1;
                }
            }

            for (int i = 0; i < CurrentTask.MovingRouteList.Count; i++)
            {
                // Each step is a clone of CurrentTask with TranslationID set to its position, and
                // its results are read from the engine for that clone.
                ClashTaskVO childrenData = CurrentTask.Clone();
                childrenData.TranslationID = i;

                List<ClashResultVO> lst = IVIZZARD.GetClashTranslationResultItemList(vizcore, childrenData);

                childrenData.ResultList = lst;

                string _title = string.Empty;

                // With more than one route the step title comes from MovingTitleList, otherwise
                // from MovingRouteList. Axis X with MovingTitleList[1].X of 200 gives the moving
                // prefix followed by (X) 200.
                if (CurrentTask.MovingRouteList.Count > 1)
                {
                    if (CurrentTask.TranslationAxis.Equals("X"))
                        _title = CurrentTask.MovingTitleList[i].X.ToString();
                    else if (CurrentTask.TranslationAxis.Equals("Y"))
                        _title = CurrentTask.MovingTitleList[i].Y.ToString();
                    else if (CurrentTask.TranslationAxis.Equals("Z"))
                        _title = CurrentTask.MovingTitleList[i].Z.ToString();
                }
                else
                {
                    if (CurrentTask.TranslationAxis.Equals("X"))
                        _title = CurrentTask.MovingRouteList[i].X.ToString();
                    else if (CurrentTask.TranslationAxis.Equals("Y"))
                        _title = CurrentTask.MovingRouteList[i].Y.ToString();
                    else if (CurrentTask.TranslationAxis.Equals("Z"))
                        _title = CurrentTask.MovingRouteList[i].Z.ToString();
                }

                childrenData.Title = string.Format("{0} ({1}) {2}", strBaseTitle, CurrentTask.TranslationAxis, _title);
                SetModelMovingLocation(childrenData, nDirection);
                NewNode(node, childrenData);
                // The sleep blocks the UI thread for 500 ms per step, so ten route steps take at
                // least five seconds.
                Thread.Sleep(500);
            }

            IVIZZARD.EnableBackupAllNodesTransform(vizcore, true);
            IVIZZARD.DeselectAll(vizcore);

            node.ExpandAll();
        }
        /// <summary>
        /// 이동시 모델 Selection 처리
        /// </summary>
        /// <param name="MovingModelVO"></param>
        public void SetMovingModelsSelection(ClashTaskVO MovingModelVO)
        {
            // Selects the moving group's nodes in the engine by Index in one call; with an empty
            // moving group no call is made and the engine selection stays as it was.
            List<int> nSelectedNode = new List<int>();
            for (int i = 0; i < MovingModelVO.MovingGroupNodes.Count; i++)
            {
                NodeVO nvo = MovingModelVO.MovingGroupNodes[i];
                nSelectedNode.Add(nvo.Index);
            }

            //선택노드 집합 클리어
            if (nSelectedNode.Count > 0)
                IVIZZARD.SetSelectedMulti(vizcore, nSelectedNode.ToArray(), true, false, false);
        }

        /// <summary>
        /// 모델간의 이동 처리
        /// </summary>
        /// <param name="clashVO"></param>
        /// <param name="nDirection"></param>
        public void SetModelMovingLocation(ClashTaskVO clashVO, int nDirection)
        {
            // Only moving tests are moved, and the moving group is selected first so the move
            // calls act on it.
            if (clashVO.CtType == CtType.CtTypeMoving)
            {
                SetMovingModelsSelection(clashVO);

                //선택노드가 1개인 상태 그룹화만 생각할것 반드시
                if (IVIZZARD.IsSelectNodesDifferent(vizcore))
                {
                    // Step 0 is an absolute move to the route value plus the default offset on the
                    // axis; later steps move relatively by the difference from the previous step
                    // plus the default. Axis X, routes 0, 100, 250 and fDefaultX 10 give 10, then
                    // relative moves of 110 and 160.
                    if (clashVO.TranslationID == 0)
                    {
                        if (clashVO.TranslationAxis.Equals("X"))
                            IVIZZARD.MoveSelectedObject(vizcore, clashVO.MovingRouteList[clashVO.TranslationID].X + fDefaultX, fDefaultY, fDefaultZ);
                        else if (clashVO.TranslationAxis.Equals("Y"))
                            IVIZZARD.MoveSelectedObject(vizcore, fDefaultX, clashVO.MovingRouteList[clashVO.TranslationID].Y + fDefaultY, fDefaultZ);
                        else if (clashVO.TranslationAxis.Equals("Z"))
                        {
                            IVIZZARD.MoveSelectedObject(vizcore, fDefaultX, fDefaultY, clashVO.MovingRouteList[clashVO.TranslationID].Z + fDefaultZ);
                        }
                    }
                    else
                    {
                        if (clashVO.TranslationAxis.Equals("X"))
                        {
                            IVIZZARD.MoveSelectedObjectRelative(vizcore, clashVO.MovingRouteList[clashVO.TranslationID].X - clashVO.MovingRouteList[clashVO.TranslationID - 1].X + fDefaultX, fDefaultY, fDefaultZ);
                        }
                        else if (clashVO.TranslationAxis.Equals("Y"))
                        {
                            IVIZZARD.MoveSelectedObjectRelative(vizcore, fDefaultX, clashVO.MovingRouteList[clashVO.TranslationID].Y - clashVO.MovingRouteList[clashVO.TranslationID - 1].Y + fDefaultY, fDefaultZ);
                        }
                        else if (clashVO.TranslationAxis.Equals("Z"))
                        {
                            IVIZZARD.MoveSelectedObjectRelative(vizcore, fDefaultX, fDefaultY, clashVO.MovingRouteList[clashVO.TranslationID].Z - clashVO.MovingRouteList[clashVO.TranslationID - 1].Z + fDefaultZ);
                        }
                    }
                }
                else
                {
                    // When IsSelectNodesDifferent is false, every step is an absolute move to the
                    // route value alone on the axis, with the default offsets on the other two
                    // axes.
                    if (clashVO.TranslationAxis.Equals("X"))
                    {
                        IVIZZARD.MoveSelectedObject(vizcore, clashVO.MovingRouteList[clashVO.TranslationID].X + 0, fDefaultY, fDefaultZ);
                    }
                    else if (clashVO.TranslationAxis.Equals("Y"))
                    {
                        IVIZZARD.MoveSelectedObject(vizcore, fDefaultX, clashVO.MovingRouteList[clashVO.TranslationID].Y + 0, fDefaultZ);
                    }
                    else if (clashVO.TranslationAxis.Equals("Z"))
                    {
                        IVIZZARD.MoveSelectedObject(vizcore, fDefaultX, fDefaultY, clashVO.MovingRouteList[clashVO.TranslationID].Z + 0);
                    }
                }

                //이동간 트리이면
                IVIZZARD.BackupClashTestNodeMatrix(vizcore, clashVO.Index, clashVO.TranslationID);
            }
        }

        /// <summary>
        /// 간섭테스트 결과를 갱신
        /// </summary>
        public void UpdateClashTest()
        {
            // Replaces CurrentTask's results with the engine's list for it; CurrentTask must be
            // set.
            List<ClashResultVO> lst = IVIZZARD.GetClashTranslationResultItemList(vizcore, CurrentTask);
            CurrentTask.ResultList = lst;
        }

        /// <summary>
        /// 이동 간섭 테스트  하위 노드 설정
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="bIsImportedClashTestResult"></param>
        /// <param name="strImportedFile"></param>
        public void SetClashTestSubNode(TreeListNode tn, bool bIsImportedClashTestResult, string strImportedFile)
        {
            // Load-time version: builds one child per route step with results from the engine. For
            // imported results each result's eight images are extracted from strImportedFile using
            // the step's TranslationID. Titles always come from MovingRouteList.
            ClashTaskVO data = GetClashTaskVO(tn);
            tn.ImageIndex = 1;
            tn.SelectImageIndex = 1;

            string imtest = ResourceManager.GetResource("TXT0010", "이동검사");

            data.CtType = CtType.CtTypeMoving;
            for (int i = 0; i < data.MovingRouteList.Count; i++)
            {
                ClashTaskVO childrenData = data.Clone();
                childrenData.TranslationID = i;

                List<ClashResultVO> lst = IVIZZARD.GetClashTranslationResultItemList(vizcore, childrenData);

                childrenData.ResultList = lst;

                if (bIsImportedClashTestResult)
                {
                    for (int j = 0; j < childrenData.ResultList.Count; j++)
                    {
                        ClashResultVO vo = childrenData.ResultList[j];
                        vo.SnapshotPath1 = IVIZZARD.ExtractClashTestResultItemImage(vizcore, strImportedFile, childrenData.Index, childrenData.TranslationID, vo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));
                        vo.SnapshotPath2 = IVIZZARD.ExtractClashTestResultItemImage(vizcore, strImportedFile, childrenData.Index, childrenData.TranslationID, vo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));
                        vo.SnapshotPath3 = IVIZZARD.ExtractClashTestResultItemImage(vizcore, strImportedFile, childrenData.Index, childrenData.TranslationID, vo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));
                        vo.SnapshotPath4 = IVIZZARD.ExtractClashTestResultItemImage(vizcore, strImportedFile, childrenData.Index, childrenData.TranslationID, vo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));

                        vo.SnapshotPath5 = IVIZZARD.ExtractClashTestResultItemImage(vizcore, strImportedFile, childrenData.Index, childrenData.TranslationID, vo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                        vo.SnapshotPath6 = IVIZZARD.ExtractClashTestResultItemImage(vizcore, strImportedFile, childrenData.Index, childrenData.TranslationID, vo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                        vo.SnapshotPath7 = IVIZZARD.ExtractClashTestResultItemImage(vizcore, strImportedFile, childrenData.Index, childrenData.TranslationID, vo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                        vo.SnapshotPath8 = IVIZZARD.ExtractClashTestResultItemImage(vizcore, strImportedFile, childrenData.Index, childrenData.TranslationID, vo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                    }
                }

                string _title = string.Empty;
                if (data.TranslationAxis.Equals("X"))
                    _title = data.MovingRouteList[i].X.ToString();
                else if (data.TranslationAxis.Equals("Y"))
                    _title = data.MovingRouteList[i].Y.ToString();
                else if (data.TranslationAxis.Equals("Z"))
                    _title = data.MovingRouteList[i].Z.ToString();

                childrenData.Title = string.Format("{0} ({1}) {2}", imtest, data.TranslationAxis, _title);
                NewNode(tn, childrenData);
            }

            tn.ExpandAll();
        }

        /// <summary>
        /// 간섭 테스트 파일 추가[first_import]
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="bIsImportedClashTestResult"></param>
        public void SetClashTestSubNode(TreeListNode tn, bool bIsImportedClashTestResult)
        {
            // Same as the overload above, but image paths come from GetImportClashTestImagePath,
            // with the step's TranslationID as last argument.
            ClashTaskVO data = GetClashTaskVO(tn);
            tn.ImageIndex = 1;
            tn.SelectImageIndex = 1;

            string imtest = ResourceManager.GetResource("TXT0010", "이동검사");

            data.CtType = CtType.CtTypeMoving;
            for (int i = 0; i < data.MovingRouteList.Count; i++)
            {
                ClashTaskVO childrenData = data.Clone();
                childrenData.TranslationID = i;

                List<ClashResultVO> lst = IVIZZARD.GetClashTranslationResultItemList(vizcore, childrenData);

                childrenData.ResultList = lst;

                if (bIsImportedClashTestResult)
                {
                    for (int j = 0; j < childrenData.ResultList.Count; j++)
                    {
                        ClashResultVO vo = childrenData.ResultList[j];
                        vo.SnapshotPath1 = IVIZZARD.GetImportClashTestImagePath(vizcore, childrenData.Index, vo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), childrenData.TranslationID);
                        vo.SnapshotPath2 = IVIZZARD.GetImportClashTestImagePath(vizcore, childrenData.Index, vo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), childrenData.TranslationID);
                        vo.SnapshotPath3 = IVIZZARD.GetImportClashTestImagePath(vizcore, childrenData.Index, vo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), childrenData.TranslationID);
                        vo.SnapshotPath4 = IVIZZARD.GetImportClashTestImagePath(vizcore, childrenData.Index, vo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART), childrenData.TranslationID);

                        vo.SnapshotPath5 = IVIZZARD.GetImportClashTestImagePath(vizcore, childrenData.Index, vo.ResultID, 0, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), childrenData.TranslationID);
                        vo.SnapshotPath6 = IVIZZARD.GetImportClashTestImagePath(vizcore, childrenData.Index, vo.ResultID, 1, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), childrenData.TranslationID);
                        vo.SnapshotPath7 = IVIZZARD.GetImportClashTestImagePath(vizcore, childrenData.Index, vo.ResultID, 2, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), childrenData.TranslationID);
                        vo.SnapshotPath8 = IVIZZARD.GetImportClashTestImagePath(vizcore, childrenData.Index, vo.ResultID, 3, Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY), childrenData.TranslationID);
                    }
                }

                string _title = string.Empty;
                if (data.TranslationAxis.Equals("X"))
                    _title = data.MovingRouteList[i].X.ToString();
                else if (data.TranslationAxis.Equals("Y"))
                    _title = data.MovingRouteList[i].Y.ToString();
                else if (data.TranslationAxis.Equals("Z"))
                    _title = data.MovingRouteList[i].Z.ToString();

                childrenData.Title = string.Format("{0} ({1}) {2}", imtest, data.TranslationAxis, _title);
                NewNode(tn, childrenData);
            }

            tn.ExpandAll();
        }

        /// <summary>
        /// 하위 트리 전부 제거
        /// </summary>
        public void DeleteAllClashTestSubNode()
        {
            // Removes only the tree children of CurrentTask; nothing is deleted in the engine and
            // the parent's MovingRouteList is left as it is.
            TreeListNode node = GetTreeNode(this.CurrentTask.Index);
            node.Nodes.Clear();
        }

        /// <summary>
        /// 이동간 간섭테스트 몇번하였는지?
        /// </summary>
        /// <returns></returns>
        public int GetMovingTestCount()
        {
            // Counts top-level moving tests only; their route-step children are not counted.
            int count = 0;
            for (int i = 0; i < treeListView.Nodes.Count; i++)
            {
                ClashTaskVO data = GetClashTaskVO(treeListView.Nodes[i]);
                if (data.CtType == CtType.CtTypeMoving)
                    count++;
            }

            return count;
        }

        /// <summary>
        /// 이동 간섭 테스트 움직임 설정 리셋
        /// </summary>
        public void ResetClashTask(ClashTaskVO vo)
        {
            // Every pass assigns Selection[0], so the loop leaves seletedNode as the first
            // selected node, or unchanged when nothing is selected. A route step resolves to its
            // parent test.
            DevExpress.XtraTreeList.Nodes.TreeListNode Parentnode = null;

            for (int i = 0; i < this.treeListView.Selection.Count; i++)
            {
                this.seletedNode = this.treeListView.Selection[0];
            }
            if (this.seletedNode.ParentNode != null)
            {
                Parentnode = this.seletedNode.ParentNode;
            }
            else
            {
                Parentnode = this.seletedNode;
            }

            ClashTaskVO clashVO = GetClashTaskVO(Parentnode);
            // Children are deleted from last to first, each in the engine by its TranslationID and
            // then from the tree, so removing a node never shifts one still to be visited.
            for (int i = Parentnode.Nodes.Count - 1; i >= 0; i--)
            {
                ClashTaskVO translationdata = GetClashTaskVO(Parentnode.Nodes[i]);
                IVIZZARD.DeleteClashTestSubResultItem(vizcore, translationdata.Index, translationdata.TranslationID, translationdata.TranslationID);
                Parentnode.Nodes.Remove(Parentnode.Nodes[i]);
            }
          
            Parentnode.Selected = true;

            // The parent takes vo's route list by reference, not a copy, so later changes to
            // vo.MovingRouteList also change the parent's.
            clashVO.MovingRouteList = vo.MovingRouteList;
            clashVO.TranslationAxis = vo.TranslationAxis;

            this.seletedNode = Parentnode;
        }

        /// <summary>
        /// API에서 호출되는 경우의 Task 초기화
        /// </summary>
        /// <param name="vo"></param>
        public void ResetClashTaskByAPI(ClashTaskVO vo)
        {
            // Finds the test by vo.Index instead of the selection and returns when no node has
            // that Index; otherwise it does the same reset as ResetClashTask.
            DevExpress.XtraTreeList.Nodes.TreeListNode Parentnode = null;
            Parentnode = GetTreeNode(vo.Index);
            if (Parentnode == null) return;
            ClashTaskVO clashVO = GetClashTaskVO(Parentnode);


            for (int i = Parentnode.Nodes.Count - 1; i >= 0; i--)
            {
                ClashTaskVO translationdata = GetClashTaskVO(Parentnode.Nodes[i]);

                IVIZZARD.DeleteClashTestSubResultItem(vizcore, translationdata.Index, translationdata.TranslationID, translationdata.TranslationID);
                Parentnode.Nodes.Remove(Parentnode.Nodes[i]);
            }
          Parentnode.Selected = true;

            clashVO.MovingRouteList = vo.MovingRouteList;
            clashVO.TranslationAxis = vo.TranslationAxis;

            this.seletedNode = Parentnode;
        }

        private void tmExcept_CheckedChanged(object sender, EventArgs e)
        {
            // Returns early only for a node that is neither a moving test nor has TranslationID
            // -1. Checking adds one exception rule per result of every route step, after stamping
            // each step's results; unchecking removes the rules for the test's Index.
            if (seletedNode == null) return;

            ClashTaskVO vo = null;
            if (this.seletedNode != null)
                vo = GetClashTaskVO(this.seletedNode);

            if (!(vo.CtType == CtType.CtTypeMoving) && !(vo.TranslationID == -1)) return;

            if (tmExcept.Checked)
            {
                for (int i = 0; i < seletedNode.Nodes.Count; i++)
                {
                    ClashTaskVO data = seletedNode.Nodes[i].Tag as ClashTaskVO;

                    ReSetResultListData(data);

                    for (int j = 0; j < data.ResultList.Count; j++)
                    {
                        ClashResultVO result = data.ResultList[j];
                        ClashTestExceptionManager.AddExcptionRuls(result.TaskID, result.TranslationID, result.NodeAId, result.NodeBId);
                    }
                }
            }

            else
            {
                ClashTestExceptionManager.RemoveExceptionRuls(vo.Index);
            }
        }

        /// <summary>
        /// 이동간 중복간섭 제외 설정
        /// </summary>
        /// <param name="nTaskID"></param>
        /// <param name="bExcept"></param>
        public bool SetExcept(int nTaskID, bool bExcept)
        {
            // Public form of the exclusion toggle, found by task Index: false when no node has
            // nTaskID or the same type check fails, true once rules are added or removed.
            ClashTaskVO vo = null;

            TreeListNode node = GetTreeNode(nTaskID);

            if (node != null)
                vo = GetClashTaskVO(node);
            else
                return false;

            if (!(vo.CtType == CtType.CtTypeMoving) && !(vo.TranslationID == -1)) return false;

            if (bExcept)
            {
                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    ClashTaskVO data = node.Nodes[i].Tag as ClashTaskVO;

                    ReSetResultListData(data);

                    for (int j = 0; j < data.ResultList.Count; j++)
                    {
                        ClashResultVO result = data.ResultList[j];
                        ClashTestExceptionManager.AddExcptionRuls(result.TaskID, result.TranslationID, result.NodeAId, result.NodeBId);
                    }
                }
            }

            else
            {
                ClashTestExceptionManager.RemoveExceptionRuls(vo.Index);
            }
            return true;
        }

        /// <summary>
        /// 특정 간섭건을 선택화면에 띄운다
        /// </summary>
        /// <param name="nTaskID"></param>
        /// <param name="nTranslationID">nTranslationID == -1 이면 폴더</param>
        public void SelectClashTask(int nTaskID, int nTranslationID)
        {
            // Programmatic counterpart of a click: the target is the test node, or its route step
            // when nTranslationID is not -1. A missing test or step clears CurrentTask and the
            // selection.
            Cursor = Cursors.WaitCursor;

            if (this.CurrentTask != null)
                IVIZZARD.SetClashTestCurrentCameraInfo(vizcore);

            TreeListNode node = GetTreeNode(nTaskID);

            if (node != null)
            {
                if (nTranslationID != -1)
                {
                    TreeListNode subNode = GetSubNode(node, nTranslationID);
                    this.seletedNode = subNode;
                }
                else
                {
                    this.seletedNode = node;
                }
            }
            else
            {
                this.seletedNode = node;
            }
            if (this.seletedNode == null)
            {
                this.CurrentTask = null;
                TreeSelectionClear();
                Cursor = Cursors.Default;
                return;
            }

            //선택 후
            TreeSelectionClear();
            // The target becomes the only selection, result view mode follows IsTested, and
            // OnChangedClashTask fires only for a VO other than CurrentTask, which is not assigned
            // here.
            this.seletedNode.Selected = true;
            ClashTaskVO data = GetClashTaskVO(this.seletedNode);

            if (data.IsTested)
                IVIZZARD.SetClashTestResultViewMode(vizcore, true);
            else
                IVIZZARD.SetClashTestResultViewMode(vizcore, false);

            ReSetResultListData(data);
            if (!(this.CurrentTask == data))
                if (OnChangedClashTask != null)
                    OnChangedClashTask.Invoke(data);

            Cursor = Cursors.Default;
            return;


        }

        /// <summary>
        /// 특정 간섭건을 삭제화면에 띄운다
        /// </summary>
        /// <param name="nTaskID"></param>
        /// <param name="nTranslationID">nTranslationID == -1 이면 폴더</param>
        public void DeleteClashTask(int nTaskID, int nTranslationID)
        {
            // Programmatic counterpart of the delete menu for one test or route step; a missing
            // target returns with the cursor restored and nothing changed.
            Cursor = Cursors.WaitCursor;

            TreeListNode node = null;

            if (this.CurrentTask != null)
                IVIZZARD.SetClashTestCurrentCameraInfo(vizcore);

            TreeListNode parentNode = GetTreeNode(nTaskID);

            if (parentNode != null)
            {
                if (nTranslationID != -1)
                {
                    TreeListNode subNode = GetSubNode(parentNode, nTranslationID);
                    node = subNode;
                }
                else
                {
                    node = parentNode;
                }
            }
            else
            {
                node = parentNode;
            }
            if (node == null)
            {
                Cursor = Cursors.Default;
                return;
            }

            // vo is read before DeleteReviewItem so its Index can still be used to drop exception
            // rules and to compare against CurrentTask.
            ClashTaskVO vo = GetClashTaskVO(node);

            DeleteReviewItem(node);

            ClashTestExceptionManager.RemoveTask(vo.Index);
            
            if (this.CurrentTask == vo)
            {
                if (OnClearClashTask != null)
                {
                    CurrentTask = null;
                    OnClearClashTask.Invoke(vo);
                }
            }

            //삭제 후
            treeListView.Selection.Clear();
            CurrentTask = null;

            IVIZZARD.EnableRender(vizcore, false);
            IVIZZARD.RestoreAllNodesTransform(vizcore, -1);
            IVIZZARD.SetClashTestResultViewMode(vizcore, false);
            IVIZZARD.ViewInitPosition(vizcore);
            IVIZZARD.EnableRender(vizcore, true);

            if (OnClearClashTask != null)
                OnClearClashTask.Invoke(null);

            Cursor = Cursors.Default;
            return;


        }
    }

}

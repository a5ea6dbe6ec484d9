/*
 * Manages two linked DevExpress tree lists: an upper list of simulations (Animation2VO rows held
 * in listAnimation) and a lower ordered list of simulation keys (KeyItem2 rows held in a
 * KeyItemBindingList). Choosing a simulation raises OnSelectedAnimation. The host answers through
 * SetAnimationSequence, which flattens its per-Index key dictionary, sorts it by Num and binds it.
 * UpdateSimulationSequence then renumbers the keys from their row positions, writes order,
 * schedule and comment to the core control through Interface.IVIZZARD, and raises
 * OnChangeAnimationData. Cell edits are vetted in CellValueChanging handlers that set IsEdit,
 * which the binding lists check before storing a date. SetActiveX must run before any call that
 * reaches the core.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using AxVIZCore3DLib;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraSplashScreen;

using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Util;
using PeldaNo;

namespace Jalrirel.VIZZARD.Controls
{
    /// <summary>
    /// 애니메이션 리스트 컨트롤 V2
    /// </summary>
    public partial class AnimationListControl2 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 선택된 아이템 Treelist Node
        /// </summary>
        public TreeListNode tnSelect = null;

        /// <summary>
        /// 선택된 순서 Treelist Node
        /// </summary>
        public TreeListNode tnSelectSequence = null;

        /// <summary>
        /// VIZCore3D 컨트롤
        /// </summary>
        public AxVIZCore3D vizcore = null;

        /// <summary>
        /// 선택된 애니메이션키 보간 데이터
        /// </summary>
        public Dictionary<int, System.Collections.Generic.List<Timeline.ValueObject.KeyItem2>> dicKeyItems = new Dictionary<int, System.Collections.Generic.List<Timeline.ValueObject.KeyItem2>>();

        /// <summary>
        /// binding 리스트
        /// </summary>
        public KeyItemBindingList bindinglist = new KeyItemBindingList();

        /// <summary>
        /// 선택된 애니메이션 키 이펙트 데이터(전체 애니메이션키에 적용)
        /// </summary>
        public string strAxis = string.Empty;

        /// <summary>
        /// 선택된 애니메이션 키 이펙트 데이터(전체 애니메이션키에 적용)
        /// </summary>
        public int nTime = 0;

        /// <summary>
        /// 선택된 애니메이션 키 이펙트 데이터(전체 애니메이션키에 적용)
        /// </summary>
        public float fDistance = 0;

        /// <summary>
        /// 선택된 애니메이션 키 이펙트 데이터(전체 애니메이션키에 적용)
        /// </summary>
        public bool bOnEffect = false;

        /// <summary>
        /// 허용 시작일
        /// </summary>
        public DateTime dtMinStartDate = new DateTime();

        /// <summary>
        /// 허용 종료일
        /// </summary>
        public DateTime dtMaxEndDate = new DateTime();

        /// <summary>
        /// 이미지 생성시 가로 사이즈(기본설정)
        /// </summary>
        public int ImageWidth = 1024;

        /// <summary>
        /// 이미지 생성시 세로 사이즈(기본설정)
        /// </summary>
        public int ImageHeight = 768;

        /// <summary>
        /// ShowProgressBar creates this and HideProgressBar reads it, so a hide must always follow
        /// a show. Each ShowProgressBar call replaces the manager with a new one rather than
        /// reusing the previous instance.
        /// </summary>
        private SplashScreenManager splashManager = null;

        /// <summary>
        /// 시뮬레이션 데이터 리스트
        /// </summary>
        public List<Animation2VO> listData = new List<Animation2VO>();

        /// <summary>
        /// 시뮬레이션 바인딩 리스트
        /// </summary>
        public AnimationBindingList listAnimation = new AnimationBindingList();

        /// <summary>
        /// 시뮬레이션 순서 리스트
        /// </summary>
        public List<Timeline.ValueObject.KeyItem2> listSequence = new List<Timeline.ValueObject.KeyItem2>();

        #region 이벤트
        /// <summary>
        /// 애니메이션 선택 이벤트
        /// </summary>
        public event Action<Animation2VO> OnSelectedAnimation;

        /// <summary>
        /// 선택된 애니메이션 키 이벤트
        /// </summary>
        public event Action<Timeline.ValueObject.KeyItem2> OnChangeAnimation;

        /// <summary>
        /// 선택된 애니메이션 키 리스트 이벤트
        /// </summary>
        public event Action<List<Timeline.ValueObject.KeyItem2>> OnChangeAnimationData;

        /// <summary>
        /// 애니메이션 키 스케줄 데이타 전송 이벤트
        /// </summary>
        public event Action OnSetKeySchedule;

        /// <summary>
        /// 이펙트 이벤트
        /// </summary>
        public event Action OnSetEffectData;

        /// <summary>
        /// 애니메이션 임포트
        /// </summary>
        public event Action OnImportAnimation;

        /// <summary>
        /// 이펙트 이벤트
        /// </summary>
        public event Action OnSetChangeEffectDistanceType;

        /// <summary>
        /// 애니메이션 그룹 삭제
        /// </summary>
        public event Action OnDeleteAnimationGroup;

        /// <summary>
        /// 애니메이션 내보내기
        /// </summary>
        public event Action<string, int> OnExportAnimation;

        /// <summary>
        /// 내보내기->이미지 경로전달
        /// </summary>
        public event Action<string> OnImportExcel;

        /// <summary>
        /// 이미지 생성
        /// </summary>
        public event Action<List<Timeline.ValueObject.KeyItem2>> OnMakeItemImage;

        /// <summary>
        /// 이미지 생성시 가로, 새로 변경
        /// </summary>
        public event Action OnSetPrintImageSize;
        #endregion
 
        #region Method()
        /// <summary>
        /// 프로그래스 바 생성
        /// </summary>
        /// <param name="nRowCount"></param>
        void ShowProgressBar(int nRowCount)
        {
            // A new SplashScreenManager is built over the parent form with FrmWait as the wait
            // form on every call, and the form is shown only if that manager reports it is not
            // already visible. The row count argument does not affect what is shown.
            splashManager = new SplashScreenManager(this.ParentForm, typeof(Dialogs.FrmWait), true, true);
            if (!splashManager.IsSplashFormVisible)
                splashManager.ShowWaitForm();    
        }

        /// <summary>
        /// 프로그래스 바 숨김
        /// </summary>
        void HideProgressBar()
        { 
            // Closes the wait form only while it is visible, so calling this twice after one show
            // does nothing the second time.
            if(splashManager.IsSplashFormVisible)
                splashManager.CloseWaitForm();

        }
        
        /// <summary>
        /// 이펙트 데이터 설정
        /// </summary>
        /// <param name="strEffectAxis"></param>
        /// <param name="strEffectTime"></param>
        public void SetEffectData(string strEffectAxis, string strEffectTime, string strEffectDistance, bool bEffect)
        {
            strAxis = strEffectAxis;
            // Convert.ToInt32 on text needs an integer string: "3" gives 3, while "2.5" throws a
            // FormatException before fDistance and bOnEffect are assigned. The float parse that
            // follows uses the current culture's decimal separator.
            nTime = Convert.ToInt32(strEffectTime);
            fDistance = Convert.ToSingle(strEffectDistance);
            bOnEffect = bEffect;
        }

        /// <summary>
        /// 기간 설정
        /// </summary>
        /// <param name="dtStart"></param>
        /// <param name="dtEnd"></param>
        public void SetEditPeriod(DateTime dtStart, DateTime dtEnd)
        {
            // These two bounds are what CheckPeriod(DateTime) tests schedule dates against, so
            // they must be set for the current simulation before a key's schedule can be edited.
            dtMinStartDate = dtStart;
            dtMaxEndDate = dtEnd;
            // The refresh only runs when a simulation row is selected, so the date columns redraw
            // against the new bounds; with nothing selected, only the fields change.
            if (tnSelect != null)
            {
                tlAnimation.RefreshNode(tnSelect);
                tlAnimation.RefreshDataSource();
            }
        }

        /// <summary>
        /// 기간 검사
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public bool CheckPeriod(DateTime dt)
        {
            // A DateTime left at its default has year 1, so any year below 1900 counts as "not
            // entered". Both bounds are tested this way before the value itself, so an unset bound
            // always rejects the date, whatever it is.
            if (dtMinStartDate.Year < 1900)
            {
                // Every rejecting branch shows a message box before returning false, so calling
                // this from an edit handler gives the user feedback as a side effect.
                MessageBox.Show(ResourceManager.GetResource("MSG0112", "시작일 정보를 입력하여 주십시오."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return false;
            }
            else if (dtMaxEndDate.Year < 1900)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0113", "종료일 정보를 입력하여 주십시오."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return false;

            }
            else if ( dt < dtMinStartDate)
            {
                // The comparisons are strict, so a date equal to dtMinStartDate or dtMaxEndDate
                // passes; only dates outside the closed range are refused.
                MessageBox.Show(ResourceManager.GetResource("MSG0114", "시작일 보다 이전 날짜 입니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return false;
            }
            else if (dt > dtMaxEndDate)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0115", "종료일 보다 이후 날짜 입니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return false;
            }

            // Reached only when both bounds are set and dt lies between them, inclusive.
            return true;
        }

        /// <summary>
        /// 리소스 매니저 적용
        /// </summary>
        public void SetLanguage()
        {
            //메뉴
            tmAddAnimation.Text = ResourceManager.GetResource("CM0011");
            // The simulation-list menu texts use the single-argument lookup with no fallback text,
            // unlike the captions below, which pass the designer's text as a default.
            tmDeleteAnimation.Text = ResourceManager.GetResource("CM0012");
            tmDeleteAllAnimation.Text = ResourceManager.GetResource("CM0013");
            tmImportAnimation.Text = ResourceManager.GetResource("CM0014");
            tmExportAnimation.Text = ResourceManager.GetResource("CM0015");

            // The items are relabelled by position. The designer adds the item with value 1 first
            // and the item with value 0 second, so this depends on that order staying the same.
            ricbOnEffect.Items[0].Description = ResourceManager.GetResource("CON1248", "켜기");
            ricbOnEffect.Items[1].Description = ResourceManager.GetResource("CON1249", "끄기");

            //시뮬레이션 리스트 Col
            columnTitle.Caption = ResourceManager.GetResource("CON1242", "개체이름");
            columnAxis.Caption = ResourceManager.GetResource("CON1243", "축");
            columnTime.Caption = ResourceManager.GetResource("CON1244", "시간(Sec)");
            columnDistance.Caption = ResourceManager.GetResource("CON1245", "거리");
            columnOnEffect.Caption = ResourceManager.GetResource("CON1246", "켜기/끄기");
            columnSchedule.Caption = ResourceManager.GetResource("CON1247", "일정");
            columnComment.Caption = ResourceManager.GetResource("CON1643", "주석");

            colAnimationName.Caption = ResourceManager.GetResource("CON1361", "이름");
            colAnimationStartDate.Caption = ResourceManager.GetResource("CON1362", "시작일");
            colAnimationCheckedDate.Caption = ResourceManager.GetResource("CON1363", "검사일");
            colAnimationEndDate.Caption = ResourceManager.GetResource("CON1364", "종료일");

            btnListUp.Text = ResourceManager.GetResource("CON1234", "앞으로 이동");
            btnListDown.Text = ResourceManager.GetResource("CON1237", "뒤로 이동");

            btnSortDate.Text = ResourceManager.GetResource("CON1345", "날짜 정렬");

            // The three sequence-list menu entries that change keys or groups are relabelled here.
            // Their visibility is decided each time in contextMenuStrip1_Opening.
            tmDeleteGroup.Text = ResourceManager.GetResource("CON1288", "시뮬레이션제거");
            tmDeleteAllGroup.Text = ResourceManager.GetResource("CON1289", "시뮬레이션제거(전체)");
            tmNewGroup.Text = ResourceManager.GetResource("CON1290", "그룹 생성하기");

            tmImportExcel.Text = ResourceManager.GetResource("CON1366", "가져오기");
            tmExportExcel.Text = ResourceManager.GetResource("CON1367", "내보내기");
            tmExportPPT.Text = ResourceManager.GetResource("TXT0244", "내보내기 (PPT)");

            tmSelectModel.Text = ResourceManager.GetResource("CON1373", "모델선택");
            tmViewFocusObjectwithFitScreen.Text = ResourceManager.GetResource("CON1375", "개체로 비행");
            tmViewFocusObject.Text = ResourceManager.GetResource("CON1376", "개체로 중심이동");
            tmPivot.Text = ResourceManager.GetResource("CON1377", "피벗설정");

            tmAddComment.Text = ResourceManager.GetResource("CON1644", "주석추가");
            tmEditComment.Text = ResourceManager.GetResource("CON1645", "주석수정");
            tmDeleteComment.Text = ResourceManager.GetResource("CON1646", "주석삭제");
        }
        #endregion

        #region 생성자
        /// <summary>
        /// Only the designer controls are built here. No core control is attached yet, so any
        /// method that passes vizcore to Interface.IVIZZARD must wait until SetActiveX has been
        /// called.
        /// </summary>
        public AnimationListControl2()
        {
            InitializeComponent();
            Init_TreeList();
        }
        #endregion

        #region 초기화
        /// <summary>
        /// 트리리스트 초기화
        /// </summary>
        private void Init_TreeList()
        { }
        #endregion

        #region 초기 리스트, 데이터 초기화
        /// <summary>
        /// 데이터 초기화 및 리스트 클리어
        /// </summary>
        public void Clear()
        {
            // Empties both simulation collections and both trees. dicKeyItems and bindinglist keep
            // their contents, so the next SetAnimationSequence call supplies fresh key data.
            listData.Clear();
            listAnimation.Clear();
            tlAnimation.Nodes.Clear();
            tlAnimationSequence.Nodes.Clear();
            
            // With both trees empty the selection is empty. SetButtonState then finds no edge or
            // gap and leaves both move buttons enabled.
            SetButtonState();
        }

        /// <summary>
        /// 장면 리스트 설정
        /// </summary>
        public void SetAnimationList()
        {
            // Rebuilds the simulation list from the core control, starting from an empty list so
            // that no row is duplicated.
            Clear();

            int nSimulationGroupCount = 0;
            // The core is asked for its animation count and then for each ID by position i.
            // Position and ID differ, so the ID is what is stored and used afterwards.
            int nCount = Interface.IVIZZARD.GetAniKeyAnimationNumber(vizcore);
            for (int i = 0; i < nCount; i++)
            {
                int nAnimationID = Interface.IVIZZARD.GetAniKeyAnimationID(vizcore, i);
                // Only animations the core reports as groups become rows. nSimulationGroupCount
                // counts them, so other animations are skipped.
                if (Interface.IVIZZARD.IsAnimationGroup(vizcore, nAnimationID) == true)
                {
                    Animation2VO animation2VO = new Animation2VO();
                    animation2VO.ID = nAnimationID;
                    animation2VO.Title = Interface.IVIZZARD.GetAniKeyAnimationTitle(vizcore, animation2VO.ID);
                    Interface.IVIZZARD.GetAnimationGroupSubData(vizcore, animation2VO.ID, animation2VO);
                    listAnimation.Add(animation2VO);
                    nSimulationGroupCount++;
                }
            }

            // Raised after the list is filled but before it is bound, while the data is built and
            // not yet shown.
            if (OnSetKeySchedule != null)
            {
                OnSetKeySchedule();
            }

            // Binding the list makes the tree rows; before this line tlAnimation.Nodes holds
            // nothing from listAnimation.
            tlAnimation.DataSource = listAnimation;

            // The first row is auto-selected only when the core has animations, a handler is
            // attached and at least one of them was a group. For example, three non-group
            // animations give nCount 3 but zero groups, so no selection event is raised.
            if (nCount != 0 && OnSelectedAnimation != null)
            {
                if (nSimulationGroupCount != 0)
                {
                    if (tlAnimation.Nodes.Count != 0)
                    {
                        Animation2VO first = tlAnimation.GetDataRecordByNode(tlAnimation.Nodes[0]) as Animation2VO;
                        // The edit bounds are set before the event so that handlers reacting to
                        // the selection already see this simulation's date range.
                        SetEditPeriod(first.StartDate, first.EndDate);

                            OnSelectedAnimation(first);
                    }
                }
            }
        }

        /// <summary>
        /// 시뮬레이션의 애니메이션 리스트에서 포함이 되어 있는지 확인
        /// </summary>
        /// <param name="nAnimationID"></param>
        /// <returns></returns>
        public bool ContainsAnimation(int nAnimationID)
        {

            // A linear scan of the top-level rows comparing IDs, so it answers for what is shown
            // in the tree and not for what the core holds.
            for (int i = 0; i < tlAnimation.Nodes.Count; i++)
            {
                Animation2VO ani2VO = tlAnimation.GetDataRecordByNode(tlAnimation.Nodes[i]) as Animation2VO;
                if (ani2VO.ID == nAnimationID)
                        return true;
            }

            return false;

        }

        /// <summary>
        /// 시뮬레이션 리스트에서 선택된 시뮬레이션 리스트 확인
        /// </summary>
        /// <returns></returns>
        public bool IsSelectedAnimation()
        {

            // Reports true as soon as any top-level row is selected; an empty tree returns false
            // at once.
            if (tlAnimation.Nodes.Count == 0)
            {
                return false;
            }
            else
            {
                for (int i = 0; i < tlAnimation.Nodes.Count; i++)
                {
                    if (tlAnimation.Nodes[i].Selected)
                    {
                        return true;
                    }
                }
                return false;
            }
 
        }

        /// <summary>
        /// 트리노드 추가
        /// </summary>
        /// <param name="ParentNode"></param>
        /// <param name="item"></param>
        TreeListNode NewNode(TreeListNode ParentNode, Animation2VO item)
        {
            // The values are positional and follow the column order name, start, checked, end, and
            // the record is attached as the node's tag. Image index 0 refers to the first image in
            // imageCollection1.
            TreeListNode node = tlAnimation.AppendNode(new object[] { item.Title, item.StartDate, item.CheckedDate, item.EndDate }, ParentNode, item);
            node.ImageIndex = 0;
            node.SelectImageIndex = 0;

            return node;
        }

        /// <summary>
        /// 시뮬레이션 순서리스트 추가
        /// </summary>
        /// <param name="ParentNode"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        TreeListNode NewNode(TreeListNode ParentNode, Timeline.ValueObject.KeyItem2 item)
        {
            // The eight values fill the columns by position from ID through the schedule slot,
            // which receives item.StartTime. The comment column gets no value from this call.
            TreeListNode node = tlAnimationSequence.AppendNode(new object[] { item.ID, item.Num, item.effectItem2.Title, item.effectItem2.Axis, item.effectItem2.EffectTime, item.effectItem2.EffectDistance, item.effectItem2.OnEffect, item.StartTime }, ParentNode, item);
            node.ImageIndex = 0;
            node.SelectImageIndex = 0;

            return node;
        }  
        #endregion

        #region 엑스
        /// <summary>
        /// VIZCore 컨트롤 연결
        /// </summary>
        /// <param name="ctrl"></param>
        public void SetActiveX(AxVIZCore3D ctrl)
        {
            // Stores the core control that every Interface.IVIZZARD call in this class passes
            // along.
            vizcore = ctrl;
        }
        #endregion

        #region 기본 시뮬레이션
        /// <summary>
        /// 시뮬레이션 키 기본 생성
        /// </summary>
        public void InitAniamtion()
        {
            // Adds a new simulation whose title is the resource prefix plus a three-digit number
            // one above the highest existing suffix. Titles "prefix001" and "prefix007" give num 7
            // and a new title "prefix008"; with no match, num stays 0 and the title ends in "001".
            int num = 0;
            string TRANS_ANI = ResourceManager.GetResource("TXT0206", "시뮬레이션");

            for (int index = 0; index < tlAnimation.Nodes.Count; index++)
            {
                // The pattern accepts only the prefix followed by digits, so "prefix12a" or
                // "xprefix12" are ignored when finding the maximum.
                string pattern = "^" + TRANS_ANI + @"(\d+)$";
                // Column 0 is the visible name column, so the text compared is the title as
                // displayed.
                string displayValue = tlAnimation.Nodes[index].GetDisplayText(0);

                bool result = System.Text.RegularExpressions.Regex.IsMatch(displayValue, pattern);

                if (result)
                {
                    // The prefix is removed, leaving only the digits to convert. A suffix longer
                    // than Int32 can hold makes Convert.ToInt32 throw an OverflowException.
                    int newIdx = Convert.ToInt32(displayValue.Replace(TRANS_ANI, ""));
                    if (num < newIdx)
                        num = newIdx;
                }
            }

            Animation2VO animation3VO = new Animation2VO();
            // The "000" format sets a minimum width only, so after "prefix999" the next title is
            // "prefix1000".
            animation3VO.Title = TRANS_ANI + Convert.ToInt32(num + 1).ToString("000");

            // The core creates the group animation first and returns its ID, which every later
            // core call for this row uses.
            animation3VO.ID = Interface.IVIZZARD.CreateNewAniKeyGroupAnimation(vizcore, animation3VO.Title);

            listAnimation.Add(animation3VO);
            // The data source is reassigned and refreshed so that the new record has a node before
            // GetNode looks for it.
            tlAnimation.DataSource = listAnimation;
            tlAnimation.RefreshDataSource();

            tnSelect = GetNode(animation3VO);
            // The selection is cleared first so that the new row ends up as the only selected and
            // focused one.
            tlAnimation.Selection.Clear();
            tnSelect.Selected = true;
            tlAnimation.FocusedNode = tnSelect;

            // Configuration.SelectedAnimation2VO and the edit bounds are updated only when a
            // selection handler is attached, together with raising the event.
            if (OnSelectedAnimation != null)
            {
                Configuration.SelectedAnimation2VO = animation3VO;
                SetEditPeriod(animation3VO.StartDate, animation3VO.EndDate);

                OnSelectedAnimation(animation3VO);
            }
        }

        /// <summary>
        /// 생성된 시뮬레이션의 노드를 찾는다
        /// </summary>
        /// <param name="vo"></param>
        /// <returns></returns>
        public TreeListNode GetNode(Animation2VO vo)
        {
            // Compares each top-level record with vo using ==, not by ID. GetNode(int) is the
            // ID-based lookup, and null means the record has no row.
            for (int i = 0; i < tlAnimation.Nodes.Count; i++)
            {
                Animation2VO aniVO = tlAnimation.GetDataRecordByNode(tlAnimation.Nodes[i]) as Animation2VO;
                if (aniVO == vo)
                {
                    return tlAnimation.Nodes[i];
                }
            }
            return null;
        }

        /// <summary>
        /// 시뮬레이션 키의 핸들을 기준으로 노드를 찾는다
        /// </summary>
        /// <param name="nSimulaltionID"></param>
        /// <returns></returns>
        public TreeListNode GetNode(int nSimulaltionID)
        {
            // Returns the first top-level node whose record has this ID, or null when none
            // matches.
            for (int i = 0; i < tlAnimation.Nodes.Count; i++)
            {
                Animation2VO aniVO = tlAnimation.GetDataRecordByNode(tlAnimation.Nodes[i]) as Animation2VO;
                if (aniVO.ID == nSimulaltionID)
                {
       
                        return tlAnimation.Nodes[i];
                    
                }
            }
            return null;
        }

        /// <summary>
        /// 애니메이션 설정 데이터 동기화
        /// </summary>
        public void SetAnimationData()
        {
            if (tnSelect != null)
            {
                Animation2VO vo = tlAnimation.GetDataRecordByNode(tnSelect) as Animation2VO;

                MessageBox.Show(vo.StartDate.ToString());

                MessageBox.Show(Configuration.SelectedAnimation2VO.StartDate.ToString());
            }
        }
        #endregion
        
        /// <summary>
        /// 시뮬레이션의 순서리스트를 설정
        /// </summary>
        /// <param name="dicItems"></param>
        public void SetAnimationSequence(Dictionary<int, List<Timeline.ValueObject.KeyItem2>> dicItems)
        {
            // The dictionary is kept by reference. Later removals in tmNewGroup_Click,
            // tmDeleteGroup_Click and DeleteSimulationKey therefore change the caller's dictionary
            // as well.
            dicKeyItems = dicItems;
            tlAnimationSequence.Nodes.Clear();
            
            // A fresh binding list replaces the field, so code still holding the previous list no
            // longer sees what is bound.
            bindinglist = new KeyItemBindingList();
            List<Timeline.ValueObject.KeyItem2> list = new List<Timeline.ValueObject.KeyItem2>();

            foreach (var item in dicItems)
            {
                list.AddRange(item.Value);
            }

            // OrderBy is stable: keys with equal Num keep the order in which the dictionary
            // buckets and their lists were enumerated.
            var result = list.Cast<Timeline.ValueObject.KeyItem2>().OrderBy(item => item.Num);

            foreach (Timeline.ValueObject.KeyItem2 item in result)
            {
                bindinglist.Add(item);
            }

            for (int i = 0; i < bindinglist.Count; i++)
            {
                // Each EffectTime is cut to one decimal by formatting and parsing again in the
                // same culture. For example, 2.46 becomes 2.5 and 0.04 becomes 0.
                float fTime = float.Parse(bindinglist[i].EffectTime.ToString());
                bindinglist[i].EffectTime = float.Parse(string.Format("{0:0.#}", fTime)); 
            }

            tlAnimationSequence.DataSource = bindinglist;

            // The keys are renumbered from their row positions here, so the Num values from the
            // sort above are replaced by 0-based positions and written to the core.
            UpdateSimulationSequence();

            if (OnSetChangeEffectDistanceType != null)
                OnSetChangeEffectDistanceType();

            SetButtonState();
        }

        /// <summary>
        /// Set by the focus handler and read by the next Click handler, which clears it and returns
        /// early, so a click that also moved focus does not repeat the button update and hit test.
        /// </summary>
        public bool IsFocusedNodeEvent = false;
        /// <summary>
        /// 트리리스트 설정
        /// </summary>
        /// <param name="keyId"></param>
        public void SetCurrentPlayKey(int keyId)
        {
            // Clears the selection on every row and remembers the row whose key ID matches; the
            // loop does not stop, so if several rows share the ID, the last one wins.
            try
            {
                TreeListNode FocusedNode = null;
                for (int i = 0; i < tlAnimationSequence.Nodes.Count; i++)
                {
                    tlAnimationSequence.Nodes[i].Selected = false;
                    Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)tlAnimationSequence.GetDataRecordByNode(tlAnimationSequence.Nodes[i]);
                    if (vo.ID == keyId)
                    {
                        FocusedNode = tlAnimationSequence.Nodes[i];
                    }
                }

                if (FocusedNode != null)
                {
                    // Setting FocusedNode can raise tlAnimationSequence_FocusedNodeChanged. That
                    // handler sets IsFocusedNodeEvent unless bNotUseFocusedNodeEvent is true or
                    // the handler is detached.
                    tlAnimationSequence.FocusedNode = FocusedNode;
                    FocusedNode.Selected = true;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 단일 시뮬레이션 순서리스트를 설정 : 개체 선택 시점에만 사용됨.
        /// </summary>
        /// <param name="obj"></param>
        public void SetAnimationSequence(Timeline.ValueObject.KeyItem2 obj)
        {
            // Appends one key to the list already bound. A KeyItemBindingList must already be the
            // data source, because the cast result is used without a check.
            tlAnimationSequence.Nodes.Clear();

            bindinglist = tlAnimationSequence.DataSource as KeyItemBindingList;

            float fTime = float.Parse(obj.EffectTime.ToString());
            // The same one-decimal trim as the dictionary overload: 3.14 becomes 3.1.
            obj.EffectTime = float.Parse(string.Format("{0:0.#}", fTime));

            bindinglist.Add(obj);

            tlAnimationSequence.DataSource = bindinglist;

            // The single-key overload gives the new key the last position (Num = Count - 1) and
            // writes only that key to the core, without renumbering the others.
            UpdateSimulationSequence(obj);

            if (OnSetChangeEffectDistanceType != null)
                OnSetChangeEffectDistanceType();

            SetButtonState();
        }

        /// <summary>
        /// 피직스 이펙트 이벤트 값을 체크 해제
        /// </summary>
        public void SetAnimationSequenceEvent()
        {
            // Attaches the focus handler. Each call adds one more subscription, so it should only
            // follow UnSetAnimationSequenceEvent, since the designer already attaches it once.
            tlAnimationSequence.FocusedNodeChanged += new FocusedNodeChangedEventHandler(tlAnimationSequence_FocusedNodeChanged);
        }

        /// <summary>
        /// 피직스 이펙트 이벤트 값을 체크 됨
        /// </summary>
        public void UnSetAnimationSequenceEvent()
        {
            // Detaches by a new delegate; this works because delegates compare by target and
            // method, so the instance attached earlier is the one removed.
            tlAnimationSequence.FocusedNodeChanged -= new FocusedNodeChangedEventHandler(tlAnimationSequence_FocusedNodeChanged);
        }


        /// <summary>
        /// 선택된 시뮬레이션 리스트 Drag 설정
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        Timeline.ValueObject.KeyItem2 GetDragObject(IDataObject data)
        {
            // The as-cast yields null when the drag payload does not hold a KeyItem2.
            return data.GetData(typeof(Timeline.ValueObject.KeyItem2)) as Timeline.ValueObject.KeyItem2;
        }

        /// <summary>
        /// 선택된 시뮬레이션 리스트를 드랍한 노드를 이동
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        TreeListNode GetDragNode(IDataObject data)
        {
            // Null when the drag did not carry a tree node, which DragOver uses to tell external
            // payloads from row drags.
            return data.GetData(typeof(TreeListNode)) as TreeListNode;
        }

        private void tlAnimationSequence_DragDrop(object sender, DragEventArgs e)
        {
            TreeListNode dragNode, dropNode;

            TreeList tree = sender as TreeList;
            // The drag event gives screen coordinates, so they are converted to client coordinates
            // before the hit test finds the row under the drop point.
            Point pt = tree.PointToClient(new Point(e.X, e.Y));
            dragNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            dropNode = tree.CalcHitInfo(pt).Node;

            // The dragged row takes the dropped-on row's index, which pushes that row and those
            // after it down by one.
            tree.SetNodeIndex(dragNode, tree.GetNodeIndex(dropNode));

            for (int i = 0; i < tlAnimationSequence.Nodes.Count; i++)
            {
                Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)tlAnimationSequence.GetDataRecordByNode(tlAnimationSequence.Nodes[i]);
                // In this flat list the visible index is the row's position, so after the move Num
                // runs 0, 1, 2... down the rows, and the Num cell shows the same value.
                vo.Num = tlAnimationSequence.GetVisibleIndexByNode(tlAnimationSequence.Nodes[i]);
                tlAnimationSequence.Nodes[i].SetValue("Num", vo.Num);
            }

            // The effect is cleared after the manual SetNodeIndex move so the tree list does not
            // apply its own node move for the same drop.
            e.Effect = DragDropEffects.None;
        }

        private void tlAnimationSequence_DragLeave(object sender, EventArgs e)
        {
            // Any cursor change made during the drag is undone when the pointer leaves the list.
            SetDefaultCursor();
        }

        private void tlAnimationSequence_DragOver(object sender, DragEventArgs e)
        {
            // The hit test uses the pointer's client position to decide whether the drop would
            // land on a row or on empty space.
            TreeListHitInfo hitinfo = tlAnimationSequence.CalcHitInfo(tlAnimationSequence.PointToClient(new Point(e.X, e.Y)));
            TreeListNode n = GetDragNode(e.Data);
            // Only payloads that are not tree rows get an effect here: Copy over empty space or a
            // row, None elsewhere. Row drags keep whatever effect the tree list chose.
            if (n == null)
            {
                if (hitinfo.HitInfoType == HitInfoType.Empty || hitinfo.Node != null)
                    e.Effect = DragDropEffects.Copy;
                else
                    e.Effect = DragDropEffects.None;
            }

            SetDragCursor(e.Effect);
        }

        private void SetDefaultCursor()
        {
            this.Cursor = Cursors.Default;
        }

        private void SetDragCursor(DragDropEffects e)
        {
        }
        /// <summary>
        /// Set in BeforeDragNode to the node whose drag is starting, and kept after the drag ends
        /// until the next drag begins.
        /// </summary>
        public TreeListNode tnDragNode = null;
        public TreeListNode tnDropNode = null;
 
        private void tlAnimationSequence_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
        {
            //노드 DragStart시 호출
            tnDragNode = e.Node;
        }

        private void tlAnimationSequence_AfterDragNode(object sender, NodeEventArgs e)
        {
        }


        /// <summary>
        /// 시뮬레이션 시간(기간) 변경시
        /// </summary>
        /// <param name="e"></param>
        private void tlAnimationSequence_CellValueChanging(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            // Only schedule edits are vetted. The IsEdit flag set here is what
            // KeyItemBindingList.VirtualTreeSetCellValue checks before storing the new date, so a
            // rejected or cleared date leaves ScheduleTime unchanged.
            if (e.Column.Name == columnSchedule.Name)
            {
                Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)(tlAnimationSequence.GetDataRecordByNode(e.Node));
                // A null value clears IsEdit without calling CheckPeriod, so no message box
                // appears for a cleared cell.
                vo.IsEdit = e.Value != null && CheckPeriod((DateTime)e.Value);
            }
        }

        /// <summary>
        /// 시뮬레이션 시간(기간) 변경 완료시
        /// </summary>
        /// <param name="e"></param>
        private void tlAnimationSequence_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            // A time edit only renumbers the keys and recomputes the accumulated times through
            // UpdateSimulationSequence, then redraws that cell.
            if (e.Column.Name == columnTime.Name)
            {
                UpdateSimulationSequence();

                tlAnimationSequence.RefreshCell(e.Node, e.Column);
            }
            else
            {


                // Any other column edit sends the whole key to the core: effect settings, comment,
                // on/off state and schedule with order, then raises OnChangeAnimation with the
                // record.
                Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)(tlAnimationSequence.GetDataRecordByNode(e.Node));

                // StartTime is handed over as seconds via GetCoreTime, together with the group ID
                // and every flag and color of the effect item.
                Interface.IVIZZARD.UpdateGroupAniKey(vizcore, vo.ID, GetCoreTime(vo.StartTime.Ticks), vo.GroupID,
                    vo.effectItem2.bShowKey, vo.effectItem2.bHideKey, vo.effectItem2.bChangeColorKey, vo.effectItem2.bBlinkColorKey,
                    vo.effectItem2.EffectTime, vo.effectItem2.EffectDistance, vo.effectItem2.Axis,
                    vo.effectItem2.fChangeColorEffectSecondLength, vo.effectItem2.bChangeColorEffectRestoreSrcColor, vo.effectItem2.colChangeColorEffectColor,
                    vo.effectItem2.fBlinkColorEffectSecondLength, vo.effectItem2.bBlinkColorEffectRestoreState, vo.effectItem2.colBlinkColorEffectColor, vo.effectItem2.Title);

                Interface.IVIZZARD.SetAniKeyComment(vizcore, vo.ID, vo.Comment);
                // EffectType.ON maps to an active key, and anything else deactivates it.
                Interface.IVIZZARD.SetAniKeyActivate(vizcore, vo.ID, vo.effectItem2.OnEffect == Timeline.ValueObject.EffectType.ON ? true : false);
                // The schedule is sent as DateTime.ToString in the current culture, together with
                // the key's current Num.
                Interface.IVIZZARD.SetAnimationKeySubData(vizcore, vo.ID, vo.ScheduleTime.ToString(), vo.Num);

                if (OnChangeAnimation != null)
                    OnChangeAnimation(vo);
            }
        }

        /// <summary>
        /// 코어적용 시간 변환
        /// </summary>
        /// <param name="tick"></param>
        /// <returns></returns>
        public float GetCoreTime(long tick)
        {
            // DateTime ticks are 100 ns, so dividing by 10,000,000 gives seconds: 25,000,000 ticks
            // gives 2.5.
            float sec = tick / 10000000f;
            return sec;
        }

        /// <summary>
        /// 순서 리스트 위로 이동
        /// </summary>
        /// <param name="e"></param>
        private void btnListUp_Click(object sender, EventArgs e)
        {
            // Moves every selected key up one row. The selection is first sorted by row index so
            // that moves run from the top down.
            if (tlAnimationSequence.Selection.Count != 0)
            {
                List<TreeNodeSort> nodeList = new List<TreeNodeSort>();
                List<TreeNodeSort> treelist = new List<TreeNodeSort>();
                for (int i = 0; i < tlAnimationSequence.Selection.Count; i++)
                {
                    int idx = tlAnimationSequence.GetNodeIndex(tlAnimationSequence.Selection[i]);
                    TreeNodeSort nodeSort = new TreeNodeSort();
                    nodeSort.Index = idx;
                    nodeSort.Node = tlAnimationSequence.Selection[i];
                    nodeList.Add(nodeSort);
                }

                // The selection is sorted ascending because moving in that order keeps selected
                // rows from swapping with each other. Rows 3 and 4 become 2 then 3; moving 4 first
                // would swap it with row 3, and the next move would undo that.
                var result = nodeList.Cast<TreeNodeSort>().OrderBy(item => item.Index);

                foreach (TreeNodeSort item in result)
                {
                    treelist.Add(item);
                }

                for (int i = 0; i < treelist.Count; i++)
                {
                    int nindex = tlAnimationSequence.GetNodeIndex(treelist[i].Node);
                    tlAnimationSequence.SetNodeIndex(treelist[i].Node, nindex - 1);
                    Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)(tlAnimationSequence.GetDataRecordByNode(treelist[i].Node));
                    // Only the moved keys get Num here; UpdateSimulationSequence below renumbers
                    // every row from its position and writes the result to the core.
                    vo.Num = nindex - 1;
                }
            }

            SetButtonState();
            UpdateSimulationSequence();
        }

        /// <summary>
        /// 순서 리스트 뒤로 이동
        /// </summary>
        /// <param name="e"></param>
        private void btnListDown_Click(object sender, EventArgs e)
        {
            // Moves every selected key down one row, using the same sorted selection as the up
            // button.
            if (tlAnimationSequence.Selection.Count != 0)
            {
                List<TreeNodeSort> nodeList = new List<TreeNodeSort>();
                List<TreeNodeSort> treelist = new List<TreeNodeSort>();
                for (int i = 0; i < tlAnimationSequence.Selection.Count; i++)
                {
                    int idx = tlAnimationSequence.GetNodeIndex(tlAnimationSequence.Selection[i]);
                    TreeNodeSort nodeSort = new TreeNodeSort();
                    nodeSort.Index = idx;
                    nodeSort.Node = tlAnimationSequence.Selection[i];
                    nodeList.Add(nodeSort);
                }

                var result = nodeList.Cast<TreeNodeSort>().OrderBy(item => item.Index);

                foreach (TreeNodeSort item in result)
                {
                    treelist.Add(item);
                }

                // The keys are walked from the highest index so that moves run from the bottom up:
                // rows 3 and 4 become 5 then 4, and the selected block never collides with itself.
                for (int i = treelist.Count - 1; i >= 0; i--)
                {
                    int nindex = tlAnimationSequence.GetNodeIndex(treelist[i].Node);
                    tlAnimationSequence.SetNodeIndex(treelist[i].Node, nindex + 1);
                    Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)(tlAnimationSequence.GetDataRecordByNode(treelist[i].Node));
                    vo.Num = nindex + 1;
                }
            }

            SetButtonState();
            UpdateSimulationSequence();
        }

        /// <summary>
        /// 버튼 설정 활성/비활성
        /// </summary>
        void SetButtonState()
        {
            // Up is disabled if any selected row is first, Down if any selected row is last, and
            // both are disabled when two consecutive Selection entries are not adjacent rows. An
            // empty selection leaves both enabled.
            bool bCheckUp = true, bCheckDown = true;
            bool bOne = false;

            for (int i = 0; i < tlAnimationSequence.Selection.Count; i++)
            {
                int nCurIndex = tlAnimationSequence.GetNodeIndex(tlAnimationSequence.Selection[i]);

                //순서리스트 최상,최하 선택된 것을 체크
                if (nCurIndex == 0)
                {
                    // The else-if means a row that is both first and last, in a one-row list, only
                    // disables Up; Down stays enabled.
                    bCheckUp = false;
                }
                else if (nCurIndex == tlAnimationSequence.Nodes.Count - 1)
                {
                    bCheckDown = false;
                }

                //순서리스트에서 선택된 것들이 연속으로 되어 있는지 체크
                if (i != 0)
                {
                    // Adjacency is checked pairwise in Selection order. Rows 2, 3, 4 selected in
                    // that order keep the buttons enabled, while rows 2 and 4 give a gap of 2 and
                    // disable both.
                    int nBeforeIndex = tlAnimationSequence.GetNodeIndex(tlAnimationSequence.Selection[i - 1]);
                    int nCurrentIndex = tlAnimationSequence.GetNodeIndex(tlAnimationSequence.Selection[i]);

                    int nSubSequence = 0;

                    if (nCurrentIndex > nBeforeIndex)
                    {
                        nSubSequence = nCurrentIndex - nBeforeIndex;
                    }
                    else
                    {
                        nSubSequence = nBeforeIndex - nCurrentIndex;
                    }

                    if (nSubSequence == 1)
                    {
                    }
                    else
                    {
                        bOne = true;
                    }
                }
            }

            if (bOne)
            {
                btnListUp.Enabled = false;
                btnListDown.Enabled = false;
            }
            else
            { 
                btnListUp.Enabled = bCheckUp;
                btnListDown.Enabled = bCheckDown;
            }
        }

        /// <summary>
        /// Same rules as SetButtonState(), except that the first and last row checks look only at
        /// the focused node; the gap check still covers the whole selection.
        /// </summary>
        void SetButtonState(TreeListNode tnFocused)
        {
            bool bCheckUp = true, bCheckDown = true;
            bool bOne = false;

            //Focused 노드 체크
            int nCurIndex = tlAnimationSequence.GetNodeIndex(tnFocused);

            //순서리스트 최상,최하 선택된 것을 체크
            if (nCurIndex == 0)
            {
                // A focused first row disables Up whatever else is selected; with one row, Down
                // stays enabled just as in the overload without a node.
                bCheckUp = false;
            }
            else if (nCurIndex == tlAnimationSequence.Nodes.Count - 1)
            {
                bCheckDown = false;
            }
            //순서리스트에서 선택된 것들이 연속으로 되어 있는지 체크
            for (int i = 0; i < tlAnimationSequence.Selection.Count; i++)
            {
                nCurIndex = tlAnimationSequence.GetNodeIndex(tlAnimationSequence.Selection[i]);

                if (i != 0)
                {
                    int nBeforeIndex = tlAnimationSequence.GetNodeIndex(tlAnimationSequence.Selection[i - 1]);
                    int nCurrentIndex = tlAnimationSequence.GetNodeIndex(tlAnimationSequence.Selection[i]);

                    int nSubSequence = 0;

                    if (nCurrentIndex > nBeforeIndex)
                    {
                        nSubSequence = nCurrentIndex - nBeforeIndex;
                    }
                    else
                    {
                        nSubSequence = nBeforeIndex - nCurrentIndex;
                    }

                    if (nSubSequence == 1)
                    {
                    }
                    else
                    {
                        bOne = true;
                    }
                }
            }

            if (bOne)
            {
                btnListUp.Enabled = false;
                btnListDown.Enabled = false;
            }
            else
            { 
                btnListUp.Enabled = bCheckUp;
                btnListDown.Enabled = bCheckDown;
            }
        }
        /// <summary>
        /// 시뮬레이션 순서 리스트 클릭 이벤트
        /// </summary>
        /// <param name="e"></param>
        private void tlAnimationSequence_Click(object sender, EventArgs e)
        {
            // The flag left by FocusedNodeChanged is consumed here: this click's button update and
            // hit test are skipped, and the next click runs normally.
            if (IsFocusedNodeEvent)
            {
                IsFocusedNodeEvent = false;
                return;
            }

            SetButtonState();

            // MousePosition is in screen coordinates, so it is converted before the hit test. A
            // click on empty space clears both the selection and tnSelectSequence.
            TreeListHitInfo hitinfo = tlAnimationSequence.CalcHitInfo(tlAnimationSequence.PointToClient(MousePosition));

            if (hitinfo.Node == null)
            {
                tnSelectSequence = null;
                tlAnimationSequence.Selection.Clear();
            }
            else
                tnSelectSequence = hitinfo.Node; 
        }

        /// <summary>
        /// Raised around bulk row removals so that focus moves caused by deleting rows do not run
        /// the focus handler partway through.
        /// </summary>
        public bool bNotUseFocusedNodeEvent = false;

        /// <summary>
        /// 시뮬레이션 노드 선택 이벤트
        /// </summary>
        /// <param name="e"></param>
        private void tlAnimationSequence_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Focus can move to nothing, for example when rows are cleared; that case and the
            // suppressed case leave the button state and tnSelectSequence unchanged.
            if (e.Node == null)
                return;

            if (bNotUseFocusedNodeEvent)
                return;
            
            IsFocusedNodeEvent = true;

            // Buttons are updated from the newly focused row rather than from the selection edges.
            SetButtonState(e.Node);
            
            tnSelectSequence = e.Node;
        }

        #region 개체 만들기(그룹 만들기)
        /// <summary>
        /// Merges the selected keys into one group key. The first entry in Selection, not the top
        /// row, supplies ID, Index, GroupID, times, color and effect, so the order in which rows
        /// were selected decides which key survives.
        /// </summary>
        private void tmNewGroup_Click(object sender, EventArgs e)
        {
            Timeline.ValueObject.KeyItem2 parentvo = new Timeline.ValueObject.KeyItem2();
            parentvo.IsGroup = true;
            
            int nParentID = -1;
            string strParentTitle = string.Empty;
            int nParentIndex = -1;
            int nParentGroupID = -1;
            DateTime dtStartTime = new DateTime();
            DateTime dtEndTime = new DateTime();
            Color clParentItemColor = new Color();
            DateTime dtScheduleTime = new DateTime();
            Timeline.ValueObject.EffectItem2 clParentEffectItem = new Timeline.ValueObject.EffectItem2();

            for (int i = 0; i < tlAnimationSequence.Selection.Count; i++)
            {
                Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)(tlAnimationSequence.GetDataRecordByNode(tlAnimationSequence.Selection[i]));

                if (i == 0)
                {
                    nParentID = vo.ID;
                    nParentIndex = vo.Index;
                    nParentGroupID = vo.GroupID;
                    dtStartTime = vo.StartTime;
                    dtEndTime = vo.EndTime;
                    clParentItemColor = vo.ItemColor;
                    clParentEffectItem = vo.effectItem2;
                    dtScheduleTime = vo.ScheduleTime;
                }
                else
                {
                    // Only the schedule is merged across the selection: the group takes the
                    // earliest ScheduleTime of all selected keys.
                    if (dtScheduleTime > vo.ScheduleTime)
                        dtScheduleTime = vo.ScheduleTime;
                }

                if (string.IsNullOrEmpty(strParentTitle))
                    strParentTitle = vo.EffectTitle;

                parentvo.listSubItems.Add(vo);
                // Every selected key leaves its Index bucket. This requires a bucket for each
                // key's Index, since a missing key throws a KeyNotFoundException.
                dicKeyItems[vo.Index].Remove(vo);

                // The first key stays in the core and becomes the group. For each other key, its
                // group's nodes are added to the first key's group and its own key is deleted from
                // the core.
                if (i != 0)
                {
                    Interface.IVIZZARD.AddGroupNodes(vizcore, nParentGroupID, vo.GroupID.ToString(), 1);
                    Interface.IVIZZARD.DeleteAniKey(vizcore, vo.ID);
                }

                // Emptied buckets are dropped, so the dictionary never keeps an Index with an
                // empty list.
                if (dicKeyItems[vo.Index].Count == 0)
                {
                    dicKeyItems.Remove(vo.Index);
                }
            }

            if (OnSetEffectData != null)
                OnSetEffectData();

            // The selected rows are removed from the tree before the group record is built and the
            // list is rebuilt.
            tlAnimationSequence.DeleteSelectedNodes();

            parentvo.ID = nParentID;
            parentvo.IsGroup = true;
            parentvo.Index = nParentIndex;
            parentvo.GroupID = nParentGroupID;
            parentvo.StartTime = dtStartTime;
            parentvo.EndTime = dtEndTime;
            parentvo.ItemColor = clParentItemColor;
            parentvo.ScheduleTime = dtScheduleTime;
            parentvo.SetEffectItem(clParentEffectItem);


            // The first key's bucket may have been dropped above if it held only that key, so it
            // is recreated when missing.
            if (dicKeyItems.ContainsKey(parentvo.Index))
            {
                dicKeyItems[parentvo.Index].Add(parentvo);
            }
            else
            {
                List<Timeline.ValueObject.KeyItem2> listitem = new List<Timeline.ValueObject.KeyItem2>();
                listitem.Add(parentvo);
                dicKeyItems.Add(parentvo.Index, listitem);
            }


            // The whole list is rebuilt from the dictionary, which renumbers and pushes the order
            // to the core.
            SetAnimationSequence(dicKeyItems);

            if (OnDeleteAnimationGroup != null)
                OnDeleteAnimationGroup();
        }
        #endregion

        /// <summary>
        /// 컨텍스트 메뉴 결정 - 시뮬레이션
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip2_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Delete and export for simulations are enabled only when the right-click lands on a
            // row and at least one row is selected; the hit row itself need not be among the
            // selected.
            TreeListHitInfo hitinfo = tlAnimation.CalcHitInfo(tlAnimation.PointToClient(MousePosition));
            if (hitinfo.Node == null || tlAnimation.Selection.Count == 0)
            {
                tmDeleteAnimation.Enabled = false;
                tmExportAnimation.Enabled = false;
            }
            else
            {
                tmDeleteAnimation.Enabled = true;
                tmExportAnimation.Enabled = true;
            }
        }

        /// <summary>
        /// 컨텍스트 메뉴 결정 - 순서 리스트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Right-clicking empty space or with nothing selected clears the selection and leaves
            // only import and export visible. The PPT export entry is never hidden.
            TreeListHitInfo hitinfo = tlAnimationSequence.CalcHitInfo(tlAnimationSequence.PointToClient(MousePosition));
            if (hitinfo.Node == null || tlAnimationSequence.Selection.Count == 0)
            {
                tnSelectSequence = null;
                tlAnimationSequence.Selection.Clear();

                tmNewGroup.Visible = false;
                toolStripSeparator2.Visible = false;
                tmViewFocusObject.Visible = false;
                tmViewFocusObjectwithFitScreen.Visible = false;
                tmPivot.Visible = false;
                tmImportExcel.Visible = true;
                tmExportExcel.Visible = true;
                tmDeleteGroup.Visible = false;
                tmDeleteAllGroup.Visible = false;
                tmSelectModel.Visible = false;
                toolStripSeparator3.Visible = false;
                tmAddComment.Visible = false;
                tmEditComment.Visible = false;
                tmDeleteComment.Visible = false;
            }
            else
            {
                tmNewGroup.Visible = false;
                toolStripSeparator2.Visible = false;
                tmViewFocusObject.Visible = false;
                tmViewFocusObjectwithFitScreen.Visible = false;
                tmPivot.Visible = false;
                tmDeleteGroup.Visible = true;
                tmDeleteAllGroup.Visible = true;
                tmSelectModel.Visible = false;

                // Right-clicking a row that is already selected keeps the multi-selection;
                // right-clicking an unselected row replaces the selection with just that row.
                if (tlAnimationSequence.Selection.Contains(hitinfo.Node))
                {
                    tnSelectSequence = hitinfo.Node;

                    Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)tlAnimationSequence.GetDataRecordByNode(hitinfo.Node);

                    // The comment entries depend on the hit row: Add when its comment is empty,
                    // Edit and Delete when it has text.
                    if (string.IsNullOrEmpty(vo.Comment))
                    {
                        toolStripSeparator3.Visible = true;
                        tmAddComment.Visible = true;
                        tmEditComment.Visible = false;
                        tmDeleteComment.Visible = false;
                    }
                    else
                    {
                        toolStripSeparator3.Visible = true;
                        tmAddComment.Visible = false;
                        tmEditComment.Visible = true;
                        tmDeleteComment.Visible = true;
                    }
                }
                else
                {
                    tlAnimationSequence.Selection.Clear();
                    hitinfo.Node.Selected = true;
                    tnSelectSequence = hitinfo.Node;

                    Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)tlAnimationSequence.GetDataRecordByNode(hitinfo.Node);

                    if (string.IsNullOrEmpty(vo.Comment))
                    {
                        toolStripSeparator3.Visible = true;
                        tmAddComment.Visible = true;
                        tmEditComment.Visible = false;
                        tmDeleteComment.Visible = false;
                    }
                    else
                    {
                        toolStripSeparator3.Visible = true;
                        tmAddComment.Visible = false;
                        tmEditComment.Visible = true;
                        tmDeleteComment.Visible = true;
                    }
                }

                // With several rows selected, grouping is offered and the comment entries are
                // hidden, since those act on one row.
                if (tlAnimationSequence.Selection.Count > 1)
                {
                    toolStripSeparator2.Visible = false;
                    tmNewGroup.Visible = true;
                    toolStripSeparator3.Visible = false;
                    tmAddComment.Visible = false;
                    tmEditComment.Visible = false;
                    tmDeleteComment.Visible = false;
                }

                // Both branches above set tnSelectSequence to the hit row, so the view, pivot and
                // model entries show whenever a row was hit.
                if (tnSelectSequence != null)
                {
                    tmViewFocusObject.Visible = true;
                    tmViewFocusObjectwithFitScreen.Visible = true;
                    tmPivot.Visible = true;
                    tmSelectModel.Visible = true;
                }
            }
        }

        /// <summary>
        /// 시뮬레이션 추가
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmAddAnimation_Click(object sender, EventArgs e)
        {
            InitAniamtion();
        }

        /// <summary>
        /// 시뮬레이션 삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmDeleteAnimation_Click(object sender, EventArgs e)
        {
            // The selection is copied first because deleting rows changes tlAnimation.Selection
            // while it is being walked. The copy is then deleted from the last entry back.
            List<TreeListNode> tnList = new List<TreeListNode>();
            for (int i = 0; i < tlAnimation.Selection.Count; i++)
            {
                tnList.Add(tlAnimation.Selection[i]);
            }

            for (int i = tnList.Count - 1; i >= 0; i--)
            {
                DeleteAnimation(tnList[i]);
            }

            tlAnimation.Selection.Clear();
            tlAnimationSequence.Nodes.Clear();

            // The bound KeyItemBindingList, when there is one, is emptied before unbinding.
            KeyItemBindingList DataSource = (KeyItemBindingList)tlAnimationSequence.DataSource;
            if (DataSource != null)
                DataSource.Clear();
            tlAnimationSequence.DataSource = null;
            tlAnimationSequence.RefreshDataSource();

            // Both trees' key rows are now gone, so the empty selection leaves both move buttons
            // enabled.
            SetButtonState();
        }

        /// <summary>
        /// Deletes the simulation in the core, from listAnimation and from the tree, in that order.
        /// </summary>
        private void DeleteAnimation(TreeListNode tn)
        {
            Animation2VO ani2VO = tlAnimation.GetDataRecordByNode(tn) as Animation2VO;
            Interface.IVIZZARD.DeleteAniKeyAnimation(vizcore, ani2VO.ID);
            listAnimation.Remove(ani2VO);

            tlAnimation.Nodes.Remove(tn);

            // After the removal, whichever row the tree focuses becomes the selection.
            // OnSelectedAnimation(null) is raised only when no row keeps focus; otherwise no event
            // is raised.
            tnSelect = tlAnimation.FocusedNode;

            if (tnSelect == null)
            {
                if (OnSelectedAnimation != null)
                {
                    OnSelectedAnimation(null);
                }
            }
        }

        private void tmDeleteAllAnimation_Click(object sender, EventArgs e)
        {
            DeleteAllAnimation();
        }

        /// <summary>
        /// 시뮬레이션 전체 삭제
        /// </summary>
        public void DeleteAllAnimation()
        {
            // Removes every simulation from the core and both local collections, then tells
            // handlers nothing is selected.
            Interface.IVIZZARD.DeleteAllAniKeyAnimation(vizcore);
            listAnimation.Clear();
            tlAnimation.Nodes.Clear();

            if (OnSelectedAnimation != null)
            {
                OnSelectedAnimation(null);
            }
        }

        private void tmImportAnimation_Click(object sender, EventArgs e)
        {
            if (OnImportAnimation != null)
                OnImportAnimation();
        }

        private void tmExportAnimation_Click(object sender, EventArgs e)
        {
            // Joins the selected simulation IDs with Interface.IVIZZARD.DataSplitter in Selection
            // order. IDs 4, 9 and 12 give "4", separator, "9", separator, "12", with a count of 3.
            int num = tlAnimation.Selection.Count;
            string index = string.Empty;

            for (int i = 0; i < tlAnimation.Selection.Count; i++)
            {
                Animation2VO ani2VO = tlAnimation.GetDataRecordByNode(tlAnimation.Selection[i]) as Animation2VO;
                int id = ani2VO.ID;

                if (i == 0)
                {
                    index += id.ToString();
                }
                else
                {
                    index += Interface.IVIZZARD.DataSplitter.ToString() + id.ToString();
                }
            }

            if (OnExportAnimation != null)
                OnExportAnimation(index, num);
        }

        private void tlAnimation_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
        }

        /// <summary>
        /// Selecting a simulation by click: the hit row becomes tnSelect, and a click on empty
        /// space clears both lists and reports null to handlers.
        /// </summary>
        private void tlAnimation_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The date columns are made editable again on each click.
            tlAnimation.OptionsBehavior.Editable = true;

            TreeListHitInfo hitinfo = tlAnimation.CalcHitInfo(tlAnimation.PointToClient(MousePosition));

            tnSelect = hitinfo.Node;

            if (tnSelect == null)
            {
                tlAnimation.Selection.Clear();
                tlAnimationSequence.Nodes.Clear();
                tlAnimation.FocusedNode = null;
                if (OnSelectedAnimation != null)
                {
                    OnSelectedAnimation(null);
                }

                this.Cursor = Cursors.Default;
            }
            else
            {
                Animation2VO vo = tlAnimation.GetDataRecordByNode(tnSelect) as Animation2VO;
                if (vo == null)
                    return;

                // The shared Configuration.SelectedAnimation2VO is updated whether or not a
                // handler is attached.
                Configuration.SelectedAnimation2VO = vo;

                if (OnSelectedAnimation != null)
                {
                    // The core is told which animation is current and reset to index 0 only when a
                    // selection handler exists, together with setting the edit bounds and raising
                    // the event.
                    Interface.IVIZZARD.SelectAniKeyAnimation(vizcore, vo.ID);
                    Interface.IVIZZARD.SetCurrentAniKeyAnimation(vizcore, 0);
                    SetEditPeriod(vo.StartDate, vo.EndDate);

                    OnSelectedAnimation(vo);
                }

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 이펙트 거리 기준 변경시
        /// </summary>
        /// <param name="nType"></param>
        public void SetEffectLengthType(int nType)
        {
            // The int is cast to EffectDistanceType without a range check, and every key in the
            // bound list receives it. Nothing happens when no list is bound.
            Timeline.ValueObject.EffectDistanceType eType = (Timeline.ValueObject.EffectDistanceType)nType;
            KeyItemBindingList list = (KeyItemBindingList)tlAnimationSequence.DataSource;
            if (list == null)
                return;

            for (int i = 0; i < list.Count; i++)
            {
                Timeline.ValueObject.KeyItem2 vo = list[i];
                vo.DistanceType = eType;
            }

            // With keys present, the distance caption is rewritten from each row's DistanceType as
            // cells are read in KeyItemBindingList, so only an empty list needs the caption set
            // here.
            if (list.Count == 0)
            {
                columnDistance.Caption = string.Format("{0}({1})", ResourceManager.GetResource("CON1245", "거리"), eType.ToString());
            }
        }

        /// <summary>
        /// 순서리스트 Refresh
        /// </summary>
        public void SequenceTreeListRefresh()
        {
            // The focus handler is detached around the refresh so that focus changes caused by
            // reloading rows do not update buttons or tnSelectSequence.
            UnSetAnimationSequenceEvent();
            tlAnimationSequence.RefreshDataSource();
            SetAnimationSequenceEvent();
        }

        private void tmDeleteGroup_Click(object sender, EventArgs e)
        {
            // The guard stops the focus handler from running while rows are removed one by one.
            bNotUseFocusedNodeEvent = true;
            List<TreeListNode> tnList = new List<TreeListNode>();

            for (int i = 0; i < tlAnimationSequence.Selection.Count; i++)
            {
                tnList.Add(tlAnimationSequence.Selection[i]);
            }

            // The copied selection is walked from the end. Each key is deleted in the core,
            // removed from its dictionary bucket and then removed from the tree.
            for (int i = tnList.Count - 1; i >= 0; i--)
            {
                Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)tlAnimationSequence.GetDataRecordByNode(tnList[i]);
                Interface.IVIZZARD.DeleteAniKey(vizcore, vo.ID);
                dicKeyItems[vo.Index].Remove(vo);

                tlAnimationSequence.Nodes.Remove(tnList[i]);
            }

            tlAnimationSequence.Selection.Clear();
            bNotUseFocusedNodeEvent = false;

            // Remaining rows are renumbered from 0 and their order is pushed to the core.
            UpdateSimulationSequence();

            if (OnDeleteAnimationGroup != null)
                OnDeleteAnimationGroup();
        }

        private void tmDeleteAllGroup_Click(object sender, EventArgs e)
        {
            DeleteAllSimulationKey();
        }

        private void tmViewFocusObjectwithFitScreen_Click(object sender, EventArgs e)
        {
            if (tnSelectSequence == null)
                return;

            Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)tlAnimationSequence.GetDataRecordByNode(tnSelectSequence);
            // Both view entries focus the key's model group and differ only in the last flag,
            // which the fit-screen entry passes as true.
            Interface.IVIZZARD.ViewFocusGroup(vizcore, vo.GroupID, true, true);
        }

        private void tmViewFocusObject_Click(object sender, EventArgs e)
        {
            if (tnSelectSequence == null)
                return;

            Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)tlAnimationSequence.GetDataRecordByNode(tnSelectSequence);
            Interface.IVIZZARD.ViewFocusGroup(vizcore, vo.GroupID, true, false);
        }

        private void tmPivot_Click(object sender, EventArgs e)
        {
            if (tnSelectSequence == null)
                return;

            Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)tlAnimationSequence.GetDataRecordByNode(tnSelectSequence);
            // The pivot is set from the key's group ID, not the key ID.
            Interface.IVIZZARD.SetPivotByGroup(vizcore, vo.GroupID);
        }

        private void tlAnimation_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            // On any cell change in a simulation row, all group dates and the title are written to
            // the core, since the callback does not know which field changed.
            Animation2VO ani2VO = (Animation2VO)tlAnimation.GetDataRecordByNode(e.Node);
            Interface.IVIZZARD.SetAnimationGroupSubData(vizcore, ani2VO.ID, ani2VO.nTypeIndex, ani2VO.StartDate.ToString(), ani2VO.CheckedDate.ToString(), ani2VO.EndDate.ToString());
            Interface.IVIZZARD.SetAniKeyAnimationTitle(vizcore, ani2VO.ID, ani2VO.Title);
            if (e.Column.Name.Equals(colAnimationName.Name))
            {
            }
            else
            {
                // Editing any column except the name marks the period as set.
                ani2VO.bSetPeriod = true;
            }
            // IsEdit is reset so that the next date edit must pass CellValueChanging's check again
            // before it is stored.
            ani2VO.IsEdit = false;

            // The edit bounds follow the edited simulation, so key schedules are checked against
            // its new range.
            SetEditPeriod(ani2VO.StartDate, ani2VO.EndDate);
            if (OnSelectedAnimation != null)
                OnSelectedAnimation(ani2VO);
        }

        private void tlAnimation_CellValueChanging(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            // Vets start and end date edits. The IsEdit flag set here decides whether
            // AnimationBindingList.VirtualTreeSetCellValue stores the date.
            Animation2VO ani2VO = (Animation2VO)tlAnimation.GetDataRecordByNode(e.Node);
            
            if (e.Column.Name == colAnimationStartDate.Name)
            {
                if (e.Value == null)
                    ani2VO.IsEdit = false;
                else
                {
                    // The start date is checked against the end date only when the end is set
                    // (year above 1900). With an unset end, any start is accepted. A start after
                    // the end shows a message, and StartDate keeps its old value.
                    if (ani2VO.EndDate.Year > 1900)
                        ani2VO.IsEdit = CheckPeriod((DateTime)e.Value, ani2VO.EndDate);
                    else
                        ani2VO.IsEdit = true;
                }
            }
            else if (e.Column.Name == colAnimationEndDate.Name)
            {
                if (e.Value == null)
                    ani2VO.IsEdit = false;
                else
                {
                    // The end date is checked the same way against a set start. The checked date
                    // column is not vetted, and its setter stores the value without the IsEdit
                    // check.
                    if (ani2VO.StartDate.Year > 1900)
                        ani2VO.IsEdit = CheckPeriod(ani2VO.StartDate, (DateTime)e.Value);
                    else
                        ani2VO.IsEdit = true;
                }
            }
        }

        /// <summary>
        /// Equal start and end dates pass; only a start strictly after the end is refused, with a
        /// message.
        /// </summary>
        public bool CheckPeriod(DateTime dtStart, DateTime dtEnd)
        {
            if (dtStart > dtEnd)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0122", "시작일이 종료일 보다 이후 날짜 입니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return false;
            }
             
            return true;
        }

        /// <summary>
        /// 시뮬레이션 순서를 코어의 키 아이템 인덱스에 저장
        /// 시뮬레이션 키 아이템 정보를 변경 시 갱신(등록, 수정, 삭제 등)
        /// </summary>
        public void UpdateSimulationSequence()
        {
            // Sets each key's Num to its row index, then writes schedule, order and comment for
            // every row to the core.
            for (int i = 0; i < tlAnimationSequence.Nodes.Count; i++)
            {
                Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)(tlAnimationSequence.GetDataRecordByNode(tlAnimationSequence.Nodes[i]));
                int nIndex = tlAnimationSequence.GetNodeIndex(tlAnimationSequence.Nodes[i]);

                vo.Num = nIndex;

                Interface.IVIZZARD.SetAnimationKeySubData(vizcore, vo.ID, vo.ScheduleTime.ToString(), vo.Num);
                Interface.IVIZZARD.SetAniKeyComment(vizcore, vo.ID, vo.Comment);
            }

            KeyItemBindingList list = new KeyItemBindingList();
            KeyItemBindingList sortlist = new KeyItemBindingList();
            // A KeyItemBindingList must be bound here, because a null cast result would make Cast
            // throw.
            list = tlAnimationSequence.DataSource as KeyItemBindingList;

            var result = list.Cast<Timeline.ValueObject.KeyItem2>().OrderBy(item => item.Num);

            foreach (Timeline.ValueObject.KeyItem2 r in result)
            {
                sortlist.Add(r);
            }

            // fStartTime is the sum of EffectTime up to and including each key. Times 1.5, 2 and
            // 0.5 give 1.5, 3.5 and 4.0, so it is the point at which each key's effect ends.
            for (int i = 0; i < sortlist.Count; i++)
            {
                sortlist[i].fStartTime = this.GetKeyItemAccumulateTime(sortlist, i) + sortlist[i].EffectTime;
            }

            // Handlers receive a plain List of the same key objects in Num order, separate from
            // the sorted binding list.
            List<Timeline.ValueObject.KeyItem2> templist = new List<Timeline.ValueObject.KeyItem2>();

            for (int i = 0; i < sortlist.Count; i++)
            {
             
                    templist.Add(sortlist[i]);
            }

            if (this.OnChangeAnimationData != null)
            {
                OnChangeAnimationData(templist);
            }
        }

        /// <summary>
        /// 시뮬레이션 순서를 코어의 키 아이템 인덱스에 저장
        /// 시뮬레이션 키 아이템 정보를 변경 시 갱신(등록, 수정, 삭제 등)
        /// </summary>
        /// <param name="vo"></param>
        public void UpdateSimulationSequence(Timeline.ValueObject.KeyItem2 vo)
        {
            // The key must already be the last item of bindinglist, so it takes Count - 1: with
            // three keys before the add, Num becomes 3.
            vo.Num = bindinglist.Count - 1;

            Interface.IVIZZARD.SetAnimationKeySubData(vizcore, vo.ID, vo.ScheduleTime.ToString(), vo.Num);
            Interface.IVIZZARD.SetAniKeyComment(vizcore, vo.ID, vo.Comment);
        }

        /// <summary>
        /// 구간의 누적시간을 계산하여 리턴
        /// </summary>
        /// <param name="nIndex"></param>
        /// <returns></returns>
        public float GetKeyItemAccumulateTime(KeyItemBindingList list, int nIndex)
        {
            // Sums EffectTime for the items before nIndex. nIndex 0 gives 0, and any nIndex at or
            // beyond Count gives the total of all items.
            float fAccum = 0;
            for (int i = 0; i < list.Count; i++)
            {
                if (i < nIndex)
                    fAccum += list[i].EffectTime;
            }

            return fAccum;
        }

        /// <summary>
        /// 시뮬레이션 순서리스트에서 선택을 강제로...(시뮬레이션)
        /// </summary>
        /// <param name="nID"></param>
        public void SelectSequenceList(int nID)
        {
            // Selects the first row whose key has this ID. Focus is set before the selection is
            // cleared and the row selected, so that afterwards exactly this row is selected.
            for (int i = 0; i < tlAnimationSequence.Nodes.Count; i++)
            {
                Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)(tlAnimationSequence.GetDataRecordByNode(tlAnimationSequence.Nodes[i]));
                if (vo.ID == nID)
                {
                    tlAnimationSequence.FocusedNode = tlAnimationSequence.Nodes[i];
                    tlAnimationSequence.Selection.Clear();
                    tlAnimationSequence.Nodes[i].Selected = true;

                    break;
                }
            }
        }

        /// <summary>
        /// 날짜 정렬
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSortDate_Click(object sender, EventArgs e)
        {
            // Reorders the keys by schedule date. Keys with an unset schedule, year below 1900,
            // sort before all set dates, and equal dates keep their current list order.
            KeyItemBindingList list = new KeyItemBindingList();
            KeyItemBindingList sortlist = new KeyItemBindingList();
            list = tlAnimationSequence.DataSource as KeyItemBindingList;

            var result = list.Cast<Timeline.ValueObject.KeyItem2>().OrderBy(item => item.ScheduleTime);

            int num = 0;
            foreach (Timeline.ValueObject.KeyItem2 r in result)
            {
                // Num is reassigned from 0 in date order, and each key's order is written to the
                // core as it is placed.
                r.Num = num;
                sortlist.Add(r);
                Interface.IVIZZARD.SetAnimationKeySubData(vizcore, r.ID, r.ScheduleTime.ToString(), r.Num);

                num++;
            }

            for (int i = 0; i < sortlist.Count; i++)
            {
                // Accumulated times are recomputed for the new order, as in
                // UpdateSimulationSequence.
                sortlist[i].fStartTime = this.GetKeyItemAccumulateTime(sortlist, i) + sortlist[i].EffectTime;
            }

            for (int i = 0; i < sortlist.Count; i++)
            {
                if (OnChangeAnimation != null)
                    OnChangeAnimation(sortlist[i]);
            }

            // The sorted list is now the data source, so from here on it and the bindinglist field
            // are different objects.
            tlAnimationSequence.DataSource = sortlist;
        }

        private void tmExportExcel_Click(object sender, EventArgs e)
        {
            ExportExcel();
        }

        public void MakeDefaultImage(List<Timeline.ValueObject.KeyItem2> list)
        {
            // Order matters: handlers may change ImageWidth and ImageHeight before the core enters
            // the offscreen buffer mode with those sizes, images are produced through
            // OnMakeItemImage, and the buffer is released last.
            this.Cursor = Cursors.WaitCursor;

            if (OnSetPrintImageSize != null)
                OnSetPrintImageSize();
            Interface.IVIZZARD.SetOpenGLMemBufferMode(vizcore, ImageWidth, ImageHeight);
            ShowProgressBar(list.Count);

            if (OnMakeItemImage != null)
                OnMakeItemImage(list);

            HideProgressBar();

            this.Cursor = Cursors.Default;
            Interface.IVIZZARD.ReleaseOpenGLMemBufferMode(vizcore, true);
        }

        /// <summary>
        /// 시뮬레이션 순서 내보내기
        /// </summary>
        public void ExportExcel()
        {
            // Exports the keys with a save dialog; cancelling it returns before any image is made
            // or file written.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = ResourceManager.GetResource("TXT0218", "내보내기");
            sfd.RestoreDirectory = true;
            sfd.Filter = Configuration.FileFilter.ClashTestResultExcelFileter;

            if (sfd.ShowDialog() != DialogResult.OK)
                return;


            List<Timeline.ValueObject.KeyItem2> lstItem = new List<Timeline.ValueObject.KeyItem2>();

            for (int i = 0; i < tlAnimationSequence.Nodes.Count; i++)
            {
                // Keys are taken in row order, and each gets its group's node indexes from the
                // core, which are written into the export.
                Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)(tlAnimationSequence.GetDataRecordByNode(tlAnimationSequence.Nodes[i]));

                vo.NodeIndexes = Interface.IVIZZARD.GetGroupNodeIndexes(vizcore, vo.GroupID);

                lstItem.Add(vo);
            }

            //이곳에 이미지 생성관련 모델 셋팅을 해줌..

            MakeDefaultImage(lstItem);

            try
            {

                //엑셀 프로그래스바 생성
                FrmMarguee dlg = new FrmMarguee(ResourceManager.GetResource("TXT0042", "Excel 출력") + "...");
                dlg.TopMost = true;

                // The spreadsheet is produced by a separate process. Success is judged by whether
                // the file exists afterwards, not by the process result.
                ExportExcelOutOfProcess(lstItem, sfd.FileName);
                dlg.Close();

                if (File.Exists(sfd.FileName))
                {
                    DialogResult result = MessageBox.Show(ResourceManager.GetResource("MSG0015", "내보내기가 완료 되었습니다.") + "\r\n\r\n" +
                                            ResourceManager.GetResource("MSG0016", "해당 파일을 열어 보시겠습니까?") + "\r\n\r\n" +
                                            ResourceManager.GetResource("MSG0017", "[예] - 파일 열기") + "\r\n" +
                                            ResourceManager.GetResource("MSG0018", "[아니오] - 해당 위치 열기"),
                                            ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);

                    // Yes opens the file with its associated program, No opens its folder in
                    // Explorer, and Cancel does nothing.
                    if (result == DialogResult.Yes)
                    {
                        Process.Start(sfd.FileName);
                    }
                    else if (result == DialogResult.No)
                    {
                        FileInfo file = new System.IO.FileInfo(sfd.FileName);
                        System.Diagnostics.Process.Start("explorer", file.DirectoryName);
                    }
                    else
                    { 
                    }
                }
                else
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0019", "내보내기가 실패 하였습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                // Any exception during export ends here with the MSG0020 message and a reset
                // cursor.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ResourceManager.GetResource("MSG0020", "파일이 열려 있습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 보고서에서 시뮬레이션 보고서 내보내기 할 때...
        /// </summary>
        public void ExportExcel(string strPath)
        {
            // Same export to a given path without a dialog and without MakeDefaultImage, so
            // ImagePath carries whatever each key already holds.
            List<Timeline.ValueObject.KeyItem2> lstItem = new List<Timeline.ValueObject.KeyItem2>();

            for (int i = 0; i < tlAnimationSequence.Nodes.Count; i++)
            {
                Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)(tlAnimationSequence.GetDataRecordByNode(tlAnimationSequence.Nodes[i]));

                vo.NodeIndexes = Interface.IVIZZARD.GetGroupNodeIndexes(vizcore, vo.GroupID);

                lstItem.Add(vo);
            }

            try
            {

                //엑셀 프로그래스바 생성
                FrmMarguee dlg = new FrmMarguee(ResourceManager.GetResource("TXT0042", "Excel 출력") + "...");
                dlg.TopMost = true;

                ExportExcelOutOfProcess(lstItem, strPath);
                dlg.Close();

                if (File.Exists(strPath))
                {
                    DialogResult result = MessageBox.Show(ResourceManager.GetResource("MSG0015", "내보내기가 완료 되었습니다.") + "\r\n\r\n" +
                                            ResourceManager.GetResource("MSG0016", "해당 파일을 열어 보시겠습니까?") + "\r\n\r\n" +
                                            ResourceManager.GetResource("MSG0017", "[예] - 파일 열기") + "\r\n" +
                                            ResourceManager.GetResource("MSG0018", "[아니오] - 해당 위치 열기"),
                                            ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);

                    if (result == DialogResult.Yes)
                    {
                        Process.Start(strPath);
                    }
                    else if (result == DialogResult.No)
                    {
                        FileInfo file = new System.IO.FileInfo(strPath);
                        System.Diagnostics.Process.Start("explorer", file.DirectoryName);
                    }
                    else
                    {
                    }
                }
                else
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0019", "내보내기가 실패 하였습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ResourceManager.GetResource("MSG0020", "파일이 열려 있습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 시뮬레이션 순서 엑셀 출력
        /// </summary>
        /// <param name="list"></param>
        /// <param name="strPath"></param>
        public void ExportExcelOutOfProcess(List<Timeline.ValueObject.KeyItem2> list, string strPath)
        {
            // create temp file
            string strTemp = Path.GetTempPath() + "\\" + Path.GetRandomFileName();

            // create xml
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // The element is inserted after LastChild of an empty document, which is null, so it
            // is placed first and becomes the document element.
            System.Xml.XmlElement sceneElement = doc.CreateElement("SimulationExcelExport");
            doc.InsertAfter(sceneElement, doc.LastChild);

            System.Xml.XmlNode docElement = doc.DocumentElement;

            // A single Simulation element holds one SimulationResult element per key, in list
            // order.
            System.Xml.XmlElement item1Element = doc.CreateElement("Simulation");
            System.Xml.XmlNode itemRootNode = docElement.InsertAfter(item1Element, docElement.LastChild);

            for (int index = 0; index < list.Count; index++)
            {
                Timeline.ValueObject.KeyItem2 vo = list[index];
                System.Xml.XmlElement itemElement = doc.CreateElement("SimulationResult");

                itemElement.SetAttribute("EffectTitle", vo.EffectTitle);
                itemElement.SetAttribute("EffectAxis", vo.EffectAxis);
                // EffectTime is rounded to two decimals and written in the current culture's
                // number format.
                itemElement.SetAttribute("EffectTime", Math.Round((double)vo.EffectTime, 2).ToString());
                // The distance is written from ConvertEffectDistance, the converted value shown in
                // the list, together with the distance type it refers to.
                itemElement.SetAttribute("EffectDistance", vo.ConvertEffectDistance.ToString());
                itemElement.SetAttribute("OnEffect", vo.effectItem2.OnEffect.ToString());
                itemElement.SetAttribute("DistanceType", vo.DistanceType.ToString());
                itemElement.SetAttribute("Comment", vo.Comment.ToString());
                itemElement.SetAttribute("ScheduleTime", vo.ScheduleTime.ToString());
                itemElement.SetAttribute("ImagePath", vo.ImagePath);
                itemElement.SetAttribute("NodeIndexes", vo.NodeIndexes);

                itemRootNode.InsertAfter(itemElement, itemRootNode.LastChild);
            }

            //언어 바인딩
            if (ResourceManager.UseLanguage && ResourceManager.IsLoaded)
                SetResouce(doc, docElement);

            // A null encoding makes XmlTextWriter write UTF-8 and leave the encoding out of the
            // declaration.
            System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter(strTemp, null);
            writer.Formatting = System.Xml.Formatting.Indented;
            doc.Save(writer);
            writer.Flush();
            writer.Close();

            // 엑셀 프로그래스바 생성
            FrmMarguee dlg = new FrmMarguee(ResourceManager.GetResource("TXT0042", "Excel 출력") + "...");
            dlg.TopMost = true;

            try
            {
                dlg.Show();
                this.Cursor = Cursors.WaitCursor;
                // Sleep(0) gives up the rest of this thread's time slice so the shown dialog gets
                // a chance to paint before the process starts.
                System.Threading.Thread.Sleep(0);

                ProcessStartInfo startInfo = new ProcessStartInfo(@"eXportExcel.exe");
                // The helper gets the mode argument 5, the quoted temp XML path and the quoted
                // target path. The quotes keep paths with spaces intact.
                startInfo.Arguments = " 5 \"" + strTemp + "\" \"" + strPath + "\"";

                Process process = new Process();

                // Shell execution is turned off so that CreateNoWindow takes effect and no console
                // window appears.
                startInfo.UseShellExecute = false;
                startInfo.ErrorDialog = false;
                startInfo.CreateNoWindow = true;

                process.StartInfo = startInfo;
                process.Start();
                // The UI thread waits in 500 ms steps and refreshes the dialog between them, so it
                // keeps repainting while the helper runs.
                do
                {
                    if (!process.HasExited)
                    {
                        dlg.Refresh();
                    }

                }
                while (process.WaitForExit(500) == false);

                process.WaitForExit();
                process.Close();

                this.Cursor = Cursors.Default;

                dlg.Close();

            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
                dlg.Close();
            }

            // The temp XML is deleted after the process ends, whether the export succeeded or
            // failed.
            File.Delete(strTemp);
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// 리소스 바인딩 확장
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="ResoucesNode"></param>
        /// <param name="key"></param>
        void SetResouce(System.Xml.XmlDocument doc, System.Xml.XmlNode ResoucesNode, string key)
        {
            // Each entry is a Resouce element with the key and its translated text as attributes,
            // added after the last existing entry.
            System.Xml.XmlElement resouce = doc.CreateElement("Resouce");
            resouce.SetAttribute("key", key);
            resouce.SetAttribute("value", ResourceManager.GetResource(key));

            ResoucesNode.InsertAfter(resouce, ResoucesNode.LastChild);
        }

        void SetResouce(System.Xml.XmlDocument doc, System.Xml.XmlNode RootNode)
        {
            // The fixed list of keys sent with the export; a column text not listed here is not
            // available to the helper in translated form.
            System.Xml.XmlElement item1Element = doc.CreateElement("Resouces");
            System.Xml.XmlNode ResoucesNode = RootNode.InsertAfter(item1Element, RootNode.LastChild);

            SetResouce(doc, ResoucesNode, "TXT0033");
            SetResouce(doc, ResoucesNode, "CON1242");
            SetResouce(doc, ResoucesNode, "CON1243");
            SetResouce(doc, ResoucesNode, "CON1244");
            SetResouce(doc, ResoucesNode, "CON1245");
            SetResouce(doc, ResoucesNode, "CON1246");
            SetResouce(doc, ResoucesNode, "CON1247");
            SetResouce(doc, ResoucesNode, "CON1285");
            SetResouce(doc, ResoucesNode, "CON1643");
            SetResouce(doc, ResoucesNode, "TXT0243");
        }

        /// <summary>
        /// 시뮬레이션 순서 임포트
        /// </summary>
        public void ImportExcel()
        {
            // Only .xlsx files can be picked. The chosen path goes to OnImportExcel, and
            // cancelling raises nothing.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = ResourceManager.GetResource("TXT0219", "가져오기");
            ofd.RestoreDirectory = true;
            ofd.Filter = "Excel File(*.xlsx)|*.xlsx";

            if (ofd.ShowDialog() != DialogResult.OK)
                return;

            if (OnImportExcel != null)
                OnImportExcel(ofd.FileName);
        }

        private void tmImportExcel_Click(object sender, EventArgs e)
        {
            ImportExcel();
        }

        private void tmSelectModel_Click(object sender, EventArgs e)
        {
            if (tnSelectSequence == null)
                return;

            Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)tlAnimationSequence.GetDataRecordByNode(tnSelectSequence);

            try
            {
                // Errors from the core while selecting the group are caught and discarded, so a
                // failed selection shows nothing.
                Interface.IVIZZARD.SelectGroup(vizcore, vo.GroupID);
            }
            catch (Exception ex)
            {
                string test = ex.Message;
            }
        }

        private void tlAnimationSequence_SelectionChanged(object sender, EventArgs e)
        {
            // Every selection change, including those made in code, refreshes the move buttons.
            SetButtonState();
        }

        #region IVIZZARD 인터페이스

        /// <summary>
        /// Creates a simulation with its dates in the core and the list, selects it and returns the
        /// core ID. When a handler exists, the edit bounds are set directly to dtStart and dtEnd
        /// before the event.
        /// </summary>
        public int AddSimulation(string strTitle, int nDateType, DateTime dtStart, DateTime dtEnd, DateTime dtCheck)
        {
            Animation2VO ani2VO = new Animation2VO();
            ani2VO.Title = strTitle;
            ani2VO.ID = Interface.IVIZZARD.CreateNewAniKeyGroupAnimation(vizcore, ani2VO.Title);
            ani2VO.StartDate = dtStart;
            ani2VO.EndDate = dtEnd;
            ani2VO.CheckedDate = dtCheck;
            ani2VO.nTypeIndex = nDateType;

            // Dates are stored in the core as DateTime.ToString in the current culture, in the
            // order start, checked, end.
            Interface.IVIZZARD.SetAnimationGroupSubData(vizcore, ani2VO.ID, nDateType, dtStart.ToString(), dtCheck.ToString(), dtEnd.ToString());

            listAnimation.Add(ani2VO);
            tlAnimation.DataSource = listAnimation;
            tlAnimation.RefreshDataSource();

            tnSelect = GetNode(ani2VO);
            tlAnimation.Selection.Clear();
            tnSelect.Selected = true;
            tlAnimation.FocusedNode = tnSelect;

            if (OnSelectedAnimation != null)
            {
                Configuration.SelectedAnimation2VO = ani2VO;
                Configuration.SelectedAnimation2VO.bSetPeriod = true;

                dtMinStartDate = dtStart;
                dtMaxEndDate = dtEnd;

                tlAnimation.RefreshNode(tnSelect);
                tlAnimation.RefreshDataSource();

                OnSelectedAnimation(ani2VO);
            }

            return ani2VO.ID;
        }

        public void UpdateSimulation(int nSimulationID, string strTitle, int nDateType, DateTime dtStart, DateTime dtEnd, DateTime dtCheck)
        {
            // An unknown ID returns without changing anything.
            TreeListNode tn = GetNode(nSimulationID);

            if (tn == null)
                return;

            Animation2VO ani2VO = (Animation2VO)tlAnimation.GetDataRecordByNode(tn);

            ani2VO.Title = strTitle;
            ani2VO.StartDate = dtStart;
            ani2VO.EndDate = dtEnd;
            ani2VO.CheckedDate = dtCheck;
            ani2VO.nTypeIndex = nDateType;
            // Values set through this call count as a set period, and IsEdit is cleared so the
            // next grid edit is vetted again.
            ani2VO.bSetPeriod = true;
            ani2VO.IsEdit = false;

            Interface.IVIZZARD.SetAniKeyAnimationTitle(vizcore, nSimulationID, strTitle);
            Interface.IVIZZARD.SetAnimationGroupSubData(vizcore, nSimulationID, nDateType, dtStart.ToString(), dtCheck.ToString(), dtEnd.ToString());

            // The edit bounds take this simulation's range, and the row is redrawn with the new
            // values.
            dtMinStartDate = dtStart;
            dtMaxEndDate = dtEnd;
            tlAnimation.RefreshNode(tn);
            tlAnimation.RefreshDataSource();

            if (OnSelectedAnimation != null)
                OnSelectedAnimation(ani2VO);
        }

        public void DeleteSimulation(int nSimulationID)
        {
            // Deletes the row whose record has this ID through DeleteAnimation, which also removes
            // it from the core.
            for (int i = 0; i < tlAnimation.Nodes.Count; i++)
            {
                Animation2VO aniVO = tlAnimation.GetDataRecordByNode(tlAnimation.Nodes[i]) as Animation2VO;
                if (aniVO.ID == nSimulationID)
                {
                    DeleteAnimation(tlAnimation.Nodes[i]);
                }
            }
        }

        /// <summary>
        /// Returns the records in the tree's row order, not the order of listAnimation.
        /// </summary>
        public List<Animation2VO> GetSimulationList()
        {
            List<Animation2VO> list = new List<Animation2VO>();
            

            for (int i = 0; i < tlAnimation.Nodes.Count; i++)
            {
                Animation2VO aniVO = tlAnimation.GetDataRecordByNode(tlAnimation.Nodes[i]) as Animation2VO;
                list.Add(aniVO);
            }

            return list;
        }

        /// <summary>
        /// The by-ID form of tlAnimation_Click. An unknown ID clears both lists and reports null; a
        /// found row becomes the single selected and focused row.
        /// </summary>
        public void SelectSimulation(int nSimulationID)
        {
            tnSelect = GetNode(nSimulationID);

            this.Cursor = Cursors.WaitCursor;
            tlAnimation.OptionsBehavior.Editable = true;

            if (tnSelect == null)
            {
                tlAnimation.Selection.Clear();
                tlAnimationSequence.Nodes.Clear();
                tlAnimation.FocusedNode = null;

                if (OnSelectedAnimation != null)
                {
                    OnSelectedAnimation(null);
                }

                this.Cursor = Cursors.Default;
            }
            else
            {
                tlAnimation.Selection.Clear();
                tlAnimation.FocusedNode = tnSelect;
                tnSelect.Selected = true;

                Animation2VO vo = tlAnimation.GetDataRecordByNode(tnSelect) as Animation2VO;
                if (vo == null)
                    return;

                Configuration.SelectedAnimation2VO = vo;

                if (OnSelectedAnimation != null)
                {
                    // As with a click, the core is switched to this animation and reset to index 0
                    // only when a selection handler exists.
                    Interface.IVIZZARD.SelectAniKeyAnimation(vizcore, vo.ID);
                    Interface.IVIZZARD.SetCurrentAniKeyAnimation(vizcore, 0);
                    SetEditPeriod(vo.StartDate, vo.EndDate);

                    OnSelectedAnimation(vo);
                }

                tlAnimation.Refresh();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns the first key row whose record has this ID, or null when none matches.
        /// </summary>
        public TreeListNode GetSimulationKeyNode(int nSimulationKeyID)
        {
            for (int i = 0; i < tlAnimationSequence.Nodes.Count; i++)
            {
                Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)tlAnimationSequence.GetDataRecordByNode(tlAnimationSequence.Nodes[i]);
                if (vo.ID == nSimulationKeyID)
                    return tlAnimationSequence.Nodes[i];
            }
            return null;
        }

        /// <summary>
        /// Updates one key from outside the grid and pushes it to the core, leaving the key
        /// unchanged when its ID is not shown.
        /// </summary>
        public void UpdateSimulationKey(int nSimulationKeyID, string strTitle, bool bUseEffect, 
                                        string strAxis, float fEffectTime, float fEffectDistance, Timeline.ValueObject.EffectDistanceType eDistanceType,
                                        DateTime dtDate)
        {
            TreeListNode ti = GetSimulationKeyNode(nSimulationKeyID);

            if (ti == null)
                return;

            Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)(tlAnimationSequence.GetDataRecordByNode(ti));

            vo.EffectTitle = strTitle;
            float fTime =  fEffectTime;
            // The time is trimmed to one decimal and applied only if positive: 0.04 trims to 0, so
            // the old EffectTime stays.
            fTime = float.Parse(string.Format("{0:0.#}", fTime));
            if(fTime > 0)
                vo.EffectTime = fTime;

            vo.EffectAxis = strAxis;
            // Convert.ToInt32 rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
            vo.ConvertEffectDistance = Convert.ToInt32(fEffectDistance);
            
            // The schedule date is stored only if it lies within the current edit bounds;
            // otherwise the user gets CheckPeriod's message and the old date stays.
            vo.IsEdit = CheckPeriod(dtDate);

            if (vo.IsEdit)
                vo.ScheduleTime = dtDate;

            vo.effectItem2.OnEffect = bUseEffect ? Timeline.ValueObject.EffectType.ON : Timeline.ValueObject.EffectType.OFF;

            // Renumbering and recomputing the accumulated times happens before the cells are
            // redrawn and the core is updated, so both see the current Num.
            UpdateSimulationSequence();

            tlAnimationSequence.RefreshCell(ti, columnTitle);
            tlAnimationSequence.RefreshCell(ti, columnAxis);
            tlAnimationSequence.RefreshCell(ti, columnTime);
            tlAnimationSequence.RefreshCell(ti, columnDistance);
            tlAnimationSequence.RefreshCell(ti, columnOnEffect);
            tlAnimationSequence.RefreshCell(ti, columnSchedule);

            Interface.IVIZZARD.UpdateGroupAniKey(vizcore, vo.ID, GetCoreTime(vo.StartTime.Ticks), vo.GroupID,
                vo.effectItem2.bShowKey, vo.effectItem2.bHideKey, vo.effectItem2.bChangeColorKey, vo.effectItem2.bBlinkColorKey,
                vo.effectItem2.EffectTime, vo.effectItem2.EffectDistance, vo.effectItem2.Axis,
                vo.effectItem2.fChangeColorEffectSecondLength, vo.effectItem2.bChangeColorEffectRestoreSrcColor, vo.effectItem2.colChangeColorEffectColor,
                vo.effectItem2.fBlinkColorEffectSecondLength, vo.effectItem2.bBlinkColorEffectRestoreState, vo.effectItem2.colBlinkColorEffectColor, vo.effectItem2.Title);

            Interface.IVIZZARD.SetAniKeyActivate(vizcore, vo.ID, vo.effectItem2.OnEffect == Timeline.ValueObject.EffectType.ON ? true : false);
            Interface.IVIZZARD.SetAnimationKeySubData(vizcore, vo.ID, vo.ScheduleTime.ToString(), vo.Num);

            if (OnChangeAnimation != null)
                OnChangeAnimation(vo);

        }

        /// <summary>
        /// Writes the comment to the core first, then to the row's comment cell and the record, and
        /// finally notifies handlers.
        /// </summary>
        public void UpdateSimulationComment(int nSimulationKeyID,string strComment)
        {
            TreeListNode ti = GetSimulationKeyNode(nSimulationKeyID);

            if (ti == null)
                return;

            Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)(tlAnimationSequence.GetDataRecordByNode(ti));
            Interface.IVIZZARD.SetAniKeyComment(vizcore, vo.ID, strComment);

            ti.SetValue(columnComment, strComment);
            vo.Comment = strComment;

            if(OnChangeAnimation != null)
                OnChangeAnimation(vo);
        }

        /// <summary>
        /// Every row with this ID is collected first and removed from the end, each removed from
        /// the core and its dictionary bucket, while the guard keeps the focus handler from
        /// running.
        /// </summary>
        public void DeleteSimulationKey(int nID)
        {
            bNotUseFocusedNodeEvent = true;

            List<TreeListNode> nodeList = new List<TreeListNode>();

            for (int i = 0; i < tlAnimationSequence.Nodes.Count; i++)
            {
                Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)tlAnimationSequence.GetDataRecordByNode(tlAnimationSequence.Nodes[i]);
                if(vo.ID == nID)
                    nodeList.Add(tlAnimationSequence.Nodes[i]);
            }

            for (int i = nodeList.Count - 1; i >= 0; i--)
            {
                Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)tlAnimationSequence.GetDataRecordByNode(nodeList[i]);
                Interface.IVIZZARD.DeleteAniKey(vizcore, vo.ID);
                dicKeyItems[vo.Index].Remove(vo);

                tlAnimationSequence.Nodes.Remove(nodeList[i]);
            }

            tlAnimationSequence.Selection.Clear();
            bNotUseFocusedNodeEvent = false;

            UpdateSimulationSequence();

            if (OnDeleteAnimationGroup != null)
                OnDeleteAnimationGroup();
        }

        /// <summary>
        /// Removes every shown key from its dictionary bucket, then clears all keys in the core and
        /// the list. A KeyItemBindingList must be bound.
        /// </summary>
        public void DeleteAllSimulationKey()
        {
            List<TreeListNode> nodeList = new List<TreeListNode>();

            KeyItemBindingList list = (KeyItemBindingList)tlAnimationSequence.DataSource;
            for (int i = 0; i < list.Count; i++)
            {
                Timeline.ValueObject.KeyItem2 vo = list[i];
                dicKeyItems[vo.Index].Remove(vo);
            }

            Interface.IVIZZARD.DeleteAllAniKey(vizcore);
            tlAnimationSequence.Nodes.Clear();
            // When the bound list is bindinglist itself, the next Clear has nothing left to
            // remove; after a date sort they are different lists and both are emptied.
            list.Clear();

            bindinglist.Clear();

            SetButtonState();

            if (OnDeleteAnimationGroup != null)
                OnDeleteAnimationGroup();
        }

        /// <summary>
        /// Returns the key records in row order.
        /// </summary>
        public List<Timeline.ValueObject.KeyItem2> GetSimulationKeyList()
        {
            List<Timeline.ValueObject.KeyItem2> list = new List<Timeline.ValueObject.KeyItem2>();
            for (int i = 0; i < tlAnimationSequence.Nodes.Count; i++)
            {
                Timeline.ValueObject.KeyItem2 vo = tlAnimationSequence.GetDataRecordByNode(tlAnimationSequence.Nodes[i]) as Timeline.ValueObject.KeyItem2;
                list.Add(vo);
            }
            return list;
        }

        private void tmAddComment_Click(object sender, EventArgs e)
        {
            if (tnSelectSequence == null)
                return;

            Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)tlAnimationSequence.GetDataRecordByNode(tnSelectSequence);

            if (vo == null)
                return;

            // The comment dialog starts empty. Only OK stores the text on the record, in the row's
            // cell and in the core.
            FrmCommnent dlg = new FrmCommnent();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                vo.Comment = dlg.Description;
                tnSelectSequence.SetValue(columnComment, vo.Comment);

                Interface.IVIZZARD.SetAniKeyComment(vizcore, vo.ID, vo.Comment);

                if (OnChangeAnimation != null)
                    OnChangeAnimation(vo);
            }
        }

        private void tmEditComment_Click(object sender, EventArgs e)
        {
            if (tnSelectSequence == null)
                return;

            Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)tlAnimationSequence.GetDataRecordByNode(tnSelectSequence);

            if (vo == null)
                return;

            FrmCommnent dlg = new FrmCommnent();

            // The current comment is preloaded so the user edits it rather than retyping it.
            dlg.Description = vo.Comment;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                vo.Comment = dlg.Description;
                tnSelectSequence.SetValue(columnComment, vo.Comment);

                Interface.IVIZZARD.SetAniKeyComment(vizcore, vo.ID, vo.Comment);

                if (OnChangeAnimation != null)
                    OnChangeAnimation(vo);
            }
        }

        private void tmDeleteComment_Click(object sender, EventArgs e)
        {
            if (tnSelectSequence == null)
                return;

            Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)tlAnimationSequence.GetDataRecordByNode(tnSelectSequence);

            if (vo == null)
                return;

            // An empty string, not null, marks a deleted comment, which is what
            // contextMenuStrip1_Opening tests to offer Add again.
            vo.Comment = string.Empty;

            tnSelectSequence.SetValue(columnComment, string.Empty);

            Interface.IVIZZARD.SetAniKeyComment(vizcore, vo.ID, vo.Comment);

            if (OnChangeAnimation != null)
                OnChangeAnimation(vo);
        }

        /// <summary>
        /// Same flow as ExportExcel(): dialog, node indexes, images, then file check and open
        /// choice. The file is written in-process by SimulationExport.ExportPPT.
        /// </summary>
        private void tmExportPPT_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = ResourceManager.GetResource("TXT0218", "내보내기");
            sfd.RestoreDirectory = true;
            sfd.Filter = Configuration.FileFilter.PowerPointFilter;

            if (sfd.ShowDialog() != DialogResult.OK)
                return;


            List<Timeline.ValueObject.KeyItem2> lstItem = new List<Timeline.ValueObject.KeyItem2>();

            for (int i = 0; i < tlAnimationSequence.Nodes.Count; i++)
            {
                Timeline.ValueObject.KeyItem2 vo = (Timeline.ValueObject.KeyItem2)(tlAnimationSequence.GetDataRecordByNode(tlAnimationSequence.Nodes[i]));

                vo.NodeIndexes = Interface.IVIZZARD.GetGroupNodeIndexes(vizcore, vo.GroupID);

                lstItem.Add(vo);
            }

            //이곳에 이미지 생성관련 모델 셋팅을 해줌..

            MakeDefaultImage(lstItem);

            try
            {

                //엑셀 프로그래스바 생성
                FrmMarguee dlg = new FrmMarguee(ResourceManager.GetResource("TXT0218", "내보내기") + "...");
                dlg.TopMost = true;

                SimulationExport.ExportPPT(lstItem, sfd.FileName);
                dlg.Close();

                if (File.Exists(sfd.FileName))
                {
                    DialogResult result = MessageBox.Show(ResourceManager.GetResource("MSG0015", "내보내기가 완료 되었습니다.") + "\r\n\r\n" +
                                            ResourceManager.GetResource("MSG0016", "해당 파일을 열어 보시겠습니까?") + "\r\n\r\n" +
                                            ResourceManager.GetResource("MSG0017", "[예] - 파일 열기") + "\r\n" +
                                            ResourceManager.GetResource("MSG0018", "[아니오] - 해당 위치 열기"),
                                            ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);

                    if (result == DialogResult.Yes)
                    {
                        Process.Start(sfd.FileName);
                    }
                    else if (result == DialogResult.No)
                    {
                        FileInfo file = new System.IO.FileInfo(sfd.FileName);
                        System.Diagnostics.Process.Start("explorer", file.DirectoryName);
                    }
                    else
                    {
                    }
                }
                else
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0019", "내보내기가 실패 하였습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ResourceManager.GetResource("MSG0020", "파일이 열려 있습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Default;
        }
        #endregion

        #region 내부 클래스
        /// <summary>
        /// 순서 리스트 정렬용 노드 정보
        /// </summary>
        public class TreeNodeSort
        {
            /// <summary>
            /// Row index captured before any move, used only to order the selection for the move
            /// buttons.
            /// </summary>
            public int Index { get; set; }

            public TreeListNode Node { get; set; }
        }

        /// <summary>
        /// 시뮬레이션 키 바인딩 리스트
        /// </summary>
        public class KeyItemBindingList : BindingList<Timeline.ValueObject.KeyItem2>, TreeList.IVirtualTreeListData
        {
            /// <summary>
            /// Key list bound to the sequence tree. Its cell callbacks map each column's Name to a
            /// KeyItem2 property, and the setter applies the time and IsEdit rules.
            /// </summary>
            void TreeList.IVirtualTreeListData.VirtualTreeGetChildNodes(VirtualTreeGetChildNodesInfo info)
            {
            }

            protected override void InsertItem(int index, Timeline.ValueObject.KeyItem2 item)
            {
                base.InsertItem(index, item);
            }

            void TreeList.IVirtualTreeListData.VirtualTreeGetCellValue(VirtualTreeGetCellValueInfo info)
            {
                try
                {
                    Timeline.ValueObject.KeyItem2 item = info.Node as Timeline.ValueObject.KeyItem2;

                    // Matching uses the designer's column Name strings, so renaming a column
                    // without updating the matching case leaves its cells unmapped.
                    switch (info.Column.Name)
                    {
                        case "columnID":
                            info.CellData = item.ID;
                            break;
                        case "columnNum":
                            info.CellData = item.Num;
                            break;
                        case "columnTitle":
                            info.CellData = item.EffectTitle;
                            break;
                        case "columnTime":
                            info.CellData = item.EffectTime;
                            break;
                        case "columnAxis":
                            info.CellData = item.EffectAxis;
                            break;
                        case "columnDistance":
                            info.CellData = item.ConvertEffectDistance;
                            // The distance caption is rewritten on each read of a distance cell
                            // from that row's DistanceType, so the caption follows the rows, which
                            // SetEffectLengthType keeps alike.
                            info.Column.Caption = string.Format("{0}({1})", ResourceManager.GetResource("CON1245", "거리"), item.DistanceType.ToString());
                            break;
                        case "columnSchedule":
                            // An unset schedule, year below 1900, shows the CON1250 text when a
                            // language is in use, and an empty cell otherwise.
                            if (item.ScheduleTime.Year < 1900)
                            {
                                if (ResourceManager.UseLanguage)
                                    info.CellData = ResourceManager.GetResource("CON1250", "미등록");
                                else
                                    info.CellData = string.Empty;
                            }
                            else
                            {
                                info.CellData = item.ScheduleTime;
                            }
                            break;
                        case "columnOnEffect":
                            // OnEffect is given as an int so it matches the combo values 1 and 0
                            // in ricbOnEffect.
                            info.CellData = (int)item.effectItem2.OnEffect;
                            break;
                        case "columnComment":
                            info.CellData = item.Comment;
                            break;
                    }
                }
                catch (Exception)
                {
                }
            }

            void TreeList.IVirtualTreeListData.VirtualTreeSetCellValue(VirtualTreeSetCellValueInfo info)
            {
                try
                {
                    Timeline.ValueObject.KeyItem2 item = info.Node as Timeline.ValueObject.KeyItem2;

                    switch (info.Column.Name)
                    {
                        case "columnID":
                            item.ID = (int)info.NewCellData;
                            break;
                        case "columnNum":
                            item.Num = (int)info.NewCellData;
                            break;
                        case "columnTitle":
                            item.EffectTitle = (string)info.NewCellData;
                            break;
                        case "columnTime":
                            // The new time is parsed, trimmed to one decimal and rejected if
                            // negative: 1.26 is stored as 1.3, while -1 cancels the edit and keeps
                            // the old value.
                            float fTime = float.Parse(info.NewCellData.ToString());
                            fTime = float.Parse(string.Format("{0:0.#}", fTime));
                            if (fTime < 0)
                                info.Cancel = true;
                            else
                                item.EffectTime = fTime;
                            break;
                        case "columnAxis":
                            item.EffectAxis = (string)info.NewCellData;
                            break;
                        case "columnDistance":
                            item.ConvertEffectDistance = Convert.ToSingle(info.NewCellData);
                            break;
                        case "columnSchedule":
                            // A new schedule is stored only if CellValueChanging marked the key
                            // editable, so a date outside the edit bounds is dropped.
                            if (item.IsEdit)
                                item.ScheduleTime = (DateTime)info.NewCellData;
                            break;
                        case "columnOnEffect":
                            // The combo's int value is cast back to EffectType.
                            item.effectItem2.OnEffect = (Timeline.ValueObject.EffectType)info.NewCellData;
                            break;
                        case "columnComment":
                            item.Comment = (string)info.NewCellData;
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any failure, such as a value of the wrong type for a cast, cancels the edit
                    // instead of storing a partial value.
                    info.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 시뮬레이션 바인딩 리스트
        /// </summary>
        public class AnimationBindingList : BindingList<Animation2VO>, TreeList.IVirtualTreeListData
        {
            /// <summary>
            /// Simulation list bound to the upper tree. Its cell callbacks map the four column
            /// names to Animation2VO properties, and start and end dates are gated by IsEdit.
            /// </summary>
            void TreeList.IVirtualTreeListData.VirtualTreeGetChildNodes(VirtualTreeGetChildNodesInfo info)
            {
            }

            protected override void InsertItem(int index, Animation2VO item)
            {
                base.InsertItem(index, item);
            }

            void TreeList.IVirtualTreeListData.VirtualTreeGetCellValue(VirtualTreeGetCellValueInfo info)
            {
                try
                {
                    Animation2VO item = info.Node as Animation2VO;

                    switch (info.Column.Name)
                    {
                        case "colAnimationName":
                            info.CellData = item.Title;
                            break;
                        case "colAnimationStartDate":
                            // Unset dates, year below 1900, show an empty cell instead of the
                            // default date.
                            if (item.StartDate.Year < 1900)
                                info.CellData = string.Empty;
                            else
                                info.CellData = item.StartDate;
                            break;
                        case "colAnimationCheckedDate":
                            if (item.CheckedDate.Year < 1900)
                                info.CellData = string.Empty;
                            else
                                info.CellData = item.CheckedDate;
                            break;
                        case "colAnimationEndDate":
                            if (item.EndDate.Year < 1900)
                                info.CellData = string.Empty;
                            else
                                info.CellData = item.EndDate;
                            break;
                    }
                }
                catch (Exception)
                {
                }
            }

            void TreeList.IVirtualTreeListData.VirtualTreeSetCellValue(VirtualTreeSetCellValueInfo info)
            {
                try
                {
                    Animation2VO item = info.Node as Animation2VO;

                    switch (info.Column.Name)
                    {
                        case "colAnimationName":
                            // The title is stored from the new value's text without any check.
                            item.Title = info.NewCellData.ToString();
                            break;
                        case "colAnimationStartDate":
                            // Start and end dates are stored only when CellValueChanging marked
                            // the record editable; the checked date is stored without that check.
                            if (item.IsEdit)
                                item.StartDate = (DateTime)info.NewCellData;
                            break;
                        case "colAnimationCheckedDate":
                            item.CheckedDate = (DateTime)info.NewCellData;
                            break;
                        case "colAnimationEndDate":
                            if (item.IsEdit)
                                item.EndDate = (DateTime)info.NewCellData;
                            break;
                    }
                }
                catch (Exception)
                {
                    // Failures, such as casting a cleared date cell to DateTime, cancel the edit
                    // and keep the old value.
                    info.Cancel = true;
                }
            }
        }
        #endregion
    }
}

/*
 * Dialog that collects a start, check and end date and a display format for the selected task.
 * Each constructor builds the controls, then InitSetTime fills them from
 * Configuration.SelectedAnimation2VO or with today's defaults, and InitLanguage sets the captions.
 * Each change to dtStart rebuilds the format ComboBox through InitDateType, so the items show the
 * current start date in every format. The index chosen there is what nDateType returns. The add
 * and edit buttons both pass through CheckPeriod and close with OK, and the caller then reads the
 * public properties, which come straight from the controls.
 */
using System;
using System.Windows.Forms;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Animation.Control
{
    /// <summary>
    /// 가작업 기간을 설정하는 Form
    /// </summary>
    public partial class frmSetTime2 : Form
    {
        #region -- Member Variables --
        #region -- Public --
        /// <summary>
        /// 작업명
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 시간 입력타입 구분(입력방식 ComboBox의 선택 인덱스)
        /// </summary>
        public int nDateType { get { return this.cbDateType.SelectedIndex; } }

        /// <summary>
        /// 시작일
        /// </summary>        
        public DateTime StartDate { get { return this.dtStart.Value; } }

        /// <summary>
        /// 종료일
        /// </summary>        
        public DateTime EndDate { get { return this.dtEnd.Value; } }

        /// <summary>
        /// 검사일
        /// </summary>
        public DateTime CheckDate { get { return this.dtCheck.Value; } }

        #endregion -- Public --
        #endregion -- Member Variables --

        /// <summary>
        /// 생성자
        /// </summary>
        public frmSetTime2()
        {
            InitializeComponent();
            // Form초기화 Method
            InitSetTime();
            // InitSetTime copies Title into the text box, and InitLanguage then sets the form
            // caption.
            InitLanguage();
        }


        /// <summary>
        /// 생성자2
        /// </summary>
        /// <param name="strTitle">작업명</param>
        public frmSetTime2(string strTitle)
        {
            InitializeComponent();
            // 작업명 설정
            Title = strTitle;
            // Form초기화 Method
            InitSetTime();
            // Same order as the parameterless constructor: the passed task name reaches the text
            // box before InitLanguage sets the form caption.
            InitLanguage();
        }



        /// <summary>
        /// 다국어 처리
        /// </summary>
        public void InitLanguage()
        {
            // Runs after InitSetTime and overwrites the texts set in the designer, so a caption
            // changed only in the designer is replaced at runtime.
            this.Text = ResourceManager.GetResource("WIN0020", "기간설정");
            lbAnimation.Text = ResourceManager.GetResource("CON1152", "작업선택");
            lbStartDate.Text = ResourceManager.GetResource("CON1153", "시작일:");
            lbCheckDate.Text = ResourceManager.GetResource("CON1154", "검사일:");
            lbEndDate.Text = ResourceManager.GetResource("CON1155", "완료일");
            lbDateType.Text = ResourceManager.GetResource("CON1156", "입력방식");            
            btnADD.Text = ResourceManager.GetResource("CON1157", "등록");
            btnEdit.Text = ResourceManager.GetResource("CON1158", "변경");
            btnCancel.Text = ResourceManager.GetResource("CON1159", "취소");
        }



        /// <summary>
        /// 기간 설정 초기화
        /// </summary>
        public void InitSetTime()
        {
            // This is the only place the passed Title reaches the text box: both branches with a
            // selected task overwrite it with that task's own Title.
            txtSelectAnimation.Text = Title;
            //가작업을 하나도 생성하지 않을 경우
            if (Configuration.SelectedAnimation2VO == null)
            {
                // With no task selected, the period defaults to the whole current day, from
                // 00:00:00 to 23:59:59. dtCheck keeps its designer value.
                this.dtStart.Value =
                    new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                this.dtEnd.Value =
                    new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);

                // Index 6 is the "MM dd tt" item. The items exist here only because assigning
                // dtStart.Value above raised ValueChanged, which ran InitDateType.
                this.cbDateType.SelectedIndex = 6;
            }
            else
            {//기존에 설정된 가작업이 존재하면
                // dtStart is set first, so its ValueChanged rebuilds the format items from the
                // stored start date. dtCheck and dtEnd have no handler.
                if (Configuration.SelectedAnimation2VO.bSetPeriod)
                {
                    this.dtStart.Value = Configuration.SelectedAnimation2VO.StartDate;
                    this.dtCheck.Value = Configuration.SelectedAnimation2VO.CheckedDate;
                    this.dtEnd.Value = Configuration.SelectedAnimation2VO.EndDate;
                    // The try covers a stored nTypeIndex outside the item range. With 17 items, 0
                    // to 16 are accepted (and -1 clears the selection); a value such as 17 makes
                    // the setter throw, and the catch falls back to the first format.
                    try
                    {
                        InitDateType();
                        this.cbDateType.SelectedIndex = Configuration.SelectedAnimation2VO.nTypeIndex;
                    }
                    catch (Exception)
                    {
                        this.cbDateType.SelectedIndex = 0;
                    }

                    txtSelectAnimation.Text = Configuration.SelectedAnimation2VO.Title;
                }
                else
                {//기존의 설정된 가작업에 기간설정이 되어있지 않다면 기본 날짜 셋팅
                    // A task that exists but has no period gets the same whole-day default, and
                    // here dtCheck is also set to today's midnight.
                    this.dtStart.Value =
                        new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                    this.dtEnd.Value =
                        new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
                    this.dtCheck.Value =
                        new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                    txtSelectAnimation.Text = Configuration.SelectedAnimation2VO.Title;

                    try
                    {
                        // The explicit call makes sure the items exist even if the assignments
                        // above left dtStart unchanged and no ValueChanged was raised.
                        InitDateType();
                        this.cbDateType.SelectedIndex = 6;
                    }
                    catch (Exception)
                    {
                        this.cbDateType.SelectedIndex = 0;
                    }
                }
            }
        }



        /// <summary>
        /// ComboBox에 설정될 Item을 초기화
        /// </summary>
        public void InitDateType()
        {
            // Clearing the items resets SelectedIndex to -1, so the old index is saved first and
            // restored at the end. The user's format choice then survives each rebuild, and a
            // first call with nothing selected stays at -1.
            int selectIndex = this.cbDateType.SelectedIndex;
            this.cbDateType.Items.Clear();

            // Item order fixes the meaning of every index stored as nTypeIndex, so inserting or
            // reordering entries changes which format a saved index selects.
            this.cbDateType.Items.Add(dtStart.Value.ToString("d"));
            this.cbDateType.Items.Add(dtStart.Value.ToString("D"));
            this.cbDateType.Items.Add(dtStart.Value.ToString("f"));
            this.cbDateType.Items.Add(dtStart.Value.ToString("F"));
            this.cbDateType.Items.Add(dtStart.Value.ToString("g"));
            this.cbDateType.Items.Add(dtStart.Value.ToString("G"));
            this.cbDateType.Items.Add(dtStart.Value.ToString("MM dd tt"));
            this.cbDateType.Items.Add(dtStart.Value.ToString("r"));
            this.cbDateType.Items.Add(dtStart.Value.ToString("R"));
            this.cbDateType.Items.Add(dtStart.Value.ToString("s"));
            this.cbDateType.Items.Add(dtStart.Value.ToString("t"));
            this.cbDateType.Items.Add(dtStart.Value.ToString("T"));
            this.cbDateType.Items.Add(dtStart.Value.ToString("u"));
            this.cbDateType.Items.Add(dtStart.Value.ToString("U"));
            this.cbDateType.Items.Add(dtStart.Value.ToString("Y"));
            // The fullwidth slash is not the "/" custom specifier, so it is copied as a literal
            // instead of being replaced by the culture's date separator.
            this.cbDateType.Items.Add(dtStart.Value.ToString("MM／dd"));
            this.cbDateType.Items.Add(dtStart.Value.ToString("yy-MM／dd"));
            this.cbDateType.SelectedIndex = selectIndex;
        }



        /// <summary>
        /// 시작시간을 변경하면 연동하여 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtStart_ValueChanged(object sender, EventArgs e)
        {
            // Rebuilding on every start change keeps the previews matched to the new start date
            // while InitDateType keeps the selected index.
            InitDateType();
        }

        /// <summary>
        /// 기간을 입력하지 않으면 등록 불가
        /// </summary>
        /// <returns></returns>
        public bool CheckPeriod()
        {
            // A year before 1900 is treated as a date that was not entered. The checks run in
            // order, and only the first failure is shown.
            if (dtStart.Value.Year < 1900)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0112", "시작일 정보를 입력하여 주십시오."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (dtEnd.Value.Year < 1900)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0113", "종료일 정보를 입력하여 주십시오."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // Equal start and end values pass. CheckDate is not compared against either bound.
            if (dtStart.Value > dtEnd.Value)
            {
                System.Windows.Forms.MessageBox.Show(ResourceManager.GetResource("MSG0122", "시작일이 종료일 보다 이후 날짜 입니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 등록
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnADD_Click(object sender, EventArgs e)
        {
            // Stays open on a failed check, so the user can correct the dates without losing the
            // other fields.
            if (CheckPeriod())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 수정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Behaves exactly like the add button and returns the same OK result, so the caller
            // cannot tell the two apart by DialogResult.
            if (CheckPeriod())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 취소
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting Cancel tells the caller to ignore the date properties, which still hold
            // whatever the pickers show.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}

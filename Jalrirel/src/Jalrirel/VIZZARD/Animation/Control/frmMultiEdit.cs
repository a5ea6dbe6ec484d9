/*
 * A dialog that applies one set of values to many schedule tasks at once, through a grid with a
 * single editable row. That row is the shared `task` object, so whatever the user types into the
 * grid lands in its fields. While the user edits, date changes are checked against the paired
 * date, and the shared combo editor is refilled for whichever column opens it. On OK, each task in
 * `listTask` takes the enable flag and every other field the user filled in, with dates widened to
 * whole days, and is then notified. Only the four-argument constructor sets captions and binds the
 * grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Jalrirel.VIZZARD.Animation.ValueObject;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Animation.Control
{
    public class frmMultiEdit : XtraForm
    {
        /// <summary>
        /// The caller's list reference is kept rather than copied, so btnOK_Click changes the
        /// caller's own TaskItem objects.
        /// </summary>
        public List<TaskItem                    > listTask             = new List<TaskItem>();
        /// <summary>
        /// One-element list used as the grid's data source so the grid shows and edits exactly the
        /// `task` object.
        /// </summary>
        public List<TaskEditItem                > listTaskTmp          = new List<TaskEditItem>();
        public List<SimulationEffectItem        > listEffect           = new List<SimulationEffectItem>();
        public List<AnimationItem               > listAnimation        = new List<AnimationItem>();
        /// <summary>
        /// Entries offered in the mapping-type combo; GetAnimationMappingVO also searches it.
        /// </summary>
        private List<DescriptionVO> listAnimationMappingType = new List<DescriptionVO>();

        /// <summary>
        /// The edit row: date fields are strings where empty means "leave unchanged", and Effect,
        /// linkAnimationItem and mappingTypeVO are null until the user picks something.
        /// </summary>
        public TaskEditItem task = new TaskEditItem();

        /// <summary>
        /// Builds the controls only, so captions keep their designer text and the grid has no data
        /// source.
        /// </summary>
        public frmMultiEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The lists must be assigned before InitData, which reads listTask.
        /// </summary>
        public frmMultiEdit(List<TaskItem> listTask , List<SimulationEffectItem> listEffect , List<AnimationItem > listAnimation 
            , List<DescriptionVO> listAnimationMappingType )
        {
            InitializeComponent();

            this.listTask = listTask;
            this.listEffect = listEffect;
            this.listAnimation = listAnimation;
            this.listAnimationMappingType = listAnimationMappingType;
            SetLanguage();
            InitData();
        }

        /// <summary>
        /// The second argument of each lookup is the fallback text used with the resource key.
        /// </summary>
        public void SetLanguage()
        {
            this.Text = ResourceManager.GetResource("CON1797", "다중편집");
            this.gcEnable.Caption           = ResourceManager.GetResource("CON1798", "적용");
            this.gcSCHS.Caption             = ResourceManager.GetResource("CON1799", "PLAN/S");
            this.gcSCHE.Caption             = ResourceManager.GetResource("CON1800", "PLAN/F");
            this.gcACTS.Caption             = ResourceManager.GetResource("CON1801", "ACT/S");
            this.gcACTE.Caption             = ResourceManager.GetResource("CON1802", "ACT/F");
            this.gcEffect.Caption           = ResourceManager.GetResource("CON1803", "효과");
            this.gcAnimation.Caption        = ResourceManager.GetResource("CON1804", "애니메이션");
            this.gcComment.Caption          = ResourceManager.GetResource("CON1805", "주석");
            this.gcAnimationMappingType.Caption = ResourceManager.GetResource("TXT0274", "재생방법");
            this.btnOK.Text                 = ResourceManager.GetResource("CON1806", "확인");
            this.btnCancel.Text             = ResourceManager.GetResource("CON1807", "취소");
        }

        /// <summary>
        /// With no tasks the grid is left unbound, so there is no row to edit and OK changes
        /// nothing.
        /// </summary>
        public void InitData()
        {
            if (listTask.Count == 0) return;

            // Adding the same `task` instance lets grid edits write straight into the fields
            // btnOK_Click reads.
            listTaskTmp.Add(task);
            this.gcMultiEdit.DataSource = listTaskTmp;
        }

        /// <summary>
        /// A linear search for the entry whose Value equals the enum's integer, so type 2 returns
        /// the entry with Value 2. With no match it returns the first entry, and with an empty list
        /// that index throws ArgumentOutOfRangeException.
        /// </summary>
        private DescriptionVO GetAnimationMappingVO(PeldaNo.AnimationMappingType type)
        {
            for (int a = 0; a < listAnimationMappingType.Count; a++)
            {
                if ((int)type == listAnimationMappingType[a].Value) return listAnimationMappingType[a];
            }
            return listAnimationMappingType[0];
        }

        /// <summary>
        /// Writes the row's values into every task in order. Each date group either sets both
        /// bounds or checks a single bound against the task's existing opposite bound.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int a = 0; a < listTask.Count; a++)
            {
                TaskItem tmp = listTask[a];

                // Copied with no condition, so every task ends with the row's checkbox state, even
                // when it is unchecked.
                tmp.Enable = task.bEnable;

                // With both plan dates given, the pair is written without comparing it to the
                // task's current values. Their order was already checked while editing in
                // riDate_EditValueChanging.
                if (!string.IsNullOrEmpty(task.strStartDate) && !string.IsNullOrEmpty(task.strEndDate))
                {
                    // If either string fails to convert, the exception is swallowed and both plan
                    // dates of this task stay as they were.
                    try
                    {
                        // Start is cut to midnight and end pushed to 23:59:59, so a start and end
                        // on the same day cover 00:00:00 to 23:59:59 of it.
                        DateTime temp1 = Convert.ToDateTime(task.strStartDate);
                        DateTime temp11 = GetStartDate(temp1);
                        DateTime temp2 = Convert.ToDateTime(task.strEndDate);
                        DateTime temp22 = GetEndDate(temp2);

                        tmp.StartTime = temp11;
                        tmp.EndTime = temp22;

                    }
                    catch (Exception ex)
                    {
                    }
                }
                else
                {
                    // With only a start given, it is applied just when it stays before the task's
                    // current end. An end whose year is 1900 or earlier, such as
                    // DateTime.MinValue, counts as unset, and then the start is taken unchecked.
                    // For example, with an end at 23:59:59 on day D, a new start on D is applied
                    // but one on D+1 is silently skipped.
                    if (!string.IsNullOrEmpty(task.strStartDate))
                    {
                        try
                        {
                            DateTime temp1 = Convert.ToDateTime(task.strStartDate);
                            DateTime temp11 = GetStartDate(temp1);

                            if (tmp.EndTime.Year > 1900)
                            {
                                if (tmp.EndTime > temp11)
                                {
                                    tmp.StartTime = temp11;
                                }
                            }
                            else
                                tmp.StartTime = temp11;
                        }
                        catch (Exception ex)
                        {
                        }
                    }

                    // With only an end given, it is compared with the task's existing StartTime,
                    // because the start branch above did not run. It is applied only when it is
                    // strictly later.
                    if (!string.IsNullOrEmpty(task.strEndDate))
                    {
                        try
                        {
                            DateTime temp1 = Convert.ToDateTime(task.strEndDate);
                            DateTime temp11 = GetEndDate(temp1);

                            if (tmp.StartTime.Year > 1900)
                            {
                                if (tmp.StartTime < temp11)
                                {
                                    tmp.EndTime = temp11;
                                }
                            }
                            else
                                tmp.EndTime = temp11;
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }

                // Actual dates follow exactly the same rules as plan dates, against
                // ActualStartTime and ActualEndTime.
                if (!string.IsNullOrEmpty(task.strActualStartDate) && !string.IsNullOrEmpty(task.strActualEndDate))
                {
                    try
                    {
                        DateTime temp1 = Convert.ToDateTime(task.strActualStartDate);
                        DateTime temp11 = GetStartDate(temp1);
                        DateTime temp2 = Convert.ToDateTime(task.strActualEndDate);
                        DateTime temp22 = GetEndDate(temp2);

                        tmp.ActualStartTime = temp11;
                        tmp.ActualEndTime = temp22;

                    }
                    catch (Exception ex)
                    {
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(task.strActualStartDate))
                    {
                        try
                        {
                            DateTime temp1 = Convert.ToDateTime(task.strActualStartDate);
                            DateTime temp11 = GetStartDate(temp1);

                            if (tmp.ActualEndTime.Year > 1900)
                            {
                                if (tmp.ActualEndTime > temp11)
                                {
                                    tmp.ActualStartTime = temp11;
                                }
                            }
                            else
                                tmp.ActualStartTime = temp11;
                        }
                        catch (Exception ex)
                        {
                        }
                    }

                    if (!string.IsNullOrEmpty(task.strActualEndDate))
                    {
                        try
                        {
                            DateTime temp1 = Convert.ToDateTime(task.strActualEndDate);
                            DateTime temp11 = GetEndDate(temp1);

                            if (tmp.ActualStartTime.Year > 1900)
                            {
                                if (tmp.ActualStartTime < temp11)
                                {
                                    tmp.ActualEndTime = temp11;
                                }
                            }
                            else
                                tmp.ActualEndTime = temp11;
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }

                // A null Effect means nothing was picked and the task keeps its effect. Picking
                // the blank NONE entry added in gvMultiEdit_ShowingEditor sets the task's effect
                // to null.
                if (task.Effect != null) tmp.Effect = task.Effect == null ? null : task.Effect.Type == SimulationEffectType.NONE ? null : task.Effect;
                // Same rule as Effect: null leaves the task's animation alone, and the NONE entry
                // clears it.
                if (task.linkAnimationItem != null) tmp.linkAnimationItem = task.linkAnimationItem == null ? null : task.linkAnimationItem.type == AnimationItemType.NONE ? null : task.linkAnimationItem;
                // An empty comment is treated as "unchanged", so this dialog cannot blank out
                // existing comments.
                if (!string.IsNullOrEmpty(task.strComment)) tmp.Comment = task.strComment;
                // The selected entry's Value is converted to int and cast to the enum.
                if (task.mappingTypeVO != null) tmp.mappingType = (PeldaNo.AnimationMappingType)(task.mappingTypeVO == null ? 0 : Convert.ToInt32(task.mappingTypeVO.Value));

                // Raised once per task, after all of its fields have been written.
                tmp.OnDataChangedEvent(true, true, true, true);
            }

            // Setting DialogResult closes a dialog shown modally. By this point every task has
            // already been modified.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing has been written to the tasks before OK, so Cancel leaves them untouched.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// One combo repository item serves three columns, so its items are rebuilt whenever an
        /// editor opens, based on the focused column. Effect and animation start with a blank NONE
        /// entry that stands for "clear"; mapping type has no such entry.
        /// </summary>
        private void gvMultiEdit_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gvMultiEdit.FocusedColumn == gcEffect)
            {
                // The blank entry that btnOK_Click turns into a null effect.
                SimulationEffectItem temp = new SimulationEffectItem();

                temp.Type = SimulationEffectType.NONE;
                temp.Name = "";

                riEditCombo.Items.Clear();
                riEditCombo.Items.Add(temp);
                riEditCombo.Items.AddRange(listEffect);
            }
            else if (gvMultiEdit.FocusedColumn == gcAnimation)
            {
                // The blank entry that btnOK_Click turns into a null animation.
                AnimationItem temp = new AnimationItem();

                temp.type = AnimationItemType.NONE;
                temp.Title = "";

                riEditCombo.Items.Clear();
                riEditCombo.Items.Add(temp);
                riEditCombo.Items.AddRange(listAnimation);
            }
            else if(gvMultiEdit.FocusedColumn == gcAnimationMappingType)
            {
                riEditCombo.Items.Clear();
                riEditCombo.Items.AddRange(listAnimationMappingType);
            }
        }

        /// <summary>
        /// Validates a date before the grid commits it. One handler serves all four date columns
        /// and picks the rule by focused column; setting e.Cancel keeps the cell's previous value.
        /// For example, with the plan end on day D its bound is D 23:59:59, so a new start on D+1
        /// at 00:00 is refused with a message.
        /// </summary>
        private void riDate_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                if (gvMultiEdit.FocusedColumn == gcSCHS)
                {
                    // Clearing the cell empties the string, which btnOK_Click reads as "leave
                    // unchanged".
                    if(e.NewValue == null)
                    {
                        task.strStartDate = string.Empty;
                        return;
                    }

                    DateTime newDate = Convert.ToDateTime(e.NewValue);
                   
                    // The stored end is widened with GetEndDate and compared to the raw new value.
                    // The year test skips the check when the stored end is year 1900 or earlier.
                    if (!string.IsNullOrEmpty(task.strEndDate) && GetEndDate(Convert.ToDateTime(task.strEndDate)).Year > 1900 && GetEndDate(Convert.ToDateTime(task.strEndDate)) < newDate)
                    {
                        MessageBox.Show(ResourceManager.GetResource("MSG0141", "시작일이 종료일 보다 이후 날짜 입니다."));
                        e.Cancel = true;
                        return;
                    }
                }
                else if (gvMultiEdit.FocusedColumn == gcSCHE)
                {
                    if(e.NewValue == null)
                    {
                        task.strEndDate = string.Empty;
                        return;
                    }

                    DateTime newDate = Convert.ToDateTime(e.NewValue);
                    
                    // The stored start is cut to midnight, so a new end on the same day as the
                    // start passes.
                    if (!string.IsNullOrEmpty(task.strStartDate) && GetStartDate(Convert.ToDateTime(task.strStartDate)).Year > 1900 && GetStartDate(Convert.ToDateTime(task.strStartDate)) > newDate)
                    {
                        MessageBox.Show(ResourceManager.GetResource("MSG0142", "종료일이 시작일보다 이전 날짜 입니다."));
                        e.Cancel = true;
                        return;
                    }
                }
                else if (gvMultiEdit.FocusedColumn == gcACTS)
                {
                    if (e.NewValue == null)
                    {
                        task.strActualStartDate = string.Empty;
                        return;
                    }

                    DateTime newDate = Convert.ToDateTime(e.NewValue);
                   
                    // The same check as for plan start, against the stored actual end.
                    if (!string.IsNullOrEmpty(task.strActualEndDate) && GetEndDate(Convert.ToDateTime(task.strActualEndDate)).Year > 1900 && GetEndDate(Convert.ToDateTime(task.strActualEndDate)) < newDate)
                    {
                        MessageBox.Show(ResourceManager.GetResource("MSG0141", "시작일이 종료일 보다 이후 날짜 입니다."));
                        e.Cancel = true;
                        return;
                    }
                }
                else if (gvMultiEdit.FocusedColumn == gcACTE)
                {
                    if (e.NewValue == null)
                    {
                        task.strActualEndDate = string.Empty;
                        return;
                    }

                    DateTime newDate = Convert.ToDateTime(e.NewValue);
                  
                    // The same check as for plan end, against the stored actual start.
                    if (!string.IsNullOrEmpty(task.strActualStartDate) && GetStartDate(Convert.ToDateTime(task.strActualStartDate)).Year > 1900 && GetStartDate(Convert.ToDateTime(task.strActualStartDate)) > newDate)
                    {
                        MessageBox.Show(ResourceManager.GetResource("MSG0142", "종료일이 시작일보다 이전 날짜 입니다."));
                        e.Cancel = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any conversion error cancels the edit, so the cell keeps its old value.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Keeps the calendar date and sets the time to 00:00:00.
        /// </summary>
        DateTime GetStartDate(DateTime dt)
        {
            return new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0);
        }

        /// <summary>
        /// Sets the time to 23:59:59 on the same date, so a time like 23:59:59.5 on that day still
        /// compares later.
        /// </summary>
        DateTime GetEndDate(DateTime dt)
        {
            return new DateTime(dt.Year, dt.Month, dt.Day, 23, 59, 59);
        }

        private void riDate_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The four date columns show short-date text parsed from `task` rather than the cell's own
        /// value. This matches the data because the grid has only one row. Empty strings keep the
        /// default text, and a parse error is logged while the cell is still drawn.
        /// </summary>
        private void gvMultiEdit_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (e.Column == gcSCHS)
                {
                    if (!string.IsNullOrEmpty(task.strStartDate))
                        e.DisplayText = Convert.ToDateTime(task.strStartDate).ToShortDateString();
                }
                else if (e.Column == gcSCHE)
                {
                    if (!string.IsNullOrEmpty(task.strEndDate))
                        e.DisplayText = Convert.ToDateTime(task.strEndDate).ToShortDateString();
                }
                else if (e.Column == gcACTS)
                {
                    if (!string.IsNullOrEmpty(task.strActualStartDate))
                        e.DisplayText = Convert.ToDateTime(task.strActualStartDate).ToShortDateString();
                }
                else if (e.Column == gcACTE)
                {
                    if (!string.IsNullOrEmpty(task.strActualEndDate))
                        e.DisplayText = Convert.ToDateTime(task.strActualEndDate).ToShortDateString();
                }
            }
            catch (Exception ex)
            {
                DebugManager.Show("error : gvMultiEdit_CustomDrawCell" + ex.Message);
            }
        }

        private void riceEnable_CheckedChanged(object sender, EventArgs e)
        {
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the components container when disposing, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: one grid above OK and Cancel. The four date columns share riDate and
        /// the three choice columns share riEditCombo, which is why the handlers branch on
        /// FocusedColumn. Each FieldName binds a column to the TaskEditItem member of the same
        /// name.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.gcMultiEdit = new DevExpress.XtraGrid.GridControl();
            this.gvMultiEdit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcEnable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riceEnable = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcSCHS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcSCHE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcACTS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcACTE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEffect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riEditCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcAnimation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAnimationMappingType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMultiEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riEditCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();

            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.btnOK);
            this.layoutControl1.Controls.Add(this.gcMultiEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(995, 112);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";

            this.btnCancel.Location = new System.Drawing.Point(907, 78);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 22);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            this.btnOK.Location = new System.Drawing.Point(827, 78);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(76, 22);
            this.btnOK.StyleController = this.layoutControl1;
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);

            this.gcMultiEdit.Location = new System.Drawing.Point(12, 12);
            this.gcMultiEdit.MainView = this.gvMultiEdit;
            this.gcMultiEdit.Name = "gcMultiEdit";
            this.gcMultiEdit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riceEnable,
            this.riDate,
            this.riEditCombo,
            this.repositoryItemMemoEdit1});
            this.gcMultiEdit.Size = new System.Drawing.Size(971, 62);
            this.gcMultiEdit.TabIndex = 4;
            this.gcMultiEdit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMultiEdit});

            this.gvMultiEdit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcEnable,
            this.gcSCHS,
            this.gcSCHE,
            this.gcACTS,
            this.gcACTE,
            this.gcEffect,
            this.gcAnimation,
            this.gcAnimationMappingType,
            this.gcComment});
            this.gvMultiEdit.GridControl = this.gcMultiEdit;
            this.gvMultiEdit.Name = "gvMultiEdit";
            this.gvMultiEdit.OptionsView.ShowDetailButtons = false;
            this.gvMultiEdit.OptionsView.ShowGroupPanel = false;
            this.gvMultiEdit.OptionsView.ShowIndicator = false;
            this.gvMultiEdit.RowHeight = 38;
            this.gvMultiEdit.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvMultiEdit_CustomDrawCell);
            this.gvMultiEdit.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvMultiEdit_ShowingEditor);

            this.gcEnable.AppearanceHeader.Options.UseTextOptions = true;
            this.gcEnable.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcEnable.Caption = "적용";
            this.gcEnable.ColumnEdit = this.riceEnable;
            this.gcEnable.FieldName = "bEnable";
            this.gcEnable.Name = "gcEnable";
            this.gcEnable.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcEnable.Visible = true;
            this.gcEnable.VisibleIndex = 0;
            this.gcEnable.Width = 70;

            this.riceEnable.AutoHeight = false;
            this.riceEnable.Name = "riceEnable";
            this.riceEnable.CheckedChanged += new System.EventHandler(this.riceEnable_CheckedChanged);

            this.gcSCHS.AppearanceCell.Options.UseTextOptions = true;
            this.gcSCHS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSCHS.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSCHS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSCHS.Caption = "PLAN/S";
            this.gcSCHS.ColumnEdit = this.riDate;
            this.gcSCHS.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.gcSCHS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gcSCHS.FieldName = "strStartDate";
            this.gcSCHS.Name = "gcSCHS";
            this.gcSCHS.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcSCHS.Visible = true;
            this.gcSCHS.VisibleIndex = 1;
            this.gcSCHS.Width = 90;

            this.riDate.AutoHeight = false;
            this.riDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riDate.CalendarTimeProperties.EditFormat.FormatString = "d";
            this.riDate.CalendarTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.riDate.CalendarTimeProperties.Mask.EditMask = "yyyy-MM-dd";
            this.riDate.Mask.EditMask = "yyyy-MM-dd";
            this.riDate.Name = "riDate";
            this.riDate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.riDate.EditValueChanged += new System.EventHandler(this.riDate_EditValueChanged);
            this.riDate.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.riDate_EditValueChanging);

            this.gcSCHE.AppearanceCell.Options.UseTextOptions = true;
            this.gcSCHE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSCHE.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSCHE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSCHE.Caption = "PLAN/F";
            this.gcSCHE.ColumnEdit = this.riDate;
            this.gcSCHE.FieldName = "strEndDate";
            this.gcSCHE.Name = "gcSCHE";
            this.gcSCHE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcSCHE.Visible = true;
            this.gcSCHE.VisibleIndex = 2;
            this.gcSCHE.Width = 90;

            this.gcACTS.AppearanceCell.Options.UseTextOptions = true;
            this.gcACTS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcACTS.AppearanceHeader.Options.UseTextOptions = true;
            this.gcACTS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcACTS.Caption = "ACT/S";
            this.gcACTS.ColumnEdit = this.riDate;
            this.gcACTS.FieldName = "strActualStartDate";
            this.gcACTS.Name = "gcACTS";
            this.gcACTS.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcACTS.Visible = true;
            this.gcACTS.VisibleIndex = 3;
            this.gcACTS.Width = 90;

            this.gcACTE.AppearanceCell.Options.UseTextOptions = true;
            this.gcACTE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcACTE.AppearanceHeader.Options.UseTextOptions = true;
            this.gcACTE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcACTE.Caption = "ACT/F";
            this.gcACTE.ColumnEdit = this.riDate;
            this.gcACTE.FieldName = "strActualEndDate";
            this.gcACTE.Name = "gcACTE";
            this.gcACTE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcACTE.Visible = true;
            this.gcACTE.VisibleIndex = 4;
            this.gcACTE.Width = 90;

            this.gcEffect.AppearanceHeader.Options.UseTextOptions = true;
            this.gcEffect.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcEffect.Caption = "효과";
            this.gcEffect.ColumnEdit = this.riEditCombo;
            this.gcEffect.FieldName = "Effect";
            this.gcEffect.Name = "gcEffect";
            this.gcEffect.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcEffect.Visible = true;
            this.gcEffect.VisibleIndex = 5;
            this.gcEffect.Width = 94;

            this.riEditCombo.AutoHeight = false;
            this.riEditCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riEditCombo.Name = "riEditCombo";
            this.riEditCombo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            this.gcAnimation.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAnimation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAnimation.Caption = "애니메이션";
            this.gcAnimation.ColumnEdit = this.riEditCombo;
            this.gcAnimation.FieldName = "linkAnimationItem";
            this.gcAnimation.Name = "gcAnimation";
            this.gcAnimation.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcAnimation.Visible = true;
            this.gcAnimation.VisibleIndex = 6;
            this.gcAnimation.Width = 132;

            this.gcAnimationMappingType.AppearanceHeader.Options.UseTextOptions = true;
            this.gcAnimationMappingType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcAnimationMappingType.Caption = "재생방법";
            this.gcAnimationMappingType.ColumnEdit = this.riEditCombo;
            this.gcAnimationMappingType.FieldName = "mappingTypeVO";
            this.gcAnimationMappingType.Name = "gcAnimationMappingType";
            this.gcAnimationMappingType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcAnimationMappingType.Visible = true;
            this.gcAnimationMappingType.VisibleIndex = 7;
            this.gcAnimationMappingType.Width = 108;

            this.gcComment.AppearanceHeader.Options.UseTextOptions = true;
            this.gcComment.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcComment.Caption = "주석";
            this.gcComment.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gcComment.FieldName = "strComment";
            this.gcComment.Name = "gcComment";
            this.gcComment.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcComment.Visible = true;
            this.gcComment.VisibleIndex = 8;
            this.gcComment.Width = 188;

            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";

            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(995, 112);
            this.layoutControlGroup1.TextVisible = false;

            this.layoutControlItem1.Control = this.gcMultiEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(975, 66);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;

            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 66);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(815, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);

            this.layoutControlItem2.Control = this.btnOK;
            this.layoutControlItem2.Location = new System.Drawing.Point(815, 66);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(80, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(80, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;

            this.layoutControlItem3.Control = this.btnCancel;
            this.layoutControlItem3.Location = new System.Drawing.Point(895, 66);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(80, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(80, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 112);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmMultiEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "다중편집";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMultiEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riEditCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        /// <summary>
        /// Its data source is listTaskTmp, set in InitData.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcMultiEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMultiEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gcEnable;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riceEnable;
        private DevExpress.XtraGrid.Columns.GridColumn gcSCHS;
        /// <summary>
        /// One date editor shared by the PLAN/S, PLAN/F, ACT/S and ACT/F columns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit riDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcSCHE;
        private DevExpress.XtraGrid.Columns.GridColumn gcACTS;
        private DevExpress.XtraGrid.Columns.GridColumn gcACTE;
        private DevExpress.XtraGrid.Columns.GridColumn gcEffect;
        /// <summary>
        /// One combo editor shared by the effect, animation and mapping-type columns;
        /// gvMultiEdit_ShowingEditor swaps its items.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox riEditCombo;
        private DevExpress.XtraGrid.Columns.GridColumn gcAnimation;
        private DevExpress.XtraGrid.Columns.GridColumn gcComment;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gcAnimationMappingType;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
    }
}

/*
 * Runs a condition-based search in the 3D engine from a grid of condition rows and lets the user
 * step through the hits. Each row is either a node-name condition or a property condition, and its
 * logic option joins it to the rows above. The Search button clears the engine's find state, adds
 * every row as a condition, runs the find over the whole model or over the selected nodes, and
 * copies the hits into SearchList in the engine's order. Previous and Next locate CurrentNode in
 * SearchList and move one step with wraparound, while All highlights every hit at once. Row 0 is
 * held at First by the constructor path, the add and delete buttons, and a read-only editor.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Drawing;


using DevExpress.XtraEditors;

using PeldaNo;
using Jalrirel.VIZZARD.Interface;
using System.Drawing.Text;
using Jalrirel.VIZZARD.Data;
using DevExpress.XtraGrid.Columns;
using System.Linq;
using Jalrirel.VIZZARD.Util;
using System.Text.RegularExpressions;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// Dialog that builds a list of find conditions, sends them to the 3D engine, and steps through
    /// or highlights the matches.
    /// </summary>
    public class FrmSearch : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Engine control passed to every IVIZZARD call; it must be set before InitControl runs,
        /// and the parameterless constructor leaves it null.
        /// </summary>
        public AxVIZCore3DLib.AxVIZCore3D vizcore;

        /// <summary>
        /// Grid data source: one row per condition, where row 0 always carries First.
        /// </summary>
        private List<SearchVO> list = new List<SearchVO>();
        /// <summary>
        /// Hits of the last search in engine order; cleared at the start of every search, and
        /// Previous, Next and All do nothing while it is empty.
        /// </summary>
        private List<NodeVO> SearchList = new List<NodeVO>();

        /// <summary>
        /// Last hit stepped to by SearchNode; Previous and Next use its position in SearchList, and
        /// it stays null until a search finds something.
        /// </summary>
        private NodeVO CurrentNode;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcType;
        private DevExpress.XtraGrid.Columns.GridColumn gcCharacteristic;
        private DevExpress.XtraGrid.Columns.GridColumn gcCondition;
        private DevExpress.XtraGrid.Columns.GridColumn gcValue;
        private DevExpress.XtraEditors.SimpleButton btnPrevious;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnAll;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcSearchType1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcSearchType2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcSearchType3;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn gcSearchCondition;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcSearchType0;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.GroupControl gcResult;
        private System.Windows.Forms.Label totalSearchedItemNoEdit;
        private System.Windows.Forms.Label currentItemName;
        private DevExpress.XtraEditors.GroupControl gcOption;
        private DevExpress.XtraEditors.CheckEdit ckAllNode;
        private DevExpress.XtraEditors.LabelControl labRange;
        private DevExpress.XtraEditors.CheckEdit ckSelectedNode;
        private DevExpress.XtraEditors.CheckEdit ckIsCapital;

        /// <summary>
        /// Replaces the designer's fixed captions with resource strings; both constructors call it
        /// only when ResourceManager.UseLanguage is set.
        /// </summary>
        public void SetLanguage()
        {
            this.Text = ResourceManager.GetResource("WIN0018"); //FrmSearch 자유 검색
            // Group Control : 검색조건
            this.btnAdd.Text = ResourceManager.GetResource("CON1010"); //추가
            this.btnDelete.Text = ResourceManager.GetResource("CON1011"); //삭제

            this.gcSearchCondition.Caption = ResourceManager.GetResource("CON1012"); //검색조건
            this.gcType.Caption = ResourceManager.GetResource("CON1013");//구분
            this.gcCharacteristic.Caption = ResourceManager.GetResource("CON1014");//특성
            this.gcCondition.Caption = ResourceManager.GetResource("CON1015");//조건
            this.gcValue.Caption = ResourceManager.GetResource("CON1016");//값

            this.btnSearch.Text = ResourceManager.GetResource("CON1017"); //검색

            // Group Control : 옵션
            this.gcOption.Text = ResourceManager.GetResource("CON1018");//옵션
            this.ckIsCapital.Text = ResourceManager.GetResource("CON1019");//대/소문자 구분
            this.labRange.Text = ResourceManager.GetResource("CON1020");//범위
            this.ckAllNode.Text = ResourceManager.GetResource("CON1021");//전체
            this.ckSelectedNode.Text = ResourceManager.GetResource("CON1022");//선택된 개체(이하 포함)

            this.gcResult.Text = ResourceManager.GetResource("CON1023");//결과
            this.totalSearchedItemNoEdit.Text = ResourceManager.GetResource("CON1024");// 찾은 개수
            this.currentItemName.Text = ResourceManager.GetResource("CON1025");//결과 항목명

            this.btnAll.Text = ResourceManager.GetResource("CON1026");//모두찾기
            this.btnPrevious.Text = ResourceManager.GetResource("CON1027");//처음찾기
            this.btnNext.Text = ResourceManager.GetResource("CON1028");//다음찾기
        }

        /// <summary>
        /// This constructor leaves vizcore unset and skips InitControl, so the grid has no data
        /// source.
        /// </summary>
        public FrmSearch()
        {
            // Must come first, since every control field is null until the designer code creates
            // it.
            InitializeComponent();
            if( ResourceManager.UseLanguage ) this.SetLanguage();
        }

        public FrmSearch(AxVIZCore3DLib.AxVIZCore3D vizcore)
        {
            InitializeComponent();
            this.vizcore = vizcore;
            this.InitControl();
            if( ResourceManager.UseLanguage ) this.SetLanguage();
        }

        /// <summary>
        /// Must run after vizcore is assigned, because ReDraw reads the property keys from it.
        /// </summary>
        private void InitControl()
        {
            this.ReDraw();

            // The grid is bound to this new list, and List<T> raises no change events, so every
            // add or remove below is followed by RefreshDataSource.
            this.list = new List<SearchVO>();
            this.gridControl1.DataSource = this.list;

            foreach (object val in Enum.GetValues(typeof(SearchLoginOption)))
            {
                // First is left out of the choices, so a user can never pick it. It only reaches
                // row 0 through code.
                if ((SearchLoginOption)val == SearchLoginOption.First) continue;

                this.rcSearchType0.Items.Add((SearchLoginOption)val);
            }
            // The type and match combos are filled from their enums; the characteristic combo
            // instead gets the engine's property keys from ReDraw.
            foreach (object val in Enum.GetValues(typeof(Data.SearchType1)))
            {
                this.rcSearchType1.Items.Add((Data.SearchType1)val);
            }
            foreach (object val in Enum.GetValues(typeof(Data.SearchType3)))
            {
                this.rcSearchType3.Items.Add((Data.SearchType3)val);
            }

            // The grid starts with one First row, so the user can search right away.
            SearchVO vo = new SearchVO();
            vo.SearchLoginOption = SearchLoginOption.First;
            this.list.Add(vo);

            // Needed so the grid shows the First row that was just added.
            gridControl1.RefreshDataSource();
        }

        public void ReDraw()
        {
            // The engine returns its property keys as one string, and GetRowData splits it into
            // one entry per key.
            String lpsRet = IVIZZARD.GetPropertyKeys(vizcore);
            String[] Headers = IVIZZARD.GetRowData(lpsRet);

            // Cleared first so that repeated calls do not duplicate property keys in the combo.
            this.rcSearchType2.Items.Clear();
            for (int i = 0; i < Headers.Length; i++)                this.rcSearchType2.Items.Add(Headers[i]);
        }

        /// <summary>
        /// Returns null for any tag that is not a NodeVO, so callers must check the result.
        /// </summary>
        private NodeVO GetNodeVO(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            if (node.Tag is NodeVO) return node.Tag as NodeVO;
            else return null;
        }

        /// <summary>
        /// Shows one hit: node.Index identifies the node to the engine, and the label shows its
        /// name.
        /// </summary>
        private void SearchNode(NodeVO node)
        {
            this.Cursor = Cursors.WaitCursor;

            // Stored so that Previous and Next can find their position in SearchList.
            this.CurrentNode = node;
            // Clearing the selection first leaves only the current match selected before the
            // camera focuses on it.
            IVIZZARD.DeselectAll(vizcore);
            IVIZZARD.SetSelected(vizcore, node.Index, true, true);
            // Configuration.IsViewAnimation decides whether the camera move is animated.
            IVIZZARD.FocusObject(vizcore, FocusObjectModes.FOCUS_OBJECT, Configuration.IsViewAnimation );

            this.currentItemName.Text = ResourceManager.GetResource("TXT0096", "선택항목명") + " : " + node.NodeName;

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows every hit at once, so the label shows "--" instead of a single name.
        /// </summary>
        private void SearchAllNodee()
        {
            this.Cursor = Cursors.WaitCursor;

            // CurrentNode is left as it was, so Previous and Next resume from the last match that
            // was stepped to.
            IVIZZARD.DeselectAll(vizcore);
            IVIZZARD.ShowFindResultItemAll(vizcore);
            IVIZZARD.FocusObject(vizcore, FocusObjectModes.FOCUS_OBJECT, Configuration.IsViewAnimation );

            currentItemName.Text = ResourceManager.GetResource("TXT0096", "선택항목명") + " : --";

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fires while the type cell is still being edited, so e.Value holds the new SearchType1
        /// before it is committed to the row.
        /// </summary>
        private void gridView1_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "SearchType1")
            {
                SearchVO vo = this.gridView1.GetRow(e.RowHandle) as SearchVO;
                if (vo == null) return;

                // Switching to a node-name condition shows the localized "name" label as its
                // characteristic. Any other type clears it, so a property key must be chosen.
                if ((Data.SearchType1)e.Value == Data.SearchType1.모델개체)                    vo.SearchType2 = ResourceManager.GetResource("TXT0097", "이름");
                else vo.SearchType2 = "";
            }
        }

        /// <summary>
        /// Runs each time a cell starts editing and picks its editor for that row; ReadOnly is a
        /// column-wide option, so it is set again on every call instead of once.
        /// </summary>
        private void gridView1_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "SearchLoginOption")
            {
                SearchVO vo = this.gridView1.GetRow(e.RowHandle) as SearchVO;
                if (vo == null) return;

                // The condition cell of the top visible row stays read-only so it keeps First.
                // Other rows get the And/Or combo.
                if (this.gridView1.GetVisibleIndex(e.RowHandle) == 0)
                {
                    e.Column.OptionsColumn.ReadOnly = true;
                }
                else
                {
                    e.Column.OptionsColumn.ReadOnly = false;
                    e.RepositoryItem = this.rcSearchType0;
                }
            }
            else if (e.Column.FieldName == "SearchType2")
            {
                SearchVO vo = this.gridView1.GetRow(e.RowHandle) as SearchVO;
                if (vo == null) return;
                // Node-name conditions ignore SearchType2, so the cell is locked. Property
                // conditions pick a key from the list that ReDraw fills.
                if (vo.SearchType1 == Data.SearchType1.모델개체)
                {
                    // Node-name rows keep the column's default editor, which is locked here.
                    e.RepositoryItem.ReadOnly = true;
                }
                else
                {
                    // The default editor is unlocked before it is swapped out, so a lock left by
                    // an earlier node-name row does not carry over.
                    e.RepositoryItem.ReadOnly = false;
                    e.RepositoryItem = this.rcSearchType2;
                }
            }
            else if (e.Column.FieldName == "Value")
            {
                // Reset to editable on every edit start, so no earlier setting can lock the value
                // column.
                e.Column.OptionsColumn.ReadOnly = false;
            }
        }

        /// <summary>
        /// Wired to the type combo's editor, so it runs as soon as the user picks a new type.
        /// </summary>
        private void rcSearchType1_EditValueChanged(object sender, EventArgs e)
        {
            // Refreshes the grid so the SearchType2 value set in CellValueChanging shows at once.
            gridControl1.RefreshDataSource();
        }

        /// <summary>
        /// New rows are always appended at the end, so they join the conditions above them.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            SearchVO addVO = new SearchVO();
            // Only an empty list gets First; every later row starts as And and can be changed in
            // the grid.
            if( list.Count == 0 )
                addVO.SearchLoginOption = SearchLoginOption.First;
            else
                addVO.SearchLoginOption = SearchLoginOption.And;

            this.list.Add(addVO);

            gridControl1.RefreshDataSource();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The view allows multiple selection, so one click can remove several rows.
            int[] selectedRows = this.gridView1.GetSelectedRows();
            for (int i = 0; i < selectedRows.Length; i++)
            {
                SearchVO delVO = this.gridView1.GetRow(selectedRows[i]) as SearchVO;
                // Rows that resolve to null are skipped.
                if (delVO != null) this.list.Remove(delVO);
            }

            // The first row has no earlier condition to combine with, so whichever row ends up
            // first is forced back to First. An empty list is allowed; btnAdd then starts again
            // with First.
            if (this.list.Count > 0 && this.list[0].SearchLoginOption != SearchLoginOption.First)
                this.list[0].SearchLoginOption = SearchLoginOption.First;

            gridControl1.RefreshDataSource();
        }

        /// <summary>
        /// The navigation buttons are disabled first, so they cannot act on the old hits while the
        /// search runs or after it finds nothing.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.btnAll.Enabled = false;
            this.btnPrevious.Enabled = false;
            this.btnNext.Enabled = false;

            // The result list and all find state in the engine are cleared first. Otherwise
            // conditions and roots from the previous search would stack up with the new ones.
            SearchList.Clear();
            IVIZZARD.ClearFindCondition(this.vizcore);
            IVIZZARD.ClearFindSelectedNode(this.vizcore);
            IVIZZARD.ClearFindResult(this.vizcore);

            // Conditions are added in grid order, and each row's logic option joins it to the rows
            // before it.
            for (int i = 0; i < this.list.Count; i++)
            {
                SearchVO vo = this.list[i];
                // Node-name rows send only the value, while property rows also send the chosen key
                // in SearchType2. In both cases the case box is passed inverted and the match flag
                // is true only for 일치.
                if (vo.SearchType1 == Data.SearchType1.모델개체)
                    IVIZZARD.AddFindConditionForNodeName(this.vizcore,
                                                         vo.Value,
                                                         vo.SearchLoginOption,
                                                         !this.ckIsCapital.Checked,
                                                         vo.SearchType3 == Data.SearchType3.일치 ? true : false,
                                                         false);
                else
                    IVIZZARD.AddFindConditionForProperty(this.vizcore,
                                                         vo.SearchType2,
                                                         vo.Value,
                                                         vo.SearchLoginOption,
                                                         !this.ckIsCapital.Checked,
                                                         vo.SearchType3 == Data.SearchType3.일치 ? true : false);
            }

            int SearchItem = 0;
            // ckAllNode and ckSelectedNode are kept exclusive by their handlers, so exactly one of
            // these two branches applies.
            if (this.ckAllNode.Checked)
            {
                SearchItem = IVIZZARD.FindByCondition(this.vizcore, SearchTarget.AllNode, SearchRecursive.IncludeChildren, false);
            }
            else
            {
                // In selection scope, each selected node is registered as a search root, and its
                // children are searched too.
                List<NodeVO> selectnodes = IVIZZARD.GetSelectedObjects( this.vizcore, false );
                for (int i = 0; i < selectnodes.Count; i++) IVIZZARD.AddFindSelectedNode(vizcore, selectnodes[i].Index);

                SearchItem = IVIZZARD.FindByCondition(this.vizcore, SearchTarget.SelectedNode, SearchRecursive.IncludeChildren, false);
            }
            // Reset before the count and the possible message box are shown, so the dialog does
            // not keep the wait cursor while the user reads them.
            this.Cursor = Cursors.Default;

            // Produces "<found label> : <count><unit>", e.g. a count of 5 shows the label, " : 5"
            // and the unit suffix.
            this.totalSearchedItemNoEdit.Text = string.Format("{1} : {0}{2}",
                                                              SearchItem,
                                                              ResourceManager.GetResource("TXT0098", "찾은 항목"),
                                                              ResourceManager.GetResource("TXT0099", "개"));
		    
		    // With no hits the navigation buttons stay disabled and SearchList stays empty.
		    if (SearchItem == 0)
		    {
                this.currentItemName.Text = ResourceManager.GetResource("TXT0096", "선택항목명") + " : --";	
		    	
                MessageBox.Show(ResourceManager.GetResource("", "해당 항목을 찾지 못했습니다."), 
                                ResourceManager.GetResource("MSG0001", "알림"),
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		    	return;
		    }

            this.Cursor = Cursors.WaitCursor;
            // Results are read by position, 0 to SearchItem-1, so SearchList keeps the engine's
            // order.
            for (int i = 0; i < SearchItem; i++)
            {
                // Each position returns the NodeVO of one hit, so SearchList[i] matches engine
                // result i.
                NodeVO nodeIndex = IVIZZARD.GetFindResultItem(this.vizcore, i);
                this.SearchList.Add(nodeIndex);
            }
            this.Cursor = Cursors.Default;

            // Shows the first hit at once, which also sets CurrentNode for Previous and Next.
            SearchNode(SearchList[0]);

            this.btnAll.Enabled = true;
            this.btnPrevious.Enabled = true;
            // Next is enabled only when there is somewhere to move. Previous stays enabled and,
            // with a single hit, wraps back to the same node.
            if (SearchItem > 1) this.btnNext.Enabled = true;
        }

        /// <summary>
        /// Does nothing until a search has filled SearchList.
        /// </summary>
        private void btnAll_Click(object sender, EventArgs e)
        {
            if (this.SearchList.Count > 0) SearchAllNodee();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if (this.SearchList.Count == 0) return;

            // IndexOf finds the match shown last. At the first match the index is moved past the
            // end, so with 3 results "previous" from index 0 wraps to index 2.
            int curIndex = this.SearchList.IndexOf(this.CurrentNode);

            // Away from the first hit it steps back one, e.g. index 2 of 3 shows index 1.
            if (curIndex == 0) curIndex = SearchList.Count;

            SearchNode(this.SearchList[curIndex - 1]);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (this.SearchList.Count == 0) return;

            // From a middle hit it steps forward one, e.g. index 0 of 3 shows index 1.
            int curIndex = this.SearchList.IndexOf(this.CurrentNode);

            // At the last match the index is set to -1, so with 3 results "next" from index 2
            // wraps to index 0.
            if (curIndex == this.SearchList.Count - 1) curIndex = -1;

            SearchNode(this.SearchList[curIndex + 1]);
        }

        /// <summary>
        /// The designer starts ckAllNode checked, so the whole model is the default scope;
        /// unchecking it switches the scope to the selected nodes.
        /// </summary>
        private void ckAllNode_CheckedChanged(object sender, EventArgs e)
        {
            // The partner handler is detached while its box is set, so that setting it does not
            // fire back into this handler. This keeps exactly one of the two scope boxes checked.
            this.ckSelectedNode.CheckedChanged -= new EventHandler(ckSelectedNode_CheckedChanged);

            if (ckAllNode.Checked)
            {
                this.ckSelectedNode.Checked = false;
            }
            else
            {
                this.ckSelectedNode.Checked = true;
            }

            this.ckSelectedNode.CheckedChanged += new EventHandler(ckSelectedNode_CheckedChanged);
        }

        private void ckSelectedNode_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of ckAllNode_CheckedChanged: detach, flip the partner box, reattach.
            this.ckAllNode.CheckedChanged -= new EventHandler(ckAllNode_CheckedChanged);

            if (ckSelectedNode.Checked)
            {
                this.ckAllNode.Checked = false;
            }
            else
            {
                this.ckAllNode.Checked = true;
            }

            this.ckAllNode.CheckedChanged += new EventHandler(ckAllNode_CheckedChanged);
        }

        /// <summary>
        /// The components container owns imageCollection1, so disposing it frees the images, and
        /// base.Dispose disposes the child controls.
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
        /// Designer layout. The grid disallows adding and deleting rows itself, so rows change only
        /// through the Add and Delete buttons. The characteristic and logic columns get no fixed
        /// editor, because CustomRowCellEditForEditing assigns rcSearchType2 and rcSearchType0 per
        /// row. ckAllNode starts checked and ckSelectedNode unchecked, and the form is TopMost so
        /// it stays above the 3D view.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSearch));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSearchCondition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rcSearchType1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcCharacteristic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCondition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rcSearchType3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rcSearchType2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.rcSearchType0 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnPrevious = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gcResult = new DevExpress.XtraEditors.GroupControl();
            this.totalSearchedItemNoEdit = new System.Windows.Forms.Label();
            this.currentItemName = new System.Windows.Forms.Label();
            this.gcOption = new DevExpress.XtraEditors.GroupControl();
            this.ckAllNode = new DevExpress.XtraEditors.CheckEdit();
            this.labRange = new DevExpress.XtraEditors.LabelControl();
            this.ckSelectedNode = new DevExpress.XtraEditors.CheckEdit();
            this.ckIsCapital = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcSearchType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcSearchType3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcSearchType2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcSearchType0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResult)).BeginInit();
            this.gcResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOption)).BeginInit();
            this.gcOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckAllNode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSelectedNode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckIsCapital.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Part.png");
            this.imageCollection1.Images.SetKeyName(1, "body.png");
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(5, 38);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rcSearchType1,
            this.rcSearchType2,
            this.rcSearchType3,
            this.rcSearchType0});
            this.gridControl1.Size = new System.Drawing.Size(517, 210);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSearchCondition,
            this.gcType,
            this.gcCharacteristic,
            this.gcCondition,
            this.gcValue});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEditForEditing);
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            // 
            // gcSearchCondition
            // 
            this.gcSearchCondition.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSearchCondition.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSearchCondition.Caption = "검색조건";
            this.gcSearchCondition.FieldName = "SearchLoginOption";
            this.gcSearchCondition.Name = "gcSearchCondition";
            this.gcSearchCondition.OptionsColumn.AllowEdit = true;
            this.gcSearchCondition.OptionsColumn.AllowMove = false;
            this.gcSearchCondition.OptionsColumn.AllowShowHide = false;
            this.gcSearchCondition.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcSearchCondition.Visible = true;
            this.gcSearchCondition.VisibleIndex = 0;
            // 
            // gcType
            // 
            this.gcType.AppearanceHeader.Options.UseTextOptions = true;
            this.gcType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcType.Caption = "구분";
            this.gcType.ColumnEdit = this.rcSearchType1;
            this.gcType.FieldName = "SearchType1";
            this.gcType.Name = "gcType";
            this.gcType.OptionsColumn.AllowEdit = true;
            this.gcType.OptionsColumn.AllowMove = false;
            this.gcType.OptionsColumn.AllowShowHide = false;
            this.gcType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcType.Visible = true;
            this.gcType.VisibleIndex = 1;
            // 
            // rcSearchType1
            // 
            this.rcSearchType1.AutoHeight = false;
            this.rcSearchType1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcSearchType1.Name = "rcSearchType1";
            this.rcSearchType1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rcSearchType1.EditValueChanged += new System.EventHandler(this.rcSearchType1_EditValueChanged);
            // 
            // gcCharacteristic
            // 
            this.gcCharacteristic.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCharacteristic.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCharacteristic.Caption = "특성";
            this.gcCharacteristic.FieldName = "SearchType2";
            this.gcCharacteristic.Name = "gcCharacteristic";
            this.gcCharacteristic.OptionsColumn.AllowEdit = true;
            this.gcCharacteristic.OptionsColumn.AllowMove = false;
            this.gcCharacteristic.OptionsColumn.AllowShowHide = false;
            this.gcCharacteristic.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCharacteristic.Visible = true;
            this.gcCharacteristic.VisibleIndex = 2;
            // 
            // gcCondition
            // 
            this.gcCondition.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCondition.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCondition.Caption = "조건";
            this.gcCondition.ColumnEdit = this.rcSearchType3;
            this.gcCondition.FieldName = "SearchType3";
            this.gcCondition.Name = "gcCondition";
            this.gcCondition.OptionsColumn.AllowEdit = true;
            this.gcCondition.OptionsColumn.AllowMove = false;
            this.gcCondition.OptionsColumn.AllowShowHide = false;
            this.gcCondition.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCondition.Visible = true;
            this.gcCondition.VisibleIndex = 3;
            // 
            // rcSearchType3
            // 
            this.rcSearchType3.AutoHeight = false;
            this.rcSearchType3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcSearchType3.Name = "rcSearchType3";
            this.rcSearchType3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gcValue
            // 
            this.gcValue.AppearanceHeader.Options.UseTextOptions = true;
            this.gcValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcValue.Caption = "값";
            this.gcValue.FieldName = "Value";
            this.gcValue.Name = "gcValue";
            this.gcValue.OptionsColumn.AllowEdit = true;
            this.gcValue.OptionsColumn.AllowMove = false;
            this.gcValue.OptionsColumn.AllowShowHide = false;
            this.gcValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcValue.Visible = true;
            this.gcValue.VisibleIndex = 4;
            // 
            // rcSearchType2
            // 
            this.rcSearchType2.AutoHeight = false;
            this.rcSearchType2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcSearchType2.Name = "rcSearchType2";
            this.rcSearchType2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // rcSearchType0
            // 
            this.rcSearchType0.AutoHeight = false;
            this.rcSearchType0.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcSearchType0.Name = "rcSearchType0";
            this.rcSearchType0.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(366, 440);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(75, 23);
            this.btnPrevious.TabIndex = 4;
            this.btnPrevious.Text = "처음찾기";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(447, 440);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 5;
            this.btnNext.Text = "다음찾기";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnAll
            // 
            this.btnAll.Location = new System.Drawing.Point(285, 440);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(75, 23);
            this.btnAll.TabIndex = 6;
            this.btnAll.Text = "모두찾기";
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(366, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 12;
            this.btnAdd.Text = "추가";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(447, 9);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 13;
            this.btnDelete.Text = "삭제";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(447, 256);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "검색";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gcResult
            // 
            this.gcResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcResult.Controls.Add(this.totalSearchedItemNoEdit);
            this.gcResult.Controls.Add(this.currentItemName);
            this.gcResult.Location = new System.Drawing.Point(2, 354);
            this.gcResult.Name = "gcResult";
            this.gcResult.Size = new System.Drawing.Size(520, 58);
            this.gcResult.TabIndex = 16;
            this.gcResult.Text = "결과";
            // 
            // totalSearchedItemNoEdit
            // 
            this.totalSearchedItemNoEdit.AutoSize = true;
            this.totalSearchedItemNoEdit.Location = new System.Drawing.Point(13, 38);
            this.totalSearchedItemNoEdit.Name = "totalSearchedItemNoEdit";
            this.totalSearchedItemNoEdit.Size = new System.Drawing.Size(71, 14);
            this.totalSearchedItemNoEdit.TabIndex = 11;
            this.totalSearchedItemNoEdit.Text = "찾은 개수 : ";
            // 
            // currentItemName
            // 
            this.currentItemName.AutoSize = true;
            this.currentItemName.Location = new System.Drawing.Point(227, 38);
            this.currentItemName.Name = "currentItemName";
            this.currentItemName.Size = new System.Drawing.Size(83, 14);
            this.currentItemName.TabIndex = 12;
            this.currentItemName.Text = "결과 항목명 : ";
            // 
            // gcOption
            // 
            this.gcOption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcOption.Controls.Add(this.ckAllNode);
            this.gcOption.Controls.Add(this.labRange);
            this.gcOption.Controls.Add(this.ckSelectedNode);
            this.gcOption.Controls.Add(this.ckIsCapital);
            this.gcOption.Location = new System.Drawing.Point(2, 285);
            this.gcOption.Name = "gcOption";
            this.gcOption.Size = new System.Drawing.Size(520, 63);
            this.gcOption.TabIndex = 17;
            this.gcOption.Text = "옵션";
            // 
            // ckAllNode
            // 
            this.ckAllNode.EditValue = true;
            this.ckAllNode.Location = new System.Drawing.Point(165, 36);
            this.ckAllNode.Name = "ckAllNode";
            this.ckAllNode.Properties.Caption = "전체 ";
            this.ckAllNode.Size = new System.Drawing.Size(76, 19);
            this.ckAllNode.TabIndex = 15;
            this.ckAllNode.CheckedChanged += new System.EventHandler(this.ckAllNode_CheckedChanged);
            // 
            // labRange
            // 
            this.labRange.Location = new System.Drawing.Point(124, 38);
            this.labRange.Name = "labRange";
            this.labRange.Size = new System.Drawing.Size(24, 14);
            this.labRange.TabIndex = 14;
            this.labRange.Text = "범위";
            // 
            // ckSelectedNode
            // 
            this.ckSelectedNode.Location = new System.Drawing.Point(247, 36);
            this.ckSelectedNode.Name = "ckSelectedNode";
            this.ckSelectedNode.Properties.Caption = "선택된 개체(이하 포함)";
            this.ckSelectedNode.Size = new System.Drawing.Size(163, 19);
            this.ckSelectedNode.TabIndex = 13;
            this.ckSelectedNode.CheckedChanged += new System.EventHandler(this.ckSelectedNode_CheckedChanged);
            // 
            // ckIsCapital
            // 
            this.ckIsCapital.Location = new System.Drawing.Point(10, 36);
            this.ckIsCapital.Name = "ckIsCapital";
            this.ckIsCapital.Properties.Caption = "대/소문자 구분";
            this.ckIsCapital.Size = new System.Drawing.Size(119, 19);
            this.ckIsCapital.TabIndex = 8;
            // 
            // FrmSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(527, 474);
            this.Controls.Add(this.gcOption);
            this.Controls.Add(this.gcResult);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnAll);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.gridControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSearch";
            this.ShowIcon = false;
            this.Text = "상세검색";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcSearchType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcSearchType3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcSearchType2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcSearchType0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResult)).EndInit();
            this.gcResult.ResumeLayout(false);
            this.gcResult.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOption)).EndInit();
            this.gcOption.ResumeLayout(false);
            this.gcOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckAllNode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSelectedNode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckIsCapital.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

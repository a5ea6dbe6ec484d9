/*
 * Turns the search text into find conditions on the vizcore viewer, runs the find there, and
 * copies the hits into SearchList, which backs gridView1. Grid selection drives the viewer: one
 * selected row selects and focuses that node through SearchNode, and several rows are selected
 * through SearchNodee. The previous, next, all, export and index controls all work from
 * GetVisibleNodeList, the rows left by the auto-filter row. CurrentNode carries the last focused
 * node between these handlers. Code that changes the grid selection on its own detaches
 * gridView1_SelectionChanged first, so only the intended change reaches the viewer.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxVIZCore3DLib;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList.Nodes;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using PeldaNo;
using System.Linq.Expressions;

namespace Jalrirel.VIZZARD.Controls
{
	/// <summary>
	/// Search panel over the viewer in vizcore: builds find conditions from the text box, lists
	/// hits in gridView1, and drives selection and focus in the viewer from grid selection.
	/// </summary>
	public class FastSearchControl : DevExpress.XtraEditors.XtraUserControl
	{
		#region [Components...]
		/// <summary>
		/// Must be assigned by the host before any search, selection or export; every viewer call
		/// here uses it without a null check.
		/// </summary>
		public AxVIZCore3DLib.AxVIZCore3D vizcore;

		/// <summary>
		/// Grid data source. Each search assigns a new list rather than clearing this one, so the
		/// grid keeps the old rows until DataSource is set again.
		/// </summary>
		private System.Collections.Generic.List<PeldaNo.NodeVO> SearchList = new System.Collections.Generic.List<PeldaNo.NodeVO>();

		#endregion

		/// <summary>
		/// Last node focused through SearchNode; the index box falls back to it when the typed
		/// number is out of range.
		/// </summary>
		private PeldaNo.NodeVO CurrentNode;
	    /// <summary>
	    /// Set by Enter in txtSearchText_KeyDown and cleared by the next EditValueChanging, so only
	    /// the edit caused by that key press has its line break stripped.
	    /// </summary>
	    private bool bEnter;
	    /// <summary>
	    /// While set, every value change in the search box rewrites tabs and line breaks, not only
	    /// the first change after the paste.
	    /// </summary>
	    private bool bPaste;
	    private bool bPaste1;
	    private bool bPaste2;
	    private string strSearch = string.Empty;

        /// <summary>
        /// Holds contextMenuStrip1, which InitializeComponent creates with this container, so
        /// Dispose releases the menu along with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Read on each search and passed negated as the case argument, so a checked box sends
        /// false.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckIsCapital;
        /// <summary>
        /// Starts disabled in the designer; btnSearch_Click enables it only when more than one hit
        /// was reported.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnPrevious;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnAll;
        /// <summary>
        /// Caption set by SetLanguage, then replaced after each search with the formatted hit count
        /// from the viewer.
        /// </summary>
        private System.Windows.Forms.Label totalSearchedItemNoEdit;
        /// <summary>
        /// Shows the resource label followed by either the focused node's name or " : --" when
        /// there is no single current node.
        /// </summary>
        private System.Windows.Forms.Label currentItemName;
        private DevExpress.XtraEditors.GroupControl gcSearch;
        private System.Windows.Forms.Label labFind;
        private DevExpress.XtraEditors.GroupControl gcOption;
        private DevExpress.XtraEditors.LabelControl labRange;
        private DevExpress.XtraEditors.CheckEdit ckSelectedNode;
        private DevExpress.XtraEditors.GroupControl gcResult;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Multi-select, read-only and showing the auto-filter row, so the visible rows can be a
        /// subset of SearchList.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraGrid.Columns.GridColumn gcType;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Gets the raw viewer count after a search; gridView1_RowCountChanged then replaces it
        /// with the number of visible grid rows.
        /// </summary>
        private System.Windows.Forms.Label lbresultCount;
        /// <summary>
        /// Disabled in the designer and enabled by a search that lists at least one row; Enter in
        /// it is handled on KeyUp.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtIndex;
        private DevExpress.XtraEditors.CheckEdit ckIncludePropertyValue;
        private DevExpress.XtraEditors.SimpleButton btneXport;
        /// <summary>
        /// Checked by default and passed as the last argument of FindByCondition.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckAssembly;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ftFocus;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Layout item around btneXport; the constructor sets its Visibility from
        /// Configuration.ExportLock.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lciExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        /// <summary>
        /// Item values are 0 for AND and 1 for OR, default 0; btnSearch_Click treats any value
        /// other than 0 as OR.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgCond;
        private DevExpress.XtraEditors.LabelControl lbCondOption;
        /// <summary>
        /// A MemoEdit without word wrap or scroll bars sized as one line, so Enter and pasted text
        /// can insert line breaks that EditValueChanging removes.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtSearchText;
        /// <summary>
        /// When checked, hits whose IsShow is false are left out of SearchList.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckVisibleObject;
        /// <summary>
        /// Passed as the full-match argument of AddFindConditionForNodeName for every term.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ckFullMach;

        /// <summary>
        /// Overwrites the designer captions with resource text; the two result labels set here are
        /// replaced again by the first search or node focus.
        /// </summary>
        public void SetLanguage()
        {
            this.gcSearch.Text = ResourceManager.GetResource("CON0885");
            this.labFind.Text = ResourceManager.GetResource("CON0886");
            this.btnSearch.Text = ResourceManager.GetResource("CON0887");

            this.gcOption.Text = ResourceManager.GetResource("CON0888");
            this.ckIsCapital.Text = ResourceManager.GetResource("CON0889");
            this.ckIncludePropertyValue.Text = ResourceManager.GetResource("CON0890");
            this.labRange.Text = ResourceManager.GetResource("CON0891");
            this.ckSelectedNode.Text = ResourceManager.GetResource("CON0892");
            this.ckAssembly.Text = ResourceManager.GetResource("CON0893");

            this.gcResult.Text = ResourceManager.GetResource("CON0894");
            this.totalSearchedItemNoEdit.Text = ResourceManager.GetResource("CON0895");
            this.currentItemName.Text = ResourceManager.GetResource("CON0896");
            this.gcName.Caption = ResourceManager.GetResource("CON0897");
            this.gcType.Caption = ResourceManager.GetResource("CON0898");

            this.btneXport.Text = ResourceManager.GetResource("CON0899");
            this.btnAll.Text = ResourceManager.GetResource("CON0900");
            this.btnPrevious.Text = ResourceManager.GetResource("CON0901");
            this.btnNext.Text = ResourceManager.GetResource("CON0902");
            this.ckVisibleObject.Text = ResourceManager.GetResource("CON2035");
            this.ckFullMach.Text = ResourceManager.GetResource("CON2070");
        }

	    /// <summary>
	    /// The export button is hidden entirely when Configuration.ExportLock is set, not just
	    /// disabled.
	    /// </summary>
	    public FastSearchControl()
		{
			// Must run first: lciExport and every other control used below are created there.
			InitializeComponent();

            if(Configuration.ExportLock) lciExport.Visibility = LayoutVisibility.Never;
            else lciExport.Visibility = LayoutVisibility.Always;
		}

		/// <summary>
		/// Resets the search text, the grid rows and the current-item label; button states, the
		/// index box and the viewer's find state are left as they are.
		/// </summary>
		public void Clear()
		{
            txtSearchText.Text = string.Empty;
			// A new list is bound instead of clearing the old one, so the grid is rebound to an
			// empty source.
			SearchList = new List<NodeVO>();
            currentItemName.Text = ResourceManager.GetResource("TXT0055", "선택항목명") + @" : --";
			gridControl1.DataSource = SearchList; gridControl1.RefreshDataSource();
		}

		/// <summary>
		/// Moves keyboard focus to the search box so typing can start at once.
		/// </summary>
		public void SetFocus()
		{
			txtSearchText.Focus();
		}

		/// <summary>
		/// The navigation buttons are disabled before the empty-text check, so an empty search
		/// leaves them off.
		/// </summary>
		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			string searchString = string.Empty;
            searchString = txtSearchText.Text;

            // A fresh list is made before the empty-text check, but it is only bound to the grid
            // further down, so an empty search keeps the previous rows on screen.
            SearchList = new List<NodeVO>();
            btnAll.Enabled = false;
            btnPrevious.Enabled = false;
            btnNext.Enabled = false;
            // Returning here leaves the viewer's find conditions and results from the last search
            // in place.
            if (string.IsNullOrEmpty(searchString)) return;

			// Conditions, scope nodes and results from the previous search are cleared first;
			// otherwise the new conditions would be added to the old ones.
			IVIZZARD.ClearFindCondition(vizcore);
			IVIZZARD.ClearFindSelectedNode(vizcore);
			IVIZZARD.ClearFindResult(vizcore);

			this.Cursor = Cursors.WaitCursor;
			// Read before the conditions are built; it is only used when ckSelectedNode is
			// checked.
			var selNodeList = IVIZZARD.GetSelectedObjects(vizcore, false);

            // ';' separates terms and empty pieces are dropped, so "a;;b" gives two terms. With
            // one or no non-empty piece, the whole text, separators included, becomes a single
            // condition.
            string[] punctuation = searchString.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);

            // "pipe;valve" yields two terms and two conditions; "pipe;" yields one piece, so the
            // else branch sends "pipe;" with its semicolon as one condition.
            if (punctuation.Length > 1)
            {
                for (int i = 0; i < punctuation.Length; i++)
                {
                    // The first term opens the chain and each later term joins with AND (rgCond
                    // value 0) or OR (value 1). The case checkbox is passed negated.
                    if (i == 0) IVIZZARD.AddFindConditionForNodeName(vizcore, punctuation[i], SearchLoginOption.First, !ckIsCapital.Checked, ckFullMach.Checked, ckIncludePropertyValue.Checked);
                    else
                    {
                        // Read again for each later term, so all of them use the same operator as
                        // the radio group shows at click time.
                        int cond = Convert.ToInt32(rgCond.EditValue);
                        if (cond == 0)
                        {
                            IVIZZARD.AddFindConditionForNodeName(vizcore, punctuation[i], SearchLoginOption.And, !ckIsCapital.Checked, ckFullMach.Checked, ckIncludePropertyValue.Checked);
                        }
                        else
                        {
                            IVIZZARD.AddFindConditionForNodeName(vizcore, punctuation[i], SearchLoginOption.Or, !ckIsCapital.Checked, ckFullMach.Checked, ckIncludePropertyValue.Checked);
                        }
                    }
                }
            }
            else
            {
                IVIZZARD.AddFindConditionForNodeName(vizcore, searchString, SearchLoginOption.First, !ckIsCapital.Checked, ckFullMach.Checked, ckIncludePropertyValue.Checked);
            }

		    var count = 0;
			if (!ckSelectedNode.Checked)
			{
                // Searches the whole model including children; ckAssembly is passed as the last
                // flag.
                count = IVIZZARD.FindByCondition(vizcore, SearchTarget.AllNode, SearchRecursive.IncludeChildren, ckAssembly.Checked);
			}
			else
			{
				// In selected-node scope, the viewer selection taken above is registered as the
				// search root before FindByCondition runs.
				for (int i = 0; i < selNodeList.Count; i++)
					IVIZZARD.AddFindSelectedNode(vizcore, selNodeList[i].Index);
                count = IVIZZARD.FindByCondition(vizcore, SearchTarget.SelectedNode, SearchRecursive.IncludeChildren, ckAssembly.Checked);
			}
			this.Cursor = Cursors.Default;
			// Placeholder order is label, count, unit, so 12 hits read "<label> : 12<unit>".
			this.totalSearchedItemNoEdit.Text = string.Format("{1} : {0}{2}", count, ResourceManager.GetResource("TXT0053", "찾은 항목"), ResourceManager.GetResource("TXT0054", "개"));

            // The raw viewer count, set before any filtering by visibility.
            this.lbresultCount.Text = count.ToString();
			if (count == 0)
			{
                currentItemName.Text = ResourceManager.GetResource("TXT0055", "선택항목명") + @" : --"; 
                MessageBox.Show(ResourceManager.GetResource("MSG0024", "해당 항목을 찾지 못했습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clears the index box so no stale position is shown next to an empty grid.
                txtIndex.Text = "";
				// Binding the empty list removes the rows of the previous search.
				this.gridControl1.DataSource = SearchList;
				this.gridControl1.RefreshDataSource();
			}
			else
			{
				this.Cursor = Cursors.WaitCursor;
				// count comes from the viewer; with the visible-only option hidden nodes are
				// skipped, so SearchList can be shorter than count or empty.
				for (int i = 0; i < count; i++)
				{
				    // Result items are read by position from 0 to count - 1.
				    var nodeInfo = IVIZZARD.GetFindResultItem(vizcore, i);
                    if (ckVisibleObject.Checked)
                    {
                        if(nodeInfo.IsShow) SearchList.Add(nodeInfo);
                    }
                    else SearchList.Add(nodeInfo);
				}
				this.Cursor = Cursors.Default;

                // Covers the case where every hit was filtered out as hidden.
                if (SearchList.Count == 0)
                {
                    currentItemName.Text = ResourceManager.GetResource("TXT0055", "선택항목명") + @" : --"; 
                    MessageBox.Show(ResourceManager.GetResource("MSG0024", "해당 항목을 찾지 못했습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtIndex.Text = "";
                    this.gridControl1.DataSource = SearchList;
                    this.gridControl1.RefreshDataSource();
                }
                else
                {
                    // Navigation is enabled only when at least one row will be listed.
                    btnAll.Enabled = true;
                    btnPrevious.Enabled = true;
                    txtIndex.Enabled = true;
                    // Uses the viewer count, not SearchList.Count, to decide whether Next starts
                    // enabled.
                    if (count > 1) btnNext.Enabled = true;
                    // The grid is bound only after the list is complete, so it draws the full
                    // result once.
                    this.gridControl1.DataSource = SearchList;
                    this.gridControl1.RefreshDataSource();
                }
			}
		}

        /// <summary>
        /// Focuses one node in the viewer and shows its 1-based position among the grid's visible
        /// rows in txtIndex.
        /// </summary>
        private void SearchNode(NodeVO node)
        {
            this.Cursor = Cursors.WaitCursor;
            // Row handles are captured before any change, because unselecting rows changes what
            // GetSelectedRows would return.
            var selRow = this.gridView1.GetSelectedRows();
            // The handler is detached while other rows are unselected so that UnselectRow does not
            // re-enter gridView1_SelectionChanged and call back into this method.
            this.gridView1.SelectionChanged -= gridView1_SelectionChanged;
            for (int i = 0; i < selRow.Length; i++)
            {
                var tnode = (NodeVO)this.gridView1.GetRow(selRow[i]);
                // Compared by reference, so the row holding this same NodeVO object stays selected
                // and all others are cleared.
                if(node != tnode) this.gridView1.UnselectRow(selRow[i]);
            }
            this.gridView1.SelectionChanged += gridView1_SelectionChanged;

            // Stored before the viewer calls; btnPrevious, btnNext and the index box read it
            // later.
            CurrentNode = node;
            // Rendering is paused so the deselect, select and focus steps draw once instead of
            // after each call.
            IVIZZARD.EnableRender(vizcore, false);
			// Clearing the viewer selection first makes this node the only selected one, so
			// FocusObject frames just this node.
			IVIZZARD.DeselectAll(vizcore);
			IVIZZARD.SetSelected(vizcore, node.Index, true, true);
            IVIZZARD.FocusObject(vizcore, FocusObjectModes.FOCUS_OBJECT, Configuration.IsViewAnimation);
            IVIZZARD.EnableRender(vizcore, true);
            currentItemName.Text = ResourceManager.GetResource("TXT0055", "선택항목명") + @" : " + node.NodeName; 
            // The position is looked up in the filtered list, so it matches the numbers drawn in
            // the row indicator.
            var nodeList = GetVisibleNodeList();

            // If the node is filtered out of the grid, IndexOf returns -1 and the box shows 0.
            var idx = nodeList.IndexOf(node);
            // IndexOf 2 in the visible list gives "3" in the box.
            txtIndex.Text = (idx + 1).ToString();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Selects several nodes in the viewer without moving the camera; no single current item
        /// exists, so the name and index are cleared.
        /// </summary>
        private void SearchNodee(int[] Index)
        {
            // Clearing first replaces the viewer selection instead of adding to it.
            IVIZZARD.DeselectAll(vizcore);
            IVIZZARD.SetSelectedMulti(vizcore, Index, true, true, false);
            // CurrentNode is not changed here, so the index box can still fall back to the last
            // single node.
            currentItemName.Text = ResourceManager.GetResource("TXT0055", "선택항목명") + @" : --";
            txtIndex.Text = string.Empty;
        }

        /// <summary>
        /// Selects and focuses every row still visible through the auto-filter row, not every hit
        /// in SearchList.
        /// </summary>
        private void SearchAllNode()
        {
            this.Cursor = Cursors.WaitCursor;
            IVIZZARD.DeselectAll(vizcore);
            var nodeList = GetVisibleNodeList();
            // With the filter row hiding every row the array is empty and an empty selection is
            // sent to the viewer.
            var idxs = new int[nodeList.Count];
            for (int i = 0; i < nodeList.Count; i++)
            {
                idxs[i] = nodeList[i].Index;
            }
            IVIZZARD.SetSelectedMulti(vizcore, idxs, true, false, false);
            // Frames the whole multi-selection at once.
            IVIZZARD.FocusObject(vizcore, FocusObjectModes.FOCUS_OBJECT, Configuration.IsViewAnimation);
            currentItemName.Text = ResourceManager.GetResource("TXT0055", "선택항목명") + @" : --";
            txtIndex.Text = string.Empty;

            // Clearing the grid selection raises SelectionChanged with no rows, and that branch
            // does nothing, so the viewer selection made above stays.
            gridView1.ClearSelection();
            // -1 leaves no focused row, so no row appears current after the grid selection is
            // cleared.
            gridView1.FocusedRowHandle = -1;
            this.Cursor = Cursors.Default;
        }

		private void btnPrevious_Click(object sender, System.EventArgs e)
		{
            // Nothing happens when the filter leaves no visible rows.
            var nodeList = GetVisibleNodeList();
            if (nodeList.Count == 0) return;
            var idx = nodeList.IndexOf(CurrentNode);
            if (idx == 0)
            {
                idx = nodeList.Count;
            }

		    // Steps by grid row: selection is cleared with the handler detached, then SelectRow
		    // raises SelectionChanged once for the new row, which calls SearchNode.
		    var rows = gridView1.GetSelectedRows();
            // With no selected row, for example after btnAll cleared the grid selection, the
            // button does nothing.
            if (rows.Length != 0)
            {
                gridView1.SelectionChanged -= gridView1_SelectionChanged;
                gridView1.ClearSelection();
                gridView1.SelectionChanged += gridView1_SelectionChanged;
                // Steps one row handle back from the first selected row, e.g. handle 3 becomes 2.
                gridView1.SelectRow(rows[0]-1);
            }
		}

		private void btnNext_Click(object sender, System.EventArgs e)
		{
            var nodeList = GetVisibleNodeList();
            if (nodeList.Count == 0) return;
            var idx = nodeList.IndexOf(CurrentNode);
            if (idx == nodeList.Count - 1) idx = -1;

			// Same stepping as btnPrevious_Click, one row forward.
			var rows = gridView1.GetSelectedRows();
			if (rows.Length != 0)
			{
                gridView1.SelectionChanged -= gridView1_SelectionChanged;
                gridView1.ClearSelection();
                gridView1.SelectionChanged += gridView1_SelectionChanged;
                // Steps one row handle forward, e.g. handle 3 becomes 4.
                gridView1.SelectRow(rows[0] + 1);
			}
		}

		private void btnAll_Click(object sender, System.EventArgs e)
		{
            // The guard checks SearchList, not the visible rows, so "all" still runs when the
            // filter shows nothing.
            if(SearchList.Count > 0) SearchAllNode();
		}
        #region [Events...]
        private void txtSearchText_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Writes every key press in the search box to the console.
            Console.WriteLine(string.Format("Control : {0}, Code : {1}, Data : {2}, Value : {3}", e.Control, e.KeyCode, e.KeyData, e.KeyValue));
            // Runs the search on Enter. bEnter stays set until EditValueChanging removes the line
            // break the memo inserts for that key.
            if (e.KeyCode == Keys.Return)
            {
                // Set before PerformClick, so the flag is in place when the memo then inserts the
                // line break; the search itself runs on the text before that break.
                bEnter = true;
                this.btnSearch.PerformClick();
            }
            else if(e.Control && e.KeyCode == Keys.V)
            {
                // Marks a paste so EditValueChanging turns tabs and line breaks into ';'
                // separators. bPaste stays set until a key other than Enter or Ctrl+V is pressed.
                bPaste = true;
                bPaste1 = true;
            }
            else
            {
                bEnter = false;
                bPaste = false;
            }
        }

        private void FrmFastSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                
            }
        }

        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.RowHandle < 0)
            {

            }
        }

        /// <summary>
        /// Raised by user selection, by SelectRow in btnPrevious_Click and btnNext_Click, and by
        /// ClearSelection in SearchAllNode.
        /// </summary>
        private void gridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var rows = gridView1.GetSelectedRows();
            // Zero selected rows leaves the viewer as it is; one row focuses that node; several
            // rows only select them.
            if (gridView1.SelectedRowsCount == 0)
            {
                
            }
			else if (gridView1.SelectedRowsCount == 1)
			{
				// With one row selected, rows[0] is that row's handle and its NodeVO is focused in
				// the viewer.
				var node = (NodeVO)gridView1.GetRow(rows[0]);
                SearchNode(node);
			}
			else
			{
			    // Collects the viewer node index of each selected row in selection order for
			    // SearchNodee.
			    var list = new List<int>();
			    for (int i = 0; i < rows.Length; i++)
			    {
			        var node = (NodeVO) gridView1.GetRow(rows[i]);
                    list.Add(node.Index);

			    }
                SearchNodee(list.ToArray());
			}
        }

        /// <summary>
        /// Wired to KeyUp. Text that does not parse counts as 0, which re-focuses CurrentNode if
        /// there is one; valid numbers run from 1 to the visible row count.
        /// </summary>
        private void txtIndex_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only Enter acts; other keys leave the box as typed.
            if (e.KeyCode == Keys.Return)
            {
                int num = 0;
                try
                {
                    // Convert.ToInt32 throws on text that is not a number or does not fit an int,
                    // e.g. "abc" or "", and the catch turns that into 0.
                    num = Convert.ToInt32(txtIndex.Text);
                }
                catch(Exception exception)
                {
                    num = 0;
                }
                var nodeList = GetVisibleNodeList();

                // With 3 visible rows, typing 2 focuses nodeList[1]; typing 0, 5 or text falls
                // back to CurrentNode, and with no CurrentNode nothing happens.
                if (0 < num & num <= nodeList.Count)
                {
                    // SearchNode unselects other grid rows but does not select this node's row.
                    SearchNode(nodeList[num - 1]);
                }
                else if (CurrentNode != null)
                {
                    SearchNode(CurrentNode);
                }
            }
        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // The sender is the grid view whose indicator is drawn.
            GridView view = (GridView)sender;
            // Negative handles are the header, the auto-filter row and similar; they keep the
            // default indicator.
            if (e.RowHandle < 0)
            {
                return;
            }
            // The as cast gives null for a row that is not a NodeVO, and such rows keep the
            // default indicator.
            NodeVO _node = view.GetRow(e.RowHandle) as NodeVO;

            if (_node == null)
            {
                return;
            }

            // 1-based visible position, matching the numbering used by txtIndex.
            e.Info.DisplayText = (gridView1.GetVisibleIndex(e.RowHandle) + 1).ToString();
            // Centres the number inside the 80-pixel indicator column set in the designer.
            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }

        private void btneXport_Click(object sender, EventArgs e)
        {
            var dialog = new SaveFileDialog();
            dialog.Title = ResourceManager.GetResource("TXT0218", "내보내기");
            dialog.RestoreDirectory = true;
            // The filter list comes from Configuration; its first entry selects the model export
            // below.
            dialog.Filter = Configuration.FileFilter.FindResultExportFilter;
            // Cancelling the dialog exports nothing.
            if (dialog.ShowDialog() != DialogResult.OK) return;
            // Filter entry 1 writes a model file of the visible rows' node indices; any other
            // entry writes a spreadsheet.
            if (dialog.FilterIndex == 1)
            {
                // Model export is refused while the viewer reports any file with authority
                // settings.
                if (Interface.IVIZZARD.GetAuthorityFileCount(vizcore) != 0)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0126", "보안설정된 파일은 저장 할 수 없습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    // Only rows left by the auto-filter row are exported, in handle order.
                    var nodeList = GetVisibleNodeList();
                    var idx = new int[nodeList.Count];
                    for (int i = 0; i < nodeList.Count; i++)
                    {
                        idx[i] = nodeList[i].Index;
                    }
                    // Writes the listed nodes by index as a VIZ file; the returned flag picks the
                    // success or failure message.
                    Boolean result = Interface.IVIZZARD.ExportFile(vizcore, dialog.FileName, idx, ExportFileType.VIZ, ExportFileMode.NODE_INDEX);
                    try
                    {
                        if (result)
                        {
                            MessageBox.Show(ResourceManager.GetResource("MSG0062", "내보내기가 완료 되었습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show(ResourceManager.GetResource("MSG0066", "내보내기가 실패 하였습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ResourceManager.GetResource("MSG0066", "내보내기가 실패 하였습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                var nodeList = GetVisibleNodeList();
                // Spreadsheet rows come from the same visible list as the model export.
                ExportExcel.ExportFastSearch(nodeList, dialog.FileName);
                try
                {
                    // Spreadsheet success is judged only by the file existing afterwards. The
                    // catch also covers opening the file or its folder.
                    if (File.Exists(dialog.FileName))
                    {
                        // Yes opens the file, No opens its folder in Explorer, Cancel closes the
                        // prompt without action.
                        DialogResult result = MessageBox.Show(ResourceManager.GetResource("MSG0025", "내보내기가 완료 되었습니다.") + "\r\n\r\n" + ResourceManager.GetResource("MSG0026", "해당 파일을 열어 보시겠습니까?") + "\r\n\r\n" + ResourceManager.GetResource("MSG0027", "[예] - 파일 열기") + "\r\n" + ResourceManager.GetResource("MSG0028", "[아니오] - 해당 위치 열기"), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
                        if (result == DialogResult.Yes)
                        {
                            // Starts the exported file by its name, so whatever program the system
                            // links to that file type opens it.
                            ProcessStartInfo startInfo = new ProcessStartInfo(dialog.FileName);
                            Process.Start(startInfo);
                        }
                        else if (result == DialogResult.No)
                        {
                            var info = new FileInfo(dialog.FileName);
                            // Opens Explorer on the folder that holds the exported file.
                            Process.Start("explorer", info.DirectoryName);
                        }
                        else
                        {

                        }
                    }
                    else
                    {
                        MessageBox.Show(ResourceManager.GetResource("MSG0029", "내보내기가 실패 하였습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in this block, including from the existence check or from
                    // starting a process, shows this message.
                    MessageBox.Show(ResourceManager.GetResource("MSG0030", "파일이 열려 있습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// The menu opens only with two or more rows selected; focus then acts on the viewer
        /// selection that SearchNodee set.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // One or no selected row cancels the menu, so it never shows for a single node.
            if (gridView1.SelectedRowsCount < 2)
            {
                e.Cancel = true;
            }
        }

        private void ftFocus_Click(object sender, EventArgs e)
        {
            // Acts on the current viewer selection, which SearchNodee set for the selected rows.
            IVIZZARD.FocusObject(vizcore, FocusObjectModes.FOCUS_OBJECT, Configuration.IsViewAnimation);
        }

        /// <summary>
        /// Keeps the count label in step with the auto-filter row, not with the number of search
        /// hits.
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // Raised when the data source is replaced or the filter row changes which rows show.
            var nodeList = GetVisibleNodeList();
            if (nodeList.Count == 0)
            {
                // An empty grid shows blank labels rather than 0.
                lbresultCount.Text = string.Empty;
                txtIndex.Text = string.Empty;
            }
            else lbresultCount.Text = nodeList.Count.ToString();
        }

        /// <summary>
        /// Counts rows whose visible index is non-negative, using the same rule as
        /// GetVisibleNodeList.
        /// </summary>
        private int GetVisibleCount()
        {
            var count = 0;
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                // A negative visible index marks a handle that is not currently shown.
                var src = gridView1.GetVisibleIndex(i);
                if (src < 0) continue;
                
                count++;
            }
            return count;
        }

        /// <summary>
        /// Rows in handle order whose visible index is non-negative. Navigation, "all", export and
        /// the index box all work on this list.
        /// </summary>
        private List<NodeVO> GetVisibleNodeList()
        {
            var nodeList = new List<NodeVO>();
            // The loop counter is used as a row handle, and rows with a negative visible index are
            // skipped.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                var src = gridView1.GetVisibleIndex(i);
                if (src < 0) continue;

                // Added in handle order, which is the order navigation, export and the index box
                // use.
                var node = gridView1.GetRow(i) as NodeVO;
                nodeList.Add(node);
            }
            return nodeList;
        }

        /// <summary>
        /// Raised before the new text is stored, so assigning e.NewValue changes what the memo
        /// keeps.
        /// </summary>
        private void txtSearchText_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (bEnter)
            {
                // Cleared first so a later edit is not treated as part of this Enter.
                bEnter = false;
                // Removes the line break that Enter inserts, so the memo keeps a single line.
                e.NewValue = e.NewValue.ToString().Replace("\r\n", "");
            }
            else if (bPaste)
            {
                // Turns pasted cells and lines into search terms, so "A\tB\r\nC" becomes "A;B;C".
                e.NewValue = e.NewValue.ToString().Replace("\t", ";").Replace("\r\n", ";");
            }
        }
        #endregion

        /// <summary>
        /// Frees the designer container, which owns the context menu, before the base control
        /// releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Designer layout and event wiring: txtIndex.KeyUp goes to txtIndex_KeyDown, and
        /// gridView1.SelectionChanged is attached once here, which the detach and reattach pairs
        /// elsewhere rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ckIsCapital = new DevExpress.XtraEditors.CheckEdit();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lbresultCount = new System.Windows.Forms.Label();
            this.btneXport = new DevExpress.XtraEditors.SimpleButton();
            this.txtIndex = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrevious = new DevExpress.XtraEditors.SimpleButton();
            this.gcSearch = new DevExpress.XtraEditors.GroupControl();
            this.rgCond = new DevExpress.XtraEditors.RadioGroup();
            this.lbCondOption = new DevExpress.XtraEditors.LabelControl();
            this.labFind = new System.Windows.Forms.Label();
            this.txtSearchText = new DevExpress.XtraEditors.MemoEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gcOption = new DevExpress.XtraEditors.GroupControl();
            this.ckFullMach = new DevExpress.XtraEditors.CheckEdit();
            this.ckVisibleObject = new DevExpress.XtraEditors.CheckEdit();
            this.ckAssembly = new DevExpress.XtraEditors.CheckEdit();
            this.ckIncludePropertyValue = new DevExpress.XtraEditors.CheckEdit();
            this.labRange = new DevExpress.XtraEditors.LabelControl();
            this.ckSelectedNode = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ftFocus = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcResult = new DevExpress.XtraEditors.GroupControl();
            this.totalSearchedItemNoEdit = new System.Windows.Forms.Label();
            this.currentItemName = new System.Windows.Forms.Label();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciExport = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ckIsCapital.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).BeginInit();
            this.gcSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgCond.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOption)).BeginInit();
            this.gcOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckFullMach.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckVisibleObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAssembly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckIncludePropertyValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSelectedNode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResult)).BeginInit();
            this.gcResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // ckIsCapital
            // 
            this.ckIsCapital.Location = new System.Drawing.Point(10, 30);
            this.ckIsCapital.Name = "ckIsCapital";
            this.ckIsCapital.Properties.Caption = "대/소문자 구분";
            this.ckIsCapital.Size = new System.Drawing.Size(119, 19);
            this.ckIsCapital.TabIndex = 8;
            // 
            // btnNext
            // 
            this.btnNext.Enabled = false;
            this.btnNext.Location = new System.Drawing.Point(548, 556);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(66, 22);
            this.btnNext.StyleController = this.layoutControl1;
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "다음찾기";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lbresultCount);
            this.layoutControl1.Controls.Add(this.btneXport);
            this.layoutControl1.Controls.Add(this.txtIndex);
            this.layoutControl1.Controls.Add(this.label2);
            this.layoutControl1.Controls.Add(this.btnNext);
            this.layoutControl1.Controls.Add(this.btnAll);
            this.layoutControl1.Controls.Add(this.btnPrevious);
            this.layoutControl1.Controls.Add(this.gcSearch);
            this.layoutControl1.Controls.Add(this.gcOption);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.gcResult);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(792, 274, 250, 350);
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(620, 584);
            this.layoutControl1.TabIndex = 22;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lbresultCount
            // 
            this.lbresultCount.Location = new System.Drawing.Point(490, 556);
            this.lbresultCount.Name = "lbresultCount";
            this.lbresultCount.Padding = new System.Windows.Forms.Padding(2);
            this.lbresultCount.Size = new System.Drawing.Size(54, 22);
            this.lbresultCount.TabIndex = 19;
            // 
            // btneXport
            // 
            this.btneXport.Location = new System.Drawing.Point(6, 556);
            this.btneXport.Name = "btneXport";
            this.btneXport.Size = new System.Drawing.Size(66, 22);
            this.btneXport.StyleController = this.layoutControl1;
            this.btneXport.TabIndex = 21;
            this.btneXport.Text = "내보내기";
            this.btneXport.Click += new System.EventHandler(this.btneXport_Click);
            // 
            // txtIndex
            // 
            this.txtIndex.Enabled = false;
            this.txtIndex.Location = new System.Drawing.Point(416, 556);
            this.txtIndex.Margin = new System.Windows.Forms.Padding(0);
            this.txtIndex.Name = "txtIndex";
            this.txtIndex.Size = new System.Drawing.Size(50, 20);
            this.txtIndex.StyleController = this.layoutControl1;
            this.txtIndex.TabIndex = 20;
            this.txtIndex.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtIndex_KeyDown);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(470, 556);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 22);
            this.label2.TabIndex = 17;
            this.label2.Text = "/";
            // 
            // btnAll
            // 
            this.btnAll.Enabled = false;
            this.btnAll.Location = new System.Drawing.Point(276, 556);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(66, 22);
            this.btnAll.StyleController = this.layoutControl1;
            this.btnAll.TabIndex = 10;
            this.btnAll.Text = "모두찾기";
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Enabled = false;
            this.btnPrevious.Location = new System.Drawing.Point(346, 556);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(66, 22);
            this.btnPrevious.StyleController = this.layoutControl1;
            this.btnPrevious.TabIndex = 9;
            this.btnPrevious.Text = "이전찾기";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // gcSearch
            // 
            this.gcSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gcSearch.Controls.Add(this.rgCond);
            this.gcSearch.Controls.Add(this.lbCondOption);
            this.gcSearch.Controls.Add(this.labFind);
            this.gcSearch.Controls.Add(this.txtSearchText);
            this.gcSearch.Controls.Add(this.btnSearch);
            this.gcSearch.Location = new System.Drawing.Point(6, 6);
            this.gcSearch.Name = "gcSearch";
            this.gcSearch.Size = new System.Drawing.Size(608, 91);
            this.gcSearch.TabIndex = 13;
            this.gcSearch.Text = "검색어";
            // 
            // rgCond
            // 
            this.rgCond.EditValue = 0;
            this.rgCond.Location = new System.Drawing.Point(136, 59);
            this.rgCond.Name = "rgCond";
            this.rgCond.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "AND"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "OR")});
            this.rgCond.Size = new System.Drawing.Size(135, 22);
            this.rgCond.TabIndex = 17;
            // 
            // lbCondOption
            // 
            this.lbCondOption.Location = new System.Drawing.Point(105, 63);
            this.lbCondOption.Name = "lbCondOption";
            this.lbCondOption.Size = new System.Drawing.Size(21, 14);
            this.lbCondOption.TabIndex = 16;
            this.lbCondOption.Text = "; = ";
            // 
            // labFind
            // 
            this.labFind.AutoSize = true;
            this.labFind.Location = new System.Drawing.Point(13, 31);
            this.labFind.Name = "labFind";
            this.labFind.Size = new System.Drawing.Size(63, 14);
            this.labFind.TabIndex = 15;
            this.labFind.Text = "찾을 내용 : ";
            // 
            // txtSearchText
            // 
            this.txtSearchText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchText.Location = new System.Drawing.Point(105, 28);
            this.txtSearchText.Name = "txtSearchText";
            this.txtSearchText.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSearchText.Properties.WordWrap = false;
            this.txtSearchText.Size = new System.Drawing.Size(407, 20);
            this.txtSearchText.TabIndex = 0;
            this.txtSearchText.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtSearchText_EditValueChanging);
            this.txtSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchText_KeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(518, 26);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "검색";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gcOption
            // 
            this.gcOption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gcOption.Controls.Add(this.ckFullMach);
            this.gcOption.Controls.Add(this.ckVisibleObject);
            this.gcOption.Controls.Add(this.ckAssembly);
            this.gcOption.Controls.Add(this.ckIncludePropertyValue);
            this.gcOption.Controls.Add(this.labRange);
            this.gcOption.Controls.Add(this.ckSelectedNode);
            this.gcOption.Controls.Add(this.ckIsCapital);
            this.gcOption.Location = new System.Drawing.Point(6, 101);
            this.gcOption.Name = "gcOption";
            this.gcOption.Size = new System.Drawing.Size(608, 91);
            this.gcOption.TabIndex = 14;
            this.gcOption.Text = "옵션";
            // 
            // ckFullMach
            // 
            this.ckFullMach.Location = new System.Drawing.Point(258, 30);
            this.ckFullMach.Name = "ckFullMach";
            this.ckFullMach.Properties.Caption = "정확하게 일치";
            this.ckFullMach.Size = new System.Drawing.Size(97, 19);
            this.ckFullMach.TabIndex = 19;
            // 
            // ckVisibleObject
            // 
            this.ckVisibleObject.Location = new System.Drawing.Point(401, 59);
            this.ckVisibleObject.Name = "ckVisibleObject";
            this.ckVisibleObject.Properties.Caption = "보이는모델만";
            this.ckVisibleObject.Size = new System.Drawing.Size(147, 19);
            this.ckVisibleObject.TabIndex = 18;
            // 
            // ckAssembly
            // 
            this.ckAssembly.EditValue = true;
            this.ckAssembly.Location = new System.Drawing.Point(239, 59);
            this.ckAssembly.Name = "ckAssembly";
            this.ckAssembly.Properties.Caption = "어셈블리 단위";
            this.ckAssembly.Size = new System.Drawing.Size(102, 19);
            this.ckAssembly.TabIndex = 17;
            // 
            // ckIncludePropertyValue
            // 
            this.ckIncludePropertyValue.Location = new System.Drawing.Point(134, 30);
            this.ckIncludePropertyValue.Name = "ckIncludePropertyValue";
            this.ckIncludePropertyValue.Properties.Caption = "속성값";
            this.ckIncludePropertyValue.Size = new System.Drawing.Size(202, 19);
            this.ckIncludePropertyValue.TabIndex = 16;
            // 
            // labRange
            // 
            this.labRange.Location = new System.Drawing.Point(11, 62);
            this.labRange.Name = "labRange";
            this.labRange.Size = new System.Drawing.Size(24, 14);
            this.labRange.TabIndex = 14;
            this.labRange.Text = "범위:";
            // 
            // ckSelectedNode
            // 
            this.ckSelectedNode.Location = new System.Drawing.Point(69, 59);
            this.ckSelectedNode.Name = "ckSelectedNode";
            this.ckSelectedNode.Properties.Caption = "선택된 개체 이하";
            this.ckSelectedNode.Size = new System.Drawing.Size(163, 19);
            this.ckSelectedNode.TabIndex = 13;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Location = new System.Drawing.Point(6, 261);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(608, 291);
            this.gridControl1.TabIndex = 16;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ftFocus});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(123, 26);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // ftFocus
            // 
            this.ftFocus.Name = "ftFocus";
            this.ftFocus.Size = new System.Drawing.Size(122, 22);
            this.ftFocus.Text = "개체초점";
            this.ftFocus.Click += new System.EventHandler(this.ftFocus_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcName,
            this.gcType});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 80;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            // 
            // gcName
            // 
            this.gcName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcName.Caption = "이름";
            this.gcName.FieldName = "NodeName";
            this.gcName.Name = "gcName";
            this.gcName.OptionsColumn.AllowEdit = false;
            this.gcName.OptionsColumn.AllowMove = false;
            this.gcName.OptionsColumn.AllowShowHide = false;
            this.gcName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gcName.Visible = true;
            this.gcName.VisibleIndex = 0;
            this.gcName.Width = 440;
            // 
            // gcType
            // 
            this.gcType.AppearanceCell.Options.UseTextOptions = true;
            this.gcType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcType.AppearanceHeader.Options.UseTextOptions = true;
            this.gcType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcType.Caption = "유형";
            this.gcType.FieldName = "NodeType";
            this.gcType.Name = "gcType";
            this.gcType.OptionsColumn.AllowEdit = false;
            this.gcType.OptionsColumn.AllowMove = false;
            this.gcType.OptionsColumn.AllowShowHide = false;
            this.gcType.Width = 158;
            // 
            // gcResult
            // 
            this.gcResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gcResult.Controls.Add(this.totalSearchedItemNoEdit);
            this.gcResult.Controls.Add(this.currentItemName);
            this.gcResult.Location = new System.Drawing.Point(6, 196);
            this.gcResult.Name = "gcResult";
            this.gcResult.Size = new System.Drawing.Size(608, 61);
            this.gcResult.TabIndex = 15;
            this.gcResult.Text = "결과";
            // 
            // totalSearchedItemNoEdit
            // 
            this.totalSearchedItemNoEdit.AutoSize = true;
            this.totalSearchedItemNoEdit.Location = new System.Drawing.Point(13, 33);
            this.totalSearchedItemNoEdit.Name = "totalSearchedItemNoEdit";
            this.totalSearchedItemNoEdit.Size = new System.Drawing.Size(63, 14);
            this.totalSearchedItemNoEdit.TabIndex = 11;
            this.totalSearchedItemNoEdit.Text = "찾은 개수 : ";
            // 
            // currentItemName
            // 
            this.currentItemName.AutoSize = true;
            this.currentItemName.Location = new System.Drawing.Point(227, 33);
            this.currentItemName.Name = "currentItemName";
            this.currentItemName.Size = new System.Drawing.Size(73, 14);
            this.currentItemName.TabIndex = 12;
            this.currentItemName.Text = "결과 항목명 : ";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.lciExport,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.emptySpaceItem1,
            this.layoutControlItem11});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup1.Size = new System.Drawing.Size(620, 584);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gcSearch;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 95);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 95);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(612, 95);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gcOption;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 95);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(104, 95);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(612, 95);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gcResult;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 190);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 65);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(104, 65);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(612, 65);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridControl1;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 255);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(104, 204);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(612, 295);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // lciExport
            // 
            this.lciExport.Control = this.btneXport;
            this.lciExport.CustomizationFormText = "layoutControlItem5";
            this.lciExport.Location = new System.Drawing.Point(0, 550);
            this.lciExport.MaxSize = new System.Drawing.Size(70, 26);
            this.lciExport.MinSize = new System.Drawing.Size(70, 26);
            this.lciExport.Name = "lciExport";
            this.lciExport.Size = new System.Drawing.Size(70, 26);
            this.lciExport.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciExport.TextSize = new System.Drawing.Size(0, 0);
            this.lciExport.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnAll;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(270, 550);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(70, 26);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(70, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(70, 26);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnPrevious;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(340, 550);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(70, 26);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(70, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(70, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtIndex;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(410, 550);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(54, 24);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(54, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(54, 26);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.label2;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(464, 550);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(20, 0);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(20, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(20, 26);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnNext;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(542, 550);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(70, 26);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(70, 26);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(70, 26);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(70, 550);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(200, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.lbresultCount;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(484, 550);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(58, 26);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // FastSearchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "FastSearchControl";
            this.Size = new System.Drawing.Size(620, 584);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmFastSearch_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.ckIsCapital.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSearch)).EndInit();
            this.gcSearch.ResumeLayout(false);
            this.gcSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgCond.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOption)).EndInit();
            this.gcOption.ResumeLayout(false);
            this.gcOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckFullMach.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckVisibleObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckAssembly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckIncludePropertyValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSelectedNode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResult)).EndInit();
            this.gcResult.ResumeLayout(false);
            this.gcResult.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

/*
 * Runs a name search over the 3D model held by the viewer control in vizcore and lets the user
 * step through the hits. btnSearch_Click resets the control's find state, adds one name condition,
 * runs the find over either all nodes or the current selection, and copies each hit into
 * SearchList, which is also the grid's data source. Every way of moving to a hit (previous, next,
 * typing a position, clicking a grid row) goes through SearchNode, which updates the viewer
 * selection, the labels and the focused grid row together. Export writes the hits to a VIZ file or
 * an Excel sheet.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalrirel.VIZZARD.Interface;
using PeldaNo;
using Jalrirel.VIZZARD.Util;
using DevExpress.XtraEditors;
using AxVIZCore3DLib;
using DevExpress.Utils;
using System.Diagnostics;
using System.IO;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;

namespace Jalrirel.VIZZARD.Dialogs
{
	public partial class FrmFastSearch : DevExpress.XtraEditors.XtraForm
	{

		#region private	===============================================================
		/// <summary>
		/// Hits of the last search in find order. It is replaced by a new list on every search, so
		/// the grid must be rebound to it each time.
		/// </summary>
		private List<NodeVO> SearchList;
		/// <summary>
		/// The last node passed to SearchNode. Previous and next find their position with
		/// SearchList.IndexOf(CurrentNode).
		/// </summary>
		private NodeVO CurrentNode;
		/// <summary>
		/// Assigned by the caller; every IVIZZARD call in this form passes it, so it must be set
		/// before any button is used.
		/// </summary>
		public AxVIZCore3D vizcore;		

		#endregion

		#region Constructor	===============================================================
		
		/// <summary>
		/// SearchList is created before InitializeComponent so it is never null once any event
		/// handler can run.
		/// </summary>
		public FrmFastSearch()
		{
			SearchList = new List<NodeVO>();
			InitializeComponent();

            if (ResourceManager.UseLanguage) SetLanguage();
		}
		#endregion Constructor

		#region Public ===============================================================
        public void SetLanguage()
        {
            this.Text = ResourceManager.GetResource("WIN0011");

            this.gcSearch.Text = ResourceManager.GetResource("CON0968");
            this.labFind.Text = ResourceManager.GetResource("CON0969");
            this.btnSearch.Text = ResourceManager.GetResource("CON0970");

            this.gcOption.Text = ResourceManager.GetResource("CON0971");
            this.ckIsCapital.Text = ResourceManager.GetResource("CON0972");
            this.ckIncludePropertyValue.Text = ResourceManager.GetResource("CON0973");
            this.labRange.Text = ResourceManager.GetResource("CON0974");
            this.ckSelectedNode.Text = ResourceManager.GetResource("CON0975");
            this.ckAssembly.Text = ResourceManager.GetResource("CON0976");


            this.gcResult.Text = ResourceManager.GetResource("CON0977");
            this.totalSearchedItemNoEdit.Text = ResourceManager.GetResource("CON0978");
            this.currentItemName.Text = ResourceManager.GetResource("CON0979");

            this.gcName.Caption = ResourceManager.GetResource("CON0980");
            this.gcType.Caption = ResourceManager.GetResource("CON0981");


            this.btneXport.Text = ResourceManager.GetResource("CON0982");
            this.btnAll.Text = ResourceManager.GetResource("CON0983");
            this.btnPrevious.Text = ResourceManager.GetResource("CON0984");
            this.btnNext.Text = ResourceManager.GetResource("CON0985");
        }
		#endregion	

		#region private	===============================================================


		/// <summary>
		/// The navigation buttons are disabled before the empty-text check, so a blank search
		/// leaves them off.
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			string SearchText = string.Empty;
			SearchText = txtSearchText.Text;
			
			SearchList = new List<NodeVO>();
			
			btnAll.Enabled = false;
			btnPrevious.Enabled = false;
			btnNext.Enabled = false;
			
			if (string.IsNullOrEmpty(SearchText))
			{
				return;
			}
			
			// Clears the previous conditions, the selected-node scope and the previous results so
			// this search starts from nothing.
			IVIZZARD.ClearFindCondition(vizcore);
			IVIZZARD.ClearFindSelectedNode(vizcore);
			IVIZZARD.ClearFindResult(vizcore);

			this.Cursor = Cursors.WaitCursor;
			// The current selection is read here but used only when the scope is limited to
			// selected nodes.
			List<NodeVO> list = IVIZZARD.GetSelectedObjects(vizcore, false);		
			
			// The case-insensitive flag is the negation of ckIsCapital, so a checked box means a
			// case-sensitive match.
			IVIZZARD.AddFindConditionForNodeName(vizcore, SearchText, SearchLoginOption.First, !ckIsCapital.Checked, false, ckIncludePropertyValue.Checked);
			int count = 0;
			if (!ckSelectedNode.Checked)
			{
				count = IVIZZARD.FindByCondition(vizcore, SearchTarget.AllNode, SearchRecursive.IncludeChildren, ckAssembly.Checked);
			}
			else
			{
			
				// Each selected node is added as a search root, and the find then runs only under
				// these roots.
				for (int i = 0; i < list.Count; i++)
					IVIZZARD.AddFindSelectedNode(vizcore, list[i].Index);				

				count = IVIZZARD.FindByCondition(vizcore, SearchTarget.SelectedNode, SearchRecursive.IncludeChildren, ckAssembly.Checked);
			}
			this.Cursor = Cursors.Default;
			
			totalSearchedItemNoEdit.Text = String.Format("{1} : {0}{2}", count, ResourceManager.GetResource("TXT0093", "찾은 항목"), ResourceManager.GetResource("TXT0094", "개"));
			
			lbresultCount.Text = count.ToString();
			// With no hits the labels are reset and the grid is bound to the new empty list, which
			// clears the rows from the last search.
			if (count == 0)
			{
				currentItemName.Text = ResourceManager.GetResource("", "선택항목명") + " : --";
				MessageBox.Show(ResourceManager.GetResource("MSG0061", "해당 항목을 찾지 못했습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				txtIndex.Text = "";
				lbresultCount.Text = "";
				gridControl1.DataSource = SearchList;
				gridControl1.RefreshDataSource();
			}
			else
			{
				
				this.Cursor = Cursors.WaitCursor;

				// Results are fetched one by one by position 0 to count-1 and kept in that order.
				for (int i = 0; i < count; i++)
				{
					NodeVO node = IVIZZARD.GetFindResultItem(vizcore, i);
					SearchList.Add(node);
				}

				this.Cursor = Cursors.Default;

				// The first hit is selected at once.
				SearchNode(SearchList[0]);

				btnAll.Enabled = true;
				btnPrevious.Enabled = true;
				txtIndex.Enabled = true;
				// Next is enabled only when there are at least two hits; previous is enabled even
				// for one hit, where it wraps back to the same node.
				if (count > 1) btnNext.Enabled = true;
				
				gridControl1.DataSource = SearchList;
				gridControl1.RefreshDataSource();
			}
		}

		/// <summary>
		/// Deselects everything first, so only this node ends up selected in the viewer. The
		/// position shown in txtIndex is 1-based. The grid row handle is set to the list index,
		/// which matches because the designer turns sorting off.
		/// </summary>
		private void SearchNode(NodeVO node)
		{
			this.Cursor = Cursors.WaitCursor;
			CurrentNode = node;
			IVIZZARD.DeselectAll(vizcore);
			IVIZZARD.SetSelected(vizcore, node.Index, true, true);
			IVIZZARD.FocusObject(vizcore, FocusObjectModes.FOCUS_OBJECT, Configuration.IsViewAnimation);
			
			currentItemName.Text = ResourceManager.GetResource("TXT0095", "선택항목명") + " : " + node.NodeName;
			txtIndex.Text = (SearchList.IndexOf(node) + 1).ToString();
			lbresultCount.Text = SearchList.Count.ToString();			
			
			gridView1.FocusedRowHandle = SearchList.IndexOf(node);
			this.Cursor = Cursors.Default;
		}
		
		/// <summary>
		/// Shows all hits in the viewer at once and clears the single-hit labels and the grid
		/// focus. CurrentNode is left as it was, so previous and next carry on from the last single
		/// hit.
		/// </summary>
		private void SearchAllNode()
		{
			this.Cursor = Cursors.WaitCursor;
			
			IVIZZARD.DeselectAll(vizcore);
			IVIZZARD.ShowFindResultItemAll(vizcore);
			IVIZZARD.FocusObject(vizcore, FocusObjectModes.FOCUS_OBJECT, Configuration.IsViewAnimation);
			currentItemName.Text = ResourceManager.GetResource("TXT0095", "선택항목명") + " : --" ;
			txtIndex.Text = string.Empty;
			lbresultCount.Text = string.Empty;
			
			gridView1.ClearSelection();
			gridView1.FocusedRowHandle = -1;
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Wraps from the first hit to the last: with 5 hits and index 0, index becomes 5 and
		/// SearchList[4] is shown.
		/// </summary>
		private void btnPrevious_Click(object sender, EventArgs e)
		{
			if (SearchList.Count == 0) return;
			
			int index = SearchList.IndexOf(CurrentNode);
			if (index == 0) index = SearchList.Count;
            SearchNode(SearchList[index - 1]);

		}

		/// <summary>
		/// Wraps from the last hit to the first: with 5 hits and index 4, index becomes -1 and
		/// SearchList[0] is shown.
		/// </summary>
		private void btnNext_Click(object sender, EventArgs e)
		{
			if (SearchList.Count == 0) return;
			
			int index = SearchList.IndexOf(CurrentNode);
			if (index == SearchList.Count - 1) index = -1;
            SearchNode(SearchList[index + 1]);
		}

		private void btnAll_Click(object sender, EventArgs e)
		{
			if (SearchList.Count > 0) SearchAllNode();
		}


		private void txtSearchText_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) btnSearch.PerformClick();
		}



		private void ckSelectedNode_CheckedChanged(object sender, EventArgs e)
		{

		}
		private void FrmFastSearch_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}
		}
		
		private void gridView1_RowClick(object sender, RowClickEventArgs e)
		{
            // Negative row handles are not data rows, so the cast below is skipped for them.
            if (e.RowHandle < 0) return;

            NodeVO node = (NodeVO)gridView1.GetRow(e.RowHandle);
            SearchNode(node);
		}

		/// <summary>
		/// Wired to KeyUp. Enter reads a 1-based position: "3" with 5 hits shows SearchList[2].
		/// Text that does not parse becomes 0, which is out of range, so the current node is shown
		/// again and the box is rewritten with its real position.
		/// </summary>
		private void txtIndex_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				int index = 0;
				string text = txtIndex.Text;

				try
				{
					index = Convert.ToInt32(txtIndex.Text);
				}
				catch (Exception)
				{
					index = 0;
				}
				
                if (0 < index & index <= SearchList.Count)
                {
                    SearchNode(SearchList[index - 1]);
                }
                else
                {
                    SearchNode(CurrentNode);
                }
			}
		}
		
		/// <summary>
		/// Draws the row number in the indicator column as the 1-based visible index, for example
		/// "1" for the top row. Rows that are not NodeVO keep their default indicator.
		/// </summary>
		private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
		{
            GridView view = (GridView)sender;
            if (e.RowHandle < 0) return;

            NodeVO node = view.GetRow(e.RowHandle) as NodeVO;
            if (node == null) return;

            e.Info.DisplayText = (gridView1.GetVisibleIndex(e.RowHandle) + 1).ToString();
            e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
		}
		
		private void btneXport_Click(object sender, EventArgs e)
		{
			// FilterIndex is 1-based: the first filter exports a VIZ file and the second an Excel
			// sheet.
			SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = ResourceManager.GetResource("TXT0218", "내보내기");
			dlg.RestoreDirectory = true;
            dlg.Filter = Configuration.FileFilter.FindResultExportFilter;
			
			if (dlg.ShowDialog() != DialogResult.OK) return;
			
			if (dlg.FilterIndex == 1)
			{
				// The VIZ export takes the hits' node indexes in result order.
				int[] nodeIndexes = new int[SearchList.Count];
				for (int i = 0; i < SearchList.Count; i++)
				{
					nodeIndexes[i] = SearchList[i].Index;
				}
				
				bool RetVal = IVIZZARD.ExportFile(vizcore, dlg.FileName, nodeIndexes, ExportFileType.VIZ, ExportFileMode.NODE_INDEX);
				try
				{
					if (RetVal)
						MessageBox.Show(ResourceManager.GetResource("MSG0062", "내보내기가 완료 되었습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					else
						MessageBox.Show(ResourceManager.GetResource("MSG0066", "내보내기가 실패 하였습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);

				}
				catch (Exception)
				{
					MessageBox.Show(ResourceManager.GetResource("MSG0066", "내보내기가 실패 하였습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
				
			if (dlg.FilterIndex == 2)
			{
				// Success is judged afterwards by whether the chosen file exists.
				Jalrirel.VIZZARD.Util.ExportExcel.ExportFastSearch(SearchList, dlg.FileName);
				try
				{
					
					if (File.Exists(dlg.FileName))
					{
						DialogResult dialogResult = MessageBox.Show(ResourceManager.GetResource("MSG0062", "내보내기가 완료 되었습니다.") + "\r\n\r\n" +
						                                            ResourceManager.GetResource("MSG0063", "해당 파일을 열어 보시겠습니까?") + "\r\n\r\n" +
						                                            ResourceManager.GetResource("MSG0064", "[예] - 파일 열기") + "\r\n" +
						                                            ResourceManager.GetResource("MSG0065", "[아니오] - 해당 위치 열기"), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
						// Yes opens the file, No opens its folder in Explorer, and Cancel does
						// nothing.
						if (dialogResult == System.Windows.Forms.DialogResult.Yes)
						{
							Process.Start(dlg.FileName);
						}
						else if (dialogResult == System.Windows.Forms.DialogResult.No)
						{
							FileInfo fi = new FileInfo(dlg.FileName);
							Process.Start("explorer", "\"" + fi.DirectoryName + "\"");
						}
						else
						{
							
						}
					}
					else
					{
						MessageBox.Show(ResourceManager.GetResource("MSG0066", "내보내기가 실패 하였습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				catch (Exception)
				{
					// Any exception while checking or opening the file is reported with the
					// MSG0067 message.
					MessageBox.Show(ResourceManager.GetResource("MSG0067", "파일이 열려 있습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}
		#endregion private
	}
}

/*
 * Keeps a grid of the 3D model nodes that the vizcore control holds as locked hidden, and lets the
 * user show, hide, select, unhide, export and import them. The list items and the lookup dicItems
 * are kept in step, both keyed by node Index, and the grid is bound to items, so each change to
 * the list is followed by RefreshDataSource. Node state is read from and written to vizcore only
 * through IVIZZARD calls, so vizcore must be assigned before any method that talks to it. Batch
 * visibility and unhide actions turn rendering off with EnableRender(false) and back on after
 * their last vizcore call. The list is rebuilt from vizcore's locked hidden list by RefreshList,
 * UnDoDraw and ReDoDraw, and merged from outside through AddHiddenList.
 */
using System;
using System.Collections.Generic;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraTabbedMdi;
using PeldaNo;
using DevExpress.XtraEditors;

namespace Jalrirel.VIZZARD.Controls
{
    /// <summary>
    /// A DevExpress user control whose designer members are declared and built in this same class;
    /// the grid shows only the NodeName property of each NodeVO.
    /// </summary>
    public class HiddenListControl : XtraUserControl
    {
        /// <summary>
        /// Rows bound to the grid in display order; each entry is the same NodeVO object that
        /// dicItems holds under its Index.
        /// </summary>
        List<NodeVO> items;
        /// <summary>
        /// Node Index to NodeVO, used by Add and the import to tell whether a node is already
        /// listed, so it must hold exactly the indices found in items.
        /// </summary>
        Dictionary<int, NodeVO> dicItems;
        /// <summary>
        /// Public and assigned from outside; every IVIZZARD call in this class passes it as the
        /// target 3D view.
        /// </summary>
        public AxVIZCore3DLib.AxVIZCore3D vizcore;
        /// <summary>
        /// Row under the mouse when the context menu last opened on a data row; tmShow_Click acts
        /// on it, and it keeps its old value when the menu opens over empty space.
        /// </summary>
        NodeVO selectedNode;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private DevExpress.XtraEditors.SimpleButton btnRefrsh;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tmShow;
        private System.Windows.Forms.ToolStripMenuItem tmAllShow;
        private System.Windows.Forms.ToolStripMenuItem tmAllHide;
        private System.Windows.Forms.ToolStripMenuItem tmRefrsh;
        private System.Windows.Forms.ToolStripMenuItem tmSelectShow;
        private System.Windows.Forms.ToolStripMenuItem tmSelectHide;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tmExport;
        private System.Windows.Forms.ToolStripMenuItem tmImport;
        private System.Windows.Forms.ToolStripMenuItem tmDelete;
        private System.Windows.Forms.ToolStripMenuItem tmDeleteAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

        /// <summary>
        /// Replaces the designer captions with text from ResourceManager, including menu items that
        /// the designer keeps hidden.
        /// </summary>
        public void SetLanguage()
        {
            this.gcName.Caption = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON0903");
            this.btnRefrsh.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CON0904");

            this.tmShow.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CM0072");
            this.tmSelectShow.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CM0073");
            this.tmSelectHide.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CM0074");
            this.tmAllShow.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CM0075");
            this.tmAllHide.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CM0076");
            this.tmRefrsh.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CM0077");
            this.tmExport.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CM0078");
            this.tmImport.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CM0079");
            this.tmDelete.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CM0137");
            this.tmDeleteAll.Text = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("CM0138");
        }

        /// <summary>
        /// Makes new collections instead of clearing the old ones, so DataSource has to be
        /// reassigned or the grid would keep showing the previous list object.
        /// </summary>
        public void Clear()
        {
            items = new List<NodeVO>();
            dicItems = new Dictionary<int, NodeVO>();
            this.gcMain.DataSource = items;
            this.gcMain.RefreshDataSource();
        }
        public HiddenListControl()
        {
            // Designer controls are built first because gcMain must exist before it is bound to
            // the empty list.
            InitializeComponent();
            items = new List<NodeVO>();
            dicItems = new Dictionary<int, NodeVO>();
            this.gcMain.DataSource = items;
            this.gcMain.RefreshDataSource();
        }

        /// <summary>
        /// Merges nodes pushed from elsewhere: RefreshState first re-reads IsShow of the listed
        /// nodes from vizcore, then Add inserts new locked hidden nodes and updates listed ones, so
        /// a listed node absent from item keeps the state just read.
        /// </summary>
        public void AddHiddenList(List<NodeVO> item)
        {
            RefreshState();
            for (int i = 0; i < item.Count; i++)
            {
                Add(item[i]);
            }
            
            try
            {
                // Invoke runs the refresh on the thread that owns the grid; Invoke throws when the
                // grid has no window handle yet, and any exception here is ignored, so the data is
                // still merged even when the redraw is skipped.
                this.gcMain.Invoke(new EventHandler(delegate
                    {
                        this.gcMain.RefreshDataSource();
                    }));
            }
            catch (Exception)
            {
            	
            }
        }

        /// <summary>
        /// Sends the node's IsShow flag to vizcore for its Index; callers set IsShow before
        /// calling.
        /// </summary>
        private void Show(NodeVO node)
        {
            IVIZZARD.ShowLockedHidden(vizcore, node.Index, node.IsShow);
        }

        /// <summary>
        /// Merge rule keyed by Index: an unknown node is added to both collections only when
        /// IsLockedHidden is true, an unknown node that is not locked hidden is ignored, and a
        /// known node has IsShow and IsLockedHidden copied onto the stored object while it stays in
        /// the list. Example: with index 12 listed, a node 12 arriving with IsLockedHidden false
        /// remains a row, with that flag now false.
        /// </summary>
        private void Add(NodeVO node)
        {
            if (!dicItems.ContainsKey(node.Index)&&node.IsLockedHidden)
            {
                items.Add(node);
                dicItems.Add(node.Index, node);
            }
            else if(!dicItems.ContainsKey(node.Index)&&!node.IsLockedHidden)
            {
                return;
            }
            else if (dicItems.ContainsKey(node.Index))
            {
                // The stored object is updated in place rather than swapped for the incoming one,
                // so every reference to it sees the new flags.
                NodeVO selectedItem = dicItems[node.Index];
                selectedItem.IsShow = node.IsShow;
                selectedItem.IsLockedHidden = node.IsLockedHidden;
                // Writes the same object back at its position in items; the loop stops at the
                // first match because an Index appears only once in the list.
                for (int i = 0; i < items.Count; i++)
                {
                    if (items[i].Index == node.Index)
                    {
                        items[i] = selectedItem;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 매개변수 IsShow를 vizcore에서 가져온 Show 값으로 동기화 한다.
        /// </summary>
        private void RefreshState()
        {
            // Only IsShow is copied; changing a property of a value inside this foreach is allowed
            // because the dictionary itself is not modified.
            foreach(KeyValuePair<int, NodeVO> item in dicItems)
            {
                NodeVO node = IVIZZARD.GetNode(vizcore, item.Key);
                item.Value.IsShow = node.IsShow;
            }
        }

        public void UnDoDraw()
        {
            // Reads vizcore's locked hidden list with the flag true and splits it into rows on
            // RowSplitter, dropping empty pieces.
            string str = IVIZZARD.GetLockedHiddenList(vizcore,true);
            string[] rowData = str.Split(new string[] { IVIZZARD.RowSplitter.ToString() }, StringSplitOptions.RemoveEmptyEntries);
            // Only the row count is compared: if vizcore reports as many rows as the grid holds,
            // the list is left as it is. Example: 4 rows listed and 4 returned means no rebuild,
            // while 5 returned rebuilds the whole list.
            if (rowData.Length == items.Count) return;
            // Both collections are emptied together, then each row is parsed into a NodeVO and
            // passed through Add, so rows whose NodeVO has IsLockedHidden false are dropped.
            items.Clear();
            dicItems.Clear();
            foreach (string s in rowData)
            {
                if (!string.IsNullOrEmpty(s))
                {
                    NodeVO node = new NodeVO(s);
                    Add(node);
                }
            }
            gcMain.RefreshDataSource();
        }

        public void ReDoDraw()
        {
            // Same steps as UnDoDraw, including the count-only check before rebuilding.
            string str = IVIZZARD.GetLockedHiddenList(vizcore, true);
            string[] rowData = str.Split(new string[] { IVIZZARD.RowSplitter.ToString() }, StringSplitOptions.RemoveEmptyEntries);
            if (rowData.Length == items.Count) return;
            items.Clear();
            dicItems.Clear();
            foreach (string s in rowData)
            {
                if (!string.IsNullOrEmpty(s))
                {
                    NodeVO node = new NodeVO(s);
                    Add(node);
                }
            }
            gcMain.RefreshDataSource();
        }

        public void RefreshList(bool bDefaultCursor = true)
        {
            // Always rebuilds from vizcore's locked hidden list, fetched with the flag false and
            // split by IVIZZARD.GetRowData, with no count check.
            string str = IVIZZARD.GetLockedHiddenList(vizcore, false);
            string[] rowData = IVIZZARD.GetRowData(str);
            items.Clear();
            dicItems.Clear();
            foreach (string s in rowData)
            {
                if (!string.IsNullOrEmpty(s))
                {
                    NodeVO node = new NodeVO(s);
                    Add(node);
                }
            }
            gcMain.RefreshDataSource();
            // Passing false leaves the current cursor unchanged.
            if(bDefaultCursor)
                SetDefaultCursor();
            
        }

        private void btnRefrsh_Click(object sender, EventArgs e)
        {
            RefreshList(true);
        }

        private void gvMain_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Fires while a cell is being edited; row handles below zero, such as the auto filter
            // row's, are skipped.
            if (e.RowHandle < 0) return;

            NodeVO item = gvMain.GetRow(e.RowHandle) as NodeVO;
            if (item == null) return;

            // The edited value is converted to bool and sent to vizcore at once, while the edit is
            // still in progress.
            item.IsShow = Convert.ToBoolean(e.Value);
            Show(item);
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Delete entries are hidden first and shown only when the right-click lands on a data
            // row, so a click on empty grid space opens a menu with export and import only.
            this.tmDelete.Visible = false;
            this.tmDeleteAll.Visible = false;
            this.toolStripSeparator3.Visible = false;

            // MousePosition is in screen coordinates, so it is converted to gcMain's client
            // coordinates before the hit test.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gvMain.CalcHitInfo(this.gcMain.PointToClient(MousePosition));

            if (hitInfo != null && hitInfo.InRow)
            {
                // The row under the mouse is focused and remembered in selectedNode.
                gvMain.FocusedRowHandle = hitInfo.RowHandle;

                selectedNode = gvMain.GetRow(hitInfo.RowHandle) as NodeVO;

                // When no row is selected, the clicked row is selected so tsDelete_Click has a row
                // to act on; an existing selection is left as it is.
                if (gvMain.GetSelectedRows().Length < 1)
                {
                    gvMain.SelectRow(hitInfo.RowHandle);
                    this.tmDelete.Visible = true;
                    this.tmDeleteAll.Visible = true;
                    this.toolStripSeparator3.Visible = true;
                }
                else
                {
                    this.tmDelete.Visible = true;
                    this.tmDeleteAll.Visible = true;
                    this.toolStripSeparator3.Visible = true;
                }
                return;
            }
        }

        public void SetDefaultCursor()
        {
            gcMain.Cursor = Cursors.Default;
            this.Cursor = Cursors.Default;
        }

        private void tmShow_Click(object sender, EventArgs e)
        {
            // Flips the remembered row's visibility and sends it to vizcore; the designer keeps
            // this menu item hidden.
            selectedNode.IsShow = !selectedNode.IsShow;
            Show(selectedNode);
            this.gcMain.RefreshDataSource();
        }

        private void tmSelectShow_Click(object sender, EventArgs e)
        {
            // Shows every selected row: flags are set on the rows first, then each index is sent
            // with SetVisible while rendering is off, and drawing resumes only after the last
            // call.
            IVIZZARD.EnableRender(vizcore, false);
            List<int> lstTmp = new List<int>();
            for (int i = 0; i < gvMain.GetSelectedRows().Length; i++)
            {
                int rowIdx = gvMain.GetSelectedRows()[i];
                // Negative handles, such as group rows, carry no NodeVO and are skipped.
                if (rowIdx < 0) continue;
                NodeVO item = gvMain.GetRow(rowIdx) as NodeVO;
                item.IsShow = true;
                lstTmp.Add(item.Index);
            }
            foreach (int s in lstTmp)
            {
                IVIZZARD.SetVisible(vizcore, s, true, false);
            }
            IVIZZARD.EnableRender(vizcore, true);
            this.gcMain.RefreshDataSource();
        }

        private void tmSelectHide_Click(object sender, EventArgs e)
        {
            // Same steps as tmSelectShow_Click with visibility set to false.
            IVIZZARD.EnableRender(vizcore, false);
            List<int> lstTmp = new List<int>();
            for (int i = 0; i < gvMain.GetSelectedRows().Length; i++)
            {
                int rowIdx = gvMain.GetSelectedRows()[i];
                if (rowIdx < 0) continue;
                NodeVO item = gvMain.GetRow(rowIdx) as NodeVO;
                item.IsShow = false;
                lstTmp.Add(item.Index);
            }
            foreach (int s in lstTmp)
            {
                IVIZZARD.SetVisible(vizcore, s, false, false);
            }
            IVIZZARD.EnableRender(vizcore, true);
            this.gcMain.RefreshDataSource();
        }

        private void tmAllShow_Click(object sender, EventArgs e)
        {
            // Marks every listed node shown and sends each index to vizcore; unlike the hide
            // actions it also sends nodes that are already shown.
            IVIZZARD.EnableRender(vizcore, false);
            List<int> lstTmp = new List<int>();
            foreach (NodeVO item in items)
            {
                item.IsShow = true;
                lstTmp.Add(item.Index);
            }
            foreach (int s in lstTmp)
            {
                IVIZZARD.SetVisible(vizcore, s, true, false);
            }
            IVIZZARD.EnableRender(vizcore, true);
            this.gcMain.RefreshDataSource();
        }

        public void AllShow()
        {
            // Same steps as tmAllShow_Click, callable from outside the control.
            IVIZZARD.EnableRender(vizcore, false);
            List<int> lstTmp = new List<int>();
            foreach (NodeVO item in items)
            {
                item.IsShow = true;
                lstTmp.Add(item.Index);
            }
            foreach (int s in lstTmp)
            {
                IVIZZARD.SetVisible(vizcore, s, true, false);
            }
            IVIZZARD.EnableRender(vizcore, true);
            this.gcMain.RefreshDataSource();
        }

        private void tmAllHide_Click(object sender, EventArgs e)
        {
            IVIZZARD.EnableRender(vizcore, false);
            List<int> lstTmp = new List<int>();
            foreach (NodeVO item in items)
            {
                // Only rows currently shown are flipped and sent, so nodes already hidden cause no
                // vizcore call. Example: 5 rows with 2 shown send 2 SetVisible calls.
                if (item.IsShow)
                {
                    item.IsShow = false;
                    lstTmp.Add(item.Index);
                }
            }
            foreach (int s in lstTmp)
            {
                IVIZZARD.SetVisible(vizcore, s, false, false);
            }
            IVIZZARD.EnableRender(vizcore, true);
            this.gcMain.RefreshDataSource();
        }

        public void AllHide(List<NodeVO> hideitem)
        {
            // Hides every shown row as tmAllHide_Click does, then merges hideitem[0] through Add;
            // hideitem must hold at least one node, and only its first node is used.
            IVIZZARD.EnableRender(vizcore, false);
            List<int> lstTmp = new List<int>();
            foreach (NodeVO item in items)
            {
                if (item.IsShow)
                {
                    item.IsShow = false;
                    lstTmp.Add(item.Index);
                }
            }
            foreach (int s in lstTmp)
            {
                IVIZZARD.SetVisible(vizcore, s, false, false);
            }
            IVIZZARD.EnableRender(vizcore, true);
            // Add lists this node only if it is locked hidden or already listed.
            Add(hideitem[0]);
            this.gcMain.RefreshDataSource();
        }
 
        private void tmRefrsh_Click(object sender, EventArgs e)
        {
            RefreshList(true);
        }

        private void tmExport_Click(object sender, EventArgs e)
        {
            // Does nothing for an empty list; otherwise writes every row, not only the selected
            // ones, to the file chosen in the dialog.
            if (items.Count == 0) return;

            SaveFileDialog sf = new SaveFileDialog();
            sf.Title = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0218", "내보내기");
            sf.RestoreDirectory = true;
            sf.Filter = Configuration.FileFilter.HiddenPartListFilter;
            if (sf.ShowDialog() != DialogResult.OK) return;
            this.Cursor = Cursors.WaitCursor;
            string fileNm = sf.FileName;

            // Rows with no path get it from vizcore and keep it on the NodeVO before writing,
            // since the import matches nodes by path.
            for(int i=0;i<items.Count;i++)
            {
                NodeVO item = items[i];
                if(string.IsNullOrEmpty(item.NodePath))
                    item.NodePath = IVIZZARD.GetNodePath(vizcore, item.Index);
            }

            // FilterIndex is one-based: the first filter of HiddenPartListFilter writes an XML
            // DataSet, the second an Excel file through ExportExcel.
            if (sf.FilterIndex == 1)
            {
                // Produces a NodeList document with one Nodes element per row holding NodeId,
                // NodeName and NodePath; these names must match the columns tmImport_Click reads.
                System.Data.DataSet ds = new System.Data.DataSet("NodeList");

                System.Data.DataTable dt = ds.Tables.Add("Nodes");
                System.Type colTypeInt = System.Type.GetType("System.Int32");
                System.Type colTypeStr = System.Type.GetType("System.String");

                System.Data.DataColumn dcNodeId = new System.Data.DataColumn("NodeId", colTypeInt);
                System.Data.DataColumn dcNodeNm = new System.Data.DataColumn("NodeName", colTypeStr);
                System.Data.DataColumn dcNodePath = new System.Data.DataColumn("NodePath", colTypeStr);

                dt.Columns.Add(dcNodeId);
                dt.Columns.Add(dcNodeNm);
                dt.Columns.Add(dcNodePath);

                for (int i = 0; i < items.Count; i++)
                {
                    NodeVO item = items[i];
                    System.Data.DataRow r = dt.NewRow();
                    // NodeId takes the node's Id, not its Index; the import turns an id back into
                    // an index with GetNodeIndex.
                    r["NodeId"] = item.Id;
                    r["NodeName"] = item.NodeName;
                    r["NodePath"] = item.NodePath;
                    dt.Rows.Add(r);
                }
                ds.AcceptChanges();
                ds.WriteXml(fileNm);
            }
            else if (sf.FilterIndex == 2)
            {
                Util.ExportExcel.ExportHiddenList(items, fileNm);
            }
            // The wait cursor is reset before the completion message is shown.
            this.Cursor = Cursors.Default;
            MessageBox.Show(string.Format("{1}\r\n\r\n-{0}", sf.FileName, Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0032", "저장완료"), MessageBoxButtons.OK, MessageBoxIcon.Information));
        }

        /// <summary>
        /// Reads a list in the format tmExport_Click writes and hides the nodes it can match in the
        /// current model, where a row matches only if it resolves to a node whose name equals the
        /// row's NodeName. Matches are gathered in successNodes, declared outside the try so the
        /// general catch can still apply rows matched before a failure.
        /// </summary>
        private void tmImport_Click(object sender, EventArgs e)
        {
            List<int> successNodes = new List<int>();
            try
            {
                OpenFileDialog of = new OpenFileDialog();
                of.Title = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0219", "가져오기");
                of.RestoreDirectory = true;
                of.Filter = Configuration.FileFilter.HiddenPartListFilter;
                if (of.ShowDialog() != DialogResult.OK) return;

                List<NodeVO> failNodes = new List<NodeVO>();
                this.Cursor = Cursors.WaitCursor;
                int totalCount = 0;
                if (of.FilterIndex == 1)
                {
                    System.Data.DataSet ds = new System.Data.DataSet();
                    System.Xml.XmlReaderSettings readerSettings = new System.Xml.XmlReaderSettings();
                    // The reader rejects DTDs in the file and resolves no external resources.
                    readerSettings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                    readerSettings.XmlResolver = null;
                    using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(of.FileName, readerSettings))
                    {
                        ds.ReadXml(reader);
                    }
                    // A file with no table or no rows ends the import with no message and no
                    // change to the list.
                    if (ds.Tables.Count == 0) return;
                    if (ds.Tables[0].Rows.Count == 0) return;

                    totalCount = ds.Tables[0].Rows.Count;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // NodeId is read first as a fallback; the path lookup below replaces it
                        // when it succeeds.
                        int id = Convert.ToInt32(ds.Tables[0].Rows[i]["NodeId"].ToString());
                        string nodeNm = ds.Tables[0].Rows[i]["NodeName"].ToString();
                        int idx;
                        // If the NodePath column is missing or GetNodeIdByNodePath throws, the id
                        // from NodeId is kept.
                        try
                        {
                            string nodePath = ds.Tables[0].Rows[i]["NodePath"].ToString();
                            id = IVIZZARD.GetNodeIdByNodePath(vizcore, nodePath);
                        }
                        catch (Exception) { }
                        // GetNodeIndex returns -1 when no node in vizcore has this id.
                        idx = IVIZZARD.GetNodeIndex(vizcore, id);
                        if (idx != -1)
                        {
                            NodeVO node = IVIZZARD.GetNode(vizcore, idx);
                            // Four outcomes follow: listed with the same name succeeds, listed
                            // with another name fails, unlisted with the same name is added to
                            // both collections and succeeds, and unlisted with another name fails.
                            if (dicItems.ContainsKey(node.Index))
                            {
                                NodeVO item = dicItems[node.Index];
                                //성공 추가
                                if (item.NodeName.Equals(nodeNm))
                                {
                                    
                                    // A row naming a node already listed still goes to
                                    // successNodes, so a node repeated in the file appears there
                                    // more than once.
                                    successNodes.Add(item.Index);
                                }//동일한 인덱스가 존재하지만 다른 노드인 경우
                                else
                                {
                                    node.LastError = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0060", "동일한 인덱스의 모델은 존재하나, 이름이 다른 모델 임.");
                                    failNodes.Add(node);
                                }
                            }
                            else
                            {
                                if (node.NodeName.Equals(nodeNm))
                                {
                                    dicItems.Add(node.Index, node);
                                    items.Add(node);
                                    successNodes.Add(node.Index);
                                }
                                else
                                {
                                    node.LastError = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0061", "동일한 개체가 존재하지 않음.");
                                    failNodes.Add(node);
                                }
                            }
                        }
                        else
                        {
                            //Index로 찾지 못하면 실패 처리
                            NodeVO node = new NodeVO();
                            // A placeholder NodeVO carries the row's id and name so the failure
                            // count includes it; it is never added to the list.
                            node.Id = id;
                            node.NodeName = nodeNm;
                            node.LastError = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0061", "동일한 개체가 존재하지 않음.");
                            failNodes.Add(node);
                        }
                    }
                }
                else if (of.FilterIndex == 2)
                {
                    // Excel rows are matched by NodePath alone; an exception from the path lookup
                    // here is not caught per row and ends the import through the catches below.
                    List<Util.HiddenVO> lst = Util.ImportExcel.GetHiddenLIst(of.FileName);
                    totalCount = lst.Count;
                    for (int i = 0; i < lst.Count; i++)
                    {
                        int id = -1;
                        string nodeNm = lst[i].NodeName;
                        string nodePath = lst[i].NodePath;
                        id = IVIZZARD.GetNodeIdByNodePath(vizcore, nodePath);
                        int idx = IVIZZARD.GetNodeIndex(vizcore, id);
                        if (idx != -1)
                        {
                            NodeVO node = IVIZZARD.GetNode(vizcore, idx);
                            if (dicItems.ContainsKey(node.Index))
                            {
                                NodeVO item = dicItems[node.Index];
                                //성공 추가
                                if (item.NodeName.Equals(nodeNm))
                                {
                                    successNodes.Add(item.Index);
                                }//동일한 인덱스가 존재하지만 다른 노드인 경우
                                else
                                {
                                    node.LastError = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0060", "동일한 인덱스의 모델은 존재하나, 이름이 다른 모델 임.");
                                    failNodes.Add(node);
                                }
                            }
                            else
                            {
                                if (node.NodeName.Equals(nodeNm))
                                {
                                    dicItems.Add(node.Index, node);
                                    items.Add(node);
                                    successNodes.Add(node.Index);
                                }
                                else
                                {
                                    node.LastError = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0061", "동일한 개체가 존재하지 않음.");
                                    failNodes.Add(node);
                                }
                            }
                        }
                        else
                        {
                            //Index로 찾지 못하면 실패 처리
                            NodeVO node = new NodeVO();
                            node.Id = id;
                            node.NodeName = nodeNm;
                            node.LastError = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0061", "동일한 개체가 존재하지 않음.");
                            failNodes.Add(node);
                        }
                    }
                }
                // All matched indices are sent in one call after the loop, including nodes that
                // were already listed.
                IVIZZARD.AddLockedHiddenNodes(vizcore,successNodes);
                gcMain.RefreshDataSource();
                this.Cursor = Cursors.Default;
                // Shows rows matched over rows read. Example: 10 rows with 3 failures give "[7 /
                // 10]" followed by the localized text.
                string resultString = string.Format("[{0} / {1}] {2}", totalCount - failNodes.Count, totalCount, Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0062", "가져오기 완료"));
                MessageBox.Show(resultString, Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0001","알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Aspose.Cells.CellsException)
            {
                // In this case successNodes is not sent to vizcore and the grid is not refreshed.
                MessageBox.Show(Util.ResourceManager.GetResource("MSG0128", "DRM이 설정되었거나 손상된 파일 입니다. DRM을 해제후 사용하시기 바랍니다."), Util.ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Rows matched before the failing row are already in the list, so they are hidden
                // in vizcore too, and the user is told that the import stopped.
                IVIZZARD.AddLockedHiddenNodes(vizcore, successNodes);
                gcMain.RefreshDataSource();
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0003", "오류"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes the given node indices from the list and from vizcore's locked hidden set,
        /// without pausing rendering. NodeIndex is changed in place: indices not currently listed
        /// are removed from the caller's list first.
        /// </summary>
        public void DeleteItems(List<int> NodeIndex) //node 제외
        {
            List<int> lstRemoveIndex = new List<int>();
            int intCnt = NodeIndex.Count;
            string resultString = string.Empty;
            Dictionary<int, int> dicIndex = new Dictionary<int, int>();
            // dicIndex starts as every listed index; what remains in it after the loops becomes
            // the keep list passed to vizcore.
            foreach (NodeVO item in items)
            {
                dicIndex.Add(item.Index, item.Index);
            }
            // Walking backwards lets RemoveAt drop entries without skipping the next one. Example:
            // listed 5, 7, 9 and NodeIndex [7, 9, 42] leaves [7, 9].
            for (int j = NodeIndex.Count - 1; j >= 0; j--)
            {
                int Index = NodeIndex[j];
                if (!dicIndex.ContainsKey(Index)) NodeIndex.RemoveAt(j);
            }
            intCnt = NodeIndex.Count;
            // dicKeepIndex holds the indices being removed in this call; NodeIndex must not repeat
            // an index, because Dictionary.Add throws on a duplicate key.
            Dictionary<int, int> dicKeepIndex = new Dictionary<int, int>();
            for (int j = intCnt - 1; j >= 0; j--)
            {
                NodeVO node = IVIZZARD.GetNode(vizcore, NodeIndex[j]);
                dicKeepIndex.Add(node.Index, node.Index);
            }
            for (int j = intCnt - 1; j >= 0; j--)
            {

                // Each node is taken out of items and dicItems whatever the checks below decide.
                NodeVO node = IVIZZARD.GetNode(vizcore, NodeIndex[j]);

                for (int i = items.Count - 1; i >= 0; i--)
                {
                    if (items[i].Index == node.Index)
                        items.RemoveAt(i);
                }

                dicItems.Remove(node.Index);



                // Only nodes for which GetEnableUnlockedHidden is true go to
                // RemoveLockedHiddenNodes; any other node is just dropped from the keep list.
                if (IVIZZARD.GetEnableUnlockedHidden(vizcore, node.Index))
                {
                    string objectStructure = IVIZZARD.GetObjectStructure(vizcore, node.Index);
                    string[] rowData = PeldaNo.Util.GetRowData(objectStructure);
                    bool hasID = false;

                    // Rows after the first of the object structure are read, and the first column
                    // of each is taken as an id. If any id is also being removed in this call, the
                    // node stays in the keep list as well as going into the remove list. Example:
                    // removing 7 and 9 where 9's structure lists 7 gives remove [9, 7] and keeps 5
                    // and 9.
                    if (rowData.Length >= 2)
                    {
                        for (int k = 1; k < rowData.Length; k++)
                        {
                            string[] colData = PeldaNo.Util.GetColumnData(rowData[k]);
                            // A first column that is not numeric makes Convert.ToInt32 throw.
                            int id = Convert.ToInt32(colData[0]);
                            if (dicKeepIndex.ContainsKey(id))
                            {
                                hasID = true;
                                break;
                            }
                        }
                    }

                    lstRemoveIndex.Add(node.Index);
                    if(!hasID) dicIndex.Remove(node.Index);
                }
                else
                {
                    dicIndex.Remove(node.Index);
                }
            }
            List<int> lstKeepIndex = new List<int>();
            foreach (KeyValuePair<int, int> item in dicIndex)
            {
                lstKeepIndex.Add(item.Key);
            }
            // vizcore is called only when at least one node qualified for removal.
            if (lstRemoveIndex.Count != 0)
            {
                IVIZZARD.RemoveLockedHiddenNodes(vizcore, lstRemoveIndex, lstKeepIndex);
            }
            // The grid is rebound, then every selected row is unselected.
            this.gcMain.DataSource = items;
            this.gcMain.RefreshDataSource();
            int[] selectedRowIdx = gvMain.GetSelectedRows();
            for (int i = 0; i < selectedRowIdx.Length; i++) gvMain.UnselectRow(selectedRowIdx[i]);
        }

        private void tsDelete_Click(object sender, EventArgs e)
        {
            // Same removal logic as DeleteItems, driven by the grid selection, with rendering
            // turned off around the work.
            IVIZZARD.EnableRender(vizcore, false);
            List<int> lstRemoveIndex = new List<int>();
            int intCnt = gvMain.GetSelectedRows().Length;
            string resultString = string.Empty;
        	Dictionary<int, int> dicIndex =new Dictionary<int,int>();
        	bool bDelAll = false;
            
        	foreach(NodeVO node in items){
        		dicIndex.Add(node.Index, node.Index);
        	}
            // If every row is selected, both collections are cleared and vizcore's whole locked
            // hidden set is cleared with ClearLockedHiddenNodes instead of removing nodes one by
            // one.
            if (items.Count == gvMain.GetSelectedRows().Length)
            {
            	bDelAll = true;
                items.Clear();
                dicItems.Clear();
            }
            else
            {
                // Selected rows are collected into lstSelRows, skipping negative handles, before
                // items is changed, since row handles refer to the bound list.
                Dictionary<int, int> dicKeepIndex = new Dictionary<int, int>();
                List<NodeVO> lstSelRows = new List<NodeVO>();
                for (int j = gvMain.GetSelectedRows().Length - 1; j >= 0; j--)
                {
                    int rowIdx = gvMain.GetSelectedRows()[j];
                    if (rowIdx < 0) continue;
                    NodeVO row = gvMain.GetRow(rowIdx) as NodeVO;
                    dicKeepIndex.Add(row.Index, row.Index);
                    lstSelRows.Add(row);
                }
                for (int i = lstSelRows.Count - 1; i >= 0; i--)
                {

                    NodeVO row = lstSelRows[i];

                    // items.Remove matches the row object itself.
                    items.Remove(row);
                    dicItems.Remove(row.Index);



                    // Same structure check as DeleteItems: a row whose structure lists another
                    // selected row's index also stays in lstKeepIndex.
                    if (IVIZZARD.GetEnableUnlockedHidden(vizcore, row.Index))
                    {
                        string objectStructure = IVIZZARD.GetObjectStructure(vizcore, row.Index);
                        string[] rowData = PeldaNo.Util.GetRowData(objectStructure);
                        bool hasID = false;
                        if (rowData.Length >= 2)
                        {
                            for (int k = 1; k < rowData.Length; k++)
                            {
                                string[] colData = PeldaNo.Util.GetColumnData(rowData[k]);
                                int id = Convert.ToInt32(colData[0]);
                                if (dicKeepIndex.ContainsKey(id))
                                {
                                    hasID = true;
                                    break;
                                }
                            }
                        }

                        lstRemoveIndex.Add(row.Index);
                        if (!hasID) dicIndex.Remove(row.Index);
                    }
                    else
                    {
                        dicIndex.Remove(row.Index);
                    }
                }
            }
            List<int> lstKeepIndex = new List<int>();
            foreach (KeyValuePair<int, int> item in dicIndex)
            {
                lstKeepIndex.Add(item.Key);
            }
            if(bDelAll){
                IVIZZARD.ClearLockedHiddenNodes(vizcore);
            }else{
                if (lstRemoveIndex.Count != 0)
                {
                    IVIZZARD.RemoveLockedHiddenNodes(vizcore, lstRemoveIndex, lstKeepIndex);
                }
            }
            IVIZZARD.EnableRender(vizcore, true);
            this.gcMain.DataSource = items;
            this.gcMain.RefreshDataSource();
            int[] selectedRowIdx = gvMain.GetSelectedRows();
            for (int i = 0; i < selectedRowIdx.Length; i++)  gvMain.UnselectRow(selectedRowIdx[i]);
        }

        private void tmDeleteAll_Click(object sender, EventArgs e)
        {
            // Clears the list and vizcore's locked hidden set regardless of selection, with
            // rendering paused around the clear.
            IVIZZARD.EnableRender(vizcore, false);
            items.Clear();
            dicItems.Clear();
            this.gcMain.DataSource = items;
            this.gcMain.RefreshDataSource();
            IVIZZARD.ClearLockedHiddenNodes(vizcore);
            IVIZZARD.EnableRender(vizcore, true);
        }

        private void gvMain_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Mirrors the grid selection into vizcore: vizcore's selection is cleared first, then
            // either the clicked row's node or every selected row's node is selected.
            if (e.RowHandle < 0) return;

            int[] selectedRowIdx = gvMain.GetSelectedRows();

            // With exactly one selected row the clicked row is used; with none, an empty array
            // goes to SetSelectedMulti after DeselectAll.
            if (selectedRowIdx.Length == 1)
            {
                NodeVO item = gvMain.GetRow(e.RowHandle) as NodeVO;
                if (item == null) return;
                IVIZZARD.DeselectAll(vizcore);
                IVIZZARD.SetSelected(vizcore, item.Index, true, true);
            }
            else
            {
                int[] selectedIndex = new int[selectedRowIdx.Length];
                for (int i = 0; i < selectedRowIdx.Length; i++)
                {
                    // This local selectedNode is separate from the field of the same name.
                    NodeVO selectedNode = gvMain.GetRow(selectedRowIdx[i]) as NodeVO;
                    selectedIndex[i] = selectedNode.Index;
                }
                IVIZZARD.DeselectAll(vizcore);
                IVIZZARD.SetSelectedMulti(vizcore, selectedIndex, true,true,false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components before the base class releases the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid fills the control and uses gvMain with multi-select, an auto
        /// filter row and one read-only NodeName column filtered by Contains. Show, hide, their
        /// batch forms, refresh and btnRefrsh start hidden, and tmDelete is wired to
        /// tsDelete_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gcMain = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tmSelectShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tmSelectHide = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAllShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tmAllHide = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tmRefrsh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tmDeleteAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tmExport = new System.Windows.Forms.ToolStripMenuItem();
            this.tmImport = new System.Windows.Forms.ToolStripMenuItem();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnRefrsh = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcMain
            // 
            this.gcMain.ContextMenuStrip = this.contextMenuStrip1;
            this.gcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMain.Location = new System.Drawing.Point(0, 0);
            this.gcMain.MainView = this.gvMain;
            this.gcMain.Name = "gcMain";
            this.gcMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gcMain.Size = new System.Drawing.Size(250, 425);
            this.gcMain.TabIndex = 0;
            this.gcMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmShow,
            this.tmSelectShow,
            this.tmSelectHide,
            this.tmAllShow,
            this.tmAllHide,
            this.toolStripSeparator1,
            this.tmRefrsh,
            this.toolStripSeparator2,
            this.tmDelete,
            this.tmDeleteAll,
            this.toolStripSeparator3,
            this.tmExport,
            this.tmImport});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(163, 242);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tmShow
            // 
            this.tmShow.Name = "tmShow";
            this.tmShow.Size = new System.Drawing.Size(162, 22);
            this.tmShow.Text = "보이기/숨기기";
            this.tmShow.Visible = false;
            this.tmShow.Click += new System.EventHandler(this.tmShow_Click);
            // 
            // tmSelectShow
            // 
            this.tmSelectShow.Image = Jalrirel.VIZZARD.Properties.Resources.Control_공통_보이기_16;
            this.tmSelectShow.Name = "tmSelectShow";
            this.tmSelectShow.Size = new System.Drawing.Size(162, 22);
            this.tmSelectShow.Text = "보이기";
            this.tmSelectShow.Visible = false;
            this.tmSelectShow.Click += new System.EventHandler(this.tmSelectShow_Click);
            // 
            // tmSelectHide
            // 
            this.tmSelectHide.Image = Jalrirel.VIZZARD.Properties.Resources.Control_공통_숨기기_16;
            this.tmSelectHide.Name = "tmSelectHide";
            this.tmSelectHide.Size = new System.Drawing.Size(162, 22);
            this.tmSelectHide.Text = "숨기기";
            this.tmSelectHide.Visible = false;
            this.tmSelectHide.Click += new System.EventHandler(this.tmSelectHide_Click);
            // 
            // tmAllShow
            // 
            this.tmAllShow.Image = Jalrirel.VIZZARD.Properties.Resources.Control_공통_모두보이기_16;
            this.tmAllShow.Name = "tmAllShow";
            this.tmAllShow.Size = new System.Drawing.Size(162, 22);
            this.tmAllShow.Text = "모두 보이기";
            this.tmAllShow.Visible = false;
            this.tmAllShow.Click += new System.EventHandler(this.tmAllShow_Click);
            // 
            // tmAllHide
            // 
            this.tmAllHide.Image = Jalrirel.VIZZARD.Properties.Resources.Control_공통_모두숨기기_16;
            this.tmAllHide.Name = "tmAllHide";
            this.tmAllHide.Size = new System.Drawing.Size(162, 22);
            this.tmAllHide.Text = "모두 숨기기";
            this.tmAllHide.Visible = false;
            this.tmAllHide.Click += new System.EventHandler(this.tmAllHide_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(159, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // tmRefrsh
            // 
            this.tmRefrsh.Image = Jalrirel.VIZZARD.Properties.Resources.Control_Recurrence_16x16;
            this.tmRefrsh.Name = "tmRefrsh";
            this.tmRefrsh.Size = new System.Drawing.Size(162, 22);
            this.tmRefrsh.Text = "새로고침";
            this.tmRefrsh.Visible = false;
            this.tmRefrsh.Click += new System.EventHandler(this.tmRefrsh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(159, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // tmDelete
            // 
            this.tmDelete.Image = Jalrirel.VIZZARD.Properties.Resources.선택삭제_16;
            this.tmDelete.Name = "tmDelete";
            this.tmDelete.Size = new System.Drawing.Size(162, 22);
            this.tmDelete.Text = "숨김 해제";
            this.tmDelete.Click += new System.EventHandler(this.tsDelete_Click);
            // 
            // tmDeleteAll
            // 
            this.tmDeleteAll.Image = Jalrirel.VIZZARD.Properties.Resources.모두삭제_16;
            this.tmDeleteAll.Name = "tmDeleteAll";
            this.tmDeleteAll.Size = new System.Drawing.Size(162, 22);
            this.tmDeleteAll.Text = "숨김 해제 (전체)";
            this.tmDeleteAll.Click += new System.EventHandler(this.tmDeleteAll_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(159, 6);
            // 
            // tmExport
            // 
            this.tmExport.Image = Jalrirel.VIZZARD.Properties.Resources.Contorl_Export_16x16;
            this.tmExport.Name = "tmExport";
            this.tmExport.Size = new System.Drawing.Size(162, 22);
            this.tmExport.Text = "목록 내보내기";
            this.tmExport.Click += new System.EventHandler(this.tmExport_Click);
            // 
            // tmImport
            // 
            this.tmImport.Image = Jalrirel.VIZZARD.Properties.Resources.Control_import_16x16;
            this.tmImport.Name = "tmImport";
            this.tmImport.Size = new System.Drawing.Size(162, 22);
            this.tmImport.Text = "목록 가져오기";
            this.tmImport.Click += new System.EventHandler(this.tmImport_Click);
            // 
            // gvMain
            // 
            this.gvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcName});
            this.gvMain.GridControl = this.gcMain;
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsCustomization.AllowColumnMoving = false;
            this.gvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMain.OptionsSelection.MultiSelect = true;
            this.gvMain.OptionsView.ShowAutoFilterRow = true;
            this.gvMain.OptionsView.ShowGroupPanel = false;
            this.gvMain.OptionsView.ShowIndicator = false;
            this.gvMain.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvMain_RowClick);
            this.gvMain.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvMain_CellValueChanging);
            // 
            // gcName
            // 
            this.gcName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcName.Caption = "개체 이름";
            this.gcName.FieldName = "NodeName";
            this.gcName.Name = "gcName";
            this.gcName.OptionsColumn.AllowEdit = false;
            this.gcName.OptionsColumn.AllowMove = false;
            this.gcName.OptionsColumn.AllowShowHide = false;
            this.gcName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gcName.Visible = true;
            this.gcName.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // btnRefrsh
            // 
            this.btnRefrsh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRefrsh.Location = new System.Drawing.Point(3, 399);
            this.btnRefrsh.Name = "btnRefrsh";
            this.btnRefrsh.Size = new System.Drawing.Size(75, 23);
            this.btnRefrsh.TabIndex = 1;
            this.btnRefrsh.Text = "새로고침";
            this.btnRefrsh.Visible = false;
            this.btnRefrsh.Click += new System.EventHandler(this.btnRefrsh_Click);
            // 
            // HiddenListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnRefrsh);
            this.Controls.Add(this.gcMain);
            this.Name = "HiddenListControl";
            this.Size = new System.Drawing.Size(250, 425);
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Shows two lists that the main window owns, recent files and recent folders, each in a checkable
 * ListView, and refills both every time the control becomes visible. Each row keeps its full path
 * in Tag. That path is the key used to store the check mark back into its list and to open the
 * entry. Refilling sets isFilling so that check changes raised while rows are rebuilt are not
 * written back. Activating a row ends in OpenFile, which closes the enclosing backstage view and
 * hands the path to the main window.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Controls
{
    /// <summary>
    /// 최신파일 및 폴더: the recent model files and folders of the backstage view. The main window
    /// reads, fills and saves the two lists (MRUFileList, MRUFolderList); this control shows them
    /// whenever it is shown, keeps the check mark (pinned) of each entry in its list, and opens an
    /// entry that is activated (double-click or Enter): a file is opened in the main window, a
    /// folder gives an open-file dialog that starts there.
    /// </summary>
    public class RecentItemControl : XtraUserControl
    {
        /// <summary>
        /// Created once and never replaced, so the main window fills and saves these same instances
        /// through the two properties below.
        /// </summary>
        private readonly MRUArrayList mruFileList = new MRUArrayList();
        private readonly MRUArrayList mruFolderList = new MRUArrayList();

        /// <summary>True while the lists are refilled, so that check marks are not written back.</summary>
        private bool isFilling;

        private SplitContainer splitContainer;
        private Label lbFiles;
        private ListView lvFiles;
        private ColumnHeader chFileName;
        private ColumnHeader chFilePath;
        private Label lbFolders;
        private ListView lvFolders;
        private ColumnHeader chFolderName;
        private ColumnHeader chFolderPath;

        public RecentItemControl()
        {
            InitializeComponent();
        }

        public MRUArrayList MRUFileList
        {
            get { return mruFileList; }
        }

        public MRUArrayList MRUFolderList
        {
            get { return mruFolderList; }
        }

        /// <summary>Fills both lists from MRUFileList and MRUFolderList, most recent first.</summary>
        private void RefreshList()
        {
            // Set before any row is rebuilt, because check changes during the fill raise
            // ItemChecked; the finally clears it even if filling throws, so later clicks by the
            // user are still stored.
            isFilling = true;
            try
            {
                Fill(lvFiles, mruFileList);
                Fill(lvFolders, mruFolderList);
            }
            finally
            {
                isFilling = false;
            }
        }

        private static void Fill(ListView view, MRUArrayList list)
        {
            view.BeginUpdate();
            view.Items.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                string path = list[i].ToString();
                // Trailing separators are trimmed so that a folder shows its last name:
                // "D:\Models\" becomes "D:\Models" and shows as "Models". If no name is left, the
                // full path is shown instead.
                string name = Path.GetFileName(path.TrimEnd('\\', '/'));
                if (string.IsNullOrEmpty(name)) name = path;

                ListViewItem item = new ListViewItem(name);
                item.SubItems.Add(path);
                item.Tag = path;
                item.ToolTipText = path;
                // The check mark is looked up by path, so it survives every refill.
                item.Checked = list.GetLabelChecked(path);
                view.Items.Add(item);
            }
            view.EndUpdate();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Refilling on each show picks up entries the main window added while the control was
            // hidden; nothing refreshes the lists while the control stays visible.
            if (this.Visible) RefreshList();
        }

        private void lvFiles_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (isFilling) return;
            mruFileList.SetLabelChecked(e.Item.Tag as string, e.Item.Checked);
        }

        private void lvFolders_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (isFilling) return;
            mruFolderList.SetLabelChecked(e.Item.Tag as string, e.Item.Checked);
        }

        private void lvFiles_ItemActivate(object sender, EventArgs e)
        {
            // MultiSelect is off, so the first selected row is the activated one.
            if (lvFiles.SelectedItems.Count == 0) return;
            string file = lvFiles.SelectedItems[0].Tag as string;
            if (string.IsNullOrEmpty(file)) return;

            // A missing file only gives a warning; the entry stays in the list.
            if (!File.Exists(file))
            {
                MessageBox.Show(this, "파일이 존재하지 않습니다.\r\n" + file,
                    ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            OpenFile(file);
        }

        private void lvFolders_ItemActivate(object sender, EventArgs e)
        {
            if (lvFolders.SelectedItems.Count == 0) return;
            string folder = lvFolders.SelectedItems[0].Tag as string;
            if (string.IsNullOrEmpty(folder)) return;

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = ResourceManager.GetResource("TXT0135", "모델 열기");
            if (Configuration.FileFilter != null && !string.IsNullOrEmpty(Configuration.FileFilter.OpenFileFilter))
                ofd.Filter = Configuration.FileFilter.OpenFileFilter;
            // A folder that no longer exists leaves the dialog at its own start folder; a
            // cancelled dialog opens nothing.
            if (Directory.Exists(folder)) ofd.InitialDirectory = folder;
            if (ofd.ShowDialog(this) != DialogResult.OK) return;

            OpenFile(ofd.FileName);
        }

        /// <summary>Closes the backstage view and opens the file in the main window.</summary>
        private void OpenFile(string file)
        {
            // Outside FrmMain nothing happens, and the backstage view is not closed either.
            FrmMain main = this.FindForm() as FrmMain;
            if (main == null) return;

            // Walks up the parents to the first backstage view and closes it before the document
            // is opened.
            for (Control parent = this.Parent; parent != null; parent = parent.Parent)
            {
                DevExpress.XtraBars.Ribbon.BackstageViewControl backstage = parent as DevExpress.XtraBars.Ribbon.BackstageViewControl;
                if (backstage != null)
                {
                    backstage.Close();
                    break;
                }
            }

            main.OpenDocument(file);
        }

        /// <summary>
        /// Each list is added before its label, so the Top-docked label takes its strip first and
        /// the Fill-docked list gets the room below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer = new SplitContainer();
            this.lbFiles = new Label();
            this.lvFiles = new ListView();
            this.chFileName = new ColumnHeader();
            this.chFilePath = new ColumnHeader();
            this.lbFolders = new Label();
            this.lvFolders = new ListView();
            this.chFolderName = new ColumnHeader();
            this.chFolderPath = new ColumnHeader();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.lvFiles);
            this.splitContainer.Panel1.Controls.Add(this.lbFiles);
            this.splitContainer.Panel2.Controls.Add(this.lvFolders);
            this.splitContainer.Panel2.Controls.Add(this.lbFolders);
            this.splitContainer.Size = new System.Drawing.Size(661, 404);
            this.splitContainer.SplitterDistance = 360;
            this.splitContainer.TabIndex = 0;
            // 
            // lbFiles
            // 
            this.lbFiles.Dock = DockStyle.Top;
            this.lbFiles.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbFiles.Name = "lbFiles";
            this.lbFiles.Size = new System.Drawing.Size(360, 30);
            this.lbFiles.Text = "최근 파일";
            // 
            // lvFiles
            // 
            this.lvFiles.CheckBoxes = true;
            this.lvFiles.Columns.AddRange(new ColumnHeader[] { this.chFileName, this.chFilePath });
            this.lvFiles.Dock = DockStyle.Fill;
            this.lvFiles.FullRowSelect = true;
            this.lvFiles.HideSelection = false;
            this.lvFiles.MultiSelect = false;
            this.lvFiles.Name = "lvFiles";
            this.lvFiles.ShowItemToolTips = true;
            this.lvFiles.TabIndex = 0;
            this.lvFiles.View = View.Details;
            this.lvFiles.ItemActivate += new EventHandler(this.lvFiles_ItemActivate);
            this.lvFiles.ItemChecked += new ItemCheckedEventHandler(this.lvFiles_ItemChecked);
            this.chFileName.Text = "이름";
            this.chFileName.Width = 140;
            this.chFilePath.Text = "경로";
            this.chFilePath.Width = 200;
            // 
            // lbFolders
            // 
            this.lbFolders.Dock = DockStyle.Top;
            this.lbFolders.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbFolders.Name = "lbFolders";
            this.lbFolders.Size = new System.Drawing.Size(297, 30);
            this.lbFolders.Text = "최근 폴더";
            // 
            // lvFolders
            // 
            this.lvFolders.CheckBoxes = true;
            this.lvFolders.Columns.AddRange(new ColumnHeader[] { this.chFolderName, this.chFolderPath });
            this.lvFolders.Dock = DockStyle.Fill;
            this.lvFolders.FullRowSelect = true;
            this.lvFolders.HideSelection = false;
            this.lvFolders.MultiSelect = false;
            this.lvFolders.Name = "lvFolders";
            this.lvFolders.ShowItemToolTips = true;
            this.lvFolders.TabIndex = 1;
            this.lvFolders.View = View.Details;
            this.lvFolders.ItemActivate += new EventHandler(this.lvFolders_ItemActivate);
            this.lvFolders.ItemChecked += new ItemCheckedEventHandler(this.lvFolders_ItemChecked);
            this.chFolderName.Text = "이름";
            this.chFolderName.Width = 110;
            this.chFolderPath.Text = "경로";
            this.chFolderPath.Width = 170;
            // 
            // RecentItemControl
            // 
            this.Controls.Add(this.splitContainer);
            this.Name = "RecentItemControl";
            this.Size = new System.Drawing.Size(661, 404);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

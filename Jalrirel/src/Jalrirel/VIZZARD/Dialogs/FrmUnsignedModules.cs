/*
 * Read-only dialog listing the plugin modules that were refused. The constructor fills a
 * two-column details list, title then assembly path, with one row per UnsignedPluginVO. OK is also
 * the accept button and closes the dialog with DialogResult.OK.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using PeldaNo;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// Tells the user which plugin modules were found without a valid signature (or without the
    /// toolkit licence they need): one row per module with its title and assembly path. The main
    /// window and the KIOSK window show it after loading the plugins.
    /// </summary>
    public class FrmUnsignedModules : XtraForm
    {
        private ListView lvModules;
        private SimpleButton btnOK;
        private Label lbMessage;

        public FrmUnsignedModules(List<UnsignedPluginVO> modules)
        {
            InitializeComponent();

            // A null list leaves the list view empty instead of failing.
            if (modules == null)
                return;

            foreach (UnsignedPluginVO vo in modules)
            {
                // Null titles or paths show as blank cells; the path goes in the second column.
                ListViewItem item = new ListViewItem(vo.Title ?? string.Empty);
                item.SubItems.Add(vo.Path ?? string.Empty);
                lvModules.Items.Add(item);
            }
        }

        private void InitializeComponent()
        {
            this.lbMessage = new Label();
            this.lvModules = new ListView();
            this.btnOK = new SimpleButton();
            this.SuspendLayout();
            // 
            // lbMessage
            // 
            this.lbMessage.Dock = DockStyle.Top;
            this.lbMessage.Height = 40;
            this.lbMessage.Padding = new Padding(8);
            this.lbMessage.Text = "서명되지 않은 모듈입니다. 다음 모듈은 사용할 수 없습니다.";
            // 
            // lvModules
            // 
            this.lvModules.Dock = DockStyle.Fill;
            this.lvModules.View = View.Details;
            this.lvModules.FullRowSelect = true;
            this.lvModules.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lvModules.Columns.Add("Module", 200);
            this.lvModules.Columns.Add("Path", 360);
            // 
            // btnOK
            // 
            this.btnOK.Dock = DockStyle.Bottom;
            this.btnOK.Height = 32;
            this.btnOK.Text = "확인";
            this.btnOK.DialogResult = DialogResult.OK;
            // 
            // FrmUnsignedModules
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(584, 320);
            this.Controls.Add(this.lvModules);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbMessage);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Unsigned Modules";
            this.ResumeLayout(false);
        }
    }
}

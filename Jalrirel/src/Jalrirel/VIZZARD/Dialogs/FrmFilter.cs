using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// 필터 편집 창 for a grid. It opens on the grid's current filter string; the visible columns
    /// are listed and a double click puts "[FieldName]" into the text. Apply and OK raise
    /// OnFilterApply with the text, and the owner of the grid applies it; Cancel changes nothing.
    /// </summary>
    public class FrmFilter : XtraForm
    {
        public event Action<string> OnFilterApply;

        private ListBox lstColumns;
        private TextBox txtFilter;
        private Button btnApply;
        private Button btnOK;
        private Button btnCancel;

        public FrmFilter()
        {
            Text = "필터";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(520, 260);

            lstColumns = new ListBox();
            lstColumns.SetBounds(12, 12, 160, 200);
            lstColumns.DoubleClick += new EventHandler(lstColumns_DoubleClick);

            txtFilter = new TextBox();
            txtFilter.Multiline = true;
            txtFilter.ScrollBars = ScrollBars.Vertical;
            txtFilter.SetBounds(180, 12, 328, 200);

            btnApply = new Button();
            btnApply.Text = "Apply";
            btnApply.SetBounds(271, 222, 75, 26);
            btnApply.Click += new EventHandler(btnApply_Click);

            btnOK = new Button();
            btnOK.Text = ResourceManager.GetResource("CON1394", "확인");
            btnOK.SetBounds(352, 222, 75, 26);
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Click += new EventHandler(btnApply_Click);

            btnCancel = new Button();
            btnCancel.Text = ResourceManager.GetResource("CON1395", "취소");
            btnCancel.SetBounds(433, 222, 75, 26);
            btnCancel.DialogResult = DialogResult.Cancel;

            Controls.Add(lstColumns);
            Controls.Add(txtFilter);
            Controls.Add(btnApply);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Takes the grid whose filter is edited: its visible columns and its current filter.
        /// </summary>
        public void SetFilterEditcontrol(GridControl gridControl, GridView gridView)
        {
            lstColumns.Items.Clear();
            foreach (GridColumn column in gridView.Columns)
            {
                if (column.Visible && !string.IsNullOrEmpty(column.FieldName))
                    lstColumns.Items.Add(column.FieldName);
            }
            txtFilter.Text = gridView.ActiveFilterString;
        }

        private void lstColumns_DoubleClick(object sender, EventArgs e)
        {
            if (lstColumns.SelectedItem == null) return;
            txtFilter.SelectedText = "[" + lstColumns.SelectedItem.ToString() + "]";
            txtFilter.Focus();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            if (OnFilterApply != null)
                OnFilterApply(txtFilter.Text);
        }
    }
}

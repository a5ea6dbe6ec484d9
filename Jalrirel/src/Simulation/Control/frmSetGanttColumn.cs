/*
 * Edits the schedule chart's grid columns in a three-cell row each: the constructor adds one row
 * per column, in column order, and OK copies each row back to the column at the same index, then
 * repaints the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jalrirel.Gantt;

namespace Simulation.Control
{
    /// <summary>
    /// Sets the schedule chart's grid columns: for each column whether it is shown, its title and
    /// its width. OK writes the rows back to the columns; the caller then stores the titles in the
    /// selected simulation.
    /// </summary>
    public class frmSetGanttColumn : Form
    {
        private readonly Gantt gantt;
        private DataGridView dgvColumns;
        private Button btnOK;
        private Button btnCancel;

        public frmSetGanttColumn(Gantt gantt)
        {
            this.gantt = gantt;
            InitializeComponent();

            foreach (GridColumn column in gantt.Grid.Columns)
            {
                // Row order must match column order, because btnOK_Click pairs row i with column
                // i.
                dgvColumns.Rows.Add(column.Show, column.Title, column.Width);
            }
        }

        private void InitializeComponent()
        {
            dgvColumns = new DataGridView();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();

            dgvColumns.AllowUserToAddRows = false;
            dgvColumns.AllowUserToDeleteRows = false;
            dgvColumns.RowHeadersVisible = false;
            dgvColumns.Location = new Point(12, 12);
            dgvColumns.Size = new Size(320, 300);
            dgvColumns.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvColumns.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "Visible", Width = 60 });
            dgvColumns.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Title", Width = 170 });
            dgvColumns.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Width", Width = 70, ValueType = typeof(int) });

            btnOK.Text = "OK";
            btnOK.Size = new Size(75, 23);
            btnOK.Location = new Point(176, 322);
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Click += new EventHandler(btnOK_Click);

            btnCancel.Text = "Cancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.Location = new Point(257, 322);
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;

            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(344, 357);
            Controls.Add(dgvColumns);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Columns";
            ResumeLayout(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so the loop below reads its new value.
            dgvColumns.EndEdit();
            for (int i = 0; i < dgvColumns.Rows.Count && i < gantt.Grid.Columns.Count; i++)
            {
                DataGridViewRow row = dgvColumns.Rows[i];
                GridColumn column = gantt.Grid.Columns[i];
                // An empty or non-bool cell counts as hidden.
                column.Show = row.Cells[0].Value is bool && (bool)row.Cells[0].Value;
                column.Title = Convert.ToString(row.Cells[1].Value);
                int nWidth;
                // A width that is not a positive integer, such as "0" or blank, leaves the
                // column's width unchanged.
                if (int.TryParse(Convert.ToString(row.Cells[2].Value), out nWidth) && nWidth > 0)
                    column.Width = nWidth;
            }
            gantt.Grid.Invalidate();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

/*
 * Edits six display settings of the 3D view: for markup items and for note items, a line colour,
 * an arrow-head colour and an arrow-head size. The controls are built in code. Each colour is held
 * only in its button's BackColor and each size in a NumericUpDown. LoadOption fills them from the
 * IVIZZARD getters when the form is created, and btnColor_Click changes a colour in place.
 * btnOK_Click passes all six values to the IVIZZARD setters, so Cancel leaves the view as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxVIZCore3DLib;
using DevExpress.XtraEditors;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// 마크업 옵션 창: line colour, arrow-head colour and arrow-head size of markup items and of
    /// note items. It opens on the values the 3D view holds and writes them back on OK only.
    /// </summary>
    public class FrmReviewOption : XtraForm
    {
        private readonly AxVIZCore3D vizcore;

        /// <summary>
        /// Set by the constructor through AddColorRow and AddSizeRow, then read by LoadOption and
        /// btnOK_Click.
        /// </summary>
        private Button btnLineColor, btnArrowColor, btnNoteLineColor, btnNoteArrowColor;
        private NumericUpDown spnArrowSize, spnNoteArrowSize;

        public FrmReviewOption(AxVIZCore3D vizcore)
        {
            this.vizcore = vizcore;

            Text = "옵션";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(330, 250);

            GroupBox gbReview = new GroupBox();
            gbReview.Text = "Markup";
            gbReview.SetBounds(12, 8, 306, 100);
            // Rows sit 26 pixels apart inside each group box, at 20, 46 and 72.
            btnLineColor = AddColorRow(gbReview, "Line", 20);
            btnArrowColor = AddColorRow(gbReview, "Arrow head", 46);
            spnArrowSize = AddSizeRow(gbReview, "Arrow head size", 72);

            GroupBox gbNote = new GroupBox();
            gbNote.Text = "Note";
            gbNote.SetBounds(12, 112, 306, 100);
            btnNoteLineColor = AddColorRow(gbNote, "Line", 20);
            btnNoteArrowColor = AddColorRow(gbNote, "Arrow head", 46);
            spnNoteArrowSize = AddSizeRow(gbNote, "Arrow head size", 72);

            Button btnOK = new Button();
            btnOK.Text = ResourceManager.GetResource("CON1394", "확인");
            btnOK.SetBounds(162, 218, 75, 26);
            btnOK.DialogResult = DialogResult.OK;
            // The button's DialogResult closes the form with OK after this Click handler has
            // written the values.
            btnOK.Click += new EventHandler(btnOK_Click);

            Button btnCancel = new Button();
            btnCancel.Text = ResourceManager.GetResource("CON1395", "취소");
            btnCancel.SetBounds(243, 218, 75, 26);
            btnCancel.DialogResult = DialogResult.Cancel;

            Controls.Add(gbReview);
            Controls.Add(gbNote);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;

            // Called last, because it writes into the buttons and spinners created above.
            LoadOption();
        }

        /// <summary>
        /// Adds a caption and an empty flat button whose BackColor shows the colour; every such
        /// button shares btnColor_Click.
        /// </summary>
        private Button AddColorRow(GroupBox group, string caption, int top)
        {
            Label label = new Label();
            label.Text = caption;
            // The label sits 4 pixels lower so its text lines up with the 22-pixel-high control
            // beside it.
            label.SetBounds(10, top + 4, 150, 18);
            Button button = new Button();
            button.SetBounds(170, top, 120, 22);
            button.FlatStyle = FlatStyle.Flat;
            button.Click += new EventHandler(btnColor_Click);
            group.Controls.Add(label);
            group.Controls.Add(button);
            return button;
        }

        private NumericUpDown AddSizeRow(GroupBox group, string caption, int top)
        {
            Label label = new Label();
            label.Text = caption;
            label.SetBounds(10, top + 4, 150, 18);
            NumericUpDown spin = new NumericUpDown();
            // Sizes range from 0 to 1000, step by 0.5 and are shown with one decimal.
            spin.DecimalPlaces = 1;
            spin.Increment = 0.5M;
            spin.Minimum = 0M;
            spin.Maximum = 1000M;
            spin.SetBounds(170, top, 120, 22);
            group.Controls.Add(label);
            group.Controls.Add(spin);
            return spin;
        }

        /// <summary>
        /// NumericUpDown.Value throws when given a number outside Minimum..Maximum, so the view's
        /// value is clamped first: 1500 becomes 1000 and -2 becomes 0.
        /// </summary>
        private static decimal ToSpinValue(NumericUpDown spin, float value)
        {
            decimal d = (decimal)value;
            if (d < spin.Minimum) return spin.Minimum;
            if (d > spin.Maximum) return spin.Maximum;
            return d;
        }

        private void LoadOption()
        {
            // With no view, the colour buttons keep their default colours and the sizes stay at
            // zero.
            if (vizcore == null) return;
            btnLineColor.BackColor = IVIZZARD.GetReviewItemLineColor(vizcore);
            btnArrowColor.BackColor = IVIZZARD.GetReviewItemArrowHeadColor(vizcore);
            spnArrowSize.Value = ToSpinValue(spnArrowSize, IVIZZARD.GetReviewItemArrowHeadSize(vizcore));
            btnNoteLineColor.BackColor = IVIZZARD.GetReviewNoteItemLineColor(vizcore);
            btnNoteArrowColor.BackColor = IVIZZARD.GetReviewNoteItemArrowHeadColor(vizcore);
            spnNoteArrowSize.Value = ToSpinValue(spnNoteArrowSize, IVIZZARD.GetReviewNoteItemArrowHeadSize(vizcore));
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            // The sender is whichever of the four colour buttons was clicked; cancelling the
            // colour picker keeps its old colour.
            Button button = (Button)sender;
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = button.BackColor;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    button.BackColor = dlg.Color;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no view nothing is written, though the button still closes the dialog with OK.
            if (vizcore == null) return;
            IVIZZARD.SetReviewItemLineColor(vizcore, btnLineColor.BackColor);
            IVIZZARD.SetReviewItemArrowHeadColor(vizcore, btnArrowColor.BackColor);
            IVIZZARD.SetReviewItemArrowHeadSize(vizcore, (float)spnArrowSize.Value);
            IVIZZARD.SetReviewNoteItemLineColor(vizcore, btnNoteLineColor.BackColor);
            IVIZZARD.SetReviewNoteItemArrowHeadColor(vizcore, btnNoteArrowColor.BackColor);
            IVIZZARD.SetReviewNoteItemArrowHeadSize(vizcore, (float)spnNoteArrowSize.Value);
        }
    }
}

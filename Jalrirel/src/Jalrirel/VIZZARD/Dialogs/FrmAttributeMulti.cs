/*
 * Dialog that edits a note's description and, for surface notes only, a symbol on/off flag and its
 * text. The constructor shows the given description. NoteSymbol and NoteSymboText are set
 * afterwards to show the current symbol, and each setter also updates its control. The three
 * fields change only in the OK handler, so after Cancel the getters return what was set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PeldaNo;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// 노트 속성 입력 창. Description is edited on several lines. For a surface note the note
    /// symbol (round text shown instead of the note) can be turned on and its text edited:
    /// NoteSymbol and NoteSymboText. Values are taken over only on OK.
    /// </summary>
    public class FrmAttributeMulti : XtraForm
    {
        private TextBox txtDescription;
        private CheckBox chkNoteSymbol;
        private TextBox txtNoteSymbol;
        private Button btnOK;
        private Button btnCancel;

        private string description = string.Empty;
        private bool noteSymbol;
        private string noteSymbolText = string.Empty;

        public string Description
        {
            get { return description; }
            set
            {
                // Null is stored as an empty string, so the getter never returns null.
                description = value ?? string.Empty;
                txtDescription.Text = description;
            }
        }

        public bool NoteSymbol
        {
            get { return noteSymbol; }
            set
            {
                noteSymbol = value;
                chkNoteSymbol.Checked = value;
                // The symbol text box is enabled only while the flag is on; the check box handler
                // keeps this true when the user toggles it.
                txtNoteSymbol.Enabled = value;
            }
        }

        public string NoteSymboText
        {
            get { return noteSymbolText; }
            set
            {
                noteSymbolText = value ?? string.Empty;
                txtNoteSymbol.Text = noteSymbolText;
            }
        }

        public FrmAttributeMulti(Review_Kind kind, string title, string description, bool drawSelection)
        {

            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(380, 230);

            txtDescription = new TextBox();
            txtDescription.Multiline = true;
            txtDescription.AcceptsReturn = true;
            txtDescription.ScrollBars = ScrollBars.Vertical;
            txtDescription.SetBounds(12, 12, 356, 130);

            // The symbol settings exist only for surface notes.
            bool bSurface = kind == Review_Kind.RK_SURFACE_NOTE;
            chkNoteSymbol = new CheckBox();
            chkNoteSymbol.Text = "Symbol";
            chkNoteSymbol.SetBounds(12, 152, 80, 22);
            // For other kinds the symbol controls are only hidden, so OK still copies their
            // values: unchecked and empty unless the properties were set.
            chkNoteSymbol.Visible = bSurface;
            chkNoteSymbol.CheckedChanged += new EventHandler(chkNoteSymbol_CheckedChanged);

            txtNoteSymbol = new TextBox();
            txtNoteSymbol.SetBounds(98, 152, 270, 22);
            txtNoteSymbol.Visible = bSurface;
            // Starts disabled to match the unchecked box until NoteSymbol is set.
            txtNoteSymbol.Enabled = false;

            btnOK = new Button();
            btnOK.Text = ResourceManager.GetResource("CON1394", "확인");
            btnOK.SetBounds(212, 192, 75, 26);
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Click += new EventHandler(btnOK_Click);

            btnCancel = new Button();
            btnCancel.Text = ResourceManager.GetResource("CON1395", "취소");
            btnCancel.SetBounds(293, 192, 75, 26);
            btnCancel.DialogResult = DialogResult.Cancel;

            Controls.Add(txtDescription);
            Controls.Add(chkNoteSymbol);
            Controls.Add(txtNoteSymbol);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            // No accept button is set: Esc cancels, and Enter in the description, which accepts
            // returns, starts a new line.
            CancelButton = btnCancel;

            // Assigns the parameter, not the field, through the property, so null becomes empty
            // and the text box shows the text.
            Description = description;
        }

        private void chkNoteSymbol_CheckedChanged(object sender, EventArgs e)
        {
            txtNoteSymbol.Enabled = chkNoteSymbol.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // All three values are copied together, including those of the hidden symbol controls
            // of a non-surface note.
            description = txtDescription.Text;
            noteSymbol = chkNoteSymbol.Checked;
            noteSymbolText = txtNoteSymbol.Text;
        }
    }
}

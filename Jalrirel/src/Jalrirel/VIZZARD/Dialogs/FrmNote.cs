/*
 * Collects the text of a note and, for a surface note, the symbol options and the choice of name
 * source for a model picked in the view. The constructor hides the symbol, assembly-name and pick
 * controls for every other note kind. The caller reads the results through the properties after
 * ShowDialog returns OK or Retry. The symbol text box follows its check box through
 * UpdateSymbolState, which runs from the constructor, from the NoteSymbol setter and from the
 * CheckedChanged handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AxVIZCore3DLib;
using PeldaNo;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// 노트 입력 창 of a surface, 2D or 3D note. OK gives the typed text (Description). A surface
    /// note can also take its text from a model picked afterwards in the view: the pick button
    /// closes the dialog with Retry, and bUseAssemblyName tells whether the picked part's assembly
    /// name is used. The symbol settings (NoteSymbol, NoteSymboText) belong to the surface note.
    /// </summary>
    public class FrmNote : DevExpress.XtraEditors.XtraForm
    {
        public AxVIZCore3D vizcore;

        private DevExpress.XtraEditors.LabelControl lbDescription;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.CheckEdit ckSymbol;
        private DevExpress.XtraEditors.TextEdit txtSymbol;
        private DevExpress.XtraEditors.CheckEdit ckAssemblyName;
        private DevExpress.XtraEditors.SimpleButton btnPickModel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        public FrmNote(Review_Kind kind, string title, AxVIZCore3D vizcore)
        {
            // InitializeComponent must run first, since the control fields stay null until it
            // creates them.
            InitializeComponent();

            this.vizcore = vizcore;
            if (!string.IsNullOrEmpty(title)) this.Text = title;

            // Only the surface note has a symbol and can take its text from a picked model.
            bool surface = kind == Review_Kind.RK_SURFACE_NOTE;
            this.ckSymbol.Visible = surface;
            this.txtSymbol.Visible = surface;
            this.ckAssemblyName.Visible = surface;
            this.btnPickModel.Visible = surface;
            // The check box starts unchecked and raises no CheckedChanged, so this call is what
            // disables the symbol box, which the designer leaves enabled.
            UpdateSymbolState();
        }

        public string Description
        {
            get { return this.txtDescription.Text; }
            // A null value is stored as an empty string.
            set { this.txtDescription.Text = value ?? string.Empty; }
        }

        public bool NoteSymbol
        {
            get { return this.ckSymbol.Checked; }
            // Assigning the value the box already has raises no CheckedChanged, so this explicit
            // call keeps the symbol box in step either way.
            set { this.ckSymbol.Checked = value; UpdateSymbolState(); }
        }

        public string NoteSymboText
        {
            get { return this.txtSymbol.Text; }
            set { this.txtSymbol.Text = value ?? string.Empty; }
        }

        /// <summary>Whether a picked model gives the name of its assembly instead of its own.</summary>
        public bool bUseAssemblyName
        {
            get { return this.ckAssemblyName.Checked; }
            set { this.ckAssemblyName.Checked = value; }
        }

        private void UpdateSymbolState()
        {
            this.txtSymbol.Enabled = this.ckSymbol.Checked;
        }

        private void ckSymbol_CheckedChanged(object sender, EventArgs e)
        {
            UpdateSymbolState();
        }

        private void InitializeComponent()
        {
            this.lbDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.ckSymbol = new DevExpress.XtraEditors.CheckEdit();
            this.txtSymbol = new DevExpress.XtraEditors.TextEdit();
            this.ckAssemblyName = new DevExpress.XtraEditors.CheckEdit();
            this.btnPickModel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lbDescription
            // 
            this.lbDescription.Location = new Point(12, 12);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new Size(80, 14);
            this.lbDescription.Text = "내용";
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDescription.Location = new Point(12, 32);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(360, 110);
            this.txtDescription.TabIndex = 0;
            // 
            // ckSymbol
            // 
            this.ckSymbol.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ckSymbol.Location = new Point(12, 152);
            this.ckSymbol.Name = "ckSymbol";
            this.ckSymbol.Size = new Size(80, 19);
            this.ckSymbol.TabIndex = 1;
            this.ckSymbol.Text = "심볼";
            this.ckSymbol.CheckedChanged += new EventHandler(this.ckSymbol_CheckedChanged);
            // 
            // txtSymbol
            // 
            this.txtSymbol.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtSymbol.Location = new Point(98, 151);
            this.txtSymbol.Name = "txtSymbol";
            this.txtSymbol.Size = new Size(274, 20);
            this.txtSymbol.TabIndex = 2;
            // 
            // ckAssemblyName
            // 
            this.ckAssemblyName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.ckAssemblyName.Location = new Point(12, 179);
            this.ckAssemblyName.Name = "ckAssemblyName";
            this.ckAssemblyName.Size = new Size(200, 19);
            this.ckAssemblyName.TabIndex = 3;
            this.ckAssemblyName.Text = "어셈블리 이름 사용";
            // 
            // btnPickModel
            // 
            this.btnPickModel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnPickModel.DialogResult = DialogResult.Retry;
            this.btnPickModel.Location = new Point(12, 208);
            this.btnPickModel.Name = "btnPickModel";
            this.btnPickModel.Size = new Size(100, 23);
            this.btnPickModel.TabIndex = 4;
            this.btnPickModel.Text = "모델 선택";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(216, 208);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "확인";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(297, 208);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "취소";
            // 
            // FrmNote
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 243);
            this.Controls.Add(this.lbDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.ckSymbol);
            this.Controls.Add(this.txtSymbol);
            this.Controls.Add(this.ckAssemblyName);
            this.Controls.Add(this.btnPickModel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("Tahoma", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNote";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "노트";
            this.ResumeLayout(false);
        }
    }
}

/*
 * Lets the user load a second model file into vizcore and choose how it is drawn against the open
 * model, with every call going through IVIZZARD. vizcore must be assigned by the host first, and
 * every entry point returns early while it is null. InitControl resets the editors under the
 * isInitializing guard, so the change events it triggers write nothing back. Display_Changed sends
 * only the setting whose editor fired, while ApplyDisplay sends them all after a file is loaded.
 * Closing turns the compare view mode off and hides the parent.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalrirel.VIZZARD.Interface;
using PeldaNo;

namespace Jalrirel.VIZZARD.Controls
{
    /// <summary>
    /// 3D 파일 비교 panel shown over the 3D view: a second model file is loaded for comparison
    /// with the open model, and the way the two are drawn (display type, colours, transparency) is
    /// set in vizcore. Closing the panel leaves the file compare view mode.
    /// </summary>
    public class CompareControl : XtraUserControl
    {
        /// <summary>Texts of the display types in the order of DISPLAY_TYPE.</summary>
        private static readonly string[] DisplayTypeTexts =
        {
            "솔리드 겹쳐보기", "솔리드 겹쳐보기 (반전)", "삭제된 개체 표시", "추가된 개체 표시",
            "기준 솔리드 / 비교 와이어", "기준 와이어 / 비교 솔리드", "기준 와이어 / 비교 와이어"
        };

        /// <summary>Must be assigned by the host before the panel is used.</summary>
        public AxVIZCore3DLib.AxVIZCore3D vizcore;

        /// <summary>The designer size, which the host gives the panel that holds this control.</summary>
        public Size InitSize { get; set; }

        /// <summary>True while InitControl writes the editors, so that no setting is sent back.</summary>
        private bool isInitializing;

        private LabelControl lbFile;
        private TextEdit txtFile;
        private SimpleButton btnOpenFile;
        private LabelControl lbDisplayType;
        private ComboBoxEdit cbDisplayType;
        private LabelControl lbSourceColor;
        private ColorPickEdit ceSourceColor;
        private LabelControl lbCompareColor;
        private ColorPickEdit ceCompareColor;
        private CheckEdit ckSolidTransparent;
        private CheckEdit ckWireTransparent;
        private SimpleButton btnClose;

        public CompareControl()
        {
            InitializeComponent();
            // Read after InitializeComponent, so it holds the designer size of 350 by 191, not the
            // default control size.
            InitSize = this.Size;
        }

        /// <summary>
        /// Starts the panel afresh: no compare file, the first display type, no transparency, and
        /// the colours vizcore currently uses.
        /// </summary>
        public void InitControl()
        {
            // Writing SelectedIndex, Checked and Color fires Display_Changed, and the flag makes
            // it return so these reset values are not pushed to vizcore.
            isInitializing = true;
            try
            {
                txtFile.Text = string.Empty;
                cbDisplayType.SelectedIndex = 0;
                ckSolidTransparent.Checked = false;
                ckWireTransparent.Checked = false;
                if (vizcore != null)
                {
                    // Index 0 is the source model colour and 1 the compare model colour, the same
                    // indices ApplyDisplay and Display_Changed use.
                    ceSourceColor.Color = IVIZZARD.GetFileCompareDisplayColor(vizcore, 0);
                    ceCompareColor.Color = IVIZZARD.GetFileCompareDisplayColor(vizcore, 1);
                }
            }
            finally
            {
                // In finally so the flag is cleared even if a vizcore call throws; otherwise every
                // later edit would be ignored.
                isInitializing = false;
            }
        }

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            if (vizcore == null) return;

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "비교 파일 열기";
            // The filter is set only when the configuration supplies a non-empty one; otherwise
            // the dialog keeps its default.
            if (Configuration.FileFilter != null && !string.IsNullOrEmpty(Configuration.FileFilter.OpenFileFilter))
                ofd.Filter = Configuration.FileFilter.OpenFileFilter;
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog(this) != DialogResult.OK) return;
            if (!File.Exists(ofd.FileName)) return;

            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Load, switch the mode on, then apply, so settings chosen before a file was
                // picked take effect on the new comparison. txtFile changes only after all three
                // calls return.
                IVIZZARD.LoadCompareFile(vizcore, ofd.FileName);
                IVIZZARD.SetFileCompareViewMode(vizcore, true);
                ApplyDisplay();
                txtFile.Text = ofd.FileName;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>Sends every display setting of the panel to vizcore.</summary>
        private void ApplyDisplay()
        {
            if (vizcore == null) return;

            // SelectedIndex is -1 when nothing is selected, so only a valid index is cast; for
            // example index 2 gives the third DISPLAY_TYPE.
            if (cbDisplayType.SelectedIndex >= 0)
                IVIZZARD.SetFileCompareDisplayType(vizcore, (DISPLAY_TYPE)cbDisplayType.SelectedIndex);
            IVIZZARD.SetFileCompareDisplayColor(vizcore, 0, ceSourceColor.Color);
            IVIZZARD.SetFileCompareDisplayColor(vizcore, 1, ceCompareColor.Color);
            IVIZZARD.SetFileCompareDisplaySolidTransparent(vizcore, ckSolidTransparent.Checked);
            IVIZZARD.SetFileCompareDisplayWireTransparent(vizcore, ckWireTransparent.Checked);
        }

        private void Display_Changed(object sender, EventArgs e)
        {
            if (isInitializing || vizcore == null) return;

            // The sender decides which single setting is sent; an editor not listed here sends
            // nothing.
            if (sender == cbDisplayType && cbDisplayType.SelectedIndex >= 0)
                IVIZZARD.SetFileCompareDisplayType(vizcore, (DISPLAY_TYPE)cbDisplayType.SelectedIndex);
            else if (sender == ceSourceColor)
                IVIZZARD.SetFileCompareDisplayColor(vizcore, 0, ceSourceColor.Color);
            else if (sender == ceCompareColor)
                IVIZZARD.SetFileCompareDisplayColor(vizcore, 1, ceCompareColor.Color);
            else if (sender == ckSolidTransparent)
                IVIZZARD.SetFileCompareDisplaySolidTransparent(vizcore, ckSolidTransparent.Checked);
            else if (sender == ckWireTransparent)
                IVIZZARD.SetFileCompareDisplayWireTransparent(vizcore, ckWireTransparent.Checked);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (vizcore != null) IVIZZARD.SetFileCompareViewMode(vizcore, false);
            // Only the parent is hidden, so the editors keep their values until InitControl runs
            // again.
            if (this.Parent != null) this.Parent.Hide();
        }

        /// <summary>
        /// Five editors share Display_Changed as their change handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbFile = new LabelControl();
            this.txtFile = new TextEdit();
            this.btnOpenFile = new SimpleButton();
            this.lbDisplayType = new LabelControl();
            this.cbDisplayType = new ComboBoxEdit();
            this.lbSourceColor = new LabelControl();
            this.ceSourceColor = new ColorPickEdit();
            this.lbCompareColor = new LabelControl();
            this.ceCompareColor = new ColorPickEdit();
            this.ckSolidTransparent = new CheckEdit();
            this.ckWireTransparent = new CheckEdit();
            this.btnClose = new SimpleButton();
            this.SuspendLayout();
            // 
            // lbFile
            // 
            this.lbFile.Location = new Point(12, 15);
            this.lbFile.Name = "lbFile";
            this.lbFile.Size = new Size(80, 14);
            this.lbFile.Text = "비교 파일";
            // 
            // txtFile
            // 
            this.txtFile.Location = new Point(98, 12);
            this.txtFile.Name = "txtFile";
            this.txtFile.Properties.ReadOnly = true;
            this.txtFile.Size = new Size(198, 20);
            this.txtFile.TabIndex = 0;
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Location = new Point(302, 11);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new Size(36, 22);
            this.btnOpenFile.TabIndex = 1;
            this.btnOpenFile.Text = "...";
            this.btnOpenFile.Click += new EventHandler(this.btnOpenFile_Click);
            // 
            // lbDisplayType
            // 
            this.lbDisplayType.Location = new Point(12, 43);
            this.lbDisplayType.Name = "lbDisplayType";
            this.lbDisplayType.Size = new Size(80, 14);
            this.lbDisplayType.Text = "표시 방법";
            // 
            // cbDisplayType
            // 
            this.cbDisplayType.Location = new Point(98, 40);
            this.cbDisplayType.Name = "cbDisplayType";
            this.cbDisplayType.Properties.Items.AddRange(DisplayTypeTexts);
            this.cbDisplayType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbDisplayType.Size = new Size(240, 20);
            this.cbDisplayType.TabIndex = 2;
            this.cbDisplayType.SelectedIndexChanged += new EventHandler(this.Display_Changed);
            // 
            // lbSourceColor
            // 
            this.lbSourceColor.Location = new Point(12, 71);
            this.lbSourceColor.Name = "lbSourceColor";
            this.lbSourceColor.Size = new Size(80, 14);
            this.lbSourceColor.Text = "기준 모델 색상";
            // 
            // ceSourceColor
            // 
            this.ceSourceColor.Location = new Point(98, 68);
            this.ceSourceColor.Name = "ceSourceColor";
            this.ceSourceColor.Size = new Size(240, 20);
            this.ceSourceColor.TabIndex = 3;
            this.ceSourceColor.EditValueChanged += new EventHandler(this.Display_Changed);
            // 
            // lbCompareColor
            // 
            this.lbCompareColor.Location = new Point(12, 99);
            this.lbCompareColor.Name = "lbCompareColor";
            this.lbCompareColor.Size = new Size(80, 14);
            this.lbCompareColor.Text = "비교 모델 색상";
            // 
            // ceCompareColor
            // 
            this.ceCompareColor.Location = new Point(98, 96);
            this.ceCompareColor.Name = "ceCompareColor";
            this.ceCompareColor.Size = new Size(240, 20);
            this.ceCompareColor.TabIndex = 4;
            this.ceCompareColor.EditValueChanged += new EventHandler(this.Display_Changed);
            // 
            // ckSolidTransparent
            // 
            this.ckSolidTransparent.Location = new Point(12, 126);
            this.ckSolidTransparent.Name = "ckSolidTransparent";
            this.ckSolidTransparent.Size = new Size(160, 19);
            this.ckSolidTransparent.TabIndex = 5;
            this.ckSolidTransparent.Text = "솔리드 투명";
            this.ckSolidTransparent.CheckedChanged += new EventHandler(this.Display_Changed);
            // 
            // ckWireTransparent
            // 
            this.ckWireTransparent.Location = new Point(178, 126);
            this.ckWireTransparent.Name = "ckWireTransparent";
            this.ckWireTransparent.Size = new Size(160, 19);
            this.ckWireTransparent.TabIndex = 6;
            this.ckWireTransparent.Text = "와이어 투명";
            this.ckWireTransparent.CheckedChanged += new EventHandler(this.Display_Changed);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Location = new Point(258, 156);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // CompareControl
            // 
            this.Controls.Add(this.lbFile);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.btnOpenFile);
            this.Controls.Add(this.lbDisplayType);
            this.Controls.Add(this.cbDisplayType);
            this.Controls.Add(this.lbSourceColor);
            this.Controls.Add(this.ceSourceColor);
            this.Controls.Add(this.lbCompareColor);
            this.Controls.Add(this.ceCompareColor);
            this.Controls.Add(this.ckSolidTransparent);
            this.Controls.Add(this.ckWireTransparent);
            this.Controls.Add(this.btnClose);
            this.Name = "CompareControl";
            this.Size = new Size(350, 191);
            this.ResumeLayout(false);
        }
    }
}

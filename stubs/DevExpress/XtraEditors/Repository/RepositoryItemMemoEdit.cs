// Stand-in for DevExpress RepositoryItemMemoEdit (not served here): the settings of a multi-line text editor.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        bool wordWrap = true;
        ScrollBars scrollBars = ScrollBars.Vertical;

        public bool WordWrap { get => wordWrap; set => Set(ref wordWrap, value); }
        public ScrollBars ScrollBars { get => scrollBars; set => Set(ref scrollBars, value); }
        public int LinesCount { get; set; }

        public override BaseEdit CreateEditor() => new MemoEdit(this);
    }
}

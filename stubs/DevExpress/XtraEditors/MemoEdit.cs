// Stand-in for DevExpress MemoEdit (not served here): a multi-line TextEdit (on TextBox).
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class MemoEdit : TextEdit
    {
        public MemoEdit() : this(null) { }
        internal MemoEdit(RepositoryItemMemoEdit properties) : base(properties) { Multiline = true; AcceptsReturn = true; }

        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit();

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            WordWrap = Properties.WordWrap;
            ScrollBars = Properties.ScrollBars;
        }
    }
}

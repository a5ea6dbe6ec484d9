// Stand-in for DevExpress BaseRepositoryItemCheckEdit (not served here): the caption and glyph place of a check editor.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        HorzAlignment glyphAlignment;

        public string Caption { get => caption; set => Set(ref caption, value ?? ""); }
        public HorzAlignment GlyphAlignment { get => glyphAlignment; set => Set(ref glyphAlignment, value); }

        public event EventHandler CheckedChanged;

        // A check editor on these settings reports its check change.
        public void RaiseCheckedChanged(object editor, EventArgs e) => CheckedChanged?.Invoke(editor, e);
    }
}

// Stand-in for DevExpress PageGroup (not served here): a WindowsUI screen showing one of its documents at a time.
using System.Collections.Generic;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class PageGroup : BaseContentContainer
    {
        public List<Document> Items { get; } = new List<Document>();
        public Document SelectedDocument { get; private set; }

        public event DocumentEventHandler SelectionChanged;

        public void SetSelected(Document document)
        {
            if (!Items.Contains(document)) Items.Add(document);
            SelectedDocument = document;
            SelectionChanged?.Invoke(this, new DocumentEventArgs(document));
        }
    }
}

// Stand-in for DevExpress RepositoryItemButtonEdit (not served here): a text editor's settings with its buttons and their events.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => OnChanged(); }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set => Set(ref textEditStyle, value); }
        public BorderStyles ButtonsStyle { get; set; }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        public override BaseEdit CreateEditor() => new ButtonEdit(this);

        // An editor reports a press of one of its buttons.
        public void RaiseButtonPressed(object editor, EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(editor, e);
            ButtonClick?.Invoke(editor, e);
        }
    }
}

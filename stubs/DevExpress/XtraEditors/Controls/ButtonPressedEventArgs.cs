// Stand-in for DevExpress ButtonPressedEventArgs (not served here): the button of a button editor that was pressed.
namespace DevExpress.XtraEditors.Controls
{
    using System;

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

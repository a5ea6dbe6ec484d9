// Stand-in for DevExpress ChangingEventArgs (not served here): the old and the proposed value of an editor, cancellable.
namespace DevExpress.XtraEditors.Controls
{
    using System.ComponentModel;

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
}

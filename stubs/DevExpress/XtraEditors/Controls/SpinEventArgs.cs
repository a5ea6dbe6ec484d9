// Stand-in for DevExpress SpinEventArgs (not served here): a spin button press, before its step is applied.
using System.ComponentModel;

namespace DevExpress.XtraEditors.Controls
{
    public class SpinEventArgs : HandledEventArgs
    {
        public SpinEventArgs(bool isSpinUp) { IsSpinUp = isSpinUp; }
        public bool IsSpinUp { get; }
    }

    public delegate void SpinEventHandler(object sender, SpinEventArgs e);
}

using Xunit;

namespace PeldaNo.Tests
{
    public class VIZViewerTests
    {
        /// <summary>
        /// A key press sent on as the KIOSK's 3D control sends it: Ctrl, Alt, Shift, key code.
        /// </summary>
        [Fact]
        public void KeyDownNotice_GivesEachModifierItsOwnFlag()
        {
            using (VIZViewer viewer = new VIZViewer())
            {
                OnKeyDownEventArgs raised = null;
                viewer.OnKeyDownEvent += (s, e) => raised = e;
                VIZViewer.VIZCoreEventArgs args = new VIZViewer.VIZCoreEventArgs() { Function = "OnKeyDownEvent" };
                args.Params.AddRange(new object[] { (ushort)0, (ushort)1, (ushort)1, (uint)65 });
                viewer.ActionVIZViewerEvent(args);

                Assert.False(raised.PressCtrl);
                Assert.True(raised.PressAlt);
                Assert.True(raised.PressShift);
                Assert.Equal(65, raised.KeyCode);
            }
        }
    }
}

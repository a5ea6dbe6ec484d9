/*
 * Hosts the 3D and 2D ActiveX wrappers on a form and shows it, so each control is created through
 * AxHost before any test runs. The tests then check that settings, file opening and the
 * initialization event pass through the wrappers. xUnit builds a new instance for each test, so
 * the constructor and Dispose wrap every test with a fresh form, a fresh temp file and a zeroed
 * event counter. The temp file exists but is empty. Tests use it as a path the controls can open,
 * and derive a missing path from it.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxVIZCore2DLib;
using AxVIZCore3DLib;
using Xunit;

namespace Controls.Tests
{
    /// <summary>
    /// The 3D and 2D wrappers hosted on a shown form, with their controls created through AxHost.
    /// </summary>
    public sealed class ControlHostTests : IDisposable
    {
        private readonly Form form = new Form();
        private readonly AxVIZCore3D vizcore = new AxVIZCore3D();
        private readonly AxVIZCore2D vizcore2D = new AxVIZCore2D();
        /// <summary>
        /// GetTempFileName creates a zero-byte file, so this path names an existing file until
        /// Dispose deletes it.
        /// </summary>
        private readonly string file = Path.GetTempFileName();
        private int initialized;
        private object initializedSender;

        public ControlHostTests()
        {
            vizcore.Dock = DockStyle.Left;
            vizcore2D.Dock = DockStyle.Fill;
            // The Fill control is added first so that docking lays it out after the Left one, and
            // it takes only the space that is left.
            form.Controls.Add(vizcore2D);
            form.Controls.Add(vizcore);
            // The handler is attached before Show. The initialized event fires while the form is
            // shown and pumped, so a handler attached later would leave the count at 0.
            vizcore.OnInitializedVIZCore3D += (sender, e) => { initialized++; initializedSender = sender; };
            form.Show();
            // Runs the queued window messages so the controls finish creating before the
            // constructor returns.
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
            File.Delete(file);
        }

        [Fact]
        public void Form_ShowsBothControls()
        {
            Assert.True(form.Visible);
            Assert.True(vizcore.Visible && vizcore2D.Visible);
            Assert.IsAssignableFrom<VIZCore3DLib._DVIZCore3D>(vizcore.GetOcx());
            Assert.IsAssignableFrom<VIZCore2DLib._DVIZCore2D>(vizcore2D.GetOcx());
        }

        [Fact]
        public void Setting_IsReadBackThroughTheWrapper()
        {
            vizcore.SetSelectedObjectColor(0x00FF8000);
            vizcore2D.SetMeasureItemLineWidth(2, 5);
            vizcore2D.SetMeasureItemLineWidth(3, 7);

            Assert.Equal(0x00FF8000u, vizcore.GetSelectedObjectColor());
            Assert.Equal(5, vizcore2D.GetMeasureItemLineWidth(2));
            Assert.Equal(7, vizcore2D.GetMeasureItemLineWidth(3));
        }

        [Fact]
        public void Open_SucceedsForAnExistingFileAndFailsForAMissingOne()
        {
            string missing = file + ".missing";

            // The 3D wrapper reports the result as a number (1 opened, 0 failed). The 2D wrapper
            // returns nothing and signals failure with a COMException.
            Assert.Equal(1, vizcore.Open(file, 1, 0, 1));
            Assert.Equal(0, vizcore.Open(missing, 1, 0, 1));
            vizcore2D.Open(file);
            Assert.Throws<COMException>(() => vizcore2D.Open(missing));
        }

        [Fact]
        public void ControlEvent_ReachesTheWrapperHandler()
        {
            Assert.Equal(1, initialized);
            Assert.Same(vizcore, initializedSender);
        }

        [Fact]
        public void Call_BeforeTheControlExists_Throws()
        {
            // This control is never added to a form or shown, so its ActiveX control is never
            // created.
            using (AxVIZCore3D unhosted = new AxVIZCore3D())
            {
                // The exception type is looked up as a nested type of the AxHost base, and
                // Assert.IsType then demands exactly that type, not a subclass.
                Type expected = typeof(AxVIZCore3D).BaseType.GetNestedType("InvalidActiveXStateException");

                Exception ex = Assert.ThrowsAny<Exception>(() => unhosted.Open(file, 1, 0, 1));

                Assert.IsType(expected, ex);
            }
        }
    }
}

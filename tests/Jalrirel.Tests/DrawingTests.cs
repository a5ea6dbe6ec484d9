using System;
using System.IO;
using System.Linq;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Dialogs;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// Opening a 2D drawing through the main window's open path. This edition's formats
    /// (Configuration.SupportFileFormat) hold no DWG_DXF, so the path stops at that rule, before
    /// the 2D view is made and before the 2D control's runtime key is asked.
    /// </summary>
    [Collection("main window")]
    public sealed class DrawingTests : IDisposable
    {
        private readonly MainWindow main;
        private readonly string drawing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dwg");

        public DrawingTests(MainWindow main)
        {
            this.main = main;
            File.WriteAllText(drawing, "AC1015");
        }

        public void Dispose()
        {
            File.Delete(drawing);
        }

        [Fact]
        public void OpenDocument_RefusesADrawingThisEditionDoesNotSupportWithoutA2DView()
        {
            Assert.False(Configuration.SupportFileFormat.HasFlag(SUPPORT_FILE_FORMATS.DWG_DXF));
            Assert.True(Configuration.FileFilter.Is2DFile(drawing));
            int dialogs = main.Dialogs;

            Assert.False(main.Form.OpenDocument(drawing));
            Assert.False(main.Form.OpenDocument(Path.ChangeExtension(drawing, ".missing.dxf")));

            Assert.DoesNotContain(main.Form.MdiChildren, f => f is Frm2D);
            Assert.Null(App.GetCurrent2DView());
            Assert.Equal(dialogs, main.Dialogs);
        }
    }
}

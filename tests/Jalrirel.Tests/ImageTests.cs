using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Jalrirel.VIZZARD.Util;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// The Output ribbon's image of the view, saved through the window's own handler; the save
    /// dialog is answered as a user does, with a file name and its save button.
    /// </summary>
    [Collection("main window")]
    public sealed class ImageTests : OpenedModel
    {
        private readonly string image = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bmp");

        public ImageTests(MainWindow main) : base(main, "<Node Name=\"DECK-01\" Type=\"Part\"/>")
        {
        }

        public override void Dispose()
        {
            base.Dispose();
            File.Delete(image);
        }

        [Fact]
        public void SaveImage_WritesABitmapOfTheUserDefinedSize()
        {
            MainWindow.Field<DevExpress.XtraBars.BarEditItem>(main.Form, "btnScreenSize").EditValue = ResourceManager.GetResource("TXT0124", "사용자정의크기");
            MainWindow.Field<DevExpress.XtraBars.BarEditItem>(main.Form, "txtExportWidth").EditValue = 320;
            MainWindow.Field<DevExpress.XtraBars.BarEditItem>(main.Form, "txtExportHeight").EditValue = 240;

            // The save dialog gets the file name; the message that the image was saved is closed.
            main.FileNames.Enqueue(image);
            int dialogs = main.Dialogs;
            MainWindow.Field<DevExpress.XtraBars.BarItem>(main.Form, "btnSaveImage").PerformClick();

            Assert.Equal(dialogs + 1, main.Dialogs);
            using (Image saved = Image.FromFile(image))
            {
                Assert.Equal(ImageFormat.Bmp.Guid, saved.RawFormat.Guid);
                Assert.Equal(new Size(320, 240), saved.Size);
            }
        }
    }
}

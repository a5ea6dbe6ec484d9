// Stand-in for the 3D control (CLSID b61ec71a-b472-4d05-ac78-d966523510b7): the view's image, written as a blank image since nothing is drawn.
namespace VIZCore3D
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;

    /// <summary>
    /// The view's image calls of _DVIZCore3D: nothing is drawn, so each writes a blank image of
    /// the width and height asked (the control's own size for the current view size) as PNG to a
    /// new temporary file and answers its path.
    /// </summary>
    internal sealed partial class VIZCore3DControl
    {
        private string GetCurrentScreenToFile(ushort nWidth, ushort nHeight, ushort nQuality, ushort nCurrentWindowSize, ushort nFit, float fMargine)
        {
            Size size = nCurrentWindowSize != 0 ? view.Size : new Size(nWidth, nHeight);
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap image = new Bitmap(size.Width, size.Height))
                image.Save(file, ImageFormat.Png);
            return file;
        }

        private string GetCurrentScreenToFileNSpaceColor(ushort nWidth, ushort nHeight, ushort nQuality, ushort nCurrentWindowSize, ushort nFitScreen, float fMargine, uint color1, uint color2)
        {
            return GetCurrentScreenToFile(nWidth, nHeight, nQuality, nCurrentWindowSize, nFitScreen, fMargine);
        }

        private string GetCurrentScreenToFileWithoutBuffer(ushort nWidth, ushort nHeight, ushort nQuality, ushort nCurrentWindowSize, ushort nFitScreen, float fMargine)
        {
            return GetCurrentScreenToFile(nWidth, nHeight, nQuality, nCurrentWindowSize, nFitScreen, fMargine);
        }
    }
}

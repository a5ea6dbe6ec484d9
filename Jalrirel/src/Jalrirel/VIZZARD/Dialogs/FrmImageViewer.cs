using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// 이미지 보기 창 for a clash snapshot. The image is the one given or, when that is null,
    /// read from the file path. The file is read into memory so it is not locked while shown.
    /// </summary>
    public class FrmImageViewer : XtraForm
    {
        private PictureBox pictureBox;

        public FrmImageViewer(Image image, string strPath)
        {
            Text = string.IsNullOrEmpty(strPath) ? string.Empty : Path.GetFileName(strPath);
            ShowInTaskbar = false;
            ClientSize = new Size(800, 600);

            pictureBox = new PictureBox();
            pictureBox.Dock = DockStyle.Fill;
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox.BackColor = Color.White;
            Controls.Add(pictureBox);

            if (image == null && !string.IsNullOrEmpty(strPath) && File.Exists(strPath))
            {
                try
                {
                    using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(strPath)))
                    using (Image loaded = Image.FromStream(ms))
                    {
                        image = new Bitmap(loaded);
                    }
                }
                catch (Exception)
                {
                    image = null;
                }
            }
            pictureBox.Image = image;
        }
    }
}

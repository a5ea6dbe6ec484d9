// Stand-in for DevExpress RepositoryItemPictureEdit (not served here): the settings of a picture editor; its value is an Image (or image bytes).
using System.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;

        public PictureSizeMode SizeMode { get => sizeMode; set => Set(ref sizeMode, value); }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public double ZoomAccelerationFactor { get; set; } = 1d;
        public Image InitialImage { get; set; }

        public override BaseEdit CreateEditor() => new PictureEdit(this);

        public override string GetDisplayText(object editValue) => "";
    }
}

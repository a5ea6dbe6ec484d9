// Stand-in for DevExpress GalleryControlClient (not served here): the client part of a gallery control; the gallery's list is shown by GalleryControl itself.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryControlClient : Control
    {
        public GalleryControlClient() { Visible = false; }
        public GalleryControl GalleryControl { get; set; }
    }
}

// Stand-in for DevExpress ImageCollectionStreamer (not served here): the images of an ImageCollection as the designer stores them.
namespace DevExpress.Utils
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    [Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(IEnumerable<Image> images) { Images = new List<Image>(images); }
        public List<Image> Images { get; }
    }
}

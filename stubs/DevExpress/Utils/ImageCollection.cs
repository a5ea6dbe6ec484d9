// Stand-in for DevExpress ImageCollection (not served here): only what the program uses, a component holding named images.
namespace DevExpress.Utils
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }

        public ImageItems Images { get; } = new ImageItems();
        public Size ImageSize { get; set; } = new Size(16, 16);

        // The designer stream carries the images; a missing one (null) leaves the collection empty.
        public ImageCollectionStreamer ImageStream
        {
            get { return new ImageCollectionStreamer(Images); }
            set { Images.Clear(); if (value != null) foreach (Image image in value.Images) Images.Add(image); }
        }

        public void InsertImage(Image image, string name, Type resourceType, int index)
        {
            while (Images.Count < index) Images.Add(null);
            Images.Insert(index, image);
            Images.SetKeyName(index, name);
        }

        public void BeginInit() { }
        public void EndInit() { }

        // Images by position; a name given to a position past the end stands for a missing image (null).
        public class ImageItems : Collection<Image>
        {
            private readonly Dictionary<int, string> keys = new Dictionary<int, string>();

            public void SetKeyName(int index, string name)
            {
                while (Count <= index) Add(null);
                keys[index] = name;
            }
        }
    }
}

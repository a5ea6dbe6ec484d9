// Stand-in for Aspose.Slides.Pptx.PresentationEx and its slide, layout and image collections (a paid licence key): written out with DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using DocumentFormat.OpenXml.Packaging;

namespace Aspose.Slides.Pptx
{
    /// <summary>
    /// A presentation of 720 by 540 points held in memory, with one blank layout; a new one holds
    /// one empty slide. Write saves it as a .pptx package.
    /// </summary>
    public class PresentationEx
    {
        private readonly SlideExCollection slides = new SlideExCollection();
        private readonly List<LayoutSlideEx> layoutSlides = new List<LayoutSlideEx>();
        private readonly ImageExCollection images = new ImageExCollection();
        private readonly SlideSizeEx slideSize = new SlideSizeEx();
        private readonly DocumentPropertiesEx documentProperties = new DocumentPropertiesEx();

        public PresentationEx()
        {
            layoutSlides.Add(new LayoutSlideEx());
            slides.AddEmptySlide(layoutSlides[0]);
        }

        public SlideExCollection Slides
        {
            get { return slides; }
        }

        public List<LayoutSlideEx> LayoutSlides
        {
            get { return layoutSlides; }
        }

        public ImageExCollection Images
        {
            get { return images; }
        }

        public SlideSizeEx SlideSize
        {
            get { return slideSize; }
        }

        public DocumentPropertiesEx DocumentProperties
        {
            get { return documentProperties; }
        }

        /// <summary>Writes the presentation to fileName as an Office Open XML presentation.</summary>
        public void Write(string fileName)
        {
            PptxWriter.Write(this, fileName);
        }
    }

    public class SlideSizeEx
    {
        private SizeF size = new SizeF(720f, 540f);

        public SizeF Size
        {
            get { return size; }
        }
    }

    public class DocumentPropertiesEx
    {
        public string NameOfApplication { get; set; }
    }

    /// <summary>The blank layout the slides are made from.</summary>
    public class LayoutSlideEx
    {
        internal LayoutSlideEx()
        {
        }
    }

    public class SlideExCollection
    {
        private readonly List<SlideEx> slides = new List<SlideEx>();

        public int Count
        {
            get { return slides.Count; }
        }

        public SlideEx this[int index]
        {
            get { return slides[index]; }
        }

        /// <summary>Adds an empty slide on the layout at the end; returns its index.</summary>
        public int AddEmptySlide(LayoutSlideEx layout)
        {
            slides.Add(new SlideEx(layout));
            return slides.Count - 1;
        }

        public void RemoveAt(int index)
        {
            slides.RemoveAt(index);
        }
    }

    public class SlideEx
    {
        private readonly ShapeExCollection shapes = new ShapeExCollection();

        internal SlideEx(LayoutSlideEx layout)
        {
            Layout = layout;
        }

        internal LayoutSlideEx Layout { get; private set; }

        public ShapeExCollection Shapes
        {
            get { return shapes; }
        }
    }

    public class ImageExCollection
    {
        private readonly List<ImageEx> images = new List<ImageEx>();

        /// <summary>Keeps a PNG copy of image for the presentation.</summary>
        public ImageEx AddImage(Image image)
        {
            ImageEx imgx = new ImageEx(image);
            images.Add(imgx);
            return imgx;
        }
    }

    /// <summary>An image of the presentation; Width and Height are its size in pixels.</summary>
    public class ImageEx
    {
        internal readonly byte[] PngData;

        internal ImageEx(Image image)
        {
            Width = image.Width;
            Height = image.Height;
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                PngData = ms.ToArray();
            }
        }

        public int Width { get; private set; }

        public int Height { get; private set; }
    }
}

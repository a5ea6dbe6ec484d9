// Stand-in part of Aspose.Slides (a paid licence key): writes a PresentationEx as a .pptx package through DocumentFormat.OpenXml.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Security;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;

namespace Aspose.Slides.Pptx
{
    internal static class PptxWriter
    {
        private const string Ns = "xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\" xmlns:p=\"http://schemas.openxmlformats.org/presentationml/2006/main\"";
        private const string EmptyTree = "<p:nvGrpSpPr><p:cNvPr id=\"1\" name=\"\"/><p:cNvGrpSpPr/><p:nvPr/></p:nvGrpSpPr><p:grpSpPr/>";
        private const long EmuPerPoint = 12700;

        /// <summary>
        /// The written file always holds one fixed theme, one master and one blank layout that
        /// every slide uses, whereas Aspose.Slides saves the presentation's own masters and
        /// layouts.
        /// </summary>
        public static void Write(PresentationEx pres, string fileName)
        {
            using (PresentationDocument doc = PresentationDocument.Create(fileName, PresentationDocumentType.Presentation))
            {
                PresentationPart presPart = doc.AddPresentationPart();
                SlideMasterPart masterPart = presPart.AddNewPart<SlideMasterPart>();
                SlideLayoutPart layoutPart = masterPart.AddNewPart<SlideLayoutPart>();
                layoutPart.AddPart(masterPart);
                ThemePart themePart = masterPart.AddNewPart<ThemePart>();
                Feed(themePart, Theme());
                Feed(layoutPart, "<p:sldLayout " + Ns + " type=\"blank\" preserve=\"1\"><p:cSld name=\"Blank\"><p:spTree>" + EmptyTree
                    + "</p:spTree></p:cSld><p:clrMapOvr><a:masterClrMapping/></p:clrMapOvr></p:sldLayout>");
                Feed(masterPart, "<p:sldMaster " + Ns + "><p:cSld><p:bg><p:bgRef idx=\"1001\"><a:schemeClr val=\"bg1\"/></p:bgRef></p:bg><p:spTree>" + EmptyTree
                    + "</p:spTree></p:cSld><p:clrMap bg1=\"lt1\" tx1=\"dk1\" bg2=\"lt2\" tx2=\"dk2\" accent1=\"accent1\" accent2=\"accent2\" accent3=\"accent3\" accent4=\"accent4\" accent5=\"accent5\" accent6=\"accent6\" hlink=\"hlink\" folHlink=\"folHlink\"/>"
                    + "<p:sldLayoutIdLst><p:sldLayoutId id=\"2147483649\" r:id=\"" + masterPart.GetIdOfPart(layoutPart) + "\"/></p:sldLayoutIdLst></p:sldMaster>");

                StringBuilder slideIds = new StringBuilder();
                for (int i = 0; i < pres.Slides.Count; i++)
                {
                    SlidePart slidePart = presPart.AddNewPart<SlidePart>();
                    slidePart.AddPart(layoutPart);
                    Feed(slidePart, SlideXml(pres.Slides[i], slidePart));
                    slideIds.AppendFormat("<p:sldId id=\"{0}\" r:id=\"{1}\"/>", 256 + i, presPart.GetIdOfPart(slidePart));
                }

                SizeF size = pres.SlideSize.Size;
                Feed(presPart, "<p:presentation " + Ns + "><p:sldMasterIdLst><p:sldMasterId id=\"2147483648\" r:id=\"" + presPart.GetIdOfPart(masterPart) + "\"/></p:sldMasterIdLst>"
                    + (slideIds.Length > 0 ? "<p:sldIdLst>" + slideIds + "</p:sldIdLst>" : string.Empty)
                    + string.Format("<p:sldSz cx=\"{0}\" cy=\"{1}\"/><p:notesSz cx=\"{1}\" cy=\"{0}\"/></p:presentation>", Emu(size.Width), Emu(size.Height)));

                ExtendedFilePropertiesPart props = doc.AddExtendedFilePropertiesPart();
                Feed(props, "<Properties xmlns=\"http://schemas.openxmlformats.org/officeDocument/2006/extended-properties\"><Application>"
                    + Escape(pres.DocumentProperties.NameOfApplication) + "</Application></Properties>");
            }
        }

        private static string SlideXml(SlideEx slide, SlidePart slidePart)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<p:sld ").Append(Ns).Append("><p:cSld><p:spTree>").Append(EmptyTree);
            for (int i = 0; i < slide.Shapes.Count; i++)
            {
                ShapeEx shape = slide.Shapes[i];
                int id = i + 2;
                // Shapes that are none of these three types are left out of the slide, unlike
                // Aspose.Slides, which writes every shape.
                if (shape is AutoShapeEx)
                    AutoShape(sb, (AutoShapeEx)shape, id);
                else if (shape is PictureFrameEx)
                    Picture(sb, (PictureFrameEx)shape, id, slidePart);
                else if (shape is TableEx)
                    Table(sb, (TableEx)shape, id);
            }
            sb.Append("</p:spTree></p:cSld><p:clrMapOvr><a:masterClrMapping/></p:clrMapOvr></p:sld>");
            return sb.ToString();
        }

        /// <summary>
        /// Every AutoShapeEx is written as a rectangle, whereas Aspose.Slides keeps each shape's
        /// own geometry.
        /// </summary>
        private static void AutoShape(StringBuilder sb, AutoShapeEx shape, int id)
        {
            sb.AppendFormat("<p:sp><p:nvSpPr><p:cNvPr id=\"{0}\" name=\"Rectangle {0}\"/><p:cNvSpPr/><p:nvPr/></p:nvSpPr><p:spPr>", id);
            Xfrm(sb, "a:xfrm", shape);
            sb.Append("<a:prstGeom prst=\"rect\"><a:avLst/></a:prstGeom>");
            Fill(sb, shape.FillFormat);
            sb.Append("</p:spPr>");
            if (!shape.ShapeStyle.LineColor.Color.IsEmpty)
            {
                sb.Append("<p:style><a:lnRef idx=\"1\"><a:srgbClr val=\"").Append(Hex(shape.ShapeStyle.LineColor.Color)).Append("\"/></a:lnRef>")
                  .Append("<a:fillRef idx=\"0\"><a:schemeClr val=\"accent1\"/></a:fillRef><a:effectRef idx=\"0\"><a:schemeClr val=\"accent1\"/></a:effectRef>")
                  .Append("<a:fontRef idx=\"minor\"><a:schemeClr val=\"tx1\"/></a:fontRef></p:style>");
            }
            if (shape.TextFrame != null)
            {
                sb.Append("<p:txBody>");
                TextBody(sb, shape.TextFrame);
                sb.Append("</p:txBody>");
            }
            sb.Append("</p:sp>");
        }

        private static void Picture(StringBuilder sb, PictureFrameEx shape, int id, SlidePart slidePart)
        {
            ImagePart imagePart = slidePart.AddImagePart(ImagePartType.Png);
            using (MemoryStream ms = new MemoryStream(shape.Image.PngData))
                imagePart.FeedData(ms);
            sb.AppendFormat("<p:pic><p:nvPicPr><p:cNvPr id=\"{0}\" name=\"Picture {0}\"/><p:cNvPicPr/><p:nvPr/></p:nvPicPr>", id)
              .AppendFormat("<p:blipFill><a:blip r:embed=\"{0}\"/><a:stretch><a:fillRect/></a:stretch></p:blipFill><p:spPr>", slidePart.GetIdOfPart(imagePart));
            Xfrm(sb, "a:xfrm", shape);
            sb.Append("<a:prstGeom prst=\"rect\"><a:avLst/></a:prstGeom></p:spPr></p:pic>");
        }

        private static void Table(StringBuilder sb, TableEx table, int id)
        {
            sb.AppendFormat("<p:graphicFrame><p:nvGraphicFramePr><p:cNvPr id=\"{0}\" name=\"Table {0}\"/><p:cNvGraphicFramePr><a:graphicFrameLocks noGrp=\"1\"/></p:cNvGraphicFramePr><p:nvPr/></p:nvGraphicFramePr>", id);
            Xfrm(sb, "p:xfrm", table);
            sb.Append("<a:graphic><a:graphicData uri=\"http://schemas.openxmlformats.org/drawingml/2006/table\"><a:tbl><a:tblPr firstRow=\"1\" bandRow=\"1\"/><a:tblGrid>");
            foreach (double w in table.ColumnWidths)
                sb.AppendFormat("<a:gridCol w=\"{0}\"/>", Emu(w));
            sb.Append("</a:tblGrid>");
            foreach (RowEx row in table.Rows)
            {
                sb.AppendFormat("<a:tr h=\"{0}\">", Emu(row.Height));
                foreach (CellEx cell in row.Cells)
                {
                    sb.Append("<a:tc><a:txBody>");
                    TextBody(sb, cell.TextFrame);
                    // Cell properties are written empty, so table cells never get the fills or
                    // borders that Aspose.Slides would save.
                    sb.Append("</a:txBody><a:tcPr/></a:tc>");
                }
                sb.Append("</a:tr>");
            }
            sb.Append("</a:tbl></a:graphicData></a:graphic></p:graphicFrame>");
        }

        private static void TextBody(StringBuilder sb, TextFrameEx frame)
        {
            sb.Append("<a:bodyPr/><a:lstStyle/>");
            foreach (ParagraphEx p in frame.Paragraphs)
            {
                sb.Append("<a:p>");
                if (frame.CenterText)
                    sb.Append("<a:pPr algn=\"ctr\"/>");
                foreach (PortionEx portion in p.Portions)
                {
                    sb.Append("<a:r><a:rPr lang=\"en-US\">");
                    Fill(sb, portion.FillFormat);
                    sb.Append("</a:rPr><a:t>").Append(Escape(portion.Text)).Append("</a:t></a:r>");
                }
                sb.Append("</a:p>");
            }
        }

        /// <summary>
        /// Only NoFill and Solid produce XML, so any other fill type writes nothing and falls back
        /// to the default; Aspose.Slides also writes gradient, pattern and picture fills.
        /// </summary>
        private static void Fill(StringBuilder sb, FillFormatEx fill)
        {
            if (fill.FillType == FillTypeEx.NoFill)
                sb.Append("<a:noFill/>");
            else if (fill.FillType == FillTypeEx.Solid)
                sb.Append("<a:solidFill><a:srgbClr val=\"").Append(Hex(fill.SolidFillColor.Color)).Append("\"/></a:solidFill>");
        }

        private static void Xfrm(StringBuilder sb, string tag, ShapeEx shape)
        {
            sb.AppendFormat("<{0}><a:off x=\"{1}\" y=\"{2}\"/><a:ext cx=\"{3}\" cy=\"{4}\"/></{0}>", tag, Emu(shape.X), Emu(shape.Y), Emu(shape.Width), Emu(shape.Height));
        }

        private static string Emu(double points)
        {
            return Math.Max(0L, (long)Math.Round(points * EmuPerPoint)).ToString(CultureInfo.InvariantCulture);
        }

        private static string Hex(Color c)
        {
            return string.Format("{0:X2}{1:X2}{2:X2}", c.R, c.G, c.B);
        }

        private static string Escape(string text)
        {
            return SecurityElement.Escape(text ?? string.Empty);
        }

        private static void Feed(OpenXmlPart part, string xml)
        {
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + xml)))
                part.FeedData(ms);
        }

        private static string Theme()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<a:theme xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" name=\"Office Theme\"><a:themeElements><a:clrScheme name=\"Office\">")
              .Append("<a:dk1><a:srgbClr val=\"000000\"/></a:dk1><a:lt1><a:srgbClr val=\"FFFFFF\"/></a:lt1><a:dk2><a:srgbClr val=\"1F497D\"/></a:dk2><a:lt2><a:srgbClr val=\"EEECE1\"/></a:lt2>");
            string[] accents = { "4F81BD", "C0504D", "9BBB59", "8064A2", "4BACC6", "F79646" };
            for (int i = 0; i < accents.Length; i++)
                sb.AppendFormat("<a:accent{0}><a:srgbClr val=\"{1}\"/></a:accent{0}>", i + 1, accents[i]);
            sb.Append("<a:hlink><a:srgbClr val=\"0000FF\"/></a:hlink><a:folHlink><a:srgbClr val=\"800080\"/></a:folHlink></a:clrScheme>")
              .Append("<a:fontScheme name=\"Office\"><a:majorFont><a:latin typeface=\"Calibri\"/><a:ea typeface=\"\"/><a:cs typeface=\"\"/></a:majorFont>")
              .Append("<a:minorFont><a:latin typeface=\"Calibri\"/><a:ea typeface=\"\"/><a:cs typeface=\"\"/></a:minorFont></a:fontScheme><a:fmtScheme name=\"Office\">");
            string fill = "<a:solidFill><a:schemeClr val=\"phClr\"/></a:solidFill>";
            sb.Append("<a:fillStyleLst>").Append(fill).Append(fill).Append(fill).Append("</a:fillStyleLst><a:lnStyleLst>");
            for (int i = 1; i <= 3; i++)
                sb.AppendFormat("<a:ln w=\"{0}\">{1}</a:ln>", 9525 * i, fill);
            sb.Append("</a:lnStyleLst><a:effectStyleLst>");
            for (int i = 0; i < 3; i++)
                sb.Append("<a:effectStyle><a:effectLst/></a:effectStyle>");
            sb.Append("</a:effectStyleLst><a:bgFillStyleLst>").Append(fill).Append(fill).Append(fill).Append("</a:bgFillStyleLst></a:fmtScheme></a:themeElements><a:objectDefaults/><a:extraClrSchemeLst/></a:theme>");
            return sb.ToString();
        }
    }
}

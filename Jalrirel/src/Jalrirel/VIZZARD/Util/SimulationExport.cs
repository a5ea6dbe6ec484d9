namespace Jalrirel.VIZZARD.Util
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.IO;

    using Aspose.Slides.Pptx;

    using Timeline.ValueObject;

    using Color = System.Drawing.Color;

    /// <summary>
    /// Writes the simulation sequence to PowerPoint, and reads the times a simulation was saved with.
    /// </summary>
    public sealed class SimulationExport
    {
        /// <summary>
        /// Culture names the saved times may be written in, besides the current culture.
        /// </summary>
        private static readonly string[] TimeCultures = { "ko-KR", "en-US", "zh-CN" };

        /// <summary>
        /// A saved time that the current culture cannot read (for example one written on a Korean
        /// system, "2019-05-23 오후 3:12:00") as a text every culture reads (sortable, yyyy-MM-ddTHH:mm:ss).
        /// A text no known culture reads is given back as it is.
        /// </summary>
        public static string GetSimulationTimeData(string strTime)
        {
            if (string.IsNullOrEmpty(strTime)) return strTime;

            DateTime time;
            foreach (string name in TimeCultures)
            {
                if (DateTime.TryParse(strTime, CultureInfo.GetCultureInfo(name), DateTimeStyles.AllowWhiteSpaces, out time))
                    return time.ToString("s", CultureInfo.InvariantCulture);
            }
            if (DateTime.TryParse(strTime, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out time))
                return time.ToString("s", CultureInfo.InvariantCulture);

            return strTime;
        }

        /// <summary>
        /// One slide per key, in list order: its number and title, its image (ImagePath) and a table
        /// of the columns the Excel export writes (axis, time, distance, on/off, schedule, unit,
        /// comment).
        /// </summary>
        public static void ExportPPT(List<KeyItem2> list, string strPath)
        {
            PresentationEx pres = new PresentationEx();

            for (int i = 0; i < list.Count; i++)
            {
                AddSlide(pres, list[i], i + 1);
            }

            // A new presentation holds one blank slide; it is removed once the others are added.
            pres.Slides.RemoveAt(0);
            pres.DocumentProperties.NameOfApplication = Configuration.ApplicationName;
            pres.Write(strPath);
        }

        private static void AddSlide(PresentationEx pres, KeyItem2 vo, int no)
        {
            int slideIndex = pres.Slides.AddEmptySlide(pres.LayoutSlides[0]);
            SlideEx sld = pres.Slides[slideIndex];
            for (int k = sld.Shapes.Count - 1; k >= 0; k--) { sld.Shapes.RemoveAt(k); }

            SnapShotExport.SetTitle(sld, string.Format("{0}. {1}", no, vo.EffectTitle));

            if (!string.IsNullOrEmpty(vo.ImagePath) && File.Exists(vo.ImagePath))
            {
                using (Image image = Image.FromFile(vo.ImagePath))
                {
                    SetImage(sld, pres.Images.AddImage(image));
                }
            }

            string onEffect = vo.effectItem2 != null ? vo.effectItem2.OnEffect.ToString() : string.Empty;
            string[,] rows =
            {
                { ResourceManager.GetResource("CON1243", "축"), vo.EffectAxis },
                { ResourceManager.GetResource("CON1244", "시간(Sec)"), Math.Round((double)vo.EffectTime, 2).ToString() },
                { ResourceManager.GetResource("CON1245", "거리"), vo.ConvertEffectDistance.ToString() },
                { ResourceManager.GetResource("CON1246", "켜기/끄기"), onEffect },
                { ResourceManager.GetResource("CON1247", "일정"), vo.ScheduleTime.ToString() },
                { ResourceManager.GetResource("CON1285", "단위"), vo.DistanceType.ToString() },
                { ResourceManager.GetResource("CON1643", "주석"), vo.Comment ?? string.Empty },
            };

            int rowCount = rows.GetLength(0);
            double[] columnWidths = { 120, 480 };
            double[] rowHeights = new double[rowCount];
            for (int i = 0; i < rowCount; i++) rowHeights[i] = 18;

            int idxTable = sld.Shapes.AddTable(60, 400, columnWidths, rowHeights);
            TableEx table = (TableEx)sld.Shapes[idxTable];
            for (int i = 0; i < rowCount; i++)
            {
                table.Rows[i][0].TextFrame.Text = rows[i, 0];
                table.Rows[i][1].TextFrame.Text = rows[i, 1];
            }
        }

        /// <summary>
        /// The image fits a 600 by 330 box at (60, 55), keeping its proportions; a smaller image keeps
        /// its own size, centred in the box.
        /// </summary>
        private static void SetImage(SlideEx sld, ImageEx imgx)
        {
            const int boxLeft = 60, boxTop = 55, boxWidth = 600, boxHeight = 330;
            double scale = Math.Min(1.0, Math.Min((double)boxWidth / Math.Max(1, imgx.Width), (double)boxHeight / Math.Max(1, imgx.Height)));
            int width = (int)(imgx.Width * scale);
            int height = (int)(imgx.Height * scale);
            int left = boxLeft + (boxWidth - width) / 2;
            int top = boxTop + (boxHeight - height) / 2;

            sld.Shapes.AddPictureFrame(ShapeTypeEx.Rectangle, left, top, width, height, imgx);
        }
    }
}

// Stand-in for the date scale of the Gantt chart library Jalrirel.Gantt: the visible time window over the time item
// area, drawn as a band of long-interval labels above a band of short-interval ticks; it maps times to pixels.
namespace Jalrirel.Gantt
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using static Jalrirel.Gantt.NonLinearTime;

    /// <summary>Holds the resolutions of the non-linear date scale.</summary>
    public static class NonLinearTime
    {
        /// <summary>Step of the date scale's ticks.</summary>
        public enum TimeResolution
        {
            /// <summary>
            /// Holds the tick resolutions and the time window of the scale. Each change to the
            /// window or the width picks the smallest step in Steps that still leaves about 45
            /// pixels per label. The scale draws two bands, long-interval labels above
            /// short-interval ticks, and lets the owner rewrite each label through its draw-string
            /// event. The mouse wheel zooms around the pointer, and every change to the scale is
            /// reported to the owner, which then repaints.
            /// </summary>
            Unknown,
            Millisecond,
            Hundreths_of_seconds,
            Tenths_of_seconds,
            Second,
            Ten_seconds,
            Minute,
            Minute1,
            Minute5,
            Tem_minutes,
            Minute15,
            Half_hour,
            Hours,
            Hour1,
            Hour2,
            Hour4,
            Hour8,
            Hours_half_a_day,
            Hour12,
            Hour24,
            Day,
            Day1,
            Week,
            Week1,
            Month,
            Year
        }
    }

    /// <summary>A double-buffered surface whose owner paints under and over its own drawing through events.</summary>
    public class OffscreenDraw : Control
    {
        internal event OffscreenDrawEvent PaintBackground;
        internal event OffscreenDrawEvent PaintForeground;

        public OffscreenDraw()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        private bool painting;

        /// <summary>
        /// Asks for a repaint. The paint handlers call this while the control paints; such a request is
        /// already served by the paint under way, so it is dropped rather than starting the next paint
        /// (which would repaint this control without end and starve the window's other paints).
        /// </summary>
        public new void Invalidate()
        {
            if (!painting) base.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            painting = true;
            try
            {
                base.OnPaint(e);
                OffscreenDrawArgs args = new OffscreenDrawArgs(e.Graphics);
                if (PaintBackground != null) PaintBackground(this, args);
                DrawContent(e.Graphics);
                if (PaintForeground != null) PaintForeground(this, args);
            }
            finally
            {
                painting = false;
            }
        }

        protected virtual void DrawContent(Graphics g)
        {
        }
    }

    /// <summary>Date scale settings the program sets; the bounds and window go to the scale itself.</summary>
    public class DateScalerProperties
    {
        private readonly DateScaler scaler;

        internal DateScalerProperties(DateScaler scaler)
        {
            this.scaler = scaler;
        }

        public DateTime LowerBound { get { return scaler.LowerBound; } set { scaler.LowerBound = value; } }
        public DateTime UpperBound { get { return scaler.UpperBound; } set { scaler.UpperBound = value; } }
        public DateTime StartTime { get { return scaler.StartTime; } set { scaler.StartTime = value; } }
        public DateTime StopTime { get { return scaler.StopTime; } set { scaler.StopTime = value; } }
        public Color SpanTextColor { get; set; } = Color.SlateGray;
        public Color ScaleMarkerColor { get; set; } = Color.Black;
        public Color MarkerTextColor { get { return scaler.ForeColor; } set { scaler.ForeColor = value; } }
        public ResizingType ResizeType { get; set; }
        public ContextMenuStrip ContextMenuStrip { get { return scaler.ContextMenuStrip; } set { scaler.ContextMenuStrip = value; } }
        public Color FishEyeColor { get; set; }
        public bool FishEyeenabled { get; set; }
        public FishEyeMagnification FishEyeMagnification { get; set; }
        public bool ShowWeekNumbers { get; set; }
        public DayOfWeek StartOfWeek { get; set; }
        public bool UseDayNumbersNotWeeks { get; set; }
    }

    public class DateScaler : OffscreenDraw
    {
        private static readonly KeyValuePair<TimeResolution, TimeSpan>[] Steps =
        {
            new KeyValuePair<TimeResolution, TimeSpan>(TimeResolution.Tenths_of_seconds, TimeSpan.FromMilliseconds(100)),
            new KeyValuePair<TimeResolution, TimeSpan>(TimeResolution.Second, TimeSpan.FromSeconds(1)),
            new KeyValuePair<TimeResolution, TimeSpan>(TimeResolution.Ten_seconds, TimeSpan.FromSeconds(10)),
            new KeyValuePair<TimeResolution, TimeSpan>(TimeResolution.Minute, TimeSpan.FromMinutes(1)),
            new KeyValuePair<TimeResolution, TimeSpan>(TimeResolution.Tem_minutes, TimeSpan.FromMinutes(10)),
            new KeyValuePair<TimeResolution, TimeSpan>(TimeResolution.Half_hour, TimeSpan.FromMinutes(30)),
            new KeyValuePair<TimeResolution, TimeSpan>(TimeResolution.Hours, TimeSpan.FromHours(1)),
            new KeyValuePair<TimeResolution, TimeSpan>(TimeResolution.Hours_half_a_day, TimeSpan.FromHours(12)),
            new KeyValuePair<TimeResolution, TimeSpan>(TimeResolution.Day1, TimeSpan.FromDays(1)),
            new KeyValuePair<TimeResolution, TimeSpan>(TimeResolution.Week1, TimeSpan.FromDays(7)),
            new KeyValuePair<TimeResolution, TimeSpan>(TimeResolution.Month, TimeSpan.FromDays(30)),
            new KeyValuePair<TimeResolution, TimeSpan>(TimeResolution.Year, TimeSpan.FromDays(365))
        };

        private readonly Gantt owner;
        private DateTime startTime = DateTime.Today.AddDays(-3);
        private DateTime stopTime = DateTime.Today.AddDays(10);
        private int resolutionIndex;

        public DateTime LowerBound { get; set; } = new DateTime(1000, 1, 1);
        public DateTime UpperBound { get; set; } = new DateTime(8000, 1, 1);
        public bool CanScaleChange { get; set; } = true;
        public bool ScrollButtonsVisible { get; set; }
        public bool bUseCustomPanButton { get; set; }
        public TimeResolution ZoomIntoResolution { get; set; }
        public DateTimeFormatInfo CultureInfoDateTimeFormat { get; set; } = CultureInfo.CurrentCulture.DateTimeFormat;

        internal DateScaler(Gantt owner)
        {
            this.owner = owner;
            BackColor = SystemColors.Control;
            ForeColor = Color.Black;
            CalculateScaleAndResolution();
        }

        /// <summary>First time shown at the left edge.</summary>
        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value < LowerBound ? LowerBound : value; if (stopTime <= startTime) stopTime = startTime.AddDays(1); Changed(); }
        }

        /// <summary>Last time shown at the right edge.</summary>
        public DateTime StopTime
        {
            get { return stopTime; }
            set { stopTime = value > UpperBound ? UpperBound : value; if (stopTime <= startTime) startTime = stopTime.AddDays(-1); Changed(); }
        }

        private double TicksPerPixel
        {
            get { return (stopTime - startTime).Ticks / (double)Math.Max(1, Width); }
        }

        public int TimeToPixel(DateTime time)
        {
            double x = (time - startTime).Ticks / TicksPerPixel;
            return (int)Math.Max(int.MinValue / 2, Math.Min(int.MaxValue / 2, Math.Round(x)));
        }

        public DateTime PixelToTime(int x)
        {
            long ticks = startTime.Ticks + (long)(x * TicksPerPixel);
            return new DateTime(Math.Max(DateTime.MinValue.Ticks, Math.Min(DateTime.MaxValue.Ticks, ticks)));
        }

        /// <summary>Picks the smallest tick step that leaves room for a label, for the current window and width.</summary>
        public void CalculateScaleAndResolution()
        {
            double minTicks = TicksPerPixel * 45;
            resolutionIndex = Steps.Length - 1;
            for (int i = 0; i < Steps.Length; i++)
            {
                if (Steps[i].Value.Ticks >= minTicks) { resolutionIndex = i; break; }
            }
            Invalidate();
        }

        private void Changed()
        {
            CalculateScaleAndResolution();
            if (owner != null)
            {
                owner.RaiseScaleChange();
                owner.RefreshAll();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            CalculateScaleAndResolution();
        }

        private static DateTime Floor(DateTime t, TimeResolution resolution, TimeSpan step)
        {
            switch (resolution)
            {
                case TimeResolution.Year: return new DateTime(t.Year, 1, 1);
                case TimeResolution.Month: return new DateTime(t.Year, t.Month, 1);
                case TimeResolution.Week1: return t.Date.AddDays(-(int)t.DayOfWeek);
                default: return new DateTime(t.Ticks - t.Ticks % step.Ticks);
            }
        }

        private static DateTime Next(DateTime t, TimeResolution resolution, TimeSpan step)
        {
            switch (resolution)
            {
                case TimeResolution.Year: return t.AddYears(1);
                case TimeResolution.Month: return t.AddMonths(1);
                default: return t.Add(step);
            }
        }

        private string Label(DateTime t, TimeResolution resolution, bool longInterval)
        {
            DateTimeFormatInfo f = CultureInfoDateTimeFormat ?? CultureInfo.CurrentCulture.DateTimeFormat;
            if (longInterval)
            {
                if (resolution == TimeResolution.Hours) return t.ToString("g", f);
                if (resolution == TimeResolution.Day1) return t.ToString("d", f);
                if (resolution == TimeResolution.Month) return t.ToString(f.YearMonthPattern, f);
                return t.Year.ToString();
            }
            switch (resolution)
            {
                case TimeResolution.Tenths_of_seconds: return ((t - startTime.Date).TotalSeconds).ToString("0.0");
                case TimeResolution.Second:
                case TimeResolution.Ten_seconds: return ((long)(t - new DateTime(t.Year, t.Month, t.Day, t.Hour, 0, 0)).TotalSeconds).ToString();
                case TimeResolution.Minute:
                case TimeResolution.Tem_minutes:
                case TimeResolution.Half_hour: return t.Minute.ToString();
                case TimeResolution.Hours:
                case TimeResolution.Hours_half_a_day: return t.Hour.ToString();
                case TimeResolution.Day1:
                case TimeResolution.Week1: return t.Day.ToString();
                case TimeResolution.Month: return f.GetAbbreviatedMonthName(t.Month);
                default: return t.Year.ToString();
            }
        }

        /// <summary>Long-interval step shown above a short-interval resolution.</summary>
        private static int LongIndex(int shortIndex)
        {
            TimeResolution r = Steps[shortIndex].Key;
            TimeResolution target = r <= TimeResolution.Ten_seconds ? TimeResolution.Hours
                : r <= TimeResolution.Hours_half_a_day ? TimeResolution.Day1
                : r <= TimeResolution.Week1 ? TimeResolution.Month : TimeResolution.Year;
            for (int i = 0; i < Steps.Length; i++) if (Steps[i].Key == target) return i;
            return Steps.Length - 1;
        }

        protected override void DrawContent(Graphics g)
        {
            int half = Height / 2;
            using (Pen pen = new Pen(ForeColor))
            {
                g.DrawLine(pen, 0, half, Width, half);
                g.DrawLine(pen, 0, Height - 1, Width, Height - 1);
                DrawBand(g, pen, LongIndex(resolutionIndex), true, 0, half);
                DrawBand(g, pen, resolutionIndex, false, half, Height - half);
            }
        }

        private void DrawBand(Graphics g, Pen pen, int index, bool longInterval, int top, int height)
        {
            TimeResolution resolution = Steps[index].Key;
            TimeSpan step = Steps[index].Value;
            DateTime t = Floor(startTime, resolution, step);
            int guard = 0;
            while (t < stopTime && guard++ < 2000)
            {
                DateTime next = Next(t, resolution, step);
                int x = TimeToPixel(t);
                int x2 = TimeToPixel(next);
                g.DrawLine(pen, x, top, x, top + height);
                DateScalerDrawStringEventArgs args = new DateScalerDrawStringEventArgs(t, resolution, longInterval, Label(t, resolution, longInterval), new Point(Math.Max(0, x), top));
                if (owner != null) owner.RaiseDateScalerDrawString(this, args);
                if (args.ContinueDraw && !string.IsNullOrEmpty(args.OutputText))
                {
                    Rectangle r = new Rectangle(Math.Max(0, x) + 2, top, Math.Max(0, x2 - Math.Max(0, x) - 2), height);
                    Brush brush = args.Brush ?? new SolidBrush(ForeColor);
                    using (StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.None, FormatFlags = StringFormatFlags.NoWrap })
                        g.DrawString(args.OutputText, Font, brush, r, format);
                }
                t = next;
            }
        }

        /// <summary>The wheel zooms around the pointer while the scale may change.</summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!CanScaleChange) return;
            DateTime at = PixelToTime(e.X);
            double factor = e.Delta > 0 ? 0.8 : 1.25;
            long before = (long)((at - startTime).Ticks * factor);
            long span = (long)((stopTime - startTime).Ticks * factor);
            if (span < TimeSpan.TicksPerSecond) return;
            DateTime newStart = new DateTime(Math.Max(LowerBound.Ticks, at.Ticks - before));
            startTime = newStart;
            stopTime = new DateTime(Math.Min(UpperBound.Ticks, newStart.Ticks + span));
            Changed();
        }
    }
}

/*
 * Converts between DateTime ticks and horizontal pixel positions for a timeline view, and picks
 * the tick steps used for gridlines, labels, zooming and panning. SetScale divides a pixel width
 * by the tick span from ViewStartTime to ViewEndTime to get Scale (pixels per tick) and sorts it
 * into a ScaleType band. The width, step and zoom methods read Scale through the same ladder of
 * thresholds, so SetScale has to run again whenever the window's span or its width changes. ZoomIn
 * and ZoomOut move both window edges and call SetScale themselves, while the move methods only
 * shift the window. GetStringList and GetTimeString produce label times and their text, and
 * ViewRatio switches both to a mode that maps tick counts onto calendar dates after
 * RatioStartTime.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Timeline
{
    public class TimeScaler2
    {
        #region Field
        /// <summary>
        /// Reference pixels-per-tick used as the divisor in GetDefaultWidth and
        /// GetReviseIndexWidth: a multiplier N times Scale divided by 0.00001 is the pixel width of
        /// N × 100,000 ticks at the current zoom.
        /// </summary>
        public double DefaultScale = 0.00001;
        public long IndexDefaultTick = 500000;
        public int CurrentIndex = 0;
        public int MarkerIndex = 0;
        public int MarkerSelectIndex = 0;
        public int KeyItemSelectIndex = 0;
        public int CameraItemSelectIndex = 0;
        public int MoveItemSelectIndex = 0;
        public int Gradation = 2;
        /// <summary>
        /// When true, GrationValue, ZoomValue, GetReviseIndexWidth and GetRatio use their ratio
        /// ladders, and GetStringList and GetTimeString turn tick counts into calendar dates after
        /// RatioStartTime.
        /// </summary>
        public bool ViewRatio = false;
        /// <summary>
        /// Chooses the date format in GetTimeString's ratio mode. Values -1 and 0 to 16 each have a
        /// case there, and any other value yields an empty string.
        /// </summary>
        public int nScheduleType = -1;
        /// <summary>
        /// GetRatioValue overwrites this with 8640 on every call, so the starting value of 1 lasts
        /// only until the first such call.
        /// </summary>
        public int nViewRatio = 1;

        #endregion

        #region Property
        /// <summary>
        /// Calendar origin for ratio mode: a tick count t is shown as RatioStartTime plus (t ×
        /// 0.000001, truncated) × GetRatioValue() seconds.
        /// </summary>
        public DateTime RatioStartTime { get; set; }
        /// <summary>
        /// Timeline origin. GetReviseDateTime and GetStringList start their grid from it with
        /// sub-second ticks dropped, and the guarded move branches snap ViewStartTime back to it.
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// Only ZoomOut reads this, and it extends ViewEndTime only while the result stays strictly
        /// before it.
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// Left edge of the visible window; GetXPosition maps it to x = 0.
        /// </summary>
        public DateTime ViewStartTime { get; set; }
        /// <summary>
        /// Right edge of the window; when Scale was set from the current window, this maps to x =
        /// m_nViewWidth.
        /// </summary>
        public DateTime ViewEndTime { get; set; }
        /// <summary>
        /// Pixel width stored by SetScale and reused by ZoomIn and ZoomOut to recompute Scale after
        /// they move the edges.
        /// </summary>
        public int m_nViewWidth { get; set; }
        public DateTime ViewCheckTime { get; set; }
        public DateTime ViewLimitedTime { get; set; }
        public TimeSpan Priod { get; set; }
        /// <summary>
        /// Pixels per tick of 100 ns. It stays 0 until SetScale runs, and GetTickFormXPos divides
        /// by it.
        /// </summary>
        public double Scale { get; set; }
        public int Height { get; set; }
        /// <summary>
        /// Band index from 0 to 12, written by SetScale and read by GetRatio. When Scale falls in
        /// no band, SetScale leaves the earlier value in place.
        /// </summary>
        public int ScaleType { get; set; }
        public PointF MousePosition { get; set; }
        #endregion

        public TimeScaler2()
        {
            // Scale is left at 0 here, so SetViewTime and then SetScale must run before any
            // pixel-to-tick conversion.
            ScaleType = 0;
        }

        /// <summary>
        /// 뷰어상에 보여지는 시간 설정
        /// </summary>
        public void SetViewTime(DateTime dtStart, DateTime dtEnd)
        {
            // Only stores the window and leaves Scale alone, so SetScale must follow.
            this.ViewStartTime = dtStart;
            this.ViewEndTime = dtEnd;
        }

        /// <summary>
        /// Scale값 설정 
        /// </summary>
        public void SetScale(int nWidth)
        {
            this.m_nViewWidth = nWidth;

            // Span in ticks; for example, a 20-second window is 200,000,000 ticks.
            var interval = this.ViewEndTime.Ticks - this.ViewStartTime.Ticks;

            // With a width of 1000, that span gives a Scale of 0.000005. A zero span would divide
            // by zero, so it falls back to 0.0000807, which is not above the first threshold and
            // so lands in ScaleType 1.
            if(interval != 0)
                this.Scale = (double)nWidth / interval;
            else this.Scale = 0.0000807;

            // The ladder runs from fine to coarse, and the first threshold that Scale exceeds
            // picks the band: 0.000005 fails every test down to 0.0000025 and becomes ScaleType 5.
            // A value exactly on a threshold drops to the next band, so 0.00001 gives 4, not 3.
            if (Scale > 0.0000807)
            {
                this.ScaleType = 0;
            }
            else if (Scale > 0.0000504)
            {
                this.ScaleType = 1;
            }
            else if (Scale > 0.0000269)
            {
                this.ScaleType = 2;
            }
            else if (Scale > 0.00001)
            {
                this.ScaleType = 3;
            }
            else if (Scale > 0.0000053)
            {
                this.ScaleType = 4;
            }
            else if (Scale > 0.0000025)
            {
                this.ScaleType = 5;
            }
            else if (Scale > 0.00000099)
            {
                this.ScaleType = 6;
            }
            else if (Scale > 0.00000037)
            {
                this.ScaleType = 7;
            }
            else if (Scale > 0.00000017)
            {
                this.ScaleType = 8;
            }
            else if (Scale > 0.00000016669)
            {
                // This narrow band shares ScaleType 8 with the band above, while the step ladders
                // give it a step of its own.
                this.ScaleType = 8;
            }
            else if (Scale > 0.000000053)
            {
                this.ScaleType = 9;
            }
            else if (Scale > 0.00000005)
            {
                this.ScaleType = 10;
            }
            else if (Scale > 0.0000000128)
            {
                this.ScaleType = 11;
            }
            else if (Scale > 0.00000000578)
            {
                // At or below this last threshold no branch runs and ScaleType keeps its earlier
                // value; a negative Scale, from an end before the start, does the same.
                this.ScaleType = 12;
            }
        }

        /// <summary>
        /// Returns the last grid point at or before ViewStartTime, where grid points are StartTime
        /// in whole seconds plus multiples of GrationValue(). Example: with the grid starting at 0
        /// s, a 2 s step and ViewStartTime at 5 s, the walk passes 0, 2 and 4, reaches 6, steps
        /// back once and returns 4 s.
        /// </summary>
        public DateTime GetReviseDateTime(DateTime dt)
        {
            // Rebuilding from the date and time parts drops milliseconds and smaller ticks, so
            // grid points fall on whole seconds; the result has DateTimeKind.Unspecified.
            DateTime dtRet = new DateTime(this.StartTime.Year, this.StartTime.Month, this.StartTime.Day, this.StartTime.Hour, this.StartTime.Minute, this.StartTime.Second);

            // If the grid start is already at or past ViewEndTime, the loop never runs and the
            // grid start itself is returned.
            while (dtRet < this.ViewEndTime)
            {
                if (dtRet < this.ViewStartTime)
                {
                    dtRet = dtRet.AddTicks(this.GrationValue());
                }
                else
                {
                    if (dtRet == this.ViewStartTime)
                    {
                        break;
                    }
                    // The walk has passed ViewStartTime, so one step back gives the point just
                    // left of the window edge. This also happens on the first pass when the grid
                    // start already lies after ViewStartTime, giving a point before the grid
                    // start.
                    dtRet = dtRet.AddTicks(-this.GrationValue());
                    break;
                }

            }
            return dtRet;

        }


        /// <summary>
        /// Returns the pixel width of a span that depends on the band: multiplier × Scale /
        /// DefaultScale is the width of multiplier × 100,000 ticks. Example: Scale 0.000005 falls
        /// in the band with multiplier 20, giving 20 × 0.000005 / 0.00001 = 10 px for 2,000,000
        /// ticks. A Scale at or below 0.00000000578 matches no band and returns 0.
        /// </summary>
        public float GetDefaultWidth()
        {
            double value = 0;

            if (Scale > 0.0000807)
            {
                value = 1 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.0000504)
            {
                value = 1 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.0000269)
            {
                value = 2 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.00001)
            {
                value = 5 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.0000053)
            {
                value = 10 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.0000025)
            {
                value = 20 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.00000099)
            {
                value = 50 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.00000037)
            {
                value = 100 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.00000017)
            {
                value = 200 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.00000016669)
            {
                value = 500 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.000000053)
            {
                value = 1000 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.00000005)
            {
                value = 2000 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.0000000128)
            {
                value = 5000 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.00000000578)
            {
                value = 10000 * Scale / this.DefaultScale;
            }
            return (float)value;
        }

        /// <summary>
        /// Outside ratio mode, from the 0.0000053 band down, multiplier × 10 × Scale / DefaultScale
        /// equals GrationValue() × Scale, the pixel width of one grid step. For example, 20 × 10 ×
        /// 0.000005 / 0.00001 = 100 px for a 20,000,000-tick step. The four finest bands use a
        /// fixed span of 500,000 ticks instead.
        /// </summary>
        public float GetReviseIndexWidth()
        {
            double value = 0d;

            // Ratio mode uses the multipliers 12, 24, 48, 144 and 288 and ends in a catch-all
            // else, so it returns a nonzero width for any nonzero Scale. The other ladder returns
            // 0 below 0.00000000578.
            if (this.ViewRatio)
            {
                if (Scale > 0.0000807)
                {
                    value = 1 * Scale * 5 / this.DefaultScale;
                }
                else if (Scale > 0.0000504)
                {
                    value = 1 * Scale * 5 / this.DefaultScale;
                }
                else if (Scale > 0.0000269)
                {
                    value = 1 * Scale * 5 / this.DefaultScale;
                }
                else if (Scale > 0.00001)
                {
                    value = 1 * Scale * 5 / this.DefaultScale;
                }
                else if (Scale > 0.0000053)
                {
                    value = 12 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.0000025)
                {
                    value = 24 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.00000099)
                {
                    value = 48 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.00000037)
                {
                    value = 144 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.00000017)
                {
                    value = 288 * Scale * 10 / this.DefaultScale;
                }
                else
                {
                    value = 288 * Scale * 10 / this.DefaultScale;
                }
            }
            else
            {
                if (Scale > 0.0000807)
                {
                    value = 1 * Scale * 5 / this.DefaultScale;
                }
                else if (Scale > 0.0000504)
                {
                    value = 1 * Scale * 5 / this.DefaultScale;
                }
                else if (Scale > 0.0000269)
                {
                    value = 1 * Scale * 5 / this.DefaultScale;
                }
                else if (Scale > 0.00001)
                {
                    value = 1 * Scale * 5 / this.DefaultScale;
                }
                else if (Scale > 0.0000053)
                {
                    value = 10 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.0000025)
                {
                    value = 20 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.00000099)
                {
                    value = 50 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.00000037)
                {
                    value = 100 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.00000017)
                {
                    value = 200 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.00000016669)
                {
                    value = 500 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.000000053)
                {
                    value = 1000 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.00000005)
                {
                    value = 2000 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.0000000128)
                {
                    value = 5000 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.00000000578)
                {
                    value = 10000 * Scale * 10 / this.DefaultScale;
                }
            }

            return (float)value;
        }

        /// <summary>
        /// Maps an absolute tick count to a pixel offset from the window's left edge: (tick −
        /// ViewStartTime.Ticks) × Scale. Example: at Scale 0.000005, a tick 20,000,000 past
        /// ViewStartTime gives 100 px; ticks before the window give a negative x.
        /// </summary>
        public float GetXPosition(long tick)
        {
            double x = ((double)tick * this.Scale) - ((double)this.ViewStartTime.Ticks * this.Scale);
            // Reaches float through the double's text, formatted and parsed with the current
            // culture.
            float ret = float.Parse(x.ToString());
            return ret;
        }

        /// <summary>
        /// 뷰어 확대 
        /// </summary>
        public void ZoomIn()
        {
            // Narrows the window by ZoomValue() ticks on each side, then recomputes Scale.
            // Example: width 1000 and a 20 s window give Scale 0.000005 and ZoomValue 50,000,000;
            // the window becomes 10 s, and SetScale yields Scale 0.00001 and ScaleType 4.
            try
            {
                var interval = this.ViewEndTime.Ticks - this.ViewStartTime.Ticks;
                // The guard uses a scale computed from the live window, while ZoomValue below
                // reads the stored Scale from the last SetScale. Zooming stops once this exceeds
                // 0.0000807, the finest band.
                var scale = (double)this.m_nViewWidth / interval;

                if (scale > 0.0000807)
                    return;

                // The start moves only if it lies at least ZoomValue() ticks above
                // DateTime.MinValue; otherwise it is assigned its own value and stays put.
                if (this.ViewStartTime.Ticks < this.ZoomValue())
                    this.ViewStartTime = this.ViewStartTime;
                else
                {
                    this.ViewStartTime = this.ViewStartTime.AddTicks(this.ZoomValue());
                }

                // The end likewise stays put when it lies within the first 10,000,000 ticks, one
                // second, of DateTime's range.
                if (this.ViewEndTime.Ticks < 10000000)
                    this.ViewEndTime = this.ViewEndTime;
                else
                {
                    // If this AddTicks throws, the catch below swallows the exception after
                    // ViewStartTime has already moved, and SetScale does not run.
                    this.ViewEndTime = this.ViewEndTime.AddTicks(-this.ZoomValue());
                }

                // Recomputing here keeps Scale, ScaleType and the step ladders in line with the
                // new window.
                this.SetScale(this.m_nViewWidth);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 뷰어 축소
        /// </summary>
        public void ZoomOut()
        {
            // Widens the window by ZoomValue() ticks on each side, and returns early when the live
            // scale is already below 0.00000017. Example: width 1000 and a 20 s window with
            // ZoomValue 50,000,000 grow to 30 s, giving Scale about 0.0000033 and ScaleType 5.
            try
            {
                var interval = this.ViewEndTime.Ticks - this.ViewStartTime.Ticks;
                var scale = (double)this.m_nViewWidth / interval;


                if (scale < 0.00000017)
                    return;

                // The start moves back only when the result stays at or above tick 0; closer to
                // DateTime.MinValue it stays put.
                if (this.ViewStartTime.Ticks < this.ZoomValue())
                    this.ViewStartTime = this.ViewStartTime;
                else
                {
                    this.ViewStartTime = this.ViewStartTime.AddTicks(-this.ZoomValue());
                }

                // AddTicks throws past DateTime.MaxValue; the catch below swallows that, and
                // SetScale is skipped.
                var date = this.ViewEndTime.AddTicks(this.ZoomValue());

                // The end extends only while it stays strictly before EndTime; otherwise only the
                // start moves, so the window grows by one step instead of two. A default EndTime
                // of DateTime.MinValue blocks every extension.
                if (date < this.EndTime)
                    this.ViewEndTime = this.ViewEndTime.AddTicks(this.ZoomValue());

                this.SetScale(this.m_nViewWidth);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Returns the zoom step in ticks for the current Scale band, from 1,000,000 (0.1 s) at the
        /// finest band to 20,000,000,000 below the last threshold. Ratio mode uses the same values
        /// up to 200,000,000 and keeps that value for every coarser Scale.
        /// </summary>
        public long ZoomValue()
        {
            if (this.ViewRatio)
            {
                if (Scale > 0.0000807)
                {
                    return 1000000;
                }
                else if (Scale > 0.0000504)
                {
                    return 2000000;
                }
                else if (Scale > 0.0000269)
                {
                    return 5000000;
                }
                else if (Scale > 0.00001)
                {
                    return 10000000;
                }
                else if (Scale > 0.0000053)
                {
                    return 20000000;
                }
                else if (Scale > 0.0000025)
                {
                    return 50000000;
                }
                else if (Scale > 0.00000099)
                {
                    return 50000000;
                }
                else if (Scale > 0.00000037)
                {
                    return 100000000;
                }
                else if (Scale > 0.00000017)
                {
                    return 200000000;
                }
                else
                {
                    return 200000000;
                }
            }
            else
            {
                if (Scale > 0.0000807)
                {
                    return 1000000;
                }
                else if (Scale > 0.0000504)
                {
                    return 2000000;
                }
                else if (Scale > 0.0000269)
                {
                    return 5000000;
                }
                else if (Scale > 0.00001)
                {
                    return 10000000;
                }
                else if (Scale > 0.0000053)
                {
                    return 20000000;
                }
                else if (Scale > 0.0000025)
                {
                    return 50000000;
                }
                else if (Scale > 0.00000099)
                {
                    return 50000000;
                }
                else if (Scale > 0.00000037)
                {
                    return 100000000;
                }
                else if (Scale > 0.00000017)
                {
                    return 200000000;
                }
                else if (Scale > 0.00000016669)
                {
                    return 500000000;
                }
                else if (Scale > 0.000000053)
                {
                    return 1000000000;
                }
                else if (Scale > 0.00000005)
                {
                    return 2000000000;
                }
                else if (Scale > 0.0000000128)
                {
                    return 5000000000;
                }
                else if (Scale > 0.00000000578)
                {
                    return 10000000000;
                }
                else
                {
                    return 20000000000;
                }
            }

        }

        /// <summary>
        /// Returns 8640 and writes it to nViewRatio on each call. GetStringList and GetTimeString
        /// multiply truncated tick counts by this value to get seconds after RatioStartTime.
        /// </summary>
        public long GetRatioValue()
        {
            nViewRatio = 8640;
            return nViewRatio;
        }

        /// <summary>
        /// Grid and label step in ticks for the current Scale band, used by GetReviseDateTime and
        /// GetStringList. Outside ratio mode the ladder matches MoveValue's. Ratio mode returns
        /// 5,000,000 for every Scale above 0.00001 and matches the other ladder from the 0.0000053
        /// band down. Example: Scale 0.000005 gives 20,000,000 ticks, a label every 2 seconds.
        /// Every branch returns a positive step, so the stepping loops always advance.
        /// </summary>
        public long GrationValue()
        {
            if (ViewRatio)
            {
                if (Scale > 0.0000807)
                {
                    return 5000000;
                }
                else if (Scale > 0.0000504)
                {
                    return 5000000;
                }
                else if (Scale > 0.0000269)
                {
                    return 5000000;
                }
                else if (Scale > 0.00001)
                {
                    return 5000000;
                }
                else if (Scale > 0.0000053)
                {
                    return 10000000;
                }
                else if (Scale > 0.0000025)
                {
                    return 20000000;
                }
                else if (Scale > 0.00000099)
                {
                    return 50000000;
                }
                else if (Scale > 0.00000037)
                {
                    return 100000000;
                }
                else if (Scale > 0.00000017)
                {
                    return 200000000;
                }
                else if (Scale > 0.00000016669)
                {
                    return 500000000;
                }
                else if (Scale > 0.000000053)
                {
                    return 1000000000;
                }
                else if (Scale > 0.00000005)
                {
                    return 2000000000;
                }
                else if (Scale > 0.0000000128)
                {
                    return 5000000000;
                }
                else if (Scale > 0.00000000578)
                {
                    return 10000000000;
                }
                else
                {
                    return 20000000000;
                }
            }
            else
            {
                if (Scale > 0.0000807)
                {
                    return 1000000;
                }
                else if (Scale > 0.0000504)
                {
                    return 1000000;
                }
                else if (Scale > 0.0000269)
                {
                    return 2000000;
                }
                else if (Scale > 0.00001)
                {
                    return 5000000;
                }
                else if (Scale > 0.0000053)
                {
                    return 10000000;
                }
                else if (Scale > 0.0000025)
                {
                    return 20000000;
                }
                else if (Scale > 0.00000099)
                {
                    return 50000000;
                }
                else if (Scale > 0.00000037)
                {
                    return 100000000;
                }
                else if (Scale > 0.00000017)
                {
                    return 200000000;
                }
                else if (Scale > 0.00000016669)
                {
                    return 500000000;
                }
                else if (Scale > 0.000000053)
                {
                    return 1000000000;
                }
                else if (Scale > 0.00000005)
                {
                    return 2000000000;
                }
                else if (Scale > 0.0000000128)
                {
                    return 5000000000;
                }
                else if (Scale > 0.00000000578)
                {
                    return 10000000000;
                }
                else
                {
                    return 20000000000;
                }
            }
        }

        /// <summary>
        /// 타이틀에 표현할 시간들을 리스트에 넣고 리스트를 리턴한다. 
        /// </summary>
        public List<DateTime> GetStringList()
        {
            // The grid starts at StartTime with sub-second ticks dropped, the same origin
            // GetReviseDateTime uses, so both produce the same grid points.
            DateTime date = new DateTime(this.StartTime.Year, this.StartTime.Month, this.StartTime.Day,
                this.StartTime.Hour, this.StartTime.Minute, this.StartTime.Second);

            List<DateTime> list = new List<DateTime>();
            // Collects every grid point in [ViewStartTime, ViewEndTime), plus the point just
            // before ViewStartTime when the window edge falls off the grid, so that a label lying
            // partly left of x = 0 is still produced. Example: with the grid starting at 0 s, a 2
            // s step and a window from 5 to 11 s, the list is 4, 6, 8 and 10 s. The list is empty
            // when the grid start is at or past ViewEndTime.
            while (date < this.ViewEndTime)
            {
                if (date < this.ViewStartTime)
                {
                    date = date.AddTicks(this.GrationValue());
                }
                else if (date == this.ViewStartTime)
                {
                    list.Add(date);
                    date = date.AddTicks(this.GrationValue());
                }
                else
                {
                    // Only the first point past the edge adds the earlier one; on later passes the
                    // list is no longer empty, so this is skipped.
                    if (list.Count == 0)
                    {
                        list.Add(date.AddTicks(-this.GrationValue()));
                    }

                    list.Add(date);
                    date = date.AddTicks(this.GrationValue());
                }
            }

            // In ratio mode, a Scale above 0.00000037 keeps the grid times, and coarser scales
            // replace them with month or quarter starts. Those branches index list[0] and the last
            // entry, so an empty list throws ArgumentOutOfRangeException here.
            if (this.ViewRatio)
            {
                if (Scale > 0.00000037)
                {
                }
                else if (Scale > 0.00000017)
                {
                    // Tick count to calendar: 5,000,000 ticks × 0.000001 = 5, and 5 × 8640 =
                    // 43,200 seconds after RatioStartTime. The cast truncates, so any tick count
                    // below 1,000,000 maps to RatioStartTime itself.
                    long tick = (long)(list[0].Ticks * 0.000001);
                    tick = tick * GetRatioValue();

                    DateTime dt1 = RatioStartTime.AddSeconds((double)tick);

                    tick = (long)(list[list.Count - 1].Ticks * 0.000001);
                    tick = tick * GetRatioValue();

                    DateTime dt2 = RatioStartTime.AddSeconds((double)tick);
                    List<DateTime> listRatio = new List<DateTime>();


                    // Walks day by day from the first converted label up to, but not including,
                    // the last, keeping only the first day of each month.
                    for (DateTime counter = dt1; counter < dt2; counter = counter.AddDays(1))
                    {
                        if (counter.Day == 1)
                        {
                            // Reverses the mapping above: elapsed calendar ticks / 8640 / 10 gives
                            // timeline ticks, with both divisions done on long before the double
                            // conversion. For example, 43,200 s is 432,000,000,000 ticks, which
                            // comes back to 5,000,000.
                            long a = counter.Ticks - RatioStartTime.Ticks;
                            DateTime temp = new DateTime(a);
                            long b = GetRatioValue();
                            double c = a / b / 10;
                            long d = (long)(c);
                            DateTime e = new DateTime(d);
                            listRatio.Add(e);
                        }
                    }

                    // The list now holds only the month-start positions, and it is empty if no
                    // first of a month falls between dt1 and dt2.
                    list = listRatio;
                }
                else
                {
                    long tick = (long)(list[0].Ticks * 0.000001);
                    tick = tick * GetRatioValue();

                    DateTime dt1 = RatioStartTime.AddSeconds((double)tick);

                    tick = (long)(list[list.Count - 1].Ticks * 0.000001);
                    tick = tick * GetRatioValue();

                    DateTime dt2 = RatioStartTime.AddSeconds((double)tick);
                    List<DateTime> listRatio = new List<DateTime>();


                    for (DateTime counter = dt1; counter < dt2; counter = counter.AddDays(1))
                    {
                        // Same conversion as the month branch, but it keeps only 1 January, 1
                        // April, 1 July and 1 October, which gives quarter starts.
                        if ((counter.Month == 1 || counter.Month == 4 || counter.Month == 7 || counter.Month == 10) &&
                            counter.Day == 1)
                        {
                            long a = counter.Ticks - RatioStartTime.Ticks;
                            DateTime temp = new DateTime(a);
                            long b = GetRatioValue();
                            double c = a / b / 10;
                            long d = (long)(c);
                            DateTime e = new DateTime(d);
                            listRatio.Add(e);
                        }
                    }

                    list = listRatio;
                }
            }

            return list;
        }

        /// <summary>
        /// Formats a label time. Outside ratio mode it prints seconds since tick 0 with one decimal
        /// and a trailing double quote, so 25,000,000 ticks gives 2.5 followed by the quote. In
        /// ratio mode the ticks go through the same calendar mapping as GetStringList, and
        /// nScheduleType picks a standard or custom DateTime format.
        /// </summary>
        public string GetTimeString(DateTime dt)
        {
            string value = string.Empty;

            if (ViewRatio)
            {
                // Values outside -1 to 16 match no case and return the empty string. Cases -1 and
                // 6 share the pattern "MM dd tt", whose tt part is the culture's AM/PM designator.
                switch (nScheduleType)
                {
                    case -1:
                        {
                            // Truncating to whole millions of ticks before scaling means labels
                            // less than 1,000,000 ticks apart can print the same date.
                            long tick = (long)(dt.Ticks * 0.000001);
                            tick = tick * GetRatioValue();

                            value = RatioStartTime.AddSeconds((double)tick).ToString("MM dd tt");

                            break;
                        }
                    case 0:
                        {
                            long tick = (long)(dt.Ticks * 0.000001);
                            tick = tick * GetRatioValue();

                            value = RatioStartTime.AddSeconds((double)tick).ToString("d");
                            break;
                        }
                    case 1:
                        {
                            long tick = (long)(dt.Ticks * 0.000001);
                            tick = tick * GetRatioValue();
                            value = RatioStartTime.AddSeconds((double)tick).ToString("D");
                            break;
                        }
                    case 2:
                        {
                            long tick = (long)(dt.Ticks * 0.000001);
                            tick = tick * GetRatioValue();
                            value = RatioStartTime.AddSeconds((double)tick).ToString("f");
                            break;
                        }
                    case 3:
                        {
                            long tick = (long)(dt.Ticks * 0.000001);
                            tick = tick * GetRatioValue();
                            value = RatioStartTime.AddSeconds((double)tick).ToString("F");
                            break;
                        }
                    case 4:
                        {
                            long tick = (long)(dt.Ticks * 0.000001);
                            tick = tick * GetRatioValue();
                            value = RatioStartTime.AddSeconds((double)tick).ToString("g");
                            break;
                        }
                    case 5:
                        {
                            long tick = (long)(dt.Ticks * 0.000001);
                            tick = tick * GetRatioValue();
                            value = RatioStartTime.AddSeconds((double)tick).ToString("G");
                            break;
                        }
                    case 6:
                        {
                            long tick = (long)(dt.Ticks * 0.000001);
                            tick = tick * GetRatioValue();
                            value = RatioStartTime.AddSeconds((double)tick).ToString("MM dd tt");
                            break;
                        }
                    case 7:
                        {
                            long tick = (long)(dt.Ticks * 0.000001);
                            tick = tick * GetRatioValue();
                            value = RatioStartTime.AddSeconds((double)tick).ToString("r");
                            break;
                        }
                    case 8:
                        {
                            long tick = (long)(dt.Ticks * 0.000001);
                            tick = tick * GetRatioValue();
                            value = RatioStartTime.AddSeconds((double)tick).ToString("R");
                            break;
                        }
                    case 9:
                        {
                            long tick = (long)(dt.Ticks * 0.000001);
                            tick = tick * GetRatioValue();
                            value = RatioStartTime.AddSeconds((double)tick).ToString("s");
                            break;
                        }
                    case 10:
                        {
                            long tick = (long)(dt.Ticks * 0.000001);
                            tick = tick * GetRatioValue();
                            value = RatioStartTime.AddSeconds((double)tick).ToString("t");
                            break;
                        }
                    case 11:
                        {
                            long tick = (long)(dt.Ticks * 0.000001);
                            tick = tick * GetRatioValue();
                            value = RatioStartTime.AddSeconds((double)tick).ToString("T");
                            break;
                        }
                    case 12:
                        {
                            long tick = (long)(dt.Ticks * 0.000001);
                            tick = tick * GetRatioValue();
                            value = RatioStartTime.AddSeconds((double)tick).ToString("u");
                            break;
                        }
                    case 13:
                        {
                            long tick = (long)(dt.Ticks * 0.000001);
                            tick = tick * GetRatioValue();
                            value = RatioStartTime.AddSeconds((double)tick).ToString("U");
                            break;
                        }
                    case 14:
                        {
                            long tick = (long)(dt.Ticks * 0.000001);
                            tick = tick * GetRatioValue();
                            value = RatioStartTime.AddSeconds((double)tick).ToString("Y");
                            break;
                        }
                    case 15:
                        {
                            long tick = (long)(dt.Ticks * 0.000001);
                            tick = tick * GetRatioValue();
                            // This slash is a literal full-width character, not the "/"
                            // date-separator specifier, so it prints as it stands in every
                            // culture.
                            value = RatioStartTime.AddSeconds((double)tick).ToString("MM／dd");
                            break;
                        }
                    case 16:
                        {
                            long tick = (long)(dt.Ticks * 0.000001);
                            tick = tick * GetRatioValue();
                            value = RatioStartTime.AddSeconds((double)tick).ToString("yy-MM／dd");
                            break;
                        }

                }
            }
            else
            {
                // Multiplying by 0.0000001 turns 100 ns ticks into seconds; {0:F1} rounds to one
                // decimal and uses the current culture's decimal separator.
                value = string.Format("{0:F1}", dt.Ticks * 0.0000001);
                value = value + "\"";
            }
            return value;
        }

        /// <summary>
        /// 뷰어 위치 이동
        /// </summary>
        public void MoveViewPosition(int nType, float x)
        {
            // Shifts the window by the tick span of x pixels at the current Scale. For
            // MouseMoveType.Left both edges move back by that span, and any other type moves them
            // forward. Example: x = 100 at Scale 0.000005 is 20,000,000 ticks, a 2-second shift.
            // Scale is not recomputed because the span does not change.
            if (nType == MouseMoveType.Left)
            {
                // This branch swallows exceptions, including the OverflowException that
                // GetTickFormXPos throws when Scale is 0.
                try
                {
                    var move = this.GetTickFormXPos(x);
                    var tick = this.ViewStartTime.Ticks - move;

                    // The check compares against tick 0, DateTime.MinValue, not against StartTime.
                    // Only in that case is ViewStartTime set to StartTime, and ViewEndTime stays
                    // where it was, so the window's span can change without SetScale.
                    if (tick < 0)
                    {
                        this.ViewStartTime = this.StartTime;
                    }
                    else
                    {
                        this.ViewStartTime = this.ViewStartTime.AddTicks(-1 * move);
                        this.ViewEndTime = this.ViewEndTime.AddTicks(-1 * move);
                    }
                }
                catch (Exception)
                {

                }
            }
            else
            {
                // This branch has no bounds check and no catch: AddTicks past DateTime.MaxValue,
                // or a zero Scale, throws to the caller.
                var move = this.GetTickFormXPos(x);
                this.ViewStartTime = this.ViewStartTime.AddTicks(move);
                this.ViewEndTime = this.ViewEndTime.AddTicks(move);
            }
        }

        /// <summary>
        /// 뷰어 위치 이동
        /// </summary>
        public void MoveViewPanning(int nType, float x)
        {
            // Unlike MoveViewPosition, both branches add the same move, so the sign of x alone
            // sets the direction. Type 0 adds the tick-0 guard and the catch; other types have
            // neither.
            if (nType == 0)
            {
                try
                {
                    var move = this.GetTickFormXPos(x);
                    var tick = this.ViewStartTime.Ticks + move;

                    // A negative result, which can happen when x is negative, snaps ViewStartTime
                    // to StartTime and leaves ViewEndTime alone.
                    if (tick < 0)
                    {
                        this.ViewStartTime = this.StartTime;
                    }
                    else
                    {
                        this.ViewStartTime = this.ViewStartTime.AddTicks(move);
                        this.ViewEndTime = this.ViewEndTime.AddTicks(move);
                    }
                }
                catch (Exception)
                {

                }
            }
            else
            {
                var move = this.GetTickFormXPos(x);
                this.ViewStartTime = this.ViewStartTime.AddTicks(move);
                this.ViewEndTime = this.ViewEndTime.AddTicks(move);
            }
        }

        /// <summary>
        /// Reverses GetXPosition's scaling: pixels / Scale gives ticks, for example 100 / 0.000005
        /// = 20,000,000. Convert.ToInt64 rounds to the nearest whole number with ties to even, and
        /// it throws OverflowException when Scale is 0, because x / 0 is infinity or NaN.
        /// </summary>
        public long GetTickFormXPos(float x)
        {
            Int64 tick = Convert.ToInt64(x / this.Scale);
            return tick;
        }

        /// <summary>
        /// Step in ticks for the current Scale band. The ladder is the same as GrationValue's
        /// non-ratio ladder, and ViewRatio is not read.
        /// </summary>
        public long MoveValue()
        {
            if (Scale > 0.0000807)
            {
                return 1000000;
            }
            else if (Scale > 0.0000504)
            {
                return 1000000;
            }
            else if (Scale > 0.0000269)
            {
                return 2000000;
            }
            else if (Scale > 0.00001)
            {
                return 5000000;
            }
            else if (Scale > 0.0000053)
            {
                return 10000000;
            }
            else if (Scale > 0.0000025)
            {
                return 20000000;
            }
            else if (Scale > 0.00000099)
            {
                return 50000000;
            }
            else if (Scale > 0.00000037)
            {
                return 100000000;
            }
            else if (Scale > 0.00000017)
            {
                return 200000000;
            }
            else if (Scale > 0.00000016669)
            {
                return 500000000;
            }
            else if (Scale > 0.000000053)
            {
                return 1000000000;
            }
            else if (Scale > 0.00000005)
            {
                return 2000000000;
            }
            else if (Scale > 0.0000000128)
            {
                return 5000000000;
            }
            else if (Scale > 0.00000000578)
            {
                return 10000000000;
            }
            else
            {
                return 20000000000;
            }
        }

        /// <summary>
        /// Maps ScaleType to a multiplier. The two ladders differ only at types 2 to 4, which give
        /// 4, 12 and 24 in ratio mode and 5, 10 and 20 otherwise. ScaleType 12 or any other value
        /// returns 1, the same as type 0.
        /// </summary>
        public float GetRatio()
        {
            if (this.ViewRatio)
            {
                if (this.ScaleType == 0) return 1.0f;
                else if (this.ScaleType == 1) return 2.0f;
                else if (this.ScaleType == 2) return 4.0f;
                else if (this.ScaleType == 3) return 12.0f;
                else if (this.ScaleType == 4) return 24.0f;
                else if (this.ScaleType == 5) return 50.0f;
                else if (this.ScaleType == 6) return 100.0f;
                else if (this.ScaleType == 7) return 200.0f;
                else if (this.ScaleType == 8) return 500.0f;
                else if (this.ScaleType == 9) return 1000.0f;
                else if (this.ScaleType == 10) return 2000.0f;
                else if (this.ScaleType == 11) return 5000.0f;
                else return 1.0f;
            }
            else
            {
                if (this.ScaleType == 0) return 1.0f;
                else if (this.ScaleType == 1) return 2.0f;
                else if (this.ScaleType == 2) return 5.0f;
                else if (this.ScaleType == 3) return 10.0f;
                else if (this.ScaleType == 4) return 20.0f;
                else if (this.ScaleType == 5) return 50.0f;
                else if (this.ScaleType == 6) return 100.0f;
                else if (this.ScaleType == 7) return 200.0f;
                else if (this.ScaleType == 8) return 500.0f;
                else if (this.ScaleType == 9) return 1000.0f;
                else if (this.ScaleType == 10) return 2000.0f;
                else if (this.ScaleType == 11) return 5000.0f;
                else return 1.0f;
            }
        }
    }
}

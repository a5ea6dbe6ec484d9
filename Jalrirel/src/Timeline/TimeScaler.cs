/*
 * Converts between time and pixels for a horizontal timeline ruler: a visible window
 * (ViewStartTime to ViewEndTime) is spread over a control width, which gives Scale in pixels per
 * tick. SetScale must run after the window or the width changes, because nearly every other method
 * picks its step sizes, widths and label formats from bands of Scale or from the ScaleType it
 * records. ZoomIn, ZoomOut and the move methods shift the window, and the zoom methods recompute
 * the scale. GetStringList and GetReviseDateTime lay a grid of GrationValue steps anchored at
 * StartTime, and GetXPosition and GetTickFormXPos convert in each direction. ViewRatio switches
 * the label lists and label text to dates derived from RatioStartTime through GetRatioValue.
 */
using System;
using System.Collections.Generic;

using Timeline;

namespace Timeline
{
    /// <summary>
    /// Holds the whole range, the visible window and the derived scale as mutable state that all
    /// methods share. Callers set StartTime, EndTime and the window, then call SetScale with the
    /// control width before asking for positions or labels.
    /// </summary>
    public class TimeScaler
    {
        #region Property
        /// <summary>
        /// Origin date used only when ViewRatio is true: grid ticks are scaled by GetRatioValue and
        /// added to it as seconds to produce calendar dates for labels.
        /// </summary>
        public DateTime RatioStartTime { get; set; }
        /// <summary>
        /// Anchor of the label grid, truncated to whole seconds by GetReviseDateTime and
        /// GetStringList, and the value ViewStartTime is reset to when a move would take it below
        /// tick zero.
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// Upper bound for ZoomOut: the window end only grows while the widened end stays before
        /// this value.
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// The visible window; its tick span spread over m_nViewWidth gives Scale. GetTimeString
        /// prints raw Ticks as seconds and the move and zoom guards compare Ticks with zero and
        /// small constants, so times here are treated as offsets from tick zero.
        /// </summary>
        public DateTime ViewStartTime { get; set; }

        public DateTime ViewEndTime { get; set; }

        /// <summary>
        /// Control width in pixels stored by SetScale; ZoomIn and ZoomOut reuse it to recompute the
        /// scale, so SetScale must be called at least once before zooming.
        /// </summary>
        public int m_nViewWidth { get; set; }

        /// <summary>
        /// Divisor in GetDefaultWidth and GetReviseIndexWidth: k × Scale / DefaultScale is the
        /// pixel width of k × 100,000 ticks.
        /// </summary>
        public double DefaultScale = 0.00001;

        public long IndexDefaultTick = 500000;

        public int CurrentIndex = 0;

        public int MarkerIndex = 0;

        public int MarkerSelectIndex = 0;

        public int KeyItemSelectIndex = 0;
        public int CameraItemSelectIndex = 0;
        public int MoveItemSelectIndex = 0;

        public TimeSpan Priod { get; set; }
        /// <summary>
        /// Pixels per tick, set by SetScale; a larger value means zoomed in. Bands of this value
        /// choose the steps, widths and label formats throughout the class.
        /// </summary>
        public double Scale { get; set; }
        public int Height { get; set; }

        /// <summary>
        /// Band index written by SetScale, 0 for the finest band and rising as the view widens.
        /// Only GetRatio reads it, so it lags behind Scale if Scale is assigned directly.
        /// </summary>
        public int ScaleType { get; set; }

        public System.Drawing.PointF MousePosition { get; set; }

        public int Gradation = 2;

        /// <summary>
        /// Switches steps, widths, label lists and label text between plain elapsed seconds (false)
        /// and calendar dates from RatioStartTime (true).
        /// </summary>
        public bool ViewRatio = false;

        /// <summary>
        /// Starts at 1, but GetRatioValue overwrites it with 8640 each time it is called.
        /// </summary>
        public int nViewRatio = 1;

        #endregion

        /// <summary>
        /// 생성자
        /// </summary>
        public TimeScaler()
        {
            // ScaleType starts in the finest band until SetScale classifies a real window.
            this.ScaleType = 0;
        }
        #region Function
        /// <summary>
        /// 전체 시간 설정한다.
        /// </summary>
        /// <param name="dtStart">시작 시간</param>
        /// <param name="dtEnd">종료 시간</param>
        public void SetViewTime(DateTime dtStart, DateTime dtEnd)
        {
            // Only stores the window; Scale and ScaleType stay as they were until SetScale is
            // called.
            ViewStartTime = dtStart;
            ViewEndTime = dtEnd;
        }

        /// <summary>
        /// Scale을 설정한다.
        /// </summary>
        /// <param name="nWidth">
        /// Ruler Control의 실제 Width (Bounds.Width - 2)
        /// </param>
        public void SetScale(int nWidth)
        {
            // Kept so that ZoomIn and ZoomOut can call SetScale again with the same width.
            m_nViewWidth = nWidth;
            long tickChange = ViewEndTime.Ticks - ViewStartTime.Ticks;
            // Scale = width / span. Example: 1000 px over 10 s (100,000,000 ticks) gives 0.00001,
            // which fails > 0.00001 and lands in ScaleType 4, while 1000 px over one minute gives
            // about 0.0000017, ScaleType 6. A zero span is a double division by zero, so it throws
            // no exception.
            Scale = (double)nWidth / (double)tickChange;

            // Bands are tested from finest to coarsest and the first threshold exceeded wins. A
            // Scale at or below 0.00000000578 matches none, and ScaleType keeps its previous
            // value.
            if (Scale > 0.0000807)
            {//30초
                ScaleType = 0;
            }
            else if (Scale > 0.0000504)
            {//50초
                ScaleType = 1;
            }
            else if (Scale > 0.0000269)
            {//60초
                ScaleType = 2;
            }
            else if (Scale > 0.00001)
            {//5분
                ScaleType = 3;
            }
            else if (Scale > 0.0000053)
            {//10분
                ScaleType = 4;
            }
            else if (Scale > 0.0000025)
            {//30분
                ScaleType = 5;
            }
            else if (Scale > 0.00000099)
            {//1시간
                ScaleType = 6;
            }
            else if (Scale > 0.00000037)
            {//4시간
                ScaleType = 7;
            }
            else if (Scale > 0.00000017)
            {//8시간
                ScaleType = 8;
            }
            else if (Scale > 0.00000016669)
            {//12시간
                ScaleType = 8;
            }
            else if (Scale > 0.000000053)
            {//1일
                ScaleType = 9;
            }
            else if (Scale > 0.000000050)
            {//1주
                ScaleType = 10;
            }
            else if (Scale > 0.0000000128)
            {//1LDS(1달)
                ScaleType = 11;
            }
            else if (Scale > 0.00000000578)
            {//1LYR(1년)
                ScaleType = 12;
            }
        }

        /// <summary>
        /// View Time을 수정된 값으로 돌려준다.
        /// </summary>
        /// <param name="dt">원래 ViewTime</param>
        /// <returns>수정된 ViewTime</returns>
        public DateTime GetReviseDateTime(DateTime dt)
        {
            // The grid origin is StartTime with its fractional second dropped, so every grid point
            // is that whole second plus a multiple of GrationValue.
            DateTime dRet = new DateTime(StartTime.Year, StartTime.Month, StartTime.Day, StartTime.Hour, StartTime.Minute, StartTime.Second);

            // Walks the grid forward to the last point at or before ViewStartTime. Example:
            // StartTime 0.4 s, step 1 s and ViewStartTime 3.5 s visit 0, 1, 2, 3 and 4; 4 passes
            // the start, so one step back returns 3 s. If StartTime is not before ViewEndTime, the
            // loop never runs and the truncated StartTime is returned.
            while (dRet < ViewEndTime)
            {
                if (dRet < ViewStartTime)
                {
                    dRet = dRet.AddTicks(this.GrationValue());
                    continue;
                }
                else if (dRet == ViewStartTime)
                {
                    break;
                }
                else
                {
                    dRet = dRet.AddTicks(-(this.GrationValue()));
                    break;
                }
            }
            return dRet;
        }

        /// <summary>
        /// Returns the pixel width of a band-dependent number (1, 2, 5 … 10000) of 100,000-tick
        /// units. Example: Scale 0.00002 falls in the band above 0.00001, giving 5 × 0.00002 /
        /// 0.00001 = 10 px. Returns 0 when Scale is at or below 0.00000000578.
        /// </summary>
        public float GetDefaultWidth()
        {
            double dWidth = 0;

            if (Scale > 0.0000807)
            {//30초
                dWidth = 1 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.0000504)
            {//50초
                dWidth = 1 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.0000269)
            {//60초
                dWidth = 2 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.00001)
            {//5분
                dWidth = 5 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.0000053)
            {//10분
                dWidth = 10 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.0000025)
            {//30분
                dWidth = 20 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.00000099)
            {//1시간
                dWidth = 50 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.00000037)
            {//4시간
                dWidth = 100 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.00000017)
            {//8시간
                dWidth = 200 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.00000016669)
            {//12시간
                dWidth = 500 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.000000053)
            {//1일
                dWidth = 1000 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.000000050)
            {//1주
                dWidth = 2000 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.0000000128)
            {//1LDS(1달)
                dWidth = 5000 * Scale / this.DefaultScale;
            }
            else if (Scale > 0.00000000578)
            {//1LYR(1년)
                dWidth = 10000 * Scale / this.DefaultScale;
            }
            return (float)dWidth;
        }
        /// <summary>
        /// Like GetDefaultWidth, with an extra factor of 5 or 10. In non-ratio mode, from the band
        /// above 0.0000053 down to the band above 0.00000000578, multiplier × 10 / DefaultScale
        /// equals GrationValue for the same band (e.g. 20 × 10 / 0.00001 = 20,000,000 ticks), so
        /// the result is the pixel distance between two grid labels. The finer bands give the width
        /// of 500,000 ticks instead.
        /// </summary>
        public float GetReviseIndexWidth()
        {
            double dWidth = 0;
            // Ratio mode uses its own multipliers, and its final else covers every Scale at or
            // below 0.00000017, so unlike the non-ratio chain it never returns 0.
            if(ViewRatio==true)
            {
                if (Scale > 0.0000807)
                {//30초
                    dWidth = 1 * Scale * 5 / this.DefaultScale;
                }
                else if (Scale > 0.0000504)
                {//50초
                    dWidth = 1 * Scale * 5 / this.DefaultScale;
                }
                else if (Scale > 0.0000269)
                {//60초
                    dWidth = 1 * Scale * 5 / this.DefaultScale;
                }
                else if (Scale > 0.00001)
                {//5분
                    dWidth = 1 * Scale * 5 / this.DefaultScale;
                }
                else if (Scale > 0.0000053)
                {//10분
                    dWidth = 12 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.0000025)
                {//30분
                    dWidth = 24 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.00000099)
                {//1시간
                    dWidth = 48 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.00000037)
                {//4시간
                    dWidth = 144 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.00000017)
                {//8시간
                    dWidth = 288 * Scale * 10 / this.DefaultScale;
                }
                else
                {//8시간 Under
                    dWidth = 288 * Scale * 10 / this.DefaultScale;
                }
            }
            else
            {
                if (Scale > 0.0000807)
                {//30초
                    dWidth = 1 * Scale * 5 / this.DefaultScale;
                }
                else if (Scale > 0.0000504)
                {//50초
                    dWidth = 1 * Scale * 5 / this.DefaultScale;
                }
                else if (Scale > 0.0000269)
                {//60초
                    dWidth = 1 * Scale * 5 / this.DefaultScale;
                }
                else if (Scale > 0.00001)
                {//5분
                    dWidth = 1 * Scale * 5 / this.DefaultScale;
                }
                else if (Scale > 0.0000053)
                {//10분
                    dWidth = 10 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.0000025)
                {//30분
                    dWidth = 20 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.00000099)
                {//1시간
                    dWidth = 50 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.00000037)
                {//4시간
                    dWidth = 100 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.00000017)
                {//8시간
                    dWidth = 200 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.00000016669)
                {//12시간
                    dWidth = 500 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.000000053)
                {//1일
                    dWidth = 1000 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.000000050)
                {//1주
                    dWidth = 2000 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.0000000128)
                {//1LDS(1달)
                    dWidth = 5000 * Scale * 10 / this.DefaultScale;
                }
                else if (Scale > 0.00000000578)
                {//1LYR(1년)
                    dWidth = 10000 * Scale * 10 / this.DefaultScale;
                }
            }
            return (float)dWidth;
        }
        /// <summary>
        /// Tick
        /// </summary>
        public float GetXPosition(long tick)
        {
            // Pixel offset of a tick from the window's left edge: (tick − ViewStartTime.Ticks) ×
            // Scale. Example: Scale 0.0001 and a tick 10,000,000 after the start give 1000 px;
            // ticks before the start give negative positions.
            double dPos = (double)tick * Scale - (double)ViewStartTime.Ticks * Scale;
            return float.Parse(dPos.ToString());
        }

        /// <summary>
        /// 줌인
        /// </summary>
        public void ZoomIn()
        {
            try
            {
                long tickChange = ViewEndTime.Ticks - ViewStartTime.Ticks;
                double dScale = (double)m_nViewWidth / (double)tickChange;
                // Recomputes the scale from the current window and stored width; once past the
                // finest band (> 0.0000807), zooming in stops.
                if (dScale > 0.0000807) return;

                // ZoomValue reads the stored Scale, so the step comes from the band before this
                // zoom. Each side moves inward by that step, shrinking the span by twice
                // ZoomValue; in the band above 0.00001 each side moves 10,000,000 ticks (1 s). The
                // start only moves if its Ticks are at least the step, and the end only if its
                // Ticks are at least 10,000,000.
                if (ViewStartTime.Ticks < (ZoomValue())) ViewStartTime = ViewStartTime;
                else ViewStartTime = ViewStartTime.AddTicks(ZoomValue());

                if (ViewEndTime.Ticks < 10000000) ViewEndTime = ViewEndTime;
                else ViewEndTime = ViewEndTime.AddTicks(-(ZoomValue()));

                // Reclassifies the new span so that later calls use the new band.
                SetScale(m_nViewWidth);
            }
            catch (Exception oe)
            {

            }
        }

        /// <summary>
        /// 줌아웃
        /// </summary>
        public void ZoomOut()
        {
            try
            {
                long tickChange = ViewEndTime.Ticks - ViewStartTime.Ticks;
                double dScale = (double)m_nViewWidth / (double)tickChange;
                // Below 0.00000017, which is coarser than the 8시간 band, zooming out stops.
                if (dScale < 0.00000017) return;

                // The start moves back by the current ZoomValue unless its Ticks are smaller than
                // the step, in which case it stays put; it is not clamped to StartTime.
                if (ViewStartTime.Ticks < (ZoomValue())) ViewStartTime = ViewStartTime;
                else ViewStartTime = ViewStartTime.AddTicks(-(ZoomValue()));
                DateTime dEndTime = ViewEndTime.AddTicks(ZoomValue());
                // The end grows only while the widened end stays strictly before EndTime, so near
                // the end of the range the window widens on the left only, or not at all.
                if (dEndTime < EndTime) ViewEndTime = ViewEndTime.AddTicks(ZoomValue());

                SetScale(m_nViewWidth);
            }
            catch (Exception oe)
            {

            }
        }

        /// <summary>
        /// Tick amount each zoom step moves each side of the window, chosen from the stored Scale.
        /// Ratio mode uses the same steps as non-ratio down to the band above 0.00000017 and then
        /// stays at 200,000,000, while non-ratio keeps growing up to 20,000,000,000 ticks (2,000
        /// s).
        /// </summary>
        public long ZoomValue()
        {
            if(ViewRatio==true)
            {
                if (Scale > 0.00008070) {
                    return (1000000);
                }
                else if (Scale > 0.00005039) {
                    return (2000000);
                }
                else if (Scale > 0.00002689) {
                    return (5000000);
                }
                else if (Scale > 0.00001) {
                    return (10000000);
                }
                else if (Scale > 0.00000530) {
                    return (20000000);
                }
                else if (Scale > 0.00000250) {
                    return (50000000);
                }
                else if (Scale > 0.00000099) {
                    return (50000000);
                }
                else if (Scale > 0.00000037) {
                    return (100000000);
                }
                else if (Scale > 0.00000017) {
                    return (200000000);
                }
                else {
                    return (200000000);
                }
            }
            else
            {
                if (Scale > 0.00008070) {
                    return (1000000);
                }
                else if (Scale > 0.00005039) {
                    return (2000000);
                }
                else if (Scale > 0.00002689) {
                    return (5000000);
                }
                else if (Scale > 0.00001) {
                    return (10000000);
                }
                else if (Scale > 0.00000530) {
                    return (20000000);
                }
                else if (Scale > 0.00000250) {
                    return (50000000);
                }
                else if (Scale > 0.00000099) {
                    return (50000000);
                } 
                else if (Scale > 0.00000037) {
                    return (100000000);
                }
                else if (Scale > 0.00000017) {
                    return (200000000);
                }
                else if (Scale > 0.00000016669) {
                    return (500000000);
                }
                else if (Scale > 0.00000005300) {
                    return (1000000000);
                }
                else if (Scale > 0.00000005) {
                    return (2000000000);
                }
                else if (Scale > 0.000000012800) {
                    return (5000000000);
                }
                else if (Scale > 0.000000005780) {
                    return (10000000000);
                }
                else {
                    return (20000000000);
                }
            }
        }
        /// <summary>
        /// Factor between grid ticks and RatioStartTime seconds in GetStringList and GetTimeString;
        /// calling it also stores the value in nViewRatio.
        /// </summary>
        public long GetRatioValue()
        {
            nViewRatio = 8640;
            return (nViewRatio);
        }
        /// <summary>
        /// IndexWidth Value등 Return Value
        /// </summary>
        public long GrationValue()
        {
            // Grid step in ticks between labels, used by GetReviseDateTime and GetStringList.
            // Ratio mode holds 5,000,000 for every band above 0.00001, while non-ratio starts at
            // 1,000,000; both reach 20,000,000,000 below 0.00000000578.
            if (ViewRatio == true)
            {
                if (Scale > 0.00008070)
                {
                    return (5000000);
                }
                else if (Scale > 0.00005039)
                {
                    return (5000000);
                }
                else if (Scale > 0.00002689)
                {
                    return (5000000);
                }
                else if (Scale > 0.00001)
                {
                    return (5000000);
                }
                else if (Scale > 0.00000530)
                {
                    return (10000000);
                }
                else if (Scale > 0.00000250)
                {
                    return (20000000);
                }
                else if (Scale > 0.00000099)
                {
                    return (50000000);
                }
                else if (Scale > 0.00000037)
                {
                    return (100000000);
                }
                else if (Scale > 0.00000017)
                {
                    return (200000000);
                }
                else if (Scale > 0.00000016669)
                {
                    return (500000000);
                }
                else if (Scale > 0.00000005300)
                {
                    return (1000000000);
                }
                else if (Scale > 0.00000005)
                {
                    return (2000000000);
                }
                else if (Scale > 0.000000012800)
                {
                    return (5000000000);
                }
                else if (Scale > 0.000000005780)
                {
                    return (10000000000);
                }
                else
                {
                    return (20000000000);
                }
            }
            else
            {
                if (Scale > 0.00008070)
                {
                    return (1000000);
                }
                else if (Scale > 0.00005039)
                {
                    return (1000000);
                }
                else if (Scale > 0.00002689)
                {
                    return (2000000);
                }
                else if (Scale > 0.00001)
                {
                    return (5000000);
                }
                else if (Scale > 0.00000530)
                {
                    return (10000000);
                }
                else if (Scale > 0.00000250)
                {
                    return (20000000);
                }
                else if (Scale > 0.00000099)
                {
                    return (50000000);
                }
                else if (Scale > 0.00000037)
                {
                    return (100000000);
                }
                else if (Scale > 0.00000017)
                {
                    return (200000000);
                }
                else if (Scale > 0.00000016669)
                {
                    return (500000000);
                }
                else if (Scale > 0.00000005300)
                {
                    return (1000000000);
                }
                else if (Scale > 0.00000005)
                {
                    return (2000000000);
                }
                else if (Scale > 0.000000012800)
                {
                    return (5000000000);
                }
                else if (Scale > 0.000000005780)
                {
                    return (10000000000);
                }
                else
                {
                    return (20000000000);
                }
            }
        }
        /// <summary>
        /// 지정된 간격의 문자열 List 획득
        /// </summary>
        public List<DateTime> GetStringList()
        {
            // Same grid as GetReviseDateTime: StartTime truncated to whole seconds, stepped by
            // GrationValue.
            DateTime dtTemp = new DateTime(StartTime.Year, StartTime.Month, StartTime.Day, StartTime.Hour, StartTime.Minute, StartTime.Second);
            List<DateTime> dtRet = new List<DateTime>();

            // Collects grid points from the window start up to, but not including, ViewEndTime.
            // When no grid point equals ViewStartTime, the point just before it is added first.
            // Example: step 1 s and window 3.5–6.2 s give 3, 4, 5, 6 s; window 3.0–6.2 s gives the
            // same list, with 3 taken from the equality branch.
            while (dtTemp < ViewEndTime)
            {
                if (dtTemp < ViewStartTime)
                {
                    dtTemp = dtTemp.AddTicks(this.GrationValue());
                    continue;
                }
                else if (dtTemp == ViewStartTime)
                {
                    dtRet.Add(dtTemp);
                    dtTemp = dtTemp.AddTicks(this.GrationValue());
                    continue;
                }
                else
                {
                    // Count == 0 means this is the first point past ViewStartTime, so the
                    // preceding grid point is inserted once, ahead of it.
                    if (dtRet.Count == 0) dtRet.Add(dtTemp.AddTicks(-(this.GrationValue())));
                    dtRet.Add(dtTemp);
                    dtTemp = dtTemp.AddTicks(this.GrationValue());
                    continue;
                }
            }
            // In ratio mode the bands above 0.00000037 keep the list built above; coarser bands
            // replace it with calendar boundaries.
            if(ViewRatio==true)
            {
                if (Scale > 0.00000037)
                {
                    
                }
                else if (Scale > 0.00000017)
                {//8시간
                    
                        // Maps the first and last grid ticks to dates: ticks × 0.000001,
                        // truncated, times GetRatioValue, added as seconds to RatioStartTime.
                        // Example: 5,000,000 ticks become 5 × 8640 = 43,200 s after
                        // RatioStartTime.
                        long p2 = (long)((dtRet[0].Ticks)* 0.000001);                            
                        p2 *= this.GetRatioValue();

                        DateTime dtTmp = RatioStartTime.AddSeconds(p2);

                        p2 = (long)((dtRet[dtRet.Count - 1].Ticks)* 0.000001);                            
                        p2 *= this.GetRatioValue();
                        DateTime dtTmp2 = RatioStartTime.AddSeconds(p2);

                        List<DateTime> dtListTmp = new List<DateTime>();
                        // Steps one day at a time between the two dates and keeps the first day of
                        // each month. Stepping by whole days keeps dtTmp's time of day, so every
                        // kept date carries it.
                        for (DateTime iCountDate = dtTmp; iCountDate < dtTmp2; iCountDate = iCountDate.AddDays(1))
                        {
                            if (iCountDate.Day == 1)
                            {
                                // Inverse of the mapping above: the offset ticks are divided by
                                // the ratio and then by 10 with long division, which truncates.
                                // Example: 43,200 s is 432,000,000,000 ticks; / 8640 / 10 gives
                                // 5,000,000, the original grid tick.
                                long dateTicks = iCountDate.Ticks - RatioStartTime.Ticks;
                                DateTime date1 = new DateTime(dateTicks);
                                long iMulti = this.GetRatioValue();
                                double dDate = (dateTicks)/iMulti/10;
                                long ldDate = (long)dDate;
                                DateTime date2 = new DateTime(ldDate);
                                dtListTmp.Add(date2);
                            }
                        }
                        // The returned list now holds grid ticks rather than RatioStartTime dates;
                        // GetTimeString maps them forward again when it builds the labels.
                        dtRet = dtListTmp;
                }               
                else
                {//Year 까지
                    
                        long p2 = (long)((dtRet[0].Ticks)* 0.000001);
                        p2 *= this.GetRatioValue();

                        DateTime dtTmp = RatioStartTime.AddSeconds(p2);

                        p2 = (long)((dtRet[dtRet.Count - 1].Ticks)* 0.000001);                            
                        p2 *= this.GetRatioValue();
                        DateTime dtTmp2 = RatioStartTime.AddSeconds(p2);

                        List<DateTime> dtListTmp = new List<DateTime>();
                        for (DateTime iCountDate = dtTmp; iCountDate < dtTmp2; iCountDate = iCountDate.AddDays(1))
                        {
                            // Bands coarser than 0.00000017 keep only the first day of January,
                            // April, July and October, which matches the quarter labels in
                            // GetTimeString.
                            if ((iCountDate.Month==1||iCountDate.Month==4||iCountDate.Month==7||iCountDate.Month==10)&&iCountDate.Day == 1)
                            {
                                long dateTicks = iCountDate.Ticks - RatioStartTime.Ticks;
                                DateTime date1 = new DateTime(dateTicks);
                                long iMulti = this.GetRatioValue();
                                double dDate = (dateTicks)/iMulti/10;
                                long ldDate = (long)dDate;
                                DateTime date2 = new DateTime(ldDate);
                                dtListTmp.Add(date2);
                            }
                        }
                        dtRet = dtListTmp;
                    
                   
                }
            }
            return dtRet;
        }
        /// <summary>
        /// Ruler Control에 표시할 문자 획득
        /// </summary>
        /// <param name="dt">날짜</param>
        /// <returns>ex)단위가 1Hour다?? 01:00:00, 02:00:00, ...</returns>
        public string GetTimeString(DateTime dt)
        {
            string strRet = string.Empty;

            // Ratio mode converts dt with the same forward mapping as GetStringList and picks a
            // format by band: the day with the culture's AM/PM designator, month and day, year and
            // month, or a quarter label.
            if (ViewRatio == true)
            {
                long p2 = (long)((dt.Ticks)* 0.000001);
                p2 *= this.GetRatioValue();
                DateTime dtTmp = RatioStartTime.AddSeconds(p2);

                if (Scale > 0.00008070)
                {//30초
                    strRet = dtTmp.ToString("dd일 tt");
                }
                else if (Scale > 0.00005039)
                {//50초
                    strRet = dtTmp.ToString("dd일 tt");
                }
                else if (Scale > 0.00002689)
                {//60초
                    strRet = dtTmp.ToString("dd일 tt");
                }
                else if (Scale > 0.00001)
                {//5분
                    strRet = dtTmp.ToString("dd일 tt");
                }
                else if (Scale > 0.00000530)
                {//10분
                    strRet = dtTmp.ToString("MM월dd일");
                }
                else if (Scale > 0.00000250)
                {//30분
                    strRet = dtTmp.ToString("MM월dd일");
                }
                else if (Scale > 0.00000099)
                {//1시간
                    strRet = dtTmp.ToString("MM월dd일");
                }
                else if (Scale > 0.00000037)
                {//4시간
                    strRet = dtTmp.ToString("MM월dd일");
                }
                else if (Scale > 0.00000017)
                {//8시간
                    strRet = dtTmp.ToString("yy년MM월");
                }
                else if (Scale > 0.00000016669)
                {//12시간
                    // Quarter labels exist only for months 1, 4, 7 and 10; any other month leaves
                    // the empty string.
                    if(dtTmp.Month==1)
                        strRet = dtTmp.ToString("yyyy년 1분기");
                    if(dtTmp.Month==4)
                        strRet = dtTmp.ToString("yyyy년 2분기");
                    if(dtTmp.Month==7)
                        strRet = dtTmp.ToString("yyyy년 3분기");
                    if(dtTmp.Month==10)
                        strRet = dtTmp.ToString("yyyy년 4분기");   
                }
                else
                {//1Day Under
                    if(dtTmp.Month==1)
                        strRet = dtTmp.ToString("yyyy년 1분기");
                    if(dtTmp.Month==4)
                        strRet = dtTmp.ToString("yyyy년 2분기");
                    if(dtTmp.Month==7)
                        strRet = dtTmp.ToString("yyyy년 3분기");
                    if(dtTmp.Month==10)
                        strRet = dtTmp.ToString("yyyy년 4분기");
                }
            }
            else
            {
                // Non-ratio labels show dt's raw Ticks as seconds (10,000,000 ticks each) with one
                // decimal and a trailing double quote; e.g. 35,000,000 ticks give 3.5".
                strRet = string.Format("{0:F1}", dt.Ticks * 0.0000001);
                strRet += "\"";
            }
            return strRet;
        }

        /// <summary>
        /// View 위치 이동
        /// </summary>
        public void MoveViewPosition(int nType, float x)
        {
            // x is converted to ticks with the current Scale. Left shifts the window earlier by
            // that amount, and any other type shifts it later. Example: x = 50 px at Scale 0.00001
            // moves 5,000,000 ticks.
            if (nType == MouseMoveType.Left)
            {
                try
                {
                    long move = GetTickFormXPos(x);
                    long startCheck = ViewStartTime.Ticks - move;

                    // When start minus move is negative, only ViewStartTime is reset to StartTime
                    // and ViewEndTime stays, so the view length changes.
                    if (startCheck < 0)
                    {
                        ViewStartTime = StartTime;
                    }
                    else
                    {
                        ViewStartTime = ViewStartTime.AddTicks(-move);
                        ViewEndTime = ViewEndTime.AddTicks(-move);
                    }
                }
                catch (Exception oe)
                {

                }
            }
            else 
            {
                // No limit is applied on this path, and because it is outside a try block,
                // exceptions from GetTickFormXPos reach the caller.
                long move = GetTickFormXPos(x);
                ViewStartTime = ViewStartTime.AddTicks(move);
                ViewEndTime = ViewEndTime.AddTicks(move);
            }
        }
        public void MoveViewPanning(int nType, float x)
        {
            // Adds the converted offset to both ends, so the sign of x sets the direction. Type 0
            // resets only ViewStartTime to StartTime when the start would fall below tick zero,
            // leaving ViewEndTime and so changing the window length; other types shift with no
            // check.
            if (nType == 0)
            {
                try
                {
                    long move = GetTickFormXPos(x);
                    long startCheck = ViewStartTime.Ticks+ move;

                    if (startCheck < 0)
                    {
                        ViewStartTime = StartTime;
                    }
                    else
                    {
                        ViewStartTime = ViewStartTime.AddTicks(move);
                        ViewEndTime = ViewEndTime.AddTicks(move);
                    }
                }
                catch (Exception oe)
                {

                }
            }
            else 
            {
                long move = GetTickFormXPos(x);
                ViewStartTime = ViewStartTime.AddTicks(move);
                ViewEndTime = ViewEndTime.AddTicks(move);
            }
        }
        public long GetTickFormXPos(float x)
        {
            // Pixels divided by pixels per tick. Convert.ToInt64 rounds to the nearest integer
            // (ties to even) and throws OverflowException when the quotient is out of range, e.g.
            // when Scale is 0.
            long lRet = Convert.ToInt64(x / Scale);
            return lRet;
        }

        /// <summary>
        /// 도형,핀 이동시 View Portrange 밀림정도
        /// </summary>
        public long MoveValue()
        {
                // Same band table as the non-ratio GrationValue, whatever ViewRatio is; e.g. Scale
                // 0.00002 gives 5,000,000 ticks.
                if (Scale > 0.00008070)
                {
                    return (1000000);
                }
                else if (Scale > 0.00005039)
                {
                    return (1000000);
                }
                else if (Scale > 0.00002689)
                {
                    return (2000000);
                }
                else if (Scale > 0.00001)
                {
                    return (5000000);
                }
                else if (Scale > 0.00000530)
                {
                    return (10000000);
                }
                else if (Scale > 0.00000250)
                {
                    return (20000000);
                }
                else if (Scale > 0.00000099)
                {
                    return (50000000);
                }
                else if (Scale > 0.00000037)
                {
                    return (100000000);
                }
                else if (Scale > 0.00000017)
                {
                    return (200000000);
                }
                else if (Scale > 0.00000016669)
                {
                    return (500000000);
                }
                else if (Scale > 0.00000005300)
                {
                    return (1000000000);
                }
                else if (Scale > 0.00000005)
                {
                    return (2000000000);
                }
                else if (Scale > 0.000000012800)
                {
                    return (5000000000);
                }
                else if (Scale > 0.000000005780)
                {
                    return (10000000000);
                }
                else
                {
                    return (20000000000);
                }
        }

        /// <summary>
        /// ViewType별 비율화 (Ruler Width 값 대체)
        /// </summary>
        public float GetRatio()
        {
            
            // Reads ScaleType rather than Scale, so the result reflects the last SetScale call.
            // The two modes differ only for types 2 to 4 (4, 12, 24 versus 5, 10, 20); type 12 and
            // any other value return 1.
            if(ViewRatio==true)
            {
                if (ScaleType == 0)return 1;
                else if (ScaleType == 1)return 2;
                else if (ScaleType == 2) return 4;
                else if (ScaleType == 3)return 12;
                else if (ScaleType == 4) return 24;
                else if (ScaleType == 5) return 50;
                else if (ScaleType == 6)return 100;
                else if (ScaleType == 7) return 200;
                else if (ScaleType == 8)return 500;
                else if (ScaleType == 9)return 1000;
                else if (ScaleType == 10)return 2000;
                else if (ScaleType == 11)return 5000;
                else return 1;
            }
            else
            {
                if (ScaleType == 0)return 1;
                else if (ScaleType == 1)return 2;
                else if (ScaleType == 2) return 5;
                else if (ScaleType == 3) return 10;
                else if (ScaleType == 4) return 20;
                else if (ScaleType == 5) return 50;
                else if (ScaleType == 6)return 100;
                else if (ScaleType == 7) return 200;
                else if (ScaleType == 8)return 500;
                else if (ScaleType == 9)return 1000;
                else if (ScaleType == 10)return 2000;
                else if (ScaleType == 11)return 5000;
                else return 1;
            }               
            
        }
        #endregion
    }
}

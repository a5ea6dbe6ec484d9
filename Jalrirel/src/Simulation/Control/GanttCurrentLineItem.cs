/*
 * Holds one point in time with a width and selection flag, and tests whether that point falls
 * inside a time range.
 */
using System;

namespace Simulation.Control
{
    public class GanttCurrentLineItem
    {
        public DateTime dateTime;
        public int nWidth;
        public bool bSelected;

        public GanttCurrentLineItem(DateTime dateTime)
        {
	        nWidth = 10;
	        bSelected = false;

            this.dateTime = dateTime;
        }

        public bool ContainsItem(DateTime dtStart, DateTime dtEnd)
        {
            // Both bounds are inclusive, so a point equal to dtStart or dtEnd counts; if dtStart
            // is after dtEnd, no point matches.
            if (dtStart <= dateTime && dtEnd >= dateTime) return true;
            else return false;
        }
    }
}

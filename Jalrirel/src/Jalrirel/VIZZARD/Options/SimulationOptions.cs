/*
 * Holds the settings for a schedule simulation and its AVI recording, with defaults set in the
 * constructor. These are yellow size-14 comments, a one-year period starting today, Time 30,
 * twelve-week intervals, schedule playback showing tasks only, and a 1024 by 768 video.
 */
using System;
using System.Drawing;
using PeldaNo;

namespace Jalrirel.VIZZARD.Options
{
    public class SimulationOptions
    {
        public System.Drawing.Color CommentColor { get; set; }
        public PeldaNo.FontSize CommentSize { get; set; }
        public bool Init { get; set; }
        public bool UsePeriod { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int Time { get; set; }
        public bool UseTime { get; set; }
        public int IntervalValue { get; set; }
        public SimulationIntervalType Interval { get; set; }
        public SimulationPlayType Play { get; set; }
        public bool ViewSchedule { get; set; }
        public bool ViewComment { get; set; }
        public bool ViewTaskOnly { get; set; }

        public int AVIType { get; set; }
        public int AVIWidth { get; set; }
        public int AVIHeight { get; set; }
        /// <summary>
        /// Not set in the constructor, so it stays null until it is assigned.
        /// </summary>
        public string SavePath { get; set; }
        public SimulationOptions()
        {
            CommentColor = Color.Yellow;
            CommentSize = PeldaNo.FontSize.Size_14;

            Init = false;
            UsePeriod = false;
            StartDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            // The period runs from 00:00:00 today to 23:59:59 on the same calendar day one year
            // later. AddYears moves a February 29 start to February 28.
            EndDate = StartDate.AddYears(1).AddHours(23).AddMinutes(59).AddSeconds(59);

            Time = 30;
            UseTime = false;
            Interval = SimulationIntervalType.Week;
            IntervalValue = 12;
            Play = SimulationPlayType.Schedule;
            ViewSchedule = true;
            ViewComment = false;
            ViewTaskOnly = true;

            AVIType = 0;
            AVIWidth = 1024;
            AVIHeight = 768;
        }
    }
}

using System;
using System.Data;

namespace Jalrirel.VIZZARD.Animation.ValueObject
{
    /// <summary>
    /// Playback options of one simulation (SimulationVO.Option): period, play time, interval,
    /// schedule or actual play, and what is shown. A new option starts with the same defaults as
    /// the shared Configuration.SimulationOption.
    /// </summary>
    public class SimulationOption
    {
        public string UID { get; set; }
        public bool UsePeriod { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int SimulationTime { get; set; }
        public bool SimulationUseTime { get; set; }
        public int SimulationIntervalValue { get; set; }
        public SimulationIntervalType SimulationInterval { get; set; }
        public SimulationPlayType SimulationPlay { get; set; }
        public bool SimulationViewSchedule { get; set; }
        public bool SimulationViewComment { get; set; }

        public SimulationOption()
        {
            UID = Guid.NewGuid().ToString();
            UsePeriod = false;
            // Today from midnight to the same day a year on at 23:59:59.
            StartDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            EndDate = StartDate.AddYears(1).AddHours(23).AddMinutes(59).AddSeconds(59);
            SimulationTime = 30;
            SimulationUseTime = false;
            SimulationInterval = SimulationIntervalType.Week;
            SimulationIntervalValue = 12;
            SimulationPlay = SimulationPlayType.Schedule;
            SimulationViewSchedule = true;
            SimulationViewComment = false;
        }

        /// <summary>
        /// Reads a row of the "Option" table (the columns SimulationCtrl.SaveSimulationOptionTable
        /// writes). SimulationUseTime is read when the table has it. A missing
        /// or unreadable column throws.
        /// </summary>
        public SimulationOption(DataRow row) : this()
        {
            UID = row["UID"].ToString();
            UsePeriod = Convert.ToBoolean(row["UsePeriod"].ToString());
            StartDate = Convert.ToDateTime(row["StartDate"].ToString());
            EndDate = Convert.ToDateTime(row["EndDate"].ToString());
            SimulationTime = Convert.ToInt32(row["SimulationTime"].ToString());
            if (row.Table.Columns.Contains("SimulationUseTime"))
                SimulationUseTime = Convert.ToBoolean(row["SimulationUseTime"].ToString());
            SimulationIntervalValue = Convert.ToInt32(row["SimulationIntervalValue"].ToString());
            SimulationInterval = (SimulationIntervalType)Convert.ToInt32(row["SimulationInterval"].ToString());
            SimulationPlay = (SimulationPlayType)Convert.ToInt32(row["SimulationPlay"].ToString());
            SimulationViewSchedule = Convert.ToBoolean(row["SimulationViewSchedule"].ToString());
            SimulationViewComment = Convert.ToBoolean(row["SimulationViewComment"].ToString());
        }
    }
}

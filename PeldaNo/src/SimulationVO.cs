/*
 * Describes one simulation by ID, title, start, checked and end dates, a date type number, and
 * period and edit flags. The constructor sets nothing, so every date starts at DateTime.MinValue.
 */
using System;

namespace PeldaNo
{
    // Simulate 기능 항목
    public class SimulationVO
    {
        public int ID { get; set; }                         // Simulation1.lID
        public string Title { get; set; }                   // Simulation1.szTitle
        public DateTime StartDate { get; set; }             // Simulation1.tStart
        public DateTime CheckedDate { get; set; }
        public DateTime EndDate { get; set; }               // Simulation1.tEnd
        public int DateType { get; set; }
        public bool bSetPeriod { get; set; }
        public bool IsEdit { get; set; }

        public SimulationVO()
        {
        }
    }
}

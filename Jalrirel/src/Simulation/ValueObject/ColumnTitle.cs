using System;
using System.Data;

namespace Jalrirel.VIZZARD.Animation.ValueObject
{
    /// <summary>
    /// The title a simulation gives one schedule column (SimulationVO.ColumnTitleList), as a row
    /// of the "ColumnTitle" table saves it.
    /// </summary>
    public class ColumnTitle
    {
        /// <summary>
        /// UID of the simulation the title belongs to.
        /// </summary>
        public string ParentID { get; set; }
        public int Index { get; set; }
        public string Title { get; set; }

        /// <summary>
        /// Reads a row of the "ColumnTitle" table (SimulationCtrl.SaveColumnTitle).
        /// </summary>
        public ColumnTitle(DataRow row)
        {
            ParentID = row["SimulationUID"].ToString();
            Index = Convert.ToInt32(row["Index"].ToString());
            Title = row["Title"].ToString();
        }
    }
}

/*
 * Builds a compartment group entry, holding its ID, parent ID and title, from one column-split
 * row.
 */
using System;

namespace PeldaNo
{
    public class CompartmentGroupVO
    {
        public int Id { get; set; }
        public int ParentId { get; set; }
        public string Title { get; set; }

        public CompartmentGroupVO()
        { }

        /// <summary>
        /// A null or empty string returns straight away, leaving Id and ParentId at 0 and Title
        /// null. Otherwise exactly columns 0 to 2 are read.
        /// </summary>
        public CompartmentGroupVO(string value)
        {
            if (string.IsNullOrEmpty(value))
                return;

            string[] values = Util.GetColumnData(value);

            this.Id = Convert.ToInt32(values[0]);
            this.ParentId = Convert.ToInt32(values[1]);
            this.Title = values[2];
        }
    }
}

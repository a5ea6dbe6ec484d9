/*
 * Represents a group record with an ID, parent link, title, type and node and child counts, read
 * from a seven-column record. The IComparer and IComparable members order groups the same way:
 * Markup groups come before all others, and within each of those two sets groups sort by Title. So
 * List<GroupVO>.Sort gives the same order whether or not this comparer is passed.
 */
namespace PeldaNo
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class GroupVO : IComparable<PeldaNo.GroupVO>, IComparer<PeldaNo.GroupVO>
    {
        public int ID { get; set; }

        public int idx { get; set; }

        public int ParentID { get; set; }

        public string Title { get; set; }

        public PeldaNo.GroupType GroupType { get; set; }

        public int NodeCount { get; set; }

        public int ChildCount { get; set; }

        public GroupVO()
        {
        }

        /// <summary>
        /// Column order is ID, Title, idx, NodeCount, ChildCount, GroupType, ParentID, which is not
        /// the property order. Each numeric column must parse as an integer or Convert throws.
        /// GroupType is cast without a range check.
        /// </summary>
        public GroupVO(string strValue) : this()
        {
            string[] stcGroups = Util.GetColumnData(strValue);
            this.ID = Convert.ToInt32(stcGroups[0]);
            this.Title = Convert.ToString(stcGroups[1]);
            this.idx = Convert.ToInt32(stcGroups[2]);
            this.NodeCount = Convert.ToInt32(stcGroups[3]);
            this.ChildCount = Convert.ToInt32(stcGroups[4]);
            this.GroupType = (PeldaNo.GroupType) Convert.ToInt32(stcGroups[5]);
            this.ParentID = Convert.ToInt32(stcGroups[6]);
        }

        /// <summary>
        /// Example: Markup "B", other "A" and Markup "C" sort as B, C, A. The title comparison uses
        /// string.CompareTo, which is culture-sensitive, and a null Title on the left-hand group
        /// throws.
        /// </summary>
        public int Compare(PeldaNo.GroupVO x, PeldaNo.GroupVO y)
        {
            if ((x.GroupType == PeldaNo.GroupType.Markup) && (y.GroupType == PeldaNo.GroupType.Markup))
            {
                return x.Title.CompareTo(y.Title);
            }
            if ((x.GroupType == PeldaNo.GroupType.Markup) && (y.GroupType != PeldaNo.GroupType.Markup))
            {
                return -1;
            }
            if ((x.GroupType != PeldaNo.GroupType.Markup) && (y.GroupType == PeldaNo.GroupType.Markup))
            {
                return 1;
            }
            return x.Title.CompareTo(y.Title);
        }

        public int CompareTo(PeldaNo.GroupVO other)
        {
            bool isMarkup = this.GroupType == PeldaNo.GroupType.Markup;
            if (isMarkup && other.GroupType == PeldaNo.GroupType.Markup)
            {
                return this.Title.CompareTo(other.Title);
            }
            if (isMarkup && other.GroupType != PeldaNo.GroupType.Markup)
            {
                return -1;
            }
            if (!isMarkup && other.GroupType == PeldaNo.GroupType.Markup)
            {
                return 1;
            }
            return this.Title.CompareTo(other.Title);
        }
    }
}

/*
 * Returns a grid's row handles in on-screen order. Each handle from 0 to RowCount-1, except the
 * filter row, is paired with its visible index. The pairs are then sorted by that index through
 * IndexesComparer, and the handles are read back out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;

namespace Jalrirel.VIZZARD.Util
{
    public class GridViewUtil
    {
        /// <summary>
        /// 그리드의 필터링되고 정렬된 
        /// </summary>
        public static int[] GetFilerSotringList(GridView grid)
        {
            List<Indexes> ilist = new List<Indexes>();
            for (int i = 0; i < grid.RowCount; i++)
            {
                if (grid.IsFilterRow(i)) continue;

                int visIndex = grid.GetVisibleIndex(i);
                ilist.Add(new Indexes(visIndex, i));
            }
            
            // Orders the pairs by visible index: handles 0, 1 and 2 at visible indexes 2, 0 and 1
            // come out as 1, 2, 0.
            ilist.Sort(new IndexesComparer()); // CompareTo.

            List<int> alist = new List<int>();
            for (int i = 0; i < ilist.Count; i++)
            {
                alist.Add(ilist[i].Rowhandle);  
            }

            return alist.ToArray();
        }
    }

    public class Indexes
    {
        public Indexes(int a, int b)
        {
            VisibleIndex = a;
            Rowhandle = b;
        }

        public int VisibleIndex { get; set; }
        public int Rowhandle { get; set; }
    }

    public class IndexesComparer : IComparer<Indexes>
    {
        public int Compare(Indexes x, Indexes y)
        {
            return x.VisibleIndex.CompareTo(y.VisibleIndex);
        }
    }
}

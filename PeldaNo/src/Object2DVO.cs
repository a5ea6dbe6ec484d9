/*
 * Holds one 2D object, read from a nine-column record: its index, ID, kind, parent, review ID,
 * child count, text, and show and select flags.
 */
namespace PeldaNo
{
    using System.Runtime.CompilerServices;

    public class Object2DVO
    {
        public int Index { get; set; }

        public int ID { get; set; }

        public PeldaNo.Object2D_Types Kind { get; set; }

        public int Parent { get; set; }

        public int ReviewID { get; set; }

        public int ChildNum { get; set; }

        public string Text { get; set; }

        public bool Show { get; set; }

        public bool Select { get; set; }

        /// <summary>
        /// ReviewID starts at -1 and Kind at NONE. Because the string constructor chains here, an
        /// empty or null record keeps these values instead of 0.
        /// </summary>
        public Object2DVO()
        {
            this.Kind = PeldaNo.Object2D_Types.NONE;
            this.ReviewID = -1;
        }

        /// <summary>
        /// Kind is cast from column 2 without a range check. Show and Select are true only when
        /// their columns are exactly 1.
        /// </summary>
        public Object2DVO(string value) : this()
        {
            if (!string.IsNullOrEmpty(value))
            {
                string[] data = Util.GetColumnData(value);
                this.Index = System.Convert.ToInt32(data[0]);
                this.ID = System.Convert.ToInt32(data[1]);
                this.Kind = (PeldaNo.Object2D_Types)System.Convert.ToInt32(data[2]);
                this.Parent = System.Convert.ToInt32(data[3]);
                this.ReviewID = System.Convert.ToInt32(data[4]);
                this.ChildNum = System.Convert.ToInt32(data[5]);
                this.Text = data[6];
                this.Show = System.Convert.ToInt32(data[7]) == 1;
                this.Select = System.Convert.ToInt32(data[8]) == 1;
            }
        }
    }
}

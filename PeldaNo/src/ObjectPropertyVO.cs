using System.ComponentModel;

namespace PeldaNo
{
    /// <summary>
    /// The bounding box of one object, read from the viewer's property row: columns 4 to 6 hold
    /// the minimum point and 7 to 9 the maximum point, the layout of FilePropertyVO.
    /// </summary>
    public class ObjectPropertyVO
    {
        [TypeConverter(typeof(ExpandableObjectConverter)), ReadOnly(true)]
        public PeldaNo.Point3D MinPoint { get; set; }

        [TypeConverter(typeof(ExpandableObjectConverter)), ReadOnly(true)]
        public PeldaNo.Point3D MaxPoint { get; set; }

        /// <summary>
        /// An empty row gives zero points; a row of fewer than ten columns throws.
        /// </summary>
        public ObjectPropertyVO(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                string[] temp = Util.GetColumnData(str);
                this.MinPoint = new PeldaNo.Point3D(temp[4], temp[5], temp[6]);
                this.MaxPoint = new PeldaNo.Point3D(temp[7], temp[8], temp[9]);
            }
            else
            {
                this.MinPoint = new PeldaNo.Point3D("0.00", "0.00", "0.00");
                this.MaxPoint = new PeldaNo.Point3D("0.00", "0.00", "0.00");
            }
        }
    }
}

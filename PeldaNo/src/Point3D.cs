using System.ComponentModel;

namespace PeldaNo
{
    /// <summary>
    /// A point shown in a property grid: the coordinates stay the text of the row, and the
    /// collapsed row reads "X, Y, Z".
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Point3D
    {
        public Point3D(string x, string y, string z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }

        [DisplayName("X좌표"), ReadOnly(true)]
        public string X { get; set; }

        [DisplayName("Y좌표"), ReadOnly(true)]
        public string Y { get; set; }

        [DisplayName("Z좌표"), ReadOnly(true)]
        public string Z { get; set; }

        public override string ToString()
        {
            return string.Format("{0}, {1}, {2}", this.X, this.Y, this.Z);
        }
    }
}

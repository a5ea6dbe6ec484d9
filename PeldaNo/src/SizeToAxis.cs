using System.ComponentModel;

namespace PeldaNo
{
    /// <summary>
    /// The size of a bounding box along each axis, shown in a property grid as "X, Y, Z".
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SizeToAxis
    {
        public SizeToAxis(string x, string y, string z)
        {
            this.SizeToAxisX = x;
            this.SizeToAxisY = y;
            this.SizeToAxisZ = z;
        }

        [DisplayName("X방향"), ReadOnly(true)]
        public string SizeToAxisX { get; set; }

        [DisplayName("Y방향"), ReadOnly(true)]
        public string SizeToAxisY { get; set; }

        [DisplayName("Z방향"), ReadOnly(true)]
        public string SizeToAxisZ { get; set; }

        public override string ToString()
        {
            return string.Format("{0}, {1}, {2}", this.SizeToAxisX, this.SizeToAxisY, this.SizeToAxisZ);
        }
    }
}

/*
 * Holds one part's properties for a property grid: name, assembly path, bounding-box points and
 * size, area, volume, density, mass, weight and metadata. Each displayed member carries a display
 * name and category. The string constructor fills it from one delimited record and turns the raw
 * area and volume into rounded display strings. SetDensity later derives mass and weight from the
 * stored volume. Numbers are kept as text, so any computation parses them back first.
 */
namespace PeldaNo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;

    public class FilePropertyVO
    {
        [DisplayName("개체이름"), Description(""), ReadOnly(true), Category("일반")]
        public string PartName { get; set; }

        [Description(""), ReadOnly(true), DisplayName("어셈블리 경로"), Category("일반")]
        public string AssemblyPath { get; set; }

        [Description(""), ReadOnly(true), DisplayName("개체크기 (mm)"), Category("바운드박스")]
        public PeldaNo.SizeToAxis SizeAxis { get; set; }

        [Category("바운드박스"), Description(""), ReadOnly(true), TypeConverter(typeof(ExpandableObjectConverter)), DisplayName("중심점 (mm)")]
        public PeldaNo.Point3D CenterPoint { get; set; }

        [Description(""), TypeConverter(typeof(ExpandableObjectConverter)), DisplayName("최대점 (mm)"), Category("바운드박스"), ReadOnly(true)]
        public PeldaNo.Point3D MaxPoint { get; set; }

        [Category("바운드박스"), DisplayName("최소점 (mm)"), TypeConverter(typeof(ExpandableObjectConverter)), Description(""), ReadOnly(true)]
        public PeldaNo.Point3D MinPoint { get; set; }

        [DisplayName("표면적 (m²)"), ReadOnly(true), Category("지오메트리"), Description("")]
        public string SurfaceArea { get; set; }

        /// <summary>
        /// Unscaled area text from the record, kept beside the divided and rounded SurfaceArea. It
        /// is null unless the string constructor parsed a record.
        /// </summary>
        public string SurfaceAreaRawData { get; set; }

        [DisplayName("부피 (m³)"), Category("지오메트리"), Description(""), ReadOnly(true)]
        public string Volume { get; set; }

        public string VolumeRawData { get; set; }

        /// <summary>
        /// The only property here marked ReadOnly(false), so a property grid lets the user edit it.
        /// Editing it does not change Mass or Weight; only SetDensity recomputes those.
        /// </summary>
        [DisplayName("밀도 (kg/m²)"), Category("지오메트리"), Description(""), ReadOnly(false)]
        public string Density { get; set; }

        [DisplayName("질량 (kg)"), Description(""), Category("지오메트리"), ReadOnly(true)]
        public string Mass { get; set; }

        [Category("지오메트리"), Description(""), TypeConverter(typeof(ExpandableObjectConverter)), ReadOnly(true), DisplayName("질량중심 (mm)")]
        public PeldaNo.Point3D MassCenterPoint { get; set; }

        [DisplayName("중량 (kg)"), Category("지오메트리"), ReadOnly(true), Description("")]
        public string Weight { get; set; }

        [Category("메타정보"), Description(""), DisplayName("도메인"), ReadOnly(true)]
        public string Domain { get; set; }

        [Category("메타정보"), DisplayName("생성일"), Description(""), ReadOnly(true)]
        public string CreateDate { get; set; }

        [Description(""), ReadOnly(true), DisplayName("생성자"), Category("메타정보")]
        public string CreateUser { get; set; }

        /// <summary>
        /// Every display value starts at "0.00" and every point at zero, so a grid shows numbers
        /// before a record is loaded. Domain, CreateDate, CreateUser and both raw-data strings stay
        /// null.
        /// </summary>
        public FilePropertyVO()
        {
            this.PartName = "";
            this.AssemblyPath = "";
            this.SurfaceArea = "0.00";
            this.Volume = "0.00";
            this.Density = "0.00";
            this.Mass = "0.00";
            this.Weight = "0.00";
            this.CenterPoint = new PeldaNo.Point3D("0.00", "0.00", "0.00");
            this.MinPoint = new PeldaNo.Point3D("0.00", "0.00", "0.00");
            this.MaxPoint = new PeldaNo.Point3D("0.00", "0.00", "0.00");
            this.MassCenterPoint = new PeldaNo.Point3D("0.00", "0.00", "0.00");
            this.SizeAxis = new PeldaNo.SizeToAxis("0.00", "0.00", "0.00");
        }

        /// <summary>
        /// A record needs at least 24 columns, indexes 0 to 23; the last eight are written 0x10 to
        /// 0x17. An empty or null string instead gives the default zeros plus empty metadata
        /// strings.
        /// </summary>
        public FilePropertyVO(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                string[] temp = Util.GetColumnData(str);
                this.PartName = temp[0];
                this.AssemblyPath = temp[1];
                this.SurfaceAreaRawData = temp[2];
                // Dividing by 1,000,000 turns a raw 2500000 into 2.5, shown as "2.5" after
                // rounding to two places. Convert.ToSingle throws on text that is not a number.
                float surfaceAreaData = Convert.ToSingle(this.SurfaceAreaRawData) / 1e+006f;
                this.SurfaceArea = Math.Round(surfaceAreaData, 2).ToString();
                this.VolumeRawData = temp[3];
                // The volume divisor is 1,000,000,000, so a raw 500000000 becomes "0.5".
                float volumeData = Convert.ToSingle(this.VolumeRawData) / 1E+09f;
                this.Volume = Math.Round(volumeData, 2).ToString();
                this.Density = "0.00";
                this.Mass = "0.00";
                this.Weight = "0.00";
                // Column order is min point (4-6), max point (7-9), mass center (10-12), size
                // (13-15), then center point (16-18), which differs from the property order above.
                this.MinPoint = new PeldaNo.Point3D(temp[4], temp[5], temp[6]);
                this.MaxPoint = new PeldaNo.Point3D(temp[7], temp[8], temp[9]);
                this.MassCenterPoint = new PeldaNo.Point3D(temp[10], temp[11], temp[12]);
                this.SizeAxis = new PeldaNo.SizeToAxis(temp[13], temp[14], temp[15]);
                this.CenterPoint = new PeldaNo.Point3D(temp[0x10], temp[0x11], temp[0x12]);
                // Density and Mass come straight from columns 19 and 20 without rounding and
                // replace the "0.00" set above. Weight is not in the record and stays "0.00" until
                // SetDensity runs.
                this.Density = temp[0x13];
                this.Mass = temp[20];
                this.Domain = temp[0x15];
                this.CreateDate = temp[0x16];
                this.CreateUser = temp[0x17];
            }
            else
            {
                this.PartName = "";
                this.AssemblyPath = "";
                this.SurfaceArea = "0.00";
                this.Volume = "0.00";
                this.Density = "0.00";
                this.Mass = "0.00";
                this.Weight = "0.00";
                this.MinPoint = new PeldaNo.Point3D("0.00", "0.00", "0.00");
                this.MaxPoint = new PeldaNo.Point3D("0.00", "0.00", "0.00");
                this.MassCenterPoint = new PeldaNo.Point3D("0.00", "0.00", "0.00");
                this.SizeAxis = new PeldaNo.SizeToAxis("0.00", "0.00", "0.00");
                this.CenterPoint = new PeldaNo.Point3D("0.00", "0.00", "0.00");
                this.Domain = string.Empty;
                this.CreateDate = string.Empty;
                this.CreateUser = string.Empty;
            }
        }

        /// <summary>
        /// Mass is the rounded Volume text times the density, so a volume shown as "0.00" gives
        /// zero mass and both results reset to "0.00". Example: Volume "0.5" and density 7850 give
        /// mass 3925 and weight 3925 × 9.8 × 0.102 ≈ 3923.43. Density itself is stored rounded to
        /// two places.
        /// </summary>
        public void SetDensity(float fDensity)
        {
            this.Density = Math.Round(fDensity, 2).ToString();
            float massData = Convert.ToSingle(this.Volume) * fDensity;
            float weightData = (massData * 9.8f) * 0.102f;
            if (massData != 0f)
            {
                this.Mass = Math.Round(massData, 2).ToString();
                this.Weight = Math.Round(weightData, 2).ToString();
            }
            else
            {
                this.Mass = "0.00";
                this.Weight = "0.00";
            }
        }
    }
}

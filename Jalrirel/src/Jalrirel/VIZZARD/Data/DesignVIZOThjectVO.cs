/*
 * Holds the geometry properties of one design object (VIZDesignObjectPropertyVO) or of a combined
 * object (VIZDesignObjectsPropertyVO) for property-grid style display, grouped by the VIZCategory
 * attributes. Each class is filled either with zeroed defaults or by splitting one delimited
 * record through IVIZZARD.GetColumnData. That constructor converts area and volume from millimetre
 * to metre units and keeps the converted volume as a float in fBaseVolume. SetDensity later
 * multiplies that stored volume by a density to produce Weight, so it needs the string constructor
 * to have run first to give a non-zero weight. Coordinates and axis sizes are kept as text in
 * VIZDesignPoint3D and VIZDesignSizeToAxis, which display collapsed through ToString and expand
 * into one row per axis.
 */
using System;

using System.ComponentModel;

using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Data
{
    /// <summary>
    /// 요소(geometry)의 조합인 1개의 개체 데이터
    /// </summary>
    public class VIZDesignObjectPropertyVO
    {        
        /// <summary>
        /// 객체 리스트에서 선택되어 활성화된 객체 VO입니다.<br />
        /// Ex) 활성화객체 VO = 1개 객체 VO, 활성화객체 VO != 집합 객체 VO<br />
        /// Ex) 활성화객체 VO = 집합객체의 1개 기본객체 VO, 활성화객체 VO != 집합 객체 VO<br />
        /// </summary>
        public VIZDesignObjectPropertyVO()
        {
            // The parameterless constructor fills every displayed value with zero text and creates
            // each point and size object, so none of them is left null; fBaseVolume stays 0, so a
            // later SetDensity yields Weight "0.00".
            PartName = "";
            AssemblyPath = "";

            SurfaceArea = "0.00";
            Volume = "0.00";
            Density = "0.00";
            Weight = "0.00";

            CenterPoint = new VIZDesignPoint3D("0.00", "0.00", "0.00");
            MinPoint = new VIZDesignPoint3D("0.00", "0.00", "0.00");
            MaxPoint = new VIZDesignPoint3D("0.00", "0.00", "0.00");
            MassCenterPoint = new VIZDesignPoint3D("0.00", "0.00", "0.00");
            SizeAxis = new VIZDesignSizeToAxis("0.00", "0.00", "0.00");
        }

        /// <summary>
        /// 객체 리스트에서 선택되어 활성화된 객체 VO입니다.<br />
        /// Ex) 활성화객체 VO = 1개 객체 VO, 활성화객체 VO != 집합 객체 VO<br />
        /// Ex) 활성화객체 VO = 집합객체의 1개 기본객체 VO, 활성화객체 VO != 집합 객체 VO<br />
        /// </summary>
        public VIZDesignObjectPropertyVO(string str)
        {
            // Null or empty input takes the else branch and ends in the same zeroed state as the
            // parameterless constructor.
            if (!string.IsNullOrEmpty(str))
            {
                // The record must yield at least 21 columns: 0 name, 1 assembly path, 2 surface
                // area, 3 volume, 4–6 min point, 7–9 max point, 10–12 mass centre, 13–15 axis
                // sizes, 16–18 centre, 19 density, 20 mass; fewer columns throw
                // IndexOutOfRangeException.
                string[] arrTemp = IVIZZARD.GetColumnData(str);

                PartName = arrTemp[0];
                AssemblyPath = arrTemp[1];

                // Area is divided by 1,000,000 (mm² to m², matching the m² display label), e.g.
                // 2,500,000 becomes 2.5; a non-numeric column makes Convert.ToSingle throw
                // FormatException.
                float nSurfaceArea = (Convert.ToSingle(arrTemp[2]) / (1000 * 1000));
                SurfaceArea = nSurfaceArea.ToString();

                // 1000*1000*1000 is evaluated in int as 1,000,000,000, which still fits below
                // int.MaxValue, and the division then happens in float; e.g. 3,000,000,000 mm³
                // becomes 3 m³.
                float nVolume = (Convert.ToSingle(arrTemp[3]) / (1000 * 1000 * 1000));
                // This float copy is what SetDensity multiplies; the Volume string is only for
                // display.
                fBaseVolume = nVolume;
                Volume = nVolume.ToString();

                // These are placeholders; columns 19 and 20 overwrite both at the end of this
                // branch.
                Density = "0.00";
                Weight = "0.00";

                // Coordinate columns are passed through as text unchanged, so they display in the
                // record's own formatting.
                MinPoint = new VIZDesignPoint3D(arrTemp[4], arrTemp[5], arrTemp[6]);
                MaxPoint = new VIZDesignPoint3D(arrTemp[7], arrTemp[8], arrTemp[9]);
                MassCenterPoint = new VIZDesignPoint3D(arrTemp[10], arrTemp[11], arrTemp[12]);
                SizeAxis = new VIZDesignSizeToAxis(arrTemp[13], arrTemp[14], arrTemp[15]);
                CenterPoint = new VIZDesignPoint3D(arrTemp[16], arrTemp[17], arrTemp[18]);

                // For DAView only, the five point and size objects are rebuilt with each value
                // parsed and formatted to one decimal place, e.g. "12.345" becomes "12.3"; any
                // column float.Parse cannot read throws here.
                if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                {
                    MinPoint = new VIZDesignPoint3D((float.Parse(arrTemp[4])).ToString("F1"), (float.Parse(arrTemp[5])).ToString("F1"), (float.Parse(arrTemp[6])).ToString("F1"));
                    MaxPoint = new VIZDesignPoint3D((float.Parse(arrTemp[7])).ToString("F1"), (float.Parse(arrTemp[8])).ToString("F1"), (float.Parse(arrTemp[9])).ToString("F1"));
                    MassCenterPoint = new VIZDesignPoint3D((float.Parse(arrTemp[10])).ToString("F1"), (float.Parse(arrTemp[11])).ToString("F1"), (float.Parse(arrTemp[12])).ToString("F1"));
                    SizeAxis = new VIZDesignSizeToAxis((float.Parse(arrTemp[13])).ToString("F1"), (float.Parse(arrTemp[14])).ToString("F1"), (float.Parse(arrTemp[15])).ToString("F1"));
                    CenterPoint = new VIZDesignPoint3D((float.Parse(arrTemp[16])).ToString("F1"), (float.Parse(arrTemp[17])).ToString("F1"), (float.Parse(arrTemp[18])).ToString("F1"));
                }

                // Density is taken verbatim as text, unlike SetDensity, which rounds it; SetWeight
                // rounds the mass column to two decimals.
                Density = arrTemp[19];
                SetWeight(arrTemp[20]);
            }
            else
            {
                PartName = "";
                AssemblyPath = "";

                SurfaceArea = "0.00";
                Volume = "0.00";
                Density = "0.00";
                Weight = "0.00";

                MinPoint = new VIZDesignPoint3D("0.00", "0.00", "0.00");
                MaxPoint = new VIZDesignPoint3D("0.00", "0.00", "0.00");
                MassCenterPoint = new VIZDesignPoint3D("0.00", "0.00", "0.00");
                SizeAxis = new VIZDesignSizeToAxis("0.00", "0.00", "0.00");
                CenterPoint = new VIZDesignPoint3D("0.00", "0.00", "0.00");
            }
        }

        /// <summary>
        /// 밀도를 설정합니다. 밀도 설정에 따른 중량이 계산됩니다.
        /// </summary>
        /// <param name="fDensity">밀도(kg/m³)</param>
        public void SetDensity(float fDensity)
        {
            
            // Density is stored rounded to two decimals, but the unrounded fDensity is what the
            // weight below uses.
            Density = Math.Round(fDensity, 2).ToString();

            // Weight is volume in m³ times density in kg/m³, e.g. fBaseVolume 0.5 and density 7850
            // give 3925. fBaseVolume is 0 after the parameterless constructor or empty input, so
            // Weight then falls to "0.00".
            float fWeight = Convert.ToSingle(fBaseVolume) * fDensity;
            // Only the zero case is written as "0.00"; a rounded non-zero value uses default
            // double formatting without padding, so 3925 shows as "3925" and 1.5 as "1.5".
            if (fWeight != 0.0f)
                Weight = (Math.Round(fWeight, 2)).ToString();
            else
                Weight = "0.00";
        }

        /// <summary>
        /// 중량 정보를 설정합니다.
        /// </summary>
        /// <param name="strMass">mass 정보</param>
        void SetWeight(string strMass)
        {
            // SetWeight is called only from the string constructor, with column 20 of the record.
            if (string.IsNullOrEmpty(strMass))
            {
                Weight = "0.00";
            }
            else
            {
                // Convert.ToSingle throws FormatException on unparsable text; e.g. "12.3456"
                // becomes Weight "12.35".
                float fTemp = Convert.ToSingle(strMass);
                if (fTemp != 0.0f)
                    Weight = (Math.Round(fTemp, 2)).ToString();
                else
                    Weight = "0.00";
            }
        }
        
        /// <summary>
        /// 부재의 Type PartName 데이터.
        /// </summary><remarks>Kor:부재의 Type PartName 데이터. | Eng:</remarks>
        [Description("")]
        [VIZDisplayName("개체이름", "TXT0160")]
        [VIZCategory("일반", "TXT0156")]
        [ReadOnly(true)]
        public string PartName
        {
            get;
            set;
        }

        /// <summary>
        /// 부재의 Type AssemblyPath 데이터.
        /// </summary><remarks>Kor:부재의 Type AssemblyPath 데이터. | Eng:</remarks>
        [ReadOnly(true)]
        [VIZCategory("일반", "TXT0156")]
        [VIZDisplayName("어셈블리 경로", "TXT0161")]
        [Description("")]
        public string AssemblyPath
        {
            get;
            set;
        }

        /// <summary>
        /// 부재의 SizeAxis 데이터.
        /// </summary><remarks>Kor:해당 부재의 X, Y, Z 축 크기. | Eng:</remarks>
        [Description("")]
        [VIZDisplayName("개체크기 (mm)", "TXT0162")]
        [VIZCategory("바운드박스", "TXT0157")]
        [ReadOnly(true)]
        public VIZDesignSizeToAxis SizeAxis
        {
            get;
            set;
        }

        /// <summary>
        /// 부재의 중심점 데이터.
        /// </summary><remarks>Kor:해당 부재의 X, Y, Z 각축의 중심점. | Eng:</remarks>
        [ReadOnly(true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [VIZCategory("바운드박스", "TXT0157")]
        [VIZDisplayName("중심점 (mm)", "TXT0163")]
        [Description("")]
        public VIZDesignPoint3D CenterPoint
        {
            get;
            set;
        }

        /// <summary>
        /// 부재의 MaxPoint 데이터.
        /// </summary><remarks>Kor:부재의 Type MaxPoint 데이터. | Eng:</remarks>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [VIZCategory("바운드박스", "TXT0157")]
        [ReadOnly(true)]
        [VIZDisplayName("최대점 (mm)", "TXT0164")]
        [Description("")]
        public VIZDesignPoint3D MaxPoint
        {
            get;
            set;
        }

        /// <summary>
        /// 부재의 MinPoint 데이터.
        /// </summary><remarks>Kor:부재의 Type MinPoint 데이터. | Eng:</remarks>
        [Description("")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [ReadOnly(true)]
        [VIZDisplayName("최소점 (mm)", "TXT0165")]
        [VIZCategory("바운드박스", "TXT0157")]
        public VIZDesignPoint3D MinPoint
        {
            get;
            set;
        }

        /// <summary>
        /// 부재의 SurfaceArea.
        /// </summary><remarks>Kor:부재의 표면적 정보. | Eng:</remarks>
        [VIZDisplayName("표면적 (m²)", "TXT0166")]
        [VIZCategory("지오메트리", "TXT0158")]
        [ReadOnly(true)]
        [Description("")]
        public string SurfaceArea
        {
            get;
            set;
        }

        /// <summary>
        /// 부재의 Volume.
        /// </summary><remarks>Kor:부재의 부피 정보. (mm)세제곱->(m)세제곱 | Eng:</remarks>
        [Description("")]
        [ReadOnly(true)]
        [VIZCategory("지오메트리", "TXT0158")]
        [VIZDisplayName("부피 (m³)", "TXT0167")]
        public string Volume
        {
            get;
            set;
        }

        /// <summary>
        /// 부재의 Density.
        /// </summary><remarks>Kor:밀도 (kg/m³). | Eng:</remarks>
        [Description("")]
        [VIZCategory("지오메트리", "TXT0158")]
        [ReadOnly(false)]
        [VIZDisplayName("밀도 (kg/m³)", "TXT0168")]
        public string Density
        {
            // Density is the only property of this class marked ReadOnly(false), so the grid lets
            // it be edited; assigning this string does not recompute Weight, only SetDensity does.
            get;
            set;
        }

        /// <summary>
        /// 부재의 MassCenterPoint 데이터.
        /// </summary><remarks>Kor:부재의 Type MassCenterPoint 데이터. | Eng:</remarks>
        [VIZCategory("지오메트리", "TXT0158")]
        [VIZDisplayName("질량중심 (mm)", "TXT0170")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Description("")]
        [ReadOnly(true)]
        public VIZDesignPoint3D MassCenterPoint
        {
            get;
            set;
        }

        /// <summary>
        /// 부재의 Weight.
        /// </summary><remarks>Kor:부재의 중량 (kg). | Eng:</remarks>
        [VIZCategory("지오메트리", "TXT0158")]
        [ReadOnly(true)]
        [VIZDisplayName("중량 (kgf)", "TXT0266")]
        [Description("")]
        public string Weight
        {
            get;
            set;
        }

        /// <summary>
        /// Volume in m³ as a float, filled only by the string constructor and read by SetDensity;
        /// Browsable(false) keeps it out of the grid.
        /// </summary>
        [Browsable(false)]
        public float fBaseVolume { get; set; }
    }

    /// <summary>
    /// 집합객체(기본 객체 요소(geometry)의 조합 + 기본 객체 요소들로 이루어진 1개의 객체)의 데이타
    /// </summary>
    public class VIZDesignObjectsPropertyVO
    {
        /// <summary>
        /// 집합객체의 화면요소 정보입니다.<br />
        /// </summary>
        public VIZDesignObjectsPropertyVO()
        {
            // Same zeroed defaults as the single-object class; this class has no name or assembly
            // path properties.
            SurfaceArea = "0.00";
            Volume = "0.00";
            Density = "0.00";
            Weight = "0.00";

            MinPoint = new VIZDesignPoint3D("0.00", "0.00", "0.00");
            MaxPoint = new VIZDesignPoint3D("0.00", "0.00", "0.00");
            MassCenterPoint = new VIZDesignPoint3D("0.00", "0.00", "0.00");
            SizeAxis = new VIZDesignSizeToAxis("0.00", "0.00", "0.00");
            CenterPoint = new VIZDesignPoint3D("0.00", "0.00", "0.00");
        }

        /// <summary>
        /// 집합객체의 화면요소 정보입니다.<br />
        /// </summary>
        public VIZDesignObjectsPropertyVO(string str)
        {
            // Null or empty input yields the zeroed state of the else branch.
            if (!string.IsNullOrEmpty(str))
            {
                // Uses the same 21-column layout as the single-object record, but columns 0 and 1
                // are skipped because this class stores no name or path.
                string[] arrTemp = IVIZZARD.GetColumnData(str);

                // Same unit conversions as the single-object constructor: area divided by
                // 1,000,000 and volume by 1,000,000,000.
                float nSurfaceArea = (Convert.ToSingle(arrTemp[2]) / (1000 * 1000));
                SurfaceArea = nSurfaceArea.ToString();

                float nVolume = (Convert.ToSingle(arrTemp[3]) / (1000 * 1000 * 1000));
                fBaseVolume = nVolume;
                Volume = nVolume.ToString();

                Density = "0.00";
                Weight = "0.00";
                
                // There is no DAView one-decimal reformatting here; all coordinate text is kept
                // exactly as read.
                MinPoint = new VIZDesignPoint3D(arrTemp[4], arrTemp[5], arrTemp[6]);
                MaxPoint = new VIZDesignPoint3D(arrTemp[7], arrTemp[8], arrTemp[9]);
                MassCenterPoint = new VIZDesignPoint3D(arrTemp[10], arrTemp[11], arrTemp[12]);
                SizeAxis = new VIZDesignSizeToAxis(arrTemp[13], arrTemp[14], arrTemp[15]);
                CenterPoint = new VIZDesignPoint3D(arrTemp[16], arrTemp[17], arrTemp[18]);
                
                Density = arrTemp[19];
                SetWeight(arrTemp[20]);
            }
            else
            {
                SurfaceArea = "0.00";
                Volume = "0.00";
                Density = "0.00";
                Weight = "0.00";
                
                MinPoint = new VIZDesignPoint3D("0.00", "0.00", "0.00");
                MaxPoint = new VIZDesignPoint3D("0.00", "0.00", "0.00");
                MassCenterPoint = new VIZDesignPoint3D("0.00", "0.00", "0.00000000");
                SizeAxis = new VIZDesignSizeToAxis("0.00", "0.00", "0.00");
                CenterPoint = new VIZDesignPoint3D("0.00", "0.00", "0.00");
            }
        }

        /// <summary>
        /// 집합 개체의 밀도를 설정합니다. 밀도 설정에 따른 중량이 계산됩니다.
        /// </summary>
        /// <param name="fDensity">밀도(kg/m³)</param>
        public void SetDensity(float fDensity)
        {
            // Same calculation as the single-object SetDensity, using this object's own
            // fBaseVolume.
            Density = Math.Round(fDensity, 2).ToString();

            float fWeight = Convert.ToSingle(fBaseVolume) * fDensity;
            if (fWeight != 0.0f)
                Weight = (Math.Round(fWeight, 2)).ToString();
            else
                Weight = "0.00";
        }

        /// <summary>
        /// 집합 개체의 중량 정보를 설정합니다.
        /// </summary>
        /// <param name="strMass">mass 정보</param>
        void SetWeight(string strMass)
        {
            // Same rules as the single-object SetWeight: empty or zero gives "0.00", otherwise the
            // value is rounded to two decimals.
            if (string.IsNullOrEmpty(strMass))
            {
                Weight = "0.00";
            }
            else
            {
                float fTemp = Convert.ToSingle(strMass);
                if (fTemp != 0.0f)
                    Weight = (Math.Round(fTemp, 2)).ToString();
                else
                    Weight = "0.00";
            }
        }
        
        /// <summary>
        /// 부재의 SizeAxis 데이터.
        /// </summary><remarks>Kor:해당 부재의 X, Y, Z 축 크기. | Eng:</remarks>
        [ReadOnly(true)]
        [Description("")]
        [VIZDisplayName("개체크기 (mm)", "TXT0162")]
        [VIZCategory("바운드박스", "TXT0157")]
        public VIZDesignSizeToAxis SizeAxis
        {
            get;
            set;
        }

        /// <summary>
        /// 부재의 중심점 데이터.
        /// </summary><remarks>Kor:해당 부재의 X, Y, Z 각축의 중심점. | Eng:</remarks>
        [Description("")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [VIZCategory("바운드박스", "TXT0157")]
        [ReadOnly(true)]
        [VIZDisplayName("중심점 (mm)", "TXT0163")]
        public VIZDesignPoint3D CenterPoint
        {
            get;
            set;
        }

        /// <summary>
        /// 부재의 MaxPoint 데이터.
        /// </summary><remarks>Kor:부재의 Type MaxPoint 데이터. | Eng:</remarks>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [VIZCategory("바운드박스", "TXT0157")]
        [VIZDisplayName("최대점 (mm)", "TXT0164")]
        [ReadOnly(true)]
        [Description("")]
        public VIZDesignPoint3D MaxPoint
        {
            get;
            set;
        }

        /// <summary>
        /// 부재의 MinPoint 데이터.
        /// </summary><remarks>Kor:부재의 Type MinPoint 데이터. | Eng:</remarks>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Description("")]
        [ReadOnly(true)]
        [VIZDisplayName("최소점 (mm)", "TXT0165")]
        [VIZCategory("바운드박스", "TXT0157")]
        public VIZDesignPoint3D MinPoint
        {
            get;
            set;
        }

        /// <summary>
        /// 부재의 SurfaceArea.
        /// </summary><remarks>Kor:부재의 표면적 정보 (mm)제곱->(m)제곱. | Ent:</remarks>
        [VIZDisplayName("표면적 (m²)", "TXT0166")]
        [VIZCategory("지오메트리", "TXT0158")]
        [ReadOnly(true)]
        [Description("")]
        public string SurfaceArea
        {
            get;
            set;
        }

        /// <summary>
        /// 부재의 Volume.
        /// </summary><remarks>Kor:부재의 부피 정보. | Eng:</remarks>
        [ReadOnly(true)]
        [Description("")]
        [VIZCategory("지오메트리", "TXT0158")]
        [VIZDisplayName("부피 (m³)", "TXT0167")]
        public string Volume
        {
            get;
            set;
        }

        /// <summary>
        /// 부재의 Density.
        /// </summary><remarks>Kor:밀도 (kg/m³). | Eng:</remarks>
        [VIZDisplayName("밀도 (kg/m³)", "TXT0168")]
        [ReadOnly(false)]
        [VIZCategory("지오메트리", "TXT0158")]
        [Description("")]
        public string Density
        {
            // Density is again the only property marked editable; setting it directly leaves
            // Weight unchanged.
            get;
            set;
        }

        /// <summary>
        /// 부재의 MassCenterPoint 데이터.
        /// </summary><remarks>Kor:부재의 Type MassCenterPoint 데이터. | Eng:</remarks>
        [Description("")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [VIZDisplayName("질량중심 (mm)", "TXT0170")]
        [ReadOnly(true)]
        [VIZCategory("지오메트리", "TXT0158")]
        public VIZDesignPoint3D MassCenterPoint
        {
            get;
            set;
        }

        /// <summary>
        /// 부재의 Weight.
        /// </summary><remarks>Kor:부재의 중량 (kg). | Eng:</remarks>
        [ReadOnly(true)]
        [Description("")]
        [VIZCategory("지오메트리", "TXT0158")]
        [VIZDisplayName("중량 (kgf)", "TXT0266")]
        public string Weight
        {
            get;
            set;
        }

        /// <summary>
        /// Float volume in m³ for SetDensity, hidden from the grid.
        /// </summary>
        [Browsable(false)]
        public float fBaseVolume { get; set; }
    }

    /// <summary>
    /// ExpandableObjectConverter lets the grid show each point as one collapsed line from ToString
    /// and expand it into X, Y and Z rows.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class VIZDesignPoint3D
    {
        /// <summary>
        /// Values are stored as given, with no parsing, so any text is accepted.
        /// </summary>
        public VIZDesignPoint3D(string x, string y, string z)
        {
            X = x;
            Y = y;
            Z = z;
        }
        [VIZDisplayName("X좌표", "TXT0177")]
        [ReadOnly(true)]
        public string X { get; set; }
        [VIZDisplayName("Y좌표", "TXT0178")]
        [ReadOnly(true)]
        public string Y { get; set; }
        [VIZDisplayName("Z좌표", "TXT0179")]
        [ReadOnly(true)]
        public string Z { get; set; }

        /// <summary>
        /// Joins the three components, e.g. "1.0, 2.0, 3.0"; string.Format prints a null component
        /// as empty text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}, {1}, {2}", X, Y, Z);
        }
    }

    /// <summary>
    /// Same expandable display pattern as VIZDesignPoint3D, for the extent along each axis.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class VIZDesignSizeToAxis
    {
        public VIZDesignSizeToAxis(string x, string y, string z)
        {
            SizeToAxisX = x;
            SizeToAxisY = y;
            SizeToAxisZ = z;
        }
        [VIZDisplayName("X방향", "TXT0174")]
        [ReadOnly(true)]
        public string SizeToAxisX { get; set; }
        [VIZDisplayName("Y방향", "TXT0175")]
        [ReadOnly(true)]
        public string SizeToAxisY { get; set; }
        [VIZDisplayName("Z방향", "TXT0176")]
        [ReadOnly(true)]
        public string SizeToAxisZ { get; set; }

        /// <summary>
        /// Shown collapsed as the three sizes in X, Y, Z order, e.g. "100, 50, 20".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}, {1}, {2}", SizeToAxisX, SizeToAxisY, SizeToAxisZ);
        }
    }
}

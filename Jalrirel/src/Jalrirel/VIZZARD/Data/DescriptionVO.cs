/*
 * Holds value objects for labelled numbers and for a part's geometry properties shown in a
 * property grid. DescriptonVO and DescriptonfVO pair display text with an int or a float, and
 * ToString exposes only the text. VIZDesignFilePropertyVO is filled either with zero defaults or
 * by parsing one delimited record, converting area and volume to m² and m³ and keeping the
 * unrounded volume in fBaseVolume. SetDensity later multiplies that stored volume by a new density
 * to recompute Weight, so it gives a nonzero weight only after the string constructor has run with
 * a nonzero volume.
 */
using System;
using System.ComponentModel;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Data
{
    /// <summary>
    /// Description Text 값을 설명하는 Category
    /// </summary>
    public class DescriptonVO
    {
        /// <summary>
        /// 설명 text
        /// </summary>
        public string Descripton
        {
            get;
            set;
        }

        /// <summary>
        /// 실제 값
        /// </summary>
        public int Value
        {
            get;
            set;
        }

        /// <summary>
        /// 문자열로 변환
        /// Combobox등에서 출력될 때 표한 되는 모습
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns the text unchanged, so an instance built with the default constructor
            // returns null until Descripton is set.
            return Descripton;
        }

        /// <summary>
        ///  기본 생성자
        /// </summary>
        public DescriptonVO()
        {
        }

        /// <summary>
        /// 파라메터 생성자
        /// </summary>
        /// <param name="strDescripton">설명</param>
        /// <param name="nValue">실제값</param>
        public DescriptonVO(string strDescripton, int nValue)
            : this()
        {
            // Chains to the empty default constructor first, then assigns both values as given,
            // with no check on either.
            this.Descripton = strDescripton;
            this.Value = nValue;
        }
    }

    /// <summary>
    /// Descriptions 값을 가지는 Float Category
    /// </summary>
    public class DescriptonfVO
    {
        /// <summary>
        /// 설명
        /// </summary>
        public string Descripton
        {
            get;
            set;
        }

        /// <summary>
        /// 실제값
        /// </summary>
        public float Value
        {
            get;
            set;
        }

        /// <summary>
        /// 문자열 변환
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Same display rule as DescriptonVO: only the text is shown, and the float value stays
            // out of the list.
            return Descripton;
        }

        /// <summary>
        /// 기본 생성자
        /// </summary>
        public DescriptonfVO()
        {
        }

        /// <summary>
        /// 파라미터 생성자
        /// </summary>
        /// <param name="strDescripton">설명</param>
        /// <param name="nValue">실제값</param>
        public DescriptonfVO(string strDescripton, float nValue)
            : this()
        {
            this.Descripton = strDescripton;
            this.Value = nValue;
        }
    }

    /// <summary>
    /// 조작판넬 파일 목록 속성을 나타내기 위한 VO
    /// </summary>
    public class VIZDesignFilePropertyVO
    {
        /// <summary>
        /// 파트명
        /// </summary>
        [VIZDisplayName("개체이름", "TXT0160")]
        [Description("")]
        [ReadOnly(true)]
        [VIZCategory("일반", "TXT0156")]
        public string PartName
        {
            get; set;
        }
        /// <summary>
        /// 어셈블리 경로
        /// </summary>
        [VIZDisplayName("어셈블리 경로", "TXT0161")]
        [VIZCategory("일반", "TXT0156")] 
        [Description("")]
        [ReadOnly(true)]
        public string AssemblyPath
        {
            get; set;
        }

        /// <summary>
        /// 각 축 크기
        /// </summary>
        [ReadOnly(true)]
        [VIZCategory("바운드박스", "TXT0157")] 
        [Description("")]
        [VIZDisplayName("개체크기 (mm)", "TXT0162")]
        public VIZDesignSizeToAxis SizeAxis
        {
            // Read-only in the grid; unlike the point properties it has no
            // ExpandableObjectConverter attribute here, so how it unfolds depends on
            // VIZDesignSizeToAxis itself.
            get;
            set;
        }

        /// <summary>
        /// 파트 중심 좌표
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [VIZCategory("바운드박스", "TXT0157")] 
        [Description("")]
        [VIZDisplayName("중심점 (mm)", "TXT0163")]
        [ReadOnly(true)]
        public VIZDesignPoint3D CenterPoint
        {
            // ExpandableObjectConverter lets a PropertyGrid unfold the point into its own
            // sub-properties.
            get;
            set;
        }
        /// <summary>
        /// 파트의 바운드박스 최대 좌표
        /// </summary>
        [ReadOnly(true)]
        [Description("")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [VIZDisplayName("최대점 (mm)", "TXT0164")]
        [VIZCategory("바운드박스", "TXT0157")] 
        public VIZDesignPoint3D MaxPoint
        {
            get;
            set;
        }
        /// <summary>
        /// 파트의 바운드박스 최소 좌표
        /// </summary>
        [VIZCategory("바운드박스", "TXT0157")] 
        [ReadOnly(true)]
        [VIZDisplayName("최소점 (mm)", "TXT0165")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Description("")]
        public VIZDesignPoint3D MinPoint
        {
            get;
            set;
        }
        /// <summary>
        /// 파트의 표면적
        /// </summary>
        [Description("")]
        [VIZCategory("지오메트리", "TXT0158")] 
        [ReadOnly(true)]
        [VIZDisplayName("표면적 (m²)", "TXT0166")]
        public string SurfaceArea
        {
            get;
            set;
        }
        /// <summary>
        /// 파트의 부피
        /// </summary>
        [VIZCategory("지오메트리", "TXT0158")] 
        [ReadOnly(true)]
        [Description("")]
        [VIZDisplayName("부피 (m³)", "TXT0167")]
        public string Volume
        {
            get;
            set; 
        }
        /// <summary>
        /// 파트의 밀도
        /// </summary>
        [VIZDisplayName("밀도 (kg/m³)", "TXT0168")]
        [Description("")]
        [VIZCategory("지오메트리", "TXT0158")] 
        [ReadOnly(false)]
        public string Density
        {
            // Only this property is marked ReadOnly(false), so a grid user can edit it; the auto
            // setter leaves Weight untouched, and SetDensity is what recomputes the weight from a
            // new density.
            get;
            set;
        }
        /// <summary>
        /// 파트의 질량
        /// </summary>
        [ReadOnly(true)]
        [VIZDisplayName("중량 (kgf)", "TXT0266")]
        [Description("")]
        [VIZCategory("지오메트리", "TXT0158")] 
        public string Weight
        {
            // Read-only in the grid, though its text changes whenever SetDensity runs.
            get;
            set;
        }
        /// <summary>
        /// 파트의 질량 중심 좌표
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [VIZCategory("지오메트리", "TXT0158")] 
        [ReadOnly(true)]
        [Description("")]
        [VIZDisplayName("질량중심 (mm)", "TXT0170")]
        public VIZDesignPoint3D MassCenterPoint
        {
            get;
            set;            
        }
        /// <summary>
        /// 도메인 정보
        /// </summary>
        [VIZDisplayName("도메인", "TXT0171")]
        [ReadOnly(true)]
        [Description("")]
        [VIZCategory("메타정보", "TXT0159")] 
        public string Domain
        {
            get;
            set;
        }
        /// <summary>
        /// 생성일
        /// </summary>
        [VIZDisplayName("생성일", "TXT0172")]
        [ReadOnly(true)]
        [Description("")]
        [VIZCategory("메타정보", "TXT0159")] 
        public string CreateDate
        {
            get;
            set;
        }
        /// <summary>
        /// 생성자 정보
        /// </summary>
        [VIZDisplayName("생성자", "TXT0173")]
        [ReadOnly(true)]
        [Description("")]
        [VIZCategory("메타정보", "TXT0159")] 
        public string CreateUser
        {
            get;
            set;
        }

        /// <summary>
        /// 밀도 계산을 위한 Base Volume 값
        /// </summary>
        [Browsable(false)]
        public float fBaseVolume
        {
            // Hidden from the grid by Browsable(false); holds the unrounded volume in m³ parsed by
            // the string constructor and is the factor SetDensity multiplies by. It stays 0 after
            // the default constructor or an empty string.
            get;
            set;
        }

        /// <summary>
        /// 기본 생성자
        /// </summary>
        public VIZDesignFilePropertyVO()
        {
            // Numeric fields start as the text "0.00" and each point and size gets its own zero
            // instance, so none of them is null; Domain, CreateDate and CreateUser stay null here,
            // unlike in the empty-string branch of the other constructor.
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
        /// 파라미터 생성자
        /// </summary>
        /// <param name="str">속성 데이터 문자열</param>
        public VIZDesignFilePropertyVO(string str)
        {
           
            // Null or empty input takes the zero-default branch below instead of parsing.
            if (!string.IsNullOrEmpty(str))
            {
                // Indexes 0 through 23 are read, so the returned array must hold at least 24
                // fields or an IndexOutOfRangeException is thrown; a non-numeric area or volume
                // field throws FormatException from Convert.ToSingle.
                string[] row = IVIZZARD.GetColumnData(str);
                PartName = row[0];
                AssemblyPath = row[1];
                // Divides by 1,000,000 to fit the m² label when the raw area is in mm²; e.g.
                // 2500000 becomes 2.5, stored as the text "2.5".
                float fArea = (float)Convert.ToSingle(row[2]) / 1000000;
                SurfaceArea = fArea.ToString();
                // Divides by 1,000,000,000 to fit the m³ label; e.g. 3000000 becomes 0.003, which
                // is both shown in Volume and kept in fBaseVolume for SetDensity.
                float fVolume = Convert.ToSingle(row[3])/ 1000000000;
                fBaseVolume = fVolume;
                Volume = fVolume.ToString();
                Density = "0.00";
                Weight = "0.00";

                // Fields 4 to 18 come in groups of three strings passed through as text without
                // parsing: minimum, maximum, mass centre, axis sizes, then centre, in that order.
                MinPoint = new VIZDesignPoint3D(row[4], row[5], row[6]);
                MaxPoint = new VIZDesignPoint3D(row[7], row[8], row[9]);
                MassCenterPoint = new VIZDesignPoint3D(row[10], row[11], row[12]);
                SizeAxis = new VIZDesignSizeToAxis(row[13], row[14], row[15]);
                CenterPoint = new VIZDesignPoint3D(row[16], row[17], row[18]);
                // Field 19 replaces the "0.00" set above and is stored as text, neither parsed nor
                // rounded.
                Density = row[19];

                // Field 20 is skipped here and handed to SetWeight last, after the metadata fields
                // 21 to 23.
                Domain = row[21];
                CreateDate = row[22];
                CreateUser = row[23];
                // The weight comes straight from field 20 rather than from volume times density;
                // SetWeight parses and rounds it.
                SetWeight(row[20]);
            }
            else
            {
                // Same zero state as the default constructor, except that the three metadata
                // strings become string.Empty instead of null; fBaseVolume stays 0.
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
                Domain = string.Empty;
                CreateDate = string.Empty;
                CreateUser = string.Empty;
            }
        }

        /// <summary>
        /// 밀도 값 변경 후 Weight를 계산 합니다.
        /// </summary>
        /// <param name="fDensity"></param>
        public void SetDensity(float fDensity)
        {
            // 소숫점 2자리에서 반올림
            Density = Math.Round(fDensity, 2).ToString();

            // Weight is base volume times density; e.g. 0.003 m³ at 7850 gives 23.55, stored as
            // "23.55". Density above is stored rounded, but the unrounded fDensity is used in this
            // product.
            float fWeight = Convert.ToSingle(fBaseVolume) * fDensity;

            float fZeroVolume = fWeight;
            // A zero product, from a zero base volume or a zero density, is written as the fixed
            // text "0.00"; a nonzero result goes through ToString, which drops trailing zeros, so
            // 15.70 shows as "15.7".
            if (!(fZeroVolume == 0))
            {
                // 소숫점 2자리에서 반올림
                Weight = Math.Round(fWeight, 2).ToString();
            }
            else
            {
                Weight = "0.00";
            }
        }

        /// <summary>
        /// 파라미터로 입력된 문자열 내용으로 Weight를 계산 합니다.
        /// </summary>
        /// <param name="strMass">무게</param>
        private void SetWeight(string strMass)
        {
            // Null or empty field 20 yields "0.00" without calling Convert.ToSingle.
            if (string.IsNullOrEmpty(strMass))
            {
                Weight = "0.00";
            }
            else
            {
                // Convert.ToSingle throws FormatException on non-numeric text; e.g. "12.3456"
                // becomes 12.35 after rounding, and Math.Round rounds an exact midpoint to even by
                // default.
                float fZeroVolume = Convert.ToSingle(strMass);
                if (!(fZeroVolume == 0))
                {
                    // 소숫점 2자리에서 반올림
                    Weight = Math.Round(fZeroVolume, 2).ToString();
                }
                else
                {
                    // Zero gets the padded "0.00" text, matching the defaults, instead of the "0"
                    // that ToString would produce.
                    Weight = "0.00";
                }
            }
        }
    }
}

/*
 * Value objects for one process animation effect: SimulationEffectItem links a start shape, an end
 * shape and a transform, holding both the object references and their names. Each class has a
 * parameterless constructor that fills defaults with a fresh GUID, and a constructor that reads a
 * System.Data.DataRow by column name, converting the cell text with Convert.
 * SimulationTransformItem works out its move and rotate flags from a nonzero distance and angle.
 * SimulationShapeItem works out its color and alpha flags from its shape type, and keeps opacity
 * as a 0–100 integer that is also exposed as a 0–1 float. ToString returns Name in all three
 * classes.
 */
using System;

namespace Jalrirel.VIZZARD.Animation.ValueObject
{
    /// <summary>
    /// 공정 애니메이션 효과에 적용할 대상
    /// </summary>
    public class SimulationEffectItem
    {
        /// <summary>
        /// Public field rather than a property; both constructors set it to USE.
        /// </summary>
        public SimulationEffectType Type;

        public int AnimationID { get; set; }
        public int StartAnimationID { get; set; }
        public int EndAnimationID { get; set; }
        public string UID { get; set; }
        public int ID { get; set; }
        public float fStartTime { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        
        public SimulationShapeItem StartShape { get; set; }
        public SimulationShapeItem EndShape { get; set; }
        public SimulationTransformItem Transform { get; set; }
        public string StartShapeName { get; set; }
        public string EndShapeName { get; set; }
        public string TransformName { get; set; }

        public SimulationEffectItem()
        {
            Type = SimulationEffectType.USE;
            UID = Guid.NewGuid().ToString();
            Name = string.Empty;
            StartShapeName = string.Empty;
            EndShapeName = string.Empty;
            TransformName = string.Empty;
        }

        /// <summary>
        /// Only the UID, ID and the four name columns are read. StartShape, EndShape and Transform
        /// stay null, and the animation IDs and fStartTime stay 0 until other code sets them. The
        /// ID text must parse as an integer, or Convert.ToInt32 throws FormatException.
        /// </summary>
        public SimulationEffectItem(System.Data.DataRow row)
        {
            Type = SimulationEffectType.USE;
            UID = row["UID"].ToString();
            ID = Convert.ToInt32(row["ID"].ToString());
            Name = row["Name"].ToString();
            StartShapeName = row["StartShapeName"].ToString();
            EndShapeName = row["EndShapeName"].ToString();
            TransformName = row["TransformName"].ToString();
        }

        public override string ToString()
        {
            return Name.ToString();
        }

    }

    /// <summary>
    /// 대상에 적용할 변환 데이터
    /// </summary>
    public class SimulationTransformItem
    {
        public PeldaNo.SimulationTransformType Type { get; set; }
        public string ID { get; set; }
        public string Name { get; set; }
        public string MoveAxis { get; set; }
        public string RotateAxis { get; set; }        
        public float Time { get; set; }
        public float Distance { get; set; }
        public float Angle { get; set; }

        /// <summary>
        /// Any nonzero Distance, negative or tiny (0.0001), counts as a move, because the test is
        /// an exact float comparison with zero.
        /// </summary>
        public bool bMove
        {
            get
            {
                if (this.Distance != 0.0f)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Same exact comparison as bMove, applied to Angle.
        /// </summary>
        public bool bRotate
        {
            get
            {
                if (this.Angle != 0.0f)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Time is not assigned and stays 0; both axes default to "+X".
        /// </summary>
        public SimulationTransformItem()
        {
            Type = PeldaNo.SimulationTransformType.Used;
            ID = Guid.NewGuid().ToString();
            Name = string.Empty;
            MoveAxis = "+X";
            RotateAxis = "+X";
            Distance = 0.0f;
            Angle = 0.0f;
        }

        /// <summary>
        /// Time is not read from the row and stays 0. Distance and Angle are parsed from text by
        /// Convert.ToSingle under the current culture.
        /// </summary>
        public SimulationTransformItem(System.Data.DataRow row)
        {
            ID = row["ID"].ToString();
            Name = row["Name"].ToString();
            Type = (PeldaNo.SimulationTransformType)Convert.ToInt32(row["Type"].ToString());
            MoveAxis = row["MoveAxis"].ToString();
            Distance = Convert.ToSingle(row["Distance"].ToString());
            RotateAxis = row["RotateAxis"].ToString();
            Angle = Convert.ToSingle(row["Angle"].ToString());            
        }

        public override string ToString()
        {
            return Name.ToString();
        }
    }

    /// <summary>
    /// 대상에 애니메이션 효과를 적용하는 속성
    /// </summary>
    public class SimulationShapeItem
    {
        public PeldaNo.SimulationShapeType Type { get; set; }
        private DescriptionVO _strType;
        /// <summary>
        /// Assigning strType also sets Type by casting value.Value, so a null value throws
        /// NullReferenceException before the backing field changes. Assigning Type directly leaves
        /// strType as it was.
        /// </summary>
        public DescriptionVO strType
        {
            get { return this._strType; }
            set
            {
                this.Type = (PeldaNo.SimulationShapeType)value.Value;
                this._strType = value;
            }
        }
        public int StartAnimationID { get; set; }
        public int EndAnimationID { get; set; }
        public string ID { get; set; }
        public string Name { get; set; }
        public System.Drawing.Color Color { get; set; }
        public int Transparent { get; set; }
        public bool bShow { get; set; }
        public bool bShowKey { get; set; }

        /// <summary>
        /// Only the Color type returns true; every other value, listed or not, gives false.
        /// </summary>
        public bool bChangeColor
        {
            get
            {
                if (this.Type == PeldaNo.SimulationShapeType.NotUsed)
                    return false;
                else if (this.Type == PeldaNo.SimulationShapeType.ModelAppearance)
                    return false;
                else if (this.Type == PeldaNo.SimulationShapeType.Hide)
                    return false;
                else if (this.Type == PeldaNo.SimulationShapeType.Color)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// True for ModelAppearance, Hide and Color. Reading it while Type is Hide also sets
        /// Transparent to 0, so the getter changes ChangeAlpha as a side effect.
        /// </summary>
        public bool bChangeAlpha
        {
            get
            {
                if (this.Type == PeldaNo.SimulationShapeType.NotUsed)
                    return false;
                else if (this.Type == PeldaNo.SimulationShapeType.ModelAppearance)
                {
                    return true;
                }
                else if (this.Type == PeldaNo.SimulationShapeType.Hide)
                {
                    this.Transparent = 0;
                    return true;
                }
                else if (this.Type == PeldaNo.SimulationShapeType.Color)
                {
                    return true;
                }

                return false;
            }
        }

        public bool bCurrentGroupTrans { get; set; }
        public System.Drawing.Color ChangeColor { get; set; }
        /// <summary>
        /// Maps the 0–100 Transparent to a fraction: 75 reads as 0.75. Setting 0.456 stores
        /// Convert.ToInt32(45.6) = 46, and a midpoint such as 12.5 rounds to even, giving 12.
        /// </summary>
        public float ChangeAlpha { get { return this.Transparent / 100.0f; } set { this.Transparent = Convert.ToInt32(value * 100.0f); } }

        public SimulationShapeItem()
        {
            Type = PeldaNo.SimulationShapeType.NotUsed;
            ID = Guid.NewGuid().ToString();
            Name = string.Empty;
            Color = System.Drawing.Color.White;
            Transparent = 0;
            bShow = true;
        }

        /// <summary>
        /// bShow is not set here and stays false, unlike the parameterless constructor, and strType
        /// stays null. The color is opaque RGB; any component outside 0–255 makes FromArgb throw
        /// ArgumentException.
        /// </summary>
        public SimulationShapeItem(System.Data.DataRow row)
        {
            this.ID = row["ID"].ToString();
            this.Name = row["Name"].ToString();
            this.Type = (PeldaNo.SimulationShapeType)Convert.ToInt32(row["Type"].ToString());
            int r = Convert.ToInt32(row["ColorR"].ToString());
            int g = Convert.ToInt32(row["ColorG"].ToString());
            int b = Convert.ToInt32(row["ColorB"].ToString());
            Color = System.Drawing.Color.FromArgb(r, g, b);
            Transparent = Convert.ToInt32(row["Transparent"].ToString());
        }

        public override string ToString()
        {
            return Name.ToString();
        }
    }
}

/*
 * Describes a frame position as an axis, a label, a grid number and an offset, parsed from a
 * four-column record and printed as text such as "FR12+350".
 */
namespace PeldaNo
{
    using System;
    using System.Runtime.CompilerServices;

    public class FrameVO
    {
        public PeldaNo.Axis Axis { get; set; }

        public string Label { get; set; }

        public int GridID { get; set; }

        /// <summary>
        /// The getter joins Label and GridID, so Label "FR" with GridID 12 gives "FR12". The setter
        /// discards any value.
        /// </summary>
        public string LabelStr
        {
            get
            {
                return string.Format("{0}{1}", this.Label, this.GridID);
            }
            set
            {
            }
        }

        public float Offset { get; set; }

        public FrameVO()
        {
        }

        /// <summary>
        /// Empty or null input leaves every property at its default. Otherwise columns 0-3 give the
        /// axis, label, grid number and offset, and the axis number is cast to the enum without a
        /// range check.
        /// </summary>
        public FrameVO(string value) : this()
        {
            if (!string.IsNullOrEmpty(value))
            {
                string[] stcValues = Util.GetColumnData(value);
                this.Axis = (PeldaNo.Axis) Convert.ToInt32(stcValues[0]);
                this.Label = stcValues[1];
                this.GridID = Convert.ToInt32(stcValues[2]);
                this.Offset = Convert.ToSingle(stcValues[3]);
            }
        }

        /// <summary>
        /// Offset is formatted with "0", so it rounds to whole units. An offset of 0 gives "FR12",
        /// 350.4 gives "FR12+350", and -200 gives "FR12-200" because the minus sign comes from the
        /// number itself.
        /// </summary>
        public override string ToString()
        {
            if (this.Offset == 0f)
            {
                return this.LabelStr;
            }
            if (this.Offset > 0f)
            {
                return string.Format("{0}+{1}", this.LabelStr, this.Offset.ToString("0"));
            }
            return string.Format("{0}{1}", this.LabelStr, this.Offset.ToString("0"));
        }
    }
}

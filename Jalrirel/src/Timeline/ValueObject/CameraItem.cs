/*
 * Holds one camera entry on a timeline: a selection flag, indexes, a camera ID, start and end
 * times, and the rectangles it is drawn in. The string constructor fills only ID and fStartTime,
 * from a row split by IVIZZARD.GetColumnData; StartTime, EndTime and the rectangles are set by
 * callers through the properties and the two Set methods. CameraItem2 repeats CameraItem member
 * for member as a separate type.
 */
using System;
using System.Drawing;
using Jalrirel.VIZZARD.Interface;



namespace Timeline.ValueObject
{
    public class CameraItem
    {
        public bool IsSelect;
        /// <summary>
        /// True only when the string constructor parsed column 1 as a float. It stays false for the
        /// parameterless constructor, a null or empty row, or text that does not parse.
        /// </summary>
        public bool bStartTimeParse;

        /// <summary>
        /// 인덱스 값
        /// </summary>
        public int Index { get; set; }
        public int IndexTmp { get; set; }

        /// <summary>
        /// Camera ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 시간
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 종료시간
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 타서뷰 렉트위치
        /// </summary>
        public RectangleF rect { get; set; }

        /// <summary>
        /// 이미지위치
        /// </summary>
        public RectangleF rectImage { get; set; }
        /// <summary>
        /// Start time read from column 1 as a float; it is 0 when parsing fails.
        /// </summary>
        public float fStartTime { get; set; }

        public CameraItem()
        {
            IsSelect = false;
            bStartTimeParse = false;            
        }

        public CameraItem(string value)
        {
            IsSelect = false;
            bStartTimeParse = false;            
            // A null or empty row leaves ID at 0 and both flags false. Any other row must split
            // into at least two columns, or indexing values throws.
            if (string.IsNullOrEmpty(value)) return;
            string[] values = IVIZZARD.GetColumnData(value);
            // Convert.ToInt32 throws FormatException when column 0 is not numeric text.
            this.ID = Convert.ToInt32(values[0]);
            float temp_convert = 0f;
            // TryParse uses the current culture, so the decimal separator in the row must match
            // it.
            bStartTimeParse = float.TryParse(values[1], out temp_convert);
            fStartTime = (float)(temp_convert);
        }

        public void SetRect(float x, float y, float width, float height)
        {
            this.rect = new RectangleF(x, y, width, height);
        }

        /// <summary>
        /// 이미지 위치 설정
        /// </summary>
        public void SetImageRect(float x, float y, float width, float height)
        {
            this.rectImage = new RectangleF(x, y, width, height);
        }

    }

    /// <summary>
    /// 스토리 카메라 사용
    /// </summary>
    public class CameraItem2
    {
        public bool IsSelect;
        public bool bStartTimeParse;

        /// <summary>
        /// 인덱스 값
        /// </summary>
        public int Index { get; set; }
        public int IndexTmp { get; set; }

        /// <summary>
        /// Camera ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 시간
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 종료시간
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 타서뷰 렉트위치
        /// </summary>
        public RectangleF rect { get; set; }

        /// <summary>
        /// 이미지위치
        /// </summary>
        public RectangleF rectImage { get; set; }
        public float fStartTime { get; set; }

        public CameraItem2()
        {
            IsSelect = false;
            bStartTimeParse = false;
        }

        /// <summary>
        /// Parses a row the same way as CameraItem's string constructor and has the same two-column
        /// requirement.
        /// </summary>
        public CameraItem2(string value)
        {
            IsSelect = false;
            bStartTimeParse = false;
            if (string.IsNullOrEmpty(value)) return;
            string[] values = IVIZZARD.GetColumnData(value);
            this.ID = Convert.ToInt32(values[0]);
            float temp_convert = 0f;
            bStartTimeParse = float.TryParse(values[1], out temp_convert);
            fStartTime = (float)(temp_convert);
        }

        public void SetRect(float x, float y, float width, float height)
        {
            this.rect = new RectangleF(x, y, width, height);
        }

        /// <summary>
        /// 이미지 위치 설정
        /// </summary>
        public void SetImageRect(float x, float y, float width, float height)
        {
            this.rectImage = new RectangleF(x, y, width, height);
        }

    }
}

using System;
using System.Collections.Generic;
using System.Drawing;

namespace Timeline.ValueObject
{
    /// <summary>
    /// EffectItem class
    /// </summary>
    public class EffectItem2
    {
        /// <summary>
        /// EffectItem1 index
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// EffectItem1 indextmp
        /// </summary>
        public int IndexTmp { get; set; }
        /// <summary>
        /// EffectItem1 id
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// EffectItem1 IsSelect
        /// </summary>
        public bool IsSelect;
        /// <summary>
        /// EffectItem1 StartTime
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// EffectItem1 EndTime
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// EffectItem1 Rect
        /// </summary>
        public RectangleF rect { get; set; }
        /// <summary>
        /// EffectItem1 ImageRect
        /// </summary>
        public RectangleF rectImage { get; set; }
        /// <summary>
        /// EffectItem1 StartTime check flag
        /// </summary>
        public bool bStartTimeParse;
        /// <summary>
        /// EffectItem1 fStartTime
        /// </summary>
        public float fStartTime { get; set; }
        /// <summary>
        /// EffectItem1 title
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// OnEffect
        /// </summary>
        public EffectType OnEffect;
        /// <summary>
        /// EffectItem1 Axis
        /// </summary>
        public string Axis { get; set; }
        /// <summary>
        /// EffectItem1 EffectTime
        /// </summary>
        public float EffectTime { get; set; }
        /// <summary>
        /// EffectItem1 EffectDistance
        /// </summary>
        public float EffectDistance { get; set; }
        /// <summary>
        /// EffectItem1 EffectDate
        /// </summary>
        public DateTime EffectDate { get; set; }
        /// <summary>
        /// EffectItem1 ShowKey
        /// </summary>
        public bool bShowKey { get; set; }
        /// <summary>
        /// EffectItem1 HideKey
        /// </summary>
        public bool bHideKey { get; set; }
        /// <summary>
        /// EffectItem1 ChangeColorKey
        /// </summary>
        public bool bChangeColorKey { get; set; }
        /// <summary>
        /// EffectItem1 BlinkColorKey
        /// </summary>
        public bool bBlinkColorKey { get; set; }
        /// <summary>
        /// EffectKeyType
        /// </summary>
        public EffectKeyType EffectKeyType;
        /// <summary>
        /// change color length (second)
        /// </summary>
        public float fChangeColorEffectSecondLength { get; set; }
        /// <summary>
        /// change color restore src color
        /// </summary>
        public bool bChangeColorEffectRestoreSrcColor { get; set; }
        /// <summary>
        /// change color effect color
        /// </summary>
        public Color colChangeColorEffectColor { get; set; }
        /// <summary>
        /// blink color length (second)
        /// </summary>
        public float fBlinkColorEffectSecondLength { get; set; }
        /// <summary>
        /// blink color restore state
        /// </summary>
        public bool bBlinkColorEffectRestoreState { get; set; }
        /// <summary>
        /// blink color effect color
        /// </summary>
        public Color colBlinkColorEffectColor { get; set; }
        /// <summary>
        /// DistanceType
        /// </summary>
        public EffectDistanceType DistanceType;
        /// <summary>
        /// constructor
        /// </summary>
        public EffectItem2()
        {
            // These defaults match the ones the parsing constructor uses before it reads any
            // column.
            IsSelect = false;
            bStartTimeParse = false;
            OnEffect = EffectType.OFF;
            EffectKeyType = EffectKeyType.SHOW;
            DistanceType = EffectDistanceType.mm;
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="value">db or string value</param>
        public EffectItem2(string value)
        {
            IsSelect = false;
            bStartTimeParse = false;
            OnEffect = EffectType.OFF;
            EffectKeyType = EffectKeyType.SHOW;
            DistanceType = EffectDistanceType.mm;

            // Empty input keeps the defaults set above: ID 0, effect OFF, key type SHOW and
            // distance in mm.
            if (string.IsNullOrEmpty(value)) return;
            // Columns 0 to 14 are indexed without a length check, so fewer than 15 columns throws.
            // Integer columns that do not hold an integer throw a FormatException from Convert.
            string[] arr = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(value);
            ID = Convert.ToInt32(arr[0]);

            float i = 0;
            // TryParse sets the out value to 0 on failure. An unparsable start time gives
            // fStartTime 0, and bStartTimeParse false records that it was not read.
            bStartTimeParse = float.TryParse(arr[1], out i);
            fStartTime = i;
            // Only the exact value 1 counts as true. 0, 2 and -1 all read as false.
            bShowKey = Convert.ToInt32(arr[2]) == 1 ? true : false;			//effect1-6
            bHideKey = Convert.ToInt32(arr[3]) == 1 ? true : false;
            bChangeColorKey = Convert.ToInt32(arr[4]) == 1 ? true : false;
            bBlinkColorKey = Convert.ToInt32(arr[5]) == 1 ? true : false;
            // The flags are checked in a fixed priority: show, then hide, then change colour. If
            // none of columns 2 to 5 is 1, the type falls through to BLINKCOLOR, so a row with all
            // four flags at 0 becomes a blink effect.
            if (bShowKey) EffectKeyType = EffectKeyType.SHOW;
            else if (bHideKey) EffectKeyType = EffectKeyType.HIDE;
            else if (bChangeColorKey) EffectKeyType = EffectKeyType.CHANGECOLOR;
            else EffectKeyType = EffectKeyType.BLINKCOLOR;

            // The same variable is reused for each float column. Because TryParse always assigns
            // its out value, a bad column yields 0 and never the previous column's number.
            float.TryParse(arr[6], out i);
            EffectTime = Convert.ToSingle(i);				//effect7
            float.TryParse(arr[7], out i);
            // This value is stored in millimetres. KeyItem2.ConvertEffectDistance converts it for
            // display in other units.
            EffectDistance = i;				//effect8
            Axis = arr[8];							//effect9
            float.TryParse(arr[9], out i);
            fChangeColorEffectSecondLength = i;	//effect10

            bChangeColorEffectRestoreSrcColor = Convert.ToInt32(arr[10]) == 1 ? true : false;
            // The colour column is read as an unsigned integer, so negative text throws here.
            colChangeColorEffectColor = Jalrirel.VIZZARD.Interface.IVIZZARD.GetNetColor(Convert.ToUInt32(arr[11]));

            float.TryParse(arr[12], out i);
            fBlinkColorEffectSecondLength = i;

            bBlinkColorEffectRestoreState = Convert.ToInt32(arr[13]) == 1 ? true : false;
            colBlinkColorEffectColor = Jalrirel.VIZZARD.Interface.IVIZZARD.GetNetColor(Convert.ToUInt32(arr[14]));
            // Column 15 may be missing or not an integer. In that case the effect turns ON. A
            // present value turns it OFF unless it is exactly 1.
            try
            {
                OnEffect = Convert.ToInt32(arr[15]) == 1 ? EffectType.ON : EffectType.OFF;
            }
            catch(Exception)
            {
                OnEffect = EffectType.ON;
            }
            // Column 16 may be missing, which gives an empty title. An empty input string returns
            // early instead and leaves Title null.
            try
            {
                Title = arr[16];
            }
            catch (Exception)
            {
                Title = string.Empty;
            }
        }

        /// <summary>
        /// Keyitem Rect
        /// </summary>
        /// <param name="x">item x</param>
        /// <param name="y">item y</param>
        /// <param name="width">item width</param>
        /// <param name="height">item height</param>
        public void SetRect(float x, float y, float width, float height)
        {
            // RectangleF is a struct, so a field of the property cannot be assigned in place. The
            // whole rectangle is replaced instead.
            rect = new RectangleF(x, y, width, height);
        }

        /// <summary>
        /// Keyitem Rect
        /// </summary>
        /// <param name="x">item x</param>
        /// <param name="y">item y</param>
        /// <param name="width">item width</param>
        /// <param name="height">item height</param>
        public void SetImageRect(float x, float y, float width, float height)
        {
            rectImage = new RectangleF(x, y, width, height);
        }
    }

    /// <summary>
    /// Frame class
    /// </summary>
    public class Frame
    {
        /// <summary>
        /// StartIndex
        /// </summary>
        public int StartIndex { get; set; }
        /// <summary>
        /// EndIndex
        /// </summary>
        public int EndIndex { get; set; }
        /// <summary>
        /// StartTime
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// EndTime
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// StartPoint (Keyframe line)
        /// </summary>
        public Point StartPoint { get; set; }
        /// <summary>
        /// EndPoint (Keyframe line)
        /// </summary>
        public Point EndPoint { get; set; }
        /// <summary>
        /// Rect
        /// </summary>
        public RectangleF Rect { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        public Frame()
        {
        }

        /// <summary>
        /// get min startIndex, max endIndex
        /// </summary>
        /// <param name="startIndex">min startIndex</param>
        /// <param name="endIndex">max endIndex</param>
        public void GetIndex(ref int startIndex, ref int endIndex)
        {
            // The pair is returned in ascending order whichever way the indexes were set. For
            // example, StartIndex 8 and EndIndex 3 give 3 and 8, and equal values give the same
            // index twice.
            if (StartIndex < EndIndex)
            {
                startIndex = StartIndex;
                endIndex = EndIndex;
            }
            else
            {
                startIndex = EndIndex;
                endIndex = StartIndex;
            }
        }
    }

    /// <summary>
    /// Frame2 class
    /// </summary>
    public class Frame2
    {
        /// <summary>
        /// StartIndex
        /// </summary>
        public int StartIndex { get; set; }
        /// <summary>
        /// EndIndex
        /// </summary>
        public int EndIndex { get; set; }
        /// <summary>
        /// StartTime
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// EndTime
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// StartPoint (Keyframe line)
        /// </summary>
        public Point StartPoint { get; set; }
        /// <summary>
        /// EndPoint (Keyframe line)
        /// </summary>
        public Point EndPoint { get; set; }
        /// <summary>
        /// Rect
        /// </summary>
        public RectangleF Rect { get; set; }
        /// <summary>
        /// mouse position
        /// </summary>
        public Point MousePos { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        public Frame2()
        {
        }

        /// <summary>
        /// get min startIndex, max endIndex
        /// </summary>
        /// <param name="startIndex">min startIndex</param>
        /// <param name="endIndex">max endIndex</param>
        public void GetIndex(ref int startIndex, ref int endIndex)
        {
            // The indexes are ordered the same way as in Frame: 8 and 3 give 3 and 8.
            if (StartIndex < EndIndex)
            {
                startIndex = StartIndex;
                endIndex = EndIndex;
            }
            else
            {
                startIndex = EndIndex;
                endIndex = StartIndex;
            }
        }
    }

    /// <summary>
    /// DeleteVO class
    /// </summary>
    public class DeleteVO
    {
        /// <summary>
        /// EffectItem1 index
        /// </summary>
        public int index { get; set; }
        /// <summary>
        /// effect table id
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        public DeleteVO()
        {
        }
    }

    /// <summary>
    /// KeyItem class
    /// </summary>
    public class KeyItem
    {
        /// <summary>
        /// EffectItem1 index
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// EffectItem1 indextmp
        /// </summary>
        public int IndexTmp { get; set; }
        /// <summary>
        /// EffectItem1 id
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// EffectItem1 IsSelect
        /// </summary>
        public bool IsSelect;
        /// <summary>
        /// EffectItem1 StartTime
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// EffectItem1 EndTime
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// EffectItem1 KeyItem1 color
        /// </summary>
        public Color ItemColor { get; set; }
        /// <summary>
        /// EffectItem1 Rect
        /// </summary>
        public RectangleF rect { get; set; }
        /// <summary>
        /// EffectItem1 StartTime check flag
        /// </summary>
        public bool bStartTimeParse;
        /// <summary>
        /// EffectItem1 fStartTime
        /// </summary>
        public float fStartTime { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        public KeyItem()
        {
            IsSelect = false;
            bStartTimeParse = false;
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="value">db or string value</param>
        public KeyItem(string value)
        {
            IsSelect = false;
            bStartTimeParse = false;

            // Only columns 0 and 1 are read. Empty input leaves ID 0 and fStartTime 0.
            if (string.IsNullOrEmpty(value)) return;
            string[] arr = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(value);
            ID = Convert.ToInt32(arr[0]);

            float i = 0;
            // If the start time does not parse, fStartTime is 0 and bStartTimeParse is false.
            bStartTimeParse = float.TryParse(arr[1], out i);
            fStartTime = i;
        }

        /// <summary>
        /// Keyitem Rect
        /// </summary>
        /// <param name="x">item x</param>
        /// <param name="y">item y</param>
        /// <param name="width">item width</param>
        /// <param name="height">item height</param>
        public void SetRect(float x, float y, float width, float height)
        {
            rect = new RectangleF(x, y, width, height);
        }
    }

    /// <summary>
    /// Marker class
    /// </summary>
    public class Marker
    {
        /// <summary>
        /// Marker index
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// Marker id
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Marker StartTime
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// Marker title
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// Marker IsSelect
        /// </summary>
        public bool IsSelect;
        /// <summary>
        /// Marker ItemRect
        /// </summary>
        public RectangleF rectTriangle { get; set; }
        /// <summary>
        /// Marker TextRect
        /// </summary>
        public RectangleF rectString { get; set; }
        /// <summary>
        /// Marker StartTime check flag
        /// </summary>
        public bool bStartTimeParse;
        /// <summary>
        /// Marker fStartTime
        /// </summary>
        public float fStartTime { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        public Marker()
        {
            IsSelect = false;
            bStartTimeParse = false;
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="value">db or string value</param>
        public Marker(string value)
        {
            IsSelect = false;
            bStartTimeParse = false;

            if (string.IsNullOrEmpty(value)) return;
            string[] arr = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(value);
            ID = Convert.ToInt32(arr[0]);

            float i = 0;
            bStartTimeParse = float.TryParse(arr[1], out i);
            fStartTime = i;
            // Column 2 is required here. A row with only two columns throws.
            Title = arr[2];
        }

        /// <summary>
        /// Marker String Rect
        /// </summary>
        /// <param name="x">item x</param>
        /// <param name="y">item y</param>
        /// <param name="width">item width</param>
        /// <param name="height">item height</param>
        public void SetStringRect(float x, float y, float width, float height)
        {
            rectString = new RectangleF(x, y, width, height);
        }

        /// <summary>
        /// Marker Triangle Rect
        /// </summary>
        /// <param name="x">item x</param>
        /// <param name="y">item y</param>
        /// <param name="width">item width</param>
        /// <param name="height">item height</param>
        public void SetTriangleRect(float x, float y, float width, float height)
        {
            rectTriangle = new RectangleF(x, y, width, height);
        }
    }

    /// <summary>
    /// Marker2 class
    /// </summary>
    public class Marker2
    {
        /// <summary>
        /// Marker2 index
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// Marker2 id
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Marker2 StartTime
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// Marker2 title
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// Marker2 IsSelect
        /// </summary>
        public bool IsSelect;
        /// <summary>
        /// Marker2 ItemRect
        /// </summary>
        public RectangleF rectTriangle { get; set; }
        /// <summary>
        /// Marker2 TextRect
        /// </summary>
        public RectangleF rectString { get; set; }
        /// <summary>
        /// Marker2 StartTime check flag
        /// </summary>
        public bool bStartTimeParse;
        /// <summary>
        /// Marker2 fStartTime
        /// </summary>
        public float fStartTime { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        public Marker2()
        {
            IsSelect = false;
            bStartTimeParse = false;
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="value">db or string value</param>
        public Marker2(string value)
        {
            IsSelect = false;
            bStartTimeParse = false;

            if (string.IsNullOrEmpty(value)) return;
            string[] arr = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(value);
            ID = Convert.ToInt32(arr[0]);

            float i = 0;
            bStartTimeParse = float.TryParse(arr[1], out i);
            fStartTime = i;
            // Column 2 is required, as in Marker.
            Title = arr[2];
        }

        /// <summary>
        /// Marker String Rect
        /// </summary>
        /// <param name="x">item x</param>
        /// <param name="y">item y</param>
        /// <param name="width">item width</param>
        /// <param name="height">item height</param>
        public void SetStringRect(float x, float y, float width, float height)
        {
            rectString = new RectangleF(x, y, width, height);
        }

        /// <summary>
        /// Marker Triangle Rect
        /// </summary>
        /// <param name="x">item x</param>
        /// <param name="y">item y</param>
        /// <param name="width">item width</param>
        /// <param name="height">item height</param>
        public void SetTriangleRect(float x, float y, float width, float height)
        {
            rectTriangle = new RectangleF(x, y, width, height);
        }
    }

    /// <summary>
    /// Processminute KeyItem class
    /// </summary>
    public class KeyItem2
    {
        /// <summary>
        /// EffectItem1 index
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// EffectItem1 num
        /// </summary>
        public int Num { get; set; }
        /// <summary>
        /// EffectItem1 process index
        /// </summary>
        public int ProcessIndex { get; set; }
        /// <summary>
        /// EffectItem1 indextmp
        /// </summary>
        public int IndexTmp { get; set; }
        /// <summary>
        /// EffectItem1 id
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// EffectItem1 IsSelect
        /// </summary>
        public bool IsSelect;
        /// <summary>
        /// EffectItem1 StartTime
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// EffectItem1 EndTime
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// EffectItem1 ProcessStartTime
        /// </summary>
        public DateTime ProcessStartTime { get; set; }
        /// <summary>
        /// EffectItem1 ProcessEndTime
        /// </summary>
        public DateTime ProcessEndTime { get; set; }
        /// <summary>
        /// EffectItem1 KeyItem1 color
        /// </summary>
        public Color ItemColor { get; set; }
        /// <summary>
        /// EffectItem1 Rect
        /// </summary>
        public RectangleF rect { get; set; }
        /// <summary>
        /// EffectItem1 processRect
        /// </summary>
        public RectangleF ProcessRect { get; set; }
        /// <summary>
        /// EffectItem1 processRectImage
        /// </summary>
        public RectangleF ProcessRectImage { get; set; }
        /// <summary>
        /// EffectItem1 ImageRect
        /// </summary>
        public RectangleF rectImage { get; set; }
        /// <summary>
        /// EffectItem1 StartTime check flag
        /// </summary>
        public bool bStartTimeParse;
        /// <summary>
        /// EffectItem1 fStartTime
        /// </summary>
        public float fStartTime { get; set; }
        /// <summary>
        /// is effect item?
        /// </summary>
        public bool IsEffectItem;
        /// <summary>
        /// effect item
        /// </summary>
        public EffectItem2 effectItem2 = null;
        /// <summary>
        /// EffectItem1 title
        /// </summary>
        public string EffectTitle
        {
            get
            {
                // The getter returns an empty title when no effect is attached. The setter drops
                // the value in that case.
                if (IsEffectItem && effectItem2 != null)
                {
                    return effectItem2.Title;
                }
                else
                {
                    return string.Empty;
                }
            }
            set 
            {
                // Writes are ignored unless an effect is attached and flagged. The same holds for
                // the other Effect wrapper properties.
                if (IsEffectItem && effectItem2 != null)
                {
                    effectItem2.Title = value;
                }
            }
        }
        /// <summary>
        /// EffectItem1 Effect Axis
        /// </summary>
        public string EffectAxis
        {
            get
            {
                if (IsEffectItem && effectItem2 != null)
                {
                    return effectItem2.Axis;
                }
                else
                {
                    return string.Empty;
                }
            }
            set 
            {
                if (IsEffectItem && effectItem2 != null)
                {
                    effectItem2.Axis = value;
                }
            }
        }
        /// <summary>
        /// EffectItem1 EffectTime
        /// </summary>
        public float EffectTime
        {
            get
            {
                // Without an attached effect this reads as 0.
                if (IsEffectItem && effectItem2 != null)
                {
                    return effectItem2.EffectTime;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                if (IsEffectItem && effectItem2 != null)
                {
                    effectItem2.EffectTime = value;
                }
            }
        }
        /// <summary>
        /// EffectItem1 EffectDistance
        /// </summary>
        public float EffectDistance
        {
            get
            {
                if (IsEffectItem && effectItem2 != null)
                {
                    return effectItem2.EffectDistance;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                if (IsEffectItem && effectItem2 != null)
                {
                    effectItem2.EffectDistance = value;
                }
            }
        }
        /// <summary>
        /// distance type
        /// </summary>
        public EffectDistanceType DistanceType;
        /// <summary>
        /// EffectItem1 ConvertEffectDistance
        /// </summary>
        public float ConvertEffectDistance
        {
            get
            {
                if (IsEffectItem && effectItem2 != null)
                {
                    // EffectDistance on the effect is always kept in millimetres, and this getter
                    // scales it to DistanceType. For example, 2500 gives 250 for cm and 2.5 for
                    // any other type that is not mm or cm. The unit used is this item's own
                    // DistanceType, not the effect's.
                    if (DistanceType == EffectDistanceType.mm)
                    {
                        return effectItem2.EffectDistance;
                    }
                    else if (DistanceType == EffectDistanceType.cm)
                    {
                        return effectItem2.EffectDistance / 10;
                    }
                    else
                    {
                        return effectItem2.EffectDistance / 1000;
                    }
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                if (IsEffectItem && effectItem2 != null)
                {
                    // The setter is the inverse of the getter: 2.5 in metres is stored as 2500.
                    // Float rounding can make a write followed by a read differ slightly from the
                    // value written.
                    if (DistanceType == EffectDistanceType.mm)
                    {
                        effectItem2.EffectDistance = value;
                    }
                    else if (DistanceType == EffectDistanceType.cm)
                    {
                        effectItem2.EffectDistance = value * 10;
                    }
                    else
                    {
                        effectItem2.EffectDistance = value * 1000;
                    }
                }
            }
        }
        /// <summary>
        /// schedule time
        /// </summary>
        public DateTime ScheduleTime { get; set; }
        /// <summary>
        /// group id
        /// </summary>
        public int GroupID { get; set; }
        /// <summary>
        /// is group?
        /// </summary>
        public bool IsGroup;
        /// <summary>
        /// is edit?
        /// </summary>
        public bool IsEdit;
        /// <summary>
        /// node indexes: key, effect
        /// </summary>
        public string NodeIndexes { get; set; }
        /// <summary>
        /// sub items = move times
        /// </summary>
        public List<KeyItem2> listSubItems;
        /// <summary>
        /// comment
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// image file path
        /// </summary>
        public string ImagePath { get; set; }
        /// <summary>
        /// show
        /// </summary>
        public bool Show;

        /// <summary>
        /// constructor
        /// </summary>
        public KeyItem2()
        {
            // listSubItems is never null after construction, so callers can add to it without
            // checking.
            IsSelect = false;
            bStartTimeParse = false;
            IsEffectItem = false;
            effectItem2 = null;
            IsGroup = false;
            IsEdit = false;
            listSubItems = new List<KeyItem2>();
            DistanceType = EffectDistanceType.mm;
            Show = false;
            Comment = string.Empty;
            ImagePath = string.Empty;
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="value">db or string value</param>
        public KeyItem2(string value)
        {
            IsSelect = false;
            bStartTimeParse = false;
            IsEffectItem = false;
            effectItem2 = null;
            IsGroup = false;
            IsEdit = false;
            // The sub item list is created before the empty-input return, so it exists on every
            // path.
            listSubItems = new List<KeyItem2>();
            DistanceType = EffectDistanceType.mm;
            Show = false;

            // With null or empty input the method returns before Comment and ImagePath are
            // assigned below. They stay null, unlike with the parameterless constructor, which
            // sets them to empty.
            if (string.IsNullOrEmpty(value)) return;
            string[] arr = Jalrirel.VIZZARD.Interface.IVIZZARD.GetColumnData(value);
            ID = Convert.ToInt32(arr[0]);

            float i = 0;
            bStartTimeParse = float.TryParse(arr[1], out i);
            fStartTime = i;

            // Column 17 is optional. If it is missing or invalid, GroupID keeps its default of 0.
            try
            {
                GroupID = Convert.ToInt32(arr[17]);
            }
            catch(Exception)
            {
            }

            // The effect is parsed from the same column text, so the row must also meet
            // EffectItem2's column rules, and any parse exception from it propagates. IsEffectItem
            // stays false here, so the Effect wrapper properties still return defaults and ignore
            // writes.
            effectItem2 = new EffectItem2(value);

            Comment = string.Empty;
            ImagePath = string.Empty;
        }

        /// <summary>
        /// Keyitem Rect
        /// </summary>
        /// <param name="x">item x</param>
        /// <param name="y">item y</param>
        /// <param name="width">item width</param>
        /// <param name="height">item height</param>
        public void SetRect(float x, float y, float width, float height)
        {
            rect = new RectangleF(x, y, width, height);
        }

        /// <summary>
        /// Keyitem Rect
        /// </summary>
        /// <param name="x">item x</param>
        /// <param name="y">item y</param>
        /// <param name="width">item width</param>
        /// <param name="height">item height</param>
        public void SetImageRect(float x, float y, float width, float height)
        {
            rectImage = new RectangleF(x, y, width, height);
        }

        /// <summary>
        /// The process rectangle is replaced as a whole, like rect in SetRect.
        /// </summary>
        public void SetProcessRect(float x, float y, float width, float height)
        {
            ProcessRect = new RectangleF(x, y, width, height);
        }

        /// <summary>
        /// The process image rectangle is replaced as a whole.
        /// </summary>
        public void SetProcessImageRect(float x, float y, float width, float height)
        {
            ProcessRectImage = new RectangleF(x, y, width, height);
        }

        /// <summary>
        /// set effect item
        /// </summary>
        /// <param name="vo"></param>
        public void SetEffectItem(EffectItem2 vo)
        {
            // The flag is set before the null check that the next line implies. Passing null
            // throws at the StartTime copy with IsEffectItem already true.
            IsEffectItem = true;
            effectItem2 = vo;
            // The key's current times overwrite the effect's times once, at attach time. Later
            // changes to the key's StartTime or EndTime are not copied across.
            effectItem2.StartTime = StartTime;
            effectItem2.EndTime = EndTime;
        }

        /// <summary>
        /// delete effect item
        /// </summary>
        public void DeleteEffectItem()
        {
            // This only detaches the effect from the key. The EffectItem2 object itself is left
            // unchanged.
            IsEffectItem = false;
            effectItem2 = null;
        }


    }

    /// <summary>
    /// Simulation keyitem simulation node class
    /// </summary>
    public class SimulationKeyItem
    {
        /// <summary>
        /// key id
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// is create key?
        /// </summary>
        public bool IsCreateKey;
        /// <summary>
        /// group id
        /// </summary>
        public int GroupID { get; set; }
        /// <summary>
        /// is group?
        /// </summary>
        public bool IsGroup;
        /// <summary>
        /// node indexes: key, effect
        /// </summary>
        public string NodeIndexes { get; set; }
        /// <summary>
        /// comment
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// constructor
        /// </summary>
        public SimulationKeyItem()
        {
            IsCreateKey = false;
            IsGroup = false;
            // ID and GroupID start at -1 rather than the int default of 0, and the strings start
            // empty rather than null.
            ID = -1;
            GroupID = -1;
            Comment = string.Empty;
            NodeIndexes = string.Empty;
        }
    }
}

/*
 * Parses delimited text rows into an avatar path header and its individual path points, splitting
 * each row with Util.GetColumnData. The header constructor reads columns 0 to 6: ID, name, point
 * count, rotate speed, walk speed and two integer flags. The point constructor reads exactly four
 * columns: index, X, Y and Z. A numeric column that fails to convert is swallowed and leaves that
 * property at its default, so a bad value gives a partly filled object. The header constructor
 * never adds to PositionList and never sets its own X, Y or Z, so callers must fill those.
 */
using System;
using System.Collections.Generic;

namespace PeldaNo
{
    public class AvatarPathVO
    {
        public int ID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// x 좌표(단위 : mm)
        /// </summary>
        public float X { get; set; }
        /// <summary>
        /// y 좌표(단위 : mm)
        /// </summary>
        public float Y { get; set; }
        /// <summary>
        /// z 좌표(단위 : mm)
        /// </summary>
        public float Z { get; set; }
        /// <summary>
        /// Public field rather than a property; both constructors create it empty, so it is
        /// non-null even when the row text is empty.
        /// </summary>
        public List<AvatarPathItemVO> PositionList;
        public int PathPosNum { get; set; }
        /// <summary>
        /// 회전 속도(단위 : rpm)
        /// </summary>
        public float RotateSpeed { get; set; }
        /// <summary>
        /// 걷는 속도(단위 : 초)
        /// </summary>
        public float WalkSpeed { get; set; }
        public bool LastPathAsDirection { get; set; }
        public bool Show { get; set; }

        public AvatarPathVO()
        {
            this.PositionList = new List<AvatarPathItemVO>();
        }

        /// <summary>
        /// Null or empty text returns right after the list is created, leaving every other member
        /// at its default (0, null or false).
        /// </summary>
        public AvatarPathVO(string str)
        {
            this.PositionList = new List<AvatarPathItemVO>();
            if(string.IsNullOrEmpty(str))
                return;

            string[] value = Util.GetColumnData(str);
            // A format or overflow failure on the ID column is caught, and ID stays 0.
            try
            {
                this.ID = Convert.ToInt32(value[0]);
            }
            catch (Exception)
            {
            }
            this.Name = value[1];
            float n = 0;
            try
            {
                this.PathPosNum = Convert.ToInt32(value[2]);
            }
            catch (Exception)
            {
            }
            // On a failed parse, TryParse resets n to 0 but the assignment is skipped, so
            // RotateSpeed keeps 0. The parse follows the current culture's decimal separator.
            if(float.TryParse(value[3], out n))
            {
                this.RotateSpeed = n;
            }
            if(float.TryParse(value[4], out n))
            {
                this.WalkSpeed = n;
            }
            try
            {
                // Any nonzero integer, such as "2" or "-1", sets the flag, and "0" clears it. Text
                // such as "true" throws inside the try, and the flag stays false.
                if(Convert.ToInt32(value[5]) == 0)
                {
                    this.LastPathAsDirection = false;
                }
                else
                {
                    this.LastPathAsDirection = true;
                }
            }
            catch(Exception){}
            try
            {
                if(Convert.ToInt32(value[6]) == 0)
                {
                    this.Show = false;
                }
                else
                {
                    this.Show = true;
                }
            }
            catch(Exception){}
        }
    }

    public class AvatarPathItemVO
    {
        public int Index { get; set; }
        /// <summary>
        /// x 좌표(단위 : mm)
        /// </summary>
        public float X { get; set; }
        /// <summary>
        /// y 좌표(단위 : mm)
        /// </summary>
        public float Y { get; set; }
        /// <summary>
        /// z 좌표(단위 : mm)
        /// </summary>
        public float Z { get; set; }

        public AvatarPathItemVO()
        {
        }

        /// <summary>
        /// Null, empty, or any row that does not split into exactly four columns is ignored
        /// entirely; a three-column row yields Index 0 at the origin.
        /// </summary>
        public AvatarPathItemVO(string str)
        {
            if(string.IsNullOrEmpty(str))
                return;

            string[] value = Util.GetColumnData(str);
            if(value.Length != 4)
            {
                return;
            }
            try
            {
                this.Index = Convert.ToInt32(value[0]);
            }
            catch(Exception)
            {
            }
            float n = 0;
            // Each coordinate is parsed on its own, so one bad value leaves only that axis at 0
            // while the others are still set.
            if(float.TryParse(value[1], out n))                    
            {
                this.X = n;
            }
            if(float.TryParse(value[2], out n))                    
            {
                this.Y = n;
            }
            if(float.TryParse(value[3], out n))                    
            {
                this.Z = n;
            }
        }
    }
}

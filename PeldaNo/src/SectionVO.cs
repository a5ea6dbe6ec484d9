/*
 * Holds one section definition with a nested list of child sections. The constructor sets the
 * starting values, and one helper folds the direction code into pairs.
 */
using System;
using System.Collections.Generic;

namespace PeldaNo
{
    public class SectionVO
    {
        #region Public properties

        public int ID
        {
            get;
            set;
        }

        public short SubID
        {
            get;
            set;
        }

        public string Title
        {
            get;
            set;
        }

        /// <summary>
        /// NO : 없을, DRAW_BOX    : Group, BOX, FREEBOX, TRIANGLE, DRAW_BOX의 경우 나머지는 세부 섹션 Type
        /// </summary>
        public SectionTypes SectionType
        {
            get;
            set;
        }

        public bool Show
        {
            get;
            set;
        }

        public bool Select
        {
            get;
            set;
        }

        public float CenterPOSX
        {
            get;
            set;
        }

        public float CenterPOSY
        {
            get;
            set;
        }

        public float CenterPOSZ
        {
            get;
            set;
        }

        public int nDirection
        {
            get;
            set;
        }

        public bool OnlyFree
        {
            get;
            set;
        }

        public SectionClipingTypes ClipingType
        {
            get;
            set;
        }

        public string StrFrame
        {
            get;
            set;
        }

        public List<SectionVO> Sections
        {
            get;
            set;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// ID and SubID start at -1 and Show at true. Sections starts as an empty list, so a new
        /// section is visible and can take children immediately.
        /// </summary>
        public SectionVO()
        {
            this.ID = -1;

            this.SubID = -1;

            this.Show = true;

            this.Select = false;

            this.Sections = new List<SectionVO>();
        }

        #endregion

        /// <summary>
        /// Maps direction codes two to one: 0 or 1 gives 0, 2 or 3 gives 1, 4 or 5 gives 2. Any
        /// other value, including negatives, gives 3.
        /// </summary>
        public int CurrentDirection()
        {
            if (this.nDirection == 0 || this.nDirection == 1)
                return 0;

            if (this.nDirection == 2 || this.nDirection == 3)
                return 1;

            if (this.nDirection == 4 || this.nDirection == 5)
                return 2;

            return 3;
        }
    }
}

/*
 * Builds review objects from records split by Util.GetColumnData and defines their display styles.
 * ReviewVO reads a review group or item by field position. Note kinds also pick up a
 * comma-separated position list and a camera string when those fields exist. ReviewVO orders
 * itself so folders come ahead of other kinds, with titles deciding within each group.
 * ReviewInfoVO parses one item's type, text and point. ReviewExtStyle turns a fourteen-field
 * record with 0..1 color components into Color values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace PeldaNo
{
    // Review 표시 정보 기본 인스턴스
    public class ReviewVO : IComparable<ReviewVO>, IComparer<ReviewVO>
    {
        // Review Group & Review item 고유 아이디
        public int ID
        {
            get;
            set;
        }

        public int ParentID
        {
            get;
            set;
        }

        // Review Group title & Review item 필수 텍스트 정보
        public string Title
        {
            get;
            set;
        }

        // Review 분류 정보
        public Review_Kind Review_Kind
        {
            get;
            set;
        }

        // Review Show enable option
        public bool Show
        {
            get;
            set;
        }

        // Review Select enable option
        public bool Select
        {
            get;
            set;
        }

        // Review Viewpoint snapshot 이미지
        public Bitmap UserViewSnapshot
        {
            get;
            set;
        }

        // 3D Review Note position
        public float[] Positions
        {
            get;
            set;
        }

        public string CameraInfo
        {
            get;
            set;
        }

        /// <summary>
        /// UserGroupTreeView(WPF)에서 해당 노드 정보 저장
        /// </summary>
        public object TreeListNode { get; set; }

        /// <summary>
        /// Review Group에 속해 있는 Review item 목록
        /// </summary>
        public List<ReviewInfoVO> Info = new List<ReviewInfoVO>();

        public ReviewVO() { }

        /// <summary>
        /// Fields are read in order: ID, parent ID, title, kind, show flag, select flag. A null or
        /// empty string leaves every property at its default. A record with fewer than six fields
        /// throws IndexOutOfRangeException.
        /// </summary>
        public ReviewVO(string value)
        {
            if (string.IsNullOrEmpty(value))
                return;

            string[] rows = Util.GetColumnData(value);

            this.ID = Convert.ToInt32(rows[0]);
            this.ParentID = Convert.ToInt32(rows[1]);
            this.Title = rows[2];
            // The kind is narrowed to UInt16 before the enum cast, so in an unchecked context
            // 65537 wraps to 1.
            this.Review_Kind = (Review_Kind)(UInt16)Convert.ToInt32(rows[3]);
            this.Show = Convert.ToInt32(rows[4]) == 1;
            this.Select = Convert.ToInt32(rows[5]) == 1;

            // Only the three note kinds read the seventh and eighth fields; for other kinds extra
            // fields are ignored.
            if (this.Review_Kind == Review_Kind.RK_SURFACE_NOTE || this.Review_Kind == Review_Kind.RK_3D_NOTE || this.Review_Kind == Review_Kind.RK_2D_NOTE)
            {
                if( rows.Length > 6 )
                {
                    // A field such as "1.5,2,3" becomes {1.5, 2, 3}, parsed with the current
                    // culture's number format; an empty piece makes Convert.ToSingle throw
                    // FormatException.
                    string[] positions = rows[6].Split(',');
                    if( positions.Length > 0 )
                    {
                        this.Positions = new float[positions.Length];
                        for (int i = 0; i < positions.Length; i++)
                            Positions[i] = Convert.ToSingle(positions[i]);
                    }
                }

                // CameraInfo keeps the raw eighth field and stays null when it is absent.
                if (rows.Length > 7)
                {
                    this.CameraInfo = rows[7];
                }
            }            
        }

        /// <summary>
        /// Folders come before every non-folder; otherwise a culture-sensitive title comparison
        /// decides, so a mixed list sorts as folders A to Z, then items A to Z.
        /// </summary>
        public int Compare(ReviewVO x, ReviewVO y)
        {
            if (x.Review_Kind == Review_Kind.RK_FOLDER && y.Review_Kind == Review_Kind.RK_FOLDER)
                return x.Title.CompareTo(y.Title);

            else if (x.Review_Kind == Review_Kind.RK_FOLDER && y.Review_Kind != Review_Kind.RK_FOLDER)
                return -1;

            else if (x.Review_Kind != Review_Kind.RK_FOLDER && y.Review_Kind == Review_Kind.RK_FOLDER)
                return 1;

            return x.Title.CompareTo(y.Title);
        }

        /// <summary>
        /// Gives the same order as Compare, with this instance as the left operand.
        /// </summary>
        public int CompareTo(ReviewVO other)
        {
            if (this.Review_Kind == Review_Kind.RK_FOLDER && other.Review_Kind == Review_Kind.RK_FOLDER)
                return this.Title.CompareTo(other.Title);

            else if (this.Review_Kind == Review_Kind.RK_FOLDER && other.Review_Kind != Review_Kind.RK_FOLDER)
                return -1;

            else if (this.Review_Kind != Review_Kind.RK_FOLDER && other.Review_Kind == Review_Kind.RK_FOLDER)
                return 1;

            return this.Title.CompareTo(other.Title);
        }
    }

    // Review Group에 속한 Review item 목록 하나
    public class ReviewInfoVO
    {
        public int Type
        {
            get;
            set;
        }

        public string TypeText
        {
            get;
            set;
        }

        public Vertex3D Point
        {
            get;
            set;
        }

        public string Text
        {
            get;
            set;
        }

        /// <summary>
        /// Reads type, type text, an x,y,z point and text by position; fewer than four fields
        /// throws.
        /// </summary>
        public ReviewInfoVO(string value)
        {
            if (string.IsNullOrEmpty(value))
                return;

            string[] rows = Util.GetColumnData(value);

            this.Type = Convert.ToInt32(rows[0]);
            this.TypeText = rows[1];

            string[] position = rows[2].Split(',');
            // Point is set only for exactly three pieces; "1,2" or "1,2,3,4" leaves it null.
            if (position.Length == 3)
                this.Point = new Vertex3D(position[0], position[1], position[2]);

            this.Text = rows[3];
        }
    }

    //  Review에 사용되는 폰트 색상, 배경 색상, 폰트 크기 정보
    public class ReviewStyle
    {
        public Color FontColor
        {
            get;
            set;
        }

        public Color BackgroundColor
        {
            get;
            set;
        }

        public FontSize FontSize
        {
            get;
            set;
        }
    }

    // Review Note (2D Note, 3D Note, Surface Note) 기능 확장
    public class ReviewExtStyle
    {
        public bool UseExtStyle
        {
            get;
            set;
        }

        // Round Text
        public string RoundText
        {
            get;
            set;
        }

        public FontSize FontSize
        {
            get;
            set;
        }

        public float RoundRadius
        {
            get;
            set;
        }

        public Color RoundTextColor
        {
            get;
            set;
        }

        public Color RoundBackColor
        {
            get;
            set;
        }

        // Surface Note Text or 3D Note Text
        public bool UseTextRectangle
        {
            get;
            set;
        }

        public bool FrontBack
        {
            get;
            set;
        }

        public ReviewExtStyle() { }

        public ReviewExtStyle(string value) : this()
        {
            if (string.IsNullOrEmpty(value))
                return;

            //‘0’(UseExtStyle)
            //| ‘Sample Text’(RoundText)
            //| ‘18.000000’(Size)
            //| ‘20.000000’(radius)
            //| ‘0.1176473945’ (txtR)
            //| ‘0.2431369722’(txtG)
            //| ‘1.000000’(txtB)
            //| ‘1.000000’(txtA)
            //| ‘1.000000’(bckR)
            //| ‘0.000000’(bckG)
            //| ‘1.000000’(bckB)
            //| ‘0.1568626761’(bckA)
            //| ‘1’(bUseExtRect)
            //| ‘1’(bFrontBack)

            string[] rows = Util.GetColumnData(value);

            this.UseExtStyle = Convert.ToInt32(rows[0]) == 1;
            this.RoundText = rows[1];
            // The size arrives as a float string and Convert.ToInt32 rounds it to nearest-even:
            // "18.000000" gives 18 and "18.5" also gives 18.
            this.FontSize = (FontSize)(UInt16)Convert.ToInt32(Convert.ToSingle(rows[2]));
            this.RoundRadius = Convert.ToSingle(rows[3]);

            // Each 0..1 component is scaled to 0..255 and truncated by the int cast: 0.1176473945
            // × 255 ≈ 30.00009 gives 30. A component above 1 exceeds 255, which Color.FromArgb
            // rejects.
            float f0 = Convert.ToSingle(rows[4]) * 255;
            float f1 = Convert.ToSingle(rows[5]) * 255;
            float f2 = Convert.ToSingle(rows[6]) * 255;
            float f3 = Convert.ToSingle(rows[7]) * 255;

            // FromArgb takes alpha first, so the fourth color field becomes the alpha.
            this.RoundTextColor = Color.FromArgb((int)f3, (int)f0, (int)f1, (int)f2);

            float f4 = Convert.ToSingle(rows[8]) * 255;
            float f5 = Convert.ToSingle(rows[9]) * 255;
            float f6 = Convert.ToSingle(rows[10]) * 255;
            float f7 = Convert.ToSingle(rows[11]) * 255;

            this.RoundBackColor = Color.FromArgb((int)f7, (int)f4, (int)f5, (int)f6);
            this.UseTextRectangle = Convert.ToInt32(rows[12]) == 1;
            // The stored flag is inverted: 1 gives false, and any other number gives true.
            this.FrontBack = Convert.ToInt32(rows[13]) == 1 ? false : true;
        }
    }

    /// <summary>
    /// Default drawing state for user-view items: Size_24 white text and solid white lines with pen
    /// width 2.
    /// </summary>
    public class SCAD3D_USERVIEW_ITEM_DRAW_STATE
    {
        // public 3D viewer -> Surface Note / 3D note drawing(UserView item drawing) default option
        public FontSize2 textSize;
        public Color colText;
        public int penWidth;
        public bool bPenDashStyle;
        public Color colLine;

        public SCAD3D_USERVIEW_ITEM_DRAW_STATE()
        {
            textSize = FontSize2.Size_24;
            colText = Color.White;
            penWidth = 2;
            bPenDashStyle = false;
            colLine = Color.White;
        }
    }
}

/*
 * Holds one clash result between two nodes, filled either from a delimited result row or copied
 * from another instance, and derives display text from it. The row constructor maps fixed column
 * positions to task and result IDs, result type, both nodes, distance, point and frame location,
 * flag, comments, assembly names, node paths and part flags. The getters find parent names by
 * walking a backslash-separated node path, format coordinates and signed frame offsets, and check
 * on every read whether snapshot image files exist on disk. ClashTestResultPartList lets a result
 * carry child results of the same type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Microsoft.Win32;

namespace PeldaNo
{      
    public class ClashResultVO
    {
        /// <summary>
        /// Both constructors set this to true, and SetAssembly copies it from the source.
        /// </summary>
        public bool IsExport { get; set; }
        /// <summary>
        /// Not assigned by either constructor or by SetAssembly, so callers must set it.
        /// </summary>
        public int No { get; set; }
        public int TaskID { get; set; }

        public int ResultID { get; set; }
        public ClashResultType ResultType { get; set; }

        #region - User Defined ShapeTypes

        //사용자 지정 형상 - Surface 형태
        public int ShapeType
        {
            get
            {
                // The four named result types map to 0 through 3. Any other value falls back to 0,
                // the same as 근접, so a 0 alone does not identify the type.
                switch (ResultType)
                {
                    case ClashResultType.근접:
                        return 0;
                    case ClashResultType.접촉:
                        return 1;
                    case ClashResultType.침투:
                        return 2;
                    case ClashResultType.여유:
                        return 3;
                    default:
                        return 0;
                }
            }
        }

        #endregion

        public int NodeAIndex { get; set; }
        public string NodeAName { get; set; }

        /// <summary>
        /// Finds NodeAName inside NodePathA and returns the path segment one level above it; the
        /// Parent2 getter returns the segment two levels above.
        /// </summary>
        public string NodeAParent1Name
        {
            get
            {
                return ParentName(NodePathA, NodeAName, 1);
            }
        }
        public string NodeAParent2Name
        {
            get
            {
                return ParentName(NodePathA, NodeAName, 2);
            }
        }

        public int NodeBIndex { get; set; }
        public string NodeBName { get; set; }
        public string NodeBParent1Name
        {
            get
            {
                return ParentName(NodePathB, NodeBName, 1);
            }
        }

        public string NodeBParent2Name
        {
            get
            {
                return ParentName(NodePathB, NodeBName, 2);
            }
        }

        /// <summary>
        /// Read from column 7 of the result row.
        /// </summary>
        public float Distance { get; set; }
        public float PointX { get; set; }
        public float PointY { get; set; }
        public float PointZ { get; set; }

        public string FrameXTitle { get; set; }
        public string FrameYTitle { get; set; }
        public string FrameZTitle { get; set; }
        public float FrameX { get; set; }
        public float FrameY { get; set; }
        public float FrameZ { get; set; }
        public bool IsFrameLocation { get; set; }


        public ClashResultFlag ResultFlag { get; set; }             // ShClashTester1.nResultFlag
        public string ResultFlagString { get; set; }
        public string ResultTypeString { get; set; }
        public CompareFlag CompareFlag { get; set; }
        public string CompareStr { get; set; }

        public int NodeAId { get; set; }            // ShClashTester1.nNodeAID , (Assembly의 nodeID), Clash Tester Add View 에서 사용자가 선택한 객체 ID
        public int NodeBId { get; set; }            // ShClashTester1.nNodeBID , (Assembly의 nodeID), Clash Tester Add View 에서 사용자가 선택한 객체 ID

        /// <summary>
        /// Backslash-separated path from column 24, which the NodeA and PartNodeA parent-name
        /// getters search.
        /// </summary>
        public string NodePathA { get; set; }       // 이름 추가
        public string NodePathB { get; set; }       // 이름 추가

        // 충돌검토 결과의 결과에서 "객체1부분", "객체2부분"에 해당되는 항목인지 여부를 확인하기 위해 추가
        public bool IsExceptItem { get; set; }
        /// <summary>
        /// True only when column 26 holds exactly 1.
        /// </summary>
        public bool IsNodePartA { get; set; }
        public bool IsNodePartB { get; set; }

        /// <summary>
        /// Returns the segment ParentDepth levels above the last occurrence of NodeName in the
        /// path. For "Site\Bldg\Floor\Pipe" and "Pipe", depth 1 gives "Floor" and depth 2 gives
        /// "Bldg". Depth 4 gives empty, because the index 3 is less than 4. A name that is not
        /// found also gives empty. The match uses string.Equals, which is ordinal and
        /// case-sensitive.
        /// </summary>
        public string ParentName(string NodePath, string NodeName, int ParentDepth)
        {
            if (string.IsNullOrEmpty(NodePath))
                return string.Empty;

            // RemoveEmptyEntries keeps doubled or leading backslashes from creating blank levels
            // that would shift the depth count.
            string[] tokens = NodePath.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);
            int index = -1;
            // The search runs from the end, so when the name appears more than once the deepest
            // occurrence is used.
            for (int i = tokens.Length - 1; i >= 0; i--)
            {
                if (tokens[i].Equals(NodeName))
                {
                    index = i;
                    break;
                }
            }
            // The index >= ParentDepth check keeps index - ParentDepth from going negative, for
            // example depth 2 on a name found at index 1.
            if (index != -1 && index >= ParentDepth)
            {
                return tokens[index - ParentDepth];
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the segment at position ChildDepth counted from the root, so "A\B\C" with depth
        /// 1 gives "B" and depth 3 gives empty. Unlike ParentName it keeps empty entries, so a
        /// leading backslash makes segment 0 empty.
        /// </summary>
        public string ChildName(string NodePath, string NodeName, int ChildDepth)
        {
            if (string.IsNullOrEmpty(NodePath))
                return string.Empty;
            string[] tokens = NodePath.Split(new string[] { "\\" }, StringSplitOptions.None);
            if (tokens.Length > ChildDepth)
            {
                return tokens[ChildDepth];
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns a 256-pixel-wide thumbnail that keeps the aspect ratio. It returns null for an
        /// empty path, a missing file, or any exception while loading or scaling, including a zero
        /// source width. The source bitmap is disposed by the using block, and the caller owns the
        /// returned image.
        /// </summary>
        public Image GetThumbnail(string strPath)
        {
            if (!string.IsNullOrEmpty(strPath))
            {
                if (File.Exists(strPath))
                {
                    try
                    {
                        using (Bitmap originalBitmap = new Bitmap(strPath))
                        {
                        int width = 256;
                        int sour_width = originalBitmap.Width;
                        int sour_height = originalBitmap.Height;
                        // Multiplying before dividing keeps integer precision: a 1024x768 source
                        // gives 768*256/1024 = 192 pixels high. Any remainder is truncated.
                        int thum_height = sour_height * width / sour_width;

                        // The abort callback is required by GetThumbnailImage; this one never
                        // cancels.
                        return originalBitmap.GetThumbnailImage(width, thum_height, delegate { return false; }, IntPtr.Zero);
                        }
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            else
                return null;
        }
        /// <summary>
        /// True only for a non-empty path that names an existing file.
        /// </summary>
        private bool IsExistSnapshotImage(string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                if (File.Exists(path))
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Eight snapshot slots. Each path has an IsSnapshotN getter that checks the file system on
        /// every read, so deleting the file after setting the path turns the flag false.
        /// </summary>
        string _SnapshotPath1;
        string _SnapshotPath2;
        string _SnapshotPath3;
        string _SnapshotPath4;
        string _SnapshotPath5;
        string _SnapshotPath6;
        string _SnapshotPath7;
        string _SnapshotPath8;

        /// <summary>
        /// Same existence check as the other seven slots, applied to slot 1.
        /// </summary>
        public bool IsSnapshot1
        {
            get
            {
                return IsExistSnapshotImage(_SnapshotPath1);
            }
        }

        public bool IsSnapshot2
        {
            get
            {
                return IsExistSnapshotImage(_SnapshotPath2);
            }
        }

        public bool IsSnapshot3
        {
            get
            {
                return IsExistSnapshotImage(_SnapshotPath3);
            }
        }

        public bool IsSnapshot4
        {
            get
            {
                return IsExistSnapshotImage(_SnapshotPath4);
            }
        }

        public bool IsSnapshot5
        {
            get
            {
                return IsExistSnapshotImage(_SnapshotPath5);
            }
        }

        public bool IsSnapshot6
        {
            get
            {
                return IsExistSnapshotImage(_SnapshotPath6);
            }
        }

        public bool IsSnapshot7
        {
            get
            {
                return IsExistSnapshotImage(_SnapshotPath7);
            }
        }

        public bool IsSnapshot8
        {
            get
            {
                return IsExistSnapshotImage(_SnapshotPath8);
            }
        }

        /// <summary>
        /// The setters store the text unchanged; a path is not checked for existence until the
        /// matching IsSnapshot getter is read.
        /// </summary>
        public string SnapshotPath1
        {
            get
            {
                return _SnapshotPath1;
            }
            set
            {
                _SnapshotPath1 = value;
            }
        }
        public string SnapshotPath2
        {
            get
            {
                return _SnapshotPath2;
            }
            set
            {
                _SnapshotPath2 = value;
            }
        }
        public string SnapshotPath3
        {
            get
            {
                return _SnapshotPath3;
            }
            set
            {
                _SnapshotPath3 = value;
            }
        }
        public string SnapshotPath4
        {
            get
            {
                return _SnapshotPath4;
            }
            set
            {
                _SnapshotPath4 = value;
            }
        }
        public string SnapshotPath5
        {
            get
            {
                return _SnapshotPath5;
            }
            set
            {
                _SnapshotPath5 = value;
            }
        }
        public string SnapshotPath6
        {
            get
            {
                return _SnapshotPath6;
            }
            set
            {
                _SnapshotPath6 = value;
            }
        }
        public string SnapshotPath7
        {
            get
            {
                return _SnapshotPath7;
            }
            set
            {
                _SnapshotPath7 = value;
            }
        }
        public string SnapshotPath8
        {
            get
            {
                return _SnapshotPath8;
            }
            set
            {
                _SnapshotPath8 = value;
            }
        }

        /// <summary>
        /// Always two decimals using the current culture, so 3.1 shows as "3.10".
        /// </summary>
        public string strX
        {
            get
            {
                return PointX.ToString("0.00");
            }
        }
        public string strY
        {
            get
            {
                return PointY.ToString("0.00");
            }
        }
        public string strZ
        {
            get
            {
                return PointZ.ToString("0.00");
            }
        }

        /// <summary>
        /// Rounds to at most two decimals through a string round trip: 3.14159 becomes "3.14" and
        /// then 3.14f. Formatting and parsing both use the current culture, so the separator
        /// matches.
        /// </summary>
        public float fPointX
        {
            get
            {
                return float.Parse(string.Format("{0:0.##}", PointX));
            }
        }

        public float fPointY
        {
            get
            {
                return float.Parse(string.Format("{0:0.##}", PointY));
            }
        }

        public float fPointZ
        {
            get
            {
                return float.Parse(string.Format("{0:0.##}", PointZ));
            }
        }

        /// <summary>
        /// Empty unless the row supplied a frame X title. A positive offset gets an explicit "+",
        /// so title "X3" with 1200 gives "X3+1200" and with -500 gives "X3-500". Zero is appended
        /// with no sign.
        /// </summary>
        public string strFrameX
        {
            get
            {
                if (IsFrameLocation)
                {
                    string strFrameX = string.Empty;
                    if (FrameX > 0)
                    {
                        strFrameX = string.Format("{0}+{1}", FrameXTitle, FrameX);
                    }
                    else
                    {
                        strFrameX = string.Format("{0}{1}", FrameXTitle, FrameX);
                    }

                    return strFrameX;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Same rule as strFrameX, applied to the Y title and offset.
        /// </summary>
        public string strFrameY
        {
            get
            {
                if (IsFrameLocation)
                {
                    string strFrameY = string.Empty;
                    if (FrameY > 0)
                    {
                        strFrameY = string.Format("{0}+{1}", FrameYTitle, FrameY);
                    }
                    else
                    {
                        strFrameY = string.Format("{0}{1}", FrameYTitle, FrameY);
                    }

                    return strFrameY;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Same rule as strFrameX, applied to the Z title and offset.
        /// </summary>
        public string strFrameZ
        {
            get
            {

                if (IsFrameLocation)
                {
                    string strFrameZ = string.Empty;
                    if (FrameZ > 0)
                    {
                        strFrameZ = string.Format("{0}+{1}", FrameZTitle, FrameZ);
                    }
                    else
                    {
                        strFrameZ = string.Format("{0}{1}", FrameZTitle, FrameZ);
                    }
                    return strFrameZ;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Built from the two-decimal strings, for example "x=1.00, y=2.50, z=-3.00".
        /// </summary>
        public string ClashLocation
        {
            get
            {
                return String.Format("x={0}, y={1}, z={2}", strX, strY, strZ);
            }
        }

        /// <summary>
        /// Uses the same sign rule as the strFrame getters but does not check IsFrameLocation. It
        /// formats even when no frame columns were read, and a null title formats as empty.
        /// </summary>
        public string ClashFrameLocation
        {
            get
            {
                string strFrameX = string.Empty;
                if (FrameX > 0)
                {
                    strFrameX = string.Format("{0}+{1}", FrameXTitle, FrameX);
                }
                else
                {
                    strFrameX = string.Format("{0}{1}", FrameXTitle, FrameX);
                }
                string strFrameY = string.Empty;
                if (FrameY > 0)
                {
                    strFrameY = string.Format("{0}+{1}", FrameYTitle, FrameY);
                }
                else
                {
                    strFrameY = string.Format("{0}{1}", FrameYTitle, FrameY);
                }
                string strFrameZ = string.Empty;
                if (FrameZ > 0)
                {
                    strFrameZ = string.Format("{0}+{1}", FrameZTitle, FrameZ);
                }
                else
                {
                    strFrameZ = string.Format("{0}{1}", FrameZTitle, FrameZ);
                }
                return String.Format("x={0}, y={1}, z={2}", strFrameX, strFrameY, strFrameZ);
            }
        }


        public string Comment { get; set; }         // ShClashTester1.szShapeDesc

        // 사용자추가 - 비고2
        public string Comment2 { get; set; }        // ShClashTester1.szShapeDesc2

        /// <summary>
        /// Read from column 22; AssemblyNodeB comes from column 23.
        /// </summary>
        public string AssemblyNodeA { get; set; }      // ShClashTester1.szCollisionNodeA , (Part인 경우, Part의 NameID 값)
        public string AssemblyNodeB { get; set; }      // ShClashTester1.szCollisionNodeB , (Part인 경우, Part의 NameID 값)
        public string PartNodeA { get; set; }       // part 노드이름 추가
        public string PartNodeB { get; set; }       // part 노드이름 추가

        // 근접의 Part 단위 추가
        public string PartNodeAParent1Name
        {
            get
            {
                // Searches for PartNodeA rather than NodeAName in the same NodePathA. Both start
                // equal after row parsing, so the results differ only once PartNodeA is changed.
                return ParentName(NodePathA, PartNodeA, 1);
            }
        }

        public string PartNodeAParent2Name
        {
            get
            {
                return ParentName(NodePathA, PartNodeA, 2);
            }
        }

        public string PartNodeBParent1Name
        {
            get
            {
                return ParentName(NodePathB, PartNodeB, 1);
            }
        }

        public string PartNodeBParent2Name
        {
            get
            {
                return ParentName(NodePathB, PartNodeB, 2);
            }
        }

        // 근접의 Part 단위 추가
        public List<ClashResultVO> ClashTestResultPartList { get; set; }

        /// <summary>
        /// -1 means not yet translated. Neither constructor changes it, and SetAssembly copies it
        /// from the source.
        /// </summary>
        public int TranslationID = -1;              // Translation된 것인지 확인하기 위한 값, -1인경우 translation 전 상태

        // 충돌검토 테스트 결과 항목 수행시 특성값에 대한 일괄 적용결과시 대응
        public Dictionary<string, string> ExpandProperty { get; set; }

        // Manager 에서 TestPart 처리시 등록한 제외목록 등 적용
        public string ExcludingRule { get; set; }

        // 충돌경보검토 방식 변경
        public string ClashResultString { get; set; }

        // 이동량(mm단위)
        public Vertex3D MovingValue { get; set; }

        // 생성자
        public ClashResultVO(string value)
        {
            // Null or empty text returns at once. Unlike the parameterless constructor, this
            // leaves the part list, ExcludingRule and MovingValue null and IsExport false.
            if (string.IsNullOrEmpty(value))
                return;

            this.IsFrameLocation = false;
            // The row needs at least 28 columns. Columns 0-7, 17-19 and 22-27 are read without
            // guards, so a shorter row or non-numeric text in a numeric column throws. Columns
            // 8-16, 20 and 21 are optional; when missing or empty they keep their defaults.
            string[] values = Util.GetColumnData(value);

            this.TaskID = Convert.ToInt32(values[0]);
            this.ResultID = Convert.ToInt32(values[1]);
            // The cast does not validate the number. An undefined value becomes an unnamed enum
            // value, which ShapeType maps to 0.
            this.ResultType = (ClashResultType)Convert.ToInt32(values[2]);
            this.NodeAIndex = Convert.ToInt32(values[3]);
            // NodeAName and PartNodeA start from the same column, so the NodeA and PartNodeA
            // parent-name getters agree at first.
            this.NodeAName = this.PartNodeA = values[4];
            this.NodeBIndex = Convert.ToInt32(values[5]);
            this.NodeBName = this.PartNodeB = values[6];
            this.Distance = Convert.ToSingle(values[7]);

            if (values.Length > 8 && !string.IsNullOrEmpty(values[8]))
                this.PointX = Convert.ToSingle(values[8]);
            if (values.Length > 9 && !string.IsNullOrEmpty(values[9]))
                this.PointY = Convert.ToSingle(values[9]);
            if (values.Length > 10 && !string.IsNullOrEmpty(values[10]))
                this.PointZ = Convert.ToSingle(values[10]);
            // Only a non-empty X title (column 11) turns on IsFrameLocation; Y or Z titles alone
            // do not.
            if (values.Length > 11 && !string.IsNullOrEmpty(values[11]))
            {
                this.FrameXTitle = values[11];
                IsFrameLocation = true;
            }
            if (values.Length > 12 && !string.IsNullOrEmpty(values[12]))
                this.FrameYTitle = values[12];
            if (values.Length > 13 && !string.IsNullOrEmpty(values[13]))
                this.FrameZTitle = values[13];
            // Frame offsets are rounded to whole units with Math.Round's default to-even rule, so
            // 12.5 becomes 12 and 13.5 becomes 14.
            if (values.Length > 14 && !string.IsNullOrEmpty(values[14]))
                this.FrameX = (float)Math.Round(Convert.ToSingle(values[14]), 0);
            if (values.Length > 15 && !string.IsNullOrEmpty(values[15]))
                this.FrameY = (float)Math.Round(Convert.ToSingle(values[15]), 0);
            if (values.Length > 16 && !string.IsNullOrEmpty(values[16]))
                this.FrameZ = (float)Math.Round(Convert.ToSingle(values[16]), 0);
            // Cast without validation, like ResultType.
            this.ResultFlag = (ClashResultFlag)Convert.ToInt32(values[17]);
            this.NodeAId = Convert.ToInt32(values[18]);
            this.NodeBId = Convert.ToInt32(values[19]);
            if (values.Length > 20 && !string.IsNullOrEmpty(values[20]))
                this.Comment = values[20];
            else
                this.Comment = string.Empty;

            // New column add
            if (values.Length > 21 && !string.IsNullOrEmpty(values[21]))
                this.Comment2 = values[21];
            else
                this.Comment2 = string.Empty;
                

            this.AssemblyNodeA = values[22];
            this.AssemblyNodeB = values[23];
            this.NodePathA = values[24];
            this.NodePathB = values[25];
            // Only exactly 1 sets these flags; 2 or -1 give false, unlike LayerVO where any
            // nonzero value counts.
            this.IsNodePartA = Convert.ToInt32(values[26]) == 1 ? true : false;
            this.IsNodePartB = Convert.ToInt32(values[27]) == 1 ? true : false;

            // These defaults match the parameterless constructor.
            this.ClashTestResultPartList = new List<ClashResultVO>();
            // Manager 에서 TestPart 처리시 등록한 제외목록 등 적용
            this.ExcludingRule = string.Empty;
            // Starts as a zero movement vector.
            this.MovingValue = new Vertex3D(0, 0, 0);
            this.IsExport = true;
        }

        /// <summary>
        /// Leaves IsFrameLocation false, text fields null and numbers 0, so the strFrame getters
        /// return empty until values are set.
        /// </summary>
        public ClashResultVO()
        {
            this.ClashTestResultPartList = new List<ClashResultVO>();
            // Manager 에서 TestPart 처리시 등록한 제외목록 등 적용
            this.ExcludingRule = string.Empty;
            this.MovingValue = new Vertex3D(0, 0, 0);
            this.IsExport = true;
        }

        /// <summary>
        /// Popup(Part단위) Grid 에서 정보 수정시 해당 값반영을 위한 함수
        /// </summary>
        /// <param name="vo"></param>
        public void SetAssembly(ClashResultVO vo)
        {
            // Copies the row-derived fields, names, comments, paths, TranslationID, IsExceptItem,
            // ExcludingRule and IsExport from vo. No, the part flags, snapshot paths, the part
            // list, ExpandProperty, ClashResultString and MovingValue are left as they are on this
            // instance.
            this.TaskID = vo.TaskID;
            this.ResultID = vo.ResultID;
            this.ResultType = vo.ResultType;
            this.NodeAIndex = vo.NodeAIndex;
            this.NodeAName = vo.NodeAName;

            this.NodeBIndex = vo.NodeBIndex;
            this.NodeBName = vo.NodeBName;
            this.Distance = vo.Distance;

            this.PointX = vo.PointX;
            this.PointY = vo.PointY;
            this.PointZ = vo.PointZ;

            this.FrameXTitle = vo.FrameXTitle;
            // Copied together with the titles, so the strFrame getters behave as they do on vo.
            this.IsFrameLocation = vo.IsFrameLocation;
            this.FrameYTitle = vo.FrameYTitle;
            this.FrameZTitle = vo.FrameZTitle;
            this.FrameX = vo.FrameX;
            this.FrameY = vo.FrameY;
            this.FrameZ = vo.FrameZ;

            this.ResultFlag = vo.ResultFlag;
            this.NodeAId = vo.NodeAId;
            this.NodeBId = vo.NodeBId;
            this.Comment = vo.Comment;

            // 사용자추가 - 비고2
            this.Comment2 = vo.Comment2;

            this.AssemblyNodeA = vo.AssemblyNodeA;
            this.AssemblyNodeB = vo.AssemblyNodeB;

            this.PartNodeA = vo.PartNodeA;
            this.PartNodeB = vo.PartNodeB;
            this.NodePathA = vo.NodePathA;
            this.NodePathB = vo.NodePathB;
            // Copied so the translated or untranslated state follows the source.
            this.TranslationID = vo.TranslationID;

            this.IsExceptItem = vo.IsExceptItem;

            // Manager 에서 TestPart 처리시 등록한 제외목록 등 적용
            this.ExcludingRule = vo.ExcludingRule;
            this.IsExport = vo.IsExport;
        }

    }
}

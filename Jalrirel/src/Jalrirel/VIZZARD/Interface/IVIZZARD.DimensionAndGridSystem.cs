/*
 * Exposes static wrappers that let the rest of the program drive an AxVIZCore3D control for
 * measurements and dimension items, review markups and folders, and ship grid or frame display.
 * Each wrapper takes the control as its first argument and keeps no state of its own in this part
 * of the class. Managed values are converted to the forms the control's methods take: booleans
 * become 1/0 ushort flags, colors go through GetOleColor, and vertex or index lists are packed
 * into byte arrays by the private helpers. Text results from the control are split with GetRowData
 * or GetColumnData and parsed into value objects such as ReviewVO, NearestObject and FrameVO.
 * Failures are reported by returning -1, an empty list, null or String.Empty, depending on the
 * wrapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using PeldaNo;
using AxVIZCore3DLib;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace Jalrirel.VIZZARD.Interface
{
    /// <summary>
    /// 버전 4.0 설계검토기가 지원하는 인터페이스 함수 묶음입니다.
    /// </summary>
    public sealed partial class IVIZZARD
    {
        #region Review
        
        /// <summary>
        /// Maps a point-style size to the size the control uses through a fixed table, then adds
        /// one for bold. For example, nSize 12 maps to 18, and with bBOLD set the control receives
        /// 19. Any nSize not in the table, such as 13, keeps the default of 10 (11 when bold).
        /// </summary>
        public static void SetMeasurementFontSize(AxVIZCore3D ctrl, int nSize, bool bBOLD = false)
        {
            // The default value is also the result for nSize 8, so sizes outside the table end up
            // the same as the smallest listed size.
            int nFontSize = 10;
            if (nSize == 8) nFontSize = 10;
            else if (nSize == 9) nFontSize = 12;
            else if (nSize == 10) nFontSize = 14;
            else if (nSize == 11) nFontSize = 16;
            else if (nSize == 12) nFontSize = 18;
            else if (nSize == 14) nFontSize = 20;
            else if (nSize == 16) nFontSize = 22;
            else if (nSize == 18) nFontSize = 24;
            else if (nSize == 20) nFontSize = 26;
            else if (nSize == 22) nFontSize = 28;
            else if (nSize == 24) nFontSize = 30;
            else if (nSize == 26) nFontSize = 32;
            else if (nSize == 28) nFontSize = 34;
            else if (nSize == 36) nFontSize = 36;
            else if (nSize == 48) nFontSize = 38;
            else if (nSize == 72) nFontSize = 40;

            // Bold is expressed only as a one-step size increase; no separate bold flag reaches
            // the control.
            if (bBOLD)
                nFontSize++;

            ctrl.SetMeasurementFontSize((uint)nFontSize);
        }

        public static void SetMeasurementFloatingpoint(AxVIZCore3D ctrl, int nMode)
        {
            ctrl.SetMeasurementFloatingpoint((uint)nMode);
        }

        /// <summary>
        /// Each of the three booleans becomes a ushort 1 or 0 because the control's method takes
        /// numeric flags. The six floats are passed through unchanged as the min and max corners of
        /// the box.
        /// </summary>
        public static void SetMeasurementSelectionOrBBoxSurfaceArea(AxVIZCore3D ctrl, bool bSelectionModel, bool bInnerArea, bool bOutterArea, float xMin, float yMin, float zMin, float xMax, float yMax, float zMax)
        {
            ctrl.SetMeasurementSelectionOrBBoxSurfaceArea((bSelectionModel ? (ushort)1 : (ushort)0), (bInnerArea ? (ushort)1 : (ushort)0), (bOutterArea ? (ushort)1 : (ushort)0), xMin, yMin, zMin, xMax, yMax, zMax);
        }

        /// <summary>
        /// Returns the IDs the control creates for a chain of distance dimensions. Any exception
        /// from packing or from the control call is swallowed, and the caller gets an empty list
        /// instead.
        /// </summary>
        public static List<int> AddUserDimensionItem_MultiPointDistance(AxVIZCore3D ctrl, List<Vertex3D> Positions, List<Vertex3D> Directions, Vertex3D OffsetDirection, float OffsetValue, int TextHeight, Color TextColor, Color BGColor, int DecimalPoint)
        {
            try
            {
                // Positions and directions are packed as back-to-back vertex bytes with no count
                // in the buffer, so their counts are passed as separate arguments alongside each
                // buffer.
                byte[] Pos = GetVertexBinary(Positions);
                byte[] Dir = GetVertexBinary(Directions);
                byte[] Offset = OffsetDirection.ToBiniry();
                // The control returns an untyped value, which is cast to int[]; if that cast
                // fails, the catch block returns the empty list.
                int[] ids = (int[])ctrl.AddUserDimensionItem_MultiPointDistance(Positions.Count, Pos, Directions.Count, Dir, Offset, OffsetValue, TextHeight, GetOleColor(TextColor), GetOleColor(BGColor), DecimalPoint);

                return ids.ToList();
            }
            catch (Exception e)
            {
                return new List<int>();
            }
        }

        /// <summary>
        /// Returns the control's new item ID, or -1 if the control call or any vertex conversion
        /// throws.
        /// </summary>
        public static int AddUserDimensionItem_3PointAngle(AxVIZCore3D ctrl, Vertex3D BasePosition, Vertex3D Position1, Vertex3D Position2, float OffsetValue, int TextHeight, Color TextColor, Color BGColor, int DecimalPoint)
        {
            try
            {
                int id = ctrl.AddUserDimensionItem_3PointAngle(BasePosition.ToBiniry(), Position1.ToBiniry(), Position2.ToBiniry(), OffsetValue, TextHeight, GetOleColor(TextColor), GetOleColor(BGColor), DecimalPoint);
                return id;
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        /// <summary>
        /// Position1 과 Position2 위치의 축 좌표의 절대값 거리를 반환합니다.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Axis"></param>
        /// <param name="Position1"></param>
        /// <param name="Position2"></param>
        /// <returns></returns>
        public static int AddUserDimensionItem_AxisDistance(AxVIZCore3D ctrl, int Axis, Vertex3D Position1, Vertex3D Position2)
        {
            // Remains -1 when Axis is not 0, 1 or 2, and in that case the control is never called.
            // For example, Axis 3 returns -1 with no dimension added.
            int id = -1;

            if (Axis == 0)
                id = ctrl.AddUserDimensionItem_AxisDistance(0, Position1.ToBiniry(), Position2.ToBiniry());
            if (Axis == 1)
                id = ctrl.AddUserDimensionItem_AxisDistance(1, Position1.ToBiniry(), Position2.ToBiniry());
            if (Axis == 2)
                id = ctrl.AddUserDimensionItem_AxisDistance(2, Position1.ToBiniry(), Position2.ToBiniry());

            return id;
        }

        /// <summary>
        /// 선택 위치 좌표를 반환합니다.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Position"></param>
        /// <returns></returns>
        public static int AddUserDimensionItem_Point(AxVIZCore3D ctrl, Vertex3D Position)
        {
            int id = ctrl.AddUserDimensionItem_Point(Position.ToBiniry());
            return id;
        }

        public static int AddUserDimensionItem_Distance(AxVIZCore3D ctrl, Vertex3D Position1, Vertex3D Position2)
        {
            int id = ctrl.AddUserDimensionItem_Distance(Position1.ToBiniry(), Position2.ToBiniry());
            return id;
        }

        public static int AddUserDimensionItem_Angle(AxVIZCore3D ctrl, Vertex3D BasePosition, Vertex3D Position1, Vertex3D Position2)
        {
            return -1;
        }

        /// <summary>
        /// Position1 과 Position2 위치의 X축 절대 거리를 반환합니다.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Position1"></param>
        /// <param name="Position2"></param>
        /// <returns></returns>
        public static int AddUserDimensionItem_DistanceXAxis(AxVIZCore3D ctrl, Vertex3D Position1, Vertex3D Position2)
        {
            int id = ctrl.AddUserDimensionItem_DistanceXAxis(Position1.ToBiniry(), Position2.ToBiniry());
            return id;
        }

        /// <summary>
        /// Position1 과 Position2 위치의 Y축 절대 거리를 반환합니다.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Position1"></param>
        /// <param name="Position2"></param>
        /// <returns></returns>
        public static int AddUserDimensionItem_DistanceYAxis(AxVIZCore3D ctrl, Vertex3D Position1, Vertex3D Position2)
        {
            int id = ctrl.AddUserDimensionItem_DistanceYAxis(Position1.ToBiniry(), Position2.ToBiniry());
            return id;
        }

        /// <summary>
        /// Position1 과 Position2 위치의 Z축 절대 거리를 반환합니다.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Position1"></param>
        /// <param name="Position2"></param>
        /// <returns></returns>
        public static int AddUserDimensionItem_DistanceZAxis(AxVIZCore3D ctrl, Vertex3D Position1, Vertex3D Position2)
        {
            int id = ctrl.AddUserDimensionItem_DistanceZAxis(Position1.ToBiniry(), Position2.ToBiniry());
            return id;
        }

        /// <summary>
        /// Position1 과 Position2 사이의 Normal 방향에 대한 절대거리를 반환합니다.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Position1"></param>
        /// <param name="Position2"></param>
        /// <param name="Normal"></param>
        /// <returns></returns>
        public static int AddUserDimensionItem_DistanceCustomAxis(AxVIZCore3D ctrl, Vertex3D Position1, Vertex3D Position2, Vertex3D Normal)
        {
            int id = ctrl.AddUserDimensionItem_DistanceCustomAxis(Position1.ToBiniry(), Position2.ToBiniry(), Normal.ToBiniry());
            return id;
        }

        /// <summary>
        /// 다중 점 사이의 거리 값의 합계를 반환합니다.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Positions"></param>
        /// <returns></returns>
        public static int AddUserDimensionItem_LinkedDistance(AxVIZCore3D ctrl, List<Vertex3D> Positions)
        {
            // Packs the points in list order; the control gets the point count separately because
            // the buffer carries no count.
            byte[] pos = GetVertexBinary(Positions);

            int id = ctrl.AddUserDimensionItem_LinkedDistance(Positions.Count, pos);
            return id;
        }

        /// <summary>
        /// 지정된 축에 대해, 다중 점 사이의 거리 값의 합계를 반환합니다.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nAxis"></param>
        /// <param name="Positions"></param>
        /// <returns></returns>
        public static int AddUserDimensionItem_LinkedDistanceAxis(AxVIZCore3D ctrl, int nAxis, List<Vertex3D> Positions)
        {
            // The buffer is built before the axis is checked. If nAxis is not 0, 1 or 2, the
            // buffer is discarded and -1 is returned.
            byte[] pos = GetVertexBinary(Positions);

            int id = -1;
            if (nAxis == 0)
                id = ctrl.AddUserDimensionItem_LinkedDistanceXAxis(Positions.Count, pos);
            else if (nAxis == 1)
                id = ctrl.AddUserDimensionItem_LinkedDistanceYAxis(Positions.Count, pos);
            else if (nAxis == 2)
                id = ctrl.AddUserDimensionItem_LinkedDistanceZAxis(Positions.Count, pos);
            return id;
        }

        /// <summary>
        /// NodeIndex1 과 NodeIndex2 위치의 절대 거리를 반환합니다.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="NodeIndexes1"></param>
        /// <param name="NodeIndexes2"></param>
        /// <returns></returns>
        public static int AddUserDimensionItem_PartMinDistance(AxVIZCore3D ctrl, List<int> NodeIndexes1, List<int> NodeIndexes2)
        {
            // Each index list becomes a buffer of 4-byte integers, and the matching Count is
            // passed next to it so the control can read that many entries.
            byte[] idx1 = GetBinary(NodeIndexes1);
            byte[] idx2 = GetBinary(NodeIndexes2);
            int id = ctrl.AddUserDimensionItem_PartMinDistance(NodeIndexes1.Count, idx1, NodeIndexes2.Count, idx2);

            return id;
        }

        public static int AddUserDimensionItem_1PointPartMinDistance(AxVIZCore3D ctrl, Vertex3D pos, List<int> NodeIndexes, int nAxis)
        {
            byte[] idx = GetBinary(NodeIndexes);
            // nAxis is narrowed to short because that is the type the control's parameter takes.
            int id = ctrl.AddUserDimensionItem_1PointPartMinDistance(pos.ToBiniry(), NodeIndexes.Count, idx, (short)nAxis);
            return id;
        }

        /// <summary>
        /// NodeIndexes 위치의 BoundBox 사이즈를 반환합니다.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="NodeIndexes"></param>
        /// <returns></returns>
        public static int AddUserDimensionItem_BoundBox(AxVIZCore3D ctrl, List<int> NodeIndexes)
        {
            byte[] idx = GetBinary(NodeIndexes);
            // The third argument is fixed to false in this wrapper, so callers cannot change it
            // here.
            int bbox = ctrl.AddUserDimensionItem_BoundBox(NodeIndexes.Count, idx, false);
            return bbox;
        }

        public static int AddUserDimensionItem_BoundBoxByNormal(AxVIZCore3D ctrl, List<int> NodeIndexes, Vertex3D vNormal)
        {
            byte[] idx = GetBinary(NodeIndexes);
            // The normal is sent as a single vertex's bytes; unlike the index list, it has no
            // separate count.
            int bbox = ctrl.AddUserDimensionItem_BoundBoxByNormal(NodeIndexes.Count, idx, vNormal.ToBiniry());
            return bbox;
        }

        /// <summary>
        /// 지정된 복수 점의 면적을 반환합니다.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Position"></param>
        /// <returns></returns>
        public static int AddUserDimensionItem_LinkedArea(AxVIZCore3D ctrl, List<Vertex3D> Position)
        {
            // Points are packed in list order, so the order of Position decides how the control
            // links them.
            byte[] pos = GetVertexBinary(Position);
            int id = ctrl.AddUserDimensionItem_LinkedArea(Position.Count, pos);
            return id;
        }

        /// <summary>
        /// Returns null when the control gives back a null or empty string; otherwise the whole
        /// string is parsed into one NearestObject.
        /// </summary>
        public static NearestObject GetNearestObject(AxVIZCore3D ctrl, Vertex3D Position1, Vertex3D Position2)
        {
            string result = ctrl.GetNearestObject(Position1.ToBiniry(), Position2.ToBiniry());

            if (String.IsNullOrEmpty(result))
                return null;

            NearestObject no = new NearestObject(result);
            return no;
        }

        /// <summary>
        /// Returns an empty list rather than null when nothing is found. Every row from GetRowData
        /// is passed to NearestObject, including empty ones, because no empty-row check is made
        /// here.
        /// </summary>
        public static List<PeldaNo.NearestObject> GetNearestObjects(AxVIZCore3D ctrl, Vertex3D Position1, Vertex3D Position2)
        {
            string Result = ctrl.GetNearestObjects(Position1.ToBiniry(), Position2.ToBiniry());

            if (String.IsNullOrEmpty(Result))
                return new List<NearestObject>();

            string[] Data = GetRowData(Result);

            List<NearestObject> noList = new List<NearestObject>();
            for (int i = 0; i < Data.Length; i++)
            {
                noList.Add(new NearestObject(Data[i]));
            }

            return noList;
        }

        public static void GetNormalVectorByPicking(AxVIZCore3D ctrl)
        {
            ctrl.GetNormalVectorByPicking();
        }

        public static void GetNearestEdgePointByPicking(AxVIZCore3D ctrl)
        {
            ctrl.GetNearestEdgePointByPicking();
        }

        public static void GetNearestObjectsByPicking(AxVIZCore3D ctrl, bool bXPlus, bool bXMinus, bool bYPlus, bool bYMinus, bool bZPlus, bool bZMinus)
        {
            ctrl.GetNearestObjectsByPicking(bXPlus, bXMinus, bYPlus, bYMinus, bZPlus, bZMinus);
        }

        /// <summary>
        /// Starts a bounding-box measurement on the control; the two flags are passed through as
        /// booleans, not converted to 1/0.
        /// </summary>
        public static void AddBoundBoxMeasure(AxVIZCore3D ctrl, bool bIsOBB, bool bUseRefSurface)
        {
            ctrl.AddBoundBoxMeasure(bIsOBB, bUseRefSurface);
        }

        public static void AddBoundBoxBySurfacePick(AxVIZCore3D ctrl)
        {
            ctrl.AddBoundBoxBySurfacePick();
        }

        /// <summary>
        /// UnitNum is narrowed to short for the control. All the other options go through unchanged
        /// for the item identified by ID.
        /// </summary>
        public static void SetMeasureOption(AxVIZCore3D ctrl, int ID, bool UsePrefix, bool FramePosition, bool DXDYDZ, int UnitNum, bool UnitDisplay, bool ShowAssistantLine, bool AssistantLineStipple, bool ShowFirstAssistantLine)
        {
            ctrl.SetMeasureOption(ID, UsePrefix, FramePosition, DXDYDZ, (short)UnitNum, UnitDisplay, ShowAssistantLine, AssistantLineStipple, ShowFirstAssistantLine);
        }

        public static bool GetUseShaderState(AxVIZCore3D ctrl)
        {
            return ctrl.GetUseShaderState();
        }

        /// <summary>
        /// This wrapper and the other AddGeo and SetSimplifyMesh wrappers below return silently
        /// when ctrl is null, instead of throwing. The wrappers elsewhere in this class do not make
        /// that check.
        /// </summary>
        public static void AddGeoMergeBody(AxVIZCore3D ctrl)
        {
            if (ctrl == null)
                return;
            ctrl.AddGeoMergeBody();
        }

        public static void AddGeoMoveVertexPosition(AxVIZCore3D ctrl)
        {
            if (ctrl == null)
                return;
            ctrl.AddGeoMoveVertexPosition();
        }

        public static void AddGeoMoveVertexPositionToLineProjection(AxVIZCore3D ctrl)
        {
            if (ctrl == null)
                return;
            ctrl.AddGeoMoveVertexPositionToLineProjection();
        }

        public static void AddGeoMoveVertexPositionToSurfaceProjection(AxVIZCore3D ctrl)
        {
            if (ctrl == null)
                return;
            ctrl.AddGeoMoveVertexPositionToSurfaceProjection();
        }

        public static void AddGeoMoveVertexPositionToLineProjectionWithBaseSurface(AxVIZCore3D ctrl)
        {
            if (ctrl == null)
                return;
            ctrl.AddGeoMoveVertexPositionToLineProjectionWithBaseSurface();
        }

        public static void AddGeoCutSurfaceBySurfacees(AxVIZCore3D ctrl)
        {
            if (ctrl == null)
                return;
            ctrl.AddGeoCutSurfaceBySurfacees();
        }

        public static void SetSimplifyMesh(AxVIZCore3D ctrl)
        {
            if (ctrl == null)
                return;
            ctrl.SetSimplifyMesh();
        }

        /// <summary>
        /// The index is narrowed to short before the control looks up the review item ID at that
        /// position.
        /// </summary>
        public static int GetMarkupIDByIndex(AxVIZCore3D ctrl, int index)
        {
            return ctrl.GetReviewItemIdByIndex((short)index);
        }

        /// <summary>
        /// Parses each non-empty row of the control's markup listing into a ReviewVO. For each one,
        /// a second call to GetMarkupInfo fills its Info, so n markups cost n+1 control calls.
        /// </summary>
        public static List<ReviewVO> GetMarkups(AxVIZCore3D ctrl)
        {
            string result = ctrl.GetMarkups();

            string[] Rows = GetRowData(result);

            List<ReviewVO> ItemList = new List<ReviewVO>();
            for (int i = 0; i < Rows.Length; i++)
            {
                if (!String.IsNullOrEmpty(Rows[i]))
                {
                    ReviewVO review = new ReviewVO(Rows[i]);
                    review.Info = GetMarkupInfo(ctrl, review.ID);
                    ItemList.Add(review);
                }
            }

            return ItemList;
        }

        /// <summary>
        /// nID is passed to the control as uint. Empty rows in the returned text are skipped, so an
        /// empty or blank result gives an empty list.
        /// </summary>
        public static List<ReviewInfoVO> GetMarkupInfo(AxVIZCore3D ctrl, int nID)
        {
            string result = ctrl.GetMarkupInfo((uint)nID);
            string[] Rows = GetRowData(result);

            List<ReviewInfoVO> ItemList = new List<ReviewInfoVO>();
            for (int i = 0; i < Rows.Length; i++)
            {
                if (!String.IsNullOrEmpty(Rows[i]))
                    ItemList.Add(new ReviewInfoVO(Rows[i]));
            }

            return ItemList;
        }

        public static void SetReviewNoteItemTextPosition(AxVIZCore3D ctrl, int nID, float x, float y, float z)
        {
            ctrl.SetReviewNoteItemTextPosition(nID, x, y, z);
        }

        public static void SetReviewNoteItemArrowPosition(AxVIZCore3D ctrl, int nID, float x, float y, float z)
        {
            ctrl.SetReviewNoteItemArrowPosition(nID, x, y, z);
        }

        /// <summary>
        /// Works the same way as GetMarkups, but the row data comes from the control's current
        /// selection.
        /// </summary>
        public static List<ReviewVO> GetSelectedMarkups(AxVIZCore3D ctrl)
        {
            string result = ctrl.GetSelectedMarkups();
            string[] Rows = GetRowData(result);

            List<ReviewVO> ItemList = new List<ReviewVO>();
            for (int i = 0; i < Rows.Length; i++)
            {
                if (!String.IsNullOrEmpty(Rows[i]))
                {
                    ReviewVO review = new ReviewVO(Rows[i]);
                    review.Info = GetMarkupInfo(ctrl, review.ID);
                    ItemList.Add(review);
                }
            }

            return ItemList;
        }

        /// <summary>
        /// Returns null when the control has no text for ID. Otherwise Info is filled using the ID
        /// parsed from the returned row, not the ID argument.
        /// </summary>
        public static ReviewVO GetMarkup(AxVIZCore3D ctrl, int ID)
        {
            string result = ctrl.GetMarkup(ID);

            if (!String.IsNullOrEmpty(result))
            {
                ReviewVO review = new ReviewVO(result);
                review.Info = GetMarkupInfo(ctrl, review.ID);
                return review;
            }

            return null;
        }

        public static void UseShipGridAsPositionMeasureCoord(AxVIZCore3D ctrl, bool UseShipGrid)
        {
            ctrl.UseShipGridAsPositionMeasureCoord((UseShipGrid) ? (ushort)1 : (ushort)0);
        }

        public static bool IsUseShipGridAsPositionMeasureCoord(AxVIZCore3D ctrl)
        {
            // Only a returned value of exactly 1 counts as true; any other value, including other
            // nonzero values, gives false.
            return (ctrl.IsUseShipGridAsPositionMeasureCoord() == 1) ? true : false;
        }

        /// <summary>
        /// ReviewID is reinterpreted as uint for the control. SetSeletedReviewItem and
        /// AddSelectedReviewItem differ only in which control method they call.
        /// </summary>
        public static void SetSeletedReviewItem(AxVIZCore3D ctrl, int ReviewID)
        {
            ctrl.SetSeletedReviewItem((uint)ReviewID);
        }

        public static void AddSelectedReviewItem(AxVIZCore3D ctrl, int ReviewID)
        {
            ctrl.AddSelectedReviewItem((uint)ReviewID);
        }

        public static void DeselectReviewItemAll(AxVIZCore3D ctrl)
        {
            ctrl.DeselectReviewItemAll();
        }

        public static void ShowReview(AxVIZCore3D ctrl, int nID, bool bShow)
        {
            ctrl.ShowReview((uint)nID, (bShow) ? (ushort)1 : (ushort)0);
        }

        public static void UpdateReview(AxVIZCore3D ctrl, int nID, String Title)
        {
            ctrl.UpdateReview((uint)nID, Title);
        }

        public static void SetReviewItemFixedText(AxVIZCore3D ctrl, int nID, bool fix)
        {
            ctrl.SetReviewItemFixedText((uint)nID, fix);
        }

        /// <summary>
        /// Rejects ParentID values that CheckUintValue refuses, returning -1 without touching the
        /// control. Otherwise the folder kind enum goes over as a ushort, and the control's
        /// unsigned result is cast back to int.
        /// </summary>
        public static int AddReviewFolder(AxVIZCore3D ctrl, String Title, int ParentID, FolderKind folderkind)
        {
            if (!CheckUintValue(ParentID))
                return -1;

            return (int)ctrl.AddFolder((ushort)folderkind, (uint)ParentID, Title);
        }

        public static void MoveReview(AxVIZCore3D ctrl, int nID, int nParentID)
        {
            // Only nID is checked. nParentID reaches the control as a signed int, so it is never
            // tested by CheckUintValue.
            if (!CheckUintValue(nID))
                return;

            ctrl.MoveReview((uint)nID, nParentID);
        }

        /// <summary>
        /// Sends both ID arrays as comma-separated text, for example {3, 1, 2} becomes "3,1,2".
        /// nCount is passed as given and is not compared with the array lengths.
        /// </summary>
        public static void OrderReview(AxVIZCore3D ctrl, int[] OrgId, int[] NewID, int nCount)
        {
            string orgIdText = String.Join(",", OrgId);
            string newIdText = String.Join(",", NewID);

            ctrl.OrderReview(orgIdText, newIdText, (uint)nCount);
        }

        public static void SetReviewMeasureItemTextBackTransparent(AxVIZCore3D ctrl, bool bTransparent)
        {
            ctrl.SetReviewMeasureItemTextBackTransparent((bTransparent) ? (ushort)1 : (ushort)0);
        }

        public static void SetReviewNoteItemTextBackTransparent(AxVIZCore3D ctrl, bool bTransparent)
        {
            ctrl.SetReviewNoteItemTextBackTransparent((bTransparent) ? (ushort)1 : (ushort)0);
        }

        public static int GetReviewMeasureItemTextBackTransparent(AxVIZCore3D ctrl)
        {
            // Returns the control's raw numeric value, not a boolean, unlike the Set methods
            // above, which take bool.
            return ctrl.GetReviewMeasureItemTextBackTransparent();
        }

        public static bool IsHideMeasureUnitString(AxVIZCore3D ctrl)
        {
            // As with the ship-grid query, only exactly 1 maps to true.
            return (ctrl.IsHideMeasureUnitString() == 1) ? true : false;
        }

        public static void SetHideMeasureUnitString(AxVIZCore3D ctrl, bool HideUnitString)
        {
            ctrl.SetHideMeasureUnitString((HideUnitString) ? (ushort)1 : (ushort)0);
        }

        public static void AddGeoCylinderPlaneDistance(AxVIZCore3D ctrl)
        {
            ctrl.AddGeoCylinderPlaneDistance();
        }

        /// <summary>
        /// 치수의 문서화, 기초선 기입 방식을 설정합니다.
        /// Kind : 문서화 기입방식 지정. 기준 Offset으로부터의 위치 옵션을 참조하시오.
        /// OffsetDistance 에서 지정된 거리값에 대해 다음 두가지 위치를 추가할 수 있습니다.
        /// 기초선(치수선과 기초선 간의 거리) 위치 지정 +
        /// 문서화(문자열과 치수선 간의 거리) 위치 지정.
        /// 
        /// Kind {
        /// TOP        : 상단 - 치수 선의 위에 기입됨
        /// TOPSIDE    : 상측면
        /// TOPCENTER  : 상단 중앙
        /// TOPSIDESET : 상측면 설정
        /// LEFT       : 좌측 - 치수선의 왼쪽에 기입됨, 세로 형태로만 출력됨
        /// CENTER     : 중앙 - 치수선의 중앙에 기입됨
        /// RIGHT      : 우측 - 치수선의 오른쪽에 기입됨, 세로 형태로만 출력됨
        /// BOTTOM     : 하단 - 치수선의 아래로 기입됨
        /// BOTTOMSIDE : 하측면
        /// BOTTOMCENTER : 하면 중앙
        /// BOTTOMSIDESET  : 하측면 설정
        /// TOPSIDE = TOPSIDESET = 1 + 2 + 4
        /// BOTTOMSIDE = BOTTOMSIDESET = 16 + 32 + 64
        /// CENTER = CENTERSET = 0
        /// }
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Use">이전 설정 값을 사용할 지 결정합니다.</param>
        /// <param name="Kind">정렬 방식을 결정합니다. 위의 설명을 참조하시오.</param>
        /// <param name="Offset">기초선(치수선 간의 거리) 과 치수 문자열 등의 문서화를 위한 측정 포인트 간의 거리를 지정합니다.</param>
        public static void UseDistanceMeasureTextAlignment(AxVIZCore3D ctrl, bool Use, int Kind, int Offset)
        {
            // Kind and Offset are narrowed to ushort when passed to the control.
            ctrl.UseDistanceMeasureTextAlignment(Use, (ushort)Kind, (ushort)Offset);
        }

        public static void SetPreselectEntityColor(AxVIZCore3D ctrl, float r, float g, float b, float a)
        {
            // The control takes alpha first, so the arguments are reordered from r, g, b, a to a,
            // r, g, b.
            ctrl.SetPreselectEntityColor(a, r, g, b);
        }

        #endregion

        #region Private
        /// <summary>
        /// Concatenates each vertex's ToBiniry bytes in list order. BinaryWriter.Write(byte[]) adds
        /// no length prefix, so the buffer holds only vertex data, and an empty list gives an empty
        /// array.
        /// </summary>
        private static byte[] GetVertexBinary(List<Vertex3D> list)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);

            for (int i = 0; i < list.Count; i++)
            {
                Vertex3D v = list[i];
                bw.Write(v.ToBiniry());
            }

            // The bytes are copied out with ToArray before the stream and writer are closed, so
            // closing does not affect the result.
            byte[] result = ms.ToArray();
            ms.Close();
            bw.Close();
            return result;
        }

        /// <summary>
        /// Writes each float as 4 little-endian bytes with no count prefix, so three values give a
        /// 12-byte array.
        /// </summary>
        private static byte[] GetFloatBinary(List<float> list)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);

            for (int i = 0; i < list.Count; i++)
            {
                bw.Write(list[i]);
            }

            byte[] result = ms.ToArray();
            ms.Close();
            bw.Close();
            return result;
        }

        /// <summary>
        /// Writes each int as 4 little-endian bytes with no count prefix; callers pass list.Count
        /// to the control next to the buffer. For example, [5, 7] gives 8 bytes.
        /// </summary>
        private static byte[] GetBinary(List<int> list)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);

            for (int i = 0; i < list.Count; i++)
            {
                bw.Write(list[i]);
            }

            byte[] result = ms.ToArray();
            ms.Close();
            bw.Close();
            return result;
        }

        /// <summary>
        /// Builds a self-describing buffer: first the curve count, then for each curve its point
        /// count, its points as X, Y, Z, its normals as X, Y, Z, and finally the cut-plane position
        /// and normal.
        /// </summary>
        private static byte[] GetCurveBinary(List<Curve> Curves)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);

            int nCurve = Curves.Count;
            // Unlike the other helpers, this buffer starts with its own count, so the reader does
            // not need a separate count argument.
            bw.Write(nCurve);

            for (int i = 0; i < Curves.Count; i++)
            {
                Curve c = Curves[i];
                bw.Write(c.Points.Count);
                for (int j = 0; j < c.Points.Count; j++)
                {
                    Vertex3D v = c.Points[j];
                    bw.Write(v.X);
                    bw.Write(v.Y);
                    bw.Write(v.Z);
                }

                // Normals are written without a count of their own. The reader has to know how
                // many follow from data elsewhere in the buffer, such as the point count written
                // above.
                for (int j = 0; j < c.Normals.Count; j++)
                {
                    Vertex3D v = c.Normals[j];
                    bw.Write(v.X);
                    bw.Write(v.Y);
                    bw.Write(v.Z);
                }

                // The cut-plane position and normal are written once per curve, after that curve's
                // point and normal data.
                bw.Write(c.CutPlanePos.X);
                bw.Write(c.CutPlanePos.Y);
                bw.Write(c.CutPlanePos.Z);

                bw.Write(c.CutPlaneNormal.X);
                bw.Write(c.CutPlaneNormal.Y);
                bw.Write(c.CutPlaneNormal.Z);

            }

            byte[] result = ms.ToArray();
            ms.Close();
            bw.Close();
            return result;
        }
        #endregion
        #region GridImport
        /// <summary>
        /// Returns the control's status value as it is; this wrapper does not interpret it.
        /// </summary>
        public static ushort ImportGridSystem(AxVIZCore3D ctrl, string FileName)
        {
            return ctrl.ImportGridSystem(FileName);
        }

        /// <summary>
        /// Loads the grid system from an in-memory byte array instead of a file path.
        /// </summary>
        public static bool ImportGridSystemStream(AxVIZCore3D ctrl, byte[] Stream)
        {
            return ctrl.ImportGridSystemStream(Stream);
        }

        public static void SetMarineFrameParamAsTreeAxis(AxVIZCore3D ctrl, string FileName)
        {
            ctrl.SetMarineFrameParamAsTreeAxis(FileName);
        }

        /// <summary>
        /// 설계검토기에 격자 정보가 있는지 여부를 반환합니다.
        /// </summary>
        /// <param name="ctrl"></param>
        public static bool HasGridSystem(AxVIZCore3D ctrl)
        {
            // Any nonzero value from the control counts as having a grid system. This is looser
            // than the ==1 checks used for the flag queries above.
            return (ctrl.HasGridSystem() == 0) ? false : true;
        }

        /// <summary>
        /// 설계검토기에 불러온 격자 정보 파일명을 반환합니다.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        public static string GetImportedGridSysemFileName(AxVIZCore3D ctrl)
        {
            // Only asks the control for a file name when a grid system is loaded, so callers get
            // String.Empty rather than whatever the control would return with no grid.
            if (HasGridSystem(ctrl))
                return ctrl.GetImportedGridSysemFileName();

            return String.Empty;
        }

        public static void SetFrameXYPlane(AxVIZCore3D ctrl, bool Visible)
        {
            // This and the following frame display setters turn Visible into the 1/0 flag the
            // control expects.
            ctrl.SetFrameXYPlane((Visible) ? (ushort)1 : (ushort)0);
        }

        public static void SetFrameYZPlane(AxVIZCore3D ctrl, bool Visible)
        {
            ctrl.SetFrameYZPlane((Visible) ? (ushort)1 : (ushort)0);
        }

        public static void SetFrameZXPlane(AxVIZCore3D ctrl, bool Visible)
        {
            ctrl.SetFrameZXPlane((Visible) ? (ushort)1 : (ushort)0);
        }

        public static void SetFramePlanLine(AxVIZCore3D ctrl, bool Visible)
        {
            ctrl.SetFramePlanLine((Visible) ? (ushort)1 : (ushort)0);
        }

        public static void SetFrameSectionLine(AxVIZCore3D ctrl, bool Visible)
        {
            ctrl.SetFrameSectionLine((Visible) ? (ushort)1 : (ushort)0);
        }

        public static void SetFrameElevationLine(AxVIZCore3D ctrl, bool Visible)
        {
            ctrl.SetFrameElevationLine((Visible) ? (ushort)1 : (ushort)0);
        }

        public static void SetFrameNumber(AxVIZCore3D ctrl, bool Visible)
        {
            ctrl.SetFrameNumber((Visible) ? (ushort)1 : (ushort)0);
        }

        public static void SetFrameColor(AxVIZCore3D ctrl, Color color)
        {
            // The color is converted with GetOleColor before being passed to the control.
            ctrl.SetFrameColor(GetOleColor(color));
        }

        /// <summary>
        /// If keyword parses as a number, the control is not queried and the fixed text "0§0§0" is
        /// returned. Only text that fails Convert.ToSingle is looked up as a frame keyword.
        /// </summary>
        public static string GetFramePositionByKeyword(AxVIZCore3D ctrl, Axis axis, string keyword)
        {
            try
            {
                // The parsed value itself is not used; the conversion only serves to tell numeric
                // text from keyword text through the exception.
                float isNumberic = Convert.ToSingle(keyword);
                return "0§0§0";
            }
            catch (Exception e)
            {
                return ctrl.GetFramePositionByKeyword((ushort)axis, keyword);
            }
        }

        public static FrameVO GetFrameSnapString(AxVIZCore3D ctrl, float Point, Axis Direction)
        {
            // The Axis enum goes to the control as a ushort. An empty or null answer becomes null
            // instead of a FrameVO.
            string vo = ctrl.GetFrameSnapString(Point, (ushort)Direction);
            if (String.IsNullOrEmpty(vo))
                return null;
            else
                return new FrameVO(vo);
        }

        public static void SetMarineFrameFrontPos(AxVIZCore3D ctrl, bool FrontPos)
        {
            ctrl.SetMarineFrameFrontPos((FrontPos) ? (ushort)1 : (ushort)0);
        }

        public static void GetMarineFrameFrontPos(AxVIZCore3D ctrl)
        {
            ctrl.GetMarineFrameFrontPos();
        }
        
        public static string GetGridItems(AxVIZCore3D ctrl, Axis Direction)
        {
            // Returns the control's raw text for that direction without parsing it, unlike
            // GetGridNameList below.
            return ctrl.GetGridItems((ushort)Direction);
        }

        public static void CreateGridSystem(AxVIZCore3D ctrl)
        {
            ctrl.CreateGridSystem();
        }

        public static ushort UpdateGridAxis(AxVIZCore3D ctrl, Axis Direction, string Label)
        {
            // UpdateGridAxis, AddGridLine and FinishGridSystem pass their arguments through and
            // return the control's ushort status without checking it.
            return ctrl.UpdateGridAxis((ushort)Direction, Label);
        }

        public static ushort AddGridLine(AxVIZCore3D ctrl, Axis Direction, int GridId, float Offset)
        {
            return ctrl.AddGridLine((ushort)Direction, GridId, Offset);
        }

        public static ushort FinishGridSystem(AxVIZCore3D ctrl)
        {
            return ctrl.FinishGridSystem();
        }
        
        public static void ShowFrameNumberByLineOrder(AxVIZCore3D ctrl, bool ShowOddNumber, bool ShowEvenNumber)
        {
            // Odd and even frame numbers can be shown or hidden separately; both flags go to the
            // control unchanged.
            ctrl.ShowFrameNumberByLineOrder(ShowOddNumber, ShowEvenNumber);
        }

        public static void ShowFrameNumberWithAllStep(AxVIZCore3D ctrl, bool Enable)
        {
            ctrl.ShowFrameNumberWithAllStep(Enable);
        }

        public static void ShowFrameFitByMIS(AxVIZCore3D ctrl, bool Enable)
        {
            ctrl.ShowFrameFitByMIS(Enable);
        }

        public static void ShowFrameByMISMove(AxVIZCore3D ctrl, bool Enable)
        {
            ctrl.ShowFrameByMISMove(Enable);
        }

        public static void ShowFrameCustomFit(AxVIZCore3D ctrl, bool Show)
        {
            // This wrapper's name differs from the control method it calls,
            // ShowMarineFrameCustomFit; the argument is passed through unchanged.
            ctrl.ShowMarineFrameCustomFit(Show);
        }

        public static void ShowFrameCustomMoveHandle(AxVIZCore3D ctrl, bool Show)
        {
            ctrl.ShowMarineFrameCustomMoveHandle(Show);
        }

        public static List<string> GetGridNameList(AxVIZCore3D ctrl, Axis nDirection)
        {
            // The key name list is split with GetColumnData, not GetRowData, and empty entries are
            // dropped, so an empty result gives an empty list.
            string result = ctrl.GetFrameKeyNameList((ushort)nDirection);
            string[] Rows = GetColumnData(result);

            List<string> ItemList = new List<string>();
            for (int i = 0; i < Rows.Length; i++)
            {
                if (!String.IsNullOrEmpty(Rows[i]))
                    ItemList.Add(Rows[i]);
            }

            return ItemList;
        }

        public static int AddMarkupComment(AxVIZCore3D ctrl, int ReviewID, string Descirption, string Author)
        {
            // Returns -1 without calling the control when ReviewID fails CheckUintValue. Otherwise
            // the control's unsigned comment ID is cast back to int.
            if (!CheckUintValue(ReviewID))
                return -1;

            return (int)ctrl.AddMarkupComment((uint)ReviewID, Descirption, Author);
        }
        #endregion
    }
}

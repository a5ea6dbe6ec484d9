/*
 * Forwards viewer commands from this partial 3D viewer control to the static IVIZZARD facade,
 * which receives the shared vizcore handle with each call. Most methods are one-call wrappers; the
 * others turn the engine's delimited strings into value objects such as SectionVO, NodeVO,
 * AvatarPathVO and ObjectPropertyVO, or combine several engine queries (section-box bounds,
 * objects in an area, VIZXML node filtering). Some methods order their calls around engine state:
 * hide-list changes sit between EnableRender(false) and EnableRender(true), and user-view
 * snapshots select the review item before the image call. User-view drawing is a pair:
 * StartUserViewDraw creates the item, and StopUserViewDraw leaves draw mode and attaches the
 * snapshot. Snapshot size comes from Configuration.SnapShotOption.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PeldaNo;
using Jalrirel.VIZZARD.Interface;
using System.Drawing;
using Jalrirel.VIZZARD.Main;
using System.Windows.Forms;

namespace Jalrirel.VIZZARD.Main.KIOSK
{
    public partial class VIZCore3DControl : VIZViewer
    {
        #region REVIEW NOTE

        #region SetReviewNoteItemTextBackTransparent

        private void Inner_SetReviewNoteItemTextBackTransparent(bool bTransparent)
        {
            // Passes the flag straight to the engine; any effect on text backgrounds comes from
            // the engine call alone.
            IVIZZARD.SetReviewNoteItemTextBackTransparent(vizcore, bTransparent);
        }

        #endregion

        #region EnableParentSelection

        private void Inner_EnableParentSelection(bool bEnable)
        {
            // Toggles parent selection in the engine with no local state kept on this control.
            IVIZZARD.EnableParentSelection(vizcore, bEnable);
        }

        #endregion

        #endregion

        #region GeoSnap

        #region GetNodePreselectVertexList

        private List<Vertex3D> Inner_GetNodePreselectVertexList(int Index)
        {
            // Index is handed to the engine unchanged and the engine's vertex list is returned as
            // is.
            return IVIZZARD.GetNodePreselectVertexList(vizcore, Index);
        }

        #endregion

        #region GetObjectSnapPoints

        private List<ObjectSnapVO> Inner_GetObjectSnapPoints(int NodeIndex)
        {
            // Returns the engine's snap-point list for the given node index without filtering or
            // copying it here.
            return IVIZZARD.GetObjectSnapPoints(vizcore, NodeIndex);
        }

        #endregion

        #endregion

        #region Measurement

        #region SetMeasurementBackColor

        private void Inner_SetMeasurementBackColor(Color color)
        {
            // Measurement background colour goes straight to the engine.
            IVIZZARD.SetMeasurementBackColor(vizcore, color);
        }

        #endregion

        #region SetMeasurementFontColor

        private void Inner_SetMeasurementFontColor(Color color)
        {
            // Measurement font colour goes straight to the engine.
            IVIZZARD.SetMeasurementFontColor(vizcore, color);
        }

        #endregion

        #region SetMeasurementLineColor

        private void Inner_SetMeasurementLineColor(Color color)
        {
            // The measurement line colour is sent through the engine's review-item line-colour
            // call; there is no measurement-only line call on this path.
            IVIZZARD.SetReviewItemLineColor(vizcore, color);
        }

        #endregion

        #region SetMeasurementArrowColor

        private void Inner_SetMeasurementArrowColor(Color color)
        {
            // Arrow colour likewise uses the review-item arrow-head call rather than a
            // measurement-named one.
            IVIZZARD.SetReviewItemArrowHeadColor(vizcore, color);
        }

        #endregion

        #region SetMeasurementLineWidth

        private void Inner_SetMeasurementLineWidth(Single width)
        {
            // Line width is forwarded through the review-item width call as a Single, with no
            // range check here.
            IVIZZARD.SetReviewItemLineWidth(vizcore, width);
        }

        #endregion

        #region SetMeasurementArrowSize

        private void Inner_SetMeasurementArrowSize(Single size)
        {
            // Arrow-head size is forwarded through the review-item call unchanged, so zero or
            // negative values reach the engine as given.
            IVIZZARD.SetReviewItemArrowHeadSize(vizcore, size);
        }

        #endregion

        #region SetMeasurementFloatingpoint

        private void Inner_SetMeasurementFloatingpoint(int point)
        {
            // The number of decimal places is passed through as an int without validation.
            IVIZZARD.SetMeasurementFloatingpoint(vizcore, point);
        }

        #endregion

        #region SetMeasurementFontSize

        private void Inner_SetMeasurementFontSize(int size)
        {
            // The third argument is always false from this wrapper, so callers cannot choose
            // another value for it here.
            IVIZZARD.SetMeasurementFontSize(vizcore, size, false);
        }

        #endregion

        #region SetReviewMeasureItemTextBackTransparent

        private void Inner_SetReviewMeasureItemTextBackTransparent(bool bTransparent)
        {
            // Forwards the transparency flag for measurement item text backgrounds.
            IVIZZARD.SetReviewMeasureItemTextBackTransparent(vizcore, bTransparent);
        }

        #endregion

        #endregion

        #region Section
        #region AddSectionCustom

        private SectionVO Inner_AddSectionCustom(SectionTypes type)
        {
            // Builds the section through CreateSection with false as its second argument and
            // returns the SectionVO that call produces.
            return CreateSection(type, false);
        }

        #endregion

        #region ShowInterSectionPlane
        private void Inner_ShowInterSectionPlane(bool bShow)
        {
            // Shows or hides the intersection plane in the engine.
            IVIZZARD.ShowInterSectionPlane(vizcore, bShow);
        }

        private bool Inner_IsShowInterSectionPlane()
        {
            // Reads the current intersection-plane visibility back from the engine instead of
            // caching it on this control.
            return IVIZZARD.IsShowInterSectionPlane(vizcore);
        }

        #endregion

        #region ShowInterSectionEdge

        /// <summary>
        /// 모델과 단면의 교차되는 부분의  Edge 표시 선을 보이게하거나 숨김.
        /// </summary>
        /// <param name="bShow">보이게: true 숨김: false</param>
        private void Inner_ShowInterSectionEdge(bool bShow)
        {
            // Forwards the edge-visibility flag unchanged.
            IVIZZARD.ShowInterSectionEdge(vizcore, bShow);
        }

        #endregion

        #region ShowSection

        private void Inner_ShowSection(int nID, int nSubID, bool bShow)
        {
            // nSubID is narrowed to short; in the default unchecked context a value such as 40000
            // wraps to -25536 before it reaches the engine.
            IVIZZARD.ShowMultiSectionList(vizcore, nID, (short)nSubID, bShow);
        }

        #endregion

        #region DeleteSection

        private void Inner_DeleteSection(int nID)
        {
            // Deletes the whole section list entry by ID; no sub ID is involved.
            IVIZZARD.DeleteMultiSectionList(vizcore, nID);
        }

        #endregion

        #region GetSectionBoxBBox
        /// <summary>
        /// 단면 박스의 BBox를 받아옴.
        /// </summary>
        /// <param name="nID">단면 박스 ID</param>
        /// <returns>최소 xyz, 최대 xyz 순서의 값 6개. 단면 박스가 아니면 빈 목록</returns>
        private List<float> Inner_GetSectionBoxBBox(int nID)
        {
            // Created up front so the non-box case below can return it empty.
            List<float> bbox = new List<float>();

            // The type query below takes a list index, so the ID is first mapped to that index;
            // the position and direction queries in the loop take nID directly.
            int index = IVIZZARD.GetMultiSectionListIndex(vizcore, nID);
            int nType = IVIZZARD.GetMultiSectionListType(vizcore, index);
            // Only a section box has the six faces read below; any other type gives an empty list.
            if (nType != (int)SectionTypes.SECTION_BOX)
                return bbox;

            // Both corners start at the origin, so a coordinate whose face direction never appears
            // among the six faces stays 0 in the result.
            Vertex3D pos1 = new Vertex3D(0, 0, 0);
            Vertex3D pos2 = new Vertex3D(0, 0, 0);
            // Sub IDs 0 to 5 are read, one per face of the box.
            for (int i = 0; i < 6; ++i)
            {
                // Each face centre comes back as delimited text; its first three columns are
                // parsed as x, y and z, and Convert.ToSingle throws FormatException on text it
                // cannot parse in the current culture.
                string posStr = IVIZZARD.GetMultiSectionListCenterPosition(vizcore, nID, (short)i);
                string[] posArray = IVIZZARD.GetColumnData(posStr);
                float x = Convert.ToSingle(posArray[0]);
                float y = Convert.ToSingle(posArray[1]);
                float z = Convert.ToSingle(posArray[2]);

                // The face direction decides which one coordinate of the face centre is kept and
                // whether it goes to the min or max corner; for example a face with direction 1
                // and centre (10, 2, 3) only sets pos2.X to 10, and its y and z are ignored.
                int nDir = IVIZZARD.GetMultiSectionListDirection(vizcore, nID, (short)i);
                switch (nDir)
                {
                    case 0: //x-
                        pos1.X = x;
                        break;
                    case 1: //x+
                        pos2.X = x;
                        break;
                    case 2: //y-
                        pos1.Y = y;
                        break;
                    case 3: //y+
                        pos2.Y = y;
                        break;
                    case 4: //z-
                        pos1.Z = z;
                        break;
                    case 5: //z+
                        pos2.Z = z;
                        break;
                    default:
                        break;
                }
            }

            // Six values in the order min x, min y, min z, max x, max y, max z.
            bbox.Add(pos1.X);
            bbox.Add(pos1.Y);
            bbox.Add(pos1.Z);
            bbox.Add(pos2.X);
            bbox.Add(pos2.Y);
            bbox.Add(pos2.Z);
            return bbox;
        }

        #endregion

        #region GetMultiSectionListPlane

        /// <summary>
        /// 선택된 단면 중에서 해당 단면 정보를 반환한다.
        /// </summary>
        /// <param name="nID">단면의 ID</param>
        /// <param name="nSubID">단면의 SubID -1: center</param>
        /// <returns></returns>
        private SectionVO Inner_GetMultiSectionListPlane(int nID, int nSubID)
        {
            // A new SectionVO is filled from the engine; the caller's ID and sub ID are stored on
            // it first so the query below uses the same values.
            SectionVO sectionVO = new SectionVO();
            sectionVO.ID = nID;
            sectionVO.SubID = (short)nSubID;
            // The type is always set to SECTION here, whatever kind of section the ID refers to.
            sectionVO.SectionType = SectionTypes.SECTION;
            // The returned row is split into columns: title, show flag, select flag and clip type.
            string strData = IVIZZARD.GetMultiSectionListPlane(vizcore, sectionVO.ID, sectionVO.SubID);

            string[] dataSplit = IVIZZARD.GetColumnData(strData);
            sectionVO.Title = dataSplit[0];                //title
            // The flags compare against "1", so any other text, including "0" or an empty column,
            // gives false.
            sectionVO.Show = dataSplit[1] == "1" ? true : false;           //Show
            sectionVO.Select = dataSplit[2] == "1" ? true : false;         //Select
            // The clip type text is converted to int and cast to the enum without a range check,
            // so an unknown number still becomes a SectionClipingTypes value.
            sectionVO.ClipingType = (SectionClipingTypes)Convert.ToInt32(dataSplit[3]);       //ClipType
            // SetSectionVO is applied to the partly filled object before it is returned.
            SetSectionVO(sectionVO);
            return sectionVO;
        }
        #endregion

        #region SetSectionCenterPosition
        /// <summary>
        /// 단면의 위치에 맞춰 변경한다.
        /// </summary>
        /// <param name="nID">단면의 ID</param>
        /// <param name="nSubID">단면의 SubID -1: center</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        /// <param name="z">z</param>
        private void Inner_SetSectionCenterPosition(int nID, int nSubID, float x, float y, float z)
        {
            // The sub ID is narrowed to short as in ShowSection, so values outside the short range
            // wrap.
            IVIZZARD.SetMultiSectionListCenterPosition(vizcore, nID, (short)nSubID, x, y, z);
        }
        #endregion

        #region SetSectionBoxSize
        /// <summary>
        /// SectionBox 의 Size 를 조절한다.
        /// </summary>
        /// <param name="SectionBoxId"></param>
        /// <param name="MinX"></param>
        /// <param name="MinY"></param>
        /// <param name="MinZ"></param>
        /// <param name="MaxX"></param>
        /// <param name="MaxY"></param>
        /// <param name="MaxZ"></param>
        private void Inner_SetSectionBoxSize(int SectionBoxId, float MinX, float MinY, float MinZ, float MaxX, float MaxY, float MaxZ)
        {
            // Min and max values are passed in the order given; unlike AddSelectionBox, they are
            // not swapped into order here.
            IVIZZARD.SetSectionBoxSize(vizcore, SectionBoxId, MinX, MinY, MinZ, MaxX, MaxY, MaxZ);
        }
        #endregion

        #region ShowSectionPlaneHandle
        /// <summary>
        /// SectionHandle(SectionPlane 의 네모난 박스)를 보여준다.
        /// </summary>
        /// <param name="bEnable">표시 여부</param>
        /// <param name="nType">핸들 종류</param>
        private void Inner_ShowSectionPlaneHandle(bool bEnable, int nType)
        {
            // Goes through the engine's ShowSelectMISPlaneHandle call, with nType forwarded
            // unchanged.
            IVIZZARD.ShowSelectMISPlaneHandle(vizcore, bEnable, nType);
        }
        #endregion
        #endregion

        #region Measurement

        /// <summary>
        /// 사용자가 원하는 부분에 길이면 측정값을 등록.
        /// </summary>
        /// <param name="Positions">측정할 점 목록</param>
        /// <param name="Directions">방향 목록</param>
        /// <param name="OffsetDirection">치수선에서 치수문구까지 옵셋을 줄 방향.</param>
        /// <param name="OffsetValue">옵셋 벡터의 크기.</param>
        /// <param name="TextHeight">치수선 출력문구의 높이 Renderview의 Height에 대한 상대적인 %로 계산</param>
        /// <param name="TextColor">치수선 출력문구의 선 색상</param>
        /// <param name="BGColor">치수선 출력문구의 배경 색상.</param>
        /// <param name="DecimalPoint">소숫점 표시 자리수.</param>
        /// <returns>등록된 dimension index 목록</returns>
        private List<int> Inner_AddUserDimensionItem_MultiPointDistance(List<Vertex3D> Positions, List<Vertex3D> Directions, Vertex3D OffsetDirection, float OffsetValue, int TextHeight, Color TextColor, Color BGColor, int DecimalPoint)
        {
            // The engine does the dimension work; the index list it returns is passed back without
            // change.
            List<int> nTemp = IVIZZARD.AddUserDimensionItem_MultiPointDistance(vizcore, Positions, Directions, OffsetDirection,
            OffsetValue, TextHeight, TextColor, BGColor, DecimalPoint);
            return nTemp;
        }

        /// <summary>
        /// 사용자가 원하는 부분에 각도면 측정값을 등록.
        /// </summary>
        /// <param name="BasePosition">각도의 기준점</param>
        /// <param name="Position1">첫번째 점</param>
        /// <param name="Position2">두번째 점</param>
        /// <param name="OffsetValue">옵셋 크기</param>
        /// <param name="TextHeight">치수선 출력문구의 높이 Renderview의 Height에 대한 상대적인 %로 계산</param>
        /// <param name="TextColor">치수선 출력문구의 글자 색상</param>
        /// <param name="BGColor">치수선 출력문구의 배경 색상</param>
        /// <param name="DecimalPoint">소숫점 표시 자리수.</param>
        /// <returns>성공: 해당 dimension index | 실패: -1</returns>
        private int Inner_AddUserDimensionItem_3PointAngle(Vertex3D BasePosition, Vertex3D Position1, Vertex3D Position2, float OffsetValue, int TextHeight, Color TextColor, Color BGColor, int DecimalPoint)
        {
            // The engine result is returned unchanged, so the -1 failure value reaches the caller
            // as is.
            int nTemp = IVIZZARD.AddUserDimensionItem_3PointAngle(vizcore, BasePosition, Position1, Position2, OffsetValue, TextHeight, TextColor, BGColor, DecimalPoint);
            return nTemp;
        }

        #endregion

        #region Print

        private void Inner_Print()
        {
            // Starts printing through the engine with no arguments beyond the handle.
            IVIZZARD.Print(vizcore);
        }
        #endregion

        #region AddObjectsHideList
        private void Inner_AddObjectsHideList(int[] indexes)
        {
            // The ids are copied into an ascending list before the engine call; the caller's array
            // is not reordered, and a null array makes OrderBy throw ArgumentNullException.
            List<int> objectIds = indexes.OrderBy(id => id).ToList();

            // Rendering is switched off around the hide update and back on afterwards; there is no
            // try/finally, so an exception from SetLockedHidden leaves rendering off.
            IVIZZARD.EnableRender(vizcore, false);
            IVIZZARD.SetLockedHidden(vizcore, objectIds, true);
            IVIZZARD.EnableRender(vizcore, true);
        }

        #endregion

        #region RemoveObjectsHideList

        private void Inner_RemoveObjectsHideList(int[] indexes)
        {
            List<int> objectIds = indexes.OrderBy(id => id).ToList();

            // Rendering is turned off before the per-node queries and turned back on only after
            // the removal call.
            IVIZZARD.EnableRender(vizcore, false);
            List<int> HiddenIDList = new List<int>();
            // Only indexes for which GetEnableUnlockedHidden returns true are collected; the rest
            // are left out of the removal call.
            for (int i = 0; i < indexes.Length; i++)
            {              
                if (IVIZZARD.GetEnableUnlockedHidden(vizcore, indexes[i]))
                {                   
                    HiddenIDList.Add(indexes[i]);
                }
            }

            List<int> noHiddenIDList = new List<int>();
            // The collected ids go to the engine together with a fresh empty list as the second
            // list argument.
            IVIZZARD.RemoveLockedHiddenNodes(vizcore, HiddenIDList, noHiddenIDList);
            IVIZZARD.EnableRender(vizcore, true);
        }

        #endregion

        #region GetHideList
        private List<NodeVO> Inner_GetHideList()
        {
            //숨김 목록은 줄바꿈 기호로 구분되어 있다.
            string delimitedHideString = IVIZZARD.GetLockedHiddenList(vizcore, true);
            // RowSplitter is turned into a one-element string array for Split, and
            // RemoveEmptyEntries drops blank rows, so an empty engine string gives an empty node
            // list.
            string[] hideStrings = delimitedHideString.Split(new string[] { IVIZZARD.RowSplitter.ToString() }, StringSplitOptions.RemoveEmptyEntries);

            List<NodeVO> hideNodes = new List<NodeVO>();
            foreach (string hideString in hideStrings)
            {
                if (!string.IsNullOrEmpty(hideString))
                {
                    // Each row is parsed by the NodeVO constructor, one node per row.
                    NodeVO hideNode = new NodeVO(hideString);
                    hideNodes.Add(hideNode);
                }
            }
            return hideNodes;
        }

        #endregion

        #region GetModelNavigationWidth
        private int Inner_GetModelNavigationWidth()
        {
            // Reads the navigation width from the engine on every call.
            return IVIZZARD.GetModelNavigationWidth(vizcore);
        }
        #endregion

        #region SetModelNavigationWidth

        /// <summary>
        /// Model Navigation 의 너비를 설정함.
        /// </summary>
        /// <param name="nWidth">너비</param>
        private void Inner_SetModelNavigationWidth(int nWidth)
        {
            // Forwards the width without a range check.
            IVIZZARD.SetModelNavigationWidth(vizcore, nWidth);
        }
        #endregion

        #region ShowFrameNumberWithAllStep
        /// <summary>
        /// 전 공정을 하나로 보여주고 Frame Number만 보여준다..
        /// </summary>
        private void Inner_ShowFrameNumberWithAllStep(bool bEnable)
        {
            // Forwards the flag that toggles the single frame-number view for all steps.
            IVIZZARD.ShowFrameNumberWithAllStep(vizcore, bEnable);
        }
        #endregion

        #region ShowReviewItem
        /// <summary>
        /// ReviewItem을 보이게하거나 숨김
        /// </summary>
        private void Inner_ShowReviewItem(int ID, bool Show)
        {
            // Shows or hides one review item by ID.
            IVIZZARD.ShowReview(vizcore, ID, Show);
        }

        #endregion

        #region ShowReviewItemCustom

        private void Inner_ShowReviewItemCustom(Review_Kind Kind, bool Show, bool bCustom)
        {
            // The custom flag is turned into 1 or 0, and the engine takes the arguments in the
            // order kind, flag, show.
            IVIZZARD.ShowReviewItemCustom(vizcore, Kind, bCustom? 1: 0, Show);
        }

        #endregion

        #region SelectReview

        /// <summary>
        /// ReviewItem을 선택함(한가지만)
        /// </summary>
        private void Inner_SelectReview(int ID)
        {
            // All review items are deselected first so that only the given ID is selected
            // afterwards.
            IVIZZARD.DeselectReviewItemAll(vizcore);
            IVIZZARD.SetSeletedReviewItem(vizcore, ID);
        }

        #endregion

        #region UserView

        #region AddUserView

        /// <summary>
        /// UserView Review Note를 추가함(한가지만)
        /// </summary>
        /// <returns>추가된 UserView 정보</returns>
        private ReviewVO Inner_AddUserView(string strTitle)
        {
            // An empty string is always passed as the third argument; the engine returns the new
            // item's ID.
            int nID = IVIZZARD.AddUserView(vizcore, strTitle, "");
            // The new view is selected before the snapshot call below.
            IVIZZARD.SetSeletedReviewItem(vizcore, nID);
            // Every view made here gets parent ID -1.
            int nParentID = -1;

            Bitmap bmp = null;
            // CurrentSize takes the image at the current view size; any other setting uses the
            // configured width and height.
            if (Configuration.SnapShotOption.Size == SnapShotSize.CurrentSize)
                bmp = IVIZZARD.SetReviewItemImageCurrentSize(vizcore, nID, false);
            else
                bmp = IVIZZARD.SetReviewItemImage(vizcore, nID, Configuration.SnapShotOption.WidthSize, Configuration.SnapShotOption.HeightSize, false);

            // The returned object is built locally from the ID, title and snapshot rather than
            // read back from the engine.
            ReviewVO review = new ReviewVO();
            review.ParentID = nParentID;
            review.ID = nID;
            review.Title = strTitle;
            review.UserViewSnapshot = bmp;
            review.Review_Kind = Review_Kind.RK_USER_VIEW;
            return review;
        }

        #endregion

        #region GetUserViewList

        /// <summary>
        /// UserView 목록을 반환함
        /// </summary>
        /// <returns>UserView 목록</returns>
        private List<ReviewVO> Inner_GetUserViewList()
        {
            // Returns the engine's list as is; nothing is cached here.
            List<ReviewVO> reviewList = IVIZZARD.GetUserViews(vizcore);

            return reviewList;
        }

        #endregion

        #region SelectUserView

        /// <summary>
        /// ReviewItem을 선택함(한가지만)
        /// </summary>
        /// <param name="review">선택할 UserView</param>
        private void Inner_SelectUserView(ReviewVO review)
        {
            // Selects by the review's ID only; other fields of the ReviewVO are not used, and a
            // null review throws NullReferenceException.
            IVIZZARD.SetSeletedReviewItem(vizcore, review.ID);
        }

        #endregion

        #region DeleteUserView

        /// <summary>
        /// userview를 삭제함
        /// </summary>
        private void Inner_DeleteUserView(ReviewVO review)
        {
            // Deletes by ID through the general review delete call.
            IVIZZARD.DeleteReview(vizcore, review.ID);
        }

        #endregion

        #region UserView Draw

        #region StartUserViewDraw


        private ReviewVO Inner_StartUserViewDraw(string strTitle)
        {
            // Unlike AddUserView, no item is selected and no snapshot is taken here;
            // StopUserViewDraw does that when drawing ends.
            int nID = IVIZZARD.AddUserViewWithDraw(vizcore, strTitle, "");
            // As in AddUserView, the parent ID is always -1.
            int nParentID = -1;

            ReviewVO review = new ReviewVO();
            review.ParentID = nParentID;
            review.ID = nID;
            review.Title = strTitle;
            review.Review_Kind = Review_Kind.RK_USER_VIEW;
            return review;
        }

        #endregion

        #region StopUserViewDraw


        private void Inner_StopUserViewDraw(ReviewVO review)
        {
            // Draw mode is left first, even when review is null, so stopping without a review
            // object still ends drawing.
            IVIZZARD.ExitUserViewDrawItemMode(vizcore);
            if (review == null)
                return;

            // The item is selected before the image call, the same order AddUserView uses.
            IVIZZARD.SetSeletedReviewItem(vizcore, review.ID);          
            Bitmap bmp = null;
            // Snapshot size follows the same configuration rule as in AddUserView.
            if (Configuration.SnapShotOption.Size == SnapShotSize.CurrentSize)
                bmp = IVIZZARD.SetReviewItemImageCurrentSize(vizcore, review.ID, false);
            else
                bmp = IVIZZARD.SetReviewItemImage(vizcore, review.ID, Configuration.SnapShotOption.WidthSize, Configuration.SnapShotOption.HeightSize, false);                       
            // The snapshot is stored on the caller's ReviewVO, so the object passed in is changed
            // in place.
            review.UserViewSnapshot = bmp;
        }

        #endregion

        #region AddUserViewDrawItem
        private void Inner_AddUserViewDrawItem(UserviewDrawType itemType)
        {
            // The enum value is converted to its int value for the engine.
            IVIZZARD.AddUserViewDrawItem(vizcore, Convert.ToInt32(itemType));
        }
        #endregion

        #region AddUserViewDrawText

        private void Inner_AddUserViewDrawText(string strComment)
        {
            // Adds a text comment to the current user-view drawing.
            IVIZZARD.AddUserViewText(vizcore, strComment);
        }

        #endregion

        #region DeleteUserViewSelectedDrawItem
        private void Inner_DeleteUserViewSelectedDrawItem()
        {
            // Deletes whatever draw item the engine has selected; no ID is passed.
            IVIZZARD.DeleteUserViewSelectedItem(vizcore);
        }
        #endregion

        #region SetUserViewDrawItemState

        /// <summary>
        /// Draw Item의 상태를 설정함
        /// </summary>
        /// <param name="textSize">글씨 크기</param>
        /// <param name="colText">글씨 색</param>
        /// <param name="penWidth">선 두께</param>
        /// <param name="bPenDashStyle">선 스타일</param>
        /// <param name="colLine">선 색</param>
        private void Inner_SetUserViewDrawItemState(FontSize2 textSize, Color colText, int penWidth, bool bPenDashStyle, Color colLine)
        {
            // All five style values are forwarded in one call, so callers must supply every one
            // even to change a single setting.
            IVIZZARD.SetUserViewDrawItemState(vizcore, textSize, colText, penWidth, bPenDashStyle, colLine);
        }
        #endregion

        #endregion

        #endregion

        #region DrawingBox

        #region GetSelectionBoxInnerObjects

        /// <summary>
        /// SelectionBox 안에 모델을 가져온다.
        /// </summary>
        /// <param name="ID">Zone ID</param>
        /// <param name="cross">교차하는 물체까지 포함할지 여부: 0: 포함않함, 1: 포함</param>
        /// <returns>성공: index array | 실패: null</returns>
        private int[] Inner_GetSelectionBoxInnerObjects(int ID, CrossBoundBox cross)
        {
            // The engine's array is returned as is, including its null on failure.
            return IVIZZARD.GetSelectionBoxInnerObjects(vizcore, ID, cross);
        }

        #endregion

        #region GetModelBoundBox

        /// <summary>
        /// 전체 모델의 바운딩 박스 정보를 vector 형태로 반환
        /// </summary>
        /// <returns>Max(x, y, z), Min(x, y, z) | 실패 : null</returns>
        private float[] Inner_GetModelBoundBox()
        {
            // Returns the engine's array as is.
            return IVIZZARD.GetModelBoundBox(vizcore);
        }
        #endregion

        #region ShowCompartmentBox

        /// <summary>
        /// Compartment 박스를 보여준다.
        /// </summary>
        /// <param name="boxId">ID</param>
        /// <param name="bShow">박스 표시 여부</param>
        private void Inner_ShowCompartmentBox(int boxId, bool bShow)
        {
            // A compartment box is shown through the selection-box show call with the same ID.
            IVIZZARD.ShowSelectionBox(vizcore, boxId, bShow);
        }
        #endregion

        #region ShowCompartmentGroup

        /// <summary>
        /// 선택한 그룹의 Compartment 박스를 보여준다.
        /// </summary>
        private void Inner_ShowCompartmentGroup(int groupId)
        {
            // Forwards the group ID to the engine.
            IVIZZARD.ShowCompartmentGroup(vizcore, groupId);
        }
        #endregion

        #region SetShowCompartmentBox

        /// <summary>
        /// Compartment Group 에 포함된 박스를 보여줌.
        /// </summary>
        /// <param name="bShow">박스 표시 여부</param>
        private void Inner_SetShowCompartmentBox(bool bShow)
        {
            // Sets the compartment-box display mode for the whole engine, not for one box.
            IVIZZARD.ShowCompartmentBox(vizcore, bShow);
        }
        #endregion

        #region GetShowCompartmentBox

        /// <summary>
        /// Compartment 박스를 보여지는 모드 여부를 반환함, (SetShowCompartmentBox() 참고)
        /// </summary>
        /// <returns>CompartmentBox가 보이는 모드 여부.</returns>
        private bool Inner_GetShowCompartmentBox()
        {
            // Reads the mode set by SetShowCompartmentBox back from the engine.
            return IVIZZARD.IsShowCompartmentBox(vizcore);
        }

        #endregion

        #region ShowAllSelectionBox

        /// <summary>
        /// box별로 전체 숨김을 처리함.
        /// </summary>
        /// <param name="bShow">박스 표시 여부</param>
        /// <param name="type">박스 종류</param>
        private void Inner_ShowAllSelectionBox(bool bShow, SelectionBoxTypes type)
        {
            // Applies to every box of the given type at once.
            IVIZZARD.ShowAllSelectionBox(vizcore, bShow, type);
        }
        #endregion

        #region GetObectsInArea

        /// <summary>
        /// minmax안에서 indexes가 포함되어 있는 Object Index를 List로 반환함.
        /// </summary>
        /// <param name="minmax">크기 6의 배열(x,y,z,X,Y,Z)</param>
        /// <param name="indexes">Target Object Index 배열</param>
        /// <param name="CrossBoundBox">영역과 교차하는 물체의 포함 방식</param>
        /// <returns>List<Object Index></returns>
        private List<int> Inner_GetObjectsInArea(float[] minmax, int[] indexes, CrossBoundBox CrossBoundBox)
        {
            List<int> returnList = new List<int>();

            //minmax 오류이면 비어있는 리스트 반환.
            if (minmax == null || minmax.Length != 6)
                return returnList;

            // The first three values are used as the minimum corner and the last three as the
            // maximum, so their order in the array matters.
            List<int> innerObjects = IVIZZARD.GetZoneInnerObjects(vizcore, minmax[0], minmax[1], minmax[2], minmax[3], minmax[4], minmax[5], CrossBoundBox);

            //indexes가 없으면 전부다 반환
            if (indexes.Length == 0)
                return innerObjects;

            //indexes에 있으면서 영역내에 있는 경우만 리스트에 포함시킴.
            for (int i = 0; i < innerObjects.Count; i++)
                for (int j = 0; j < indexes.Length; j++)
                    if (innerObjects[i] == indexes[j])
                        returnList.Add(innerObjects[i]);

            return returnList;
        }

        #endregion
        public void Inner_SetFocusSelectionBox(int ID)
        {
            // Public unlike most of the other wrappers here; it forwards the box ID to the
            // engine's focus call.
            IVIZZARD.SetFocusSelectionBox(vizcore, ID);
        }

        #region Add SelectionBox

        /// <summary>
        /// SelectionBox 추가
        /// </summary>
        private int Inner_AddSelectionBox(float vMinX, float vMinY, float vMinZ, float vMaxX, float vMaxY, float vMaxZ, Color FaceColor, Color LineColor, string Title)
        {
            // Min and Max put each axis in order, so swapped corners still work; for example vMinX
            // = 10 and vMaxX = 2 are sent as 2 and 10. The type is always SELECTION_BOX.
            return IVIZZARD.AddSelectionBox(vizcore, Math.Min(vMinX, vMaxX), Math.Min(vMinY, vMaxY), Math.Min(vMinZ, vMaxZ),
                    Math.Max(vMinX, vMaxX), Math.Max(vMinY, vMaxY), Math.Max(vMinZ, vMaxZ), FaceColor, LineColor, Title,
                    SelectionBoxTypes.SELECTION_BOX);
        }

        #endregion

        #region DeleteSelectionBox
        private void Inner_DeleteSelectionBox(int ID)
        {
            // Deletes the box by ID.
            IVIZZARD.DeleteSelectionBox(vizcore, ID);
        }

        #endregion

        #region SetFitScreenCompartmentBox
        private void Inner_SetFitScreenCompartmentBox(bool fit)
        {
            // Forwards the fit flag used for compartment boxes.
            IVIZZARD.EnableCompartmentFitScreen(vizcore, fit);
        }
        #endregion

        #region Get All

        /// <summary>
        /// 전체 Part를 가져온다.
        /// </summary>
        /// <returns></returns>
        private List<NodeVO> Inner_GetAllParts()
        {
            // Returns the engine's part list without filtering.
            List<NodeVO> nodeList = IVIZZARD.GetAllParts(vizcore);

            return nodeList;
        }

        #endregion

        #endregion

        #region COMPARTMENT

        #region GetCompartmentBoxByID

        private SelectionBoxVO Inner_GetCompartmentBoxByID(int nID)
        {
            // The lookup is limited to the compartment-box type, so an ID of another box type is
            // not searched for here.
            return IVIZZARD.GetSelectionBoxByID(vizcore, SelectionBoxTypes.COMPARTMENT_BOX, nID);
        }

        #endregion

        #region GetFrameSnapString

        /// <summary>
        /// 위치에 해당하는 Frame 정보를 받아옴.
        /// </summary>
        /// <returns>Frame 정보. Grid System이 없으면 null</returns>
        private FrameVO Inner_GetFrameSnapString(float fPoint, Axis direction)
        {
            // Without a grid system the method returns null and does not query the frame at all.
            if (IVIZZARD.HasGridSystem(vizcore))
                return IVIZZARD.GetFrameSnapString(vizcore, fPoint, direction);
            else
                return null;
        }

        #endregion

        #region GetFramePositionByKeyword

        /// <summary>
        /// 키워드 등록에 따른 화면 정보를 받아옴.
        /// </summary>
        /// <returns>Axis position과 위치 정보를 반환함.</returns>
        private AxisPosition Inner_GetFramePositionByKeyword(string keyword)
        {
            // Axis.ALL lets the keyword match on any axis; an empty or null reply means no match.
            string result = IVIZZARD.GetFramePositionByKeyword(vizcore, Axis.ALL, keyword);
            if (string.IsNullOrEmpty(result))
                return null;

            string[] resultArray = IVIZZARD.GetColumnData(result);
            // A first column of "0" is treated as not found.
            if (resultArray[0].Equals("0"))
                return null;

            // The third column holds the position, and an exact value of -1 is treated as not
            // found too.
            Single axis = Convert.ToSingle(resultArray[2]);
            if (axis == -1)
                return null;

            AxisPosition posInfo = new AxisPosition();
            // The second column is the axis code, converted to int, then to ushort, then to Axis.
            posInfo.Axis = (Axis)(ushort)Convert.ToInt32(resultArray[1]);
            posInfo.Postion = axis;
            return posInfo;
        }
        #endregion
        #endregion

        #region ObjectPropertyView
        private ModelStatusType Inner_GetModelStatus()
        {
            // Calls vizcore directly rather than through IVIZZARD, and casts the raw status number
            // to the enum without a range check.
            ushort status = vizcore.GetModelStatus();
            return (ModelStatusType)status;
        }

        #region GetObjectProperty
        /// <summary>
        /// 오브젝트 정보를 반환한다.        
        /// </summary>
        /// <param name="NodeIndex">오브젝트 index</param>
        /// <param name="OnlyShow">true: showStatus, false: selectStatus</param>
        /// <returns>Index의 정보 및 상태 nodeInfos는 VIZXMLInfos의 정보를 반환함.
        /// 예제는 NodeVO 참조.
        /// /n으로 구분되어 있으므로 /n단위로 파싱해서 NodeVO 에서 파싱하여 반환.
        /// </returns>
        private ObjectPropertyVO Inner_GetObjectProperty(int NodeIndex, bool OnlyShow)
        {
            // The engine's raw text is parsed by the ObjectPropertyVO constructor.
            string strData = IVIZZARD.GetObjectProperty(vizcore, NodeIndex, OnlyShow);
            return new ObjectPropertyVO(strData);
        }
        #endregion

        #region GetSelectedObjectProperty

        private ObjectPropertyVO Inner_GetSelectedObjectProperty()
        {
            // Always passes -1 to the engine for the selected object's properties.
            string strData = IVIZZARD.GetSelectedObjectProperty(vizcore, -1);
            return new ObjectPropertyVO(strData);
        }
        #endregion


        #region RestoreAllObjectColor
        private void Inner_RestoreAllObjectColor()
        {
            // Restores every object's colour in one engine call.
            IVIZZARD.RestoreAllObjectColor(vizcore);
        }
        #endregion

        #region RestoreAllObjectAlpha

        /// <summary>
        /// Plant 모드에서만 사용가능한 조정 함수. Assembly/Object 모드에서는 사용하지 말것.
        /// </summary>
        private void Inner_RestoreAllObjectAlpha()
        {
            // Restores every object's transparency in one engine call.
            IVIZZARD.RestoreAllObjectAlpha(vizcore);
        }
        #endregion

        #region RestoreObjectsAlpha

        /// <summary>
        /// index에 해당하는 오브젝트의 투명도를 열린 모델 값으로 돌려놓음.
        /// Plant 모드에서만 사용 가능한 조정 함수. Assembly/Object 모드에서는 사용하지 말것.
        /// </summary>
        private void Inner_RestoreObjectsAlpha(int[] NodeIndex)
        {
            // The node index array goes to the engine unchanged.
            IVIZZARD.RestoreObjectsAlpha(vizcore, NodeIndex);
        }

        #region SetSelectionBoxFontSize
        private void Inner_SetSelectionBoxFontSize(int ID, SelectionBoxFontSize FontSize)
        {
            // The font size is always set for the SELECTION_BOX type.
            IVIZZARD.SetSelectionBoxFontSize(vizcore, ID, FontSize, SelectionBoxTypes.SELECTION_BOX);
        }

        #endregion

        #region SetSelectionBoxLabel

        /// <summary>
        /// 선택상자 레이블 설정
        /// </summary>
        /// <param name="ID">선택상자 일련 번호</param>
        /// <param name="strLabel">선택상자 레이블</param>
        private void Inner_SetSelectionBoxLabel(int ID, string strLabel)
        {
            // Sets the label text by box ID.
            IVIZZARD.SetSelectionBoxLabel(vizcore, ID, strLabel);
        }

        #endregion

        #region ShowSelectionBoxText

        /// <summary>
        /// 선택상자에 포함된 문자를 보여준다.
        /// </summary>
        /// <param name="ID">선택상자 ID</param>
        /// <param name="bShow">보일 여부</param>
        private void Inner_ShowSelectionBoxLabel(int ID, bool bShow)
        {
            // Although named for labels, this uses the engine's box-text show call, fixed to the
            // SELECTION_BOX type.
            IVIZZARD.ShowSelectionBoxText(vizcore, ID, bShow, SelectionBoxTypes.SELECTION_BOX);
        }

        #endregion


        #endregion

        #region RestoreObjectsColor

        /// <summary>
        /// 해당 Node들의 색상을 원래대로 돌린다.
        /// </summary>
        /// <param name="NodeIndex"></param>
        private void Inner_RestoreObjectsColor(int[] NodeIndex)
        {
            // Restores colour only for the given nodes.
            IVIZZARD.RestoreObjectsColor(vizcore, NodeIndex);
        }

        #endregion

        #region EnableAutoFocusAndFit

        private void Inner_EnableAutoFocusAndFit(bool bEnable)
        {
            // Forwards the auto focus-and-fit flag.
            IVIZZARD.EnableAutoFocusAndFit(vizcore, bEnable);
        }
        #endregion

        #region DeleteNode
        private void Inner_DeleteNode(int nodeId)
        {
            // Deletes one node by ID.
            IVIZZARD.DeleteNode(vizcore, nodeId);
        }
        #endregion

        #region DeleteNodes
        private void Inner_DeleteNodes(List<int> NodeIDs)
        {
            // Deletes the whole list in one engine call.
            IVIZZARD.DeleteNodes(vizcore, NodeIDs);
        }
        #endregion

        #region UnloadMultiNode
        /// <summary>
        /// MultiNode를 제거한다.
        /// </summary>
        /// <param name="NodeId">unload 할 MultiNode의 ID</param>
        private void Inner_UnloadMultiNode(int[] NodeId)
        {
            // The ID array goes to the engine unchanged.
            IVIZZARD.UnloadMultiNode(vizcore, NodeId);
        }
        #endregion

        #region SetShaderEffect

        private bool Inner_SetShaderEffect(SHADER_TYPE Shader, bool bUse)
        {
            // Effects are only changed in SMOOTH or SMOOTH_EDGE render mode; in any other mode the
            // method returns false and no rendering property is touched.
            if (RenderMode == RenderModes.SMOOTH || RenderMode == RenderModes.SMOOTH_EDGE)
            {
                bool bResult = true;

                // Each known shader type sets one rendering property of this control; an unlisted
                // type returns false. A true result only means a property was assigned.
                switch (Shader)
                {
                    case SHADER_TYPE.PHONG:
                        RenderingPhongShading = bUse;
                        break;
                    case SHADER_TYPE.SHADOW:
                        RenderingShadow = bUse;
                        break;
                    case SHADER_TYPE.LIGHT:
                        RenderingEnvironmentShading = bUse;
                        break;
                    case SHADER_TYPE.PLANE_REFLECTION:
                        RenderingPlaneReflection = bUse;
                        break;
                    case SHADER_TYPE.SSAO:
                        RenderingSSAO = bUse;
                        break;
                    case SHADER_TYPE.SILHOUETTEDGE:
                        RenderingSilhouettEdge = bUse;
                        break;
                    case SHADER_TYPE.SHADOWMAPPING:
                        RenderingShadowMapping = bUse;
                        break;
                    default:
                        bResult = false;
                        break;
                }
                return bResult;
            }
            else
                return false;
        }
        #endregion

        #region VIZXML

        #region GetVIZXMLNodes
        private List<NodeVO> Inner_GetVIZXMLNodes(VIZXML_LINK_TYPES VIZXML_LINK_TYPE)
        {
            List<NodeVO> relations = new List<NodeVO>();

            // Every object is read and then filtered here by link type.
            List<NodeVO> nodeList = GetAllObjects();

            foreach (NodeVO nodeVO in nodeList)
            {
                switch (VIZXML_LINK_TYPE)
                {
                    case VIZXML_LINK_TYPES.EXT_LINK:
                        // EXT_LINK takes non-root (ParentIndex not -1) file nodes that are flagged
                        // as XML nodes and have a file link or a node link.
                        if (nodeVO.ParentIndex != -1 && nodeVO.IsFileNode && nodeVO.IsFlagXMLNode && (!string.IsNullOrEmpty(nodeVO.FileLink) || !string.IsNullOrEmpty(nodeVO.NodeLink)))
                            relations.Add(nodeVO);
                        break;

                    case VIZXML_LINK_TYPES.EXT_FILE_LINK:
                        // EXT_FILE_LINK takes the same nodes but requires a file link.
                        if (nodeVO.ParentIndex != -1 && nodeVO.IsFileNode && nodeVO.IsFlagXMLNode && !string.IsNullOrEmpty(nodeVO.FileLink))
                            relations.Add(nodeVO);
                        break;

                    case VIZXML_LINK_TYPES.EXT_NODE_LINK:
                        // EXT_NODE_LINK takes the same nodes but requires a node link.
                        if (nodeVO.ParentIndex != -1 && nodeVO.IsFileNode && nodeVO.IsFlagXMLNode && !string.IsNullOrEmpty(nodeVO.NodeLink))
                            relations.Add(nodeVO);
                        break;

                    case VIZXML_LINK_TYPES.XML_NODE:
                        // XML_NODE takes flagged nodes that are not file nodes and have neither
                        // link; ParentIndex is not checked here, so a root node can match.
                        if (!nodeVO.IsFileNode && nodeVO.IsFlagXMLNode && string.IsNullOrEmpty(nodeVO.FileLink) && string.IsNullOrEmpty(nodeVO.NodeLink))
                            relations.Add(nodeVO);
                        break;
                }
            }

            // A link type with no case above gives an empty list.
            return relations;
        }
        #endregion
        #endregion

        #region AddContextMenu
        private void Inner_AddContextMenu(int ID, CONTEXTMENU_TYPE MenuType, CONTEXTMENU_ITEMTYPE ItemType, string Title, bool Enable)
        {
            // Registers a context menu item with the engine using the given ID, types, title and
            // enabled flag.
            IVIZZARD.AddContextMenu(vizcore, ID, MenuType, ItemType, Title, Enable);
        }
        #endregion

        #region SetUseVideoRam
        private void Inner_SetUseVideoRam(bool bUse)
        {
            // Forwards the video-RAM flag.
            IVIZZARD.UseVideoRam(vizcore, bUse);
        }
        #endregion

        #region AddSurfaceNoteCustom

        /// <summary>
        /// SurfaceNote를 추가함(한가지만)
        /// </summary>
        /// <returns>성공: ReviewID | 실패: -1</returns>
        private int Inner_AddSurfaceNoteCustom(string Title, float PosX, float PosY, float PosZ, float TextX, float TextY, float TextZ)
        {
            string strTitle = Title;
            // Titles longer than 500 characters are cut to their first 500; a null title throws
            // NullReferenceException.
            if (Title.Length > 500)
                strTitle = Title.Substring(0, 500);

            // The anchor point and text point are sent as separate coordinates, and the engine
            // returns the note ID.
            int nID = IVIZZARD.AddSurfaceNoteCustom(vizcore, strTitle, PosX, PosY, PosZ, TextX, TextY, TextZ);

            return nID;
        }

        #endregion

        #region GetRenderProgressive
        private bool Inner_GetRenderProgressive()
        {
            // Reads the progressive-render flag from the engine.
            return IVIZZARD.GetRenderProgressive(vizcore);
        }
        #endregion

        #region SetRenderProgressive
        private void Inner_SetRenderProgressive(bool bEnable)
        {
            // Sets the progressive-render flag in the engine.
            IVIZZARD.SetRenderProgressive(vizcore, bEnable);
        }
        #endregion

        #region SetViewCenterAndDistance

        /// <summary>
        /// 공통 함수 : View의 중심점과 거리를 설정함.
        /// </summary>
        /// <param name="x">ViewCenter의 x 좌표</param>
        /// <param name="y">ViewCenter의 y 좌표</param>
        /// <param name="z">ViewCenter의 z 좌표</param>
        /// <param name="distance">ViewCenter와 거리</param>
        /// <param name="initDir">View 방향을 초기화 시킬지 여부</param>
        /// <param name="render">화면을 다시 그릴지 여부</param>
        private void Inner_SetViewCenterAndDistance(float x, float y, float z, float distance, bool initDir, bool render)
        {
            // Forwards all six values; whether the view is redrawn depends on the render flag
            // passed in.
            IVIZZARD.SetViewCenterAndDistance(vizcore, x, y, z, distance, initDir, render);
        }
        #endregion

        #region AvatarPath

        #region ShowAvatar

        /// <summary>
        /// 아바타 노드 표시 여부.
        /// </summary>
        private void Inner_ShowAvatar(bool bShow)
        {
            // Shows or hides the avatar node.
            IVIZZARD.ShowAvatar(vizcore, bShow);
        }

        #endregion
        #region AddAvatarPath

        /// <summary>
        /// AvatarPath 추가 
        /// </summary>
        /// <param name="strName">이름</param>
        /// <returns></returns>
        private AvatarPathVO Inner_AddAvatarPath(string strName)
        {
            // The path is created first, then read back by its new ID, and the returned text is
            // parsed by the AvatarPathVO constructor.
            int ID = IVIZZARD.CreateAvatarPathPathList(vizcore, strName);

            string strData = IVIZZARD.GetAvatarPathByID(vizcore, ID);

            AvatarPathVO pathVO = new AvatarPathVO(strData);
            return pathVO;
        }
        #endregion

        #region SelectAvatarPath

        /// <summary>
        /// AvatarPath 선택
        /// </summary>
        private void Inner_SelectAvatarPath(int ID)
        {
            // Makes the given path current by ID.
            IVIZZARD.SetAvatarPathCurrentPathByID(vizcore, ID);
        }
        #endregion

        #region DeleteAvatarPath
        private void Inner_DeleteAvatarPath(int nID)
        {
            // Deletes one path by ID.
            IVIZZARD.DeleteAvatarPathPath(vizcore, nID);
        }
        #endregion

        #region DeleteAllAvatarPath
        private void Inner_DeleteAllAvatarPath()
        {
            // Deletes every avatar path in one call.
            IVIZZARD.DeleteAvatarPathAllPath(vizcore);
        }
        #endregion

        #region ShowAvatarPathLine
        private void Inner_ShowAvatarPathLine(int nID, bool bShow)
        {
            // Shows or hides the line of one path.
            IVIZZARD.SetAvatarPathShow(vizcore, nID, bShow);
        }
        #endregion

        #region AddAvatarPathItem
        private AvatarPathItemVO Inner_AddAvatarPathItem(int nAvatarPathID, float x, float y, float z, bool bRender = false)
        {
            // The coordinates are copied onto the item locally; only Index comes from the engine,
            // which is called with -1 as its last argument.
            AvatarPathItemVO itemVO = new AvatarPathItemVO();
            itemVO.X = x;
            itemVO.Y = y;
            itemVO.Z = z;
            itemVO.Index = IVIZZARD.AddAvatarPathItem(vizcore, nAvatarPathID, x, y, z, -1);
            
            // A negative index from the engine is treated as failure and null is returned.
            if (itemVO.Index < 0)
                return null;

            // EnableRender is only called when bRender is true, and then with true; with the
            // default false the render state is left as it was.
            if (bRender)
                IVIZZARD.EnableRender(vizcore, bRender);

            return itemVO;
        }
        #endregion

        #region AvatarPathInit
        private void Inner_AvatarPathInit()
        {
            // Rewinds the path animation, then activates the main form and unlocks walk-through
            // key input.
            IVIZZARD.AvatarPathPathAniRewind(vizcore);
            IVIZZARD.SetFormMainActivate(vizcore, true);
            IVIZZARD.SetWalkThroughModeKeyInputLock(vizcore, false);         
        }
        #endregion

        #region AvatarPathActionPlay
        private void Inner_AvatarPathActionPlay()
        {
            // Starts the animation with -1, then makes the same form-activation and key-unlock
            // calls as AvatarPathInit.
            IVIZZARD.AvatarPathPathAniStart(vizcore, -1);
            IVIZZARD.SetFormMainActivate(vizcore, true);
            IVIZZARD.SetWalkThroughModeKeyInputLock(vizcore, false);
        }
        #endregion

        #endregion

        #endregion
    }
}

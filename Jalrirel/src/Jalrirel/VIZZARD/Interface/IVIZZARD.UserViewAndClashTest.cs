using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AxVIZCore3DLib;
using PeldaNo;
using Jalrirel.License;

namespace Jalrirel.VIZZARD.Interface
{
    public sealed partial class IVIZZARD
	{
        #region MarkupCodeForAssyplan
        /// <summary>
        ///      DeleteMarkupComment Delete Comment by CommentID
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ReviewID">ReviewID must be bigger than Zero</param>
        /// <param name="CommentID"></param>
        public static void DeleteMarkupComment(AxVIZCore3D ctrl, int ReviewID, int CommentID)
        {
            // A rejected ID ends the call silently, with no exception and nothing sent to the
            // control. Both IDs are checked before the uint casts below.
            if (!CheckUintValue(ReviewID)) return;
            if (!CheckUintValue(CommentID)) return;
            ctrl.DeleteMarkupComment((uint)ReviewID, (uint)CommentID);
        }

        /// <summary>
        ///       DeleteMarkupComment Delete All Comment by ReviewID
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ReviewID">ReviewID must be bigger than Zero</param>
        public static void DeleteMarkupAllComment(AxVIZCore3D ctrl, int ReviewID)
        {
            // Same silent guard before the cast.
            if (!CheckUintValue(ReviewID)) return;
           ctrl.DeleteMarkupAllComment((uint)ReviewID);
        }

        /// <summary>
        ///       UpdateMarkupComment if Description is not empty, Markup - Description is changed     
        ///       UpdateMarkupComment if Author is not empty, Markup - Author is changed     
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ReviewID">ReviewID must be bigger than Zero</param>
        /// <param name="CommentID"></param>
        /// <param name="Description"></param>
        /// <param name="Author"></param>
        public static void UpdateMarkupComment(AxVIZCore3D ctrl, int ReviewID, int CommentID, string Description, string Author)
        {
            if (!CheckUintValue(ReviewID)) return;
            if (!CheckUintValue(CommentID)) return;

            // Description and Author are passed as given, with no null or empty check in this
            // method.
            ctrl.UpdateMarkupComment((uint)ReviewID, (uint)CommentID, Description, Author);
        }

        /// <summary>
        ///      GetMarkupComments get Comment List
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="ReviewID">ReviewID must be bigger than Zero</param>
        /// <returns>If no comment return empty List<ReviewComment></returns>
        public static List<ReviewComment> GetMarkupComments(AxVIZCore3D ctrl, int ReviewID)
        {
            // A rejected ID returns a new empty list, never null, so callers can iterate without a
            // check.
            if (!CheckUintValue(ReviewID)) return new List<ReviewComment>();

            string strbuffer = ctrl.GetMarkupComments((uint)ReviewID);

            // Each non-empty row from GetRowData becomes one ReviewComment, and blank rows are
            // skipped.
            string[] arrbuffer = GetRowData(strbuffer);
            List<ReviewComment> result = new List<ReviewComment>();
            for (int i = 0; i < arrbuffer.Length; i++)
            {
                if (!string.IsNullOrEmpty(arrbuffer[i]))
                    result.Add(new ReviewComment(arrbuffer[i]));
            }
            return result;
        }

        /// <summary>
        ///    Move to the camera of selected  User View item in the tree
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nID"></param>
        public static void SetSelectUserViewReviewItemCamera(AxVIZCore3D ctrl, int nID)
        {
            // The int is reinterpreted as uint with no range check in this method, so in an
            // unchecked build -1 would reach the control as 4294967295.
            ctrl.SetSelectUserViewReviewItemCamera((uint)nID);
        }

        /// <summary>
        ///       GetUserView from All folder.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns>If no UserView in the tree return empty List<ReviewVO></returns>
        public static List<ReviewVO> GetUserViews(AxVIZCore3D ctrl)
        {
            string strBuffer = ctrl.GetUserViews();

            // Row handling matches GetMarkupComments. There is no ID here because views from all
            // folders are read.
            string[] arrbuffer = GetRowData(strBuffer);
            List<ReviewVO> list = new List<ReviewVO>();
            for (int i = 0; i < arrbuffer.Length; i++)
            {
                if (!string.IsNullOrEmpty(arrbuffer[i]))
                    list.Add(new ReviewVO(arrbuffer[i]));
            }
            return list;
        }

        /// <summary>
        ///      AddUserView - Add current camera user view in the tree of Review, returns nItemID - The added camera UserView nItemID
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Title"></param>
        /// <param name="Description"></param>
        /// <returns></returns>
        public static int AddUserView(AxVIZCore3D ctrl, string Title, string Description)
        {
            // The control's return value is passed back unchanged as the new item's ID.
            int result = ctrl.AddUserView(Title, Description);
            return result;
        }

        /// <summary>
        ///      UpdateUserView - Update selected UserView item with current camera info.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nReviewID"> ReviewID must be bigger than Zero</param>
        public static void UpdateUserView(AxVIZCore3D ctrl, int nReviewID)
        {
            // This uses the same unchecked int-to-uint cast as SetSelectUserViewReviewItemCamera.
            ctrl.UpdateUserView((uint)nReviewID);
        }

        /// <summary>
        ///     AddUserView - Add current camera user view in the tree of Review - returns nItemID - The added camera UserView nItemID       
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nParentID"></param>
        /// <param name="Title"></param>
        /// <param name="Description"></param>
        /// <returns></returns>
        public static int AddUserViewToFolder(AxVIZCore3D ctrl, int nParentID, string Title, string Description)
        {
            // The view is created first and then moved under nParentID. The move needs the ID the
            // add returned, so the two calls cannot be swapped.
            int result = ctrl.AddUserView(Title, Description);
            // MoveReview takes the item ID as uint but the parent ID as int.
            ctrl.MoveReview((uint)result, nParentID);
            return result;
        }

        /// <summary>
        ///     DeleteAllUserView - Delete all UserView item in UserView tree.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void DeleteAllUserView(AxVIZCore3D ctrl)
        {
            ctrl.DeleteAllUserView();
        }

        /// <summary>
        /// 선이나, 링, 컬러 마크업을 일시적으로 그릴수 있도록 모드를 변경합니다. 최초 모드는 MKL(MarkupLine)이지만 다른 선택을 하지않았을때 이 모드입니다.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void SetDrawMarkup(AxVIZCore3D ctrl)
        {
              ctrl.SetDrawMarkup();
        }
        /// <summary>
        ///   마우스를 누른 상태에서 그리기 중에 멈추려면 이 메소드를 호출합니다.
        ///   이 경우 마지막 그리기 작업시 수행한 작업은 무시되고 바로 직전의 저장된 시점으로 되돌아 갑니다.
        ///   회전 조작이 취소되거나 선 그리기를 하다가 마지막 선 그리기 작업을 취소합니다.
        ///   선형이나 텍스트가 Highlight되는 동안은 이 핸들러가 실행되지 않습니다.
        ///   이 함수를 호출한 후에 그리기를 계속하려면 먼저 Mouse UP Event가 발생해야 합니다.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void CancelDrawMarkup(AxVIZCore3D ctrl)
        {
              ctrl.CancelDrawMarkup();
        }

       
        /// <summary>
        ///    SetReviewItemImageCurrentSize - get Review Item Image current is current windowsize
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nReviewID"> nReviewID must be bigger than Zero</param>
        /// <param name="bUseMemoryBuffer"></param>
        /// <returns></returns>
        public static Bitmap SetReviewItemImageCurrentSize(AxVIZCore3D ctrl, int nReviewID, bool bUseMemoryBuffer)
        {
              // This matches the 1024 x 1024 overload except that bCurrentSize is true. The 1024
              // values are still passed through, with quality 100, both fit flags off and a
              // transparent space colour.
              return SetReviewItemImage(ctrl, nReviewID, 1024, 1024, 100, false , false, Color.Transparent, true, bUseMemoryBuffer);
        }

       
        /// <summary>
        ///    SetReviewItemImage - get Review Item Image default image size is 1024*1024
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nReviewID"> nReviewID must be bigger than Zero</param>
        /// <param name="bUseMemoryBuffer"></param>   
        /// <returns></returns>
        public static Bitmap SetReviewItemImage(AxVIZCore3D ctrl, int nReviewID, bool bUseMemoryBuffer)
        {
              // Defaults are 1024 x 1024, quality 100, both fit flags off, a transparent space
              // colour and current size off.
              return SetReviewItemImage(ctrl, nReviewID, 1024, 1024, 100, false, false, Color.Transparent, false, bUseMemoryBuffer);
        }

        
        /// <summary>
        ///   SetReviewItemImage - get Review Item Image
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nReviewID">nReviewID must be bigger than Zero</param>
        /// <param name="nWidth"></param>
        /// <param name="nHeigth"></param>
        /// <param name="bUseMemoryBuffer"></param>   
        /// <returns></returns>
        public static Bitmap SetReviewItemImage(AxVIZCore3D ctrl, int nReviewID, int nWidth, int nHeigth, bool bUseMemoryBuffer)
        {
            // Only the size is chosen by the caller; the other values match the overload above.
            return SetReviewItemImage(ctrl, nReviewID, nWidth, nHeigth, 100, false, false, Color.Transparent, false, bUseMemoryBuffer);
        }

        
        /// <summary>
        ///     SetReviewItemImage - Set selected UserView item image and return it as a Bitmap. The temporary image file is deleted.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nReviewID">nReviewID must be bigger than Zero</param>
        /// <param name="nWidth"></param>
        /// <param name="nHeight"></param>
        /// <param name="nQuality"></param>
        /// <param name="nFitInBound"></param>
        /// <param name="nFitForced"></param>
        /// <param name="SpaceColor"></param>
        /// <param name="bCurrentSize"></param>
        /// <param name="bUseMemoryBuffer"></param>
        /// <returns></returns>
        public static Bitmap SetReviewItemImage(AxVIZCore3D ctrl, int nReviewID, int nWidth, int nHeight, int nQuality, bool nFitInBound, bool nFitForced, Color SpaceColor, bool bCurrentSize, bool bUseMemoryBuffer)
        {
            // Every numeric argument is cut to UInt16, so values above 65535 keep only their low
            // 16 bits in an unchecked build (70000 becomes 4464). Booleans go as 1 or 0, and the
            // colour goes through GetOleColor.
            string temppath = ctrl.SetReviewItemImage((UInt16)nReviewID, (UInt16)nWidth, (UInt16)nHeight, (UInt16)nQuality,
                        nFitInBound ? (UInt16)1 : (UInt16)0, nFitForced ? (UInt16)1 : (UInt16)0, GetOleColor(SpaceColor),
                        bCurrentSize ? (UInt16)1 : (UInt16)0, !bUseMemoryBuffer ? (UInt16)0 : (UInt16)1);

            // GDI+ keeps the file locked while a Bitmap loaded from it is alive. Copying into bmp1
            // and disposing the original releases that lock, so File.Delete below can remove the
            // temp file. The returned copy belongs to the caller, who must dispose it.
            Bitmap bitmap = new Bitmap(temppath);
            Bitmap bmp1 = new Bitmap(bitmap);

            bitmap.MakeTransparent();
            bitmap.Dispose();
            if (File.Exists(temppath)) File.Delete(temppath);
            return bmp1;
        }

        /// <summary>
        ///    GetReviewItemImage - When creating Snapshot markup on VIZZARD the basic markup image can be stored. You can DP this image on the 3DControl with below function.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nReviewID">nReviewID must be bigger than Zero</param>
        /// <returns></returns>
        public static Bitmap GetReviewItemImage(AxVIZCore3D ctrl, int nReviewID)
        {
            // An invalid ID, an empty path and any load failure all return a blank 100 x 100
            // bitmap, so callers never receive null.
            if (!CheckUshortValue(nReviewID)) return new Bitmap(100, 100);

            string tempPath = ctrl.GetReviewItemImage((UInt16)nReviewID);
            if (string.IsNullOrEmpty(tempPath)) return new Bitmap(100, 100);
            
            try
            {
                // This uses the same load, copy, dispose order as SetReviewItemImage, so the temp
                // file is unlocked before it is deleted. The delete runs only on the success path.
                Bitmap bitmap = new Bitmap(tempPath);
                Bitmap bmp1 = new Bitmap(bitmap);
                bitmap.MakeTransparent();
                bitmap.Dispose();
                
                if (File.Exists(tempPath)) File.Delete(tempPath);
                return bmp1;
            }
            catch (Exception)
            {
                return new Bitmap(100, 100);
            }
           
        }

        
        /// <summary>
        ///      For the currently selected Snapshot item :Inspects the point 3D coordinates of Geo Measurement based on Reference 3D objects.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nReviewID">nReviewID must be bigger than Zero</param>
        public static void AddGeoMeasurePointByReview(AxVIZCore3D ctrl, int nReviewID)
        {
            // The ID is checked against the UInt16 range, but the int itself is passed on without
            // a cast.
            if (!CheckUshortValue(nReviewID)) return;
            
              ctrl.AddGeoMeasurePointByReview(nReviewID);
        }

        /// <summary>
        ///    SpreadReviewItem
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="listReviewID"></param>
        public static void SpreadReviewItem(AxVIZCore3D ctrl, List<int> listReviewID)
        {
              // ToArray throws if listReviewID is null. The IDs go as plain ints with no per-item
              // check.
              ctrl.SpreadReviewItem(listReviewID.ToArray());
        }
      
      
        
        /// <summary>
        ///     Create Measureitem on Geo Tree in hidden mode - Create Area between clipping planes for distance reference topic
        /// </summary>
        /// <param name="ctrl"></param>
        public static void AddGeoDistanceCurvedEdge(AxVIZCore3D ctrl)
        {
              ctrl.AddGeoDistanceCurvedEdge();
        }
        
        public static void AddGeoDistanceCurvedEdgeWidth2PlaneClipping(AxVIZCore3D ctrl)
        {
              ctrl.AddGeoDistanceCurvedEdgeWidth2PlaneClipping();
        }

        /// <summary>
        ///     New Clash Task Add task node to task tree. It is actually executable from ver 3.2.     
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        public static int AddClashTestTask(AxVIZCore3D ctrl)
        {
            // The control's new task ID is returned unchanged.
            return ctrl.AddClashTestTask();
        }

        /// <summary>
        ///     GetClashTestTaskCount
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        public static int SetClashTestType(AxVIZCore3D ctrl)
        {
              // Despite its name, this overload sets nothing: it returns the control's clash test
              // task count.
              return ctrl.GetClashTestTaskCount();
        }

        /// <summary>
        ///     SetClashTestType - Task Setting. Set target file before proceeding with a task.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskID"></param>
        /// <param name="nType"></param>
        /// <param name="nRange"></param>
        /// <param name="nClearance"></param>
        /// <param name="nPenet"></param>
        /// <param name="nOnlyVisible"></param>
        public static void SetClashTestType(AxVIZCore3D ctrl, int nTaskID, int nType, bool nRange,
                                                                         bool nClearance, bool nPenet, bool nOnlyVisible)
        {
            // Flag slots are range third, penetration fifth, clearance sixth and visible-only
            // ninth. Slots four, seven and eight are always 0. nPenet and nClearance are passed in
            // the reverse of this method's parameter order, so reordering the parameters must keep
            // these slots.
            ctrl.SetClashTestType((UInt16)nTaskID, (UInt16)nType, nRange ? (UInt16)1 : (UInt16)0, (UInt16)0,
                        nPenet ? (UInt16)1 : (UInt16)0, nClearance ? (UInt16)1 : (UInt16)0, (UInt16)0, (UInt16)0, nOnlyVisible ? (UInt16)1 : (UInt16)0);
        }

        /// <summary>
        ///    SetClashTestContractTolerance
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskId"></param>
        /// <param name="fTolerance"></param>
        public static void SetClashTestContractTolerance(AxVIZCore3D ctrl, int nTaskId, float fTolerance)
        {
            // An invalid task ID is ignored silently, and fTolerance is passed without a range
            // check.
            if (!CheckUshortValue(nTaskId)) return;
              ctrl.SetClashTestContractTolerance((UInt16)nTaskId, fTolerance);
        }

        /// <summary>
        ///    SetClashTestRangeTolerance
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskId"></param>
        /// <param name="fTolerance"></param>
        public static void SetClashTestRangeTolerance(AxVIZCore3D ctrl, int nTaskId, float fTolerance)
        {
            // Same silent task ID guard as the contact tolerance setter.
            if (!CheckUshortValue(nTaskId)) return;
              ctrl.SetClashTestRangeTolerance((UInt16)nTaskId, fTolerance);
        }

        /// <summary>
        ///    SetClashTestClearanceTolerance
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskId"></param>
        /// <param name="fTolerance"></param>
        public static void SetClashTestClearanceTolerance(AxVIZCore3D ctrl, int nTaskId, float fTolerance)
        {
            // Same silent task ID guard.
            if (!CheckUshortValue(nTaskId)) return;
              ctrl.SetClashTestClearanceTolerance((UInt16)nTaskId, fTolerance);
        }

        /// <summary>
        ///     Task Execution - Execute Clash Test task. The execution time can vary greatly depending on the number of target triangles.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskId"></param>
        public static void StartClashTestTask(AxVIZCore3D ctrl, int nTaskId)
        {
            // The task starts only if the ID passes the UInt16 check; otherwise the call does
            // nothing.
            if (!CheckUshortValue(nTaskId)) return;
              ctrl.StartClashTestTask((UInt16)nTaskId);
        }

        /// <summary>
        ///    SetClashTestTargetTranslationIndex
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskId">only task id is bigger than zero</param>
        /// <param name="nTranslationId"></param>
        public static void SetClashTestTargetTranslationIndex(AxVIZCore3D ctrl, int nTaskId, int nTranslationId)
        {
            // Both IDs must pass the UInt16 check, or nothing is set.
            if (!CheckUshortValue(nTaskId)) return;
            if (!CheckUshortValue(nTranslationId)) return;
            ctrl.SetClashTestTargetTranslationIndex((UInt16)nTaskId, (UInt16)nTranslationId);
        }

        /// <summary>
        ///    GetClashTestResultItem
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskId"></param>
        /// <param name="nResultId"></param>
        /// <returns></returns>
        public static string GetClashTestResultItem(AxVIZCore3D ctrl, int nTaskId, int nResultId)
        {
            // The task ID is checked for UInt16 and the result ID for uint, matching the casts
            // below. A rejected ID yields an empty string rather than null.
            if (!CheckUshortValue(nTaskId)) return string.Empty;
            if (!CheckUintValue(nResultId)) return string.Empty;

            return ctrl.GetClashTestResultItem((UInt16)nTaskId, (UInt32)nResultId);
        }

        /// <summary>
        ///     Get Clash Result List
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskId"></param> 
        /// <param name="bIsImportedClashTest"></param>
        /// <param name="strImportedFile"></param>
        /// <returns></returns>
        public static List<ClashResultVO> GetClashResult(AxVIZCore3D ctrl, int nTaskId, bool bIsImportedClashTest, string strImportedFile)
        {
            List<ClashResultVO> list = new List<ClashResultVO>();
            // Each of the nResultCount results is read by loop index i and parsed into a
            // ClashResultVO. For imported tests every item also triggers eight image extractions,
            // so 50 results cost 400 extraction calls on top of the 50 reads.
            int nResultCount = GetClashTestResultItemCount(ctrl, nTaskId);
            Console.WriteLine("TotalResultCount : " + nResultCount.ToString());
            for (int i = 0; i < nResultCount; i++)
            {
                string strBuffer = GetClashTestResultItem(ctrl, nTaskId, i);
                ClashResultVO itemBuffer = new ClashResultVO(strBuffer);
                if (bIsImportedClashTest)
                {
                    // SnapshotPath1 to 4 take PART images 0 to 3, and SnapshotPath5 to 8 take
                    // ASSEMBLY images 0 to 3. Extraction uses the parsed ResultID rather than the
                    // loop index, with translation -1.
                    itemBuffer.SnapshotPath1 = ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1,
                                                                itemBuffer.ResultID, (0), Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));
                    itemBuffer.SnapshotPath2 = ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1,
                                                                itemBuffer.ResultID, (1), Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));
                    itemBuffer.SnapshotPath3 = ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1,
                                                                itemBuffer.ResultID, (2), Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));
                    itemBuffer.SnapshotPath4 = ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1,
                                                                 itemBuffer.ResultID, (3), Convert.ToInt32(CLASHRESULT_IMAGETYPE.PART));
                    itemBuffer.SnapshotPath5 = ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1,
                                                                itemBuffer.ResultID, (0), Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                    itemBuffer.SnapshotPath6 = ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1,
                                                                itemBuffer.ResultID, (1), Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                    itemBuffer.SnapshotPath7 = ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1,
                                                                itemBuffer.ResultID, (2), Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                    itemBuffer.SnapshotPath8 = ExtractClashTestResultItemImage(ctrl, strImportedFile, nTaskId, -1,
                                                                 itemBuffer.ResultID, (3), Convert.ToInt32(CLASHRESULT_IMAGETYPE.ASSEMBLY));
                }
                list.Add(itemBuffer);
            }

            return list;
        }

        /// <summary>
        ///    ExtractClashTestResultItemImage
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="strImportedFile"></param>
        /// <param name="nTaskId"></param>
        /// <param name="nTranslationId"></param>
        /// <param name="nResultId"></param>
        /// <param name="nImageIndex"></param>
        /// <param name="nImageType"></param>
        /// <returns></returns>
        public static string ExtractClashTestResultItemImage(AxVIZCore3D ctrl, string strImportedFile, int nTaskId, int nTranslationId, int nResultId, int nImageIndex, int nImageType)
        {
              // The translation goes as Int16, so the -1 used by GetClashResult survives the cast.
              // Task, result, image index and type go unsigned.
              return ctrl.ExtractClashTestResultImage(strImportedFile, (UInt16)nTaskId, (Int16)nTranslationId, (UInt32)nResultId, (UInt16)nImageIndex, (UInt16)nImageType);
        }

        /// <summary>
        ///    GetImportClashTestImagePath
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskId"></param>
        /// <param name="nResultId"></param>
        /// <param name="nImageIndex"></param>
        /// <param name="nImageType"></param>
        /// <param name="nTranslationId"></param>
        /// <returns></returns>
        public static string GetImportClashTestImagePath(AxVIZCore3D ctrl, int nTaskId, int nResultId, int nImageIndex, int nImageType, int nTranslationId)
        {
             // This call widens the task ID and image index to UInt32, where other calls use
             // UInt16 for the same values, and it puts the translation last.
             return ctrl.GetImportClashTestImagePath((UInt32)nTaskId, (UInt32)nResultId, (UInt32)nImageIndex, (UInt16)nImageType, (Int16)nTranslationId);
        }

        /// <summary>
        ///    Get Clash Task Result Item Count
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskId"></param>
        /// <returns></returns>
        public static int GetClashTestResultItemCount(AxVIZCore3D ctrl, int nTaskId)
        {
              // The control's count is cast to int. Callers loop from 0 up to this value, so a
              // count of 0 gives an empty result list.
              return (int)ctrl.GetClashTestResultItemCount((UInt16)nTaskId);
        }

        /// <summary>
        ///    GetClashTestTranslationData
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskId"></param>
        /// <returns></returns>
        public static string GetClashTestTranslationData(AxVIZCore3D ctrl, int nTaskId)
        {
              return ctrl.GetClashTestTranslationData((UInt16)nTaskId);
        }

        /// <summary>
        ///    GetClashTestCurrentResultItemImage
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskId"></param>
        /// <param name="nTranslationId"></param>
        /// <param name="nResultId"></param>
        /// <param name="nImageIndex"></param>
        /// <param name="nImageType"></param>
        /// <param name="nWidth"></param>
        /// <param name="nHeight"></param>
        /// <param name="nQuality"></param>
        /// <param name="nFitInBound"></param>
        /// <param name="nFitForced"></param>
        /// <param name="SpaceColor"></param>
        /// <param name="bCurrentViewSize"></param>
        /// <returns></returns>
        public static string GetClashTestCurrentResultItemImage(AxVIZCore3D ctrl, int nTaskId, int nTranslationId, int nResultId, int nImageIndex, int nImageType, int nWidth, int nHeight,
                                                                                        int nQuality, bool nFitInBound, bool nFitForced, Color SpaceColor, bool bCurrentViewSize)
        {
            return ctrl.GetClashTestCurrentResultItemImage((UInt16)nTaskId, (Int16)nTranslationId, (UInt32)nResultId, (UInt16)nImageIndex, (UInt16)nImageType, (UInt16)nWidth, (UInt16)nHeight,
                                                                                         (UInt16)nQuality, nFitInBound ? (UInt16)1 : (UInt16)0, nFitForced ? (UInt16)1 : (UInt16)0, GetOleColor(SpaceColor), bCurrentViewSize ? (UInt16)1 : (UInt16)0);
        }

        /// <summary>
        ///    SetOpenGLMemBufferMode
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public static void SetOpenGLMemBufferMode(AxVIZCore3D ctrl, int width, int height)
        {
              // Width and height are cut to UInt16, so sizes above 65535 do not survive.
              ctrl.SetOpenGLMemBufferMode((UInt16)width, (UInt16)height);
        }

        /// <summary>
        ///    GetClashTestCurrentResultItemImageBuffer
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskId"></param>
        /// <param name="nTranslationId"></param>
        /// <param name="nResultId"></param>
        /// <param name="nImageIndex"></param>
        /// <param name="nImageType"></param>
        /// <param name="nQuality"></param>
        /// <returns></returns>
        public static string GetClashTestCurrentResultItemImageBuffer(AxVIZCore3D ctrl, int nTaskId, int nTranslationId, int nResultId, int nImageIndex, int nImageType, int nQuality)
        {
              // This variant takes no size; only quality goes as UInt16 alongside the IDs.
              return ctrl.GetClashTestCurrentResultItemImageBuffer((UInt16)nTaskId, (Int16)nTranslationId, (UInt32)nResultId, (UInt16)nImageIndex, (UInt16)nImageType, (UInt16)nQuality);
        }

        /// <summary>
        ///    ReleaseOpenGLMemBufferMode
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="bNeedCameraRestore">bNeedCameraRestore - if true all camera status restored after snapshot</param>
        public static void ReleaseOpenGLMemBufferMode(AxVIZCore3D ctrl, bool bNeedCameraRestore = true)
        {
            // bNeedCameraRestore defaults to true and is sent as 1 or 0.
            ctrl.ReleaseOpenGLMemBufferMode(bNeedCameraRestore ? (UInt16)1 : (UInt16)0);
        }

        /// <summary>
        ///    SetClashTestResultItemImage
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskId"></param>
        /// <param name="nTranslationId"></param>
        /// <param name="nResultId"></param>
        /// <param name="nImageIndex"></param>
        /// <param name="nImageType"></param>
        /// <param name="strFilePath"></param>
        public static void SetClashTestResultItemImage(AxVIZCore3D ctrl, int nTaskId, int nTranslationId, int nResultId, int nImageIndex, int nImageType, string strFilePath)
        {
              ctrl.SetClashTestResultItemImage((UInt16)nTaskId, (Int16)nTranslationId, (UInt32)nResultId, (UInt16)nImageIndex, (UInt16)nImageType, strFilePath);
        }

        /// <summary>
        ///     DeleteClashTestResultItemImage
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskId"></param>
        /// <param name="nTranslationId"></param>
        /// <param name="nResultId"></param>
        /// <param name="nImageIndex"></param>
        /// <param name="nImageType"></param>
        public static void DeleteClashTestResultItemImage(AxVIZCore3D ctrl, int nTaskId, int nTranslationId, int nResultId, int nImageIndex, int nImageType)
        {
              ctrl.DeleteClashTestResultItemImage((UInt16)nTaskId, (Int16)nTranslationId, (UInt32)nResultId, (UInt16)nImageIndex, (UInt16)nImageType);
        }

        /// <summary>
        ///    ClearClashSessionIO
        /// </summary>
        /// <param name="ctrl"></param>
        public static void ClearClashSessionIO(AxVIZCore3D ctrl)
        {
            ctrl.ClearClashSessionIO();
        }

        /// <summary>
        ///    ShowClashTestResultItem - Select the Clash result item in the tree. - When issued at the same time as move to current position and maximize option - Snapshot Item also moved to tree's current location.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskId"></param>
        /// <param name="nTranslationId"></param>
        /// <param name="nResultId"></param>
        /// <param name="nZoomIn"></param>
        /// <param name="bAssemblyUnit"></param>
        public static void ShowClashTestResultItem(AxVIZCore3D ctrl, int nTaskId, int nTranslationId, int nResultId, int nZoomIn, bool bAssemblyUnit)
        {
            // The zoom factor is fixed at 1.0, and bAssemblyUnit goes as 1 or 0.
            ctrl.ShowClashTestResultItem((UInt16)nTaskId, (Int16)nTranslationId, (UInt32)nResultId, (UInt16)nZoomIn, bAssemblyUnit ? (UInt16)1 : (UInt16)0, 1.0f);
        }

        /// <summary>
        ///    ShowClashTestResultItems - Select the Clash result item in the tree. - When issued at the same time as move to current position and maximize option - Snapshot Item also moved to tree's current location.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskId"></param>
        /// <param name="nTranslationId"></param>
        /// <param name="nResultIds"></param>
        /// <param name="nZoomIn"></param>
        /// <param name="bAssemblyUnit"></param>
        public static void ShowClashTestResultItems(AxVIZCore3D ctrl, int nTaskId, int nTranslationId, List<int> nResultIds, int nZoomIn, bool bAssemblyUnit)
        {
              // The zoom factor is the same fixed 1.0, but result IDs go as an int array. A null
              // nResultIds throws at ToArray.
              ctrl.ShowCustomClashTestResultItems((UInt16)nTaskId, (Int16)nTranslationId, nResultIds.ToArray(), (UInt16)nZoomIn, bAssemblyUnit ? (UInt16)1 : (UInt16)0, 1.0f);
        }

        /// <summary>
        ///    Show custom(such as TreeView or Point clash result) Clash Test Result Item by NodeIndex.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="NodeAIndex"></param>
        /// <param name="NodeBIndex"></param>
        /// <param name="nZoomIn"></param>
        /// <param name="bAssemblyUnit"></param>
        /// <param name="HotPoint">Vertex3D</param>
        /// <param name="bClear">Clear selected Objects before select(default true)</param>
        public static void ShowCustomClashTestResultItem(AxVIZCore3D ctrl, int NodeAIndex, int NodeBIndex, int nZoomIn, bool bAssemblyUnit, Vertex3D HotPoint, bool bClear = true)
        {
            // HotPoint is passed in the form ToBiniry returns, and bClear defaults to true.
            ctrl.ShowCustomClashTestResultItem(NodeAIndex, NodeBIndex, (UInt16)nZoomIn, bAssemblyUnit ? (UInt16)1 : (UInt16)0, 1.0f, HotPoint.ToBiniry(), bClear);
        }

        /// <summary>
        ///    SetClashTestGroupAFromModelTree
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskId"></param>
        /// <returns></returns>
        public static string SetClashTestGroupAFromModelTree(AxVIZCore3D ctrl, int nTaskId)
        {
              // The three trailing arguments are always 0, and the control's returned string is
              // passed back as is.
              return ctrl.SetClashTestGroupAFromModelTree((UInt16)nTaskId, (UInt16)0, (UInt16)0, (UInt16)0);
        }

        /// <summary>
        ///    SetClashTestGroupBFromModelTree
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskId"></param>
        /// <returns></returns>
        public static string SetClashTestGroupBFromModelTree(AxVIZCore3D ctrl, int nTaskId)
        {
              // The trailing arguments are always 0, as for group A.
              return ctrl.SetClashTestGroupBFromModelTree((UInt16)nTaskId, (UInt16)0, (UInt16)0, (UInt16)0);
        }

        /// <summary>
        ///    AddClashTestTranslation
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskId"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="z"></param>
        public static void AddClashTestTranslation(AxVIZCore3D ctrl, int nTaskId, float x, float y, float z)
        {
              // The fifth argument is always 0.
              ctrl.AddClashTestTranslation((UInt16)nTaskId, x, y, z, 0);
        }

        /// <summary>
        ///    ClearClashTestTranslation
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskId"></param>
        public static void ClearClashTestTranslation(AxVIZCore3D ctrl, int nTaskId)
        {
              ctrl.ClearClashTestTranslation((UInt16)nTaskId);
        }

        /// <summary>
        ///   GetClashTestTranslationResultItemCount
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskId"></param>
        /// <param name="nTranslationId"></param>
        /// <returns></returns>
        public static int GetClashTestTranslationResultItemCount(AxVIZCore3D ctrl, int nTaskId, int nTranslationId)
        {
              // Task and translation both go as UInt16 here, while the image, flag and show calls
              // pass the translation as Int16.
              return (int)ctrl.GetClashTestTranslationResultItemCount((UInt16)nTaskId, (UInt16)nTranslationId);
        }

        /// <summary>
        ///    GetClashTestTranslationResultItem
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskId"></param>
        /// <param name="nTranslationId"></param>
        /// <param name="nResultId"></param>
        /// <returns></returns>
        public static string GetClashTestTranslationResultItem(AxVIZCore3D ctrl, int nTaskId, int nTranslationId, int nResultId)
        {
              return ctrl.GetClashTestTranslationResultItem((UInt16)nTaskId, (UInt16)nTranslationId, (uint)nResultId);
        }

        /// <summary>
        ///    ClearClashTestGroup
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskID"></param>
        /// <param name="target"></param>
        public static void ClearClashTestGroup(AxVIZCore3D ctrl, int nTaskID, ClashTarget target)
        {
              // ClashTarget is cast straight to UInt16, so its underlying values must fit 0 to
              // 65535.
              ctrl.ClearClashTestGroup((UInt16)nTaskID, (UInt16)target);
        }

        /// <summary>
        ///    AddClashTestGroupObject
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskID"></param>
        /// <param name="target"></param>
        /// <param name="nNodexIndex"></param>
        public static void AddClashTestGroupObject(AxVIZCore3D ctrl, int nTaskID, ClashTarget target, int nNodexIndex)
        {
              ctrl.AddClashTestGroupObject((UInt16)nTaskID, (UInt16)target, (UInt32)nNodexIndex);
        }

        /// <summary>
        ///    GetClashTranslationResultItemCount
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="task"></param>
        /// <returns></returns>
        public static List<ClashResultVO> GetClashTranslationResultItemCount(AxVIZCore3D ctrl, ClashTaskVO task)
        {
            // This returns result items, not a count. The count is read only for
            // task.TranslationID, yet for each result index i every translation from 0 to
            // MovingRouteList.Count - 1 is queried, and translations that give an empty string are
            // skipped. The list is therefore ordered by result index first. With a count of 2 and
            // 3 routes, at most 6 items come back as (result, translation) = (0,0), (0,1), (0,2),
            // (1,0), (1,1), (1,2).
            List<ClashResultVO> list = new List<ClashResultVO>();
            int nCount = GetClashTestTranslationResultItemCount(ctrl, task.Index, task.TranslationID);
            for (int i = 0; i < nCount; i++)
            {
                int j = 0;
                while (j < task.MovingRouteList.Count)
                {
                    string strBuffer = GetClashTestTranslationResultItem(ctrl, task.Index, j, i);
                    if (string.IsNullOrEmpty(strBuffer))
                    {
                        // j has to advance before continue; without it the while loop would query
                        // the same translation forever.
                        j++;
                        continue;
                    }

                    ClashResultVO item = new ClashResultVO(strBuffer);
                    // TranslationID is set from the loop index after parsing, so each item records
                    // the route it was found on.
                    item.TranslationID = j;
                    list.Add(item);
                    j++;
                }
            }
            return list;
        }

        /// <summary>
        ///   GetClashTranslationResultItemList
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="task"></param>
        /// <returns></returns>
        public static List<ClashResultVO> GetClashTranslationResultItemList(AxVIZCore3D ctrl, ClashTaskVO task)
        {
            List<ClashResultVO> list = new List<ClashResultVO>();
            int nCount = GetClashTestTranslationResultItemCount(ctrl, task.Index, task.TranslationID);
            for (int i = 0; i < nCount; i++)
            {
                string strBuffer = GetClashTestTranslationResultItem(ctrl, task.Index, task.TranslationID, i);
                // Empty strings are skipped, so the list can be shorter than the count.
                if (string.IsNullOrEmpty(strBuffer))
                { continue; }

                ClashResultVO item = new ClashResultVO(strBuffer);
                // Every item is tagged with the task's own TranslationID, because only that
                // translation is read here.
                item.TranslationID = task.TranslationID;
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        ///     SnapShot - SnapShot 
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Width"></param>
        /// <param name="Height"></param>
        /// <param name="Quality"></param>
        /// <param name="FitInBound"></param>
        /// <param name="FitForced"></param>
        /// <param name="SpaceColor"></param>
        /// <param name="CurrentViewSize"></param>
        /// <returns></returns>
        [Obsolete("GetCurrentScreenToFile is changed. Use [GetCurrentScreenToFile(AxVIZCore3DLib.AxVIZCore3D ctrl, int Width, int Height, int Quality, bool CurrentViewSize, bool FitScreen)]")]
        public static string GetCurrentScreenToFile(AxVIZCore3D ctrl, int Width, int Height, int Quality, bool FitInBound, bool FitForced, Color SpaceColor, bool CurrentViewSize)
        {
            // This obsolete overload ignores FitInBound, FitForced and SpaceColor. It always sends
            // fit-screen 0 and a margin of 0.2.
            return ctrl.GetCurrentScreenToFile((UInt16)Width, (UInt16)Height, (UInt16)Quality, CurrentViewSize ? (UInt16)1 : (UInt16)0,
                                       (UInt16)0, (Single)0.2);
        }

        /// <summary>
        ///     SnapShot - SnapShot 
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Width"></param>
        /// <param name="Height"></param>
        /// <param name="Quality"></param>
        /// <param name="CurrentViewSize"></param>
        /// <param name="FitScreen"></param>
        /// <param name="Margine"></param>
        /// <returns></returns>
        public static string GetCurrentScreenToFile(AxVIZCore3D ctrl, int Width, int Height, int Quality, bool CurrentViewSize, bool FitScreen, float Margine = 0.2f)
        {
            // Margine defaults to 0.2, and FitScreen goes as 1 or 0.
            return ctrl.GetCurrentScreenToFile((UInt16)Width, (UInt16)Height, (UInt16)Quality, CurrentViewSize ? (UInt16)1 : (UInt16)0,
                                       FitScreen ? (UInt16)1 : (UInt16)0, Margine);
        }

        /// <summary>
        ///    SnapShot - SnapShot 
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Width"></param>
        /// <param name="Height"></param>
        /// <param name="Quality"></param>
        /// <param name="CurrentViewSize"></param>
        /// <param name="FitScreen"></param>
        /// <param name="Margine"></param>
        /// <returns></returns>
        public static string GetCurrentScreenToFileWithoutBuffer(AxVIZCore3D ctrl, int Width, int Height, int Quality, bool CurrentViewSize, bool FitScreen, float Margine = 0.2f)
        {
            // The arguments match GetCurrentScreenToFile, but this calls the control's
            // WithoutBuffer variant.
            return ctrl.GetCurrentScreenToFileWithoutBuffer((UInt16)Width, (UInt16)Height, (UInt16)Quality, CurrentViewSize ? (UInt16)1 : (UInt16)0,
                                       FitScreen ? (UInt16)1 : (UInt16)0, Margine);
        }

        /// <summary>
        ///    SnapShot - SnapShot 
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="Width"></param>
        /// <param name="Height"></param>
        /// <param name="Quality"></param>
        /// <param name="CurrentViewSize"></param>
        /// <param name="FitScreen"></param>
        /// <param name="Color1"></param>
        /// <param name="Color2"></param>
        /// <param name="Margine"></param>
        /// <returns></returns>
        public static string GetCurrentScreenToFile(AxVIZCore3D ctrl, int Width, int Height, int Quality, bool CurrentViewSize, bool FitScreen, Color Color1, Color Color2, float Margine = 0.2f)
        {
            // Both colours are converted through GetOleColor and passed after the margin.
            return ctrl.GetCurrentScreenToFileNSpaceColor((UInt16)Width, (UInt16)Height, (UInt16)Quality, CurrentViewSize ? (UInt16)1 : (UInt16)0,
                                                    FitScreen ? (UInt16)1 : (UInt16)0, Margine, GetOleColor(Color1), GetOleColor(Color2));
        }

        /// <summary>
        ///    SetClashTestResultViewMode
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="bShow"></param>
        public static void SetClashTestResultViewMode(AxVIZCore3D ctrl, bool bShow)
        {
              ctrl.SetClashTestResultViewMode(bShow ? (UInt16)1 : (UInt16)0);
        }

        /// <summary>
        ///     GetClashTestTaskOption
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskID"></param>
        /// <returns></returns>
        public static string GetClashTestTaskOption(AxVIZCore3D ctrl, int nTaskID)
        {
            return ctrl.GetClashTestTaskOption((UInt16)nTaskID);
        }

        /// <summary>
        ///     GetClashTestGroupObjects
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskID"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        public static string GetClashTestGroupObjects(AxVIZCore3D ctrl, int nTaskID, ClashTarget target)
        {
            return ctrl.GetClashTestGroupObjects((UInt16)nTaskID, (UInt16)target);
        }

        /// <summary>
        ///     SetClashTestTaskName
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskID"></param>
        /// <param name="strName"></param>
        public static void SetClashTestTaskName(AxVIZCore3D ctrl, int nTaskID, string strName)
        {
            ctrl.SetClashTestTaskName((UInt16)nTaskID, strName);
        }

        /// <summary>
        ///     GetClashTestTaskName
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskID"></param>
        /// <returns></returns>
        public static string GetClashTestTaskName(AxVIZCore3D ctrl, int nTaskID)
        {
            return ctrl.GetClashTestTaskName((UInt16)nTaskID);
        }

        /// <summary>
        ///     DeleteClashTestResultItem
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskID"></param>
        /// <param name="nResultIndex"></param>
        /// <param name="nTranslationID"></param>
        public static void DeleteClashTestResultItem(AxVIZCore3D ctrl, int nTaskID, int nResultIndex, int nTranslationID)
        {
            // The translation comes last here, while DeleteClashTestSubResultItem takes the sub ID
            // second.
            ctrl.DeleteClashTestResultItem((UInt16)nTaskID, (UInt32)nResultIndex, (Int16)nTranslationID);
        }

        /// <summary>
        ///     DeleteClashTestSubResultItem
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskID"></param>
        /// <param name="nSubID"></param>
        /// <param name="nResultIndex"></param>
        public static void DeleteClashTestSubResultItem(AxVIZCore3D ctrl, int nTaskID, int nSubID, int nResultIndex)
        {
            ctrl.DeleteClashTestSubResultItem((UInt16)nTaskID, (Int16)nSubID, (UInt32)nResultIndex);
        }

        /// <summary>
        ///     DeleteClashTestTask
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskID"></param>
        public static void DeleteClashTestTask(AxVIZCore3D ctrl, int nTaskID)
        {
            ctrl.DeleteClashTestTask((UInt16)nTaskID);
        }

        /// <summary>
        ///     DeleteClashTestTaskResult
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskID"></param>
        public static void DeleteClashTestTaskResult(AxVIZCore3D ctrl, int nTaskID)
        {
            ctrl.DeleteClashTestTaskResult((UInt16)nTaskID);
        }

        /// <summary>
        ///     ClearClashTeskTask
        /// </summary>
        /// <param name="ctrl"></param>
        public static void ClearClashTeskTask(AxVIZCore3D ctrl)
        {
            ctrl.ClearClashTeskTask();
        }

        /// <summary>
        ///     Get All Structure Info by nodeIndex fill NodeVO object list.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="NodeIndex"></param>
        /// <returns></returns>
        [Obsolete("This Method is obsolete. Use GetObjectStructureList instead.")]
        public static string GetObjectStructure(AxVIZCore3D ctrl, int NodeIndex)
        {
            // This returns the raw buffer. The overload taking SortType parses it into NodeVO
            // rows.
            return ctrl.GetObjectStructure((uint)NodeIndex);
        }

        /// <summary>
        ///     Get All Structure Info by nodeIndex fill NodeVO object list.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="NodeIndex"></param>
        /// <param name="Sort"></param>
        /// <returns></returns>
        public static List<NodeVO> GetObjectStructure(AxVIZCore3D ctrl, int NodeIndex, SortType Sort)
        {
            List<NodeVO> result = new List<NodeVO>();
            // A negative index returns an empty list before the uint cast could turn it into a
            // very large value.
            if (NodeIndex < 0) return result;
           
            string strBuffer = ctrl.GetObjectStructure((uint)NodeIndex);
            // An empty buffer gives an empty list without any row parsing.
            if(string.IsNullOrEmpty(strBuffer)) return result;

            string[] arrbuffer = GetRowData(strBuffer);
            // SortType.descending keeps the rows in the order the control returned them, and any
            // other value reverses them. Rows A, B, C give A, B, C for descending and C, B, A
            // otherwise. Blank rows are dropped in both cases.
            if (Sort == SortType.descending)
            {
                for (int i = 0; i < arrbuffer.Length; i++)
                {
                    if (!string.IsNullOrEmpty(arrbuffer[i]))
                        result.Add(new NodeVO(arrbuffer[i]));
                }
            }
            else
            {
                // i runs from Length down to 1 and reads i - 1, so the index stays between Length
                // - 1 and 0. For three rows it reads 2, 1, 0.
                for (int i = arrbuffer.Length; i > 0; i--)
                {
                    if (!string.IsNullOrEmpty(arrbuffer[i - 1]))
                        result.Add(new NodeVO(arrbuffer[i - 1]));
                }
            }

            return result;
        }

        /// <summary>
        ///     ExportClashTestTask
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="strPath"></param>
        public static void ExportClashTestTask(AxVIZCore3D ctrl, string strPath)
        {
            ctrl.ExportClashTestTask(strPath);
        }

        /// <summary>
        ///     ImportClashTestTask
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="strPath"></param>
        /// <param name="bIsDcsFormat"></param>
        /// <returns></returns>
        public static bool ImportClashTestTask(AxVIZCore3D ctrl, string strPath, bool bIsDcsFormat)
        {
            // Only a return value of exactly 1 counts as success; 0 and every other value give
            // false.
            return (ctrl.ImportClashTestTask(strPath, bIsDcsFormat ? (UInt16)1 : (UInt16)0) == 1) ? true : false;
        }

        /// <summary>
        ///     SetClashTestCheckAsm
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="TaskID"></param>
        /// <param name="target"></param>
        /// <param name="CheckAsm"></param>
        public static void SetClashTestCheckAsm(AxVIZCore3D ctrl, int TaskID, ClashTarget target, bool CheckAsm)
        {
            ctrl.SetClashTestCheckAsm((UInt16)TaskID, (UInt16)target, CheckAsm ? (UInt16)1 : (UInt16)0);
        }

        /// <summary>
        ///     GetClashTestCheckAsm - 
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="TaskID"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        public static bool GetClashTestCheckAsm(AxVIZCore3D ctrl, int TaskID, ClashTarget target)
        {
            // Same rule: only 1 means the assembly check is on.
            return (ctrl.GetClashTestCheckAsm((UInt16)TaskID, (UInt16)target) == 1) ? true : false;
        }

        /// <summary>
        ///     GetClashTestResultItemFlag - 
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskID"></param>
        /// <param name="nTranslationID"></param>
        /// <param name="nResultID"></param>
        /// <returns></returns>
        public static int GetClashTestResultItemFlag(AxVIZCore3D ctrl, int nTaskID, int nTranslationID, int nResultID)
        {
            return ctrl.GetClashTestResultItemFlag((UInt16)nTaskID, (Int16)nTranslationID, (UInt32)nResultID);
        }

        /// <summary>
        ///     SetClashTestResultItemFlag
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskID"></param>
        /// <param name="nTranslationID"></param>
        /// <param name="nResultID"></param>
        /// <param name="nFlag"></param>
        public static void SetClashTestResultItemFlag(AxVIZCore3D ctrl, int nTaskID, int nTranslationID, int nResultID, int nFlag)
        {
            // The flag is cut to UInt16, and the translation goes as Int16.
            ctrl.SetClashTestResultItemFlag((UInt16)nTaskID, (Int16)nTranslationID, (UInt32)nResultID, (UInt16)nFlag);
        }

        /// <summary>
        ///     SetClashTestResultPointInfo - Sets the Clash Test Result items in Point mode or ReturnsPoint mode. If set to Point mode the viewer displays the hot points in the Clash Test as points. Returns the set mode.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nShow"></param>
        /// <param name="fHotPointX"></param>
        /// <param name="fHotPointY"></param>
        /// <param name="fHotPointZ"></param>
        /// <param name="fRadius"></param>
        /// <param name="nScreenValue"></param>
        /// <param name="fAlphaColor"></param>
        /// <param name="fRedColor"></param>
        /// <param name="fGreenColor"></param>
        /// <param name="fBlueColor"></param>
        /// <param name="nShape"></param>
        public static void SetClashTestResultPointInfo(AxVIZCore3D ctrl, int nShow, float fHotPointX, float fHotPointY, float fHotPointZ, float fRadius, int nScreenValue, float fAlphaColor, float fRedColor, float fGreenColor, float fBlueColor, int nShape)
        {
            // Floats pass unchanged, and the int arguments are cut to UInt16.
            ctrl.SetClashTestResultPointInfo((UInt16)nShow, fHotPointX, fHotPointY, fHotPointZ, fRadius, (UInt16)nScreenValue, fAlphaColor, fRedColor, fGreenColor, fBlueColor, (UInt16)nShape);
        }
  
        /// <summary>
        ///    SetClashTestResultPointsInfo - Sets the Clash Test Result items in Point mode or ReturnsPoint mode. If set to Point mode the viewer displays the hot points in the Clash Test as points. Returns the set mode.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskID"></param>
        /// <param name="nSubID"></param>
        /// <param name="strResultIds"></param>
        /// <param name="nPointCount"></param>
        /// <param name="bShow"></param>
        /// <param name="fRadius"></param>
        /// <param name="nScreenValue"></param>
        /// <param name="fAlphaColor"></param>
        /// <param name="fRedColor"></param>
        /// <param name="fGreenColor"></param>
        /// <param name="fBlueColor"></param>
        public static void SetClashTestResultPointsInfo(AxVIZCore3D ctrl, int nTaskID, int nSubID, string strResultIds, int nPointCount, bool bShow, float fRadius, int nScreenValue, float fAlphaColor, float fRedColor, float fGreenColor, float fBlueColor)
        {
            // The final shape argument is always 1, whereas SetClashTestResultPointInfo takes
            // nShape from the caller.
            ctrl.SetClashTestResultPointsInfo((UInt16)nTaskID, (Int16)nSubID, strResultIds, (UInt16)nPointCount, bShow ? (UInt16)1 : (UInt16)0, fRadius, (UInt16)nScreenValue, fAlphaColor, fRedColor, fGreenColor, fBlueColor, (UInt16)1);
        }

        /// <summary>
        ///      Registers a comment in the clash result item's tree. If the user edited the clash result from point clash to other mode and the user saved the file, then the comment is restored when the user reopens the saved file.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskID"></param>
        /// <param name="nSubID"></param>
        /// <param name="nResultIndex"></param>
        /// <param name="nCommentType"></param>
        /// <param name="strComment"></param>
        public static void SetClashTestResultComment(AxVIZCore3D ctrl, int nTaskID, int nSubID, int nResultIndex, int nCommentType, string strComment)
        {
            // The sub ID and comment type go as Int16, so negative values keep their sign.
            ctrl.SetClashTestResultComment((UInt16)nTaskID, (Int16)nSubID, (UInt32)nResultIndex, (Int16)nCommentType, strComment);
        }

        /// <summary>
        ///     Gets the comment specified in the item of the clash result.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskID"></param>
        /// <param name="nSubID"></param>
        /// <param name="nResultIndex"></param>
        /// <returns></returns>
        public static string GetClashTestResultComment(AxVIZCore3D ctrl, int nTaskID, int nSubID, int nResultIndex)
        {
            return ctrl.GetClashTestResultComment((UInt16)nTaskID, (Int16)nSubID, (UInt32)nResultIndex);
        }

        /// <summary>
        ///     Deletes the comment specified in the clash result item's tree. If the edited clash has never been saved, then the following comment cannot be restored.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="nTaskID"></param>
        /// <param name="nSubID"></param>
        /// <param name="nResultIndex"></param>
        /// <param name="nCommentType"></param>
        public static void ClearClashTestResultComment(AxVIZCore3D ctrl, int nTaskID, int nSubID, int nResultIndex, int nCommentType)
        {
            ctrl.ClearClashTestResultComment((UInt16)nTaskID, (Int16)nSubID, (UInt32)nResultIndex, (Int16)nCommentType);
        }
        #endregion
    }
}

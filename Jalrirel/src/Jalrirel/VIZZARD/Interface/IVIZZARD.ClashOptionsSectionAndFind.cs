/*
 * Static helpers forward calls to an AxVIZCore3D control for clash-test settings and
 * import/export, moving-group paths and animation, multi-section planes and boxes, undo/redo,
 * attribute search and selection boxes. Each method takes the control as its first argument, and
 * that control holds the state between calls, since none of the methods shown keep fields of their
 * own. Before forwarding, the helpers convert arguments to the control's types: bools become 0 or
 * 1, ints are narrowed to ushort, short or uint, and System.Drawing colors become 0–1 floats. A
 * few methods chain calls: FindNodeByName runs a full clear, add condition, search and read cycle,
 * RunMovingGroupAnimation fixes the speed before it starts, and Undo and Redo check their Can*
 * test first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PeldaNo;
using System.Windows.Forms; 
using System.Drawing;
using AxVIZCore3DLib;
using System.Web;

namespace Jalrirel.VIZZARD.Interface
{
	public sealed partial class IVIZZARD
	{
		/// <summary>
		/// nTaskID is cast to ushort in the unchecked default context, so it keeps only its low 16
		/// bits; for example 65536 becomes 0. The same narrowing applies to every ushort task id
		/// below.
		/// </summary>
		public static void SetClashTestTaskAuthor(AxVIZCore3D ctrl, int nTaskID, string MachineName, string UserName)
		{
			ctrl.SetClashTestTaskAuthor((ushort)nTaskID, MachineName, UserName);
		}
		
		public static void SetClashTestTaskBottomLevel(AxVIZCore3D ctrl, int nTaskID, int nLevel)
		{
			ctrl.SetClashTestTaskBottomLevel((ushort)nTaskID, (ushort)nLevel);
		}
		
		public static void SetClashTestEnvironsMode(AxVIZCore3D ctrl, int nMode)
		{
			ctrl.SetClashTestEnvironsMode((ushort)nMode);
		}

		/// <summary>
		/// Returns whether the result view's surrounding range uses the fixed size set by
		/// SetResultViewSurroundShowRangeFixedParam rather than the multiplier from
		/// SetResultViewSurroundShowRangeMulParam.
		/// </summary>
		public static bool GetResultViewSurroundShowRangeUseFixedParam(AxVIZCore3D ctrl)
		{
			return ctrl.GetResultViewSurroundShowRangeUseFixedParam();
		}

		public static void SetResultViewSurroundShowRangeUseFixedParam(AxVIZCore3D ctrl, bool bUse)
		{
			ctrl.SetResultViewSurroundShowRangeUseFixedParam(bUse);
		}
		
		/// <summary>
		/// The three-axis size is passed to the control in the form produced by Vertex3D.ToBiniry.
		/// </summary>
		public static void SetResultViewSurroundShowRangeFixedParam(AxVIZCore3D ctrl, Vertex3D vSize)
		{
			ctrl.SetResultViewSurroundShowRangeFixedParam(vSize.ToBiniry());
		}
		
		/// <summary>
		/// Collapses the stored three-axis size into a single value by averaging it. For example,
		/// sizes 2, 4 and 6 return (2+4+6)/3 = 4. The control must return a float array with at
		/// least three elements; otherwise the cast or the indexing throws.
		/// </summary>
		public static float GetResultViewSurroundShowRangeFixedParam(AxVIZCore3D ctrl)
		{
			float[] floats = (float[])ctrl.GetResultViewSurroundShowRangeFixedParam();
			Vertex3D vSize = new Vertex3D(floats[0], floats[1], floats[2]);
			float nSize = (floats[0] + floats[1] + floats[2]) / 3.0f;
			return nSize;
		}
		
		/// <summary>
		/// Each 0–255 color channel is divided by 255 to fit the control's 0–1 scale, so R=255
		/// becomes 1.0 and R=128 becomes about 0.502. Alpha is not passed. When Redraw is true,
		/// EnableRender(ctrl, true) runs afterwards.
		/// </summary>
		public static void SetClashTestEnvironsColor(AxVIZCore3D ctrl, bool nEnvUseSingleColor, Color cor, bool Redraw = true)
		{
			ctrl.SetClashTestEnvironsColor(nEnvUseSingleColor ? (ushort)1 : (ushort)0, Convert.ToSingle(cor.R) / 255.0f, Convert.ToSingle(cor.G) / 255.0f, Convert.ToSingle(cor.B) / 255.0f);
			if(Redraw) EnableRender(ctrl, true);
		}
		
		public static void SetClashTestEnvironsRenderMode(AxVIZCore3D ctrl, int nMode, bool Redraw = true)
		{
			ctrl.SetClashTestEnvironsRenderMode((ushort)nMode);
			if(Redraw) EnableRender(ctrl, true);
		}
		
		/// <summary>
		/// Sends two RGB colors, each scaled to 0–1 in the same way, plus a 0/1 mode flag. Alpha is
		/// ignored for both colors.
		/// </summary>
		public static void SetClashTestResultColor(AxVIZCore3D ctrl, bool nMode, Color cor1, Color cor2, bool Redraw = true)
		{
			ctrl.SetClashTestResultColor(nMode ? (ushort)1 : (ushort)0, Convert.ToSingle(cor1.R) / 255.0f, Convert.ToSingle(cor1.G) / 255.0f, Convert.ToSingle(cor1.B) / 255.0f, Convert.ToSingle(cor2.R) / 255.0f, Convert.ToSingle(cor2.G) / 255.0f, Convert.ToSingle(cor2.B) / 255.0f);
			if(Redraw) EnableRender(ctrl, true);
		}
		
		public static void SetClashTestResultRenderMode(AxVIZCore3D ctrl, int nMode, bool Redraw = true)
		{
			ctrl.SetClashTestResultRenderMode((ushort)nMode);
			if(Redraw) EnableRender(ctrl, true);
		}
		
		/// <summary>
		/// Unlike the neighbouring setters, this one has no Redraw flag and calls EnableRender
		/// after every call.
		/// </summary>
		public static void SetClashTestEnvironsParam(AxVIZCore3D ctrl, float fShowRangeMulParam, float fEnvTransparentAlpha, float fColTransparentAlpha1, float fColTransparentAlpha2)
		{
			ctrl.SetClashTestEnvironsParam(fShowRangeMulParam, fEnvTransparentAlpha, fColTransparentAlpha1, fColTransparentAlpha2);
			EnableRender(ctrl, true);
		}
						
		public static void SetClashTestCurrentCameraInfo(AxVIZCore3D ctrl)
		{
			ctrl.SetClashTestCurrentCameraInfo();
		}
		
		/// <summary>
		/// Any nonzero return from the control counts as true. IsShowInterSectionPlane and
		/// IsShowInterSectionEdge accept only 1.
		/// </summary>
		public static bool IsUseResultViewClipPlane(AxVIZCore3D ctrl)
		{
			return (ctrl.IsUseResultViewClipPlane() == 0 ? false : true);
		}
		
		public static void UseResultViewClipPlane(AxVIZCore3D ctrl, bool bUse)
		{
			ctrl.UseResultViewClipPlane(bUse ? (ushort)1 : (ushort)0);
		}
		
		/// <summary>
		/// The translation id is narrowed to a signed short and the result id to uint. A negative
		/// nResultId therefore wraps to a large unsigned value; for example -1 becomes 4294967295.
		/// </summary>
		public static void SetClashTestCamera(AxVIZCore3D ctrl, int nTaskId, int nTranslationId, int nResultId)
		{
			ctrl.SetClashTestCamera((ushort)nTaskId, (short)nTranslationId, (uint)nResultId);
		}			
			
		public static void SetClashTestSaveCamera(AxVIZCore3D ctrl, bool bEnable)
		{
			ctrl.SetClashTestSaveCamera(bEnable ? (ushort)1: (ushort)0);
		}
		
		/// <summary>
		/// Indices are joined into one string with DataSplitter between them, so [3, 7] becomes
		/// "3", then the splitter, then "7". The list count is sent separately as uint. Any
		/// exception, including a null list, is caught and reported as false, the same result as a
		/// zero return from the control.
		/// </summary>
		public static bool ExportTests(AxVIZCore3D ctrl, string strFilePath, List<int> ClashTestIndex)
		{
			try
			{
				// ClashTestIndex.Count is read before string.Join, so a null list throws here and
				// lands in the catch.
				int nRet =  ctrl.ExportClashTests(strFilePath, (uint)ClashTestIndex.Count, string.Join(DataSplitter.ToString(), ClashTestIndex));
				return (nRet == 0 ? false : true);
			}
			catch(Exception)
			{
				return false;
			}
		}
		
		public static void SetClashTestViewResultZoomMulFactor(AxVIZCore3D ctrl, float fZoomMultiFactor)
		{
			ctrl.SetClashTestViewResultZoomMulFactor(fZoomMultiFactor);
		}
		
		/// <summary>
		/// Returns true only when the control returns nonzero. Exceptions thrown by the control are
		/// caught and reported as false. After a successful import, GetClashTestImportCount can be
		/// queried.
		/// </summary>
		public static bool ImportTests(AxVIZCore3D ctrl, string FilePath, string ImagePath)
		{
			try
			{
				int iReturn = ctrl.ImportClashTests(FilePath, ImagePath);
				return (iReturn == 0 ? false : true);
			}
			catch(Exception)
			{
				return false;
			}
		}

		public static int GetClashTestImportCount(AxVIZCore3D ctrl)
		{
			return ctrl.GetClashTestImportCount();
		}
		
		/// <summary>
		/// The int returned by the control is what RestoreAllNodesTransform takes as BackupID.
		/// Restore narrows it to short, so the value must fit in short to round-trip.
		/// </summary>
		public static int BackupAllNodesTransform(AxVIZCore3D ctrl)
		{
			return ctrl.BackupAllNodesTransform();
		}
		
		public static void RestoreAllNodesTransform(AxVIZCore3D ctrl, int BackupID)
		{
			ctrl.RestoreAllNodesTransform((short)BackupID);
		}
		
		/// <summary>
		/// Despite the Backup name, this forwards to the control's GetClashTestNodeMatrix for the
		/// task and translation, and any return value is discarded. RestoreClashTestNodeMatrix is
		/// its counterpart and calls SetClashTestNodeMatrix with the same pair of ids.
		/// </summary>
		public static void BackupClashTestNodeMatrix(AxVIZCore3D ctrl, int TaskID, int TranslationID)
		{
			ctrl.GetClashTestNodeMatrix((ushort)TaskID, (short)TranslationID);
		}
		
		public static void RestoreClashTestNodeMatrix(AxVIZCore3D ctrl, int TaskID, int TranslationID)
		{
			ctrl.SetClashTestNodeMatrix((ushort)TaskID, (short)TranslationID);
		}
		
		public static void EnableBackupAllNodesTransform(AxVIZCore3D ctrl, bool Enable)
		{
			ctrl.EnableBackupAllNodesTransform(Enable ? (ushort)1: (ushort)0);
		}
		
		public static void EnableRestoreAllNodesTransform(AxVIZCore3D ctrl, bool Enable)
		{
			ctrl.EnableRestoreAllNodesTransform(Enable ? (ushort)1: (ushort)0);
		}
				
		public static void ClearClashTestResultItemState(AxVIZCore3D ctrl)
		{
			ctrl.ClearClashTestResultItemState();
		}

		public static void SetResultViewSurroundShowRangeMulParam(AxVIZCore3D ctrl, float param)
		{
			ctrl.SetResultViewSurroundShowRangeMulParam(param);
		}

		public static float GetResultViewSurroundShowRangeMulParam(AxVIZCore3D ctrl)
		{
			return ctrl.GetResultViewSurroundShowRangeMulParam();
		}

		/// <summary>
		/// Both node indices are cast to uint, so negative indices wrap to large unsigned values.
		/// </summary>
		public static void SetClashTestResultItemState(AxVIZCore3D ctrl, int IndexNodeA, int IndexNodeB)
		{
			ctrl.SetClashTestResultItemState((uint)IndexNodeA, (uint)IndexNodeB);
		}			
	
		
		public static void SetClashCheckMultiThread(AxVIZCore3D ctrl, bool Enable)
		{
			ctrl.SetClashCheckMultiThread(Enable);
		}

		#region " MovingGroup "
		public static void SelectMovingGroupSceneSelection(AxVIZCore3D ctrl)
		{
			ctrl.SelectMovingGroupSceneSelection();
		}

		public static void SelectMovingGroupNodeIndexList(AxVIZCore3D ctrl)
		{
			ctrl.SelectMovingGroupNodeIndexList();
		}

		/// <summary>
		/// Node indices added here build the list used by SelectMovingGroupNodeIndexList.
		/// ClearMovingGroupNodeList empties that list.
		/// </summary>
		public static void AddMovingGroupNodeIndex(AxVIZCore3D ctrl, int nIndex)
		{
			ctrl.AddMovingGroupNodeIndex((uint)nIndex);
		}

		public static void ClearMovingGroupNodeList(AxVIZCore3D ctrl)
		{
			ctrl.ClearMovingGroupNodeList();
		}
		
		public static void MoveMovingGroupSceneNode(AxVIZCore3D ctrl, float x, float y, float z)
		{
			ctrl.MoveMovingGroupSceneNode(x, y, z);
		}
		
		/// <summary>
		/// The returned int is the new path item's id. The id-based methods below cast it to
		/// ushort, and SelectMovingGroupPathItem casts it to short.
		/// </summary>
		public static int AddMovingGroupPathItem(AxVIZCore3D ctrl, float x, float y, float z)
		{
			return ctrl.AddMovingGroupPathItem(x, y, z);
		}

		public static void SetMovingGroupPathItemOrder(AxVIZCore3D ctrl, int nItemID, int nNewItemsID)
		{
			ctrl.SetMovingGroupPathItemOrder((ushort)nItemID, (ushort)nNewItemsID);
		}

		public static void UpdateMovingGroupPathItem(AxVIZCore3D ctrl, int nItemID, float x, float y, float z)
		{
			ctrl.UpdateMovingGroupPathItem((ushort)nItemID, x, y, z);
		}
		
		public static void DeleteMovingGroupPathItem(AxVIZCore3D ctrl, int nItemID)
		{
			ctrl.DeleteMovingGroupPathItem((ushort)nItemID);
		}
		
		public static void DeleteMovingGroupPathItemAll(AxVIZCore3D ctrl)
		{
			ctrl.DeleteMovingGroupPathItemAll();
		}
		
		public static void SelectMovingGroupPathItem(AxVIZCore3D ctrl, int nItemID)
		{
			ctrl.SelectMovingGroupPathItem((short) nItemID);
		}
		
		public static void ResetMovingGroupTransform(AxVIZCore3D ctrl)
		{
			ctrl.ResetMovingGroupTransform();
		}
		
		/// <summary>
		/// Sets the speed to 5000 before each run, which overrides any value set earlier through
		/// SetMovingGroupAnimationSpeed. The start and end path item indices are narrowed to
		/// ushort.
		/// </summary>
		public static void RunMovingGroupAnimation(AxVIZCore3D ctrl, int nStartPathItemIndex, int nEndPathItemIndex)
		{
			SetMovingGroupAnimationSpeed(ctrl, 5000.0f); //iControl3D과 마찬가지로 5초로 애니메이션이 되도록 설정 (사용자가 옵션을 못바꾸니...)
			ctrl.RunMovingGroupAnimation((ushort)nStartPathItemIndex, (ushort)nEndPathItemIndex);
		}
		
		public static void StopMovingGroupAnimation(AxVIZCore3D ctrl)
		{
			ctrl.StopMovingGroupAnimation();
		}
		
		public static void SetMovingGroupAnimationSpeed(AxVIZCore3D ctrl, float fSpeed)
		{
			ctrl.SetMovingGroupAnimationSpeed(fSpeed);
		}
		
		public static int GetMovingGroupPathItemCount(AxVIZCore3D ctrl)
		{
			return ctrl.GetMovingGroupPathItemCount();
		}
		
		/// <summary>
		/// Forwards the index to the control and discards anything the control returns.
		/// GetMovingGroupPathItemById below behaves the same way for an id.
		/// </summary>
		public static void GetMovingGroupPathItemByIndex(AxVIZCore3D ctrl, int nIndex)
		{
			ctrl.GetMovingGroupPathItemByIndex((ushort)nIndex);
		}
		
		public static void GetMovingGroupPathItemById(AxVIZCore3D ctrl, int nID)
		{
			ctrl.GetMovingGroupPathItemById((ushort)nID);
		}
		#endregion
		
		#region " MultiSectionList "
		/// <summary>
		/// SelectedModelSize is sent as 1 or 0 and Margine passes through unchanged. The returned
		/// int is the section list id that the methods below take as nID or id.
		/// </summary>
		public static int CreateMultiSectionList(AxVIZCore3D ctrl, int nAxisIndex, bool SelectedModelSize, float Margine)
		{
			return ctrl.CreateMultiSectionList((ushort)nAxisIndex, SelectedModelSize ? (ushort)1 : (ushort)0, Margine);
		}
		
		public static int CreateMultiSectionListWithPartSelection(AxVIZCore3D ctrl, int nAxisIndex)
		{
			return ctrl.CreateMultiSectionListWithPartSelection((ushort)nAxisIndex);
		}
		
		public static void DeleteMultiSectionList(AxVIZCore3D ctrl, int id)
		{
			ctrl.DeleteMultiSectionList((ushort)id);
		}
		
		public static void ChangeMultiSectionListAxis(AxVIZCore3D ctrl, int id, short subid, int nAxisIndex)
		{
			ctrl.ChangeMultiSectionListAxis((ushort)id, subid, (ushort)nAxisIndex);
		}
		
		/// <summary>
		/// The enum value is cast straight to ushort, so the numeric values of SectionClipingTypes
		/// must match what the control expects. The control's result is returned unchanged.
		/// </summary>
		public static int ChangeMultiSectionListClipMode(AxVIZCore3D ctrl, int nID, short nSubID, SectionClipingTypes clipingType)
		{
			return ctrl.ChangeMultiSectionListClipMode((ushort)nID, nSubID, (ushort)clipingType);
		}
		
		public static void ChangeMultiSectionListClipDirection(AxVIZCore3D ctrl, int nID, short nSubID, int nAxisClipDirectionIndex)
		{
			ctrl.ChangeMultiSectionListClipDirection((ushort)nID, nSubID, (ushort)nAxisClipDirectionIndex);
		}
		
		public static String GetMultiSectionListCenterPosition(AxVIZCore3D ctrl, int nID, short nSubID)
		{
			return ctrl.GetMultiSectionListCenterPosition((ushort)nID, nSubID);
		}
		
		public static void SetMultiSectionListCenterPosition(AxVIZCore3D ctrl, int nID, short nSubID, float x, float y, float z)
		{
			ctrl.SetMultiSectionListCenterPosition((ushort)nID, nSubID, x, y, z);
		}
		
		public static void AddMultiSectionListRotation(AxVIZCore3D ctrl, int nID, short nSubID, float radianX, float radianY, float radianZ)
		{
			ctrl.AddMultiSectionListRotation((ushort)nID, nSubID, radianX, radianY, radianZ);
		}
		
		/// <summary>
		/// Unlike its neighbours, this casts the id to a signed short. It returns true only when
		/// the control returns exactly 1.
		/// </summary>
		public static Boolean ShowMultiSectionList(AxVIZCore3D ctrl, int nID, short nSubID, Boolean nShow)
		{
			ushort nReturn = ctrl.ShowMultiSectionList((short) nID, nSubID, nShow ? (ushort)1 : (ushort)0);
			return (nReturn == 1 ? true : false);
		}

		public static void SelectMultiSectionList(AxVIZCore3D ctrl, int id, short subid)
		{
			ctrl.SelectMultiSectionList((ushort)id, subid);
		}
		
		public static int GetMultiSectionListCount(AxVIZCore3D ctrl)
		{
			return ctrl.GetMultiSectionListCount();
		}
		
		public static int GetMultiSectionListID(AxVIZCore3D ctrl, int nIndex)
		{
			return ctrl.GetMultiSectionListID((ushort)nIndex);
		}
		
		public static int GetMultiSectionListIndex(AxVIZCore3D ctrl, int nID)
		{
			return ctrl.GetMultiSectionListIndex((ushort)nID);
		}
		
		public static int GetMultiSectionListType(AxVIZCore3D ctrl, int nIndex)
		{
			return ctrl.GetMultiSectionListType((ushort)nIndex);
		}
		
		/// <summary>
		/// The axis position is read and written as a rate along the chosen axis.
		/// SetMultiSectionListAxisRatePosition takes the same id, subid and axis triple.
		/// </summary>
		public static float GetMultiSectionListAxisRatePosition(AxVIZCore3D ctrl, int nID, short nSubID, int nAxisIndex)
		{
			return ctrl.GetMultiSectionListAxisRatePosition((ushort) nID, nSubID, (ushort) nAxisIndex);
		}

		public static void SetMultiSectionListAxisRatePosition(AxVIZCore3D ctrl, int nID, short nSubID, int nAxisIndex, float fPosition)
		{
			ctrl.SetMultiSectionListAxisRatePosition((ushort) nID, nSubID, (ushort) nAxisIndex, fPosition);
		}
		
		public static int GetMultiSectionListDirection(AxVIZCore3D ctrl, int ID, short SubID)
		{
			return ctrl.GetMultiSectionListDirection((ushort)ID, SubID);
		}

		public static String GetMultiSectionListPlane(AxVIZCore3D ctrl, int ID, short SubID)
		{
			return ctrl.GetMultiSectionListPlane((ushort)ID, SubID);
		}

		
		public static void DeleteMultiSectionListAll(AxVIZCore3D ctrl)
		{
			ctrl.DeleteMultiSectionListAll();
		}
		
		public static void DeselectMultiSectionList(AxVIZCore3D ctrl)
		{
			ctrl.DeselectMultiSectionList();
		}
		
		public static void ShowInterSectionPlane(AxVIZCore3D ctrl, Boolean nShow)
		{
			ctrl.ShowInterSectionPlane(nShow ? (ushort)1 : (ushort)0);
		}
		
		public static void ShowInterSectionEdge(AxVIZCore3D ctrl, Boolean nShow)
		{
			ctrl.ShowInterSectionEdge(nShow ? (ushort)1 : (ushort)0);
		}
		
		/// <summary>
		/// Only a return of exactly 1 counts as shown, so any other nonzero value reads as false.
		/// </summary>
		public static Boolean IsShowInterSectionPlane(AxVIZCore3D ctrl)
		{
			int nReturn = ctrl.IsShowInterSectionPlane();
			return (nReturn == 1 ? true : false);
		}

		public static Boolean IsShowInterSectionEdge(AxVIZCore3D ctrl)
		{
			int nReturn = ctrl.IsShowInterSectionEdge();
			return (nReturn == 1 ? true : false);
		}
		public static void SetInterSectionByScreenHorizontal(AxVIZCore3D ctrl, int nID, short nSubID)
		{
			ctrl.SetInterSectionByScreenHorizontal((ushort)nID, nSubID);
		}
		
		public static void SetInterSectionByScreenVertical(AxVIZCore3D ctrl, int nID, short nSubID)
		{
			ctrl.SetInterSectionByScreenVertical((ushort)nID, nSubID);
		}
		
		public static void SetInterSectionByScreenParallel(AxVIZCore3D ctrl, int nID, short nSubID)
		{
			ctrl.SetInterSectionByScreenParallel((ushort)nID, nSubID);
		}
		
		public static void SetInterSectionByInner2Points(AxVIZCore3D ctrl, int nID, short nSubID)
		{
			ctrl.SetInterSectionByInner2Points((ushort)nID, nSubID);
		}
		
		public static void SetInterSectionByInner3Points(AxVIZCore3D ctrl, int nID, short nSubID)
		{
			ctrl.SetInterSectionByInner3Points((ushort)nID, nSubID);
		}
		
		public static void SetInterSectionBySurface(AxVIZCore3D ctrl, int nID, short nSubID)
		{
			ctrl.SetInterSectionBySurface((ushort)nID, nSubID);
		}
				
		public static void SetInterSectionByScreenPoint(AxVIZCore3D ctrl, int nID, short nSubID)
		{
			ctrl.SetInterSectionByScreenPoint((ushort)nID, nSubID);
		}
		
		public static void SetInterSectionByGrid(AxVIZCore3D ctrl, int nID, short nSubID)
		{
			ctrl.SetInterSectionByGrid((ushort)nID, nSubID);
		}
		
		public static void SetInterSectionByPoint(AxVIZCore3D ctrl, int nID, short nSubID)
		{
			ctrl.SetInterSectionByPoint((ushort)nID, nSubID);
		}

		public static void UpdateSectionName(AxVIZCore3D ctrl, int nID, short nSubID, string strTitle)
		{
			ctrl.UpdateSectionName((ushort)nID, nSubID, strTitle);
		}

		/// <summary>
		/// Unlike the other section methods, nID is passed to the control as an int with no
		/// narrowing.
		/// </summary>
		public static void SetSectionBoxSize(AxVIZCore3D ctrl, int nID, float fMinX, float fMinY, float fMinZ, float fMaxX, float fMaxY, float fMaxZ)
		{
			ctrl.SetSectionBoxSize(nID, fMinX, fMinY, fMinZ, fMaxX, fMaxY, fMaxZ);
		}
		
		public static string GetMultiSectionBoxInfo(AxVIZCore3D ctrl, int nID)
		{
			return ctrl.GetMultiSectionBoxInfo((ushort)nID);
		}
		
		public static int GetMultiSectionListCommentCount(AxVIZCore3D ctrl, int nID, short nSubID)
		{
			return ctrl.GetMultiSectionListCommentCount((ushort)nID, nSubID);
		}

		/// <summary>
		/// The title sent to the control is always "Comments", and the two ushort arguments are
		/// always 0, so callers can set only the author and description. The control's returned int
		/// is passed back unchanged.
		/// </summary>
		public static int AddMultiSectionListComment(AxVIZCore3D ctrl, int nID, short nSubID, string Author, string Description)
		{
			return ctrl.AddMultiSectionListComment((ushort)nID, nSubID, "Comments", Author, (ushort) 0, (ushort) 0, Description);
		}
		
		public static void DeleteMultiSectionListComment(AxVIZCore3D ctrl, int nID, short nSubID, int nCommentID)
		{
			ctrl.DeleteMultiSectionListComment((ushort)nID, nSubID, (ushort)nCommentID);
		}
		
		public static String GetMultiSectionListCommentItem(AxVIZCore3D ctrl, int nID, short nSubID, int nCommentID)
		{
			return ctrl.GetMultiSectionListCommentItem((ushort)nID, nSubID, (ushort)nCommentID);
		}
		
		public static void DeleteMultiSectionListCommentAll(AxVIZCore3D ctrl, int nID, short nSubID)
		{
			ctrl.DeleteMultiSectionListCommentAll((ushort)nID, nSubID);
		}
		
		/// <summary>
		/// The control returns an object that is unboxed as int[]. An array of any other type
		/// throws InvalidCastException. The result is copied into a new List&lt;int&gt;.
		/// </summary>
		public static List<int> GetSectionedIndexList(AxVIZCore3D ctrl, int SectionID, int SubID)
		{
			int[] nodeIndex = (int[])ctrl.GetSectionedNodeIndexList(SectionID, SubID);
			return nodeIndex.ToList();
		}
		
		/// <summary>
		/// The color is scaled to 0–1 including alpha; for example A=51 becomes 0.2. bForcedColor
		/// is sent as 1 or 0.
		/// </summary>
		public static void SetInterSectionLineParam(AxVIZCore3D ctrl, bool bForcedColor, System.Drawing.Color color)
		{
			ctrl.SetInterSectionLineParam(bForcedColor ? (ushort) 1 : (ushort) 0, Convert.ToSingle(color.R) / 255.0f, Convert.ToSingle(color.G) / 255.0f, Convert.ToSingle(color.B) / 255.0f, Convert.ToSingle(color.A) / 255.0f);
		}
		
		public static String GetInterSectionLineParam(AxVIZCore3D ctrl)
		{
			return ctrl.GetInterSectionLineParam();
		}
		

		public static void UseAsyncGenMISLEdge(AxVIZCore3D ctrl, Boolean Use)
		{
			ctrl.UseAsyncGenMISLEdge(Use);
		}
		
		public static void SetMISLSelectedISPlaneAxisPos(AxVIZCore3D ctrl, int axisIndex, float pos)
		{
			ctrl.SetMISLSelectedISPlaneAxisPos((ushort) axisIndex, pos);
		}
		
		public static float GetMISLSelectedISPlaneAxisPos(AxVIZCore3D ctrl, int axisIndex)
		{
			return ctrl.GetMISLSelectedISPlaneAxisPos((ushort) axisIndex);
		}
		
		/// <summary>
		/// The frame string and the offset addPos are passed through unchanged. The section id is
		/// narrowed to ushort and the sub id to short.
		/// </summary>
		public static void SetSectionTransformByFrame(AxVIZCore3D ctrl, int nID, int nSID, string strFrame, float addPos)
		{
			ctrl.SetSectionTransformByFrame((ushort) nID, (short) nSID, strFrame, addPos);
		}
		#endregion

		#region " Undo / Redo "
		/// <summary>
		/// Calls the control's Undo only when CanUndo reports exactly 1; otherwise it does nothing.
		/// Redo below is guarded by CanRedo in the same way.
		/// </summary>
		public static void Undo(AxVIZCore3D ctrl)
		{
			if (CanUndo(ctrl))
			ctrl.Undo();
		}

		public static void Redo(AxVIZCore3D ctrl)
		{
			if (CanRedo(ctrl))
			ctrl.Redo();
		}

		public static bool CanUndo(AxVIZCore3D ctrl)
		{
			return ctrl.CanUndo() == 1 ? true : false;
		}

		public static bool CanRedo(AxVIZCore3D ctrl)
		{
			return ctrl.CanRedo() == 1 ? true : false;
		}
		#endregion
		
		#region " Find Predefined Attribute "
		/// <summary>
		/// The two enums are cast to ushort and bAsmOnly becomes 1 or 0. The control's result is
		/// cast to int and used as the number of results to read through GetFindResultItem.
		/// </summary>
		public static int FindByCondition(AxVIZCore3D ctrl, SearchTarget nTarget, SearchRecursive nRecursive, bool bAsmOnly)
		{
			return (int) ctrl.FindByCondition((ushort)nTarget, (ushort)nRecursive, bAsmOnly ? (ushort)1 : (ushort)0);
		}

		public static void AddFindSelectedNode(AxVIZCore3D ctrl, int nIndex)
		{
			ctrl.AddFindSelectedNode((uint)nIndex);
		}
		
		public static void ClearFindSelectedNode(AxVIZCore3D ctrl)
		{
			ctrl.ClearFindSelectedNode();
		}
		
		public static int GetFindConditionCount(AxVIZCore3D ctrl)
		{
			return ctrl.GetFindConditionCount();
		}
		
		public static int GetFindResultCount(AxVIZCore3D ctrl)
		{
			return (int) ctrl.GetFindResultCount();
		}
		
		public static void ClearFindCondition(AxVIZCore3D ctrl)
		{
			ctrl.ClearFindCondition();
		}
		
		public static void ClearFindResult(AxVIZCore3D ctrl)
		{
			ctrl.ClearFindResult();
		}
		
		/// <summary>
		/// The control returns the result as a string, which NodeVO's constructor parses. nIndex is
		/// cast to uint, so it should be between 0 and the result count minus 1.
		/// </summary>
		public static NodeVO GetFindResultItem(AxVIZCore3D ctrl, int nIndex)
		{
			string pData = ctrl.GetFindResultItem((uint) nIndex);
			NodeVO item = new NodeVO(pData);
			return item;
		}
		
		public static int AddFindConditionForNodeName( AxVIZCore3D ctrl, string strNodeName, SearchLoginOption nLogicOption, bool nIgnoreCase, bool nFullMatch, bool nUsePropertyValue)
		{
			return ctrl.AddFindConditionForNodeName(strNodeName, (ushort)nLogicOption, nIgnoreCase ? (ushort)1 : (ushort)0, nFullMatch ? (ushort)1 : (ushort)0, nUsePropertyValue ? (ushort)1 : (ushort)0);
		}
		
		public static int AddFindConditionForProperty(AxVIZCore3D ctrl, string strkey, string strValue, SearchLoginOption nLogicOption, bool nIgnoreCase, bool nFullMatch)
		{
			return ctrl.AddFindConditionForProperty(strkey, strValue, (ushort)nLogicOption, nIgnoreCase ? (ushort)1 : (ushort)0, nFullMatch ? (ushort)1 : (ushort)0);
		}
		
		public static void ShowFindResultItemAll(AxVIZCore3D ctrl)
		{
			ctrl.ShowFindResultItemAll();
		}
		
		public static String GetPropertyKeys(AxVIZCore3D ctrl)
		{
			return ctrl.GetPropertyKeys();
		}
		
		/// <summary>
		/// Resets conditions, selected nodes and results before adding a single name condition, so
		/// the search runs on this name alone. It then searches every node including children and
		/// copies items 0 through cnt-1 into a new list. A count of 0 returns an empty list.
		/// </summary>
		public static List<NodeVO> FindNodeByName(AxVIZCore3D ctrl, string NodeName, bool IgnoreCase, bool FullMatch, bool SearchProperty, bool OnlyAssembly)
		{
			ClearFindCondition(ctrl);
			ClearFindSelectedNode(ctrl);
			ClearFindResult(ctrl);
			// SearchLoginOption.First is used because this is the only condition added after the
			// clear.
			AddFindConditionForNodeName(ctrl, NodeName, SearchLoginOption.First, IgnoreCase, FullMatch, SearchProperty);
			int cnt = FindByCondition(ctrl, SearchTarget.AllNode, SearchRecursive.IncludeChildren, OnlyAssembly);
			List<NodeVO> List = new List<NodeVO>();
			for (int i = 0; i < cnt; i++)
			{
				NodeVO item = GetFindResultItem(ctrl, i);
				List.Add(item);
			}
			return List;
		}
		
		public static void SelectOutsidePart(AxVIZCore3D ctrl)
		{
			ctrl.SelectOutsidePart();
		}
		#endregion
		
		#region " Select Box "
		public static int GetModelNavigationWidth(AxVIZCore3D ctrl)
		{
			return ctrl.GetModelNavigationWidth();
		}

		public static void SetModelNavigationWidth(AxVIZCore3D ctrl, int Width)
		{
			ctrl.SetModelNavigationWidth((ushort)Width);
		}

		public static void ShowModelNavigation(AxVIZCore3D ctrl, bool Show)
		{
			ctrl.ShowModelNavigation(Show ? (ushort)1 : (ushort)0);
		}
		
		/// <summary>
		/// Face and line colors are each scaled to 0–1 per channel including alpha, so FaceColor
		/// A=128 becomes about 0.502. The control's return value is passed back unchanged.
		/// </summary>
		public static int AddSelectionBox(AxVIZCore3D ctrl, float vMinX, float vMinY, float vMinZ, float vMaxX, float vMaxY, float vMaxZ, Color FaceColor, Color LineColor, string Title, SelectionBoxTypes type)
		{
			return ctrl.AddSelectionBox(vMinX, vMinY, vMinZ, vMaxX, vMaxY, vMaxZ, Convert.ToSingle(FaceColor.R) / 255.0f, Convert.ToSingle(FaceColor.G) / 255.0f, Convert.ToSingle(FaceColor.B) / 255.0f, Convert.ToSingle(FaceColor.A) / 255.0f, Convert.ToSingle(LineColor.R) / 255.0f, Convert.ToSingle(LineColor.G) / 255.0f, Convert.ToSingle(LineColor.B) / 255.0f, Convert.ToSingle(LineColor.A) / 255.0f, Title, (ushort)type);
		} 
		
		/// <summary>
		/// Channel values are passed through unscaled, so callers must supply them already on the
		/// 0–1 scale that the Color overload produces.
		/// </summary>
		public static int AddSelectionBox(AxVIZCore3D ctrl, float vMinX, float vMinY, float vMinZ, float vMaxX, float vMaxY, float vMaxZ, float faceR, float faceG, float faceB, float faceA, float lineR, float lineG, float lineB, float lineA, string Title, SelectionBoxTypes type)
		{
			return ctrl.AddSelectionBox(vMinX, vMinY, vMinZ, vMaxX, vMaxY, vMaxZ, faceR, faceG, faceB, faceA, lineR, lineG, lineB, lineA, Title, (ushort)type);
		}
		
		public static void SetSelectionBoxSize(AxVIZCore3D ctrl, int ID, float fMinX, float fMinY, float fMinZ, float fMaxX, float fMaxY, float fMaxZ)
		{
			ctrl.SetSelectionBoxSize((ushort)ID, fMinX, fMinY, fMinZ, fMaxX, fMaxY, fMaxZ);
		}
 
		/// <summary>
		/// Returns without calling the control when CheckUshortValue rejects ID, so the cast to
		/// ushort below runs only on values that pass that check.
		/// </summary>
		public static void DeleteSelectionBox(AxVIZCore3D ctrl, int ID)
		{
			if (!CheckUshortValue(ID))
				return;
			
			ctrl.DeleteSelectionBox((ushort)ID);
		}
		#endregion
	}
}

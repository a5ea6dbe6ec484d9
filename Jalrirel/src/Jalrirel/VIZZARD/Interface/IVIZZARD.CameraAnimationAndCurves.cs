/*
 * Static wrappers around the AxVIZCore3D control, each taking the control as its first argument
 * and forwarding to the method of the same or a close name, with argument conversions in between.
 * Booleans become 1/0 ushorts, enums become the integer widths the control takes, and colors go
 * through GetOleColor. Results that come back as delimited strings are split with GetColumnData,
 * GetRowData or DataSplitter and parsed. Float arrays are regrouped into Vertex3D triples, and
 * byte blobs are decoded into Curve lists by GetCurve. Camera data can be moved between the
 * control's matrix-and-scale form and a MOBILE form through a pair of in-place converters that
 * undo each other.
 */
using System;
using System.Collections.Generic; 
using System.Linq;
using System.IO;
using AxVIZCore3DLib;
using PeldaNo;

namespace Jalrirel.VIZZARD.Interface
{
    public sealed partial class IVIZZARD
    {
        /// <summary>
        /// Copies the list into an array in the same order and hands it to the control.
        /// </summary>
        public static void SetModelMatrix(AxVIZCore3D ctrl, List<float> listMatrix)
        {
            ctrl.SetModelMatrix(listMatrix.ToArray());
        }

        /// <summary>
        /// Sends a camera matrix and scale to the control. A MOBILE camera is first converted back
        /// to the control's form.
        /// </summary>
        public static void SetCurrentCameraPosition(AxVIZCore3D ctrl, CameraInfoVO Camera, CameraInfoType InfoType)
        {
            // Works on a fresh object whose Matrix is a new list from ToList, so the in-place
            // conversion below leaves the caller's Camera untouched.
            CameraInfoVO camera = new CameraInfoVO();
            camera.Matrix = Camera.Matrix.ToList();
            camera.Scale = Camera.Scale;
            // Only MOBILE input needs converting; any other InfoType is sent exactly as given.
            if ( InfoType == CameraInfoType.MOBILE)
            {
                ConvertCameraInfoToVIZZARD(camera);
            }

            ctrl.SetCameraInfo(camera.Matrix.ToArray(), camera.Scale);
        }

        /// <summary>
        /// Reads the view axis as one delimited string, splits it with GetColumnData and parses
        /// each piece as a float.
        /// </summary>
        public static float[] GetCameraViewAxis(AxVIZCore3D ctrl)
        {
            string strValue = ctrl.GetCameraViewAxis();
            string[] arrValue = GetColumnData(strValue);

            List<float> listResult = new List<float>();
            for (int nData = 0; nData < arrValue.Length; nData++)
            {
                // Empty pieces, such as those left by a trailing separator, are skipped rather
                // than parsed. Convert.ToSingle uses the current culture and throws
                // FormatException on a non-numeric piece.
                if (!string.IsNullOrEmpty(arrValue[nData]))
                    listResult.Add(Convert.ToSingle(arrValue[nData]));
            }

            return listResult.ToArray();
        }

        /// <summary>
        /// Same parsing as GetCameraViewAxis, applied to the camera's world position string.
        /// </summary>
        public static float[] GetCameraViewWorldPos(AxVIZCore3D ctrl)
        {
            string strValue = ctrl.GetCameraViewWorldPos();
            string[] arrValue = GetColumnData(strValue);

            List<float> listResult = new List<float>();
            for (int nData = 0; nData < arrValue.Length; nData++)
            {
                if (!string.IsNullOrEmpty(arrValue[nData]))
                    listResult.Add(Convert.ToSingle(arrValue[nData]));
            }

            return listResult.ToArray();
        }

        /// <summary>
        /// Builds a CameraInfoVO from the control's camera matrix and scale. For MOBILE the new
        /// object is converted in place before it is returned, so the control's own values are
        /// never changed.
        /// </summary>
        public static CameraInfoVO GetCurrentCameraPosition(AxVIZCore3D ctrl, CameraInfoType InfoType)
        {
            float[] matrix = ctrl.GetCameraData() as float[];
            float scale = ctrl.GetCameraScale();

            CameraInfoVO camera = new CameraInfoVO();
            camera.Matrix = matrix.ToList();
            camera.Scale = scale;
            if (InfoType == CameraInfoType.MOBILE)
            {
                ConvertCameraInfoToMobile(camera);
            }
            return camera;
        }

        /// <summary>
        /// Converts in place to the MOBILE form. It divides the first three columns of every 4-wide
        /// row by Scale, negates columns 1 and 2, and replaces Scale with its reciprocal.
        /// </summary>
        public static void ConvertCameraInfoToMobile(CameraInfoVO camera)
        {
            // Col + Row * 4 with Col 0..2 and Row 0..3 touches indices 0,1,2, 4,5,6, 8,9,10 and
            // 12,13,14; indices 3, 7, 11 and 15 keep their values. For example, with Scale 2 and
            // Matrix[0] = 4, Matrix[0] becomes 2.
            for (int Col = 0; Col < 3; Col++)
            {
                for (int Row = 0; Row < 4; Row++)
                {
                    camera.Matrix[Col + Row * 4] /= camera.Scale;
                }
            }

            // Flips the sign of indices 1,5,9,13 and 2,6,10,14. Continuing the example, Matrix[1]
            // = 6 becomes 3 after the division and -3 here.
            for (int Row = 0; Row < 4; Row++)
            {
                camera.Matrix[1 + Row * 4] *= -1;
                camera.Matrix[2 + Row * 4] *= -1;
            }

            // Done last, because the loops above must divide by the original scale. In the example
            // Scale ends as 0.5.
            camera.Scale = 1 / camera.Scale;
        }

        /// <summary>
        /// Undoes ConvertCameraInfoToMobile step by step in reverse. Scale is inverted first so
        /// that the multiplication below uses the original control scale.
        /// </summary>
        public static void ConvertCameraInfoToVIZZARD(CameraInfoVO camera)
        {
            // With the earlier example, Scale 0.5 becomes 2 here.
            camera.Scale = 1 / camera.Scale;

            // The same two columns are negated again, which cancels the earlier flip: -3 becomes
            // 3.
            for (int Row = 0; Row < 4; Row++)
            {
                camera.Matrix[1 + Row * 4] *= -1;
                camera.Matrix[2 + Row * 4] *= -1;
            }

            // Multiplying by the restored scale brings the columns back to their original values:
            // 3 * 2 = 6, the value before conversion.
            for (int Col = 0; Col < 3; Col++)
            {
                for (int Row = 0; Row < 4; Row++)
                {
                    camera.Matrix[Col + Row * 4] *= camera.Scale;
                }
            }
        }

        public static void SetRotateCameraByPoint(AxVIZCore3D ctrl, float fRotateXAxis, float fRotateYAxis, float fRotateZAxis, float fPointX,
            float fPointY, float fPointZ)
        {
            ctrl.SetRotateCameraByPoint(fRotateXAxis, fRotateYAxis, fRotateZAxis, fPointX, fPointY, fPointZ);
        }

        public static void SetRotateCameraByPivot(AxVIZCore3D ctrl, float rotateX, float rotateY)
        {
            ctrl.SetRotateCameraByPivot(rotateX, rotateY);
        }

        /// <summary>
        /// The render flag is passed as ushort 1 or 0, the form the control takes.
        /// </summary>
        public static void MoveCameraWithWorldPosToScreenCenter(AxVIZCore3D ctrl, float x, float y, float z, bool render)
        {
            ctrl.MoveCameraWithWorldPosToScreenCenter(x, y, z, render ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// Both flags are mapped to ushort 1/0, in the same order as the control's parameters.
        /// </summary>
        public static void SetViewCenterAndDistance(AxVIZCore3D ctrl, float x, float y, float z, float distance, bool initDir, bool render)
        {
            ctrl.SetViewCenterAndDistance(x, y, z, distance, initDir ? (ushort)1 : (ushort)0, render ? (ushort)1 : (ushort)0);
        }

        public static void SetGridSelectionMode(AxVIZCore3D ctrl)
        {
            ctrl.SetGridSelectionMode();
        }

        public static void EnableAutoFocusAndFit(AxVIZCore3D ctrl, bool bEnable)
        {
            ctrl.EnableAutoFocusAndFit(bEnable);
        }

        public static void SetUseViewVolumeClip(AxVIZCore3D ctrl, bool bUse)
        {
            ctrl.SetUseViewVolumeClip(bUse);
        }

        public static bool GetUseViewVolumeClip(AxVIZCore3D ctrl)
        {
            return ctrl.GetUseViewVolumeClip();
        }

        public static void ForcedScreenRender(AxVIZCore3D ctrl, bool Use)
        {
            ctrl.ForcedScreenRender(Use);
        }

        public static void EnableModelNavigation(AxVIZCore3D ctrl, bool Enable)
        {
            ctrl.EnableModelNavigation(Enable);
        }

        public static bool IsEnableModelNavigation(AxVIZCore3D ctrl)
        {
            return ctrl.IsEnableModelNavigation();
        }

        public static void SetSelectedNodeToggleShow(AxVIZCore3D ctrl)
        {
            ctrl.SetSelectedNodeToggleShow();
        }

        /// <summary>
        /// Convert.ToInt32 passes the enum's underlying integer value.
        /// </summary>
        public static void SetShowDialog(AxVIZCore3D ctrl, DIALOG_TYPES type, bool bEnable)
        {
            ctrl.SetShowDialog(Convert.ToInt32(type), bEnable);
        }

        public static void EnableParentSelection(AxVIZCore3D ctrl, bool enable)
        {
            ctrl.EnableParentSelection(enable);
        }

        public static void SetConvertEdge(AxVIZCore3D ctrl, bool bConvert)
        {
            ctrl.SetConvertEdge(bConvert);
        }

        public static bool GetConvertEdge(AxVIZCore3D ctrl)
        {
            return ctrl.GetConvertEdge();
        }

        public static void SetReadEdge(AxVIZCore3D ctrl, bool bRead)
        {
            ctrl.SetReadEdge(bRead);
        }

        public static bool GetReadEdge(AxVIZCore3D ctrl)
        {
            return ctrl.GetReadEdge();
        }

        public static void SetReadVisualEdge(AxVIZCore3D ctrl, bool bRead)
        {
            ctrl.SetReadVisualEdge(bRead);
        }

        public static bool GetReadVisualEdge(AxVIZCore3D ctrl)
        {
            return ctrl.GetReadVisualEdge();
        }

        public static void UseVideoRam(AxVIZCore3D ctrl, bool bUse)
        {
            ctrl.UseVideoRamWithMeshBuffer(bUse);
        }

        public static void SetSkipSelectByTransparentColor(AxVIZCore3D ctrl, bool Enable)
        {
            ctrl.SetSkipSelectByTransparentColor(Enable);
        }

        public static void EnableEventMouseMove(AxVIZCore3D ctrl, bool Enable)
        {
            ctrl.EnableEventMouseMove(Enable);
        }

        /// <summary>
        /// The preset enum is cast straight to ushort.
        /// </summary>
        public static void SetInputPresetType(AxVIZCore3D ctrl, InputPresetTypes preset)
        {
            ctrl.SetInputPresetType((ushort)preset);
        }

        public static void EnableMessageBox(AxVIZCore3D ctrl, bool Enable)
        {
            ctrl.EnableMessageBox(Enable);
        }

        public static bool IsEnableMessageBox(AxVIZCore3D ctrl)
        {
            return ctrl.IsEnableMessageBox();
        }

        /// <summary>
        /// ID is cast to ushort in the default unchecked context, so only its low 16 bits arrive;
        /// for example, 65536 reaches the control as 0.
        /// </summary>
        public static void EnableProgressBar(AxVIZCore3D ctrl, int ID, bool Enable)
        {
            ctrl.EnableProgressBar((ushort)ID, (ushort)(Enable ? 1 : 0));
        }

        public static void ShowQuickToolbar(AxVIZCore3D ctrl, bool Show)
        {
            ctrl.ShowQuickToolbar(Show ? (ushort)1 : (ushort)0);
        }

        public static void EnablePreSelection(AxVIZCore3D ctrl, bool Enable)
        {
            ctrl.EnablePreSelection(Enable ? (ushort)1 : (ushort)0);
        }

        /// <summary>
        /// The control reports a number; only exactly 1 maps to true, and any other value gives
        /// false.
        /// </summary>
        public static bool IsEnablePreSelection(AxVIZCore3D ctrl)
        {
            return (ctrl.IsEnablePreSelection() == 1 ? true : false);
        }
        

        public static void EnableTransparencyFunc(AxVIZCore3D ctrl, bool Enable)
        {
            ctrl.EnableTransparencyFunc(Enable ? (ushort)1 : (ushort)0);
        }

        public static bool IsEnabledTransparencyFunc(AxVIZCore3D ctrl)
        {
            // Same mapping as IsEnablePreSelection: only 1 counts as enabled.
            return (ctrl.IsEnabledTransparencyFunc() == 1 ? true : false);
        }

        /// <summary>
        /// Sends node indexes and part names as two strings joined with DataSplitter, plus the pair
        /// count. It returns false without calling the control when either array is null or the
        /// lengths differ. For example, {3, 7} and {"A", "B"} become "3", separator, "7" and "A",
        /// separator, "B", with count 2. Empty arrays still reach the control with count 0.
        /// </summary>
        public static bool SetExportMobileFileParams(AxVIZCore3D ctrl, int[] NodeIndex, string[] PartName)
        {
            if (NodeIndex == null ||
                PartName == null ||
                NodeIndex.Length < 0 ||
                NodeIndex.Length != PartName.Length)
                return false;

            string strIndex = string.Join(DataSplitter.ToString(), NodeIndex);
            string strName = string.Join(DataSplitter.ToString(), PartName);

            bool res = ctrl.SetExportMobileFileParams((uint)NodeIndex.Length, strIndex, strName);
            return res;
        }

        public static void ClearExportMobileFileParams(AxVIZCore3D ctrl)
        {
            ctrl.ClearExportMobileFileParams();
        }
        
        #region [ 2D Projection ]

        /// <summary>
        /// Scale and VertexHVDirNum are narrowed to UInt16, so values outside 0..65535 wrap.
        /// </summary>
        public static bool Get2DProjectionVertex(AxVIZCore3D ctrl, string OutputFile, int Scale, bool VertexAll, int VertexHVDirNum)
        {
            return ctrl.Get2DProjectionVertex(OutputFile, (UInt16)Scale, VertexAll, (UInt16)VertexHVDirNum);
        }
        #endregion
 
        /// <summary>
        /// The control takes the target node first and the source second, the reverse of this
        /// method's parameter order.
        /// </summary>
        public static int MergeShape(AxVIZCore3D ctrl, int SourceNodeIndex, int TargetNodeIndex)
        {
            return ctrl.AddGeoMergeTwoNodes_API(TargetNodeIndex, SourceNodeIndex);
        }

        public static bool IsClipedPos(AxVIZCore3D ctrl, Vertex3D pos)
        {
            // The position goes to the control in the serialized form that ToBiniry produces.
            return ctrl.IsClipedPos(pos.ToBiniry());
        }

        public static void AddContextMenu(AxVIZCore3D ctrl, int ID, CONTEXTMENU_TYPE MenuType, CONTEXTMENU_ITEMTYPE ItemType, string Title, bool Enable)
        {
            // Each enum is cast to UInt16 and then to short, so the control receives its low 16
            // bits as a signed value.
            ctrl.AddContextMenu((short)(UInt16)MenuType, (short)(UInt16)ItemType, ID, Title, Enable);
        }

        
        /// <summary>
        /// Splits the control's click string on DataSplitter and returns its first three pieces as
        /// integers. Any pieces after the third are ignored. Fewer than three pieces throws
        /// IndexOutOfRangeException, and a non-integer piece throws FormatException.
        /// </summary>
        public static List<int> FireEventOnClick(AxVIZCore3D ctrl)
        {
            string strValue = ctrl.FireEventOnClick();
            string[] splitData = strValue.Split(DataSplitter);
            List<int> nData = new List<int>();
            nData.Add(Convert.ToInt32(splitData[0]));
            nData.Add(Convert.ToInt32(splitData[1]));
            nData.Add(Convert.ToInt32(splitData[2]));

            return nData;
        }

        #region [Offset Curve API]
        /// <summary>
        /// Regroups the control's flat float array into points. For example, six floats give two
        /// vertices. A null result gives an empty list. The loop assumes the array holds whole x,
        /// y, z triples.
        /// </summary>
        public static List<Vertex3D> GetEdgeVertexList(AxVIZCore3D ctrl, int Index)
        {
            float[] pData = ctrl.GetEdgeVertexList(Index) as float[];
            List<Vertex3D> listVertex = new List<Vertex3D>();
            if (pData == null)
                return listVertex;

            for (int posIndex = 0; posIndex < pData.Length; posIndex += 3)
            {
                Vertex3D pos = new Vertex3D(pData[posIndex], pData[posIndex + 1], pData[posIndex + 2]);
                listVertex.Add(pos);
            }

            return listVertex;
        }

        /// <summary>
        /// Splits the control's result into rows with GetRowData and lets the ObjectSnapVO
        /// constructor parse each row, keeping the rows' order.
        /// </summary>
        public static List<ObjectSnapVO> GetObjectSnapPoints(AxVIZCore3D ctrl, int NodeIndex)
        {
            List<ObjectSnapVO> listSnap = new List<ObjectSnapVO>();
            string strResult = ctrl.GetObjectSnapPoints(NodeIndex);

            string[] arrResult = GetRowData(strResult);
            foreach(string strSnap in arrResult)
            {
                ObjectSnapVO snap = new ObjectSnapVO(strSnap);
                listSnap.Add(snap);
            }
            return listSnap;
        }

        /// <summary>
        /// Same null handling and triple regrouping as GetEdgeVertexList, applied to the
        /// preselection vertices of the given node.
        /// </summary>
        public static List<Vertex3D> GetNodePreselectVertexList(AxVIZCore3D ctrl, int Index)
        {
            float[] pData = ctrl.GetNodePreselectVertexList(Index) as float[];
            List<Vertex3D> listVertex = new List<Vertex3D>();
            if (pData == null)
                return listVertex;

            for (int posIndex = 0; posIndex < pData.Length; posIndex += 3)
            {
                Vertex3D pos = new Vertex3D(pData[posIndex], pData[posIndex + 1], pData[posIndex + 2]);
                listVertex.Add(pos);
            }

            return listVertex;
        }

        /// <summary>
        /// When no snap kind is requested, the control is not called at all.
        /// </summary>
        public static void ShowOsnapByPickItem(AxVIZCore3D ctrl, int index, bool surface, bool vertex, bool line, bool circle)
        {
            if (!surface && !vertex && !line && !circle)
                return;

            ctrl.ShowOsnapByPickItem(index, surface, vertex, line, circle);
        }
        /// <summary>
        /// Passes -1 as the index to the overload above, keeping the same all-false early return.
        /// </summary>
        public static void ShowOsnapByPickItem(AxVIZCore3D ctrl, bool surface, bool vertex, bool line, bool circle)
        {
            ShowOsnapByPickItem(ctrl, -1, surface, vertex, line, circle);
        }
        #endregion
 
        #region [ 애니메이션 API ]

        /// <summary>
        /// Forwards one effect key. The group ID is cast to uint and the color is converted by
        /// GetOleColor; the control's result is cast back to int.
        /// </summary>
        public static int ANI_AddEffectKey(
            AxVIZCore3D ctrl,
            float fTime,
            string strTitle,
            string strDescription,
            int nGroupID,
            bool bMove,
            bool bRotate,
            bool bChangeColor,
            bool bChangeAlpha,
            bool bCurrentGroupTrans,
            bool bEndEnable,
            float fMoveX,
            float fMoveY,
            float fMoveZ,
            float fRotateX,
            float fRotateY,
            float fRotateZ,
            System.Drawing.Color cColor,
            float fAlpha,
            bool bUseSourceColor,
            bool bUseSourceAlpha)
        {
            return (int)ctrl.ANI_AddEffectKey(fTime, strTitle, strDescription, (uint)nGroupID, bMove, bRotate, bChangeColor, bChangeAlpha, bCurrentGroupTrans, bEndEnable,
                    fMoveX, fMoveY, fMoveZ, fRotateX, fRotateY, fRotateZ, GetOleColor(cColor), fAlpha, bUseSourceColor, bUseSourceAlpha);            
        }

        /// <summary>
        /// fScale defaults to 1.0 when omitted; the group and animation-list IDs are cast to uint.
        /// </summary>
        public static int ANI_AddSimulationKey(AxVIZCore3D ctrl, float fTime, int nGroupID, int nAnimationListID, float fScale = 1.0f)
        {
            return (int) ctrl.ANI_AddSimulationKey(fTime, (uint) nGroupID, (uint)nAnimationListID, fScale);

        }

        public static void ANI_SetAnimationUIType(AxVIZCore3D ctrl, int nID, int nType)
        {
            // The UI type is narrowed to short before it is passed.
            ctrl.ANI_SetAnimationUIType((uint) nID, (short) nType);
        }
	    public static void ANI_SetCurrentAnimationStartAndEndTime(AxVIZCore3D ctrl, float fStart, float fEnd)
        {
            ctrl.ANI_SetCurrentAnimationStartAndEndTime(fStart, fEnd);
        }
	    public static void ANI_SetCurrentAnimationModelStateAsInit(AxVIZCore3D ctrl)
        {
            ctrl.ANI_SetCurrentAnimationModelStateAsInit();
        }
	
	    public static int ANI_SetSaveCurrentScene(AxVIZCore3D ctrl)
        {
            return ctrl.ANI_SetSaveCurrentScene();
        }
	    public static void ANI_RestoreScene(AxVIZCore3D ctrl, int nID)
        {
            ctrl.ANI_RestoreScene(nID);
        }
	    public static void ANI_ReleaseSavedScene(AxVIZCore3D ctrl, int nID)
        {
            ctrl.ANI_ReleaseSavedScene(nID);
        }

        public static void ANI_ReleaseAllSavedScene(AxVIZCore3D ctrl)
        {
            ctrl.ANI_ReleaseAllSavedScene();
        }

        public static string ANI_GetAnimationGUID(AxVIZCore3D ctrl, int nID)
        {
            return ctrl.ANI_GetAnimationGUID(nID);
        }

        public static int ANI_GetAnimationIDByGUID(AxVIZCore3D ctrl, string strGUID)
        {
            return ctrl.ANI_GetAnimationIDByGUID(strGUID);
        }

        public static void ANI_SetAnimationGUID(AxVIZCore3D ctrl, int AnimationID, string NewGUID)
        {
            ctrl.ANI_SetAnimationGUID(AnimationID, NewGUID);
        }

        public static string ANI_GetAnimationKeyGUIDByKeyID(AxVIZCore3D ctrl, int nAnimationID, int nKeyID)
        {
            return ctrl.ANI_GetAnimationKeyGUIDByKeyID(nAnimationID, nKeyID);
        }

        public static int ANI_GetAnimationKeyIDByKeyGUID(AxVIZCore3D ctrl, int nAnimationID, string strKeyGUID)
        {
            return ctrl.ANI_GetAnimationKeyIDByGUID(nAnimationID, strKeyGUID);
        }

        public static void ANI_SetAnimationKeyGUID( AxVIZCore3D ctrl, int AnimationID, int KeyID, string strNewGUID)
        {
            ctrl.ANI_SetAnimationKeyGUID(AnimationID, KeyID, strNewGUID);
        }


	    public static void ANI_SetAnimationPlayTimeScale(AxVIZCore3D ctrl, float fTimeScale)
        {
            ctrl.ANI_SetAnimationPlayTimeScale(fTimeScale);
        }
	
	    /// <summary>
	    /// The control returns an object. The "as" cast yields the bytes, or null when that object
	    /// is not a byte array.
	    /// </summary>
	    public static byte[] ANI_GetAnimationMemBlock(AxVIZCore3D ctrl, int[] nAnimationIDs)
        {
            return ctrl.ANI_GetAnimationMemBlock(nAnimationIDs) as byte[];
        }

	    public static void ANI_SetAnimationMemBlock(AxVIZCore3D ctrl, byte[] data)
        {
            // The second argument to the control is always true; callers cannot change it.
            ctrl.ANI_SetAnimationMemBlock(data, true);
        }
	
	    public static string ANI_GetGroupGUID(AxVIZCore3D ctrl, int nGroupID)
        {
            return ctrl.ANI_GetGroupGUID(nGroupID);
        }
	    public static void ANI_SetGroupGUID(AxVIZCore3D ctrl, int nGroupID, string strGUID)
        {
            ctrl.ANI_SetGroupGUID(nGroupID, strGUID);
        }
        


	    public static float ANI_GetAnimationPlayTimeScale(AxVIZCore3D ctrl)
        {
            return ctrl.ANI_GetAnimationPlayTimeScale();
        }
	    public static bool ANI_SaveAnimation(AxVIZCore3D ctrl, string strFilePath, int nWidth, int nHeight, string strComment, string strStartDate)
        {
            // Any nonzero result from the control counts as success.
            return (ctrl.ANI_SaveAnimation(strFilePath,nWidth,nHeight, strComment,strStartDate) == 0 ? false : true);
        }
       #endregion

        #region [ Undercut API ]
        public static void SetFileCompareViewMode(AxVIZCore3D ctrl, Boolean bFileCompareViewMode)
        {
            ctrl.SetFileCompareViewMode(bFileCompareViewMode);
        }

        public static void LoadCompareFile(AxVIZCore3D ctrl, string szFileName)
        {
            ctrl.LoadCompareFile(szFileName);
        }

        public static System.Drawing.Color GetFileCompareDisplayColor(AxVIZCore3D ctrl, int index)
        {
            // Returns the control's color as it comes back, with no conversion, unlike the setter
            // below.
            return ctrl.GetFileCompareDisplayColor(index);
        }

        public static void SetFileCompareDisplayColor(AxVIZCore3D ctrl, int index, System.Drawing.Color color)
        {
            // The color passes through GetOleColor before it reaches the control.
            ctrl.SetFileCompareDisplayColor(index, GetOleColor(color));
        }

        public static void SetFileCompareDisplayType(AxVIZCore3D ctrl, DISPLAY_TYPE type)
        {
            // The display type enum is passed as its int value.
            ctrl.SetFileCompareDisplayType((int)type);
        }

        public static void SetFileCompareDisplaySolidTransparent(AxVIZCore3D ctrl, bool bTransparent)
        {
            ctrl.SetFileCompareDisplaySolidTransparent(bTransparent);
        }

        public static void SetFileCompareDisplayWireTransparent(AxVIZCore3D ctrl, bool bTransparent)
        {
            ctrl.SetFileCompareDisplayWireTransparent(bTransparent);
        }

        public static void SetUndercutViewMode(AxVIZCore3D ctrl, Boolean bUndercutMode)
        {
            ctrl.SetUndercutViewMode(bUndercutMode);
        }

        public static void SetDraftAnalysisViewMode(AxVIZCore3D ctrl, Boolean bDraftAnalysisMode)
        {
            ctrl.SetDraftAnalysisViewMode(bDraftAnalysisMode);
        }
        #endregion

        #region [ Print Up ]
        /// <summary>
        /// Builds the custom view list string and forwards every export option, with enums cast to
        /// short and the plane color converted by GetOleColor.
        /// </summary>
        public static void Export2DByProjection(AxVIZCore3D ctrl,
            OPENGL_EXPORT2D_VIEW_POS nviewPos,
            HashSet<int> CustomViewPos,
            Boolean bRemoveHiddenLine,
            Boolean bCoord,
            String szViewName,
            float fScale,
            float fRotateAngle,
            Boolean bCreateViewName,
            Boolean bUseFaceColor,
            Boolean bCreateCarLine,
            OPENGL_EXPORT2D_CARLINE_COORD_TYPE carLineCoordType,
            OPENGL_EXPORT2D_CARLINE_SHAPE_TYPE carLineShapeType,
            float fCarLineDistance,
            float fCarLineTextSize,
            float fCarLineRoundDiameter,
            Boolean bCreateZeroPoint,
            OPENGL_EXPORT2D_ZERO_POINT_KIND zeroPointKind,
            float fViewDistance,
            float fTextSize,
            string szOutputFileName,
            Boolean bShowHiddenLine,
            Boolean bExportISPlane,
            int PlaneID,
            Boolean bExportAllActivatedISPlane,
            Boolean bUseISPlaneColor,
            System.Drawing.Color colISPlane)
        {
            // An overlong view name (over 256 characters) or output path (over 513) makes the
            // method return without exporting and without reporting anything. A null string here
            // throws.
            if (szViewName.Length > 256)
                return;
            if (szOutputFileName.Length > 513)
                return;

            string strCustomViewPos = string.Empty;
            // Joins the view positions with DataSplitter and no leading separator, so {1, 4}
            // becomes "1", separator, "4". A null or empty set gives an empty string. HashSet does
            // not guarantee the order in which it is enumerated.
            if (CustomViewPos != null && CustomViewPos.Count > 0)
            {
                bool first = true;
                foreach (int nViewPos in CustomViewPos)
                {
                    if (first)
                        first = false;
                    else
                        strCustomViewPos += DataSplitter;

                    strCustomViewPos += nViewPos.ToString();
                }
            }

            ctrl.Export2DByProjection(
                (short)nviewPos, 
                strCustomViewPos, 
                bRemoveHiddenLine, 
                bCoord, 
                szViewName, 
                fScale, 
                fRotateAngle, 
                bCreateViewName, 
                bUseFaceColor,
                bCreateCarLine,
                (short)carLineCoordType,
                (short)carLineShapeType,
                fCarLineDistance,
                fCarLineTextSize,
                fCarLineRoundDiameter,
                bCreateZeroPoint,
                (short)zeroPointKind,
                fViewDistance,
                fTextSize,
                szOutputFileName,
                bShowHiddenLine,
                bExportISPlane,
                PlaneID,
                bExportAllActivatedISPlane,
                bUseISPlaneColor,
                GetOleColor(colISPlane));
        }
        #endregion

        #region [ SURFACE Open API ]
        /// <summary>
        /// Decodes the curve blob with BinaryReader, which reads little-endian. The layout is an
        /// int32 curve count, then for each curve an int32 point count, that many x,y,z float
        /// triples for the points, the same number of triples for the normals, and six floats for
        /// the cut plane position and normal. One curve of two points takes 4 + 4 + 24 + 24 + 24 =
        /// 80 bytes. Any exception, such as truncated data or null input, returns the curves
        /// finished so far.
        /// </summary>
        public static List<Curve> GetCurve(byte[] pDatas)
        {
            List<Curve> listCurve = new List<Curve>();

            try
            {
                MemoryStream ms = new MemoryStream(pDatas);
                BinaryReader br = new BinaryReader(ms);

                int nCurves = br.ReadInt32();

                for (int curveIndex = 0; curveIndex < nCurves; ++curveIndex)
                {
                    Curve curve = new Curve();

                    int nPoints = br.ReadInt32();
                    for (int index = 0; index < nPoints; ++index)
                    {
                        float x = br.ReadSingle();
                        float y = br.ReadSingle();
                        float z = br.ReadSingle();

                        Vertex3D pos = new Vertex3D(x, y, z);
                        curve.Points.Add(pos);
                    }

                    // The normals come after all the points, not interleaved with them, and there
                    // is exactly one normal for each point.
                    for (int index = 0; index < nPoints; ++index)
                    {
                        float nx = br.ReadSingle();
                        float ny = br.ReadSingle();
                        float nz = br.ReadSingle();
                        
                        Vertex3D normal = new Vertex3D(nx, ny, nz);
                        curve.Normals.Add(normal);
                    }

                    // Each curve ends with its cut plane: three floats for the position, then
                    // three for the normal.
                    curve.CutPlanePos.X = br.ReadSingle(); curve.CutPlanePos.Y = br.ReadSingle(); curve.CutPlanePos.Z = br.ReadSingle();
                    curve.CutPlaneNormal.X = br.ReadSingle(); curve.CutPlaneNormal.Y = br.ReadSingle(); curve.CutPlaneNormal.Z = br.ReadSingle();
                
                    listCurve.Add(curve);
                }

                br.Close();
                ms.Close();
                return listCurve;
            }
            catch (Exception)
            {
                return listCurve;
            }
        }
 
        /// <summary>
        /// Groups a flat float array into vertices, three floats each. A partial last triple, such
        /// as in seven floats, throws inside the loop. The catch then returns the two vertices
        /// already built. A null array yields an empty list.
        /// </summary>
        public static List<Vertex3D> GetVertexList(float[] pDatas)
        {
            List<Vertex3D> listVertex = new List<Vertex3D>();

            try
            {
                for (int Index = 0; Index < pDatas.Length; Index += 3)
                {
                    float x = pDatas[Index];
                    float y = pDatas[Index + 1];
                    float z = pDatas[Index + 2];

                    Vertex3D vertex = new Vertex3D(x, y, z);
                    listVertex.Add(vertex);
                }

                return listVertex;
            }
             
            catch (Exception)
            {
                return listVertex;
            }
        }

        /// <summary>
        /// Passes the plane position and normal to the control as separate components, with Index
        /// cast to uint, and decodes the returned blob with GetCurve. Any exception yields an empty
        /// list.
        /// </summary>
        public static List<Curve> GetSurfaceCurve(AxVIZCore3D ctrl, int Index, Vertex3D PlanePos, Vertex3D PlaneNormal, int Side)
        {
            try
            {
                byte[] pDatas = ctrl.GetCurveByPlane((uint)Index, PlanePos.X, PlanePos.Y, PlanePos.Z, PlaneNormal.X, PlaneNormal.Y, PlaneNormal.Z, Side) as byte[];
                return GetCurve(pDatas);
            }
            catch (Exception)
            {
                return new List<Curve>();
            }
        }

        /// <summary>
        /// The curve and the plane are serialized with ToBiniry. The control's byte result is
        /// decoded by GetCurve, which returns every curve the cut produced.
        /// </summary>
        public static List<Curve> TrimCurve(AxVIZCore3D ctrl, Curve Curve, Vertex3D PlanePos, Vertex3D PlaneNormal)
        {
            List<Curve> listCurve = new List<Curve>();

            try
            {
                byte[] pDatas = ctrl.CutCurveByPlane(Curve.ToBiniry(), PlanePos.ToBiniry(), PlaneNormal.ToBiniry()) as byte[];
                return GetCurve(pDatas);
            }
            catch (Exception)
            {
                return listCurve;
            }
        }

        /// <summary>
        /// Returns only the first decoded curve. It returns null when the blob holds no curves or
        /// when an exception is thrown.
        /// </summary>
        public static Curve OffsetCurve(AxVIZCore3D ctrl, Curve Curve, float Offset)
        {
            try
            {
                byte[] pDatas = ctrl.ExpandCurveByOffset(Curve.ToBiniry(), Offset) as byte[];
                List<Curve> curves = GetCurve(pDatas);
                if (curves.Count != 0)
                    return curves[0];
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same pattern as OffsetCurve: the serialized inputs go to the control, and the first
        /// decoded curve or null is returned.
        /// </summary>
        public static Curve RotateCurve(AxVIZCore3D ctrl, Curve Curve, Vertex3D RotateCenter, Vertex3D RotateAxis, float Angle)
        {
            try
            {
                byte[] pDatas = ctrl.RotateCurve(Curve.ToBiniry(), RotateCenter.ToBiniry(), RotateAxis.ToBiniry(), Angle) as byte[];
                List<Curve> curves = GetCurve(pDatas);
                if (curves.Count != 0)
                    return curves[0];
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Both curves are serialized and the crossing points come back as flat x,y,z floats. A
        /// null result makes the loop throw, which the catch turns into an empty list.
        /// </summary>
        public static List<Vertex3D> GetIntersectionWithCurve(AxVIZCore3D ctrl, Curve CurveSrc1, Curve CurveSrc2)
        {
            List<Vertex3D> listVertex = new List<Vertex3D>();

            try
            {
                float[] pData = ctrl.Get2CurveCrossPosList(CurveSrc1.ToBiniry(), CurveSrc2.ToBiniry()) as float[];

                for (int Index = 0; Index < pData.Length; Index += 3)
                {
                    Vertex3D vertex = new Vertex3D(pData[Index], pData[Index + 1], pData[Index + 2]);
                    listVertex.Add(vertex);
                }

                return listVertex;
            }
            catch (Exception)
            {
                return listVertex;
            }
        }

        /// <summary>
        /// Same as GetIntersectionWithCurve, but with a line segment given by its serialized start
        /// and end points.
        /// </summary>
        public static List<Vertex3D> GetIntersectionWithLine(AxVIZCore3D ctrl, Curve CurveSrc, Vertex3D LinePosStart, Vertex3D LinePosEnd)
        {
            List<Vertex3D> listVertex = new List<Vertex3D>();

            try
            {
                float[] pData = ctrl.GetLineCurveCrossPosList(CurveSrc.ToBiniry(), LinePosStart.ToBiniry(), LinePosEnd.ToBiniry()) as float[];

                for (int Index = 0; Index < pData.Length; Index += 3)
                {
                    Vertex3D vertex = new Vertex3D(pData[Index], pData[Index + 1], pData[Index + 2]);
                    listVertex.Add(vertex);
                }

                return listVertex;
            }
            catch (Exception)
            {
                return listVertex;
            }
        }
        #endregion

    }
}

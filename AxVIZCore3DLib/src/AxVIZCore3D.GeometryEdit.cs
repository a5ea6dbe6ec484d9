#pragma warning disable 1591

namespace AxVIZCore3DLib {
    using System;
    using System.Windows.Forms;
    using System.Drawing.Design;
    using System.Windows.Forms.Design;
    
    
    /// <summary>
    ///Inherited from AxHost
    ///</summary>
    public partial class AxVIZCore3D : AxHost {

        /// <summary>
        ///Map to DShowDialog function.
        ///</summary>
        public virtual void SetShowDialog(int nDlgType, bool bEnable) {
            // A null ocx means there is no native interface to call, so the method stops here
            // instead of dereferencing null. Neither nDlgType nor bEnable is checked before
            // forwarding.
            if ((this.ocx == null)) {
                // The first argument is the member name the exception reports, so it must be kept
                // equal to the method name if either is renamed. MethodInvoke marks the failure as
                // a method call rather than a property get or set.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetShowDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetShowDialog(nDlgType, bEnable);
        }

        /// <summary>
        ///Map to AddGeoMergeBody function.
        ///</summary>
        public virtual void AddGeoMergeBody() {
            // AddGeoMergeBody passes no input at all. Compare AddGeoMergeTwoBodies_API further
            // down, which names both bodies explicitly by index.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoMergeBody", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoMergeBody();
        }

        /// <summary>
        ///Map to AddGeoMoveVertexPosition function.
        ///</summary>
        public virtual void AddGeoMoveVertexPosition() {
            // This form takes no arguments. AddGeoMoveVertexPosition_API is the variant that
            // receives a body index and two positions from the caller.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoMoveVertexPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoMoveVertexPosition();
        }

        /// <summary>
        ///Map to AddGeoMoveVertexPositionToLineProjection function.
        ///</summary>
        public virtual void AddGeoMoveVertexPositionToLineProjection() {
            // This form takes no arguments. AddGeoMoveVertexPositionToLineProjection_API is the
            // variant that receives the vertex position and the two line points.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoMoveVertexPositionToLineProjection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoMoveVertexPositionToLineProjection();
        }

        /// <summary>
        ///Map to AddGeoMoveVertexPositionToSurfaceProjection function.
        ///</summary>
        public virtual void AddGeoMoveVertexPositionToSurfaceProjection() {
            // This form takes no arguments. AddGeoMoveVertexPositionToSurfaceProjection_API is the
            // variant that receives the vertex position plus a plane position and a plane normal.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoMoveVertexPositionToSurfaceProjection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoMoveVertexPositionToSurfaceProjection();
        }

        /// <summary>
        ///Map to AddGeoMoveVertexPositionToLineProjectionWithBaseSurface function.
        ///</summary>
        public virtual void AddGeoMoveVertexPositionToLineProjectionWithBaseSurface() {
            // This form takes no arguments. Its _API counterpart takes six values: a body index,
            // the vertex, two line points, a plane position and a plane normal.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoMoveVertexPositionToLineProjectionWithBaseSurface", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoMoveVertexPositionToLineProjectionWithBaseSurface();
        }

        /// <summary>
        ///Map to AddGeoCutSurfaceBySurfacees function.
        ///</summary>
        public virtual void AddGeoCutSurfaceBySurfacees() {
            // The method name is spelled Surfacees here and in the exception text, and the two
            // must keep matching. The _API counterpart adds two body indices.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoCutSurfaceBySurfacees", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoCutSurfaceBySurfacees();
        }

        /// <summary>
        ///Map to SetDeleteDuplicateEdge function.
        ///</summary>
        public virtual void SetDeleteDuplicateEdge(int nodeIndex, bool bEdgeNotErase) {
            // nodeIndex is forwarded without a bounds check, so a negative index such as -1
            // reaches the native call unchanged.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDeleteDuplicateEdge", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDeleteDuplicateEdge(nodeIndex, bEdgeNotErase);
        }

        /// <summary>
        ///Map to GetNodeEdgeLoops function.
        ///</summary>
        public virtual string GetNodeEdgeLoops(int nodeIndex) {
            // The string comes back exactly as the native call returns it. Nothing here parses,
            // trims or replaces it, so callers own the format handling.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNodeEdgeLoops", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNodeEdgeLoops(nodeIndex);
        }

        /// <summary>
        ///Map to GetSelNodeEdgeLoops function.
        ///</summary>
        public virtual string GetSelNodeEdgeLoops() {
            // Unlike GetNodeEdgeLoops, no node index is supplied here. The caller chooses nothing,
            // and the result comes back unparsed as a string.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSelNodeEdgeLoops", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSelNodeEdgeLoops();
        }

        /// <summary>
        ///Map to SetChaingingBodyMesh function.
        ///</summary>
        public virtual void SetChaingingBodyMesh(int nodeIndex, System.UInt16 nCoords, object coords, object norms, object colArr) {
            // nCoords is a UInt16, so its maximum is 65535. A caller that casts an int count of
            // 70000 unchecked gets 70000 - 65536 = 4464, which silently shrinks the count before
            // it reaches the native call. coords, norms and colArr pass through as plain objects,
            // and nothing here checks that their sizes agree with nCoords.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetChaingingBodyMesh", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetChaingingBodyMesh(nodeIndex, nCoords, coords, norms, colArr);
        }

        /// <summary>
        ///Map to SetSimplifyMesh function.
        ///</summary>
        public virtual void SetSimplifyMesh() {
            // Parameterless form. SetSimplifyMesh_API and SetSimplifyMeshWithHole_API are the
            // variants that take a body index and a position list.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSimplifyMesh", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSimplifyMesh();
        }

        /// <summary>
        ///Map to AddGeoPickVertexPos function.
        ///</summary>
        public virtual void AddGeoPickVertexPos() {
            // No arguments and no result, so a caller learns nothing back from this wrapper about
            // what was picked.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoPickVertexPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoPickVertexPos();
        }

        /// <summary>
        ///Map to EnableSilhouetteEdgeGeometry function.
        ///</summary>
        public virtual void EnableSilhouetteEdgeGeometry(bool enable) {
            // This flag and the one sent by SetSilhouetteEdgeShaderEffect go to separate native
            // members. The wrapper does not link or synchronise them.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableSilhouetteEdgeGeometry", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableSilhouetteEdgeGeometry(enable);
        }

        /// <summary>
        ///Map to Get2DProjectionVertex function.
        ///</summary>
        public virtual bool Get2DProjectionVertex(string oFile, System.UInt16 scale, bool vertexAll, System.UInt16 vertexHVDirNum) {
            // The bool result is returned untouched. oFile is passed as given with no path check.
            // scale and vertexHVDirNum are limited to 0..65535 by their UInt16 type.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Get2DProjectionVertex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Get2DProjectionVertex(oFile, scale, vertexAll, vertexHVDirNum);
        }

        /// <summary>
        ///Map to AddCustomDrawItemFromFile function.
        ///</summary>
        public virtual int AddCustomDrawItemFromFile(string strFileName, float fThickness, uint colObject) {
            // colObject is a uint. An int colour of -1 cast unchecked becomes 4294967295, and that
            // value is forwarded as is. The int result is returned without interpretation.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddCustomDrawItemFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddCustomDrawItemFromFile(strFileName, fThickness, colObject);
        }

        /// <summary>
        ///Map to GetCurrentScreenToFileWithoutBuffer function.
        ///</summary>
        public virtual string GetCurrentScreenToFileWithoutBuffer(System.UInt16 nWidth, System.UInt16 nHeight, System.UInt16 nQuality, System.UInt16 nCurrentWindowSize, System.UInt16 nFitScreen, float fMargine) {
            // nWidth, nHeight, nQuality, nCurrentWindowSize and nFitScreen are all UInt16, so none
            // can exceed 65535. fMargine, spelled as it stands, is passed as a float with no range
            // check. The resulting string is returned raw.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentScreenToFileWithoutBuffer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentScreenToFileWithoutBuffer(nWidth, nHeight, nQuality, nCurrentWindowSize, nFitScreen, fMargine);
        }

        /// <summary>
        ///Map to SetUseViewVolumeClip function.
        ///</summary>
        public virtual void SetUseViewVolumeClip(bool bUse) {
            // Sets the flag that GetUseViewVolumeClip reads back. The wrapper stores no copy of
            // it.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUseViewVolumeClip", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetUseViewVolumeClip(bUse);
        }

        /// <summary>
        ///Map to GetUseViewVolumeClip function.
        ///</summary>
        public virtual bool GetUseViewVolumeClip() {
            // Every call goes to the native side again because nothing is cached. A value set
            // through SetUseViewVolumeClip is only visible here if the native control keeps it.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUseViewVolumeClip", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetUseViewVolumeClip();
        }

        /// <summary>
        ///Map to ShowOculusVRMode function.
        ///</summary>
        public virtual void ShowOculusVRMode(System.UInt16 showSky, System.UInt16 showSea) {
            // Both flags are UInt16 rather than bool, so a value such as 2 is forwarded as 2 and
            // not normalised to 1.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowOculusVRMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowOculusVRMode(showSky, showSea);
        }

        /// <summary>
        ///Map to AddGeoMergeTwoBodies_API function.
        ///</summary>
        public virtual void AddGeoMergeTwoBodies_API(int bodyIndex1, int bodyIndex2) {
            // Equal indices, such as 3 and 3, are not rejected here. Any such case is left to the
            // native call.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoMergeTwoBodies_API", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoMergeTwoBodies_API(bodyIndex1, bodyIndex2);
        }

        /// <summary>
        ///Map to AddGeoMoveVertexPosition_API function.
        ///</summary>
        public virtual void AddGeoMoveVertexPosition_API(int bodyIndex, object vPos1, object vPos2) {
            // vPos1 and vPos2 are untyped objects. A wrongly shaped value is only detected, if at
            // all, by the native call after the null check has passed.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoMoveVertexPosition_API", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoMoveVertexPosition_API(bodyIndex, vPos1, vPos2);
        }

        /// <summary>
        ///Map to AddGeoMoveVertexPositionToLineProjection_API function.
        ///</summary>
        public virtual void AddGeoMoveVertexPositionToLineProjection_API(int bodyIndex, object vPos, object vLinePos1, object vLinePos2) {
            // The three position objects are forwarded positionally. Swapping vLinePos1 with vPos
            // still compiles, because all three are object, but it changes which point is sent as
            // which.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoMoveVertexPositionToLineProjection_API", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoMoveVertexPositionToLineProjection_API(bodyIndex, vPos, vLinePos1, vLinePos2);
        }

        /// <summary>
        ///Map to AddGeoMoveVertexPositionToSurfaceProjection_API function.
        ///</summary>
        public virtual void AddGeoMoveVertexPositionToSurfaceProjection_API(int bodyIndex, object vPos, object vPlanePos, object vPlaneNormal) {
            // vPlanePos and vPlaneNormal are both object and travel in this order. The wrapper
            // cannot tell a point from a normal, so their order is the caller's responsibility.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoMoveVertexPositionToSurfaceProjection_API", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoMoveVertexPositionToSurfaceProjection_API(bodyIndex, vPos, vPlanePos, vPlaneNormal);
        }

        /// <summary>
        ///Map to AddGeoMoveVertexPositionToLineProjectionWithBaseSurface_API function.
        ///</summary>
        public virtual void AddGeoMoveVertexPositionToLineProjectionWithBaseSurface_API(int bodyIndex, object vPos, object vLinePos1, object vLinePos2, object vPlanePos, object vPlaneNormal) {
            // Six arguments, five of them object, are passed strictly by position. This is the
            // argument list most open to a silent mix-up when edited.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoMoveVertexPositionToLineProjectionWithBaseSurface_API", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoMoveVertexPositionToLineProjectionWithBaseSurface_API(bodyIndex, vPos, vLinePos1, vLinePos2, vPlanePos, vPlaneNormal);
        }

        /// <summary>
        ///Map to AddGeoCutSurfaceBySurfacees_API function.
        ///</summary>
        public virtual void AddGeoCutSurfaceBySurfacees_API(int bodyIndex1, int bodyIndex2) {
            // Same parameter shape as AddGeoMergeTwoBodies_API: two int body indices with no
            // bounds or equality check.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoCutSurfaceBySurfacees_API", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoCutSurfaceBySurfacees_API(bodyIndex1, bodyIndex2);
        }

        /// <summary>
        ///Map to SetSimplifyMesh_API function.
        ///</summary>
        public virtual void SetSimplifyMesh_API(int bodyIndex, System.UInt16 posNum, object pPosList) {
            // posNum is a UInt16 count sent beside pPosList. Nothing here checks that the list
            // really holds posNum entries.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSimplifyMesh_API", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSimplifyMesh_API(bodyIndex, posNum, pPosList);
        }

        /// <summary>
        ///Map to GetSelectedObjectsIncludeBody function.
        ///</summary>
        public virtual string GetSelectedObjectsIncludeBody(System.UInt16 nIncludeChildren) {
            // nIncludeChildren is a UInt16 and not a bool, so any value from 0 to 65535 is
            // forwarded. The returned string is not parsed.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSelectedObjectsIncludeBody", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSelectedObjectsIncludeBody(nIncludeChildren);
        }

        /// <summary>
        ///Map to ForcedScreenRender function.
        ///</summary>
        public virtual void ForcedScreenRender(bool use) {
            // The bool is forwarded once. The wrapper keeps no record of whether forced rendering
            // was last switched on or off.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ForcedScreenRender", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ForcedScreenRender(use);
        }

        /// <summary>
        ///Map to EnableModelNavigation function.
        ///</summary>
        public virtual void EnableModelNavigation(bool enable) {
            // Sets the flag that IsEnableModelNavigation reads back. The wrapper does not cache
            // it.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableModelNavigation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableModelNavigation(enable);
        }

        /// <summary>
        ///Map to IsEnableModelNavigation function.
        ///</summary>
        public virtual bool IsEnableModelNavigation() {
            // Each call queries the native side again. There is no local copy from
            // EnableModelNavigation.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsEnableModelNavigation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsEnableModelNavigation();
        }

        /// <summary>
        ///Map to AddGeoMergeTwoNodes_API function.
        ///</summary>
        public virtual int AddGeoMergeTwoNodes_API(int bodyIndex1, int bodyIndex2) {
            // Same two int parameters as AddGeoMergeTwoBodies_API, but this one returns an int.
            // That int is passed back with no meaning assigned to it here.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoMergeTwoNodes_API", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddGeoMergeTwoNodes_API(bodyIndex1, bodyIndex2);
        }

        /// <summary>
        ///Map to IsEnableMessageBox function.
        ///</summary>
        public virtual bool IsEnableMessageBox() {
            // A read-only query. The bool comes straight from the native call on every invocation.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsEnableMessageBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsEnableMessageBox();
        }

        /// <summary>
        ///Map to SetSelectedNodeToggleShow function.
        ///</summary>
        public virtual void SetSelectedNodeToggleShow() {
            // No target is passed. Whatever the native side acts on is not chosen by this wrapper.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSelectedNodeToggleShow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSelectedNodeToggleShow();
        }

        /// <summary>
        ///Map to AddGeoLinkedDistanceXAxisMeasure function.
        ///</summary>
        public virtual void AddGeoLinkedDistanceXAxisMeasure() {
            // The X, Y and Z variants below are three separate parameterless native members. No
            // axis argument selects between them.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoLinkedDistanceXAxisMeasure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoLinkedDistanceXAxisMeasure();
        }

        /// <summary>
        ///Map to AddGeoLinkedDistanceYAxisMeasure function.
        ///</summary>
        public virtual void AddGeoLinkedDistanceYAxisMeasure() {
            // Y-axis counterpart of the X-axis call above. It has the same shape and the same null
            // check.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoLinkedDistanceYAxisMeasure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoLinkedDistanceYAxisMeasure();
        }

        /// <summary>
        ///Map to AddGeoLinkedDistanceZAxisMeasure function.
        ///</summary>
        public virtual void AddGeoLinkedDistanceZAxisMeasure() {
            // Z-axis counterpart. Unlike these three, AddGeoDistanceAxisMeasure below has no axis
            // in its name.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoLinkedDistanceZAxisMeasure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoLinkedDistanceZAxisMeasure();
        }

        /// <summary>
        ///Map to ShowMeasureSelectPointValue function.
        ///</summary>
        public virtual void ShowMeasureSelectPointValue(System.UInt16 bShow) {
            // bShow is a UInt16 flag. Values other than 0 and 1 are not filtered out.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowMeasureSelectPointValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowMeasureSelectPointValue(bShow);
        }

        /// <summary>
        ///Map to AddGeoDistanceAxisMeasure function.
        ///</summary>
        public virtual void AddGeoDistanceAxisMeasure() {
            // This form names no axis, unlike the X/Y/Z variants above. It is parameterless too.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoDistanceAxisMeasure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoDistanceAxisMeasure();
        }

        /// <summary>
        ///Map to Export2DByProjection function.
        ///</summary>
        public virtual void Export2DByProjection(short nviewPos, string szCustomViewPos, bool bRemoveHiddenLine, bool bCoord, string szViewName, float fScale, float fRotateAngle, bool bCreateViewName, bool bUseFaceColor, bool bCreateCarLine, short carLineCoordType, short carLineShapeType, float fCarLineDistance, float fCarLineTextSize, float fCarLineRoundDiameter, bool bCreateZeroPoint, short zeroPointKind, float fViewDistance, float fTextSize, string szOutputFileName, bool bShowHiddenLine, bool bExportISPlane, int planeID, bool bExportAllActivatedISPlane, bool bUseISPlaneColor, uint colISPlane) {
            // This method has 26 parameters, the longest list here. The types include short view
            // and kind codes, float sizes and distances, string names and paths, an int planeID
            // and a uint colour.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Export2DByProjection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The arguments go out in exactly the declared order. Same-typed neighbours such as
            // fScale and fRotateAngle, or fCarLineDistance and fCarLineTextSize, can be swapped
            // without a compile error but would change the export. Any edit must keep the order
            // aligned with the ocx signature.
            this.ocx.Export2DByProjection(nviewPos, szCustomViewPos, bRemoveHiddenLine, bCoord, szViewName, fScale, fRotateAngle, bCreateViewName, bUseFaceColor, bCreateCarLine, carLineCoordType, carLineShapeType, fCarLineDistance, fCarLineTextSize, fCarLineRoundDiameter, bCreateZeroPoint, zeroPointKind, fViewDistance, fTextSize, szOutputFileName, bShowHiddenLine, bExportISPlane, planeID, bExportAllActivatedISPlane, bUseISPlaneColor, colISPlane);
        }

        /// <summary>
        ///Map to AddGeo2SurfaceAngleMeasure function.
        ///</summary>
        public virtual void AddGeo2SurfaceAngleMeasure() {
            // Parameterless. It adds nothing beyond the ocx null check.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeo2SurfaceAngleMeasure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeo2SurfaceAngleMeasure();
        }

        /// <summary>
        ///Map to SetUseXrayModelSelColorType function.
        ///</summary>
        public virtual void SetUseXrayModelSelColorType(System.UInt16 nType) {
            // nType is a UInt16 forwarded unchecked. GetUseXrayModelSelColorType reads the value
            // back from the native side.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUseXrayModelSelColorType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetUseXrayModelSelColorType(nType);
        }

        /// <summary>
        ///Map to GetUseXrayModelSelColorType function.
        ///</summary>
        public virtual System.UInt16 GetUseXrayModelSelColorType() {
            // Returns the UInt16 as delivered. Nothing is cached from the matching setter.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUseXrayModelSelColorType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetUseXrayModelSelColorType();
        }

        /// <summary>
        ///Map to ShowSelectMISPlaneHandle function.
        ///</summary>
        public virtual void ShowSelectMISPlaneHandle(System.UInt16 bEnable, System.UInt16 nType) {
            // Both bEnable and nType are UInt16, so the enable flag is not a bool here, unlike
            // many of the other toggles in this class.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSelectMISPlaneHandle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowSelectMISPlaneHandle(bEnable, nType);
        }

        /// <summary>
        ///Map to SetSilhouetteEdgeShaderEffect function.
        ///</summary>
        public virtual void SetSilhouetteEdgeShaderEffect(bool bUseEdge) {
            // Separate from EnableSilhouetteEdgeGeometry. The two flags are sent to different
            // native members, and this wrapper does not coordinate them.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSilhouetteEdgeShaderEffect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSilhouetteEdgeShaderEffect(bUseEdge);
        }

        /// <summary>
        ///Map to GetSelectedMarkups function.
        ///</summary>
        public virtual string GetSelectedMarkups() {
            // The string is returned unparsed. Callers must decode whatever format the native side
            // uses.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSelectedMarkups", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSelectedMarkups();
        }

        /// <summary>
        ///Map to SetBlockVertexColorMode function.
        ///</summary>
        public virtual void SetBlockVertexColorMode(bool bEnable) {
            // This mode flag and the data sent through SetBlockVertexColor are separate calls. The
            // wrapper enforces no order between them.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetBlockVertexColorMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetBlockVertexColorMode(bEnable);
        }

        /// <summary>
        ///Map to SetBlockVertexColor function.
        ///</summary>
        public virtual void SetBlockVertexColor(System.UInt16 vertexCount, string strVertexColor) {
            // vertexCount is a UInt16, capped at 65535, and is not compared with the content of
            // strVertexColor, which is forwarded as raw text.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetBlockVertexColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetBlockVertexColor(vertexCount, strVertexColor);
        }

        /// <summary>
        ///Map to SetFocusObjectAniTick function.
        ///</summary>
        public virtual void SetFocusObjectAniTick(int tick) {
            // tick is a full int with no range check. Zero and negative values reach the native
            // call unchanged.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFocusObjectAniTick", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFocusObjectAniTick(tick);
        }

        /// <summary>
        ///Map to UseProgressiveRenaderTransparent function.
        ///</summary>
        public virtual void UseProgressiveRenaderTransparent(bool bUse) {
            // The method name is spelled Renader here and in the exception text. Both must stay
            // identical to the ocx member name for the call to bind.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseProgressiveRenaderTransparent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UseProgressiveRenaderTransparent(bUse);
        }

        /// <summary>
        ///Map to ShowMeasureAssistantLine function.
        ///</summary>
        public virtual void ShowMeasureAssistantLine(System.UInt16 bUse) {
            // bUse is a UInt16 despite its name, so a value such as 5 is forwarded as 5 and not
            // reduced to true or false.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowMeasureAssistantLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowMeasureAssistantLine(bUse);
        }

        /// <summary>
        ///Map to UseMergeNode function.
        ///</summary>
        public virtual void UseMergeNode(bool use, string rulePath) {
            // rulePath is forwarded as given. The wrapper checks neither its existence nor its
            // format, even when use is false.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseMergeNode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UseMergeNode(use, rulePath);
        }

        /// <summary>
        ///Map to SetSelectedCustom function.
        ///</summary>
        public virtual void SetSelectedCustom(uint index, System.UInt16 select) {
            // index is a uint, so no negative index can be passed. select is a UInt16 here,
            // whereas SetSelectedCustomByArray takes a bool.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSelectedCustom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSelectedCustom(index, select);
        }

        /// <summary>
        ///Map to SetRenderEdgeWidthRatio function.
        ///</summary>
        public virtual void SetRenderEdgeWidthRatio(float edgeRatio) {
            // edgeRatio is forwarded as is. Zero, negative values and NaN are not rejected here.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetRenderEdgeWidthRatio", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetRenderEdgeWidthRatio(edgeRatio);
        }

        /// <summary>
        ///Map to SetLoadOptionCylinderSide function.
        ///</summary>
        public virtual void SetLoadOptionCylinderSide(System.UInt16 side) {
            // side is a UInt16 with no range check. GetLoadOptionCylinderSide fetches it back from
            // the native side.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLoadOptionCylinderSide", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLoadOptionCylinderSide(side);
        }

        /// <summary>
        ///Map to GetLoadOptionCylinderSide function.
        ///</summary>
        public virtual System.UInt16 GetLoadOptionCylinderSide() {
            // Returns the native UInt16 directly. Nothing is remembered from
            // SetLoadOptionCylinderSide.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLoadOptionCylinderSide", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLoadOptionCylinderSide();
        }

        /// <summary>
        ///Map to SetLoadOptionSmallCylinderSide function.
        ///</summary>
        public virtual void SetLoadOptionSmallCylinderSide(System.UInt16 side) {
            // Separate option from the plain cylinder side above. It uses the same UInt16 type and
            // the same pass-through.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLoadOptionSmallCylinderSide", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLoadOptionSmallCylinderSide(side);
        }

        /// <summary>
        ///Map to GetLoadOptionSmallCylinderSide function.
        ///</summary>
        public virtual System.UInt16 GetLoadOptionSmallCylinderSide() {
            // Read back from the native call on every invocation, with no local cache.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLoadOptionSmallCylinderSide", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLoadOptionSmallCylinderSide();
        }

        /// <summary>
        ///Map to SetVIZXMLExportingLoadOption function.
        ///</summary>
        public virtual void SetVIZXMLExportingLoadOption(System.UInt16 option) {
            // option is a UInt16 and is forwarded with no check against any set of allowed values.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetVIZXMLExportingLoadOption", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetVIZXMLExportingLoadOption(option);
        }

        /// <summary>
        ///Map to SetClashCheckMultiThread function.
        ///</summary>
        public virtual void SetClashCheckMultiThread(bool bUse) {
            // A single bool is forwarded. Whether it takes effect on a clash check that is already
            // running is decided by the native side, not here.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetClashCheckMultiThread", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetClashCheckMultiThread(bUse);
        }

        /// <summary>
        ///Map to SetSelectedCustomByArray function.
        ///</summary>
        public virtual void SetSelectedCustomByArray(object indexes, bool select) {
            // indexes is an untyped object. The wrapper does not verify that it holds index values
            // before forwarding.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSelectedCustomByArray", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSelectedCustomByArray(indexes, select);
        }

        /// <summary>
        ///Map to DeleteAllSelectedCustom function.
        ///</summary>
        public virtual void DeleteAllSelectedCustom() {
            // No arguments. What counts as selected is whatever earlier SetSelectedCustom or
            // SetSelectedCustomByArray calls left in the native control.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteAllSelectedCustom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteAllSelectedCustom();
        }

        /// <summary>
        ///Map to SetRenderingShadowMapping function.
        ///</summary>
        public virtual void SetRenderingShadowMapping(bool bUse) {
            // The bool is forwarded once, with no local record of the current shadow setting.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetRenderingShadowMapping", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetRenderingShadowMapping(bUse);
        }

        /// <summary>
        ///Map to UseDistanceMeasureTextAlignment function.
        ///</summary>
        public virtual void UseDistanceMeasureTextAlignment(bool bUse, System.UInt16 kind, System.UInt16 offsetParam) {
            // kind and offsetParam are UInt16 values forwarded unchecked. Compare
            // SetSelItemUseDistanceMeasureTextAlignment, which has the same shape.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseDistanceMeasureTextAlignment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UseDistanceMeasureTextAlignment(bUse, kind, offsetParam);
        }

        /// <summary>
        ///Map to SetSelItemUseDistanceMeasureTextAlignment function.
        ///</summary>
        public virtual void SetSelItemUseDistanceMeasureTextAlignment(bool bUse, System.UInt16 kind, System.UInt16 param) {
            // Same three-argument shape as UseDistanceMeasureTextAlignment, but sent to a
            // different native member. The third argument here is named param.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSelItemUseDistanceMeasureTextAlignment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSelItemUseDistanceMeasureTextAlignment(bUse, kind, param);
        }

        /// <summary>
        ///Map to LockRender function.
        ///</summary>
        public virtual void LockRender(bool bLock) {
            // The wrapper keeps no record of the lock flag, so any pairing of true and false calls
            // is left entirely to callers.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LockRender", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LockRender(bLock);
        }

        /// <summary>
        ///Map to DrawLineItemWithSimbol function.
        ///</summary>
        public virtual int DrawLineItemWithSimbol(object vLinePos1, object vLinePos2, float fLineWidth, uint colLine, string strText, float fTextHeight, uint colText, uint colSimbolBK, float fSimbolRadius) {
            // Nine arguments are forwarded in order, including two untyped line positions and
            // three uint colours: colLine, colText and colSimbolBK. The int result is returned
            // uninterpreted. Simbol is spelled as it stands.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawLineItemWithSimbol", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DrawLineItemWithSimbol(vLinePos1, vLinePos2, fLineWidth, colLine, strText, fTextHeight, colText, colSimbolBK, fSimbolRadius);
        }

        /// <summary>
        ///Map to ShowFrameFitByMIS function.
        ///</summary>
        public virtual void ShowFrameFitByMIS(bool bShowMISFit) {
            // Forwards one bool. It is independent of the flag sent by ShowFrameByMISMove.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowFrameFitByMIS", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowFrameFitByMIS(bShowMISFit);
        }

        /// <summary>
        ///Map to ShowFrameByMISMove function.
        ///</summary>
        public virtual void ShowFrameByMISMove(bool bShowByMISMove) {
            // Forwards one bool, separate from ShowFrameFitByMIS. The wrapper does not link the
            // two.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowFrameByMISMove", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowFrameByMISMove(bShowByMISMove);
        }

        /// <summary>
        ///Map to GetCameraViewAxis function.
        ///</summary>
        public virtual string GetCameraViewAxis() {
            // The axis comes back as a string, not a vector. Any parsing into numbers is the
            // caller's job.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCameraViewAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCameraViewAxis();
        }

        /// <summary>
        ///Map to SetSimplifyMeshWithHole_API function.
        ///</summary>
        public virtual void SetSimplifyMeshWithHole_API(int bodyIndex, System.UInt16 posNum, object pPosList) {
            // Same parameter list as SetSimplifyMesh_API, but it targets a different native
            // member. posNum is again not checked against pPosList.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSimplifyMeshWithHole_API", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSimplifyMeshWithHole_API(bodyIndex, posNum, pPosList);
        }

        /// <summary>
        ///Map to GetSectionNormal function.
        ///</summary>
        public virtual object GetSectionNormal(int iD, int subID) {
            // The normal is returned as a plain object with no cast or unpacking. Callers must
            // convert it themselves.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSectionNormal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSectionNormal(iD, subID);
        }

        /// <summary>
        ///Map to SetMeasureAssistantLineShowCount function.
        ///</summary>
        public virtual void SetMeasureAssistantLineShowCount(short count) {
            // count is a signed short, so values from -32768 to 32767, such as -1, pass through
            // without a check.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMeasureAssistantLineShowCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetMeasureAssistantLineShowCount(count);
        }

        /// <summary>
        ///Map to SetMeasureAssistantLineStipple function.
        ///</summary>
        public virtual void SetMeasureAssistantLineStipple(System.UInt16 bUse) {
            // bUse is a UInt16 flag. It is forwarded without being normalised to 0 or 1.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMeasureAssistantLineStipple", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetMeasureAssistantLineStipple(bUse);
        }

        /// <summary>
        ///Map to GetMarkupOption function.
        ///</summary>
        public virtual string GetMarkupOption(int iD) {
            // The option string for iD is returned as the native side produces it, unparsed.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMarkupOption", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMarkupOption(iD);
        }

        /// <summary>
        ///Map to SetMarkupOption function.
        ///</summary>
        public virtual void SetMarkupOption(int iD, string strOption) {
            // strOption is forwarded as raw text. Nothing here checks that it matches what
            // GetMarkupOption returns for the same iD.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMarkupOption", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetMarkupOption(iD, strOption);
        }
    }
}

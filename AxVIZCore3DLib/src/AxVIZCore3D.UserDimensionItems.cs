/*
 * Exposes a group of the 3D viewer's ActiveX methods to .NET code. Each public method first checks
 * that the wrapper holds the control's COM interface in ocx; if it does, the method forwards its
 * arguments in the same order to the method of the same name there and returns whatever comes
 * back. This part of the class keeps no state of its own. Dimension items, groups, grids, saved
 * scenes and animations all live inside the control and are reached only through the IDs, GUID
 * strings, node indexes and opaque objects passed here. The wrapper imposes no order between
 * calls, so the caller must keep any order the control expects between related calls. Like any
 * WinForms control, these methods belong on the thread that owns the control.
 */
namespace AxVIZCore3DLib
{
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using VIZCore3DLib;

    public partial class AxVIZCore3D : AxHost
    {
        /// <summary>
        /// Forwards one flag unchanged. The wrapper neither remembers the value nor can report it
        /// back, so only the control knows what is currently shown.
        /// </summary>
        public virtual void ShowMarineFrameCustomFit(bool bShow)
        {
            // The guard runs before any argument is used, so a call made while no interface is
            // held fails with a state exception even when every argument is valid. This method
            // reads the field as ocx, which is the same field the other methods reach through
            // this.ocx.
            if (ocx == null)
            {
                // The method name is a string literal. If the method is renamed without editing
                // this text, the exception will report the old name. MethodInvoke marks the
                // failure as a method call rather than a property get or set.
                throw new AxHost.InvalidActiveXStateException("ShowMarineFrameCustomFit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Nothing wraps this call in try or catch, so a failure the control raises through COM
            // interop reaches the caller unchanged. The same holds for every method in this part
            // of the class.
            ocx.ShowMarineFrameCustomFit(bShow);
        }

        /// <summary>
        /// Uses the same guard-then-forward shape as the method above, with its own name in the
        /// exception text.
        /// </summary>
        public virtual void ShowMarineFrameCustomMoveHandle(bool bShow)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowMarineFrameCustomMoveHandle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowMarineFrameCustomMoveHandle(bShow);
        }

        /// <summary>
        /// The wrapper does not inspect the type value or the two position objects; whatever shape
        /// they have reaches the control as is. The int result is the control's own value and is
        /// not translated here.
        /// </summary>
        public virtual int AddUserDimensionItem_AxisDistance(int type, object vPos1, object vPos2)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddUserDimensionItem_AxisDistance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddUserDimensionItem_AxisDistance(type, vPos1, vPos2);
        }

        /// <summary>
        /// nColor is passed as one packed unsigned value. No channel order or alpha is applied
        /// here, so the caller must build the number in the layout the control reads.
        /// </summary>
        public virtual void SetMarkupBackLineColor(uint nColor)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetMarkupBackLineColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetMarkupBackLineColor(nColor);
        }

        /// <summary>
        /// Colour and alpha are set together in one call. Reading them back takes two separate
        /// calls, GetSilhouetteEdgeColor and GetSilhouetteEdgeColorAlpha.
        /// </summary>
        public virtual void SetSilhouetteEdgeColor(uint color, float alpha)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSilhouetteEdgeColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSilhouetteEdgeColor(color, alpha);
        }

        /// <summary>
        /// Returns only the packed colour. The alpha set alongside it comes from the next method.
        /// </summary>
        public virtual uint GetSilhouetteEdgeColor()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSilhouetteEdgeColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSilhouetteEdgeColor();
        }

        public virtual float GetSilhouetteEdgeColorAlpha()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSilhouetteEdgeColorAlpha", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSilhouetteEdgeColorAlpha();
        }

        /// <summary>
        /// nReviewID is unsigned, so a negative number cannot be passed without an explicit cast.
        /// The returned string is handed back without parsing.
        /// </summary>
        public virtual string GetMarkupInfo(uint nReviewID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetMarkupInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMarkupInfo(nReviewID);
        }

        /// <summary>
        /// Creates from a single position object. As with every AddUserDimensionItem method, the
        /// returned int comes straight from the control.
        /// </summary>
        public virtual int AddUserDimensionItem_Point(object vPos)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddUserDimensionItem_Point", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddUserDimensionItem_Point(vPos);
        }

        /// <summary>
        /// Both position objects are forwarded untouched. Nothing here checks whether the two
        /// points are equal or even of the same kind.
        /// </summary>
        public virtual int AddUserDimensionItem_Distance(object vPos1, object vPos2)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddUserDimensionItem_Distance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddUserDimensionItem_Distance(vPos1, vPos2);
        }

        /// <summary>
        /// The X, Y and Z variants differ only in which control method they call. A change to one
        /// therefore cannot affect the other two.
        /// </summary>
        public virtual int AddUserDimensionItem_DistanceXAxis(object vPos1, object vPos2)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddUserDimensionItem_DistanceXAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddUserDimensionItem_DistanceXAxis(vPos1, vPos2);
        }

        public virtual int AddUserDimensionItem_DistanceYAxis(object vPos1, object vPos2)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddUserDimensionItem_DistanceYAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddUserDimensionItem_DistanceYAxis(vPos1, vPos2);
        }

        public virtual int AddUserDimensionItem_DistanceZAxis(object vPos1, object vPos2)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddUserDimensionItem_DistanceZAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddUserDimensionItem_DistanceZAxis(vPos1, vPos2);
        }

        /// <summary>
        /// Takes a third object beside the two positions and forwards all three in order. Swapping
        /// vPos2 and vPosAxis still compiles but sends different data.
        /// </summary>
        public virtual int AddUserDimensionItem_DistanceCustomAxis(object vPos1, object vPos2, object vPosAxis)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddUserDimensionItem_DistanceCustomAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddUserDimensionItem_DistanceCustomAxis(vPos1, vPos2, vPosAxis);
        }

        /// <summary>
        /// The count and the position array travel as separate arguments. The wrapper never checks
        /// one against the other: passing 3 together with a four-entry array hands both unchanged
        /// to the control, which alone decides the outcome.
        /// </summary>
        public virtual int AddUserDimensionItem_LinkedDistance(int positionNum, object positions)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddUserDimensionItem_LinkedDistance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddUserDimensionItem_LinkedDistance(positionNum, positions);
        }

        /// <summary>
        /// Shares the count-plus-array shape of the method above; only the target control method
        /// differs.
        /// </summary>
        public virtual int AddUserDimensionItem_LinkedDistanceXAxis(int positionNum, object positions)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddUserDimensionItem_LinkedDistanceXAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddUserDimensionItem_LinkedDistanceXAxis(positionNum, positions);
        }

        public virtual int AddUserDimensionItem_LinkedDistanceYAxis(int positionNum, object positions)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddUserDimensionItem_LinkedDistanceYAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddUserDimensionItem_LinkedDistanceYAxis(positionNum, positions);
        }

        public virtual int AddUserDimensionItem_LinkedDistanceZAxis(int positionNum, object positions)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddUserDimensionItem_LinkedDistanceZAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddUserDimensionItem_LinkedDistanceZAxis(positionNum, positions);
        }

        /// <summary>
        /// Carries two node sets, each as a count plus an index object. Neither count is checked
        /// against its object, and the two sets are not compared with each other.
        /// </summary>
        public virtual int AddUserDimensionItem_PartMinDistance(int nodeNum1, object nodeIndexes1, int nodeNum2, object nodeIndexes2)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddUserDimensionItem_PartMinDistance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddUserDimensionItem_PartMinDistance(nodeNum1, nodeIndexes1, nodeNum2, nodeIndexes2);
        }

        /// <summary>
        /// Mixes a position, a node set and a short axis value. The axis value is forwarded without
        /// any range check.
        /// </summary>
        public virtual int AddUserDimensionItem_1PointPartMinDistance(object vPos, int nodeNum, object nodeIndexes, short nAxis)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddUserDimensionItem_1PointPartMinDistance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddUserDimensionItem_1PointPartMinDistance(vPos, nodeNum, nodeIndexes, nAxis);
        }

        /// <summary>
        /// bUseOBB is passed straight through. Both settings produce a call to the same control
        /// method with the same node arguments.
        /// </summary>
        public virtual int AddUserDimensionItem_BoundBox(int nodeNum, object nodeIndexes, bool bUseOBB)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddUserDimensionItem_BoundBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddUserDimensionItem_BoundBox(nodeNum, nodeIndexes, bUseOBB);
        }

        /// <summary>
        /// The vNormal object is not normalised or validated here. A zero-length or oddly shaped
        /// value reaches the control as given.
        /// </summary>
        public virtual int AddUserDimensionItem_BoundBoxByNormal(int nodeNum, object nodeIndexes, object vNormal)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddUserDimensionItem_BoundBoxByNormal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddUserDimensionItem_BoundBoxByNormal(nodeNum, nodeIndexes, vNormal);
        }

        /// <summary>
        /// Argument order matters. Swapping basePosition with position1 still compiles but sends a
        /// different point as the base.
        /// </summary>
        public virtual int AddUserDimensionItem_Angle(object basePosition, object position1, object position2)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddUserDimensionItem_Angle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddUserDimensionItem_Angle(basePosition, position1, position2);
        }

        /// <summary>
        /// Takes the same two arguments as GetNearestObjects below but calls a different control
        /// method. Neither wrapper parses the string it returns.
        /// </summary>
        public virtual string GetNearestObject(object vPos1, object vPos2)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetNearestObject", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNearestObject(vPos1, vPos2);
        }

        /// <summary>
        /// Pairs a count with an array, like the linked-distance methods. The wrapper does not
        /// check that the two agree.
        /// </summary>
        public virtual int AddUserDimensionItem_LinkedArea(int positionNum, object positions)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddUserDimensionItem_LinkedArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddUserDimensionItem_LinkedArea(positionNum, positions);
        }

        /// <summary>
        /// Of the nine parameters, seven are bool and sit next to each other. A positional slip
        /// therefore compiles silently and changes a different option. unitNum is forwarded without
        /// any range check.
        /// </summary>
        public virtual void SetMeasureOption(int iD, bool usePrefix, bool framePosition, bool dXDYDZ, short unitNum, bool unitDisplay, bool showAssistantLine, bool assistantLineStipple, bool showFirstAssistantLine)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetMeasureOption", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetMeasureOption(iD, usePrefix, framePosition, dXDYDZ, unitNum, unitDisplay, showAssistantLine, assistantLineStipple, showFirstAssistantLine);
        }

        /// <summary>
        /// Returns nothing, so this call gives the caller no result directly.
        /// </summary>
        public virtual void GetNormalVectorByPicking()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetNormalVectorByPicking", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetNormalVectorByPicking();
        }

        /// <summary>
        /// Like the method above, it returns void, and no value flows back through this wrapper.
        /// </summary>
        public virtual void GetNearestEdgePointByPicking()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetNearestEdgePointByPicking", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetNearestEdgePointByPicking();
        }

        /// <summary>
        /// The six flags are forwarded in the order written. Swapping any two still compiles and
        /// sends them to the control in the swapped positions.
        /// </summary>
        public virtual void GetNearestObjectsByPicking(bool bXPlus, bool bXMinus, bool bYPlus, bool bYMinus, bool bZPlus, bool bZMinus)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetNearestObjectsByPicking", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetNearestObjectsByPicking(bXPlus, bXMinus, bYPlus, bYMinus, bZPlus, bZMinus);
        }

        /// <summary>
        /// The returned string goes back to the caller as is. Splitting it into parts is left to
        /// the caller.
        /// </summary>
        public virtual string GetNearestObjects(object vPos1, object vPos2)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetNearestObjects", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNearestObjects(vPos1, vPos2);
        }

        /// <summary>
        /// The indexes arrive as one string with a separate count. The wrapper neither parses the
        /// string nor counts its entries, so nListNum is never checked against it.
        /// </summary>
        public virtual short AddGroupNodesByNodeIndexes(int nGroupID, string strAddNodeIndexes, int nListNum)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddGroupNodesByNodeIndexes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddGroupNodesByNodeIndexes(nGroupID, strAddNodeIndexes, nListNum);
        }

        /// <summary>
        /// Has the same shape as AddGroupNodesByNodeIndexes but calls a different control method.
        /// The short result is returned untranslated.
        /// </summary>
        public virtual short UpdateGroupNodes(int nGroupID, string strNodeIndexes, int nListNum)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UpdateGroupNodes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UpdateGroupNodes(nGroupID, strNodeIndexes, nListNum);
        }

        /// <summary>
        /// CreateGridSystem, UpdateGridAxis, AddGridLine and FinishGridSystem are forwarded
        /// independently. Nothing here tracks whether a grid system is in progress, so calling them
        /// out of order produces no error from the wrapper.
        /// </summary>
        public virtual void CreateGridSystem()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateGridSystem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CreateGridSystem();
        }

        /// <summary>
        /// nAxis is unsigned and has no range check. The label string is forwarded as given.
        /// </summary>
        public virtual ushort UpdateGridAxis(ushort nAxis, string strLabel)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UpdateGridAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UpdateGridAxis(nAxis, strLabel);
        }

        /// <summary>
        /// The float offset, which may be negative or zero, goes through unchanged, along with
        /// gridId.
        /// </summary>
        public virtual ushort AddGridLine(ushort nAxis, int gridId, float offset)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddGridLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddGridLine(nAxis, gridId, offset);
        }

        /// <summary>
        /// The ushort result is the control's value and is not interpreted here.
        /// </summary>
        public virtual ushort FinishGridSystem()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FinishGridSystem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FinishGridSystem();
        }

        public virtual string GetGroupNodeNames(int nGroupID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetGroupNodeNames", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetGroupNodeNames(nGroupID);
        }

        /// <summary>
        /// Takes a ushort rather than a bool. Any value, including ones above 1, is forwarded
        /// unchanged.
        /// </summary>
        public virtual void ShowQuickToolbar(ushort show)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowQuickToolbar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowQuickToolbar(show);
        }

        /// <summary>
        /// The wrapper itself does not read, wrap or dispose the stream object. Its lifetime stays
        /// with the caller.
        /// </summary>
        public virtual ushort OpenStream(string modelName, object stream)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenStream(modelName, stream);
        }

        /// <summary>
        /// The URL string is not validated or encoded here before it reaches the control.
        /// </summary>
        public virtual ushort OpenHttpUrlVIZ(string modelName, string strUrl)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenHttpUrlVIZ", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenHttpUrlVIZ(modelName, strUrl);
        }

        /// <summary>
        /// Nothing here records the returned value. The wrapper keeps no list of saved scenes, so
        /// ANI_RestoreScene, ANI_ReleaseSavedScene and ANI_ReleaseAllSavedScene act only on what
        /// the control itself holds.
        /// </summary>
        public virtual int ANI_SetSaveCurrentScene()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ANI_SetSaveCurrentScene", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ANI_SetSaveCurrentScene();
        }

        /// <summary>
        /// nID is forwarded without checking that it came from an earlier save.
        /// </summary>
        public virtual void ANI_RestoreScene(int nID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ANI_RestoreScene", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ANI_RestoreScene(nID);
        }

        public virtual void ANI_ReleaseAllSavedScene()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ANI_ReleaseAllSavedScene", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ANI_ReleaseAllSavedScene();
        }

        public virtual string ANI_GetAnimationGUID(int nID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ANI_GetAnimationGUID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ANI_GetAnimationGUID(nID);
        }

        /// <summary>
        /// The time scale is not range checked. Zero, negative or very large values are all
        /// forwarded.
        /// </summary>
        public virtual void ANI_SetAnimationPlayTimeScale(float fTimeScale)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ANI_SetAnimationPlayTimeScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ANI_SetAnimationPlayTimeScale(fTimeScale);
        }

        public virtual float ANI_GetAnimationPlayTimeScale()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ANI_GetAnimationPlayTimeScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ANI_GetAnimationPlayTimeScale();
        }

        public virtual void ANI_ReleaseSavedScene(int nID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ANI_ReleaseSavedScene", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ANI_ReleaseSavedScene(nID);
        }

        /// <summary>
        /// The raw object is passed unchanged; this method does not build or convert it into an
        /// array.
        /// </summary>
        public virtual void ShowObjectsByArray(object raw, bool bShow)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowObjectsByArray", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowObjectsByArray(raw, bShow);
        }

        /// <summary>
        /// GUIDs stay plain strings here. There is no parsing into System.Guid and no format check,
        /// so any text reaches the control.
        /// </summary>
        public virtual int ANI_GetAnimationIDByGUID(string strGUID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ANI_GetAnimationIDByGUID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ANI_GetAnimationIDByGUID(strGUID);
        }

        /// <summary>
        /// Both arguments go through unchanged. The int result is whatever the control returns for
        /// that pair.
        /// </summary>
        public virtual int ANI_GetAnimationKeyIDByGUID(int nAnimationID, string strGUID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ANI_GetAnimationKeyIDByGUID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ANI_GetAnimationKeyIDByGUID(nAnimationID, strGUID);
        }

        public virtual void ANI_SetGroupLinkToGroupIDByGroupGUID(string strGUID, int nGroupID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ANI_SetGroupLinkToGroupIDByGroupGUID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ANI_SetGroupLinkToGroupIDByGroupGUID(strGUID, nGroupID);
        }

        /// <summary>
        /// The returned object is handed back exactly as the control gives it; it is not copied
        /// into a managed buffer here.
        /// </summary>
        public virtual object ANI_GetAnimationMemBlock(object pIDList)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ANI_GetAnimationMemBlock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ANI_GetAnimationMemBlock(pIDList);
        }

        /// <summary>
        /// pData and bAdd are forwarded together. The wrapper does not inspect the block or choose
        /// between adding and replacing itself.
        /// </summary>
        public virtual void ANI_SetAnimationMemBlock(object pData, bool bAdd)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ANI_SetAnimationMemBlock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ANI_SetAnimationMemBlock(pData, bAdd);
        }

        /// <summary>
        /// This method and ANI_SetGroupGUID below work as a get/set pair keyed by the same int
        /// group ID.
        /// </summary>
        public virtual string ANI_GetGroupGUID(int nGroupID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ANI_GetGroupGUID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ANI_GetGroupGUID(nGroupID);
        }

        public virtual void ANI_SetGroupGUID(int nGroupID, string strGUID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ANI_SetGroupGUID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ANI_SetGroupGUID(nGroupID, strGUID);
        }

        /// <summary>
        /// The GUID is looked up by the pair of animation ID and key ID.
        /// ANI_GetAnimationKeyIDByGUID works the other way, from GUID to ID.
        /// </summary>
        public virtual string ANI_GetAnimationKeyGUIDByKeyID(int nAnimationID, int nKeyID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ANI_GetAnimationKeyGUIDByKeyID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ANI_GetAnimationKeyGUIDByKeyID(nAnimationID, nKeyID);
        }

        /// <summary>
        /// strStartDate is a plain string and is not parsed, so its format is whatever the control
        /// accepts. The size values are not checked.
        /// </summary>
        public virtual int ANI_SaveAnimation(string strFilePath, int nWidth, int nHeight, string strComments, string strStartDate)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ANI_SaveAnimation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ANI_SaveAnimation(strFilePath, nWidth, nHeight, strComments, strStartDate);
        }

        /// <summary>
        /// The node ID object is forwarded unchanged; an empty or malformed set reaches the control
        /// as is.
        /// </summary>
        public virtual void UnloadMultiNodes(object pNodeIDs)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UnloadMultiNodes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UnloadMultiNodes(pNodeIDs);
        }

        /// <summary>
        /// The width and height are forwarded even when bCurrentSize is true. The wrapper never
        /// drops or overrides them itself.
        /// </summary>
        public virtual ushort SaveAVIAvatarPath(string strFilePath, ushort nWidth, ushort nHeight, bool bCurrentSize)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveAVIAvatarPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveAVIAvatarPath(strFilePath, nWidth, nHeight, bCurrentSize);
        }

        /// <summary>
        /// The three arguments go through in order. An int swap between nID and nKeyID compiles
        /// silently.
        /// </summary>
        public virtual void ANI_SetAnimationKeyGUID(int nID, int nKeyID, string strGUID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ANI_SetAnimationKeyGUID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ANI_SetAnimationKeyGUID(nID, nKeyID, strGUID);
        }

        /// <summary>
        /// Counterpart of ANI_GetAnimationGUID, with an int ID and a string GUID forwarded
        /// unchanged.
        /// </summary>
        public virtual void ANI_SetAnimationGUID(int nID, string strGUID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ANI_SetAnimationGUID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ANI_SetAnimationGUID(nID, strGUID);
        }

        /// <summary>
        /// Sixteen separate floats, matCamera0 through matCamera15, plus a scale, are forwarded in
        /// exactly the order written. Nothing here reorders or normalises them, so the caller must
        /// fill them in the layout the control reads.
        /// </summary>
        public virtual void SetUserReviewCamInfoByMobileVer(ushort iD, float matCamera0, float matCamera1, float matCamera2, float matCamera3, float matCamera4, float matCamera5, float matCamera6, float matCamera7, float matCamera8, float matCamera9, float matCamera10, float matCamera11, float matCamera12, float matCamera13, float matCamera14, float matCamera15, float cameraScale)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetUserReviewCamInfoByMobileVer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetUserReviewCamInfoByMobileVer(iD, matCamera0, matCamera1, matCamera2, matCamera3, matCamera4, matCamera5, matCamera6, matCamera7, matCamera8, matCamera9, matCamera10, matCamera11, matCamera12, matCamera13, matCamera14, matCamera15, cameraScale);
        }

        /// <summary>
        /// presetType is forwarded without any check against a set of allowed values.
        /// </summary>
        public virtual void SetInputPresetType(ushort presetType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetInputPresetType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetInputPresetType(presetType);
        }

        /// <summary>
        /// Minimum and maximum are never compared here. A box with fMinX greater than fMaxX is
        /// forwarded as given.
        /// </summary>
        public virtual void SetSectionBoxSize(int nID, float fMinX, float fMinY, float fMinZ, float fMaxX, float fMaxY, float fMaxZ)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSectionBoxSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSectionBoxSize(nID, fMinX, fMinY, fMinZ, fMaxX, fMaxY, fMaxZ);
        }

        /// <summary>
        /// Returns the control's bool result directly; no exception is thrown here when it is
        /// false.
        /// </summary>
        public virtual bool ImportGridSystemStream(object stream)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ImportGridSystemStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ImportGridSystemStream(stream);
        }

        /// <summary>
        /// nIDs is an object, so any array shape compiles. Checking its contents is left to the
        /// control.
        /// </summary>
        public virtual void MultipleSelectGroup(object nIDs)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MultipleSelectGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MultipleSelectGroup(nIDs);
        }

        /// <summary>
        /// Array form of group creation: the indexes, title and description are forwarded in that
        /// order, and the new int comes back unchanged.
        /// </summary>
        public virtual int CreateGroupByNodeIndexArray(object arrIndexes, string strTitle, string strDescription)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateGroupByNodeIndexArray", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CreateGroupByNodeIndexArray(arrIndexes, strTitle, strDescription);
        }

        /// <summary>
        /// This array overload takes no separate count, unlike the string-based UpdateGroupNodes,
        /// so no count can disagree with the data.
        /// </summary>
        public virtual short UpdateGroupNodesByArray(int nGroupID, object arrIndexes)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UpdateGroupNodesByArray", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UpdateGroupNodesByArray(nGroupID, arrIndexes);
        }

        /// <summary>
        /// Array counterpart of AddGroupNodesByNodeIndexes, again with no count argument.
        /// </summary>
        public virtual short AddGroupNodesByIndexArray(int nGroupID, object arrIndexes)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddGroupNodesByIndexArray", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddGroupNodesByIndexArray(nGroupID, arrIndexes);
        }

        /// <summary>
        /// Only forwards the flag. The wrapper adds and removes no handler of its own in response.
        /// </summary>
        public virtual void EnableEventMouseMove(bool enable)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EnableEventMouseMove", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableEventMouseMove(enable);
        }

        /// <summary>
        /// The returned object is not converted to a typed array here. The caller must cast or
        /// unpack it.
        /// </summary>
        public virtual object GetEdgeVertexList(int nNodeIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetEdgeVertexList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetEdgeVertexList(nNodeIndex);
        }

        /// <summary>
        /// The password is forwarded as a plain string along with the stream. This method does not
        /// call RefreshAfterImportStream itself.
        /// </summary>
        public virtual ushort ImportStream(string modelName, object stream, string password)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ImportStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ImportStream(modelName, stream, password);
        }

        /// <summary>
        /// Kept as a separate call, so the caller decides when to run it after one or more
        /// ImportStream calls.
        /// </summary>
        public virtual void RefreshAfterImportStream()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RefreshAfterImportStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RefreshAfterImportStream();
        }

        /// <summary>
        /// The two flags are forwarded independently, so both false and both true are passed as
        /// given.
        /// </summary>
        public virtual void ShowFrameNumberByLineOrder(bool bShowOddNumber, bool bShowEvenNumber)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowFrameNumberByLineOrder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowFrameNumberByLineOrder(bShowOddNumber, bShowEvenNumber);
        }
    }
}

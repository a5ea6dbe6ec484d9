/*
 * Exposes a hosted ActiveX 3D viewer as virtual .NET methods on a partial AxHost subclass. All
 * methods follow one pattern. If the ocx field is null, the method throws
 * InvalidActiveXStateException with its own name and ActiveXInvokeKind.MethodInvoke. Otherwise it
 * passes its arguments, unchanged and in the same order, to the same-named member of ocx and
 * returns that member's result, if any. No method checks ranges, parses strings, keeps a cached
 * value or catches exceptions, so all validation and every error come from the control, and ocx is
 * the only state the methods share.
 */
namespace AxVIZCore3DLib
{
    using System.Windows.Forms;

    public partial class AxVIZCore3D : AxHost
    {
        /// <summary>
        /// Forwards a ushort switch that the wrapper gives no meaning, so any value from 0 to 65535
        /// reaches the control. An int flag must be cast first; for example, (ushort)70000 in an
        /// unchecked context becomes 4464.
        /// </summary>
        public virtual void UseMeasureTextDXDYDZ(ushort bUse)
        {
            // The guard runs before any argument is used, so a call made while ocx is null fails
            // with this method's name and nothing reaches the control. The same guard opens every
            // method below.
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("UseMeasureTextDXDYDZ", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.UseMeasureTextDXDYDZ(bUse);
        }
        /// <summary>
        /// Passes the node string without parsing it, and passes color and alpha without clamping.
        /// An alpha outside whatever range the control expects is therefore handled, or not, by the
        /// control alone.
        /// </summary>
        public virtual void SetObjectsColorAndAlpha(string strNodeIndex, uint color, ushort alpha)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SetObjectsColorAndAlpha", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetObjectsColorAndAlpha(strNodeIndex, color, alpha);
        }
        /// <summary>
        /// Takes no node list, unlike SetObjectsColorAndAlpha. Calling this and then
        /// SetVisibleObjectsAlpha makes two separate control calls, where
        /// SetVisibleObjectsColorAndAlpha sends both values in one.
        /// </summary>
        public virtual void SetVisibleObjectsColor(uint color)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SetVisibleObjectsColor", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetVisibleObjectsColor(color);
        }
        public virtual void SetVisibleObjectsAlpha(ushort alpha)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SetVisibleObjectsAlpha", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetVisibleObjectsAlpha(alpha);
        }
        public virtual void SetVisibleObjectsColorAndAlpha(uint color, ushort alpha)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SetVisibleObjectsColorAndAlpha", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetVisibleObjectsColorAndAlpha(color, alpha);
        }
        /// <summary>
        /// Takes no arguments and returns nothing, so the wrapper cannot tell the caller whether
        /// anything was started. A failure shows only as an exception from the ocx call, which
        /// propagates because nothing here catches it.
        /// </summary>
        public virtual void AddGeoLinkedAreaMeasure()
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("AddGeoLinkedAreaMeasure", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddGeoLinkedAreaMeasure();
        }
        public virtual void AddGeoOnePointFixedLinkedDistanceMeasure()
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("AddGeoOnePointFixedLinkedDistanceMeasure", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddGeoOnePointFixedLinkedDistanceMeasure();
        }
        /// <summary>
        /// Passes the file name as given. The wrapper neither checks the path nor catches I/O
        /// errors, so a bad path leads to whatever the control call throws or does.
        /// </summary>
        public virtual void ReadAniKeyAnimationFromFile(string strFileName)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("ReadAniKeyAnimationFromFile", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ReadAniKeyAnimationFromFile(strFileName);
        }
        /// <summary>
        /// Shares the same unchecked file-name handling as the reader above. Writing to a name that
        /// the control cannot open is not detected before the call.
        /// </summary>
        public virtual void WriteAniKeyAnimationFile(string strFileName)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("WriteAniKeyAnimationFile", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.WriteAniKeyAnimationFile(strFileName);
        }
        /// <summary>
        /// The wrapper code matches ReadAniKeyAnimationFromFile line for line and differs only in
        /// the control member it calls. Any difference in how loaded keys are combined therefore
        /// lives entirely in the control.
        /// </summary>
        public virtual void ReadAndAddAniKeyAnimationFromFile(string strFileName)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("ReadAndAddAniKeyAnimationFromFile", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ReadAndAddAniKeyAnimationFromFile(strFileName);
        }
        /// <summary>
        /// Passes strAniIdxArr and nIdListNum separately without comparing them, so a count that
        /// disagrees with the string is forwarded as is. The count is a ushort, capped at 65535,
        /// while AddGroupNodes takes its count as an int.
        /// </summary>
        public virtual void WriteAniKeyAnimationSelection(string strFileName, string strAniIdxArr, ushort nIdListNum)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("WriteAniKeyAnimationSelection", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.WriteAniKeyAnimationSelection(strFileName, strAniIdxArr, nIdListNum);
        }
        /// <summary>
        /// Sends the bounds in the order minX, minY, minZ, maxX, maxY, maxZ and never swaps them.
        /// For example, (10, 0, 0, 5, 1, 1) sends minX 10 and maxX 5 unchanged, and the returned
        /// string comes back unparsed.
        /// </summary>
        public virtual string GetZoneInnerObjects(float minX, float minY, float minZ, float maxX, float maxY, float maxZ, ushort crossBoundBox)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("GetZoneInnerObjects", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetZoneInnerObjects(minX, minY, minZ, maxX, maxY, maxZ, crossBoundBox);
        }
        /// <summary>
        /// Returns the control's ushort for item iD. That type matches what SetReviewItemCustomFlag
        /// accepts and what ShowReviewItemCustom and DeleteReviewItemCustom take as customFlag, so
        /// the value can be passed on without conversion.
        /// </summary>
        public virtual ushort GetReviewItemCustomFlag(ushort iD)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("GetReviewItemCustomFlag", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetReviewItemCustomFlag(iD);
        }
        public virtual void SetReviewItemCustomFlag(ushort iD, ushort fLAG)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SetReviewItemCustomFlag", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetReviewItemCustomFlag(iD, fLAG);
        }
        /// <summary>
        /// Sends the position triple before the text triple. Because all six values are floats,
        /// mixing the two groups up compiles and is forwarded without error. The returned ushort
        /// has the type the SetReviewItem methods take as iD.
        /// </summary>
        public virtual ushort AddSurfaceNoteCustom(string title, float posX, float posY, float posZ, float textX, 
                float textY, float textZ)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("AddSurfaceNoteCustom", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddSurfaceNoteCustom(title, posX, posY, posZ, textX, textY, textZ);
        }
        /// <summary>
        /// Takes screen coordinates as floats, unlike the ushort screen positions of
        /// SelectModelByScreenPos and SetBoxZoom. Fractional and negative values can therefore
        /// reach the control here.
        /// </summary>
        public virtual ushort Add2DNoteCustom(string title, float screenX, float screenY)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("Add2DNoteCustom", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Add2DNoteCustom(title, screenX, screenY);
        }
        public virtual ushort Add3DNoteCustom(string title, float x, float y, float z)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("Add3DNoteCustom", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Add3DNoteCustom(title, x, y, z);
        }
        /// <summary>
        /// Passes the packed uint color as is. Any channel ordering inside the value is decided by
        /// the control, not by this wrapper.
        /// </summary>
        public virtual void SetReviewItemBackgroundColor(ushort iD, uint color)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SetReviewItemBackgroundColor", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetReviewItemBackgroundColor(iD, color);
        }
        public virtual void SetReviewItemFontColor(ushort iD, uint color)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SetReviewItemFontColor", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetReviewItemFontColor(iD, color);
        }
        /// <summary>
        /// Passes the size unchecked, so zero or very large sizes reach the control unchanged.
        /// </summary>
        public virtual void SetReviewItemFontSize(ushort iD, ushort size)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SetReviewItemFontSize", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetReviewItemFontSize(iD, size);
        }
        /// <summary>
        /// Selects items by the pair reviewType and customFlag rather than by one id.
        /// DeleteReviewItemCustom takes the same pair in the same order, so the same two values
        /// address the same set in both calls.
        /// </summary>
        public virtual void ShowReviewItemCustom(ushort reviewType, ushort customFlag, ushort show)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("ShowReviewItemCustom", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowReviewItemCustom(reviewType, customFlag, show);
        }
        public virtual void DeleteReviewItemCustom(ushort reviewType, ushort customFlag)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("DeleteReviewItemCustom", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteReviewItemCustom(reviewType, customFlag);
        }
        /// <summary>
        /// Takes a single node index as a uint, while the locked-hidden list methods take node
        /// lists as strings. A caller holding a string index must convert it before calling.
        /// </summary>
        public virtual ushort GetEnableUnlockedHidden(uint nodeIndex)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("GetEnableUnlockedHidden", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetEnableUnlockedHidden(nodeIndex);
        }
        /// <summary>
        /// Forwards the node list string unparsed. Malformed lists, empty strings or duplicate
        /// entries are handled only by the control.
        /// </summary>
        public virtual void AddLockedHiddenNodes(string strNodes)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("AddLockedHiddenNodes", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddLockedHiddenNodes(strNodes);
        }
        public virtual void ClearLockedHiddenNodes()
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("ClearLockedHiddenNodes", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ClearLockedHiddenNodes();
        }
        /// <summary>
        /// Sends two node-list strings, the delete list first and the remain list second. Since
        /// both are plain strings, swapping them compiles and is not detected here.
        /// </summary>
        public virtual void RemoveLockedHiddenNodes(string strDeleteNodes, string strRemainNodes)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("RemoveLockedHiddenNodes", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RemoveLockedHiddenNodes(strDeleteNodes, strRemainNodes);
        }
        /// <summary>
        /// Forwards the float as is, including zero, negative values or NaN. The getter below asks
        /// the control each time, because the wrapper keeps no copy.
        /// </summary>
        public virtual void SetResultViewSurroundShowRangeMulParam(float param)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SetResultViewSurroundShowRangeMulParam", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetResultViewSurroundShowRangeMulParam(param);
        }
        public virtual float GetResultViewSurroundShowRangeMulParam()
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("GetResultViewSurroundShowRangeMulParam", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetResultViewSurroundShowRangeMulParam();
        }
        public virtual void ShowLinkedDistanceAccValue(ushort bShow)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("ShowLinkedDistanceAccValue", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowLinkedDistanceAccValue(bShow);
        }
        public virtual void SetFormMainActivate(ushort bActivate)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SetFormMainActivate", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetFormMainActivate(bActivate);
        }
        /// <summary>
        /// Takes title and description followed by the same eight style arguments, in the same
        /// order, that SetReviewItemExtStyle takes after iD. Unlike AddSurfaceNoteCustom it returns
        /// nothing, so this wrapper gives the caller no id.
        /// </summary>
        public virtual void AddSurfaceNoteEx(string title, string description, ushort useExtStyle, string roundText, ushort fontSize, float roundRadius, uint roundTextColor, 	uint roundBackColor, ushort useTextRectangle, ushort frontBack)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("AddSurfaceNoteEx", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddSurfaceNoteEx(title, description, useExtStyle, roundText, fontSize, roundRadius, roundTextColor, roundBackColor, useTextRectangle, frontBack);
        }
        /// <summary>
        /// Forwards nine arguments unchanged. The paired GetReviewItemExtStyle returns a single
        /// string that the wrapper does not split back into these fields.
        /// </summary>
        public virtual void SetReviewItemExtStyle(ushort iD, ushort useExtStyle, string roundText, ushort fontSize, float roundRadius, uint roundTextColor, uint roundBackColor, ushort useTextRectangle, ushort frontBack)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SetReviewItemExtStyle", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetReviewItemExtStyle(iD, useExtStyle, roundText, fontSize, roundRadius, roundTextColor, roundBackColor, useTextRectangle, frontBack);
        }
        public virtual string GetReviewItemExtStyle(ushort iD)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("GetReviewItemExtStyle", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetReviewItemExtStyle(iD);
        }
        /// <summary>
        /// Sends the id string unparsed along with two ushort switches. Whether a progress bar
        /// appears, and how long the call blocks, depend on the control.
        /// </summary>
        public virtual void LoadMultiNodes(string nodeIds, ushort showNode, ushort showProgressBar)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("LoadMultiNodes", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LoadMultiNodes(nodeIds, showNode, showProgressBar);
        }
        public virtual void SetUncheckToUnload(ushort bUse)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SetUncheckToUnload", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetUncheckToUnload(bUse);
        }
        /// <summary>
        /// Returns the control's string directly. Any format it has must be parsed by the caller.
        /// </summary>
        public virtual string GetLockedHiddenListExceptCursor()
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("GetLockedHiddenListExceptCursor", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetLockedHiddenListExceptCursor();
        }
        public virtual string GetPointOnSelectedModelNearByCOG()
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("GetPointOnSelectedModelNearByCOG", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPointOnSelectedModelNearByCOG();
        }
        public virtual string GetPointOnModelNearByCOG(string nodeIndex)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("GetPointOnModelNearByCOG", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPointOnModelNearByCOG(nodeIndex);
        }
        /// <summary>
        /// Returns the control's ushort status without reading the file or interpreting the value,
        /// so checking that status is left to the caller.
        /// </summary>
        public virtual ushort SetLicenseFile(string file)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SetLicenseFile", ActiveXInvokeKind.MethodInvoke);
            }
            // Holding the result in _retVal before returning behaves the same as returning the
            // call directly, as the other wrappers do.
            ushort _retVal = ocx.SetLicenseFile(file);
            return _retVal;
        }
        public virtual ushort SetLicenseString(string licenseStr)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SetLicenseString", ActiveXInvokeKind.MethodInvoke);
            }
            ushort _retVal = ocx.SetLicenseString(licenseStr);
            return _retVal;
        }
        public virtual void SetRotateCameraByWorldCoordAxis(float rotateX, float rotateY, float rotateZ)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SetRotateCameraByWorldCoordAxis", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetRotateCameraByWorldCoordAxis(rotateX, rotateY, rotateZ);
        }
        /// <summary>
        /// Forwards both strings as given. The wrapper does not check that the path exists or that
        /// the type string is known.
        /// </summary>
        public virtual void SetLanguage(string strLanguageType, string strFilePath)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SetLanguage", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetLanguage(strLanguageType, strFilePath);
        }
        /// <summary>
        /// Sets the switch in the control only. IsUseCableItemDepthTest reads it back from the
        /// control, not from any field here.
        /// </summary>
        public virtual void UseCableItemDepthTest(ushort nUse)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("UseCableItemDepthTest", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.UseCableItemDepthTest(nUse);
        }
        public virtual ushort IsUseCableItemDepthTest()
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("IsUseCableItemDepthTest", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.IsUseCableItemDepthTest();
        }
        /// <summary>
        /// Deletion comes in three scopes: this method removes by item id, the next by ushort
        /// groupId, and DeleteAllCableItem removes everything. Each is a separate control call with
        /// no check here that the id exists.
        /// </summary>
        public virtual void DeleteCableItem(ushort iD)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("DeleteCableItem", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteCableItem(iD);
        }
        /// <summary>
        /// Cable group ids are ushort, unlike the int ids that CreateGroupBySelection returns. A
        /// value from one cannot be passed to the other without a cast.
        /// </summary>
        public virtual void DeleteCableItemByGroupID(ushort groupId)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("DeleteCableItemByGroupID", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteCableItemByGroupID(groupId);
        }
        public virtual void DeleteAllCableItem()
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("DeleteAllCableItem", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteAllCableItem();
        }
        public virtual void ShowCableItem(ushort iD, ushort nShow)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("ShowCableItem", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowCableItem(iD, nShow);
        }
        public virtual void ShowCableItemByGroupID(ushort groupId, ushort nShow)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("ShowCableItemByGroupID", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowCableItemByGroupID(groupId, nShow);
        }
        public virtual void ShowAllCableItem(ushort nShow)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("ShowAllCableItem", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowAllCableItem(nShow);
        }
        /// <summary>
        /// Takes lineCount, vertexCounts and vertexPoints as separate arguments and does not check
        /// them against one another, so a mismatch reaches the control unchanged. The returned
        /// ushort has the type ShowCableItem and DeleteCableItem take as iD.
        /// </summary>
        public virtual ushort AddCableItem(ushort groupId, uint lineColor, ushort shapeType, float fRadius, float fSize, ushort nShow, 
                    ushort lineCount, string vertexCounts, string vertexPoints)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("AddCableItem", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddCableItem(groupId, lineColor, shapeType, fRadius, fSize, nShow, 
                    lineCount, vertexCounts, vertexPoints);
        }
        /// <summary>
        /// Sends nOnlyShow first and the uint node index second. The returned string is handed back
        /// unparsed.
        /// </summary>
        public virtual string GetObjectProperty(ushort nOnlyShow, uint nNodeIndex)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("GetObjectProperty", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetObjectProperty(nOnlyShow, nNodeIndex);
        }
        public virtual void SetOGLFocus()
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SetOGLFocus", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetOGLFocus();
        }
        /// <summary>
        /// Returns a string, while SetMouseOverColor takes four floats. Turning the value returned
        /// here into arguments for the setter is left to the caller.
        /// </summary>
        public virtual string GetMouseOverColor()
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("GetMouseOverColor", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetMouseOverColor();
        }
        /// <summary>
        /// Sends the channels in the order alpha, red, green, blue. Passing them in red, green,
        /// blue, alpha order compiles, since all four are floats, but shifts every channel.
        /// </summary>
        public virtual void SetMouseOverColor(float fAlphaColor, float fRedColor, float fGreenColor, float fBlueColor)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SetMouseOverColor", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetMouseOverColor(fAlphaColor, fRedColor, fGreenColor, fBlueColor);
        }
        /// <summary>
        /// Generate, terminate and regenerate each go straight to the control. The wrapper keeps no
        /// flag for a running job, so any call order, or a repeated call, is passed through, and
        /// whatever ordering the control needs is not enforced here.
        /// </summary>
        public virtual void GenPreselectEdgeByThread()
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("GenPreselectEdgeByThread", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GenPreselectEdgeByThread();
        }
        public virtual void TerminateGenPreselectEdgeByThread()
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("TerminateGenPreselectEdgeByThread", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.TerminateGenPreselectEdgeByThread();
        }
        public virtual void ReGenPreselectEdgeByThread()
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("ReGenPreselectEdgeByThread", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ReGenPreselectEdgeByThread();
        }
        public virtual void ShowPreselectEdge(ushort bUse)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("ShowPreselectEdge", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowPreselectEdge(bUse);
        }
        public virtual void ShowPreselectVertex(ushort bUse)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("ShowPreselectVertex", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowPreselectVertex(bUse);
        }
        public virtual void UsePreselectEdgeByNode(ushort bUse)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("UsePreselectEdgeByNode", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.UsePreselectEdgeByNode(bUse);
        }
        /// <summary>
        /// Sends a position triple, an axis triple, axisLength and crossBoundBox in that order. The
        /// last argument has the same ushort type and name as the final parameter of
        /// GetZoneInnerObjects.
        /// </summary>
        public virtual string GetObjectsInObbArea(float posX, float posY, float posZ, float axisX, float axisY, float axisZ, float axisLength, ushort crossBoundBox)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("GetObjectsInObbArea", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetObjectsInObbArea(posX, posY, posZ, axisX, axisY, axisZ, axisLength, crossBoundBox);
        }
        /// <summary>
        /// Takes three rotation values followed by a point. By contrast,
        /// SetRotateCameraByWorldCoordAxis takes only the three rotations and
        /// SetRotateCameraByPivot takes two.
        /// </summary>
        public virtual void SetRotateCameraByPoint(float fRotateXAxis, float fRotateYAxis, float fRotateZAxis, float fPointX, float fPointY, float fPointZ)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SetRotateCameraByPoint", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetRotateCameraByPoint(fRotateXAxis, fRotateYAxis, fRotateZAxis, fPointX, fPointY, fPointZ);
        }
        /// <summary>
        /// Takes screen coordinates as ushort, so negative positions cannot be expressed. A mouse X
        /// of -5 cast unchecked to ushort becomes 65531 and is sent as that value.
        /// </summary>
        public virtual string GetModelXYPickWorldCoordPos(ushort x, ushort y)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("GetModelXYPickWorldCoordPos", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetModelXYPickWorldCoordPos(x, y);
        }
        /// <summary>
        /// Forwards seven arguments, including a ushort index, a ushort show switch and a packed
        /// uint font color. The wrapper does not limit the index or check that the position lies
        /// inside the view.
        /// </summary>
        public virtual void SetCustomMessage(ushort messageIndex, ushort show, string szText, ushort x, ushort y, ushort fontKind, 
                    uint fontColor)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SetCustomMessage", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetCustomMessage(messageIndex, show, szText, x, y, fontKind, fontColor);
        }
        public virtual void SetRotateCameraByPivot(float rotateX, float rotateY)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SetRotateCameraByPivot", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetRotateCameraByPivot(rotateX, rotateY);
        }
        /// <summary>
        /// Forwards one key event at a time and keeps no pressed state. A press sent without a
        /// matching release call is not corrected by the wrapper.
        /// </summary>
        public virtual void SetAvatarControlKeyPress(ushort cmdIndex, ushort pressed)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SetAvatarControlKeyPress", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetAvatarControlKeyPress(cmdIndex, pressed);
        }
        /// <summary>
        /// Returns the control's int result directly. The caller must interpret its meaning and
        /// handle any failure value.
        /// </summary>
        public virtual int SelectModelByScreenPos(ushort x, ushort y, ushort addSelectionNode)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SelectModelByScreenPos", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SelectModelByScreenPos(x, y, addSelectionNode);
        }
        public virtual string GetAvatarPosition()
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("GetAvatarPosition", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAvatarPosition();
        }
        public virtual string GetAvatarCameraPosition()
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("GetAvatarCameraPosition", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAvatarCameraPosition();
        }
        /// <summary>
        /// Sends the two corners in the order given without reordering them. For example, (300,
        /// 200, 100, 50) is sent as is, with x1 greater than x2.
        /// </summary>
        public virtual void SetBoxZoom(ushort x1, ushort y1, ushort x2, ushort y2)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("SetBoxZoom", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetBoxZoom(x1, y1, x2, y2);
        }
        /// <summary>
        /// Returns an int, the same type that DeleteGroup and AddGroupNodes take as nGroupID and
        /// that AddGroupAniKey takes as groupId. The result can be passed to them directly.
        /// </summary>
        public virtual int CreateGroupBySelection(string strTitle, string strDescription)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("CreateGroupBySelection", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateGroupBySelection(strTitle, strDescription);
        }
        public virtual void DeleteGroup(int nGroupID)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("DeleteGroup", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteGroup(nGroupID);
        }
        /// <summary>
        /// Returns a short and takes nIdListNum as an int. The count is not compared with the id
        /// string before both are forwarded.
        /// </summary>
        public virtual short AddGroupNodes(int nGroupID, string strAddGroupIDs, int nIdListNum)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("AddGroupNodes", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddGroupNodes(nGroupID, strAddGroupIDs, nIdListNum);
        }
        /// <summary>
        /// Forwards all sixteen arguments in declaration order, among them four ushort key
        /// switches, two uint colors and several float durations. Because neighbouring floats share
        /// a type, swapping two of them compiles and reaches the control unchanged.
        /// </summary>
        public virtual int AddGroupAniKey(float fTime, int groupId, ushort bShowKey, ushort bHideKey, ushort bChangeColorKey, ushort bBlinkColorKey, float fShowHideEffectSecondLength, float fShowHideEffectMoveLength, string strAxis, float fChangeColorEffectSecondLength, ushort bChangeColorEffectRestoreSrcColor, uint colChangeColorEffectColor, float fBlinkColorEffectSecondLength, ushort bBlinkColorEffectRestoreState, uint colBlinkColorEffectColor, string strTitle)
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("AddGroupAniKey", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddGroupAniKey(fTime, groupId, bShowKey, bHideKey, bChangeColorKey, bBlinkColorKey, fShowHideEffectSecondLength, fShowHideEffectMoveLength, strAxis, fChangeColorEffectSecondLength, bChangeColorEffectRestoreSrcColor, colChangeColorEffectColor, fBlinkColorEffectSecondLength, bBlinkColorEffectRestoreState, colBlinkColorEffectColor, strTitle);
        }
        /// <summary>
        /// Returns the control's string unparsed. Any structure inside it must be decoded by the
        /// caller.
        /// </summary>
        public virtual string GetAnimationGroupMarkerDataString()
        {
            if(ocx == null)
            {
                throw new InvalidActiveXStateException("GetAnimationGroupMarkerDataString", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAnimationGroupMarkerDataString();
        }
    }
}

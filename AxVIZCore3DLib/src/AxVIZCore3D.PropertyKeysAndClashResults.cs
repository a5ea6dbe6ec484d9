/*
 * Exposes a batch of operations of a hosted ActiveX control to .NET code, wrapping each one in a
 * public virtual method on this AxHost subclass. Every method follows the same pattern: it reads
 * the shared ocx field and, when that field is null, throws InvalidActiveXStateException with its
 * own name and MethodInvoke as the invoke kind. Otherwise it forwards its arguments unchanged, in
 * the same order, to the same-named member of ocx and returns that member's result as is. No
 * method keeps state, converts a value or checks a range, so every meaning of flags, ids, colours
 * and strings rests with the control. Because the methods are virtual, a subclass can override any
 * single call to intercept or log it, as long as it keeps the null guard or calls base.
 */
using System.Windows.Forms;

namespace AxVIZCore3DLib
{
    public partial class AxVIZCore3D : AxHost {

		/// <summary>
		/// The guard runs before anything touches ocx, so a call while ocx is null fails with a
		/// WinForms exception naming "DebugTrace" rather than a NullReferenceException. Each method
		/// below repeats this guard with its own name string, so renaming a method means renaming
		/// that literal too, or error reports will name the wrong call.
		/// </summary>
		public virtual void DebugTrace(uint nCommand) { if (ocx == null) { throw new InvalidActiveXStateException("DebugTrace", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.DebugTrace(nCommand);}
		/// <summary>
		/// The flag is a ushort, not a bool, so callers pass a number; any value from 0 to 65535
		/// reaches the control without being clamped or mapped.
		/// </summary>
		public virtual void EnableAutoFit(ushort nEnable) { if (ocx == null) { throw new InvalidActiveXStateException("EnableAutoFit", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.EnableAutoFit(nEnable);}
		/// <summary>
		/// Colour arrives as four separate floats after the ushort switch and is forwarded in the
		/// order red, green, blue, alpha. Because all four share one type, swapping two arguments
		/// here or at a call site would still compile but would silently change the colour.
		/// </summary>
		public virtual void SetInterSectionLineParam(ushort nForcedColor, float fRed, float fGreen, float fBlue, float fAlpha) { if (ocx == null) { throw new InvalidActiveXStateException("SetInterSectionLineParam", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.SetInterSectionLineParam(nForcedColor, fRed, fGreen, fBlue, fAlpha);}
		/// <summary>
		/// The getter returns one string rather than the five values its setter takes, so splitting
		/// it back into parts is left to the caller; the wrapper neither parses nor checks it.
		/// </summary>
		public virtual string GetInterSectionLineParam() {if (ocx == null) { throw new InvalidActiveXStateException("GetInterSectionLineParam", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetInterSectionLineParam();}
		/// <summary>
		/// The alpha is returned as the float the control gives.
		/// </summary>
		public virtual float GetClashTestSurroundViewModeAlpha() {if (ocx == null) { throw new InvalidActiveXStateException("GetClashTestSurroundViewModeAlpha", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetClashTestSurroundViewModeAlpha();}
		/// <summary>
		/// The float goes to ocx exactly as given; NaN, negative numbers or values above 1 are not
		/// rejected here.
		/// </summary>
		public virtual void SetClashTestSurroundViewModeAlpha(float fAlpha) { if (ocx == null) { throw new InvalidActiveXStateException("SetClashTestSurroundViewModeAlpha", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.SetClashTestSurroundViewModeAlpha(fAlpha);}
		/// <summary>
		/// This alpha has its own getter and setter on ocx, separate from the pair above, so
		/// through this wrapper setting one never changes what the other returns.
		/// </summary>
		public virtual float GetClashTestSurroundViewModeOneColorAlpha() {if (ocx == null) { throw new InvalidActiveXStateException("GetClashTestSurroundViewModeOneColorAlpha", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetClashTestSurroundViewModeOneColorAlpha();}
		public virtual void SetClashTestSurroundViewModeOneColorAlpha(float fAlpha) { if (ocx == null) { throw new InvalidActiveXStateException("SetClashTestSurroundViewModeOneColorAlpha", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.SetClashTestSurroundViewModeOneColorAlpha(fAlpha);}
		/// <summary>
		/// This getter returns a ushort, the same type its setter takes, so a value read here can
		/// be written straight back without a cast.
		/// </summary>
		public virtual ushort GetReviewMeasureItemTextBackTransparent() {if (ocx == null) { throw new InvalidActiveXStateException("GetReviewMeasureItemTextBackTransparent", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetReviewMeasureItemTextBackTransparent();}
		public virtual void SetReviewMeasureItemTextBackTransparent(ushort nTransparent) { if (ocx == null) { throw new InvalidActiveXStateException("SetReviewMeasureItemTextBackTransparent", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.SetReviewMeasureItemTextBackTransparent(nTransparent);}
		/// <summary>
		/// Twelve arguments are forwarded by position. strResultIds carries the result ids in a
		/// single string, while nPointCount is a separate ushort, and nothing here checks that the
		/// two agree. The colour order here is alpha, red, green, blue, unlike
		/// SetInterSectionLineParam, which puts alpha last.
		/// </summary>
		public virtual void SetClashTestResultPointsInfo(ushort nTaskId, short nTranslationId, string strResultIds, ushort nPointCount, ushort nShow, float fRadius, ushort nScreenValue, float fAlphaColor, float fRedColor, float fGreenColor, float fBlueColor, ushort nShowNum) { if (ocx == null) { throw new InvalidActiveXStateException("SetClashTestResultPointsInfo", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.SetClashTestResultPointsInfo(nTaskId, nTranslationId, strResultIds, nPointCount, nShow, fRadius, nScreenValue, fAlphaColor, fRedColor, fGreenColor, fBlueColor, nShowNum);}
		/// <summary>
		/// Unlike the plural form above, this takes one explicit position as three floats and no
		/// task, translation or result id. It adds nShape and drops nShowNum, so the two calls
		/// cannot share an argument list.
		/// </summary>
		public virtual void SetClashTestResultPointInfo(ushort nShow, float fHotPointX, float fHotPointY, float fHotPointZ, float fRadius, ushort nScreenValue, float fAlphaColor, float fRedColor, float fGreenColor, float fBlueColor, ushort nShape) { if (ocx == null) { throw new InvalidActiveXStateException("SetClashTestResultPointInfo", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.SetClashTestResultPointInfo(nShow, fHotPointX, fHotPointY, fHotPointZ, fRadius, nScreenValue, fAlphaColor, fRedColor, fGreenColor, fBlueColor, nShape);}
		/// <summary>
		/// A result item is addressed by a ushort task id, a short translation id and a uint result
		/// id, and the flag, image and comment methods below use this same triple in the same
		/// order. The flag comes back as a short but the setter takes a ushort, so writing a read
		/// value back needs a cast; in an unchecked context a short of -1 becomes 65535.
		/// </summary>
		public virtual short GetClashTestResultItemFlag(ushort nTaskId, short nTranslationId, uint nResultId) {if (ocx == null) { throw new InvalidActiveXStateException("GetClashTestResultItemFlag", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetClashTestResultItemFlag(nTaskId, nTranslationId, nResultId);}
		public virtual void SetClashTestResultItemFlag(ushort nTaskId, short nTranslationId, uint nResultId, ushort nFlag) { if (ocx == null) { throw new InvalidActiveXStateException("SetClashTestResultItemFlag", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.SetClashTestResultItemFlag(nTaskId, nTranslationId, nResultId, nFlag);}
		/// <summary>
		/// The path string reaches the control untouched; the wrapper neither checks that the file
		/// exists nor resolves a relative path.
		/// </summary>
		public virtual void AddBackgroundImage(string file) { if (ocx == null) { throw new InvalidActiveXStateException("AddBackgroundImage", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.AddBackgroundImage(file);}
		public virtual void SetModelPlasticMode(ushort nEnable) { if (ocx == null) { throw new InvalidActiveXStateException("SetModelPlasticMode", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.SetModelPlasticMode(nEnable);}
		public virtual ushort GetModelPlasticMode() {if (ocx == null) { throw new InvalidActiveXStateException("GetModelPlasticMode", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetModelPlasticMode();}
		/// <summary>
		/// Here the colour is a single uint with alpha as a separate float, while
		/// GetModelPlasticModeColor returns a string, so a read value cannot be passed back without
		/// the caller converting it.
		/// </summary>
		public virtual void SetModelPlasticModeColor(float fAlpha, uint color) { if (ocx == null) { throw new InvalidActiveXStateException("SetModelPlasticModeColor", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.SetModelPlasticModeColor(fAlpha, color);}
		public virtual string GetModelPlasticModeColor() {if (ocx == null) { throw new InvalidActiveXStateException("GetModelPlasticModeColor", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetModelPlasticModeColor();}
		public virtual ushort GetWalkThroughModeKeyInputLock() {if (ocx == null) { throw new InvalidActiveXStateException("GetWalkThroughModeKeyInputLock", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetWalkThroughModeKeyInputLock();}
		public virtual void SetWalkThroughModeKeyInputLock(ushort nLock) { if (ocx == null) { throw new InvalidActiveXStateException("SetWalkThroughModeKeyInputLock", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.SetWalkThroughModeKeyInputLock(nLock);}
		public virtual string GetModelFileNameInReviewData(string reviewFile) {if (ocx == null) { throw new InvalidActiveXStateException("GetModelFileNameInReviewData", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetModelFileNameInReviewData(reviewFile);}
		/// <summary>
		/// The result is held in ret and then returned, which gives the same value as returning the
		/// call directly; the ushort comes from the control and is not interpreted here.
		/// </summary>
		public virtual ushort RegisterRuntimeKey(string product, string runtimekey) {if (ocx == null) { throw new InvalidActiveXStateException("RegisterRuntimeKey", AxHost.ActiveXInvokeKind.MethodInvoke);} ushort ret= ocx.RegisterRuntimeKey(product, runtimekey);return ret;}
		public virtual void EnableAnimation(ushort nEnable) { if (ocx == null) { throw new InvalidActiveXStateException("EnableAnimation", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.EnableAnimation(nEnable);}
		/// <summary>
		/// This getter returns a short while its setter takes a ushort, and the measure-item getter
		/// returns a ushort. A caller copying the setting between the two kinds of item must
		/// therefore convert types.
		/// </summary>
		public virtual short GetReviewNoteItemTextBackTransparent() {if (ocx == null) { throw new InvalidActiveXStateException("GetReviewNoteItemTextBackTransparent", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetReviewNoteItemTextBackTransparent();}
		public virtual void SetReviewNoteItemTextBackTransparent(ushort nTransparent) { if (ocx == null) { throw new InvalidActiveXStateException("SetReviewNoteItemTextBackTransparent", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.SetReviewNoteItemTextBackTransparent(nTransparent);}
		/// <summary>
		/// The distance comes back as a string, not a number, and any parsing into coordinates is
		/// left to the caller; GetRotatedAngle follows the same pattern.
		/// </summary>
		public virtual string GetMovedDistance() {if (ocx == null) { throw new InvalidActiveXStateException("GetMovedDistance", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetMovedDistance();}
		public virtual string GetPropertyKeys() {if (ocx == null) { throw new InvalidActiveXStateException("GetPropertyKeys", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetPropertyKeys();}
		/// <summary>
		/// Maps a uint index to an int id, while GetNodeIndex maps a uint id to an int index. Both
		/// return int, so a negative result from the control passes through, and nothing here
		/// checks that the two calls are inverses.
		/// </summary>
		public virtual int GetNodeId(uint nIndex) {if (ocx == null) { throw new InvalidActiveXStateException("GetNodeId", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetNodeId(nIndex);}
		public virtual int GetNodeIndex(uint nID) {if (ocx == null) { throw new InvalidActiveXStateException("GetNodeIndex", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetNodeIndex(nID);}
		public virtual string GetHidedObjectsStr() {if (ocx == null) { throw new InvalidActiveXStateException("GetHidedObjectsStr", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetHidedObjectsStr();}
		public virtual void RebuildPropertyTree() { if (ocx == null) { throw new InvalidActiveXStateException("RebuildPropertyTree", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.RebuildPropertyTree();}
		/// <summary>
		/// The four property-key methods share one argument shape: a uint node index, the key
		/// string or strings, then nRecursive and nTarget as ushort. UpdatePropertyValue puts the
		/// value after the key, and ChangePropertyKey puts the old key before the new one; swapping
		/// those strings would still compile.
		/// </summary>
		public virtual void AddPropertyKey(uint nIndex, string strKey, ushort nRecursive, ushort nTarget) { if (ocx == null) { throw new InvalidActiveXStateException("AddPropertyKey", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.AddPropertyKey(nIndex, strKey, nRecursive, nTarget);}
		public virtual void UpdatePropertyValue(uint nIndex, string strKey, string strValue, ushort nRecursive, ushort nTarget) { if (ocx == null) { throw new InvalidActiveXStateException("UpdatePropertyValue", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.UpdatePropertyValue(nIndex, strKey, strValue, nRecursive, nTarget);}
		public virtual void RemovePropertyKey(uint nIndex, string strKey, ushort nRecursive, ushort nTarget) { if (ocx == null) { throw new InvalidActiveXStateException("RemovePropertyKey", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.RemovePropertyKey(nIndex, strKey, nRecursive, nTarget);}
		public virtual void ChangePropertyKey(uint nIndex, string strOldKey, string strNewKey, ushort nRecursive, ushort nTarget) { if (ocx == null) { throw new InvalidActiveXStateException("ChangePropertyKey", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.ChangePropertyKey(nIndex, strOldKey, strNewKey, nRecursive, nTarget);}
		public virtual string GetRotatedAngle() {if (ocx == null) { throw new InvalidActiveXStateException("GetRotatedAngle", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetRotatedAngle();}
		/// <summary>
		/// strIndexList packs the node indices into one string, unlike the single uint index the
		/// per-node methods take, and visibility is passed as a ushort rather than a bool.
		/// </summary>
		public virtual void ShowObjects(string strIndexList, ushort bVisible) { if (ocx == null) { throw new InvalidActiveXStateException("ShowObjects", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.ShowObjects(strIndexList, bVisible);}
		public virtual void SetClashTestCheckAsm(ushort nTaskId, ushort nTarget, ushort nCheckAsm) { if (ocx == null) { throw new InvalidActiveXStateException("SetClashTestCheckAsm", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.SetClashTestCheckAsm(nTaskId, nTarget, nCheckAsm);}
		/// <summary>
		/// The getter returns a short while SetClashTestCheckAsm takes a ushort. These entries are
		/// addressed by task id and nTarget only, with no translation or result id.
		/// </summary>
		public virtual short GetClashTestCheckAsm(ushort nTaskId, ushort nTarget) {if (ocx == null) { throw new InvalidActiveXStateException("GetClashTestCheckAsm", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetClashTestCheckAsm(nTaskId, nTarget);}
		public virtual ushort GetModelDataChanged() {if (ocx == null) { throw new InvalidActiveXStateException("GetModelDataChanged", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetModelDataChanged();}
		public virtual void EnableInertiaRotateMode(ushort nEnable) { if (ocx == null) { throw new InvalidActiveXStateException("EnableInertiaRotateMode", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.EnableInertiaRotateMode(nEnable);}
		/// <summary>
		/// Beyond the result triple, this passes the image index and type, then width, height and
		/// quality as ushort, two fit flags, a packed uint spaceColor and nWindowSize. The ushort
		/// type caps each dimension at 65535, and the string result is returned unchanged.
		/// </summary>
		public virtual string GetClashTestCurrentResultItemImage(ushort nTaskId, short nTranslationId, uint nResultId, ushort nImageIndex, ushort nImageType, ushort nWidth, ushort nHeight, ushort nQuality, ushort nFitInBound, ushort nFitForced, uint spaceColor, ushort nWindowSize) {if (ocx == null) { throw new InvalidActiveXStateException("GetClashTestCurrentResultItemImage", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetClashTestCurrentResultItemImage(nTaskId, nTranslationId, nResultId, nImageIndex, nImageType, nWidth, nHeight, nQuality, nFitInBound, nFitForced, spaceColor, nWindowSize);}
		/// <summary>
		/// Takes the same first five arguments, in the same order, as the image getter above and
		/// SetClashTestResultItemImage, so all three address an image by one five-part tuple.
		/// </summary>
		public virtual void DeleteClashTestResultItemImage(ushort nTaskId, short nTranslationId, uint nResultId, ushort nImageIndex, ushort nImageType) { if (ocx == null) { throw new InvalidActiveXStateException("DeleteClashTestResultItemImage", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.DeleteClashTestResultItemImage(nTaskId, nTranslationId, nResultId, nImageIndex, nImageType);}
		/// <summary>
		/// Differs from the calls above by taking the path of an imported result file first,
		/// followed by the same five-part image address.
		/// </summary>
		public virtual string ExtractClashTestResultImage(string importedClashTestResultFile, ushort nTaskId, short nTranslationId, uint nResultId, ushort nImageIndex, ushort nImageType) {if (ocx == null) { throw new InvalidActiveXStateException("ExtractClashTestResultImage", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.ExtractClashTestResultImage(importedClashTestResultFile, nTaskId, nTranslationId, nResultId, nImageIndex, nImageType);}
		public virtual string GetTemporaryPath() {if (ocx == null) { throw new InvalidActiveXStateException("GetTemporaryPath", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetTemporaryPath();}
		public virtual uint GetTriangleCount() {if (ocx == null) { throw new InvalidActiveXStateException("GetTriangleCount", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetTriangleCount();}
		public virtual string GetObject(uint nIndex) {if (ocx == null) { throw new InvalidActiveXStateException("GetObject", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetObject(nIndex);}
		/// <summary>
		/// Set and Clear take a short nCommentType, but GetClashTestResultComment takes none and
		/// returns one string for the whole item, so reading back a single comment type is left to
		/// the caller.
		/// </summary>
		public virtual void SetClashTestResultComment(ushort nTaskId, short nTranslationId, uint nResultId, short nCommentType, string strComment) { if (ocx == null) { throw new InvalidActiveXStateException("SetClashTestResultComment", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.SetClashTestResultComment(nTaskId, nTranslationId, nResultId, nCommentType, strComment);}
		public virtual string GetClashTestResultComment(ushort nTaskId, short nTranslationId, uint nResultId) {if (ocx == null) { throw new InvalidActiveXStateException("GetClashTestResultComment", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetClashTestResultComment(nTaskId, nTranslationId, nResultId);}
		public virtual void ClearClashTestResultComment(ushort nTaskId, short nTranslationId, uint nResultId, short nCommentType) { if (ocx == null) { throw new InvalidActiveXStateException("ClearClashTestResultComment", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.ClearClashTestResultComment(nTaskId, nTranslationId, nResultId, nCommentType);}
		public virtual void DuplicateNodes() { if (ocx == null) { throw new InvalidActiveXStateException("DuplicateNodes", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.DuplicateNodes();}
		public virtual void RenameNode(uint nNodeIndex, string strNodeName) { if (ocx == null) { throw new InvalidActiveXStateException("RenameNode", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.RenameNode(nNodeIndex, strNodeName);}
		public virtual void EnableShapeCache(ushort nEnable) { if (ocx == null) { throw new InvalidActiveXStateException("EnableShapeCache", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.EnableShapeCache(nEnable);}
		public virtual void EnableAutoLoadModel(ushort nEnable) { if (ocx == null) { throw new InvalidActiveXStateException("EnableAutoLoadModel", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.EnableAutoLoadModel(nEnable);}
		/// <summary>
		/// Ids are uint here rather than the ushort and short mix of the clash methods, and the
		/// description comes before the author, so swapping the two strings would compile
		/// unnoticed.
		/// </summary>
		public virtual void UpdateMarkupComment(uint nReviewID, uint nCommentID, string szDescription, string szAuthor) { if (ocx == null) { throw new InvalidActiveXStateException("UpdateMarkupComment", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.UpdateMarkupComment(nReviewID, nCommentID, szDescription, szAuthor);}
		public virtual void SetClashTestResultItemImage(ushort nTaskId, short nTranslationId, uint nResultId, ushort nImageIndex, ushort nImageType, string szFileName) { if (ocx == null) { throw new InvalidActiveXStateException("SetClashTestResultItemImage", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.SetClashTestResultItemImage(nTaskId, nTranslationId, nResultId, nImageIndex, nImageType, szFileName);}
		public virtual void ClearClashSessionIO() { if (ocx == null) { throw new InvalidActiveXStateException("ClearClashSessionIO", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.ClearClashSessionIO();}
		/// <summary>
		/// No field in this class records whether this mode is active, so nothing here pairs it
		/// with ReleaseOpenGLMemBufferMode; both calls go straight to ocx, and width and height are
		/// limited to 65535 by type.
		/// </summary>
		public virtual void SetOpenGLMemBufferMode(ushort nWidth, ushort nHeight) { if (ocx == null) { throw new InvalidActiveXStateException("SetOpenGLMemBufferMode", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.SetOpenGLMemBufferMode(nWidth, nHeight);}
		/// <summary>
		/// Compared with GetClashTestCurrentResultItemImage, this keeps the five-part image address
		/// and quality but drops the size, fit, colour and window arguments.
		/// </summary>
		public virtual string GetClashTestCurrentResultItemImageBuffer(ushort nTaskId, short nTranslationId, uint nResultId, ushort nImageIndex, ushort nImageType, ushort nQuality) {if (ocx == null) { throw new InvalidActiveXStateException("GetClashTestCurrentResultItemImageBuffer", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetClashTestCurrentResultItemImageBuffer(nTaskId, nTranslationId, nResultId, nImageIndex, nImageType, nQuality);}
		public virtual void ReleaseOpenGLMemBufferMode(ushort nNeedCameraRestore) { if (ocx == null) { throw new InvalidActiveXStateException("ReleaseOpenGLMemBufferMode", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.ReleaseOpenGLMemBufferMode(nNeedCameraRestore);}
		/// <summary>
		/// Resolves a path string to an int id, the same return type as GetNodeId, so the results
		/// of the two calls can be compared directly.
		/// </summary>
		public virtual int GetNodeIdByNodePath(string strNodePath) {if (ocx == null) { throw new InvalidActiveXStateException("GetNodeIdByNodePath", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetNodeIdByNodePath(strNodePath);}
		public virtual ushort IsShowAvatar() {if (ocx == null) { throw new InvalidActiveXStateException("IsShowAvatar", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.IsShowAvatar();}
		public virtual void SetCameraRotateWithUpVector(ushort nUse) { if (ocx == null) { throw new InvalidActiveXStateException("SetCameraRotateWithUpVector", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.SetCameraRotateWithUpVector(nUse);}
		public virtual ushort GetCameraRotateWithUpVector() {if (ocx == null) { throw new InvalidActiveXStateException("GetCameraRotateWithUpVector", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetCameraRotateWithUpVector();}
		/// <summary>
		/// The up vector goes in as three floats but comes back from the getter as one string, so a
		/// read value must be parsed before it can be set again.
		/// </summary>
		public virtual void SetCameraRotateUpVector(float x, float y, float z) { if (ocx == null) { throw new InvalidActiveXStateException("SetCameraRotateUpVector", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.SetCameraRotateUpVector(x, y, z);}
		public virtual string GetCameraRotateUpVector() {if (ocx == null) { throw new InvalidActiveXStateException("GetCameraRotateUpVector", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetCameraRotateUpVector();}
		/// <summary>
		/// Nine arguments are forwarded by position; the two colours are packed uint values,
		/// fontSize and upStepCnt are capped at 65535 by type, and roundRadius is the only float.
		/// </summary>
		public virtual void AddSurfaceNoteWithPickNodeName(ushort useExtStyle, string roundText, ushort fontSize, float roundRadius, uint roundTextColor, uint roundBackColor, ushort useTextRectangle, ushort frontBack, ushort upStepCnt) { if (ocx == null) { throw new InvalidActiveXStateException("AddSurfaceNoteWithPickNodeName", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.AddSurfaceNoteWithPickNodeName(useExtStyle, roundText, fontSize, roundRadius, roundTextColor, roundBackColor, useTextRectangle, frontBack, upStepCnt);}
		public virtual void SetReviewItemLineColor(uint colLine) { if (ocx == null) { throw new InvalidActiveXStateException("SetReviewItemLineColor", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.SetReviewItemLineColor(colLine);}
		/// <summary>
		/// The colour is a uint in both directions, so a value read here can be passed back to
		/// SetReviewItemLineColor unchanged.
		/// </summary>
		public virtual uint GetReviewItemLineColor() {if (ocx == null) { throw new InvalidActiveXStateException("GetReviewItemLineColor", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetReviewItemLineColor();}
		/// <summary>
		/// The width is a float passed through unchanged, both ways.
		/// </summary>
		public virtual void SetReviewItemLineWidth(float lineWidth) { if (ocx == null) { throw new InvalidActiveXStateException("SetReviewItemLineWidth", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.SetReviewItemLineWidth(lineWidth);}
		public virtual float GetReviewItemLineWidth() {if (ocx == null) { throw new InvalidActiveXStateException("GetReviewItemLineWidth", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetReviewItemLineWidth();}
		/// <summary>
		/// Uses the same packed uint colour type as the line colour pair, so one colour value can
		/// be applied to both lines and arrow heads.
		/// </summary>
		public virtual void SetReviewItemArrowHeadColor(uint colArrowHead) { if (ocx == null) { throw new InvalidActiveXStateException("SetReviewItemArrowHeadColor", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.SetReviewItemArrowHeadColor(colArrowHead);}
		public virtual uint GetReviewItemArrowHeadColor() {if (ocx == null) { throw new InvalidActiveXStateException("GetReviewItemArrowHeadColor", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetReviewItemArrowHeadColor();}
		/// <summary>
		/// The size is passed unchanged, both ways, like the line width.
		/// </summary>
		public virtual void SetReviewItemArrowHeadSize(float fHeadSize) { if (ocx == null) { throw new InvalidActiveXStateException("SetReviewItemArrowHeadSize", AxHost.ActiveXInvokeKind.MethodInvoke);} ocx.SetReviewItemArrowHeadSize(fHeadSize);}
		/// <summary>
		/// The float comes straight from ocx on every call; the wrapper keeps no cached copy, so
		/// the value reflects only what the control reports at that moment.
		/// </summary>
		public virtual float GetReviewItemArrowHeadSize() {if (ocx == null) { throw new InvalidActiveXStateException("GetReviewItemArrowHeadSize", AxHost.ActiveXInvokeKind.MethodInvoke);} return ocx.GetReviewItemArrowHeadSize();}
	}
}

/*
 * Exposes avatar, selection-box, clash-test, undo/redo, screen capture and multi-section
 * operations of a hosted ActiveX control as public members of this AxHost-derived wrapper. Each
 * method first checks the shared ocx field. When ocx is null, it throws
 * AxHost.InvalidActiveXStateException tagged with its own name and MethodInvoke. Otherwise it
 * forwards its arguments unchanged to the same-named member of ocx and returns that member's
 * result as is. Nothing here caches state besides ocx, so any required order between calls is
 * enforced only by the control, and no flag or number is range-checked.
 */
using System.Windows.Forms;
using AxVIZCore3DLib;
namespace AxVIZCore3DLib {
    public partial class AxVIZCore3D : AxHost {
        /// <summary>
        /// The null test makes a call before the control exists, or after it is gone, raise the
        /// AxHost state exception instead of a NullReferenceException from ocx. The string literal
        /// must be kept equal to the method name, because that text is what the exception reports
        /// as the failing member.
        /// </summary>
        public virtual void ShowAvatar(ushort nShow) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ShowAvatar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowAvatar(nShow);
        }
        /// <summary>
        /// This setter and IsAvatarUseCollision read and write the same control state. The wrapper
        /// keeps no copy, so a later read returns what the control stored, which need not equal the
        /// ushort passed here.
        /// </summary>
        public virtual void SetAvatarUseCollision(ushort nUse) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetAvatarUseCollision", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetAvatarUseCollision(nUse);
        }
        /// <summary>
        /// The ushort result is returned untouched. Callers testing it should not assume only two
        /// values can come back, since nothing here narrows it.
        /// </summary>
        public virtual ushort IsAvatarUseCollision() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("IsAvatarUseCollision", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.IsAvatarUseCollision();
        }
        /// <summary>
        /// As with the collision setter, nUse reaches the control unchanged, including values other
        /// than zero and one.
        /// </summary>
        public virtual void SetAvatarUseGravity(ushort nUse) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetAvatarUseGravity", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetAvatarUseGravity(nUse);
        }
        /// <summary>
        /// Paired with SetAvatarUseGravity through control state only. Calling it right after the
        /// setter shows whether the control accepted the value.
        /// </summary>
        public virtual ushort IsAvatarUseGravity() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("IsAvatarUseGravity", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.IsAvatarUseGravity();
        }
        /// <summary>
        /// Follows the same guard-then-forward pattern. nUse is not validated before it crosses
        /// into the control.
        /// </summary>
        public virtual void SetAvatarUseBowWalk(ushort nUse) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetAvatarUseBowWalk", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetAvatarUseBowWalk(nUse);
        }
        public virtual ushort IsAvatarUseBowWalk() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("IsAvatarUseBowWalk", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.IsAvatarUseBowWalk();
        }
        /// <summary>
        /// fPoint and nAxisId are forwarded exactly as given. The returned string is produced
        /// entirely by the control, so the caller owns any parsing of its format.
        /// </summary>
        public virtual string GetFrameSnapString(float fPoint, ushort nAxisId) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetFrameSnapString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetFrameSnapString(fPoint, nAxisId);
        }
        /// <summary>
        /// A read-only query here. The mode value comes straight from the control with no
        /// conversion.
        /// </summary>
        public virtual ushort GetBackgroundMode() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetBackgroundMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetBackgroundMode();
        }
        /// <summary>
        /// SetMarineFrameFrontPos and GetMarineFrameFrontPos share the control's stored value. The
        /// wrapper does not remember nFrontPos between the two calls.
        /// </summary>
        public virtual void SetMarineFrameFrontPos(ushort nFrontPos) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetMarineFrameFrontPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetMarineFrameFrontPos(nFrontPos);
        }
        public virtual ushort GetMarineFrameFrontPos() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetMarineFrameFrontPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetMarineFrameFrontPos();
        }
        /// <summary>
        /// The setter and IsUseShipGridAsPositionMeasureCoord form a pair. Both use ushort rather
        /// than bool, so the caller chooses the numeric encoding.
        /// </summary>
        public virtual void UseShipGridAsPositionMeasureCoord(ushort nUseShipGrid) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("UseShipGridAsPositionMeasureCoord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.UseShipGridAsPositionMeasureCoord(nUseShipGrid);
        }
        public virtual ushort IsUseShipGridAsPositionMeasureCoord() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("IsUseShipGridAsPositionMeasureCoord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.IsUseShipGridAsPositionMeasureCoord();
        }
        /// <summary>
        /// Being virtual, this can be overridden in a subclass. An override that does not call base
        /// skips both the ocx null guard and the forward to the control.
        /// </summary>
        public virtual void EnableRender(ushort nEnable) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("EnableRender", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.EnableRender(nEnable);
        }
        /// <summary>
        /// Takes no coordinates. Whatever position results is worked out inside the control, so
        /// this wrapper supplies nothing but the call itself.
        /// </summary>
        public virtual void SetAvatarPosByMousePick() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetAvatarPosByMousePick", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetAvatarPosByMousePick();
        }
        /// <summary>
        /// Reads the state set by SetAvatarShowCollisionCylinder, returned as the control's raw
        /// ushort.
        /// </summary>
        public virtual ushort IsAvatarShowCollisionCylinder() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("IsAvatarShowCollisionCylinder", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.IsAvatarShowCollisionCylinder();
        }
        public virtual void SetAvatarShowCollisionCylinder(ushort nShow) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetAvatarShowCollisionCylinder", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetAvatarShowCollisionCylinder(nShow);
        }
        /// <summary>
        /// GetAvatarHeight and SetAvatarHeight exchange a float with the control. No rounding or
        /// unit conversion happens in between.
        /// </summary>
        public virtual float GetAvatarHeight() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetAvatarHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAvatarHeight();
        }
        /// <summary>
        /// fHeight is not checked here, so zero, negative, infinite or NaN values are passed on.
        /// Only the control decides whether to accept them.
        /// </summary>
        public virtual void SetAvatarHeight(float fHeight) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetAvatarHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetAvatarHeight(fHeight);
        }
        public virtual float GetAvatarCollisionRadius() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetAvatarCollisionRadius", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAvatarCollisionRadius();
        }
        /// <summary>
        /// Like the height setter, fRadius crosses unchecked. A value of 0 or below reaches the
        /// control as is.
        /// </summary>
        public virtual void SetAvatarCollisionRadius(float fRadius) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetAvatarCollisionRadius", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetAvatarCollisionRadius(fRadius);
        }
        /// <summary>
        /// nModel is forwarded as a plain ushort. GetAvatarModel returns whatever the control then
        /// reports.
        /// </summary>
        public virtual void SetAvatarModel(ushort nModel) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetAvatarModel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetAvatarModel(nModel);
        }
        public virtual ushort GetAvatarModel() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetAvatarModel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAvatarModel();
        }
        /// <summary>
        /// strNodeIndex is a string, not a number, and is passed as given, null included. The uint
        /// color is forwarded unchanged with no packing or unpacking in C#.
        /// </summary>
        public virtual void SetObjectsColor(string strNodeIndex, uint color) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetObjectsColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetObjectsColor(strNodeIndex, color);
        }
        /// <summary>
        /// Returns a string even though SetObjectsColor takes a uint. A caller comparing the two
        /// values has to convert the string form itself.
        /// </summary>
        public virtual string GetObjectsColor(string strNodeIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetObjectsColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetObjectsColor(strNodeIndex);
        }
        /// <summary>
        /// bUse is a ushort, not a bool. The matching getter returns the control's stored ushort.
        /// </summary>
        public virtual void SetMoveCameraBackDistAvoidViewCollision(ushort bUse) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetMoveCameraBackDistAvoidViewCollision", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetMoveCameraBackDistAvoidViewCollision(bUse);
        }
        public virtual ushort GetMoveCameraBackDistAvoidViewCollision() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetMoveCameraBackDistAvoidViewCollision", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetMoveCameraBackDistAvoidViewCollision();
        }
        /// <summary>
        /// A parameterless command passed straight to the control. It has no return value, so
        /// success or failure cannot be observed through this method.
        /// </summary>
        public virtual void CommandOut() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("CommandOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.CommandOut();
        }
        /// <summary>
        /// The sixteen arguments are forwarded in their declared order: min corner, max corner,
        /// face RGBA, line RGBA, title, then dwType. The result is a short, while
        /// DeleteSelectionBox and the other per-box methods take a ushort iD, so callers must cast.
        /// An unchecked cast turns 5 into 5 but turns -1 into 65535.
        /// </summary>
        public virtual short AddSelectionBox(float vMinX, float vMinY, float vMinZ, float vMaxX, float vMaxY, float vMaxZ, float faceColorR, float faceColorG, float faceColorB, float faceColorA, float lineColorR, float lineColorG, float lineColorB, float lineColorA, string title, ushort dwType) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AddSelectionBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddSelectionBox(vMinX, vMinY, vMinZ, vMaxX, vMaxY, vMaxZ, faceColorR, faceColorG, faceColorB, faceColorA, lineColorR, lineColorG, lineColorB, lineColorA, title, dwType);
        }
        /// <summary>
        /// Removes one box by ushort iD. DeleteAllSelectionBox below instead takes a dwFlag and no
        /// ID.
        /// </summary>
        public virtual void DeleteSelectionBox(ushort iD) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("DeleteSelectionBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteSelectionBox(iD);
        }
        public virtual void DeleteAllSelectionBox(ushort dwFlag) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("DeleteAllSelectionBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteAllSelectionBox(dwFlag);
        }
        /// <summary>
        /// The box description returns as a string produced by the control. The wrapper does no
        /// parsing.
        /// </summary>
        public virtual string GetSelectionBox(ushort iD) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetSelectionBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetSelectionBox(iD);
        }
        public virtual void SetSelectSelectionBox(ushort iD) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetSelectSelectionBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetSelectSelectionBox(iD);
        }
        /// <summary>
        /// Returns a short like AddSelectionBox, so passing it on to ushort-taking members needs
        /// the same cast.
        /// </summary>
        public virtual short GetSelectedSelectionBoxID(ushort dwFlag) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetSelectedSelectionBoxID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetSelectedSelectionBoxID(dwFlag);
        }
        /// <summary>
        /// Face and line colour setters for the selected box put dwFlag last, after the four float
        /// channels. The per-ID colour setters below put iD first instead.
        /// </summary>
        public virtual void SetSelectionBoxSelectedFaceColor(float faceColorR, float faceColorG, float faceColorB, float faceColorA, ushort dwFlag) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetSelectionBoxSelectedFaceColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetSelectionBoxSelectedFaceColor(faceColorR, faceColorG, faceColorB, faceColorA, dwFlag);
        }
        public virtual void SetSelectionBoxSelectedLineColor(float lineColorR, float lineColorG, float lineColorB, float lineColorA, ushort dwFlag) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetSelectionBoxSelectedLineColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetSelectionBoxSelectedLineColor(lineColorR, lineColorG, lineColorB, lineColorA, dwFlag);
        }
        /// <summary>
        /// The colour getters return strings, while the matching setters take four floats.
        /// Round-tripping a colour requires the caller to parse the string.
        /// </summary>
        public virtual string GetSelectionBoxSelectedFaceColor(ushort dwFlag) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetSelectionBoxSelectedFaceColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetSelectionBoxSelectedFaceColor(dwFlag);
        }
        public virtual string GetSelectionBoxSelectedLineColor(ushort dwFlag) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetSelectionBoxSelectedLineColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetSelectionBoxSelectedLineColor(dwFlag);
        }
        /// <summary>
        /// Argument order here is (nShow, dwFlag), but ShowSelectionBox takes (iD, nShow). All of
        /// these are ushort, so swapping them still compiles and silently sends the wrong values.
        /// </summary>
        public virtual void ShowAllSelectionBox(ushort nShow, ushort dwFlag) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ShowAllSelectionBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowAllSelectionBox(nShow, dwFlag);
        }
        public virtual void ShowSelectionBox(ushort iD, ushort nShow) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ShowSelectionBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowSelectionBox(iD, nShow);
        }
        /// <summary>
        /// Reads one box's visibility by iD, returned as the control's raw ushort.
        /// </summary>
        public virtual ushort IsShowSelectionBox(ushort iD) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("IsShowSelectionBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.IsShowSelectionBox(iD);
        }
        /// <summary>
        /// Channels go to the control in R, G, B, A order for the box identified by iD. Nothing
        /// here clamps the floats.
        /// </summary>
        public virtual void SetSelectionBoxFaceColor(ushort iD, float faceColorR, float faceColorG, float faceColorB, float faceColorA) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetSelectionBoxFaceColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetSelectionBoxFaceColor(iD, faceColorR, faceColorG, faceColorB, faceColorA);
        }
        public virtual void SetSelectionBoxLineColor(ushort iD, float lineColorR, float lineColorG, float lineColorB, float lineColorA) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetSelectionBoxLineColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetSelectionBoxLineColor(iD, lineColorR, lineColorG, lineColorB, lineColorA);
        }
        /// <summary>
        /// Takes and returns uint node indices. The mapping between them is computed entirely by
        /// the control.
        /// </summary>
        public virtual uint GetNewNodeIndexAfterRebuildData(uint nOldNodeIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetNewNodeIndexAfterRebuildData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetNewNodeIndexAfterRebuildData(nOldNodeIndex);
        }
        /// <summary>
        /// nAddAfterClear is a short while the neighbouring flags are ushort. It is forwarded with
        /// its sign intact.
        /// </summary>
        public virtual void AddClashTestTranslation(ushort nTaskId, float x, float y, float z, short nAddAfterClear) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AddClashTestTranslation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddClashTestTranslation(nTaskId, x, y, z, nAddAfterClear);
        }
        /// <summary>
        /// Clears translations only for the given nTaskId. Other task IDs are passed nothing.
        /// </summary>
        public virtual void ClearClashTestTranslation(ushort nTaskId) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ClearClashTestTranslation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ClearClashTestTranslation(nTaskId);
        }
        /// <summary>
        /// The count is a uint and GetClashTestTranslationResultItem takes a uint nResultId. A loop
        /// over results should use uint to avoid sign conversion.
        /// </summary>
        public virtual uint GetClashTestTranslationResultItemCount(ushort nTaskId, ushort nTranslationId) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetClashTestTranslationResultItemCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetClashTestTranslationResultItemCount(nTaskId, nTranslationId);
        }
        /// <summary>
        /// Each result item comes back as a string addressed by task, translation and result
        /// numbers, all forwarded unchanged.
        /// </summary>
        public virtual string GetClashTestTranslationResultItem(ushort nTaskId, ushort nTranslationId, uint nResultId) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetClashTestTranslationResultItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetClashTestTranslationResultItem(nTaskId, nTranslationId, nResultId);
        }
        /// <summary>
        /// Six capture settings are forwarded in order, ending with the float fMargine. The
        /// returned string is whatever the control gives back.
        /// </summary>
        public virtual string GetCurrentScreenToFile(ushort nWidth, ushort nHeight, ushort nQuality, ushort nCurrentWindowSize, ushort nFit, float fMargine) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetCurrentScreenToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetCurrentScreenToFile(nWidth, nHeight, nQuality, nCurrentWindowSize, nFit, fMargine);
        }
        /// <summary>
        /// Undo is not gated on CanUndo here. Calling it with nothing to undo is handled, or not,
        /// by the control.
        /// </summary>
        public virtual void Undo() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("Undo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Undo();
        }
        public virtual void Redo() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("Redo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Redo();
        }
        /// <summary>
        /// CanUndo and CanRedo return ushort, not bool, so callers compare against the numeric
        /// value the control uses.
        /// </summary>
        public virtual ushort CanUndo() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("CanUndo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CanUndo();
        }
        public virtual ushort CanRedo() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("CanRedo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CanRedo();
        }
        /// <summary>
        /// Sends only x and y. No third coordinate is passed for the marine axis position.
        /// </summary>
        public virtual void SetMarineAxisPosition(float x, float y) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetMarineAxisPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetMarineAxisPosition(x, y);
        }
        public virtual void SetMarineAxisLength(float fLength) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetMarineAxisLength", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetMarineAxisLength(fLength);
        }
        public virtual void DeselectAll() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("DeselectAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeselectAll();
        }
        /// <summary>
        /// ClearClashTestGroup and AddClashTestGroupObject address a group by the same (nTaskId,
        /// nTarget) pair. The wrapper keeps no list of added objects, so clearing before adding is
        /// the caller's choice.
        /// </summary>
        public virtual void ClearClashTestGroup(ushort nTaskId, ushort nTarget) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ClearClashTestGroup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ClearClashTestGroup(nTaskId, nTarget);
        }
        public virtual void AddClashTestGroupObject(ushort nTaskId, ushort nTarget, uint nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AddClashTestGroupObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddClashTestGroupObject(nTaskId, nTarget, nIndex);
        }
        /// <summary>
        /// Both filters are ushort values forwarded unchanged. The object list returns as a single
        /// string.
        /// </summary>
        public virtual string GetAllObjects(ushort nOnlyVisible, ushort nIncludeBody) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetAllObjects", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAllObjects(nOnlyVisible, nIncludeBody);
        }
        /// <summary>
        /// nIndex is a uint, matching the uint node indices used by
        /// GetNewNodeIndexAfterRebuildData.
        /// </summary>
        public virtual string GetObjectStructure(uint nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetObjectStructure", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetObjectStructure(nIndex);
        }
        /// <summary>
        /// Despite its setter-style name, this returns the control's string result. Its nine image
        /// arguments, including the uint spaceColor, are passed in declared order.
        /// </summary>
        public virtual string SetReviewItemImage(ushort nID, ushort nWidth, ushort nHeight, ushort nQuality, ushort nFitInBound, ushort nFitForced, uint spaceColor, ushort nWindowSize, ushort nUseMemoryBuffer) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetReviewItemImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetReviewItemImage(nID, nWidth, nHeight, nQuality, nFitInBound, nFitForced, spaceColor, nWindowSize, nUseMemoryBuffer);
        }
        public virtual string GetReviewItemImage(ushort nID) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetReviewItemImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetReviewItemImage(nID);
        }
        /// <summary>
        /// Returns the new list's ID as a short, while most multi-section members take a ushort
        /// nID. A result of 3 passes as (ushort)3, but a negative value would wrap under an
        /// unchecked cast.
        /// </summary>
        public virtual short CreateMultiSectionList(ushort nAxisIndex, ushort nSelectedModelSize, float fMargine) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("CreateMultiSectionList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateMultiSectionList(nAxisIndex, nSelectedModelSize, fMargine);
        }
        public virtual void DeleteMultiSectionList(ushort nID) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("DeleteMultiSectionList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteMultiSectionList(nID);
        }
        /// <summary>
        /// The multi-section members here take a signed short nSubID next to an unsigned nID.
        /// Negative sub-IDs therefore reach the control unchanged.
        /// </summary>
        public virtual void ChangeMultiSectionListAxis(ushort nID, short nSubID, ushort nAxisIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ChangeMultiSectionListAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ChangeMultiSectionListAxis(nID, nSubID, nAxisIndex);
        }
        /// <summary>
        /// Unlike the axis and direction changers, this returns a short result from the control,
        /// which the wrapper passes back without interpretation.
        /// </summary>
        public virtual short ChangeMultiSectionListClipMode(ushort nID, short nSubID, ushort nClipMode) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ChangeMultiSectionListClipMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ChangeMultiSectionListClipMode(nID, nSubID, nClipMode);
        }
        public virtual void ChangeMultiSectionListClipDirection(ushort nID, short nSubID, ushort nAxisClipDirectionIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ChangeMultiSectionListClipDirection", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ChangeMultiSectionListClipDirection(nID, nSubID, nAxisClipDirectionIndex);
        }
        public virtual string GetMultiSectionListCenterPosition(ushort nID, short nSubID) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetMultiSectionListCenterPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetMultiSectionListCenterPosition(nID, nSubID);
        }
        /// <summary>
        /// x, y and z are forwarded as floats. GetMultiSectionListCenterPosition returns the
        /// position as a string, so a read-back must be parsed.
        /// </summary>
        public virtual void SetMultiSectionListCenterPosition(ushort nID, short nSubID, float x, float y, float z) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetMultiSectionListCenterPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetMultiSectionListCenterPosition(nID, nSubID, x, y, z);
        }
        /// <summary>
        /// The three radian values are passed as given, with no degree conversion or wrapping into
        /// a range.
        /// </summary>
        public virtual void AddMultiSectionListRotation(ushort nID, short nSubID, float radianX, float radianY, float radianZ) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AddMultiSectionListRotation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddMultiSectionListRotation(nID, nSubID, radianX, radianY, radianZ);
        }
        /// <summary>
        /// This is the only member here taking a short nID, so an ID from CreateMultiSectionList
        /// can be passed without a cast.
        /// </summary>
        public virtual ushort ShowMultiSectionList(short nID, short nSubID, ushort nShow) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("ShowMultiSectionList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ShowMultiSectionList(nID, nSubID, nShow);
        }
        public virtual void SelectMultiSectionList(ushort nID, short nSubID) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SelectMultiSectionList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SelectMultiSectionList(nID, nSubID);
        }
        /// <summary>
        /// The count, GetMultiSectionListID and GetMultiSectionListType use a position index, while
        /// GetMultiSectionListIndex maps an ID back to a position. The two numberings are separate
        /// and must not be mixed.
        /// </summary>
        public virtual ushort GetMultiSectionListCount() {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetMultiSectionListCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetMultiSectionListCount();
        }
        public virtual short GetMultiSectionListID(ushort nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetMultiSectionListID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetMultiSectionListID(nIndex);
        }
        public virtual short GetMultiSectionListType(ushort nIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetMultiSectionListType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetMultiSectionListType(nIndex);
        }
        public virtual short GetMultiSectionListIndex(ushort nID) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetMultiSectionListIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetMultiSectionListIndex(nID);
        }
        /// <summary>
        /// Reads a float for one axis of a list or sub-list. SetMultiSectionListAxisRatePosition
        /// below writes the same value through identical addressing.
        /// </summary>
        public virtual float GetMultiSectionListAxisRatePosition(ushort nID, short nSubID, ushort nAxisIndex) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("GetMultiSectionListAxisRatePosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetMultiSectionListAxisRatePosition(nID, nSubID, nAxisIndex);
        }
        /// <summary>
        /// fPosition is not clamped here. Any float, including values outside the range the control
        /// expects, is forwarded.
        /// </summary>
        public virtual void SetMultiSectionListAxisRatePosition(ushort nID, short nSubID, ushort nAxisIndex, float fPosition) {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("SetMultiSectionListAxisRatePosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetMultiSectionListAxisRatePosition(nID, nSubID, nAxisIndex, fPosition);
        }
    }
}

#pragma warning disable 1591

namespace AxVIZCore3DLib
{
    using System.Windows.Forms;


    public partial class AxVIZCore3D : AxHost
    {
        /// <summary>
        /// Each call asks ocx again and returns its string as is; nothing is parsed, trimmed or
        /// cached here, so two calls can return different text if the control changed between them.
        /// </summary>
        public virtual string GetAnimationGroupModelDataString()
        {
            
            // The check runs before any argument is touched, so a call made while ocx is null
            // fails with no effect, and callers see this exception rather than a
            // NullReferenceException.
            if (ocx == null)
            {
                // The first argument is the method's own name as a string literal, so a rename
                // that leaves this literal alone makes the exception report the old name;
                // MethodInvoke marks the failure as a method call rather than a property get or
                // set.
                throw new AxHost.InvalidActiveXStateException("GetAnimationGroupModelDataString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAnimationGroupModelDataString();
        }

        public virtual string GetAnimationGroupCameraDataString()
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAnimationGroupCameraDataString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAnimationGroupCameraDataString();
        }

        /// <summary>
        /// Returns ushort, not bool, so a caller must compare, for example result != 0, because C#
        /// has no implicit ushort-to-bool conversion. The ID here is an int, while the group-node
        /// methods further down take ushort IDs.
        /// </summary>
        public virtual ushort IsGroupAnimationByID(int iD)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsGroupAnimationByID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.IsGroupAnimationByID(iD);
        }

        /// <summary>
        /// The three date values travel as plain strings; no parsing, format check or ordering
        /// check happens here, so a startDate later than endDate reaches ocx unchanged.
        /// </summary>
        public virtual void SetAnimationGroupSubData(int nID, ushort nType, string startDate, string checkDate, string endDate)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAnimationGroupSubData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetAnimationGroupSubData(nID, nType, startDate, checkDate, endDate);
        }

        public virtual string GetAnimationGroupSubData(int nID)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAnimationGroupSubData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAnimationGroupSubData(nID);
        }

        /// <summary>
        /// Any ushort from 0 to 65535 is passed through; this wrapper does not reduce
        /// bGroupAnimation to 0 or 1.
        /// </summary>
        public virtual void SetAniKeyAnimationGroupAnimation(int nID, ushort bGroupAnimation)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAniKeyAnimationGroupAnimation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetAniKeyAnimationGroupAnimation(nID, bGroupAnimation);
        }

        /// <summary>
        /// Takes seventeen positional arguments that mix int, float, ushort, uint and string and
        /// forwards them in the same order, with no defaults and no validation of times, lengths or
        /// colours.
        /// </summary>
        public virtual void UpdateGroupAniKey(int nID, float fTime, ushort groupId, ushort bShowKey, ushort bHideKey, ushort bChangeColorKey, ushort bBlinkColorKey, float fShowHideEffectSecondLength, float fShowHideEffectMoveLength, string strAxis, float fChangeColorEffectSecondLength, ushort bChangeColorEffectRestoreSrcColor, uint colChangeColorEffectColor, float fBlinkColorEffectSecondLength, ushort bBlinkColorEffectRestoreState, uint colBlinkColorEffectColor, string strTitle)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UpdateGroupAniKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Several neighbours share a type, such as the four ushort values after groupId or the
            // floats around strAxis, so swapping two of them here or at a call site still compiles
            // and silently sends the wrong value.
            ocx.UpdateGroupAniKey(nID, fTime, groupId, bShowKey, bHideKey, bChangeColorKey, bBlinkColorKey, fShowHideEffectSecondLength, fShowHideEffectMoveLength, strAxis, fChangeColorEffectSecondLength, bChangeColorEffectRestoreSrcColor, colChangeColorEffectColor, fBlinkColorEffectSecondLength, bBlinkColorEffectRestoreState, colBlinkColorEffectColor, strTitle);
        }

        public virtual void SetAniKeyActivate(int nID, ushort bActivate)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAniKeyActivate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetAniKeyActivate(nID, bActivate);
        }

        /// <summary>
        /// Both ushort arguments are forwarded as given; the wrapper applies no mapping between
        /// them.
        /// </summary>
        public virtual void ShowVRMode(ushort showSky, ushort showSea)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowVRMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowVRMode(showSky, showSea);
        }

        /// <summary>
        /// Reads back whatever ocx holds; the matching setter below keeps no copy, so this getter
        /// is the only way to learn the current value.
        /// </summary>
        public virtual ushort IsHideMeasureUnitString()
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsHideMeasureUnitString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.IsHideMeasureUnitString();
        }

        public virtual void SetHideMeasureUnitString(ushort bHideUnitString)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetHideMeasureUnitString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetHideMeasureUnitString(bHideUnitString);
        }

        /// <summary>
        /// The ID is an int, but SelectGroupModelNode and the other group-node calls use ushort;
        /// converting an int ID with an unchecked cast wraps, so 70000 becomes 4464 (70000 -
        /// 65536).
        /// </summary>
        public virtual void SelectGroup(int nID)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SelectGroup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SelectGroup(nID);
        }

        /// <summary>
        /// The two ushort values are forwarded untouched; nothing here treats them as booleans or
        /// limits them to 0 and 1.
        /// </summary>
        public virtual void ViewFocusGroup(int nID, ushort bZoom, ushort bAni)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ViewFocusGroup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ViewFocusGroup(nID, bZoom, bAni);
        }

        public virtual void SetPivotByGroup(int nID)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPivotByGroup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetPivotByGroup(nID);
        }

        /// <summary>
        /// Returns ushort, so it is tested against zero like IsGroupAnimationByID;
        /// UseWireBoxRenderUnderControl below writes the same setting through ocx.
        /// </summary>
        public virtual ushort IsUseWireBoxRenderUnderControl()
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsUseWireBoxRenderUnderControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.IsUseWireBoxRenderUnderControl();
        }

        public virtual void UseWireBoxRenderUnderControl(ushort bUse)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UseWireBoxRenderUnderControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.UseWireBoxRenderUnderControl(bUse);
        }

        /// <summary>
        /// The colour comes back as a single uint exactly as ocx supplies it; this code does not
        /// split it into components, unlike the clash-test methods further down that take separate
        /// float red, green and blue values.
        /// </summary>
        public virtual uint GetWireBoxRenderUnderControlLineColor()
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetWireBoxRenderUnderControlLineColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetWireBoxRenderUnderControlLineColor();
        }

        public virtual void SetWireBoxRenderUnderControlLineColor(uint colLine)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetWireBoxRenderUnderControlLineColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetWireBoxRenderUnderControlLineColor(colLine);
        }

        public virtual float GetWireBoxRenderUnderControlLineWidth()
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetWireBoxRenderUnderControlLineWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetWireBoxRenderUnderControlLineWidth();
        }

        /// <summary>
        /// No range check is made, so zero or negative widths are passed to ocx as they are.
        /// </summary>
        public virtual void SetWireBoxRenderUnderControlLineWidth(float fLineWidth)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetWireBoxRenderUnderControlLineWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetWireBoxRenderUnderControlLineWidth(fLineWidth);
        }

        /// <summary>
        /// This and SetWriteVizAsPart each take a single ushort mode and forward it unchanged; the
        /// wrapper does not keep the modes, so nothing here can report them afterwards.
        /// </summary>
        public virtual void SetReadVizAsPart(ushort nMode)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetReadVizAsPart", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetReadVizAsPart(nMode);
        }

        public virtual void SetWriteVizAsPart(ushort nMode)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetWriteVizAsPart", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetWriteVizAsPart(nMode);
        }

        /// <summary>
        /// Despite its name, this method raises no .NET event itself; it only invokes the control's
        /// method of the same name and returns its string.
        /// </summary>
        public virtual string FireEventOnClick()
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FireEventOnClick", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FireEventOnClick();
        }

        public virtual void SetAniKeyTitle(int nID, string strTitle)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAniKeyTitle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetAniKeyTitle(nID, strTitle);
        }

        /// <summary>
        /// The ushort ID here matches the ushort iD of SetSelectionBoxSize, so an ID used there can
        /// be passed here without a cast.
        /// </summary>
        public virtual string GetSelectionBoxCOGPoint(ushort iD, ushort nCrossBoundBox)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSelectionBoxCOGPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetSelectionBoxCOGPoint(iD, nCrossBoundBox);
        }

        public virtual string GetSelectionBoxInnerObjects(ushort iD, ushort nCrossBoundBox)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSelectionBoxInnerObjects", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetSelectionBoxInnerObjects(iD, nCrossBoundBox);
        }

        /// <summary>
        /// Takes no arguments and returns ocx's string directly; any structure in that text is not
        /// interpreted by this code.
        /// </summary>
        public virtual string GetModelBoundBox()
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetModelBoundBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetModelBoundBox();
        }

        /// <summary>
        /// The node index is a uint, so negative int values must be cast before the call; an
        /// unchecked cast of -1 yields 4294967295.
        /// </summary>
        public virtual void LoadNode(uint nNodeIndex, ushort nApplyShapeCache, ushort nShow)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LoadNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LoadNode(nNodeIndex, nApplyShapeCache, nShow);
        }

        /// <summary>
        /// nAxis is forwarded as a raw ushort; the wrapper does not restrict it to any set of axis
        /// values.
        /// </summary>
        public virtual string GetGridItems(ushort nAxis)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetGridItems", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetGridItems(nAxis);
        }

        /// <summary>
        /// Returns a short and takes a short parentId, while Rename, Delete, Get and Move take
        /// ushort IDs; casting a returned short to ushort wraps negatives, so -1 becomes 65535.
        /// </summary>
        public virtual short CreateGroupNode(string title, ushort nodeType, short parentId)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateGroupNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateGroupNode(title, nodeType, parentId);
        }

        /// <summary>
        /// Returns ushort rather than bool or void, so whatever status ocx reports comes back
        /// untouched for the caller to test.
        /// </summary>
        public virtual ushort RenameGroupNode(ushort iD, string title)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RenameGroupNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.RenameGroupNode(iD, title);
        }

        public virtual void DeleteGroupNode(ushort iD)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteGroupNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteGroupNode(iD);
        }

        /// <summary>
        /// The count is a ushort, so it can never exceed 65535; a loop counter of type int can hold
        /// it without overflow.
        /// </summary>
        public virtual ushort GetGroupNodeCount()
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetGroupNodeCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetGroupNodeCount();
        }

        public virtual string GetGroupNode(ushort iD)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetGroupNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetGroupNode(iD);
        }

        /// <summary>
        /// Takes no ID and forwards straight to ocx, so there is no confirmation or undo here;
        /// callers that need one must add it before calling.
        /// </summary>
        public virtual void DeleteAllGroupNode()
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteAllGroupNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteAllGroupNode();
        }

        /// <summary>
        /// Only the group ID is passed; which model nodes end up in the group is not given through
        /// this method.
        /// </summary>
        public virtual void AddModelNodeToGroupNode(ushort iD)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddModelNodeToGroupNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddModelNodeToGroupNode(iD);
        }

        public virtual void DeleteAllModelNodeFromGroupNode(ushort iD)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteAllModelNodeFromGroupNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteAllModelNodeFromGroupNode(iD);
        }

        /// <summary>
        /// Returns the control's string for the group as is; it is not split into a collection
        /// here.
        /// </summary>
        public virtual string GetModelNodeFromGroupNode(ushort iD)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetModelNodeFromGroupNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetModelNodeFromGroupNode(iD);
        }

        public virtual void ShowGroupModelNode(ushort iD, ushort show)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowGroupModelNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowGroupModelNode(iD, show);
        }

        public virtual void SelectGroupModelNode(ushort iD)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SelectGroupModelNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SelectGroupModelNode(iD);
        }

        public virtual string GetAllGroups()
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAllGroups", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAllGroups();
        }

        /// <summary>
        /// Like the other group-node calls, it accepts any ushort ID without checking that the
        /// group exists.
        /// </summary>
        public virtual void HideDeselectModelNodeFromGroupNode(ushort iD)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("HideDeselectModelNodeFromGroupNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.HideDeselectModelNodeFromGroupNode(iD);
        }

        /// <summary>
        /// Forwards with no argument; no count is returned, so GetAniKeyNum must be read afterwards
        /// to see the result.
        /// </summary>
        public virtual void DeleteAllAniKey()
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteAllAniKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteAllAniKey();
        }

        public virtual void DeleteAniKey(int iD)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteAniKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteAniKey(iD);
        }

        /// <summary>
        /// The new time is a float and is not clamped against GetAniKeyAnimationTimeLength here, so
        /// a time beyond the length reaches ocx unchanged.
        /// </summary>
        public virtual void MoveAniKey(int iD, float fTime)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MoveAniKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.MoveAniKey(iD, fTime);
        }

        public virtual int GetAniKeyNum()
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAniKeyNum", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAniKeyNum();
        }

        /// <summary>
        /// A negative or zero length is forwarded as is; the paired getter below returns whatever
        /// ocx keeps.
        /// </summary>
        public virtual void SetAniKeyAnimationTimeLength(float fTimeLength)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAniKeyAnimationTimeLength", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetAniKeyAnimationTimeLength(fTimeLength);
        }

        public virtual float GetAniKeyAnimationTimeLength()
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAniKeyAnimationTimeLength", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAniKeyAnimationTimeLength();
        }

        /// <summary>
        /// Returns an int ID of the same type that DeleteAniKey, MoveAniKey, GetAniKeyData and
        /// SetCurrentAniKeyAnimationByID accept, so it can be passed to them without conversion.
        /// </summary>
        public virtual int CreateAniKey(float fTime, ushort nUseCamera, ushort nUseModel)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateAniKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateAniKey(fTime, nUseCamera, nUseModel);
        }

        /// <summary>
        /// Takes a time and a title and returns an int like CreateAniKey; the title string is
        /// forwarded without trimming or length checks.
        /// </summary>
        public virtual int CreateMakerAniKey(float fTime, string strTitle)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateMakerAniKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateMakerAniKey(fTime, strTitle);
        }

        /// <summary>
        /// Looks a key up by ID; GetAniKeyDataByIndex further down is a separate call that takes a
        /// position instead, and this wrapper does not translate between the two.
        /// </summary>
        public virtual string GetAniKeyData(int iD)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAniKeyData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAniKeyData(iD);
        }

        /// <summary>
        /// Both values go to ocx in one call; the float start time is not checked against the
        /// animation length here.
        /// </summary>
        public virtual void StartAniKeyAnimation(ushort nUseStartCurrentPosition, float fStartTime)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("StartAniKeyAnimation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.StartAniKeyAnimation(nUseStartCurrentPosition, fStartTime);
        }

        public virtual float GetAniKeyAnimationCurrentTime()
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAniKeyAnimationCurrentTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAniKeyAnimationCurrentTime();
        }

        /// <summary>
        /// Pausing also returns a float, like the other float getters, so the
        /// caller gets a time value from the same call.
        /// </summary>
        public virtual float PauseAniKeyAnimation()
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PauseAniKeyAnimation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The float from ocx is returned without being stored, so a later
            // GetAniKeyAnimationCurrentTime call asks ocx again rather than reading this value.
            return ocx.PauseAniKeyAnimation();
        }

        /// <summary>
        /// Positions by float time, while SetCurrentAniKeyAnimationByID below positions by key ID;
        /// both simply forward their single argument.
        /// </summary>
        public virtual void SetCurrentAniKeyAnimation(float fTime)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCurrentAniKeyAnimation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetCurrentAniKeyAnimation(fTime);
        }

        public virtual void SetCurrentAniKeyAnimationByID(int iD)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetCurrentAniKeyAnimationByID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetCurrentAniKeyAnimationByID(iD);
        }

        /// <summary>
        /// This setter and the getter below form a pair passed straight to ocx; the same holds for
        /// the model-key and repeat-mode pairs after it.
        /// </summary>
        public virtual void SetAniKeyAnimationUseCameraKeyMode(ushort nUseCameraKey)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAniKeyAnimationUseCameraKeyMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetAniKeyAnimationUseCameraKeyMode(nUseCameraKey);
        }

        public virtual ushort GetAniKeyAnimationUseCameraKeyMode()
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAniKeyAnimationUseCameraKeyMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAniKeyAnimationUseCameraKeyMode();
        }

        public virtual void SetAniKeyAnimationUseModelKeyMode(ushort nUseModelKey)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAniKeyAnimationUseModelKeyMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetAniKeyAnimationUseModelKeyMode(nUseModelKey);
        }

        public virtual ushort GetAniKeyAnimationUseModelKeyMode()
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAniKeyAnimationUseModelKeyMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAniKeyAnimationUseModelKeyMode();
        }

        /// <summary>
        /// nRepeat is forwarded as any ushort value; the wrapper does not limit it to a known set
        /// of modes.
        /// </summary>
        public virtual void SetAniKeyAnimationRepeatMode(ushort nRepeat)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAniKeyAnimationRepeatMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetAniKeyAnimationRepeatMode(nRepeat);
        }

        public virtual ushort GetAniKeyAnimationRepeatMode()
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAniKeyAnimationRepeatMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAniKeyAnimationRepeatMode();
        }

        /// <summary>
        /// index is a ushort, so it cannot be negative; ChangeParentGroupNode below takes a short
        /// index and a short parent ID, which can be.
        /// </summary>
        public virtual void MoveGroupNode(ushort iD, ushort index)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MoveGroupNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.MoveGroupNode(iD, index);
        }

        /// <summary>
        /// Argument order is newParentId, iD, index, with the parent first; the two short values
        /// sit on either side of the ushort iD, so mixing them up still compiles.
        /// </summary>
        public virtual void ChangeParentGroupNode(short newParentId, ushort iD, short index)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ChangeParentGroupNode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ChangeParentGroupNode(newParentId, iD, index);
        }

        public virtual string GetAniKeyDataByIndex(int nIndex)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAniKeyDataByIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAniKeyDataByIndex(nIndex);
        }

        /// <summary>
        /// Returns uint, so storing the count in an int needs an explicit cast, and values above
        /// 2147483647 would wrap to negatives in an unchecked cast.
        /// </summary>
        public virtual uint GetSelectedObjectCount(ushort nOnlyParent)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSelectedObjectCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetSelectedObjectCount(nOnlyParent);
        }

        /// <summary>
        /// Two ushort sort settings forwarded in the order typeAsc, nameAsc; nothing here re-sorts
        /// or reads back the group list.
        /// </summary>
        public virtual void SetGroupNodeSort(ushort typeAsc, ushort nameAsc)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetGroupNodeSort", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetGroupNodeSort(typeAsc, nameAsc);
        }

        /// <summary>
        /// Both strings are forwarded exactly as given; no machine or user name is read from the
        /// environment by this code.
        /// </summary>
        public virtual void SetClashTestTaskAuthor(ushort nTaskId, string machineName, string userName)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetClashTestTaskAuthor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetClashTestTaskAuthor(nTaskId, machineName, userName);
        }

        /// <summary>
        /// The six floats are passed as min X, Y, Z then max X, Y, Z; no check ensures each min is
        /// below its max, so reversed bounds reach ocx unchanged.
        /// </summary>
        public virtual void SetSelectionBoxSize(ushort iD, float fMinX, float fMinY, float fMinZ, float fMaxX, float fMaxY, float fMaxZ)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSelectionBoxSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetSelectionBoxSize(iD, fMinX, fMinY, fMinZ, fMaxX, fMaxY, fMaxZ);
        }

        public virtual void SetClashTestTaskBottomLevel(ushort nTaskId, ushort nLevel)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetClashTestTaskBottomLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetClashTestTaskBottomLevel(nTaskId, nLevel);
        }

        public virtual float GetAvatarBowWalkHeight()
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAvatarBowWalkHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAvatarBowWalkHeight();
        }

        public virtual void SetAvatarBowWalkHeight(float fHeight)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetAvatarBowWalkHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetAvatarBowWalkHeight(fHeight);
        }

        public virtual void SetClashTestEnvironsMode(ushort nMode)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetClashTestEnvironsMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetClashTestEnvironsMode(nMode);
        }

        /// <summary>
        /// The red, green and blue components are separate floats with no clamping here, so values
        /// outside any expected range are forwarded unchanged.
        /// </summary>
        public virtual void SetClashTestEnvironsColor(ushort nEnvUseSingleColor, float fRed, float fGreen, float fBlue)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetClashTestEnvironsColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetClashTestEnvironsColor(nEnvUseSingleColor, fRed, fGreen, fBlue);
        }

        public virtual void SetClashTestEnvironsRenderMode(ushort nMode)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetClashTestEnvironsRenderMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetClashTestEnvironsRenderMode(nMode);
        }

        /// <summary>
        /// Takes two colour triples, red1, green1, blue1 then red2, green2, blue2; all six are
        /// floats, so a triple given in the wrong slot still compiles.
        /// </summary>
        public virtual void SetClashTestResultColor(ushort nChangeColor, float fRed1, float fGreen1, float fBlue1, float fRed2, float fGreen2, float fBlue2)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetClashTestResultColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetClashTestResultColor(nChangeColor, fRed1, fGreen1, fBlue1, fRed2, fGreen2, fBlue2);
        }

        public virtual void SetClashTestResultRenderMode(ushort nMode)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetClashTestResultRenderMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetClashTestResultRenderMode(nMode);
        }

        /// <summary>
        /// Four float parameters forwarded in order; the alpha values are not limited to a range by
        /// this wrapper.
        /// </summary>
        public virtual void SetClashTestEnvironsParam(float fShowRangeMulParam, float fEnvTransparentAlpha, float fColTransparentAlpha1, float fColTransparentAlpha2)
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetClashTestEnvironsParam", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetClashTestEnvironsParam(fShowRangeMulParam, fEnvTransparentAlpha, fColTransparentAlpha1, fColTransparentAlpha2);
        }

        /// <summary>
        /// Returns ocx's scene mode as a raw ushort; no mapping to named values happens in this
        /// code.
        /// </summary>
        public virtual ushort GetSceneMode()
        {
            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSceneMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetSceneMode();
        }
        
    }
}

#pragma warning restore 1591

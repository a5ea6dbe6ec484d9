/*
 * Exposes operations of the hosted ActiveX control as public virtual methods on the AxHost-derived
 * AxVIZCore3D class, covering avatar paths, animation keys, image capture, view and camera
 * control, measurement, context menus and clash results. Every method follows the same two steps:
 * if the ocx field is null it throws AxHost.InvalidActiveXStateException carrying the method's own
 * name and ActiveXInvokeKind.MethodInvoke, otherwise it passes its arguments unchanged to the
 * same-named member of ocx and returns that member's result as is. No method here keeps state of
 * its own, converts types or checks arguments. Value ranges, the meaning of ushort flags and the
 * order between related calls, such as begin and end pairs, are therefore decided entirely by ocx.
 * The ocx field is the only state these methods share, and until it holds an object every call
 * throws.
 */
namespace AxVIZCore3DLib
{
    using System.Windows.Forms;
    using VIZCore3DLib;
    
    
    public partial class AxVIZCore3D : System.Windows.Forms.AxHost
	{
        
        /// <summary>
        /// Passes the tick position straight to ocx. Negative or out-of-range ticks are not
        /// filtered here, so any bounds handling happens on the ocx side.
        /// </summary>
        public virtual void SetAvatarPathAvatarPosByPathAniTickPos(int nTickPos)
        {
            // This guard is repeated in every method. With a null ocx there is no object to call,
            // so the method fails at once with an AxHost exception instead of a
            // NullReferenceException on the next line.
            if ((this.ocx == null))
            {
                // The first argument is a hand-written copy of the method name. Renaming the
                // method does not change this string, so keep the two matched or the exception
                // will report a stale name.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAvatarPathAvatarPosByPathAniTickPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAvatarPathAvatarPosByPathAniTickPos(nTickPos);
        }
        
        /// <summary>
        /// Returns the bool from ocx unchanged. Nothing is cached, so every call queries ocx again.
        /// </summary>
        public virtual bool IsAvatarPathInStartAni()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsAvatarPathInStartAni", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsAvatarPathInStartAni();
        }
        
        /// <summary>
        /// The returned string is passed through without parsing. Any format or separator inside it
        /// comes from ocx, and a null result would reach the caller as null.
        /// </summary>
        public virtual string GetAvatarPathList()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAvatarPathList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAvatarPathList();
        }
        
        /// <summary>
        /// nPathID is forwarded untouched. The wrapper does no lookup of its own, so an unknown ID
        /// is handled however ocx handles it.
        /// </summary>
        public virtual string GetAvatarPathByID(int nPathID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAvatarPathByID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAvatarPathByID(nPathID);
        }
        
        /// <summary>
        /// Takes the same kind of path ID as GetAvatarPathByID but calls a different ocx member.
        /// The two results are not cross-checked here.
        /// </summary>
        public virtual string GetAvatarPathItemDataString(int nPathID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAvatarPathItemDataString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAvatarPathItemDataString(nPathID);
        }
        
        /// <summary>
        /// nPathID selects the path and nIndex a position within it, followed by the coordinates in
        /// X, Y, Z order. Because the three floats share a type, swapping two of them still
        /// compiles and only shows up in ocx's behaviour.
        /// </summary>
        public virtual void SetAvatarPathAvatarPos(int nPathID, int nIndex, float fPosX, float fPosY, float fPosZ)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAvatarPathAvatarPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAvatarPathAvatarPos(nPathID, nIndex, fPosX, fPosY, fPosZ);
        }
        
        /// <summary>
        /// Setter paired with IsShowAvatarPathByID. The wrapper keeps no copy of the flag, so
        /// reading it back always asks ocx.
        /// </summary>
        public virtual void SetAvatarPathShow(int nPathID, bool bShow)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAvatarPathShow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAvatarPathShow(nPathID, bShow);
        }
        
        public virtual bool IsShowAvatarPathByID(int nPathID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsShowAvatarPathByID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsShowAvatarPathByID(nPathID);
        }
        
        /// <summary>
        /// strTitle is forwarded even when it is null or empty. No trimming or length check happens
        /// here.
        /// </summary>
        public virtual void SetAvatarPathPathTitle(int nPathID, string strTitle)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAvatarPathPathTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAvatarPathPathTitle(nPathID, strTitle);
        }
        
        /// <summary>
        /// Setter paired with GetAniKeyComment, which takes the same int key ID. The comment string
        /// is forwarded unchanged.
        /// </summary>
        public virtual void SetAniKeyComment(int nKeyID, string strComment)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAniKeyComment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAniKeyComment(nKeyID, strComment);
        }
        
        public virtual string GetAniKeyComment(int nKeyID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAniKeyComment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAniKeyComment(nKeyID);
        }
        
        /// <summary>
        /// nQuality is a plain int with no range check. Whatever values ocx accepts or rejects
        /// decides the outcome, and the image comes back as a string that is not parsed here.
        /// </summary>
        public virtual string GetCurrentImageBuffer(int nQuality)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentImageBuffer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentImageBuffer(nQuality);
        }
        
        /// <summary>
        /// Returns a string rather than a number. Callers that need a numeric radius must parse it
        /// themselves, using whatever format ocx produces.
        /// </summary>
        public virtual string GetGeoNodeCircleRadius(int nNodeIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetGeoNodeCircleRadius", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetGeoNodeCircleRadius(nNodeIndex);
        }
        
        /// <summary>
        /// Has the same int quality parameter as GetCurrentImageBuffer but calls a different ocx
        /// member. The returned string is not parsed.
        /// </summary>
        public virtual string GetSelectedImage(int nQuality)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSelectedImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSelectedImage(nQuality);
        }
        
        /// <summary>
        /// The size comes back as a single string. The wrapper does not split it into width and
        /// height.
        /// </summary>
        public virtual string GetCurrentViewSize()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentViewSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentViewSize();
        }
        
        /// <summary>
        /// Setter paired with IsChangeColorGroupAnimationParts. Both go straight to ocx, so the
        /// getter reports ocx's value rather than a cached one.
        /// </summary>
        public virtual void SetChangeColorGroupAnimationParts(bool bChange)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetChangeColorGroupAnimationParts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetChangeColorGroupAnimationParts(bChange);
        }
        
        public virtual bool IsChangeColorGroupAnimationParts()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsChangeColorGroupAnimationParts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsChangeColorGroupAnimationParts();
        }
        
        /// <summary>
        /// The three float components are forwarded without clamping. For example, a red value of
        /// 1.5 or -0.2 reaches ocx exactly as given.
        /// </summary>
        public virtual void SetColorGroupAnimation(float fRed, float fGreen, float fBlue)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetColorGroupAnimation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetColorGroupAnimation(fRed, fGreen, fBlue);
        }
        
        /// <summary>
        /// fontSize is a ushort, so a caller holding an int must cast it. In an unchecked context
        /// 70000 becomes 4464 (70000 − 65536). fontColor is forwarded as a raw uint, and how its
        /// channels are packed is defined by ocx.
        /// </summary>
        public virtual void SetSimulationCommentStyle(ushort fontSize, uint fontColor)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSimulationCommentStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSimulationCommentStyle(fontSize, fontColor);
        }
        
        /// <summary>
        /// The flag is a ushort rather than a bool. The wrapper does not normalise it, so a value
        /// such as 2 reaches ocx as 2, and its meaning is up to ocx.
        /// </summary>
        public virtual void EnablePreSelection(ushort enable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnablePreSelection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnablePreSelection(enable);
        }
        
        /// <summary>
        /// Returns the raw ushort from ocx. Compare it with the values ocx uses rather than
        /// treating it as a C# bool.
        /// </summary>
        public virtual ushort IsEnablePreSelection()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsEnablePreSelection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsEnablePreSelection();
        }
        
        /// <summary>
        /// Same ushort flag shape as EnablePreSelection. The value is forwarded without
        /// normalisation.
        /// </summary>
        public virtual void EnableTransparencyFunc(ushort enable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableTransparencyFunc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableTransparencyFunc(enable);
        }
        
        /// <summary>
        /// Getter for the flag above. Returns ocx's ushort unchanged.
        /// </summary>
        public virtual ushort IsEnabledTransparencyFunc()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsEnabledTransparencyFunc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsEnabledTransparencyFunc();
        }
        
        /// <summary>
        /// The file string is forwarded as is. The wrapper neither checks that the file exists nor
        /// opens it, and the ushort answer comes straight from ocx.
        /// </summary>
        public virtual ushort Is3DReviewData(string file)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Is3DReviewData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Is3DReviewData(file);
        }
        
        /// <summary>
        /// The ushort parameter cannot be negative by type. The short result is returned unchanged,
        /// and its meaning is defined by ocx.
        /// </summary>
        public virtual short CreateMultiSectionListWithPartSelection(ushort nAxisIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateMultiSectionListWithPartSelection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CreateMultiSectionListWithPartSelection(nAxisIndex);
        }
        
        /// <summary>
        /// Takes no arguments. It only forwards the call, so its effect depends wholly on ocx's
        /// current state.
        /// </summary>
        public virtual void ResetAvatarTexture()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetAvatarTexture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ResetAvatarTexture();
        }
        
        /// <summary>
        /// nInsertPos is forwarded without clamping to the path's length, and the int result is
        /// passed back unchanged. Coordinates follow the X, Y, Z order, with the same silent-swap
        /// risk as SetAvatarPathAvatarPos.
        /// </summary>
        public virtual int AddAvatarPathItem(int nAvatarPathID, int nInsertPos, float fX, float fY, float fZ)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddAvatarPathItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddAvatarPathItem(nAvatarPathID, nInsertPos, fX, fY, fZ);
        }
        
        /// <summary>
        /// The three world coordinates are floats and render is a ushort flag, all forwarded
        /// unchanged. Whether a redraw happens is decided by ocx from that flag.
        /// </summary>
        public virtual void MoveCameraWithWorldPosToScreenCenter(float x, float y, float z, ushort render)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MoveCameraWithWorldPosToScreenCenter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MoveCameraWithWorldPosToScreenCenter(x, y, z, render);
        }
        
        /// <summary>
        /// distance is not checked for sign or zero here. initDir and render are ushort flags
        /// passed to ocx unchanged.
        /// </summary>
        public virtual void SetViewCenterAndDistance(float x, float y, float z, float distance, ushort initDir, ushort render)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetViewCenterAndDistance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetViewCenterAndDistance(x, y, z, distance, initDir, render);
        }
        
        /// <summary>
        /// x and y are ints, while zDelta is a short limited to −32768..32767. A wheel delta
        /// computed as an int must be cast, and unchecked 40000 wraps to −25536, which ocx would
        /// then receive.
        /// </summary>
        public virtual void SetCustomMouseMsg(ushort mode, int x, int y, short zDelta)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCustomMouseMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCustomMouseMsg(mode, x, y, zDelta);
        }
        
        /// <summary>
        /// width and height are ushorts, capped at 65535. The wrapper keeps no record that this
        /// mode has begun, so calling Begin twice, or Get or End without Begin, goes straight to
        /// ocx.
        /// </summary>
        public virtual void BeginOpenGLMemoryMode(ushort width, ushort height)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BeginOpenGLMemoryMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.BeginOpenGLMemoryMode(width, height);
        }
        
        /// <summary>
        /// Ends the mode started by BeginOpenGLMemoryMode. No pairing is enforced here.
        /// </summary>
        public virtual void EndOpenGLMemoryMode()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EndOpenGLMemoryMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EndOpenGLMemoryMode();
        }
        
        /// <summary>
        /// quality is a ushort, and the image comes back as a string that is not parsed. Whether a
        /// preceding Begin is needed is left to ocx.
        /// </summary>
        public virtual string GetOpenGLMemoryImage(ushort quality)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetOpenGLMemoryImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOpenGLMemoryImage(quality);
        }
        
        /// <summary>
        /// The result passes through a local before being returned, which behaves the same as
        /// returning it directly. The ushort status is not interpreted here, so nothing turns a
        /// failure status into an exception and callers must check the value themselves.
        /// </summary>
        public virtual ushort SetLicenseServer(string ip, ushort port)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLicenseServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ushort returnValue = this.ocx.SetLicenseServer(ip, port);
            return returnValue;
        }
        
        /// <summary>
        /// nListNum is a uint forwarded next to the two list strings. The wrapper does not check
        /// that nListNum matches the number of entries in either string, and it returns ocx's bool
        /// unchanged.
        /// </summary>
        public virtual bool SetExportMobileFileParams(uint nListNum, string strIndexList, string strParNameList)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetExportMobileFileParams", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetExportMobileFileParams(nListNum, strIndexList, strParNameList);
        }
        
        /// <summary>
        /// Counterpart of SetExportMobileFileParams. It only forwards the clear request, since the
        /// wrapper holds no parameters of its own.
        /// </summary>
        public virtual void ClearExportMobileFileParams()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearExportMobileFileParams", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearExportMobileFileParams();
        }
        
        /// <summary>
        /// Both arguments are ushorts forwarded untouched. No per-ID state is kept here.
        /// </summary>
        public virtual void EnableProgressBar(ushort iD, ushort enable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableProgressBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableProgressBar(iD, enable);
        }
        
        /// <summary>
        /// The string is forwarded under its parameter name as spelled, without inspection.
        /// </summary>
        public virtual void OnCompartmentContextMenu(string strPermession)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OnCompartmentContextMenu", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OnCompartmentContextMenu(strPermession);
        }
        
        /// <summary>
        /// The bool is forwarded immediately. The wrapper does not tie it to any particular event,
        /// so its timing matters only to ocx.
        /// </summary>
        public virtual void EventCancel(bool bCancel)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EventCancel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EventCancel(bCancel);
        }
        
        /// <summary>
        /// nMenuType and nMenuItemType are shorts, and nID is an int. Duplicates are not detected
        /// here, so adding the same nID twice makes two calls to ocx.
        /// </summary>
        public virtual void AddContextMenu(short nMenuType, short nMenuItemType, int nID, string strTitle, bool bEnable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddContextMenu", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddContextMenu(nMenuType, nMenuItemType, nID, strTitle, bEnable);
        }
        
        /// <summary>
        /// Both indices are uints, so negatives cannot be passed directly. An int −1 cast unchecked
        /// arrives as 4294967295.
        /// </summary>
        public virtual void SetClashTestResultItemState(uint aResultNodeIndex, uint bResultNodeIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetClashTestResultItemState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetClashTestResultItemState(aResultNodeIndex, bResultNodeIndex);
        }
        
        /// <summary>
        /// Returns ocx's ushort unchanged rather than a bool.
        /// </summary>
        public virtual ushort HasGridSystem()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HasGridSystem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HasGridSystem();
        }
        
        /// <summary>
        /// The method name is used as spelled. The returned file name string is passed through
        /// without checks.
        /// </summary>
        public virtual string GetImportedGridSysemFileName()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetImportedGridSysemFileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetImportedGridSysemFileName();
        }
        
        /// <summary>
        /// All 20 parameters are forwarded in declaration order. Six consecutive bools (bMove
        /// through bEndEnable) and six consecutive floats (fMoveX through fRotateZ) mean a slip in
        /// position still compiles. The uint result from ocx is returned unchanged.
        /// </summary>
        public virtual uint ANI_AddEffectKey(float fTime, string strTitle, string strDescription, uint nGroupID, bool bMove, bool bRotate, bool bChangeColor, bool bChangeAlpha, bool bCurrentGroupTrans, bool bEndEnable, float fMoveX, float fMoveY, float fMoveZ, float fRotateX, float fRotateY, float fRotateZ, uint nColor, float fAlpha, bool bUseSourceColor, bool bUseSourceAlpha)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ANI_AddEffectKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ANI_AddEffectKey(fTime, strTitle, strDescription, nGroupID, bMove, bRotate, bChangeColor, bChangeAlpha, bCurrentGroupTrans, bEndEnable, fMoveX, fMoveY, fMoveZ, fRotateX, fRotateY, fRotateZ, nColor, fAlpha, bUseSourceColor, bUseSourceAlpha);
        }
        
        /// <summary>
        /// fScale is forwarded without any range check, and the uint returned by ocx is passed back
        /// unchanged.
        /// </summary>
        public virtual uint ANI_AddSimulationKey(float fTime, uint nGroupID, uint nAnimationListID, float fScale)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ANI_AddSimulationKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ANI_AddSimulationKey(fTime, nGroupID, nAnimationListID, fScale);
        }
        
        /// <summary>
        /// nUIType is a short forwarded as is. Its readback through ANI_GetAnimationUIType also
        /// comes from ocx.
        /// </summary>
        public virtual void ANI_SetAnimationUIType(uint nAnimationID, short nUIType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ANI_SetAnimationUIType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ANI_SetAnimationUIType(nAnimationID, nUIType);
        }
        
        public virtual short ANI_GetAnimationUIType(uint nAnimationID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ANI_GetAnimationUIType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ANI_GetAnimationUIType(nAnimationID);
        }
        
        /// <summary>
        /// fStart and fEnd are forwarded without checking that fStart is at most fEnd. A call such
        /// as (5, 2) reaches ocx unchanged.
        /// </summary>
        public virtual void ANI_SetCurrentAnimationStartAndEndTime(float fStart, float fEnd)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ANI_SetCurrentAnimationStartAndEndTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ANI_SetCurrentAnimationStartAndEndTime(fStart, fEnd);
        }
        
        /// <summary>
        /// Takes no arguments. Which animation counts as current is decided by ocx's own state.
        /// </summary>
        public virtual void ANI_SetCurrentAnimationModelStateAsInit()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ANI_SetCurrentAnimationModelStateAsInit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ANI_SetCurrentAnimationModelStateAsInit();
        }
        
        /// <summary>
        /// Setter paired with GetCompartmentKeepVisibleObjects. Both pass a raw ushort and keep no
        /// copy.
        /// </summary>
        public virtual void SetCompartmentKeepVisibleObjects(ushort nKeep)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCompartmentKeepVisibleObjects", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCompartmentKeepVisibleObjects(nKeep);
        }
        
        public virtual ushort GetCompartmentKeepVisibleObjects()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCompartmentKeepVisibleObjects", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCompartmentKeepVisibleObjects();
        }
        
        /// <summary>
        /// These four measure calls take no arguments, so any input they use, such as the current
        /// selection, must come from ocx's own state.
        /// </summary>
        public virtual void AddGeoDistanceCustomAxisMeasure()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoDistanceCustomAxisMeasure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoDistanceCustomAxisMeasure();
        }
        
        public virtual void AddGeoLinkedDistanceMeasure()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoLinkedDistanceMeasure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoLinkedDistanceMeasure();
        }
        
        public virtual void AddGeoParallelPlaneDistanceMeasure()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoParallelPlaneDistanceMeasure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoParallelPlaneDistanceMeasure();
        }
        
        public virtual void AddGeoPartMinDistanceMeasure()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoPartMinDistanceMeasure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoPartMinDistanceMeasure();
        }
        
        /// <summary>
        /// The method name is used as spelled. The title is forwarded and the uint from ocx is
        /// returned unchanged.
        /// </summary>
        public virtual uint CreateNewAniKayAnimation(string title)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateNewAniKayAnimation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CreateNewAniKayAnimation(title);
        }
        
        /// <summary>
        /// Returns ocx's int unchanged. Nothing is counted on this side.
        /// </summary>
        public virtual int GetAniKeyAnimationNumber()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAniKeyAnimationNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAniKeyAnimationNumber();
        }
        
        /// <summary>
        /// iD here, like in the other AniKeyAnimation members, is a plain int. The string result is
        /// not checked.
        /// </summary>
        public virtual string GetAniKeyAnimationTitle(int iD)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAniKeyAnimationTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAniKeyAnimationTitle(iD);
        }
        
        public virtual void SetAniKeyAnimationTitle(int iD, string title)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAniKeyAnimationTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAniKeyAnimationTitle(iD, title);
        }
        
        public virtual void SelectAniKeyAnimation(int iD)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectAniKeyAnimation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SelectAniKeyAnimation(iD);
        }
        
        /// <summary>
        /// Deletes by ID. DeleteAllAniKeyAnimation below forwards a call with no arguments.
        /// </summary>
        public virtual void DeleteAniKeyAnimation(int iD)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteAniKeyAnimation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteAniKeyAnimation(iD);
        }
        
        public virtual void DeleteAllAniKeyAnimation()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteAllAniKeyAnimation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteAllAniKeyAnimation();
        }
        
        /// <summary>
        /// GetAniKeyAnimationIndex takes an ID and GetAniKeyAnimationID takes an index, and both
        /// are plain ints. The compiler cannot stop one from being passed where the other is meant.
        /// </summary>
        public virtual int GetAniKeyAnimationIndex(int iD)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAniKeyAnimationIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAniKeyAnimationIndex(iD);
        }
        
        public virtual int GetAniKeyAnimationID(int index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAniKeyAnimationID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAniKeyAnimationID(index);
        }
        
        /// <summary>
        /// The info string is returned without parsing. Its layout comes from ocx.
        /// </summary>
        public virtual string GetAnimationInfo(int iD)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAnimationInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAnimationInfo(iD);
        }
        
        /// <summary>
        /// nUse is a raw ushort flag and is not normalised. Its getter returns whatever ocx holds.
        /// </summary>
        public virtual void UseAniKeyAnimationShowEffect(ushort nUse)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseAniKeyAnimationShowEffect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UseAniKeyAnimationShowEffect(nUse);
        }
        
        public virtual ushort GetAniKeyAnimationShowEffect()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAniKeyAnimationShowEffect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAniKeyAnimationShowEffect();
        }
        
        /// <summary>
        /// The time length is forwarded without a sign check. A negative value reaches ocx as is.
        /// </summary>
        public virtual void SetAniKeyAnimationShowEffectTimeLength(float fSecondLength)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAniKeyAnimationShowEffectTimeLength", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAniKeyAnimationShowEffectTimeLength(fSecondLength);
        }
        
        public virtual float GetAniKeyAnimationShowEffectTimeLength()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAniKeyAnimationShowEffectTimeLength", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAniKeyAnimationShowEffectTimeLength();
        }
        
        /// <summary>
        /// The move length is forwarded unchanged, and its getter below reads it back from ocx.
        /// </summary>
        public virtual void SetAniKeyAnimationShowEffectMoveLength(float fMoveLength)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAniKeyAnimationShowEffectMoveLength", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAniKeyAnimationShowEffectMoveLength(fMoveLength);
        }
        
        public virtual float GetAniKeyAnimationShowEffectMoveLength()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAniKeyAnimationShowEffectMoveLength", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAniKeyAnimationShowEffectMoveLength();
        }
        
        /// <summary>
        /// nAxis is a ushort code whose meaning is defined by ocx. The wrapper does not check it
        /// against any range.
        /// </summary>
        public virtual void SetAniKeyAnimationShowEffectMoveAxis(ushort nAxis)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAniKeyAnimationShowEffectMoveAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAniKeyAnimationShowEffectMoveAxis(nAxis);
        }
        
        public virtual ushort GetAniKeyAnimationShowEffectMoveAxis()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAniKeyAnimationShowEffectMoveAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAniKeyAnimationShowEffectMoveAxis();
        }
        
        /// <summary>
        /// Counterpart of SetClashTestResultItemState. It takes no indices, so the clearing scope
        /// is decided by ocx.
        /// </summary>
        public virtual void ClearClashTestResultItemState()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearClashTestResultItemState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearClashTestResultItemState();
        }
        
        /// <summary>
        /// Returns a raw ushort rather than a bool.
        /// </summary>
        public virtual ushort IsSelectNodesDifferent()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsSelectNodesDifferent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsSelectNodesDifferent();
        }
        
        /// <summary>
        /// bUse is a ushort despite its name, and it is forwarded without normalisation.
        /// </summary>
        public virtual void UseMeasureTextPrefix(ushort bUse)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseMeasureTextPrefix", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UseMeasureTextPrefix(bUse);
        }
        
        public virtual ushort IsUseMeasureTextPrefix()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsUseMeasureTextPrefix", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsUseMeasureTextPrefix();
        }
        
        /// <summary>
        /// unit is a ushort code forwarded unchanged. GetMeasureDisplayUnit returns ocx's current
        /// value, not one cached here.
        /// </summary>
        public virtual void SetMeasureDisplayUnit(ushort unit)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMeasureDisplayUnit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetMeasureDisplayUnit(unit);
        }
        
        public virtual ushort GetMeasureDisplayUnit()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMeasureDisplayUnit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMeasureDisplayUnit();
        }
    }
}

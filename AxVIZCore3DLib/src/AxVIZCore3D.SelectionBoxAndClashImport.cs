/*
 * Exposes the 3D viewer's operations on a hosted ActiveX control as public methods of the WinForms
 * host. The operations cover node locking and hiding, selection boxes and their text, clash test
 * import, export and camera state, animation data, restoring object color, alpha and transform,
 * measurement tools and camera settings. Each method follows one pattern: it checks the shared ocx
 * interface reference, throws InvalidActiveXStateException naming itself when that reference is
 * null, and otherwise forwards its arguments unchanged to the same-named member on ocx, returning
 * that member's result as is. Nothing is kept here except that shared reference, and no argument
 * is validated or converted. Ranges, list formats and call order are therefore left entirely to
 * the control.
 */
namespace AxVIZCore3DLib {
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Represents an ActiveX control container for the System.Windows.Forms.AxHost.
    /// </summary>
    public partial class AxVIZCore3D : System.Windows.Forms.AxHost {

        /// <summary>
        /// Declared virtual like every method in this class, so a derived host can override it and
        /// still reach the control through base.WaitGarbageCollector().
        /// </summary>
        public virtual void WaitGarbageCollector() {
            // This null check turns a missing control interface into a descriptive WinForms
            // exception. Without it, the forwarding line would fail with a NullReferenceException
            // that names no member.
            if ((this.ocx == null)) {
                // The string is the member name reported by the exception, and MethodInvoke marks
                // the failure as a method call rather than a property get or set. Keep the string
                // in step with the method name if the method is renamed.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WaitGarbageCollector", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // No timeout or threading is added, so the call runs on the caller's thread and
            // returns only when the control's member returns.
            this.ocx.WaitGarbageCollector();
        }
        
        /// <summary>
        /// strNodes is one string passed through untouched, so the caller must build whatever list
        /// format the control expects. nLock is a ushort, not a bool, so any value from 0 to 65535
        /// reaches the control.
        /// </summary>
        public virtual void SetLockedHidden(string strNodes, ushort nLock) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLockedHidden", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLockedHidden(strNodes, nLock);
        }
        
        /// <summary>
        /// Same string-plus-ushort shape as SetLockedHidden. Nothing here ties the nodes given to
        /// this method to those given to that one, so keeping the two consistent is left to the
        /// caller and the control.
        /// </summary>
        public virtual void ShowLockedHidden(string strNodes, ushort nShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowLockedHidden", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowLockedHidden(strNodes, nShow);
        }
        
        /// <summary>
        /// Takes exactly the same arguments as ShowLockedHidden; any difference between the two is
        /// decided inside the control, not here.
        /// </summary>
        public virtual void ShowAllLockedHidden(string strNodes, ushort nShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowAllLockedHidden", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowAllLockedHidden(strNodes, nShow);
        }
        
        /// <summary>
        /// The string comes back exactly as the control produced it, and any parsing into node
        /// indices is the caller's job.
        /// </summary>
        public virtual string GetLockedHiddenList() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLockedHiddenList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLockedHiddenList();
        }
        
        /// <summary>
        /// The node index is a single uint here, while node lists elsewhere in this class travel as
        /// strings, so an index taken from such a string must be parsed first.
        /// </summary>
        public virtual string GetNodePath(uint nNodeIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNodePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNodePath(nNodeIndex);
        }
        
        /// <summary>
        /// fRatio is forwarded with no range check, so zero, negative or NaN values reach the
        /// control unchanged.
        /// </summary>
        public virtual void SetZoomRatio(float fRatio) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetZoomRatio", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetZoomRatio(fRatio);
        }
        
        /// <summary>
        /// The control's float value is returned as it is.
        /// </summary>
        public virtual float GetZoomRatio() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetZoomRatio", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetZoomRatio();
        }
        
        /// <summary>
        /// Returns a ushort flag rather than a bool. C# has no implicit ushort-to-bool conversion,
        /// so callers compare the result with zero.
        /// </summary>
        public virtual ushort IsUseResultViewClipPlane() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsUseResultViewClipPlane", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsUseResultViewClipPlane();
        }
        
        /// <summary>
        /// The ushort goes through unchanged, so values other than 0 and 1 are not filtered out
        /// here.
        /// </summary>
        public virtual void UseResultViewClipPlane(ushort nUse) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseResultViewClipPlane", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UseResultViewClipPlane(nUse);
        }
        
        /// <summary>
        /// The coordinates are separate floats in X, Y, Z order. Because all three share one type,
        /// the compiler does not catch swapped arguments.
        /// </summary>
        public virtual void SetRotatePivot(float fX, float fY, float fZ) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetRotatePivot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetRotatePivot(fX, fY, fZ);
        }
        
        /// <summary>
        /// The three identifiers have three integer types: an unsigned task id, a signed short
        /// translation id and a uint result id. A translation value above 32767 does not fit in
        /// short, and an unchecked cast wraps it, so 40000 becomes 40000 - 65536 = -25536.
        /// </summary>
        public virtual void SetClashTestCamera(ushort nTaskId, short nTranslationId, uint nResultId) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetClashTestCamera", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetClashTestCamera(nTaskId, nTranslationId, nResultId);
        }
        
        /// <summary>
        /// Takes no arguments, so nothing from the caller affects this call except when it is made
        /// relative to other calls on the control.
        /// </summary>
        public virtual void SetClashTestCurrentCameraInfo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetClashTestCurrentCameraInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetClashTestCurrentCameraInfo();
        }
        
        /// <summary>
        /// The identifier string, the ushort number and the target path all go to the control
        /// without any file-system check here, so a bad path shows up only through the control's
        /// own behavior.
        /// </summary>
        public virtual void ExtractReviewFile(string strpID, ushort iDNum, string file) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExtractReviewFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ExtractReviewFile(strpID, iDNum, file);
        }
        
        /// <summary>
        /// Returns the control's string as is, with no check here that the path exists.
        /// </summary>
        public virtual string GetGridSystemFilePath() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetGridSystemFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetGridSystemFilePath();
        }
        
        /// <summary>
        /// nCount and strTestIdxArr are sent separately and never compared, so a count that does
        /// not match the number of entries in the string is not detected here.
        /// </summary>
        public virtual void BeginPartialExportingTests(uint nCount, string strTestIdxArr) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BeginPartialExportingTests", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.BeginPartialExportingTests(nCount, strTestIdxArr);
        }
        
        /// <summary>
        /// Takes the same count-and-list pair as BeginPartialExportingTests, plus a target path.
        /// The short result is returned without inspection, so this wrapper raises no exception
        /// based on its value and the caller must check it.
        /// </summary>
        public virtual short ExportClashTests(string strPath, uint nCount, string strTestIdxArr) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportClashTests", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExportClashTests(strPath, nCount, strTestIdxArr);
        }
        
        /// <summary>
        /// nEnable is a ushort switch passed unchanged.
        /// </summary>
        public virtual void SetClashTestSaveCamera(ushort nEnable) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetClashTestSaveCamera", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetClashTestSaveCamera(nEnable);
        }
        
        /// <summary>
        /// The factor is not validated; zero, negative or NaN values are passed to the control as
        /// given.
        /// </summary>
        public virtual void SetClashTestViewResultZoomMulFactor(float fZoomMulFactor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetClashTestViewResultZoomMulFactor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetClashTestViewResultZoomMulFactor(fZoomMulFactor);
        }
        
        /// <summary>
        /// Both paths are forwarded without an existence check, and the short result is returned
        /// uninspected, as with ExportClashTests.
        /// </summary>
        public virtual short ImportClashTests(string strPath, string strImagePath) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportClashTests", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ImportClashTests(strPath, strImagePath);
        }
        
        /// <summary>
        /// A null or empty string is not rejected here and goes to the control like any other
        /// value.
        /// </summary>
        public virtual void AddReviewData(string file) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddReviewData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddReviewData(file);
        }
        
        /// <summary>
        /// The task id is a uint here but a ushort in SetClashTestCamera and
        /// GetClashTestTranslationData. A task id from those widens implicitly into this call,
        /// while going the other way needs an explicit cast. The translation id is a short here, as
        /// in SetClashTestCamera.
        /// </summary>
        public virtual string GetImportClashTestImagePath(uint nTaskId, uint nResultId, uint nImageIndex, ushort nImageType, short nTranslationId) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetImportClashTestImagePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetImportClashTestImagePath(nTaskId, nResultId, nImageIndex, nImageType, nTranslationId);
        }
        
        /// <summary>
        /// dwFlag is typed ushort, so only 0 to 65535 can be passed. The same flag parameter
        /// appears on several selection-box methods and each forwards it unchanged.
        /// </summary>
        public virtual string GetSelectionBoxList(ushort dwFlag) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSelectionBoxList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSelectionBoxList(dwFlag);
        }
        
        /// <summary>
        /// The count comes back as a ushort, so the largest value it can report is 65535.
        /// </summary>
        public virtual ushort GetClashTestImportCount() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetClashTestImportCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetClashTestImportCount();
        }
        
        /// <summary>
        /// Returns the control's string unparsed. The marker, model and camera getters are
        /// independent calls, so reading all three means three separate interop calls with nothing
        /// here tying them to one moment.
        /// </summary>
        public virtual string GetAnimationMarkerDataString() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAnimationMarkerDataString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAnimationMarkerDataString();
        }
        
        public virtual string GetAnimationModelDataString() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAnimationModelDataString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAnimationModelDataString();
        }
        
        public virtual string GetAnimationCameraDataString() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAnimationCameraDataString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAnimationCameraDataString();
        }
        
        /// <summary>
        /// nodeIndex is typed string, not a number, so the caller must format the node indices as
        /// text in the form the control reads.
        /// </summary>
        public virtual void RestoreObjectsColor(string nodeIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RestoreObjectsColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RestoreObjectsColor(nodeIndex);
        }
        
        /// <summary>
        /// Same string-parameter shape as RestoreObjectsColor; which property of the objects is
        /// restored is decided by the control.
        /// </summary>
        public virtual void RestoreObjectsAlpha(string nodeIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RestoreObjectsAlpha", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RestoreObjectsAlpha(nodeIndex);
        }
        
        /// <summary>
        /// Calls one control member instead of RestoreObjectsColor followed by RestoreObjectsAlpha,
        /// so both restorations go through a single interop call.
        /// </summary>
        public virtual void RestoreObjectsColorNAlpha(string nodeIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RestoreObjectsColorNAlpha", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RestoreObjectsColorNAlpha(nodeIndex);
        }
        
        /// <summary>
        /// Takes the same node string as the other Restore methods; nothing here backs up or checks
        /// transforms first.
        /// </summary>
        public virtual void RestoreObjectsTransform(string nodeIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RestoreObjectsTransform", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RestoreObjectsTransform(nodeIndex);
        }
        
        /// <summary>
        /// nAlphaPercent is not clamped here, so a value above 100 is passed on as given.
        /// </summary>
        public virtual void SetObjectsAlpha(string nodeIndex, ushort nAlphaPercent) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetObjectsAlpha", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetObjectsAlpha(nodeIndex, nAlphaPercent);
        }
        
        /// <summary>
        /// iD is a ushort here but a short in the label, font and text methods. A box id above
        /// 32767 can be passed here, but it cannot be given to those methods without a wrapping
        /// cast.
        /// </summary>
        public virtual void SetMultiSelectSelectionBox(ushort iD, ushort bSelect) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMultiSelectSelectionBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetMultiSelectSelectionBox(iD, bSelect);
        }
        
        /// <summary>
        /// The ids come back together in one string, which the caller must split; the flag is
        /// forwarded as given.
        /// </summary>
        public virtual string GetMultiSelectedSelectionBoxID(ushort dwFlag) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMultiSelectedSelectionBoxID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMultiSelectedSelectionBoxID(dwFlag);
        }
        
        /// <summary>
        /// Only the flag is passed, and this wrapper does not loop over box ids; any clearing
        /// happens in the control.
        /// </summary>
        public virtual void DeselectAllSelectionBox(ushort dwFlag) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeselectAllSelectionBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeselectAllSelectionBox(dwFlag);
        }
        
        /// <summary>
        /// Takes a ushort id, while GetFocusedSelectionBoxID returns a short.
        /// </summary>
        public virtual void SetFocusSelectionBox(ushort iD) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFocusSelectionBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFocusSelectionBox(iD);
        }
        
        /// <summary>
        /// The short result cannot go straight into SetFocusSelectionBox, which takes a ushort. An
        /// unchecked cast turns a negative result into a large unsigned value; for example, -1
        /// becomes 65535.
        /// </summary>
        public virtual short GetFocusedSelectionBoxID(ushort dwFlag) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFocusedSelectionBoxID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFocusedSelectionBoxID(dwFlag);
        }
        
        /// <summary>
        /// bUse is a ushort switch and is read back by IsSelectionBoxMouseSelectMode.
        /// </summary>
        public virtual void SetSelectionBoxMouseSelectMode(ushort bUse) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSelectionBoxMouseSelectMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSelectionBoxMouseSelectMode(bUse);
        }
        
        /// <summary>
        /// Returns a ushort rather than a bool, so callers compare it with zero.
        /// </summary>
        public virtual ushort IsSelectionBoxMouseSelectMode() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsSelectionBoxMouseSelectMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsSelectionBoxMouseSelectMode();
        }
        
        /// <summary>
        /// Takes no arguments, so only the control's state at call time affects the result.
        /// </summary>
        public virtual void ViewSelectedSelectionBox() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewSelectedSelectionBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ViewSelectedSelectionBox();
        }
        
        public virtual void ViewAllSelectionBox() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewAllSelectionBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ViewAllSelectionBox();
        }
        
        /// <summary>
        /// Like the other Add...Measure methods in this class, it takes no arguments and calls a
        /// separate control member; they share nothing here except ocx.
        /// </summary>
        public virtual void AddPosLengthRadiusMeasure() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddPosLengthRadiusMeasure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddPosLengthRadiusMeasure();
        }
        
        public virtual void AddGeoDistanceMeasure() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoDistanceMeasure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoDistanceMeasure();
        }
        
        /// <summary>
        /// Three ushort switches follow the index string. Because all three share one type, the
        /// compiler cannot catch a swapped order, so keep bSelect, bFocusModelTree and bFocus in
        /// exactly this position.
        /// </summary>
        public virtual void SetSelectedMulti(string strIndex, ushort bSelect, ushort bFocusModelTree, ushort bFocus) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSelectedMulti", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSelectedMulti(strIndex, bSelect, bFocusModelTree, bFocus);
        }
        
        /// <summary>
        /// strLabel goes through without length or null checks, and iD is a short, unlike the
        /// ushort id of SetFocusSelectionBox.
        /// </summary>
        public virtual void SetSelectionBoxLabel(short iD, string strLabel) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSelectionBoxLabel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSelectionBoxLabel(iD, strLabel);
        }
        
        public virtual string GetSelectionBoxLabel(short iD) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSelectionBoxLabel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSelectionBoxLabel(iD);
        }
        
        /// <summary>
        /// Returns the color as a string, while SetSelectionBoxFontColor takes four floats, so
        /// reading a color and writing it back requires parsing the string first.
        /// </summary>
        public virtual string GetSelectionBoxFontColor(short iD) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSelectionBoxFontColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSelectionBoxFontColor(iD);
        }
        
        /// <summary>
        /// Color components are passed in R, G, B, A order with no range checks, followed by the
        /// flag.
        /// </summary>
        public virtual void SetSelectionBoxFontColor(short iD, float fontColorR, float fontColorG, float fontColorB, float fontColorA, ushort dwFlag) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSelectionBoxFontColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSelectionBoxFontColor(iD, fontColorR, fontColorG, fontColorB, fontColorA, dwFlag);
        }
        
        /// <summary>
        /// Returns a short size, which matches the size parameter of SetSelectionBoxFontSize, so a
        /// value read here can be passed straight back.
        /// </summary>
        public virtual short GetSelectionBoxFontSize(short iD) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSelectionBoxFontSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSelectionBoxFontSize(iD);
        }
        
        /// <summary>
        /// size is a short, so values above 32767 cannot be given; the flag follows unchanged.
        /// </summary>
        public virtual void SetSelectionBoxFontSize(short iD, short size, ushort dwFlag) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSelectionBoxFontSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSelectionBoxFontSize(iD, size, dwFlag);
        }
        
        /// <summary>
        /// Show and enable are separate switches, each with its own setter and ushort getter;
        /// setting one here does not touch the other.
        /// </summary>
        public virtual void ShowSelectionBoxText(short iD, ushort bShow, ushort dwFlag) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSelectionBoxText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowSelectionBoxText(iD, bShow, dwFlag);
        }
        
        /// <summary>
        /// Returns a ushort flag for one box id; compare it with zero.
        /// </summary>
        public virtual ushort IsShowSelectionBoxText(short iD) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsShowSelectionBoxText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsShowSelectionBoxText(iD);
        }
        
        /// <summary>
        /// Same shape as ShowSelectionBoxText (id, switch, flag), but it calls a different control
        /// member.
        /// </summary>
        public virtual void EnableSelectionBoxText(short iD, ushort bEnable, ushort dwFlag) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableSelectionBoxText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableSelectionBoxText(iD, bEnable, dwFlag);
        }
        
        /// <summary>
        /// Returns a ushort flag and takes a short id, like IsShowSelectionBoxText.
        /// </summary>
        public virtual ushort IsEnableSelectionBoxText(short iD) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsEnableSelectionBoxText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsEnableSelectionBoxText(iD);
        }
        
        /// <summary>
        /// nTaskId is a ushort here, and the string is returned unparsed.
        /// </summary>
        public virtual string GetClashTestTranslationData(ushort nTaskId) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetClashTestTranslationData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetClashTestTranslationData(nTaskId);
        }
        
        /// <summary>
        /// The flag is returned as a raw ushort; no bit meanings are decoded here.
        /// </summary>
        public virtual ushort GetGridSystemVisibleFlag() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetGridSystemVisibleFlag", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetGridSystemVisibleFlag();
        }
        
        /// <summary>
        /// Both ids are ushort here, unlike the short translation id taken by SetClashTestCamera
        /// and SetClashTestNodeMatrix. The same translation value may therefore need a cast
        /// depending on which method it is passed to.
        /// </summary>
        public virtual void SetClashTestTargetTranslationIndex(ushort nTaskId, ushort nTranslationId) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetClashTestTargetTranslationIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetClashTestTargetTranslationIndex(nTaskId, nTranslationId);
        }
        
        /// <summary>
        /// Width and height are ushort, which limits each to 65535. The ushort result is returned
        /// uninspected.
        /// </summary>
        public virtual ushort SaveAnimation(string strFilePath, ushort nWidth, ushort nHeight) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveAnimation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveAnimation(strFilePath, nWidth, nHeight);
        }
        
        /// <summary>
        /// The returned ushort is handed back unchanged. RestoreAllNodesTransform takes a short, so
        /// passing this value there needs an explicit cast, and values above 32767 wrap negative;
        /// for example, 32768 becomes -32768.
        /// </summary>
        public virtual ushort BackupAllNodesTransform() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackupAllNodesTransform", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.BackupAllNodesTransform();
        }
        
        /// <summary>
        /// nBackupID is a short, which is signed, so negative values can be passed and are
        /// forwarded without a check.
        /// </summary>
        public virtual void RestoreAllNodesTransform(short nBackupID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RestoreAllNodesTransform", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RestoreAllNodesTransform(nBackupID);
        }
        
        /// <summary>
        /// The setter and getter take the same (ushort, short) pair, so an id pair that works for
        /// one type-checks for the other.
        /// </summary>
        public virtual void SetClashTestNodeMatrix(ushort nTaskId, short nTranslationId) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetClashTestNodeMatrix", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetClashTestNodeMatrix(nTaskId, nTranslationId);
        }
        
        /// <summary>
        /// Returns void, so the caller gets no value back from this wrapper.
        /// </summary>
        public virtual void GetClashTestNodeMatrix(ushort nTaskId, short nTranslationId) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetClashTestNodeMatrix", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetClashTestNodeMatrix(nTaskId, nTranslationId);
        }
        
        /// <summary>
        /// The Enable switches for backup and restore are separate ushort calls. Neither wrapper
        /// reads or changes the other's setting.
        /// </summary>
        public virtual void EnableBackupAllNodesTransform(ushort nEnable) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableBackupAllNodesTransform", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableBackupAllNodesTransform(nEnable);
        }
        
        /// <summary>
        /// Only three floats are passed and no selection goes with them, so the objects affected
        /// are whatever the control has selected at call time.
        /// </summary>
        public virtual void MoveSelectedObjectRelative(float x, float y, float z) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MoveSelectedObjectRelative", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MoveSelectedObjectRelative(x, y, z);
        }
        
        /// <summary>
        /// Same three-float shape as MoveSelectedObjectRelative; the axis order is X, Y, Z, and a
        /// mix-up there is not caught by the compiler.
        /// </summary>
        public virtual void RotateSelectedObjectRelative(float x, float y, float z) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RotateSelectedObjectRelative", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RotateSelectedObjectRelative(x, y, z);
        }
        
        /// <summary>
        /// nEnable is forwarded unchanged, as in EnableBackupAllNodesTransform.
        /// </summary>
        public virtual void EnableRestoreAllNodesTransform(ushort nEnable) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableRestoreAllNodesTransform", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableRestoreAllNodesTransform(nEnable);
        }
        
        /// <summary>
        /// The X, Y and Z variants are three separate argument-free members, and no axis parameter
        /// is passed.
        /// </summary>
        public virtual void AddGeoDistanceXAxisMeasure() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoDistanceXAxisMeasure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoDistanceXAxisMeasure();
        }
        
        public virtual void AddGeoDistanceYAxisMeasure() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoDistanceYAxisMeasure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoDistanceYAxisMeasure();
        }
        
        public virtual void AddGeoDistanceZAxisMeasure() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoDistanceZAxisMeasure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoDistanceZAxisMeasure();
        }
        
        /// <summary>
        /// Takes no arguments, like the other Add...Measure wrappers.
        /// </summary>
        public virtual void AddGeoAngleMeasure() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoAngleMeasure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddGeoAngleMeasure();
        }
        
        /// <summary>
        /// Takes no arguments; its effect depends only on the control's measurement state when it
        /// is called.
        /// </summary>
        public virtual void MeasureItemReject() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MeasureItemReject", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MeasureItemReject();
        }
        
        /// <summary>
        /// Returns a ushort rather than a bool; it is the read counterpart of SetMeasureRepeatMode.
        /// </summary>
        public virtual ushort IsMeasureRepeatMode() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsMeasureRepeatMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsMeasureRepeatMode();
        }
        
        /// <summary>
        /// bRepeat passes through unchanged, so values other than 0 and 1 are not filtered out
        /// here.
        /// </summary>
        public virtual void SetMeasureRepeatMode(ushort bRepeat) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMeasureRepeatMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetMeasureRepeatMode(bRepeat);
        }
        
        /// <summary>
        /// files and nCount are independent arguments, as with the clash-test export methods, so a
        /// count that disagrees with the string is not caught here. The three trailing ushort
        /// options share one type, so their order must be kept, and the ushort result comes back
        /// uninspected.
        /// </summary>
        public virtual ushort ImportFiles(string files, ushort nCount, ushort nAutoLoadModel, ushort nUseShapeCache, ushort nFileType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImportFiles", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ImportFiles(files, nCount, nAutoLoadModel, nUseShapeCache, nFileType);
        }
        
        /// <summary>
        /// Returns the color as a string, while SetSelectionColor takes four floats, so a round
        /// trip needs parsing.
        /// </summary>
        public virtual string GetSelectionColor() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSelectionColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSelectionColor();
        }
        
        /// <summary>
        /// Components go in red, green, blue, alpha order with no clamping.
        /// </summary>
        public virtual void SetSelectionColor(float fRed, float fGreen, float fBlue, float fAlpha) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSelectionColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSelectionColor(fRed, fGreen, fBlue, fAlpha);
        }
        
        /// <summary>
        /// nMode is a ushort, and the setter and getter share that type, so a value read from
        /// GetSelectionNodeMode can be passed straight back.
        /// </summary>
        public virtual void SetSelectionNodeMode(ushort nMode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSelectionNodeMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSelectionNodeMode(nMode);
        }
        
        public virtual ushort GetSelectionNodeMode() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSelectionNodeMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSelectionNodeMode();
        }
        
        /// <summary>
        /// Three per-axis floats are forwarded; any units and normalization are the control's, and
        /// nothing is converted here.
        /// </summary>
        public virtual void SetRotateCamera(float fRotateXAxis, float fRotateYAxis, float fRotateZAxis) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetRotateCamera", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetRotateCamera(fRotateXAxis, fRotateYAxis, fRotateZAxis);
        }
        
        /// <summary>
        /// nIndex is a uint and nType a ushort. The child list comes back as one string for the
        /// caller to parse.
        /// </summary>
        public virtual string GetChildObjects(uint nIndex, ushort nType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetChildObjects", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetChildObjects(nIndex, nType);
        }
        
        /// <summary>
        /// Shares the ushort type with GetWalkThroughUpAxis, so a value read there can be restored
        /// here without a cast.
        /// </summary>
        public virtual void SetWalkThroughUpAxis(ushort nAxis) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetWalkThroughUpAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetWalkThroughUpAxis(nAxis);
        }
        
        /// <summary>
        /// Returns the raw ushort axis code without mapping it to any named value.
        /// </summary>
        public virtual ushort GetWalkThroughUpAxis() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetWalkThroughUpAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetWalkThroughUpAxis();
        }
    }
}

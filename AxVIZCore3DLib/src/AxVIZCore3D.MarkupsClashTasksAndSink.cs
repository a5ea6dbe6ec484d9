/*
 * Extends the Windows Forms ActiveX host for the 3D control with pass-through methods for markups,
 * reviews, frame display, folders and clash test tasks, plus the event plumbing. Each public
 * method first checks that the wrapped COM interface in ocx has been attached. If it has not, the
 * method throws InvalidActiveXStateException naming itself; otherwise it forwards its arguments
 * unchanged and returns the COM result as is. AttachInterfaces fills ocx from GetOcx, CreateSink
 * connects a multicaster to the control's event interface through a connection-point cookie, and
 * DetachSink disconnects it. AxHost drives these overrides, so the public methods work only once
 * the control has been created, and the internal Raise methods hand each event to its delegate
 * field when one is attached.
 */
namespace AxVIZCore3DLib
{
    using System;
    using System.Windows.Forms;
    
    public partial class AxVIZCore3D : AxHost
    {
        
        /// <summary>
        /// Forwards the review ID to the control with no range or existence check; any validation
        /// of nID is left to the COM side.
        /// </summary>
        public virtual void SetSeletedReviewItem(uint nID)
        {
            // Every wrapper in this file opens with this guard. Before AttachInterfaces has
            // assigned ocx, calling through it would fail with a NullReferenceException. This way
            // the caller gets InvalidActiveXStateException carrying the method name and the
            // MethodInvoke kind, which shows which call came too early.
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetSeletedReviewItem", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSeletedReviewItem(nID);
        }
        
        /// <summary>
        /// nShow is a ushort rather than a bool, so whatever number the caller supplies reaches the
        /// control unchanged; the wrapper neither maps it to 0 or 1 nor rejects other values.
        /// </summary>
        public virtual void ShowReview(uint nID, ushort nShow)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("ShowReview", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowReview(nID, nShow);
        }
        
        /// <summary>
        /// Same guard-then-forward shape as SetSeletedReviewItem; the ID is sent as given, and
        /// nothing is recorded on the wrapper side about which items are selected.
        /// </summary>
        public virtual void AddSelectedReviewItem(uint nID)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("AddSelectedReviewItem", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddSelectedReviewItem(nID);
        }
        
        /// <summary>
        /// strTile and strDescription are passed through as given, including null or empty strings,
        /// because the only check made here is on ocx.
        /// </summary>
        public virtual void AddSurfaceNote(string strTile, string strDescription)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("AddSurfaceNote", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddSurfaceNote(strTile, strDescription);
        }
        
        /// <summary>
        /// The title and description reach the COM call in the order given; the wrapper adds no
        /// defaults and returns nothing, so success shows only as the absence of an exception.
        /// </summary>
        public virtual void Add2DNote(string strTitle, string strDescription)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("Add2DNote", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Add2DNote(strTitle, strDescription);
        }
        
        public virtual void Add3DNote(string strTitle, string strDescription)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("Add3DNote", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Add3DNote(strTitle, strDescription);
        }
        
        /// <summary>
        /// The colour travels as a raw uint with no conversion from System.Drawing.Color in this
        /// class, so the caller must pack it in whatever form the control expects.
        /// </summary>
        public virtual void SetMarkupBackColor(uint nColor)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetMarkupBackColor", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetMarkupBackColor(nColor);
        }
        
        public virtual void SetMarkupFontColor(uint nColor)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetMarkupFontColor", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetMarkupFontColor(nColor);
        }
        
        /// <summary>
        /// The argument is named nMode and is passed straight to SetMarkupFontSize; no mapping
        /// between a mode and a size and no range check happen in the wrapper.
        /// </summary>
        public virtual void SetMarkupFontSize(uint nMode)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetMarkupFontSize", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetMarkupFontSize(nMode);
        }
        
        /// <summary>
        /// Takes no arguments: the wrapper only guards ocx and invokes the parameterless COM
        /// method, so every effect of the call is on the control side.
        /// </summary>
        public virtual void AddDrawLIne()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("AddDrawLIne", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddDrawLIne();
        }
        
        public virtual void AddDrawCircle()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("AddDrawCircle", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddDrawCircle();
        }
        
        public virtual void AddDrawRectangle()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("AddDrawRectangle", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddDrawRectangle();
        }
        
        /// <summary>
        /// Like the other shape methods just above it, this returns nothing, so the caller gets no
        /// handle or ID for the shape from the wrapper.
        /// </summary>
        public virtual void AddDrawCloud()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("AddDrawCloud", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddDrawCloud();
        }
        
        /// <summary>
        /// Line colour, width and style each have their own setter, and each value is sent
        /// separately. Configuring all three therefore means three guarded COM calls, and a failure
        /// on one leaves the values already sent in place.
        /// </summary>
        public virtual void SetDrawLineColor(uint nColor)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetDrawLineColor", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDrawLineColor(nColor);
        }
        
        public virtual void SetDrawLineWidth(uint nSize)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetDrawLineWidth", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDrawLineWidth(nSize);
        }
        
        /// <summary>
        /// nStyle is forwarded as a bare uint; which numbers are valid styles is decided by the
        /// control, not checked here.
        /// </summary>
        public virtual void SetDrawLineStyle(uint nStyle)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetDrawLineStyle", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDrawLineStyle(nStyle);
        }
        
        /// <summary>
        /// Passes nothing and returns nothing: which markup counts as selected is known only to the
        /// control.
        /// </summary>
        public virtual void DeleteSeletedMarkup()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("DeleteSeletedMarkup", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteSeletedMarkup();
        }
        
        /// <summary>
        /// Parameterless like DeleteSeletedMarkup; this class keeps no markup list of its own that
        /// would need clearing alongside it.
        /// </summary>
        public virtual void DeleteAllMarkup()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("DeleteAllMarkup", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteAllMarkup();
        }
        
        /// <summary>
        /// Sends the ID and new title unchanged; a null or empty strTitle is neither replaced nor
        /// rejected here.
        /// </summary>
        public virtual void UpdateReview(uint nID, string strTitle)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("UpdateReview", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UpdateReview(nID, strTitle);
        }
        
        /// <summary>
        /// retVal starts at the default for string, which is null, but it is overwritten by the COM
        /// result before the return. The caller therefore receives exactly what the control
        /// produced, and its contents are not parsed here.
        /// </summary>
        public virtual string GetMarkupComments(uint nReviewID)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetMarkupComments", ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = default;
            retVal = this.ocx.GetMarkupComments(nReviewID);
            return retVal;
        }
        
        /// <summary>
        /// Returns the uint the control hands back, uninterpreted; the wrapper does not treat zero
        /// or any other value specially.
        /// </summary>
        public virtual uint AddMarkupComment(uint nReviewID, string szDescription, string szAuthor)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("AddMarkupComment", ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = default;
            retVal = this.ocx.AddMarkupComment(nReviewID, szDescription, szAuthor);
            return retVal;
        }
        
        /// <summary>
        /// Both IDs are forwarded as given, and the wrapper does not confirm that nCommentID
        /// belongs to nReviewID.
        /// </summary>
        public virtual void DeleteMarkupComment(uint nReviewID, uint nCommentID)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("DeleteMarkupComment", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteMarkupComment(nReviewID, nCommentID);
        }
        
        /// <summary>
        /// Takes only the review ID; any per-comment handling happens inside the control.
        /// </summary>
        public virtual void DeleteMarkupAllComment(uint nReviewID)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("DeleteMarkupAllComment", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteMarkupAllComment(nReviewID);
        }
        
        /// <summary>
        /// Returns the control's string unaltered. Its format is defined by the control, and this
        /// class does not parse or cache it.
        /// </summary>
        public virtual string GetUserViews()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetUserViews", ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = default;
            retVal = this.ocx.GetUserViews();
            return retVal;
        }
        
        /// <summary>
        /// SetDrawMarkup and CancelDrawMarkup are separate parameterless calls. Neither records
        /// anything on the wrapper side, so whatever pairing exists between them is tracked by the
        /// control.
        /// </summary>
        public virtual void SetDrawMarkup()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetDrawMarkup", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDrawMarkup();
        }
        
        public virtual void CancelDrawMarkup()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("CancelDrawMarkup", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CancelDrawMarkup();
        }
        
        /// <summary>
        /// nParentID is a signed int while nID is unsigned, so a negative parent value can be
        /// passed. Both are forwarded without conversion.
        /// </summary>
        public virtual void MoveReview(uint nID, int nParentID)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("MoveReview", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MoveReview(nID, nParentID);
        }
        
        /// <summary>
        /// This and the frame visibility setters after it each take a ushort flag and forward it
        /// unchanged; the wrapper does not coerce the flag to 0 or 1.
        /// </summary>
        public virtual void SetFrameXYPlane(ushort bVisible)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetFrameXYPlane", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFrameXYPlane(bVisible);
        }
        
        public virtual void SetFrameYZPlane(ushort bVisible)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetFrameYZPlane", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFrameYZPlane(bVisible);
        }
        
        public virtual void SetFrameZXPlane(ushort bVisible)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetFrameZXPlane", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFrameZXPlane(bVisible);
        }
        
        public virtual void SetFramePlanLine(ushort bVisible)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetFramePlanLine", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFramePlanLine(bVisible);
        }
        
        public virtual void SetFrameSectionLine(ushort bVisible)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetFrameSectionLine", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFrameSectionLine(bVisible);
        }
        
        public virtual void SetFrameElevationLine(ushort bVisible)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetFrameElevationLine", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFrameElevationLine(bVisible);
        }
        
        public virtual void SetFrameNumber(ushort bVisible)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetFrameNumber", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFrameNumber(bVisible);
        }
        
        /// <summary>
        /// Unlike the visibility setters above it, this takes a uint colour rather than a ushort
        /// flag, and passes it on the same way.
        /// </summary>
        public virtual void SetFrameColor(uint nColor)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetFrameColor", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFrameColor(nColor);
        }
        
        /// <summary>
        /// The path is sent as given; the wrapper neither reads nor checks the file. The ushort the
        /// control returns is handed back without interpretation.
        /// </summary>
        public virtual ushort ImportGridSystem(string szFile)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("ImportGridSystem", ActiveXInvokeKind.MethodInvoke);
            }
            ushort retVal = default;
            retVal = this.ocx.ImportGridSystem(szFile);
            return retVal;
        }
        
        /// <summary>
        /// Returns the control's uint result untouched; the class keeps no record of folders it has
        /// created.
        /// </summary>
        public virtual uint AddFolder(ushort nFolderType, uint nParentID, string szFolderName)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("AddFolder", ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = default;
            retVal = this.ocx.AddFolder(nFolderType, nParentID, szFolderName);
            return retVal;
        }
        
        /// <summary>
        /// No lookup or check of nFolderID happens here, and the uint result from the control is
        /// returned as is.
        /// </summary>
        public virtual uint AddUserViewToFolder(uint nFolderID, string szSubject)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("AddUserViewToFolder", ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = default;
            retVal = this.ocx.AddUserViewToFolder(nFolderID, szSubject);
            return retVal;
        }
        
        /// <summary>
        /// SetEnableSelection and GetEnableSelection both go straight to the control, so the getter
        /// reports the control's state rather than a value cached in this class.
        /// </summary>
        public virtual void SetEnableSelection(ushort nEnable)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetEnableSelection", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetEnableSelection(nEnable);
        }
        
        public virtual ushort GetEnableSelection()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetEnableSelection", ActiveXInvokeKind.MethodInvoke);
            }
            ushort retVal = default;
            retVal = this.ocx.GetEnableSelection();
            return retVal;
        }
        
        /// <summary>
        /// The two order strings and nCount are forwarded without checking that nCount matches the
        /// strings; the wrapper does no parsing.
        /// </summary>
        public virtual void OrderReview(string strSourceOrder, string strNewOrder, uint nCount)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("OrderReview", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OrderReview(strSourceOrder, strNewOrder, nCount);
        }
        
        /// <summary>
        /// Returns a signed short from the control, while the task methods below take ushort
        /// nTaskId. The wrapper converts nothing, so a caller passing this value on needs its own
        /// cast in C#.
        /// </summary>
        public virtual short AddClashTestTask()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("AddClashTestTask", ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = default;
            retVal = this.ocx.AddClashTestTask();
            return retVal;
        }
        
        /// <summary>
        /// The count is fetched from the control on every call; nothing is cached, so two calls can
        /// differ if tasks were added in between.
        /// </summary>
        public virtual ushort GetClashTestTaskCount()
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetClashTestTaskCount", ActiveXInvokeKind.MethodInvoke);
            }
            ushort retVal = default;
            retVal = this.ocx.GetClashTestTaskCount();
            return retVal;
        }
        
        /// <summary>
        /// All nine ushort arguments, including the three named nReserved, are forwarded in
        /// declaration order. The wrapper fills in no defaults, so the caller supplies every value.
        /// </summary>
        public virtual void SetClashTestType(ushort nTaskId, ushort nType, ushort nRange, ushort nContact, ushort nPenet, ushort nReserved1, ushort nReserved2, ushort nReserved3, ushort nOnlyVisible)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetClashTestType", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetClashTestType(nTaskId, nType, nRange, nContact, nPenet, nReserved1, nReserved2, nReserved3, nOnlyVisible);
        }
        
        /// <summary>
        /// The float tolerance goes to the control unchanged; negative, NaN or infinite values are
        /// not filtered here.
        /// </summary>
        public virtual void SetClashTestContractTolerance(ushort nTaskId, float fTolerance)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetClashTestContractTolerance", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetClashTestContractTolerance(nTaskId, fTolerance);
        }
        
        /// <summary>
        /// Same shape as the contract tolerance setter: task ID and float forwarded as given,
        /// nothing returned.
        /// </summary>
        public virtual void SetClashTestRangeTolerance(ushort nTaskId, float fTolerance)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetClashTestRangeTolerance", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetClashTestRangeTolerance(nTaskId, fTolerance);
        }
        
        /// <summary>
        /// Starts the task on the control side and returns immediately with nothing, without
        /// waiting for a result. RaiseOnOnFinishedClashTestTask further down is the event forwarder
        /// in this file tied to task completion.
        /// </summary>
        public virtual void StartClashTestTask(ushort nTaskId)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("StartClashTestTask", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StartClashTestTask(nTaskId);
        }
        
        /// <summary>
        /// Returns the control's string for one task and result index. Nothing here checks
        /// nResultId against GetClashTestResultItemCount, so out-of-range handling belongs to the
        /// control.
        /// </summary>
        public virtual string GetClashTestResultItem(ushort nTaskId, uint nResultId)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetClashTestResultItem", ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = default;
            retVal = this.ocx.GetClashTestResultItem(nTaskId, nResultId);
            return retVal;
        }
        
        /// <summary>
        /// The result count for a task comes straight from the control on each call.
        /// </summary>
        public virtual uint GetClashTestResultItemCount(ushort nTaskId)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("GetClashTestResultItemCount", ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = default;
            retVal = this.ocx.GetClashTestResultItemCount(nTaskId);
            return retVal;
        }
        
        /// <summary>
        /// Despite the Set prefix this returns a string, which the wrapper hands back unchanged;
        /// the three reserved arguments are forwarded as the caller gives them.
        /// </summary>
        public virtual string SetClashTestGroupAFromModelTree(ushort nTaskId, ushort nReserved1, ushort nReserved2, ushort nReserved3)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetClashTestGroupAFromModelTree", ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = default;
            retVal = this.ocx.SetClashTestGroupAFromModelTree(nTaskId, nReserved1, nReserved2, nReserved3);
            return retVal;
        }
        
        /// <summary>
        /// Mirrors the group A call, with the same argument order and the same pass-through of the
        /// returned string.
        /// </summary>
        public virtual string SetClashTestGroupBFromModelTree(ushort nTaskId, ushort nReserved1, ushort nReserved2, ushort nReserved3)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SetClashTestGroupBFromModelTree", ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = default;
            retVal = this.ocx.SetClashTestGroupBFromModelTree(nTaskId, nReserved1, nReserved2, nReserved3);
            return retVal;
        }
        
        /// <summary>
        /// AxHost calls this override to hook up events. The multicaster is built with a reference
        /// to this control and then given, together with the _DVIZCore3DEvents interface type, to
        /// ConnectionPointCookie. That advises the control's connection point so COM events are
        /// delivered to the multicaster, and the cookie is kept so DetachSink can undo the
        /// connection.
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception while connecting is caught and dropped, so a control whose event
            // interface cannot be connected still loads, but its events are not delivered. If only
            // the cookie step fails, cookie keeps whatever value it had before.
            try
            {
                // The multicaster must exist before the cookie is made, because the cookie
                // constructor hands it to the control as the sink object.
                this.eventMulticaster = new AxVIZCore3DEventMulticaster(this);
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(VIZCore3DLib._DVIZCore3DEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Reverses CreateSink by disconnecting the cookie from the connection point so the control
        /// stops calling into the multicaster.
        /// </summary>
        protected override void DetachSink()
        {
            // Exceptions are swallowed here as well. If cookie was never set because CreateSink
            // failed, the Disconnect call throws and is caught, so teardown carries on.
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the underlying ActiveX object exists. GetOcx returns that object,
        /// and the cast binds it to the _DVIZCore3D interface that every wrapper above calls
        /// through.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // If the cast throws, the exception is swallowed and ocx keeps its previous value;
            // while it stays null, every wrapper above throws InvalidActiveXStateException.
            try
            {
                this.ocx = ((VIZCore3DLib._DVIZCore3D)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Each internal Raise method from here down passes sender and the event arguments to its
        /// delegate field unchanged. The null check means an event with no subscribers is dropped
        /// without error. Handlers run synchronously in subscription order, and an exception from
        /// one skips the later ones and propagates to whoever called this method.
        /// </summary>
        internal void RaiseOnOnSelectedObject(object sender, _DVIZCore3DEvents_OnSelectedObjectEvent e)
        {
            if ((this.onSelectedObject != null))
            {
                this.onSelectedObject(sender, e);
            }
        }
        
        internal void RaiseOnOnKeyDown(object sender, _DVIZCore3DEvents_OnKeyDownEvent e)
        {
            if ((this.onKeyDown != null))
            {
                this.onKeyDown(sender, e);
            }
        }
        
        /// <summary>
        /// No throttling or batching happens here, so every raise runs every subscribed handler
        /// once, however often progress is reported.
        /// </summary>
        internal void RaiseOnOnRateOfProgress(object sender, _DVIZCore3DEvents_OnRateOfProgressEvent e)
        {
            if ((this.onRateOfProgress != null))
            {
                this.onRateOfProgress(sender, e);
            }
        }
        
        internal void RaiseOnOnChangingObjectColor(object sender, _DVIZCore3DEvents_OnChangingObjectColorEvent e)
        {
            if ((this.onChangingObjectColor != null))
            {
                this.onChangingObjectColor(sender, e);
            }
        }
        
        internal void RaiseOnOnChangingObjectAlpha(object sender, _DVIZCore3DEvents_OnChangingObjectAlphaEvent e)
        {
            if ((this.onChangingObjectAlpha != null))
            {
                this.onChangingObjectAlpha(sender, e);
            }
        }
        
        internal void RaiseOnOnChangingMoveObject(object sender, _DVIZCore3DEvents_OnChangingMoveObjectEvent e)
        {
            if ((this.onChangingMoveObject != null))
            {
                this.onChangingMoveObject(sender, e);
            }
        }
        
        internal void RaiseOnOnChangingRotateObject(object sender, _DVIZCore3DEvents_OnChangingRotateObjectEvent e)
        {
            if ((this.onChangingRotateObject != null))
            {
                this.onChangingRotateObject(sender, e);
            }
        }
        
        /// <summary>
        /// Carries plain System.EventArgs rather than a typed event class, so handlers get no
        /// payload from this event itself.
        /// </summary>
        internal void RaiseOnOnSelectedObjects(object sender, System.EventArgs e)
        {
            if ((this.onSelectedObjects != null))
            {
                this.onSelectedObjects(sender, e);
            }
        }
        
        /// <summary>
        /// Another plain EventArgs forwarder; subscribers learn only that the event occurred and
        /// must query the control for details.
        /// </summary>
        internal void RaiseOnOnChangedReviews(object sender, System.EventArgs e)
        {
            if ((this.onChangedReviews != null))
            {
                this.onChangedReviews(sender, e);
            }
        }
        
        internal void RaiseOnOnUnseletedAllReview(object sender, System.EventArgs e)
        {
            if ((this.onUnseletedAllReview != null))
            {
                this.onUnseletedAllReview(sender, e);
            }
        }
        
        /// <summary>
        /// The typed argument object is handed to handlers as received; this method neither reads
        /// nor alters it.
        /// </summary>
        internal void RaiseOnOnSeletedReview(object sender, _DVIZCore3DEvents_OnSeletedReviewEvent e)
        {
            if ((this.onSeletedReview != null))
            {
                this.onSeletedReview(sender, e);
            }
        }
        
        internal void RaiseOnOnAddSeletedReview(object sender, _DVIZCore3DEvents_OnAddSeletedReviewEvent e)
        {
            if ((this.onAddSeletedReview != null))
            {
                this.onAddSeletedReview(sender, e);
            }
        }
        
        internal void RaiseOnOnCancelReview(object sender, System.EventArgs e)
        {
            if ((this.onCancelReview != null))
            {
                this.onCancelReview(sender, e);
            }
        }
        
        internal void RaiseOnOnHidedReview(object sender, _DVIZCore3DEvents_OnHidedReviewEvent e)
        {
            if ((this.onHidedReview != null))
            {
                this.onHidedReview(sender, e);
            }
        }
        
        internal void RaiseOnOnEditingReview(object sender, _DVIZCore3DEvents_OnEditingReviewEvent e)
        {
            if ((this.onEditingReview != null))
            {
                this.onEditingReview(sender, e);
            }
        }
        
        internal void RaiseOnOnRemovedReview(object sender, _DVIZCore3DEvents_OnRemovedReviewEvent e)
        {
            if ((this.onRemovedReview != null))
            {
                this.onRemovedReview(sender, e);
            }
        }
        
        /// <summary>
        /// StartClashTestTask returns nothing, so this forwarder is the path in this file by which
        /// a finished-task event can reach subscribers after a task is started.
        /// </summary>
        internal void RaiseOnOnFinishedClashTestTask(object sender, _DVIZCore3DEvents_OnFinishedClashTestTaskEvent e)
        {
            if ((this.onFinishedClashTestTask != null))
            {
                this.onFinishedClashTestTask(sender, e);
            }
        }
        
        internal void RaiseOnOnChangedNodeIndex(object sender, _DVIZCore3DEvents_OnChangedNodeIndexEvent e)
        {
            if ((this.onChangedNodeIndex != null))
            {
                this.onChangedNodeIndex(sender, e);
            }
        }
        
        internal void RaiseOnOnProcessMessage(object sender, _DVIZCore3DEvents_OnProcessMessageEvent e)
        {
            if ((this.onProcessMessage != null))
            {
                this.onProcessMessage(sender, e);
            }
        }
        
        /// <summary>
        /// Unlike its neighbours, this forwards to a field named plainEvent01 rather than one
        /// matching the event name. Each plainEvent field is used only by a Raise method taking
        /// plain System.EventArgs, though some EventArgs events, such as OnSelectedObjects, keep
        /// name-matched fields.
        /// </summary>
        internal void RaiseOnOnShowObjectProperty(object sender, System.EventArgs e)
        {
            if ((this.plainEvent01 != null))
            {
                this.plainEvent01(sender, e);
            }
        }
        
        internal void RaiseOnOnShowValueChanged(object sender, _DVIZCore3DEvents_OnShowValueChangedEvent e)
        {
            if ((this.onShowValueChanged != null))
            {
                this.onShowValueChanged(sender, e);
            }
        }
        
        internal void RaiseOnOnRemovedNode(object sender, _DVIZCore3DEvents_OnRemovedNodeEvent e)
        {
            if ((this.onRemovedNode != null))
            {
                this.onRemovedNode(sender, e);
            }
        }
        
        internal void RaiseOnOnChangingRenameNode(object sender, _DVIZCore3DEvents_OnChangingRenameNodeEvent e)
        {
            if ((this.onChangingRenameNode != null))
            {
                this.onChangingRenameNode(sender, e);
            }
        }
        
        /// <summary>
        /// Routed through plainEvent02 with the same sender and EventArgs it receives; renaming the
        /// event would not rename this field.
        /// </summary>
        internal void RaiseOnOnChangedSectionPosition(object sender, System.EventArgs e)
        {
            if ((this.plainEvent02 != null))
            {
                this.plainEvent02(sender, e);
            }
        }
        
        internal void RaiseOnOnChangedReviewArrowPosition(object sender, _DVIZCore3DEvents_OnChangedReviewArrowPositionEvent e)
        {
            if ((this.onChangedReviewArrowPosition != null))
            {
                this.onChangedReviewArrowPosition(sender, e);
            }
        }
        
        internal void RaiseOnOnChangedSectionParam(object sender, _DVIZCore3DEvents_OnChangedSectionParamEvent e)
        {
            if ((this.onChangedSectionParam != null))
            {
                this.onChangedSectionParam(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards through plainEvent03; with no handler attached, nothing happens and no error is
        /// raised.
        /// </summary>
        internal void RaiseOnOnActiveXFocused(object sender, System.EventArgs e)
        {
            if ((this.plainEvent03 != null))
            {
                this.plainEvent03(sender, e);
            }
        }
        
        internal void RaiseOnOnExpanedNode(object sender, _DVIZCore3DEvents_OnExpanedNodeEvent e)
        {
            if ((this.onExpanedNode != null))
            {
                this.onExpanedNode(sender, e);
            }
        }
        
        internal void RaiseOnOnChangedAnimationPos(object sender, _DVIZCore3DEvents_OnChangedAnimationPosEvent e)
        {
            if ((this.onChangedAnimationPos != null))
            {
                this.onChangedAnimationPos(sender, e);
            }
        }
        
        internal void RaiseOnOnChangedLockedHidden(object sender, _DVIZCore3DEvents_OnChangedLockedHiddenEvent e)
        {
            if ((this.onChangedLockedHidden != null))
            {
                this.onChangedLockedHidden(sender, e);
            }
        }
        
        internal void RaiseOnOnEnableHandle(object sender, System.EventArgs e)
        {
            if ((this.plainEvent04 != null))
            {
                this.plainEvent04(sender, e);
            }
        }
        
        /// <summary>
        /// Drag, select, add-select and deselect-all for the selection box each have their own
        /// forwarder. The first three carry typed arguments, while deselect-all goes through
        /// plainEvent05 with plain EventArgs.
        /// </summary>
        internal void RaiseOnOnMouseDragSelectionBox(object sender, _DVIZCore3DEvents_OnMouseDragSelectionBoxEvent e)
        {
            if ((this.onMouseDragSelectionBox != null))
            {
                this.onMouseDragSelectionBox(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseSelectSelectionBox(object sender, _DVIZCore3DEvents_OnMouseSelectSelectionBoxEvent e)
        {
            if ((this.onMouseSelectSelectionBox != null))
            {
                this.onMouseSelectSelectionBox(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseAddSelectSelectionBox(object sender, _DVIZCore3DEvents_OnMouseAddSelectSelectionBoxEvent e)
        {
            if ((this.onMouseAddSelectSelectionBox != null))
            {
                this.onMouseAddSelectSelectionBox(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseDeSelectAllSelectionBox(object sender, System.EventArgs e)
        {
            if ((this.plainEvent05 != null))
            {
                this.plainEvent05(sender, e);
            }
        }
        
        /// <summary>
        /// Passes along the same argument object it was given without inspecting it, so any state
        /// it describes is read by handlers directly.
        /// </summary>
        internal void RaiseOnOnChangedUndoRedoState(object sender, _DVIZCore3DEvents_OnChangedUndoRedoStateEvent e)
        {
            if ((this.onChangedUndoRedoState != null))
            {
                this.onChangedUndoRedoState(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseSelectSection(object sender, _DVIZCore3DEvents_OnMouseSelectSectionEvent e)
        {
            if ((this.onMouseSelectSection != null))
            {
                this.onMouseSelectSection(sender, e);
            }
        }
        
        internal void RaiseOnOnMoveHandleDragEnd(object sender, System.EventArgs e)
        {
            if ((this.plainEvent06 != null))
            {
                this.plainEvent06(sender, e);
            }
        }
        
        internal void RaiseOnOnResetTransform(object sender, System.EventArgs e)
        {
            if ((this.plainEvent07 != null))
            {
                this.plainEvent07(sender, e);
            }
        }
        
        /// <summary>
        /// OnAddSimulation and OnAddSimulationMulti use separate fields, plainEvent08 and
        /// plainEvent09, so a handler attached to one does not receive the other.
        /// </summary>
        internal void RaiseOnOnAddSimulation(object sender, System.EventArgs e)
        {
            if ((this.plainEvent08 != null))
            {
                this.plainEvent08(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseClicked(object sender, _DVIZCore3DEvents_OnMouseClickedEvent e)
        {
            if ((this.onMouseClicked != null))
            {
                this.onMouseClicked(sender, e);
            }
        }
        
        internal void RaiseOnOnChangedAnimationPosNID(object sender, _DVIZCore3DEvents_OnChangedAnimationPosNIDEvent e)
        {
            if ((this.onChangedAnimationPosNID != null))
            {
                this.onChangedAnimationPosNID(sender, e);
            }
        }
        
        internal void RaiseOnOnAddSimulationMulti(object sender, System.EventArgs e)
        {
            if ((this.plainEvent09 != null))
            {
                this.plainEvent09(sender, e);
            }
        }
        
        internal void RaiseOnOnChangingCompartmentName(object sender, _DVIZCore3DEvents_OnChangingCompartmentNameEvent e)
        {
            if ((this.onChangingCompartmentName != null))
            {
                this.onChangingCompartmentName(sender, e);
            }
        }
        
        /// <summary>
        /// Export and import compartment events each use their own plain field, plainEvent10 and
        /// plainEvent11, and carry no payload.
        /// </summary>
        internal void RaiseOnOnExportCompartment(object sender, System.EventArgs e)
        {
            if ((this.plainEvent10 != null))
            {
                this.plainEvent10(sender, e);
            }
        }
        
        internal void RaiseOnOnImportCompartment(object sender, System.EventArgs e)
        {
            if ((this.plainEvent11 != null))
            {
                this.plainEvent11(sender, e);
            }
        }
        
        internal void RaiseOnOnChangingCompSize(object sender, _DVIZCore3DEvents_OnChangingCompSizeEvent e)
        {
            if ((this.onChangingCompSize != null))
            {
                this.onChangingCompSize(sender, e);
            }
        }
        
        internal void RaiseOnOnChangingCompartmentGroupName(object sender, _DVIZCore3DEvents_OnChangingCompartmentGroupNameEvent e)
        {
            if ((this.onChangingCompartmentGroupName != null))
            {
                this.onChangingCompartmentGroupName(sender, e);
            }
        }
        
        /// <summary>
        /// Plain EventArgs again, routed through plainEvent12; subscribers get only the notice,
        /// with no load result in the arguments.
        /// </summary>
        internal void RaiseOnOnAsyncLoadFinished(object sender, System.EventArgs e)
        {
            if ((this.plainEvent12 != null))
            {
                this.plainEvent12(sender, e);
            }
        }
        
        internal void RaiseOnOnAvatarPathListUpdate(object sender, _DVIZCore3DEvents_OnAvatarPathListUpdateEvent e)
        {
            if ((this.onAvatarPathListUpdate != null))
            {
                this.onAvatarPathListUpdate(sender, e);
            }
        }
        
        internal void RaiseOnOnSelectedStateChanged(object sender, _DVIZCore3DEvents_OnSelectedStateChangedEvent e)
        {
            if ((this.onSelectedStateChanged != null))
            {
                this.onSelectedStateChanged(sender, e);
            }
        }
        
        internal void RaiseOnOnChangedModelTab(object sender, _DVIZCore3DEvents_OnChangedModelTabEvent e)
        {
            if ((this.onChangedModelTab != null))
            {
                this.onChangedModelTab(sender, e);
            }
        }
        
        internal void RaiseOnOnChangedCompartment(object sender, _DVIZCore3DEvents_OnChangedCompartmentEvent e)
        {
            if ((this.onChangedCompartment != null))
            {
                this.onChangedCompartment(sender, e);
            }
        }
        
        /// <summary>
        /// The VR mode closed and animation stopped events use plainEvent13 and plainEvent14 in
        /// turn, each forwarded only when a handler is attached.
        /// </summary>
        internal void RaiseOnOnVRModeClosed(object sender, System.EventArgs e)
        {
            if ((this.plainEvent13 != null))
            {
                this.plainEvent13(sender, e);
            }
        }
        
        internal void RaiseOnOnAnimationStopped(object sender, System.EventArgs e)
        {
            if ((this.plainEvent14 != null))
            {
                this.plainEvent14(sender, e);
            }
        }
        
        internal void RaiseOnOnSelectedCompartment(object sender, _DVIZCore3DEvents_OnSelectedCompartmentEvent e)
        {
            if ((this.onSelectedCompartment != null))
            {
                this.onSelectedCompartment(sender, e);
            }
        }
        
        internal void RaiseOnOnSelectedCompartmentGroup(object sender, _DVIZCore3DEvents_OnSelectedCompartmentGroupEvent e)
        {
            if ((this.onSelectedCompartmentGroup != null))
            {
                this.onSelectedCompartmentGroup(sender, e);
            }
        }
        
        internal void RaiseOnOnChangingCompartment(object sender, _DVIZCore3DEvents_OnChangingCompartmentEvent e)
        {
            if ((this.onChangingCompartment != null))
            {
                this.onChangingCompartment(sender, e);
            }
        }
        
        internal void RaiseOnOnChangingModelTreeCheck(object sender, _DVIZCore3DEvents_OnChangingModelTreeCheckEvent e)
        {
            if ((this.onChangingModelTreeCheck != null))
            {
                this.onChangingModelTreeCheck(sender, e);
            }
        }
        
        internal void RaiseOnOnContextMenuClick(object sender, _DVIZCore3DEvents_OnContextMenuClickEvent e)
        {
            if ((this.onContextMenuClick != null))
            {
                this.onContextMenuClick(sender, e);
            }
        }
        
        /// <summary>
        /// plainEvent15 is the last plain field; like the others, it is invoked with the sender and
        /// EventArgs passed in.
        /// </summary>
        internal void RaiseOnOnFinishAvatarAnimation(object sender, System.EventArgs e)
        {
            if ((this.plainEvent15 != null))
            {
                this.plainEvent15(sender, e);
            }
        }
        
        /// <summary>
        /// The typed argument object goes to handlers unchanged; this method returns nothing of its
        /// own to the code that raised it.
        /// </summary>
        internal void RaiseOnOnBeforeModelTreeFileLoad(object sender, _DVIZCore3DEvents_OnBeforeModelTreeFileLoadEvent e)
        {
            if ((this.onBeforeModelTreeFileLoad != null))
            {
                this.onBeforeModelTreeFileLoad(sender, e);
            }
        }
        
        internal void RaiseOnOnChangedSelectionBoxSize(object sender, _DVIZCore3DEvents_OnChangedSelectionBoxSizeEvent e)
        {
            if ((this.onChangedSelectionBoxSize != null))
            {
                this.onChangedSelectionBoxSize(sender, e);
            }
        }
        
        /// <summary>
        /// No filtering or coalescing happens here, so each raise runs every handler once, and slow
        /// handlers add their cost to every call.
        /// </summary>
        internal void RaiseOnOnMouseMove(object sender, _DVIZCore3DEvents_OnMouseMoveEvent e)
        {
            if ((this.onMouseMove != null))
            {
                this.onMouseMove(sender, e);
            }
        }
    }
}

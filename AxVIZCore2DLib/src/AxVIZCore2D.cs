/*
 * Hosts an ActiveX control inside Windows Forms by deriving from AxHost and forwarding each public
 * method to the control's interface, which is held in ocx. AxHost creates the native control from
 * the class id given to the base constructor. It then calls AttachInterfaces, which fills ocx, and
 * CreateSink, which connects an event multicaster built with this host to the control's event
 * interface. Until ocx is set, every forwarding method throws InvalidActiveXStateException naming
 * itself, so calls must wait until AxHost has created the control. The internal RaiseOn methods
 * invoke the matching public event only when it has handlers, and DetachSink disconnects the event
 * connection again.
 */
namespace AxVIZCore2DLib  {
  using System;

  /// <summary>
  ///  Summary description for AxVIZCore2D.
  /// </summary>
  [System.ComponentModel.DefaultEvent("OnUpdateReview")]
  [System.ComponentModel.DesignTimeVisible(true)]
  [System.Windows.Forms.AxHost.ClsidAttribute("{6961213a-4d5c-43f5-94e0-979265f35c83}")]
  public class AxVIZCore2D : System.Windows.Forms.AxHost {
    /// <summary>
    /// Typed reference to the running control. Only AttachInterfaces assigns it, so it is null
    /// before that call and stays null if the cast there threw. Every public method checks it
    /// before use.
    /// </summary>
    private VIZCore2DLib._DVIZCore2D ocx;
    /// <summary>
    /// Event receiver built in CreateSink with a reference back to this host. Keeping it in a field
    /// means the host holds the object that was handed to the connection point.
    /// </summary>
    private AxVIZCore2DEventMulticaster eventMulticaster;
    /// <summary>
    /// Handle to the event connection. DetachSink uses it to disconnect. It is left unassigned if
    /// creating the connection in CreateSink threw.
    /// </summary>
    private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

    ///<summary>
    /// Construct new object
    ///</summary>
    public AxVIZCore2D()
      : base("6961213a-4d5c-43f5-94e0-979265f35c83") {
      // Registers AboutBox as the host's about-box callback, so the about verb reaches the control
      // through the same null-checked path as any other call. The class id string passed to base
      // is the same one given in the ClsidAttribute on the class.
      SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
    }
    /// <summary>
    /// Default event for the designer, per the DefaultEvent attribute on the class. Unlike the
    /// EventHandler events, it carries its own event-args type.
    /// </summary>
    public event _DVIZCore2DEvents_OnUpdateReviewEventHandler OnUpdateReview;
    public event System.EventHandler OnProgressShow;
    /// <summary>
    /// Carries its own event-args type, like OnUpdateReview; the show and hide events around it
    /// pass plain EventArgs.
    /// </summary>
    public event _DVIZCore2DEvents_OnProgressStateEventHandler OnProgressState;
    public event System.EventHandler OnProgressHide;
    /// <summary>
    /// Declared with its own handler and args types, so handlers must match
    /// _DVIZCore2DEvents_OnKeyDownEventHandler, not the KeyEventHandler used by Control.KeyDown.
    /// </summary>
    public event _DVIZCore2DEvents_OnKeyDownEventHandler OnKeyDown;
    public event System.EventHandler OnUpdateReviewList;
    public event System.EventHandler OnMouseActivated;
    /// <summary>
    /// Plain EventHandler event, raised only through RaiseOnOnInitializedVIZCore2D.
    /// </summary>
    public event System.EventHandler OnInitializedVIZCore2D;

    /// <summary>
    /// Opens a dialog box that lists information on the current version of the control.
    /// </summary>
    public  virtual void AboutBox() {
      // The about-box callback registered in the constructor lands here. With no control attached,
      // it throws rather than doing nothing.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AboutBox();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void Open(string filename) {
      // Every wrapper follows this pattern. The guard throws InvalidActiveXStateException tagged
      // with the method name and MethodInvoke, then the call goes straight to the control. No path
      // check is made here; filename reaches the control call exactly as given.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Open", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.Open(filename);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void MiniView() {
      // Takes no arguments and returns nothing. Any effect happens inside the control; the wrapper
      // adds only the attachment check.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MiniView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.MiniView();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual string GetLayers() {
      // Returns the string the control builds. Parsing its format is left to the caller.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLayers", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      // A null result is passed on as null. Callers must handle a null return as
      // well as an empty string.
      return ocx.GetLayers();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void ShowLayer(short nIndex, bool bShow) {
      // nIndex is a 16-bit short, so a caller holding an int must narrow it. In an unchecked
      // context, (short)40000 becomes -25536 and is forwarded as is, because no range check
      // happens here.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowLayer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.ShowLayer(nIndex, bShow);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void Start2DMeasurement(short nMode) {
      // nMode is forwarded without validation. Which values the control accepts is not checked on
      // this side.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Start2DMeasurement", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.Start2DMeasurement(nMode);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void Render() {
      // Forwards a redraw request with no arguments. Because of the guard, it throws if called
      // before AttachInterfaces has set ocx.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Render", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.Render();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void MonoView() {
      // Same shape as MiniView: a parameterless pass-through behind the attachment check.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MonoView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.MonoView();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual string GetReviews() {
      // Returns the control's string without change. No copying, trimming or caching happens in
      // this class.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetReviews", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.GetReviews();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void ShowAllReview(bool bShow, bool bNeedCallback) {
      // Both flags are forwarded unchanged. No forwarding method in this class raises an event
      // itself; the public events fire only through the RaiseOn methods.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowAllReview", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.ShowAllReview(bShow, bNeedCallback);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void ShowAllMeasure(bool bShow, bool bNeedCallback) {
      // Shares the (bShow, bNeedCallback) shape with the other ShowAll methods. Both parameters
      // are bool, so the compiler cannot catch a swapped argument order.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowAllMeasure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.ShowAllMeasure(bShow, bNeedCallback);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void ShowAllVisualNote(bool bShow, bool bNeedCallback) {
      // Forwards both flags in the order received, with the same layout as ShowAllReview.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowAllVisualNote", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.ShowAllVisualNote(bShow, bNeedCallback);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void ShowAllSnapshot(bool bShow, bool bNeedCallback) {
      // Nothing about visibility is stored on the managed side, so the shown state exists only
      // inside the control.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowAllSnapshot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.ShowAllSnapshot(bShow, bNeedCallback);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void DeleteAllReview(bool bNeedCallback) {
      // Deletion is forwarded with nothing returned. The method is void, so a caller learns the
      // outcome only from the control's events or later Get calls.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteAllReview", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.DeleteAllReview(bNeedCallback);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void DeleteAllMeasure(bool bNeedCallback) {
      // Same single-flag form as DeleteAllReview.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteAllMeasure", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.DeleteAllMeasure(bNeedCallback);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void DeleteAllVisualNote(bool bNeedCallback) {
      // Same single-flag form as the other DeleteAll methods.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteAllVisualNote", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.DeleteAllVisualNote(bNeedCallback);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void DeleteAllSnapshot(bool bNeedCallback) {
      // Same single-flag form as the other DeleteAll methods; no confirmation is asked here.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteAllSnapshot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.DeleteAllSnapshot(bNeedCallback);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void ShowReview(short idx, bool bShow, bool bNeedCallback) {
      // idx, bShow and bNeedCallback go through in that order. idx is a short with no bounds check
      // on this side.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowReview", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.ShowReview(idx, bShow, bNeedCallback);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void DeleteReview(short idx, bool bNeedCallback) {
      // Takes the same short idx as ShowReview. A value out of range is not caught here and
      // reaches the control as is.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteReview", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.DeleteReview(idx, bNeedCallback);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SelectReview(short idx) {
      // Single-argument form; unlike ShowReview and DeleteReview, it has no bNeedCallback flag.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectReview", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SelectReview(idx);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void AddVisualNote(string title, string description, bool bOnlyText) {
      // The three arguments are forwarded in order. title and description go through as given,
      // whether null or empty.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddVisualNote", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AddVisualNote(title, description, bOnlyText);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void AddSnapShot(string title, string rDescription) {
      // Takes two strings only. The second parameter is named rDescription but is passed exactly
      // like description in AddVisualNote.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSnapShot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AddSnapShot(title, rDescription);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual string GetSnapshots() {
      // Returns the control's snapshot string unchanged, just as GetReviews does for reviews.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSnapshots", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.GetSnapshots();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual short GetStateOfDragTextToClipboard() {
      // Returns a short straight from the control. No mapping of its values to named states is
      // done here.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetStateOfDragTextToClipboard", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.GetStateOfDragTextToClipboard();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetDragTextToFile(string filename) {
      // filename is forwarded as is. This side does not check that the path or its directory
      // exists.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDragTextToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetDragTextToFile(filename);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void Print() {
      // The call blocks until the control's Print returns, so any dialog or output it produces
      // runs within this call.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Print", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.Print();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetMeasureRepeatMode(bool bUse) {
      // Setter half of a pair with GetMeasureRepeatMode. No managed copy is kept, so the getter
      // reads the value back from the control.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMeasureRepeatMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetMeasureRepeatMode(bUse);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual bool GetMeasureRepeatMode() {
      // Reads the value from the control each time instead of from a field in this class.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMeasureRepeatMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.GetMeasureRepeatMode();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SaveReview(string filename) {
      // filename goes to the control unchanged. Errors surface only as exceptions from the call
      // itself.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveReview", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SaveReview(filename);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void LoadReview(string filenam, bool bNeedCallback) {
      // The parameter is spelled filenam. It is forwarded together with the bNeedCallback flag, in
      // that order.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadReview", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.LoadReview(filenam, bNeedCallback);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual bool IsMeasureChanged() {
      // Returns the control's bool directly. This class keeps no change flag of its own.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsMeasureChanged", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.IsMeasureChanged();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetMeasureLineWidth(int nWidth) {
      // nWidth is an int forwarded without a range check, so zero or negative widths reach the
      // control.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMeasureLineWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetMeasureLineWidth(nWidth);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual int GetMeasureLineWidth() {
      // Reads the width back from the control rather than from a cached value.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMeasureLineWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.GetMeasureLineWidth();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void Compare() {
      // A parameterless call forwarded to the control.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Compare", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.Compare();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetShowToolbar(bool bShow) {
      // A single bool forwarded unchanged.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetShowToolbar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetShowToolbar(bShow);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetShowNavation(bool bShow) {
      // The name is spelled SetShowNavation and must be called that way.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetShowNavation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetShowNavation(bShow);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetNaviationWidth(int nWidth) {
      // The name is spelled SetNaviationWidth. nWidth is an int with no range check here.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetNaviationWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetNaviationWidth(nWidth);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetLanguage(string strLanguageType, string strFilePath) {
      // The two strings are forwarded in order, type first and path second; swapping them compiles
      // without error.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLanguage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetLanguage(strLanguageType, strFilePath);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SaveJPG(string strFileName, uint quality) {
      // quality is a uint, so a negative value needs an explicit cast. A value such as 150 is
      // still forwarded, since nothing clamps it here.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveJPG", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SaveJPG(strFileName, quality);
    }

    /// <summary>
    /// The control's result is cast to bool and returned. A false result comes back as a value; it
    /// is not turned into an exception.
    /// </summary>
    public  virtual bool RegisterRuntimeKey(string product, string runtimekey) {
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RegisterRuntimeKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      bool varResult;
      varResult = (bool)ocx.RegisterRuntimeKey(product, runtimekey);
      return varResult;
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void UpdateReviewTitle(short idx, string title) {
      // Updates by short idx. title is passed through as given, even if null or empty.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateReviewTitle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.UpdateReviewTitle(idx, title);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void UpdateReviewDescription(short idx, string description) {
      // Same idx-plus-string form as UpdateReviewTitle.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateReviewDescription", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.UpdateReviewDescription(idx, description);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetDecimalPoint(int num, bool bNeedCallback) {
      // num is forwarded without bounds. A negative count reaches the control unchanged.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDecimalPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetDecimalPoint(num, bNeedCallback);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual int GetDecimalPoint() {
      // Returns the control's current value; no local copy exists.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDecimalPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.GetDecimalPoint();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetMeasureScale(double scale, bool bNeedCallback) {
      // scale is a double forwarded as is, so zero, negative or NaN values are not stopped here.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMeasureScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetMeasureScale(scale, bNeedCallback);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual double GetMeasureScale() {
      // Reads the scale back from the control on each call.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMeasureScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.GetMeasureScale();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetDWGText2Vector(bool bText2Vector) {
      // A single bool forwarded; GetDWGText2Vector reads it back.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDWGText2Vector", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetDWGText2Vector(bText2Vector);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual bool GetDWGText2Vector() {
      // Returns the control's bool directly.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDWGText2Vector", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.GetDWGText2Vector();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetDragArea2Clipboard() {
      // One of four parameterless drag-mode setters. Changing mode means calling the matching
      // method, not passing a value.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDragArea2Clipboard", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetDragArea2Clipboard();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetDragText2Clipboard() {
      // A parameterless setter like SetDragArea2Clipboard.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDragText2Clipboard", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetDragText2Clipboard();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetDragArea2ClipboardInv() {
      // A parameterless setter like SetDragArea2Clipboard.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDragArea2ClipboardInv", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetDragArea2ClipboardInv();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetDragArea2ClipboardGrey() {
      // A parameterless setter like SetDragArea2Clipboard.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDragArea2ClipboardGrey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetDragArea2ClipboardGrey();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void FitAll() {
      // A parameterless call forwarded to the control.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FitAll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.FitAll();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void Zoom(bool zoomIn, float ratio) {
      // ratio is a float with about seven significant digits. A double such as 1.1, cast to float,
      // arrives as 1.10000002384.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Zoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.Zoom(zoomIn, ratio);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetZoomRatio(float ratio) {
      // Takes the same float ratio as Zoom, with the same loss of precision from a double.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetZoomRatio", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetZoomRatio(ratio);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetWheelZoomDir(bool forwardZoom) {
      // A single bool forwarded unchanged.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetWheelZoomDir", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetWheelZoomDir(forwardZoom);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetUseZoomMousePos(bool useMousePos) {
      // A single bool forwarded unchanged.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUseZoomMousePos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetUseZoomMousePos(useMousePos);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetMeasurementBackColor(uint nColor) {
      // nColor is a uint. Color.ToArgb returns an int, which needs an unchecked cast before it
      // fits here. The channel order the control expects is not set by this class.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMeasurementBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetMeasurementBackColor(nColor);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetMeasurementInitValue(uint nBackColor, uint nFontColor, uint nLineColor) {
      // Three uint colours are passed in back, font, line order. Swapping them compiles, so the
      // order at the call site must match.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMeasurementInitValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetMeasurementInitValue(nBackColor, nFontColor, nLineColor);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetMeasurementFontColor(uint nColor) {
      // A single uint colour forwarded unchanged.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMeasurementFontColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetMeasurementFontColor(nColor);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetMeasurementLineColor(uint nColor) {
      // A single uint colour forwarded unchanged.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMeasurementLineColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetMeasurementLineColor(nColor);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetNoteInitValue(uint nBackColor, uint nFontColor, uint nLineColor) {
      // Same back, font, line order as SetMeasurementInitValue.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetNoteInitValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetNoteInitValue(nBackColor, nFontColor, nLineColor);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetNoteBackColor(uint nColor) {
      // A single uint colour forwarded unchanged.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetNoteBackColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetNoteBackColor(nColor);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetNoteFontColor(uint nColor) {
      // A single uint colour forwarded unchanged.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetNoteFontColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetNoteFontColor(nColor);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetNoteLineColor(uint nColor) {
      // A single uint colour forwarded unchanged.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetNoteLineColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetNoteLineColor(nColor);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void BoxZoom() {
      // A parameterless call forwarded to the control.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BoxZoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.BoxZoom();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetFixedDrawScale(bool bFixedDrawScale, bool bApplyAllMeasure) {
      // Two bools in a fixed order. A swap cannot be caught at compile time.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFixedDrawScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetFixedDrawScale(bFixedDrawScale, bApplyAllMeasure);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetMeasureItemDecimalPoint(short idx, int num, bool bNeedCallback) {
      // Sets decimals for one item, by idx. The argument order is idx, num, then flag.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMeasureItemDecimalPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetMeasureItemDecimalPoint(idx, num, bNeedCallback);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual int GetMeasureItemDecimalPoint(short idx) {
      // Returns the per-item value for idx straight from the control.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMeasureItemDecimalPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.GetMeasureItemDecimalPoint(idx);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetMeasureItemScale(short idx, double scale, bool bNeedCallback) {
      // The per-item version of SetMeasureScale; scale is not validated here.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMeasureItemScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetMeasureItemScale(idx, scale, bNeedCallback);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual double GetMeasureItemScale(short idx) {
      // Returns the per-item scale for idx from the control.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMeasureItemScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.GetMeasureItemScale(idx);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual double GetTextHeightMulFactor() {
      // Returns the control's double directly.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTextHeightMulFactor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.GetTextHeightMulFactor();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetTextHeightMulFactor(double f) {
      // f is forwarded as given, with no range check.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTextHeightMulFactor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetTextHeightMulFactor(f);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetMeasureUnit(short unit, bool bNeedCallback, bool bApplyAllMeasure) {
      // The order is unit, bNeedCallback, bApplyAllMeasure. The item form below starts with idx
      // instead, so the two are easy to mix up.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMeasureUnit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetMeasureUnit(unit, bNeedCallback, bApplyAllMeasure);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetMeasureItemUnit(short idx, short unit, bool bNeedCallback) {
      // The order is idx, unit, bNeedCallback. Both idx and unit are shorts, so swapping them
      // compiles.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMeasureItemUnit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetMeasureItemUnit(idx, unit, bNeedCallback);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual short GetMeasureUnit() {
      // Returns the control's short unit code without conversion.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMeasureUnit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.GetMeasureUnit();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual short GetMeasureItemUnit(short idx) {
      // Returns the per-item short unit code for idx.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMeasureItemUnit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.GetMeasureItemUnit(idx);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual bool IsVisualNodeOnlyText(short idx) {
      // The name reads VisualNode, and idx is forwarded as a short.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsVisualNodeOnlyText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.IsVisualNodeOnlyText(idx);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void MoveToMeasurePos(short idx) {
      // A short idx forwarded; no bounds check happens here.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MoveToMeasurePos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.MoveToMeasurePos(idx);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetMeasureDrawLineWidth(int nWidth) {
      // The DrawLine width is set by a different call from SetMeasureLineWidth; the two are
      // separate settings.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMeasureDrawLineWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetMeasureDrawLineWidth(nWidth);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetMeasureDrawLineItemWidth(short idx, int nWidth) {
      // The per-item form of SetMeasureDrawLineWidth, in idx-then-width order.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMeasureDrawLineItemWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetMeasureDrawLineItemWidth(idx, nWidth);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual int GetMeasureDrawLineWidth() {
      // The getter paired with SetMeasureDrawLineWidth.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMeasureDrawLineWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.GetMeasureDrawLineWidth();
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual int GetMeasureDrawLineItemWidth(short idx) {
      // The getter paired with SetMeasureDrawLineItemWidth.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMeasureDrawLineItemWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.GetMeasureDrawLineItemWidth(idx);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetMeasureItemLineWidth(short idx, int nWidth) {
      // The per-item form of SetMeasureLineWidth.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMeasureItemLineWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetMeasureItemLineWidth(idx, nWidth);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual int GetMeasureItemLineWidth(short idx) {
      // The getter paired with SetMeasureItemLineWidth.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMeasureItemLineWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.GetMeasureItemLineWidth(idx);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual void SetBackgroundColor(uint color) {
      // A uint colour forwarded unchanged; the same cast note as SetMeasurementBackColor applies.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetBackgroundColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetBackgroundColor(color);
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual ushort SetLicenseFile(string file) {
      // The control's result is cast to ushort and returned without being read here. Any meaning
      // of its values is left to the caller.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLicenseFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ushort varResult;
      varResult = (ushort)ocx.SetLicenseFile(file);
      return varResult;
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual ushort SetLicenseServer(string ip, ushort port) {
      // port is a ushort, so its range is 0 to 65535; in an unchecked context, (ushort)65536 wraps
      // to 0. ip is not parsed or checked here.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLicenseServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      ushort varResult;
      varResult = (ushort)ocx.SetLicenseServer(ip, port);
      return varResult;
    }

    /// <summary>
    /// vizcore2d
    /// </summary>
    public  virtual ushort OpenHttpUrl(string url) {
      // Unlike the two license calls, this result is returned without an explicit cast.
      if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenHttpUrl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.OpenHttpUrl(url);
    }

    /// <summary>
    /// Create a connection point
    /// </summary>
    protected override void CreateSink() {
      // AxHost calls this once the control exists, to hook up events. The multicaster gets this
      // host, and the cookie joins it to the control's connection point for _DVIZCore2DEvents. If
      // either step throws, the exception is discarded, no events arrive and the caller sees no
      // error.
      try {
        eventMulticaster = new AxVIZCore2DEventMulticaster(this);
        cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(VIZCore2DLib._DVIZCore2DEvents));
      }
      catch (System.Exception ) {
      }
    }

    /// <summary>
    /// Detach the connection point
    /// </summary>
    protected override void DetachSink() {
      // Disconnects the connection made in CreateSink. Any exception is caught and discarded, so
      // this method never throws back to AxHost.
      try {
        cookie.Disconnect();
      }
      catch (System.Exception ) {
      }
    }

    /// <summary>
    /// Called when we have successfully created the control. This method is available so
    /// you can do any initial housekeeping when we get a valid representation of the control.
    /// </summary>
    protected override void AttachInterfaces() {
      // GetOcx returns the underlying ActiveX object, and the cast makes it callable through ocx.
      // If the cast throws, ocx stays null and every public method then throws
      // InvalidActiveXStateException.
      try {
        ocx = (VIZCore2DLib._DVIZCore2D)GetOcx();
      }
      catch (System.Exception ) {
      }
    }

    /// <summary>
    /// The RaiseOn methods are the only shown code that fires the public events. Each checks for
    /// subscribers first, so with no handlers the event is dropped. sender and e pass through
    /// untouched.
    /// </summary>
    internal void RaiseOnOnUpdateReview(object sender, _DVIZCore2DEvents_OnUpdateReviewEvent e){
      if (OnUpdateReview != null) OnUpdateReview(sender, e);
    }
    
    /// <summary>
    /// Fires OnProgressShow only if it has handlers.
    /// </summary>
    internal void RaiseOnOnProgressShow(object sender, System.EventArgs e){
      if (OnProgressShow != null) OnProgressShow(sender, e);
    }
    
    /// <summary>
    /// Passes the typed progress-state args through unchanged.
    /// </summary>
    internal void RaiseOnOnProgressState(object sender, _DVIZCore2DEvents_OnProgressStateEvent e){
      if (OnProgressState != null) OnProgressState(sender, e);
    }
    
    /// <summary>
    /// Fires OnProgressHide only if it has handlers.
    /// </summary>
    internal void RaiseOnOnProgressHide(object sender, System.EventArgs e){
      if (OnProgressHide != null) OnProgressHide(sender, e);
    }
    
    /// <summary>
    /// Passes the typed key args through as received.
    /// </summary>
    internal void RaiseOnOnKeyDown(object sender, _DVIZCore2DEvents_OnKeyDownEvent e){
      if (OnKeyDown != null) OnKeyDown(sender, e);
    }
    
    /// <summary>
    /// Fires OnUpdateReviewList only if it has handlers.
    /// </summary>
    internal void RaiseOnOnUpdateReviewList(object sender, System.EventArgs e){
      if (OnUpdateReviewList != null) OnUpdateReviewList(sender, e);
    }
    
    /// <summary>
    /// Fires OnMouseActivated only if it has handlers.
    /// </summary>
    internal void RaiseOnOnMouseActivated(object sender, System.EventArgs e){
      if (OnMouseActivated != null) OnMouseActivated(sender, e);
    }
    
    /// <summary>
    /// Fires OnInitializedVIZCore2D only if it has handlers.
    /// </summary>
    internal void RaiseOnOnInitializedVIZCore2D(object sender, System.EventArgs e){
      if (OnInitializedVIZCore2D != null) OnInitializedVIZCore2D(sender, e);
    }

  }
}

/*
 * Forwards analysis, line, measure, file, markup, 2D-view and alignment calls from .NET code to
 * the hosted ActiveX control held in the shared ocx field. Every method here follows one pattern.
 * It checks that ocx is not null, and if it is, it throws AxHost.InvalidActiveXStateException
 * carrying its own name and the MethodInvoke kind. Otherwise it passes its arguments unchanged to
 * the same-named member of ocx and returns any result exactly as received. Apart from ocx, these
 * methods keep no state, and none of them enforces a calling order, so any ordering rules come
 * from the control itself. Each method is virtual, so a derived class can intercept a call before
 * it reaches the control.
 */
using System;
using System.Windows.Forms;


namespace AxVIZCore3DLib
{
  public partial class AxVIZCore3D : AxHost
  {

    #region / **  Method proxies  

    /// <summary>
    /// Shows or hides one analysis by its ID. The flag is a UInt16 rather than a bool, so callers
    /// convert it themselves, for example passing (ushort)1 or (ushort)0. The value reaches the
    /// control exactly as given, with no range check on it or on analysisID.
    /// </summary>
    public virtual   void SetDSMEGDTAnalysisShow( int analysisID, System.UInt16 bShow)
    {
      // Every proxy repeats this guard. The string handed to the exception is this method's own
      // name, so renaming a method means updating that string too, or the error will name the
      // wrong call.
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("SetDSMEGDTAnalysisShow", AxHost.ActiveXInvokeKind.MethodInvoke);
      // Nothing here wraps the call in try or catch, so any exception raised while calling the
      // control propagates to the caller unchanged.
      ocx.SetDSMEGDTAnalysisShow( analysisID, bShow);
    }


    /// <summary>
    /// Has the same shape as SetDSMEGDTAnalysisShow but forwards to the text-visibility member.
    /// Nothing in this wrapper links the two calls, so a caller who wants both changed must make
    /// both calls.
    /// </summary>
    public virtual   void SetDSMEGDTAnalysisShowText( int analysisID, System.UInt16 bShow)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("SetDSMEGDTAnalysisShowText", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetDSMEGDTAnalysisShowText( analysisID, bShow);
    }


    /// <summary>
    /// The colour arrives as a UInt32 and is forwarded bit for bit. The wrapper does no conversion
    /// from System.Drawing.Color, so the caller must pack the value in whatever layout the control
    /// reads.
    /// </summary>
    public virtual   void SetDSMEGDTAnalysisColor( int analysisID, System.UInt32 colColor)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("SetDSMEGDTAnalysisColor", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetDSMEGDTAnalysisColor( analysisID, colColor);
    }


    /// <summary>
    /// Takes two UInt16 flags, bSelect then bAddSelect, and passes them on in that order. Because
    /// both have the same type, swapping them at a call site still compiles, and nothing here would
    /// catch it.
    /// </summary>
    public virtual   void SetDSMEGDTAnalysisSelect( int analysisID, System.UInt16 bSelect, System.UInt16 bAddSelect)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("SetDSMEGDTAnalysisSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetDSMEGDTAnalysisSelect( analysisID, bSelect, bAddSelect);
    }


    /// <summary>
    /// Takes no arguments and returns nothing, so no result comes back from this call. In this
    /// file, the only read of start-axis state is GetDSMEGDTAnalysisStartAxis.
    /// </summary>
    public virtual   void GeoDSMEGDTAnalysisStartAxisX()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("GeoDSMEGDTAnalysisStartAxisX", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.GeoDSMEGDTAnalysisStartAxisX();
    }


    /// <summary>
    /// Twin of GeoDSMEGDTAnalysisStartAxisX that forwards to the Y-axis member. The wrapper adds
    /// nothing between the two, so what happens when both are called, or one is called twice, is
    /// decided by the control.
    /// </summary>
    public virtual   void GeoDSMEGDTAnalysisStartAxisY()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("GeoDSMEGDTAnalysisStartAxisY", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.GeoDSMEGDTAnalysisStartAxisY();
    }


    /// <summary>
    /// Third member of the start-axis group and forwarded the same way, with no arguments and no
    /// return value.
    /// </summary>
    public virtual   void GeoDSMEGDTAnalysisStartAxisBase()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("GeoDSMEGDTAnalysisStartAxisBase", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.GeoDSMEGDTAnalysisStartAxisBase();
    }


    /// <summary>
    /// If ocx is null, this throws before the control is reached, so a failed call here cannot have
    /// removed anything.
    /// </summary>
    public virtual   void DeleteDSMEGDTAnalysisStartAxis()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("DeleteDSMEGDTAnalysisStartAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.DeleteDSMEGDTAnalysisStartAxis();
    }


    /// <summary>
    /// Returns nothing, while GetDSMEGDTAnalysisBase returns text. In this file, that getter is the
    /// only way to read back the base.
    /// </summary>
    public virtual   void CreateDSMEGDTAnalysisBase()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("CreateDSMEGDTAnalysisBase", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.CreateDSMEGDTAnalysisBase();
    }


    public virtual   string GetDSMEGDTAnalysisBase()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("GetDSMEGDTAnalysisBase", AxHost.ActiveXInvokeKind.MethodInvoke);
      // The control may return null, so callers should expect null as well as empty text.
      return ocx.GetDSMEGDTAnalysisBase();
    }


    /// <summary>
    /// The result is not cached. Each call queries the control again, so two calls can return
    /// different text if the axis changed in between.
    /// </summary>
    public virtual   string GetDSMEGDTAnalysisStartAxis()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("GetDSMEGDTAnalysisStartAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
      // A null string from the control is passed on as null.
      return ocx.GetDSMEGDTAnalysisStartAxis();
    }


    /// <summary>
    /// Unlike the other Create proxies, this one returns an int taken straight from the control.
    /// The wrapper gives that number no meaning of its own, so callers must read it by the
    /// control's contract rather than assume it is an ID or a status.
    /// </summary>
    public virtual   int CreateDSMEGDTAnalysisBaseCenterPoint()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("CreateDSMEGDTAnalysisBaseCenterPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.CreateDSMEGDTAnalysisBaseCenterPoint();
    }


    /// <summary>
    /// Takes no arguments, so the axis being flipped is chosen by the control's current state, not
    /// by anything passed in.
    /// </summary>
    public virtual   void FlipDSMEGDTAnalysisBaseAxis()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("FlipDSMEGDTAnalysisBaseAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.FlipDSMEGDTAnalysisBaseAxis();
    }


    /// <summary>
    /// This AddGeoDSMEGDTCreate group runs down to AddGeoDSMEGDTCreateLineWithPointPlane. None of
    /// these methods takes inputs or returns a value, so whatever geometry they work on comes from
    /// the control's own state.
    /// </summary>
    public virtual   void AddGeoDSMEGDTCreatePointWith2LineCross()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("AddGeoDSMEGDTCreatePointWith2LineCross", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AddGeoDSMEGDTCreatePointWith2LineCross();
    }


    /// <summary>
    /// Forwards the two-point line creation with no arguments. Any new line is reported only
    /// through the line getters further down, such as GetDSMEGDTLineAll.
    /// </summary>
    public virtual   void AddGeoDSMEGDTCreateLineWith2Point()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("AddGeoDSMEGDTCreateLineWith2Point", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AddGeoDSMEGDTCreateLineWith2Point();
    }


    public virtual   void AddGeoDSMEGDTCreateLineWithPointNearestLine()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("AddGeoDSMEGDTCreateLineWithPointNearestLine", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AddGeoDSMEGDTCreateLineWithPointNearestLine();
    }


    /// <summary>
    /// The X, Y and Z variants that follow differ only in which control member they call. Adding
    /// another axis means adding another proxy, because no axis parameter exists.
    /// </summary>
    public virtual   void AddGeoDSMEGDTCreateLineWithPointAxisX()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("AddGeoDSMEGDTCreateLineWithPointAxisX", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AddGeoDSMEGDTCreateLineWithPointAxisX();
    }


    public virtual   void AddGeoDSMEGDTCreateLineWithPointAxisY()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("AddGeoDSMEGDTCreateLineWithPointAxisY", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AddGeoDSMEGDTCreateLineWithPointAxisY();
    }


    public virtual   void AddGeoDSMEGDTCreateLineWithPointAxisZ()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("AddGeoDSMEGDTCreateLineWithPointAxisZ", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AddGeoDSMEGDTCreateLineWithPointAxisZ();
    }


    /// <summary>
    /// Forwards with no arguments, so the control's state, not a parameter, picks the reference
    /// line for the parallel.
    /// </summary>
    public virtual   void AddGeoDSMEGDTCreateLineWithPointParallelLine()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("AddGeoDSMEGDTCreateLineWithPointParallelLine", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AddGeoDSMEGDTCreateLineWithPointParallelLine();
    }


    public virtual   void AddGeoDSMEGDTCreateLineWithPointPlane()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("AddGeoDSMEGDTCreateLineWithPointPlane", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AddGeoDSMEGDTCreateLineWithPointPlane();
    }


    /// <summary>
    /// This AddGeoDSMEGDTMeasure group runs to AddGeoDSMEGDTMeasure3PointAngle. Like the create
    /// group, these methods pass no operands and return nothing, and results are read later through
    /// GetDSMEGDTMeasureAll or GetDSMEGDTMeasure.
    /// </summary>
    public virtual   void AddGeoDSMEGDTMeasure2PointDistance()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("AddGeoDSMEGDTMeasure2PointDistance", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AddGeoDSMEGDTMeasure2PointDistance();
    }


    public virtual   void AddGeoDSMEGDTMeasureLineDistance()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("AddGeoDSMEGDTMeasureLineDistance", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AddGeoDSMEGDTMeasureLineDistance();
    }


    public virtual   void AddGeoDSMEGDTMeasurePointPlaneDistance()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("AddGeoDSMEGDTMeasurePointPlaneDistance", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AddGeoDSMEGDTMeasurePointPlaneDistance();
    }


    public virtual   void AddGeoDSMEGDTMeasure2LineAngle()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("AddGeoDSMEGDTMeasure2LineAngle", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AddGeoDSMEGDTMeasure2LineAngle();
    }


    /// <summary>
    /// The three axis-angle proxies that start here are identical apart from the member they call,
    /// so they have to be kept in step by hand.
    /// </summary>
    public virtual   void AddGeoDSMEGDTMeasureLineAxisXAngle()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("AddGeoDSMEGDTMeasureLineAxisXAngle", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AddGeoDSMEGDTMeasureLineAxisXAngle();
    }


    public virtual   void AddGeoDSMEGDTMeasureLineAxisYAngle()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("AddGeoDSMEGDTMeasureLineAxisYAngle", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AddGeoDSMEGDTMeasureLineAxisYAngle();
    }


    public virtual   void AddGeoDSMEGDTMeasureLineAxisZAngle()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("AddGeoDSMEGDTMeasureLineAxisZAngle", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AddGeoDSMEGDTMeasureLineAxisZAngle();
    }


    /// <summary>
    /// Last of the measure group. The point operands, like those of its siblings, are not passed
    /// here.
    /// </summary>
    public virtual   void AddGeoDSMEGDTMeasure3PointAngle()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("AddGeoDSMEGDTMeasure3PointAngle", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AddGeoDSMEGDTMeasure3PointAngle();
    }


    /// <summary>
    /// Returns every line as one string from the control. The wrapper does no splitting or parsing,
    /// so the caller handles the format.
    /// </summary>
    public virtual   string GetDSMEGDTLineAll()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("GetDSMEGDTLineAll", AxHost.ActiveXInvokeKind.MethodInvoke);
      // A null string from the control is passed on as null.
      return ocx.GetDSMEGDTLineAll();
    }


    /// <summary>
    /// Single-line counterpart of GetDSMEGDTLineAll. The same int lineID is used by the Show,
    /// Select, Delete and Color line proxies below.
    /// </summary>
    public virtual   string GetDSMEGDTLine( int lineID)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("GetDSMEGDTLine", AxHost.ActiveXInvokeKind.MethodInvoke);
      // lineID is not checked here. A null return is passed on as null.
      return ocx.GetDSMEGDTLine( lineID);
    }


    public virtual   void SetDSMEGDTLineShow( int lineID, System.UInt16 bShow)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("SetDSMEGDTLineShow", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetDSMEGDTLineShow( lineID, bShow);
    }


    /// <summary>
    /// Unlike SetDSMEGDTAnalysisSelect, this takes only one flag, so there is no add-to-selection
    /// argument for lines.
    /// </summary>
    public virtual   void SetDSMEGDTLineSelect( int lineID, System.UInt16 bSelect)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("SetDSMEGDTLineSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetDSMEGDTLineSelect( lineID, bSelect);
    }


    /// <summary>
    /// Deletes by ID with no check that the ID exists. Whether a stale or repeated ID is ignored or
    /// reported is up to the control.
    /// </summary>
    public virtual   void DeleteDSMEGDTLine( int lineID)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("DeleteDSMEGDTLine", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.DeleteDSMEGDTLine( lineID);
    }


    /// <summary>
    /// Colour handling matches SetDSMEGDTAnalysisColor: a raw UInt32 with no conversion.
    /// </summary>
    public virtual   void SetDSMEGDTLineColor( int lineID, System.UInt32 colColor)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("SetDSMEGDTLineColor", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetDSMEGDTLineColor( lineID, colColor);
    }


    public virtual   string GetDSMEGDTMeasureAll()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("GetDSMEGDTMeasureAll", AxHost.ActiveXInvokeKind.MethodInvoke);
      // A null string from the control is passed on as null.
      return ocx.GetDSMEGDTMeasureAll();
    }


    public virtual   string GetDSMEGDTMeasure( int measureID)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("GetDSMEGDTMeasure", AxHost.ActiveXInvokeKind.MethodInvoke);
      // measureID is forwarded without checks, and the string comes back exactly as the control
      // returns it, null included.
      return ocx.GetDSMEGDTMeasure( measureID);
    }


    /// <summary>
    /// The measure proxies from here mirror the line ones, with Delete, Show, Select and Color
    /// keyed by an int ID.
    /// </summary>
    public virtual   void DeleteDSMEGDTMeasure( int measureID)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("DeleteDSMEGDTMeasure", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.DeleteDSMEGDTMeasure( measureID);
    }


    public virtual   void SetDSMEGDTMeasureShow( int measureID, System.UInt16 bShow)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("SetDSMEGDTMeasureShow", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetDSMEGDTMeasureShow( measureID, bShow);
    }


    public virtual   void SetDSMEGDTMeasureSelect( int measureID, System.UInt16 bSelect)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("SetDSMEGDTMeasureSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetDSMEGDTMeasureSelect( measureID, bSelect);
    }


    public virtual   void SetDSMEGDTMeasureColor( int measureID, System.UInt32 colColor)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("SetDSMEGDTMeasureColor", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetDSMEGDTMeasureColor( measureID, colColor);
    }


    /// <summary>
    /// The path is passed as given, with no existence check and no normalisation here. A missing
    /// file or bad path is reported, if at all, by the control.
    /// </summary>
    public virtual   void LoadTELNEDORMeasurePtJipyoResultDataFile( string szFilePath)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("LoadTELNEDORMeasurePtJipyoResultDataFile", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.LoadTELNEDORMeasurePtJipyoResultDataFile( szFilePath);
    }


    /// <summary>
    /// Save counterpart of the load above. It also does no path checks, so whether an existing file
    /// is overwritten is decided by the control.
    /// </summary>
    public virtual   void SaveTELNEDORMeasurePtJipyoResultDataFile( string szFilePath)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("SaveTELNEDORMeasurePtJipyoResultDataFile", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SaveTELNEDORMeasurePtJipyoResultDataFile( szFilePath);
    }


    /// <summary>
    /// Loads the DSMEGDT data file by path. Like every file proxy here, it does no validation
    /// before forwarding.
    /// </summary>
    public virtual   void LoadDSMEGDTDataFile( string szFilePath)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("LoadDSMEGDTDataFile", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.LoadDSMEGDTDataFile( szFilePath);
    }


    public virtual   void SaveDSMEGDTDataFile( string szFilePath)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("SaveDSMEGDTDataFile", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SaveDSMEGDTDataFile( szFilePath);
    }


    /// <summary>
    /// selectCaseIdx is forwarded with no bounds check. GetTELNEDORMeasurePtJipyoSelectCase below
    /// returns the control's current value.
    /// </summary>
    public virtual   void SelectTELNEDORMeasurePtJipyoCase( int selectCaseIdx)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("SelectTELNEDORMeasurePtJipyoCase", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SelectTELNEDORMeasurePtJipyoCase( selectCaseIdx);
    }


    public virtual   int GetTELNEDORMeasurePtJipyoSelectCase()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("GetTELNEDORMeasurePtJipyoSelectCase", AxHost.ActiveXInvokeKind.MethodInvoke);
      // The int is returned straight from the control, with no default when nothing is selected
      // beyond whatever the control itself reports.
      return ocx.GetTELNEDORMeasurePtJipyoSelectCase();
    }


    /// <summary>
    /// The parameter name differs from the szFilePath used by the other loaders, but the string is
    /// handled the same way and forwarded unchanged.
    /// </summary>
    public virtual   void LoadDSMEGDTPointFile( string szFileName)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("LoadDSMEGDTPointFile", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.LoadDSMEGDTPointFile( szFileName);
    }


    /// <summary>
    /// tol is a float, so a double must be cast at the call site. For example, 0.05 becomes about
    /// 0.0500000007 as a float, and that rounded value is what the control receives.
    /// </summary>
    public virtual   void SetDSMEGDTAnalysisTol( int analysisID, float tol)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("SetDSMEGDTAnalysisTol", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetDSMEGDTAnalysisTol( analysisID, tol);
    }


    /// <summary>
    /// Takes three strings forwarded in order: szFileName, dWGtoPDF, pDFMerge. All share one type,
    /// so misordering them compiles without error.
    /// </summary>
    public virtual   void Export2PDFBy2DView_v2( string szFileName, string dWGtoPDF, string pDFMerge)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("Export2PDFBy2DView_v2", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.Export2PDFBy2DView_v2( szFileName, dWGtoPDF, pDFMerge);
    }


    public virtual   void AddGeoDSMEGDTMeasure2PlaneAngle()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("AddGeoDSMEGDTMeasure2PlaneAngle", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AddGeoDSMEGDTMeasure2PlaneAngle();
    }


    /// <summary>
    /// No ID is passed, so the points deleted are whatever the control has selected at the time of
    /// the call.
    /// </summary>
    public virtual   void DeleteDSMEGDTSelectedPoint()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("DeleteDSMEGDTSelectedPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.DeleteDSMEGDTSelectedPoint();
    }


    public virtual   void AddGeoDSMEGDTMeasureLinePlaneAngle()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("AddGeoDSMEGDTMeasureLinePlaneAngle", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AddGeoDSMEGDTMeasureLinePlaneAngle();
    }


    /// <summary>
    /// Unlike the per-ID Show proxies, this takes a single flag and no ID.
    /// </summary>
    public virtual   void SetShowDSMEGDTAnalysisStartAxis( System.UInt16 bShow)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("SetShowDSMEGDTAnalysisStartAxis", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetShowDSMEGDTAnalysisStartAxis( bShow);
    }


    public virtual   void DeleteDSMEGDTAnalysisBase()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("DeleteDSMEGDTAnalysisBase", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.DeleteDSMEGDTAnalysisBase();
    }


    /// <summary>
    /// Passes two UInt16 flags, then three floats, in that order. The direction is not normalised
    /// here, so (0, 0, 2) reaches the control with length 2.
    /// </summary>
    public virtual   void SetDSMEGDTAnalysisStartAxisInput( System.UInt16 bSetXAxis, System.UInt16 bSetYAxis, float xDir, float yDir, float zDir)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("SetDSMEGDTAnalysisStartAxisInput", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetDSMEGDTAnalysisStartAxisInput( bSetXAxis, bSetYAxis, xDir, yDir, zDir);
    }


    /// <summary>
    /// Both ints are forwarded without range checks on item number or score.
    /// </summary>
    public virtual   void UpdateTELNEDORMeasurePtJipyoResultScore( int itemNo, int nScore)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("UpdateTELNEDORMeasurePtJipyoResultScore", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.UpdateTELNEDORMeasurePtJipyoResultScore( itemNo, nScore);
    }


    /// <summary>
    /// Takes no arguments, so it clears selection in one call instead of one call per point.
    /// </summary>
    public virtual   void SetDSMEGDTPointDeselectAll()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("SetDSMEGDTPointDeselectAll", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetDSMEGDTPointDeselectAll();
    }


    /// <summary>
    /// Takes four UInt16 flags passed positionally. Their order must match the control's signature,
    /// and the compiler cannot catch a swap.
    /// </summary>
    public virtual   void AddCustomPosLengthRadiusMeasure( System.UInt16 bVertexPos, System.UInt16 bEdgeLength, System.UInt16 bCircleRadius, System.UInt16 bCircleDiameter)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("AddCustomPosLengthRadiusMeasure", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AddCustomPosLengthRadiusMeasure( bVertexPos, bEdgeLength, bCircleRadius, bCircleDiameter);
    }


    /// <summary>
    /// Returns the control's bool directly. There is no fallback value: a null ocx throws instead
    /// of returning false.
    /// </summary>
    public virtual   bool IsSelectedAndShowObject()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("IsSelectedAndShowObject", AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.IsSelectedAndShowObject();
    }


    public virtual   void AddTELNEDORPipeCenterDiameterMeasure()
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("AddTELNEDORPipeCenterDiameterMeasure", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AddTELNEDORPipeCenterDiameterMeasure();
    }


    /// <summary>
    /// nAxis is an int here but a UInt16 in AddGeoAutoCreateLevelMeasurePointsSelNodeFromOutfit, so
    /// callers cannot share one variable type between the two.
    /// </summary>
    public virtual   void Set2DViewCreateObjectWithAxisArrow( int nAxis, float xValue, float yValue)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithAxisArrow", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.Set2DViewCreateObjectWithAxisArrow( nAxis, xValue, yValue);
    }


    /// <summary>
    /// The three floats after nAxis are forwarded unchecked, so negative or zero values reach the
    /// control as given.
    /// </summary>
    public virtual   void AddGeoAutoCreateLevelMeasurePointsSelNodeFromOutfit( System.UInt16 nAxis, float fPipeMinDiameter, float fBoundRange, float fPipeDegreeRange)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("AddGeoAutoCreateLevelMeasurePointsSelNodeFromOutfit", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.AddGeoAutoCreateLevelMeasurePointsSelNodeFromOutfit( nAxis, fPipeMinDiameter, fBoundRange, fPipeDegreeRange);
    }


    /// <summary>
    /// Both lists are typed object and are not inspected here. The caller builds them in whatever
    /// form the control accepts, and the float result is returned unchanged.
    /// </summary>
    public virtual   float GetDojangAnodeJuctionAreaByNodeID( object pNodeIDList1, object pNodeIDList2)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("GetDojangAnodeJuctionAreaByNodeID", AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.GetDojangAnodeJuctionAreaByNodeID( pNodeIDList1, pNodeIDList2);
    }


    /// <summary>
    /// nReviewID is a UInt32, unlike the int IDs used elsewhere. GetMarkupDescription below reads
    /// the text back by the same ID.
    /// </summary>
    public virtual   void SetMarkupDescription( System.UInt32 nReviewID, string szDescription)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("SetMarkupDescription", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.SetMarkupDescription( nReviewID, szDescription);
    }


    /// <summary>
    /// A null string from the control is passed on as null.
    /// </summary>
    public virtual   string GetMarkupDescription( System.UInt32 nReviewID)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("GetMarkupDescription", AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.GetMarkupDescription( nReviewID);
    }


    /// <summary>
    /// Keyed by an int objID, the same kind of key used by Set2DViewObjectShipGridInterval.
    /// </summary>
    public virtual   void Set2DViewObjectDescription( int objID, string szDescription)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("Set2DViewObjectDescription", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.Set2DViewObjectDescription( objID, szDescription);
    }


    /// <summary>
    /// A null string from the control is passed on as null.
    /// </summary>
    public virtual   string Get2DViewObjectDescription( int objID)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("Get2DViewObjectDescription", AxHost.ActiveXInvokeKind.MethodInvoke);
      return ocx.Get2DViewObjectDescription( objID);
    }


    /// <summary>
    /// Six object positions go on in order, pos11 through pos23, followed by pointNum. The wrapper
    /// neither inspects them nor checks pointNum against how many positions were supplied.
    /// </summary>
    public virtual   void MountSimulStdTrgAlign_3PtFromPosition( object pos11, object pos12, object pos13, object pos21, object pos22, object pos23, System.UInt16 pointNum)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlign_3PtFromPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.MountSimulStdTrgAlign_3PtFromPosition( pos11, pos12, pos13, pos21, pos22, pos23, pointNum);
    }


    /// <summary>
    /// fAngle is a float forwarded unchanged. Its unit is not stated in this file.
    /// </summary>
    public virtual   void MountSimulStdTrgAlign_RotateFromPosition( object pos1, object pos2, float fAngle)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlign_RotateFromPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.MountSimulStdTrgAlign_RotateFromPosition( pos1, pos2, fAngle);
    }


    /// <summary>
    /// Mixes UInt16 axis indices with object positions and a float length, all forwarded
    /// positionally without checks.
    /// </summary>
    public virtual   void MountSimulStdTrgAlign_AxisRotateFromPosition( System.UInt16 axisIdx, object rotateCenter, System.UInt16 moveDirAxisIdx, object rotatePos, float fMoveLen)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlign_AxisRotateFromPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.MountSimulStdTrgAlign_AxisRotateFromPosition( axisIdx, rotateCenter, moveDirAxisIdx, rotatePos, fMoveLen);
    }


    /// <summary>
    /// Same tail of arguments as MountSimulStdTrgAlign_AxisRotateFromPosition, but it takes two
    /// positions in place of an axis index and a centre.
    /// </summary>
    public virtual   void MountSimulStdTrgAlign_PivotRotateFromPosition( object pos11, object pos12, System.UInt16 moveDirAxisIdx, object rotatePos, float fMoveLen)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlign_PivotRotateFromPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.MountSimulStdTrgAlign_PivotRotateFromPosition( pos11, pos12, moveDirAxisIdx, rotatePos, fMoveLen);
    }


    /// <summary>
    /// Takes no object ID, unlike Set2DViewObjectShipGridInterval below. nInterval is forwarded
    /// without checks, so zero or negative values reach the control.
    /// </summary>
    public virtual   void Set2DViewCreateObjectItemShipGridInterval( int nInterval)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("Set2DViewCreateObjectItemShipGridInterval", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.Set2DViewCreateObjectItemShipGridInterval( nInterval);
    }


    public virtual   void Set2DViewObjectShipGridInterval( int objID, int nInterval)
    {
      if(ocx == null)
        throw new AxHost.InvalidActiveXStateException("Set2DViewObjectShipGridInterval", AxHost.ActiveXInvokeKind.MethodInvoke);
      ocx.Set2DViewObjectShipGridInterval( objID, nInterval);
    }



    #endregion** Method proxies


  }

}

/*
 * Wraps a group of 2D view, measurement, review item, score, group and anode template operations
 * of an ActiveX control hosted through AxHost, exposing them as virtual methods on the partial
 * AxVIZCore3D class. Every method follows one pattern. It first checks the ocx field, and if that
 * field is null it throws AxHost.InvalidActiveXStateException, naming the method and using the
 * MethodInvoke kind. Otherwise it passes its arguments unchanged to the same-named member of ocx
 * and returns that member's result, if there is one. No state is kept here beyond the shared ocx
 * reference, so any call is valid only once ocx has been assigned. Values, flags and strings are
 * neither validated nor converted in this file.
 */
namespace AxVIZCore3DLib
{
    using System.Windows.Forms;
    using System.Drawing.Design;
    using System.Runtime.InteropServices.ComTypes;

    public partial class AxVIZCore3D : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Reads the line type of the object with id objID as a ushort straight from ocx. No range
        /// check is made on objID here, so an unknown id is left to the control.
        /// </summary>
        public virtual ushort Get2DViewObjectItemLineType(int objID)
        {
            // This is the guard shared by every wrapper in this file. Without it, a null ocx would
            // surface as a NullReferenceException instead of the AxHost-specific state error.
            if (ocx == null)
            {
                // The first argument is the method name reported in the exception. If this method
                // is renamed, this string has to change with it, or the error will point at the
                // wrong member.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Get2DViewObjectItemLineType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Get2DViewObjectItemLineType(objID);
        }
        /// <summary>
        /// This is the counterpart of Get2DViewObjectItemLineType. It takes the same ushort the
        /// getter returns, so a value read can be written back unchanged.
        /// </summary>
        public virtual void Set2DViewObjectItemLineType(int objID, ushort lineType)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewObjectItemLineType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Nothing is returned, so a caller cannot tell from this wrapper whether the control
            // accepted the line type.
            ocx.Set2DViewObjectItemLineType(objID, lineType);
        }
        /// <summary>
        /// Reads the text height of one object as a float. It pairs with
        /// Set2DViewObjectItemTextHeight, which takes the same type.
        /// </summary>
        public virtual float Get2DViewObjectItemTextHeight(int objID)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Get2DViewObjectItemTextHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Get2DViewObjectItemTextHeight(objID);
        }
        /// <summary>
        /// fHeight is forwarded as given, including zero, negative or NaN values. No limit is
        /// applied in this wrapper.
        /// </summary>
        public virtual void Set2DViewObjectItemTextHeight(int objID, float fHeight)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewObjectItemTextHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Set2DViewObjectItemTextHeight(objID, fHeight);
        }
        /// <summary>
        /// Returns the text box thickness of objID as a float, with the same null-ocx rule as the
        /// rest of the file.
        /// </summary>
        public virtual float Get2DViewObjectItemTextBoxThickness(int objID)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Get2DViewObjectItemTextBoxThickness", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Get2DViewObjectItemTextBoxThickness(objID);
        }
        /// <summary>
        /// This setter matches Get2DViewObjectItemTextBoxThickness. fThickness is passed through
        /// without clamping.
        /// </summary>
        public virtual void Set2DViewObjectItemTextBoxThickness(int objID, float fThickness)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewObjectItemTextBoxThickness", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Set2DViewObjectItemTextBoxThickness(objID, fThickness);
        }
        /// <summary>
        /// Reads the round scale of objID. The setter below names its value fRoundDrawScale, but
        /// both sides use float.
        /// </summary>
        public virtual float Get2DViewObjectItemRoundScale(int objID)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Get2DViewObjectItemRoundScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Get2DViewObjectItemRoundScale(objID);
        }
        /// <summary>
        /// fRoundDrawScale is not checked here, so whether zero or negative scales are accepted is
        /// up to the control.
        /// </summary>
        public virtual void Set2DViewObjectItemRoundScale(int objID, float fRoundDrawScale)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewObjectItemRoundScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Set2DViewObjectItemRoundScale(objID, fRoundDrawScale);
        }
        /// <summary>
        /// Reads the line thickness, a separate value from the text box thickness read by
        /// Get2DViewObjectItemTextBoxThickness for the same object.
        /// </summary>
        public virtual float Get2DViewObjectItemLineThickness(int objID)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Get2DViewObjectItemLineThickness", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Line thickness reaches callers only as float.
            return ocx.Get2DViewObjectItemLineThickness(objID);
        }
        /// <summary>
        /// Writes the line thickness of objID. A later Get2DViewObjectItemLineThickness reads the
        /// value back from ocx, not from any cache in this class.
        /// </summary>
        public virtual void Set2DViewObjectItemLineThickness(int objID, float fThickness)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewObjectItemLineThickness", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Set2DViewObjectItemLineThickness(objID, fThickness);
        }
        /// <summary>
        /// UndoFrom2DView, RedoFrom2DView and AddUndoRedoFrom2DView take no arguments and return
        /// nothing. This class therefore holds no copy of any undo history.
        /// </summary>
        public virtual void UndoFrom2DView()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UndoFrom2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.UndoFrom2DView();
        }
        /// <summary>
        /// Mirrors UndoFrom2DView with the same guard. Nothing here checks whether there is a step
        /// to redo.
        /// </summary>
        public virtual void RedoFrom2DView()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RedoFrom2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RedoFrom2DView();
        }
        /// <summary>
        /// Forwards without arguments. The wrapper enforces no order relative to edits or to the
        /// undo and redo calls above.
        /// </summary>
        public virtual void AddUndoRedoFrom2DView()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddUndoRedoFrom2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddUndoRedoFrom2DView();
        }
        /// <summary>
        /// Both image paths are passed as plain strings. The wrapper does not check that the files
        /// exist or that either string is non-null.
        /// </summary>
        public virtual void Set2DViewTemplateMark(string standardImageFile, string reverseImageFile)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewTemplateMark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Set2DViewTemplateMark(standardImageFile, reverseImageFile);
        }
        /// <summary>
        /// Takes a canvas index and thirteen strings, forwarded in declaration order with txtBW and
        /// txtAW between txt9 and txt10. Each argument's position, not its name, decides which
        /// parameter of the ocx member it fills.
        /// </summary>
        public virtual void Set2DViewTemplateTopByText(short canvasIdx, string txt1, string txt2, string txt3, string txt4, string txt5, string txt6, string txt7, string txt8, string txt9, string txtBW, string txtAW, string txt10, string txt11)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewTemplateTopByText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Set2DViewTemplateTopByText(canvasIdx, txt1, txt2, txt3, txt4, txt5, txt6, txt7, txt8, txt9, txtBW, txtAW, txt10, txt11);
        }
        /// <summary>
        /// The flag is a ushort rather than a bool and is passed unchanged. The wrapper does not
        /// restrict it to any set of values.
        /// </summary>
        public virtual void SetUse2DViewModel3DIntersectionLine(ushort bUse)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUse2DViewModel3DIntersectionLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetUse2DViewModel3DIntersectionLine(bUse);
        }
        /// <summary>
        /// CP0, CP1 and CP2 are three separate argument-less entry points rather than one method
        /// with an index, so the choice among them is made at the call site.
        /// </summary>
        public virtual void Set2DViewCreateObjectWithCP0()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithCP0", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Set2DViewCreateObjectWithCP0();
        }
        /// <summary>
        /// Uses the same guard and forwarding as Set2DViewCreateObjectWithCP0, differing only in
        /// the ocx member called.
        /// </summary>
        public virtual void Set2DViewCreateObjectWithCP1()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithCP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Set2DViewCreateObjectWithCP1();
        }
        /// <summary>
        /// Its exception message names Set2DViewCreateObjectWithCP2, so a failure can be told apart
        /// from the other two CP variants.
        /// </summary>
        public virtual void Set2DViewCreateObjectWithCP2()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithCP2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Set2DViewCreateObjectWithCP2();
        }
        /// <summary>
        /// Two ushort flags and a short section result id are forwarded in order. Because
        /// nSectionResultID is a short, a caller holding an int id must narrow it before calling.
        /// </summary>
        public virtual void AddMountSimulSectionResultErrorPtWithReviewItem(ushort bAddBase, ushort bAddTrg, short nSectionResultID)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddMountSimulSectionResultErrorPtWithReviewItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddMountSimulSectionResultErrorPtWithReviewItem(bAddBase, bAddTrg, nSectionResultID);
        }
        /// <summary>
        /// No data is passed from this wrapper, so whatever the call acts on must already be held
        /// by the control.
        /// </summary>
        public virtual void AddGeoMoveLevelMeasureDesignPointByCircleEdge()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoMoveLevelMeasureDesignPointByCircleEdge", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddGeoMoveLevelMeasureDesignPointByCircleEdge();
        }
        /// <summary>
        /// Sets the 2D view authority user type as a ushort. Get2DViewAuthorityUserType returns the
        /// same type.
        /// </summary>
        public virtual void Set2DViewAuthorityUserType(ushort userType)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewAuthorityUserType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Set2DViewAuthorityUserType(userType);
        }
        /// <summary>
        /// Returns the ushort from ocx directly. No default is supplied here; the only path that
        /// does not return is the exception.
        /// </summary>
        public virtual ushort Get2DViewAuthorityUserType()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Get2DViewAuthorityUserType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Get2DViewAuthorityUserType();
        }
        /// <summary>
        /// szUserID is forwarded as given, with no check for null or empty strings.
        /// </summary>
        public virtual void Set2DViewControlUserID(string szUserID)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewControlUserID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Set2DViewControlUserID(szUserID);
        }
        /// <summary>
        /// The string from ocx is returned without a null or empty check.
        /// </summary>
        public virtual string Get2DViewControlUserID()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Get2DViewControlUserID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Get2DViewControlUserID();
        }
        /// <summary>
        /// Despite the Is prefix, the result is a ushort rather than a bool, so callers must
        /// compare it themselves. objID and authorityType are forwarded unchanged.
        /// </summary>
        public virtual ushort Is2DViewObjectEditAuthorityUser(int objID, ushort authorityType)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Is2DViewObjectEditAuthorityUser", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Is2DViewObjectEditAuthorityUser(objID, authorityType);
        }
        /// <summary>
        /// Five ushort options are forwarded by position. The simulation variant below has the same
        /// shape but names its second flag bVertical instead of bPointVertical.
        /// </summary>
        public virtual void MountSimulStdTrgAlignCoordinateTrans_MeasureOption(ushort b3DMeasurePoint, ushort bPointVertical, ushort bPointStep, ushort bPointDesign, ushort bPointLevel)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MountSimulStdTrgAlignCoordinateTrans_MeasureOption", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.MountSimulStdTrgAlignCoordinateTrans_MeasureOption(b3DMeasurePoint, bPointVertical, bPointStep, bPointDesign, bPointLevel);
        }
        /// <summary>
        /// Has the same five-flag layout as the CoordinateTrans variant but reaches a different ocx
        /// member. Setting one of them through this class does not set the other.
        /// </summary>
        public virtual void MountSimulStdTrgAlignSimul_MeasureOption(ushort b3DMeasurePoint, ushort bVertical, ushort bPointStep, ushort bPointDesign, ushort bPointLevel)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MountSimulStdTrgAlignSimul_MeasureOption", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.MountSimulStdTrgAlignSimul_MeasureOption(b3DMeasurePoint, bVertical, bPointStep, bPointDesign, bPointLevel);
        }
        /// <summary>
        /// Unlike most flags in this file, this one is a bool, and it is handed to ocx as a bool.
        /// </summary>
        public virtual void SetMountSimulShowLabelOnlyTol(bool bShow)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMountSimulShowLabelOnlyTol", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetMountSimulShowLabelOnlyTol(bShow);
        }
        /// <summary>
        /// Returns the bool reported by ocx. It pairs with SetMountSimulShowLabelOnlyTol.
        /// </summary>
        public virtual bool GetMountSimulShowLabelOnlyTol()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMountSimulShowLabelOnlyTol", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetMountSimulShowLabelOnlyTol();
        }
        /// <summary>
        /// Both ushort flags are forwarded as given. No result comes back, so any updated ids have
        /// to be read through other calls.
        /// </summary>
        public virtual void RefreshLevelMeasurePointID(ushort bBaseBlock, ushort bPointDesign)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RefreshLevelMeasurePointID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RefreshLevelMeasurePointID(bBaseBlock, bPointDesign);
        }
        /// <summary>
        /// numFloating is a ushort, so a negative count cannot be passed.
        /// Get2DViewMeasureFloatingNumber reads the value back for the same nID.
        /// </summary>
        public virtual void Set2DViewMeasureFloatingNumber(int nID, ushort numFloating)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewMeasureFloatingNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Set2DViewMeasureFloatingNumber(nID, numFloating);
        }
        /// <summary>
        /// This is an argument-less call, guarded like the CP variants above.
        /// </summary>
        public virtual void Set2DViewCreateWithMeasureLengthByRefEdge()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateWithMeasureLengthByRefEdge", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Set2DViewCreateWithMeasureLengthByRefEdge();
        }
        /// <summary>
        /// Returns the ushort held for nID. An unknown nID is not detected in this wrapper.
        /// </summary>
        public virtual ushort Get2DViewMeasureFloatingNumber(int nID)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Get2DViewMeasureFloatingNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Get2DViewMeasureFloatingNumber(nID);
        }
        /// <summary>
        /// The flag is set per reviewID, and GetUseReviewItemSelection reads it back by the same
        /// id.
        /// </summary>
        public virtual void SetUseReviewItemSelection(int reviewID, ushort bUseReviewItemSelection)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUseReviewItemSelection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetUseReviewItemSelection(reviewID, bUseReviewItemSelection);
        }
        /// <summary>
        /// The ushort result is forwarded directly, with no conversion to bool.
        /// </summary>
        public virtual ushort GetUseReviewItemSelection(int reviewID)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUseReviewItemSelection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetUseReviewItemSelection(reviewID);
        }
        /// <summary>
        /// nIndex is unsigned, so a negative index cannot reach the control. The two ushort flags
        /// are passed as given, and the string result is returned without parsing.
        /// </summary>
        public virtual string GetChildrenFromIndex(uint nIndex, ushort nOnlyVisible, ushort nIncludeBody)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetChildrenFromIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetChildrenFromIndex(nIndex, nOnlyVisible, nIncludeBody);
        }
        /// <summary>
        /// Returns the int that ocx produces for jipyoIndex without interpreting it.
        /// </summary>
        public virtual int CreateTELNEDORMeasurePtJipyoResult(int jipyoIndex)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateTELNEDORMeasurePtJipyoResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateTELNEDORMeasurePtJipyoResult(jipyoIndex);
        }
        /// <summary>
        /// resultIdx is forwarded as given. No bounds check is made here.
        /// </summary>
        public virtual void ShowTELNEDORMeasurePtJipyoResultItem(int resultIdx)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowTELNEDORMeasurePtJipyoResultItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowTELNEDORMeasurePtJipyoResultItem(resultIdx);
        }
        /// <summary>
        /// Takes no arguments, so the returned string depends only on state already held by the
        /// control.
        /// </summary>
        public virtual string GetTELNEDORMeasurePtJipyoResultItem()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTELNEDORMeasurePtJipyoResultItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetTELNEDORMeasurePtJipyoResultItem();
        }
        /// <summary>
        /// The ushort show flag is forwarded unchanged.
        /// </summary>
        public virtual void ShowTELNEDORMeasurePtJipyoImportance(ushort bShow)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowTELNEDORMeasurePtJipyoImportance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ShowTELNEDORMeasurePtJipyoImportance(bShow);
        }
        /// <summary>
        /// This is an argument-less call; like the other AddGeo wrappers, it receives no input from
        /// this class.
        /// </summary>
        public virtual void AddGeoMeasure3PointByCircleRadius()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoMeasure3PointByCircleRadius", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddGeoMeasure3PointByCircleRadius();
        }
        /// <summary>
        /// Has the same shape as AddGeoMeasure3PointByCircleRadius but calls a different ocx
        /// member.
        /// </summary>
        public virtual void AddGeoMeasureCylinderCircleRadius()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoMeasureCylinderCircleRadius", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddGeoMeasureCylinderCircleRadius();
        }
        /// <summary>
        /// Sets a per-review flag in the same way as SetUseReviewItemSelection, keyed by reviewID.
        /// </summary>
        public virtual void SetUseReviewItemMove(int reviewID, ushort bUseReviewItemMove)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUseReviewItemMove", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetUseReviewItemMove(reviewID, bUseReviewItemMove);
        }
        /// <summary>
        /// Reads the flag written by SetUseReviewItemMove for the same reviewID.
        /// </summary>
        public virtual ushort GetUseReviewItemMove(int reviewID)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUseReviewItemMove", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetUseReviewItemMove(reviewID);
        }
        /// <summary>
        /// Eight values are forwarded by position: level, subLevel, nMin, nMax, nImportance,
        /// nScore, the uint colColor and szDescription. The wrapper does not compare nMin with
        /// nMax.
        /// </summary>
        public virtual void SetTELNEDORMeasurePtJipyoScoreColor(int level, int subLevel, int nMin, int nMax, int nImportance, int nScore, uint colColor, string szDescription)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTELNEDORMeasurePtJipyoScoreColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetTELNEDORMeasurePtJipyoScoreColor(level, subLevel, nMin, nMax, nImportance, nScore, colColor, szDescription);
        }
        /// <summary>
        /// Looks up by the same level and subLevel pair the setter takes, and returns the string
        /// from ocx without parsing it.
        /// </summary>
        public virtual string GetTELNEDORMeasurePtJipyoScoreColor(int level, int subLevel)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTELNEDORMeasurePtJipyoScoreColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetTELNEDORMeasurePtJipyoScoreColor(level, subLevel);
        }
        /// <summary>
        /// itemNo and szDescription are passed through as given.
        /// </summary>
        public virtual void UpdateTELNEDORMeasurePtJipyoResultDescription(int itemNo, string szDescription)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateTELNEDORMeasurePtJipyoResultDescription", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.UpdateTELNEDORMeasurePtJipyoResultDescription(itemNo, szDescription);
        }
        /// <summary>
        /// Takes no arguments and returns nothing. It is a separate call from the Add and Update
        /// case score wrappers below.
        /// </summary>
        public virtual void ClearTELNEDORMeasurePtJipyoCaseScore()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearTELNEDORMeasurePtJipyoCaseScore", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ClearTELNEDORMeasurePtJipyoCaseScore();
        }
        /// <summary>
        /// Takes a title and three score-text pairs, forwarded in the order title, score1, text1,
        /// score2, text2, score3, text3.
        /// </summary>
        public virtual void AddTELNEDORMeasurePtJipyoCaseScore(string szTitle, int caseScore1, string szText1, int caseScore2, string szText2, int caseScore3, string szText3)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddTELNEDORMeasurePtJipyoCaseScore", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddTELNEDORMeasurePtJipyoCaseScore(szTitle, caseScore1, szText1, caseScore2, szText2, caseScore3, szText3);
        }
        /// <summary>
        /// Takes the same score-text pairs as the Add wrapper, but with an int idx in place of the
        /// title. idx is not range-checked here.
        /// </summary>
        public virtual void UpdateTELNEDORMeasurePtJipyoCaseScore(int idx, int caseScore1, string szText1, int caseScore2, string szText2, int caseScore3, string szText3)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateTELNEDORMeasurePtJipyoCaseScore", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.UpdateTELNEDORMeasurePtJipyoCaseScore(idx, caseScore1, szText1, caseScore2, szText2, caseScore3, szText3);
        }
        /// <summary>
        /// Returns the case score data as a single string from ocx, unparsed.
        /// </summary>
        public virtual string GetTELNEDORMeasurePtJipyoCaseScore()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTELNEDORMeasurePtJipyoCaseScore", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetTELNEDORMeasurePtJipyoCaseScore();
        }
        /// <summary>
        /// Takes no input, so any update it performs relies on state already in the control.
        /// </summary>
        public virtual void UpdateTELNEDORMeasurePtJipyoMeasureScoreResult()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateTELNEDORMeasurePtJipyoMeasureScoreResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.UpdateTELNEDORMeasurePtJipyoMeasureScoreResult();
        }
        /// <summary>
        /// importance is a ushort forwarded together with reviewID.
        /// </summary>
        public virtual void UpdateTELNEDORMeasurePtJipyoImportance(int reviewID, ushort importance)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateTELNEDORMeasurePtJipyoImportance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.UpdateTELNEDORMeasurePtJipyoImportance(reviewID, importance);
        }
        /// <summary>
        /// reviewids is typed as object and passed to ocx with no conversion or null check here, so
        /// the caller decides what kind of value it holds.
        /// </summary>
        public virtual void UpdateTELNEDORMeasurePtJipyoResultByReviewID(int itemNo, object reviewids)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateTELNEDORMeasurePtJipyoResultByReviewID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.UpdateTELNEDORMeasurePtJipyoResultByReviewID(itemNo, reviewids);
        }
        /// <summary>
        /// The int result from ocx is returned as is. The group wrappers below identify groups by
        /// an int groupId.
        /// </summary>
        public virtual int AddDSMEGDTGroup(string szName)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddDSMEGDTGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddDSMEGDTGroup(szName);
        }
        /// <summary>
        /// groupId is forwarded unchanged. An unknown id is not detected in this wrapper.
        /// </summary>
        public virtual void DeleteDSMEGDTGroup(int groupId)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteDSMEGDTGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteDSMEGDTGroup(groupId);
        }
        /// <summary>
        /// Two ushort flags follow the group id and are forwarded in that order.
        /// </summary>
        public virtual void SelectDSMEGDTGroup(int groupId, ushort bSelect, ushort bAddSelect)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectDSMEGDTGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SelectDSMEGDTGroup(groupId, bSelect, bAddSelect);
        }
        /// <summary>
        /// szName is forwarded without any check for null, empty or duplicate names.
        /// </summary>
        public virtual void SetDSMEGDTGroupName(int groupId, string szName)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDSMEGDTGroupName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetDSMEGDTGroupName(groupId, szName);
        }
        /// <summary>
        /// colColor is a uint passed through untouched; this wrapper does not pack or unpack its
        /// parts.
        /// </summary>
        public virtual void SetDSMEGDTGroupColor(int groupId, uint colColor)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDSMEGDTGroupColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetDSMEGDTGroupColor(groupId, colColor);
        }
        /// <summary>
        /// Returns all groups as one string from ocx, with no parsing done here.
        /// </summary>
        public virtual string GetDSMEGDTGroupAll()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDSMEGDTGroupAll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetDSMEGDTGroupAll();
        }
        /// <summary>
        /// Only the group id is passed, so any point selection involved has to be held by the
        /// control already.
        /// </summary>
        public virtual void AddDSMEGDTGroupSelectedPoint(int groupId)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddDSMEGDTGroupSelectedPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddDSMEGDTGroupSelectedPoint(groupId);
        }
        /// <summary>
        /// Reads a float from ocx behind the usual guard.
        /// </summary>
        public virtual float GetDojangAnodeCenterSnap()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodeCenterSnap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The snap value is exposed only as float.
            return ocx.GetDojangAnodeCenterSnap();
        }
        /// <summary>
        /// Takes a ushort flag rather than a bool, and GetUseDojangAnodeRotateSnap returns the same
        /// type.
        /// </summary>
        public virtual void SetUseDojangAnodeRotateSnap(ushort bEnable)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUseDojangAnodeRotateSnap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetUseDojangAnodeRotateSnap(bEnable);
        }
        /// <summary>
        /// Returns the flag as a ushort straight from ocx.
        /// </summary>
        public virtual ushort GetUseDojangAnodeRotateSnap()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUseDojangAnodeRotateSnap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetUseDojangAnodeRotateSnap();
        }
        /// <summary>
        /// fRotate is forwarded unchanged, with no range or unit handling here.
        /// </summary>
        public virtual void SetDojangAnodeRotateSnap(float fRotate)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDojangAnodeRotateSnap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetDojangAnodeRotateSnap(fRotate);
        }
        public virtual float GetDojangAnodeRotateSnap()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodeRotateSnap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The float mirrors the one taken by
            // SetDojangAnodeRotateSnap, so a set and get round trip keeps one type.
            return ocx.GetDojangAnodeRotateSnap();
        }
        /// <summary>
        /// Takes a ushort flag and pairs with GetShowDojangAnodeBoundDistance.
        /// </summary>
        public virtual void SetShowDojangAnodeBoundDistance(ushort bShow)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetShowDojangAnodeBoundDistance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetShowDojangAnodeBoundDistance(bShow);
        }
        /// <summary>
        /// Returns the ushort reported by ocx.
        /// </summary>
        public virtual ushort GetShowDojangAnodeBoundDistance()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetShowDojangAnodeBoundDistance", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetShowDojangAnodeBoundDistance();
        }
        /// <summary>
        /// Twelve arguments go through in declaration order: szName, the three sizes, the uint
        /// anodeColor, xCOG, yCOG, zCOG, weight and three parameter strings. None is validated
        /// here, and the int result from ocx is returned as is.
        /// </summary>
        public virtual int AddDojangAnodeTemplet(string szName, float xSize, float ySize, float zSize, uint anodeColor, float xCOG, float yCOG, float zCOG, float weight, string szParam1, string szParam2, string szParam3)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddDojangAnodeTemplet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddDojangAnodeTemplet(szName, xSize, ySize, zSize, anodeColor, xCOG, yCOG, zCOG, weight, szParam1, szParam2, szParam3);
        }
        /// <summary>
        /// nID is passed in and the string from ocx is returned unparsed.
        /// </summary>
        public virtual string GetDojangAnodeTemplet(int nID)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDojangAnodeTemplet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetDojangAnodeTemplet(nID);
        }
        /// <summary>
        /// Selection is made by nID, and GetSelectDojangAnodeTemplet reads back an int from ocx.
        /// </summary>
        public virtual void SelectDojangAnodeTemplet(int nID)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectDojangAnodeTemplet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SelectDojangAnodeTemplet(nID);
        }
        /// <summary>
        /// nID is forwarded without any check that it matches an id returned by
        /// AddDojangAnodeTemplet.
        /// </summary>
        public virtual void DeleteDojangAnodeTemplet(int nID)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteDojangAnodeTemplet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteDojangAnodeTemplet(nID);
        }
        /// <summary>
        /// Returns the int from ocx. No default is supplied when the control reports none.
        /// </summary>
        public virtual int GetSelectDojangAnodeTemplet()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSelectDojangAnodeTemplet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetSelectDojangAnodeTemplet();
        }
    }
}

/*
 * Exposes the hosted ActiveX control's level measure points, 2D view creation, TELNEDOR display
 * options, review items, lighting and view settings as methods of the AxVIZCore3D wrapper. Every
 * method follows the same path. It checks the ocx reference shared by the whole partial class and
 * throws AxHost.InvalidActiveXStateException, naming itself with the MethodInvoke kind, when ocx
 * is null. Otherwise it forwards its arguments unchanged to the ocx method of the same name and
 * returns that method's result where there is one. No state is kept here beyond ocx, so the only
 * ordering rule is that calls must come after ocx is set; before that, every call throws.
 */
namespace AxVIZCore3DLib
{
	using System.Windows.Forms;

	public partial class AxVIZCore3D : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// All five parameters are ushort and reach ocx in this order with no range check here.
		/// Because they share a type, swapping row and column compiles without error, so call sites
		/// must keep the order. A row or column of 0 is forwarded like any other value.
		/// </summary>
		public virtual void Set2DViewCreateWithVerticalTable(ushort nTrueMeasureCellNum, ushort row, ushort column, ushort useRegex, ushort nRegex)
		{
			// Checking ocx first turns a null reference, which would otherwise surface as a
			// NullReferenceException, into an InvalidActiveXStateException. Callers can then tell
			// a control that is not ready apart from a failure inside the call.
			if (ocx == null)
			{
				// The string is the method's own name and is the only thing in the exception that
				// tells which call failed. It has to be kept in step if the method is renamed.
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateWithVerticalTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.Set2DViewCreateWithVerticalTable(nTrueMeasureCellNum, row, column, useRegex, nRegex);
			}
		}
		/// <summary>
		/// bShow is a ushort, not a bool, so a value such as 2 reaches ocx as 2 and is not folded
		/// to 1. ocx decides what counts as shown.
		/// </summary>
		public virtual void SetShowAnimationMoveLine(ushort bShow)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetShowAnimationMoveLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.SetShowAnimationMoveLine(bShow);
			}
		}
		/// <summary>
		/// The value is read from ocx on every call and nothing is cached in the wrapper. It is
		/// whatever ocx holds now and need not equal the last argument given to
		/// SetShowAnimationMoveLine.
		/// </summary>
		public virtual ushort GetShowAnimationMoveLine()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetShowAnimationMoveLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				return ocx.GetShowAnimationMoveLine();
			}
		}
		/// <summary>
		/// Both counts are ushort, so the largest value a caller can pass is 65535. Zero is
		/// forwarded like any other value.
		/// </summary>
		public virtual void Set2DViewCreateWithStepMeasureTable(ushort abacusNum, ushort insideNum)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateWithStepMeasureTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.Set2DViewCreateWithStepMeasureTable(abacusNum, insideNum);
			}
		}
		/// <summary>
		/// The three ushort counts share a type and go to ocx in this order. Passing dimensionNum
		/// where levelNum belongs compiles cleanly and changes the result silently.
		/// </summary>
		public virtual void Set2DViewCreateWithToleranceTable(ushort levelNum, ushort dimensionNum, ushort verticalityNum)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateWithToleranceTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.Set2DViewCreateWithToleranceTable(levelNum, dimensionNum, verticalityNum);
			}
		}
		/// <summary>
		/// Takes no arguments and returns nothing, so any input it uses and any point it adds live
		/// in ocx. Nothing here reports whether a point was created.
		/// </summary>
		public virtual void AddGeoLevelMeasurePointByPoints()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoLevelMeasurePointByPoints", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.AddGeoLevelMeasurePointByPoints();
			}
		}
		public virtual void AddGeoLevelMeasurePointByLineCross()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoLevelMeasurePointByLineCross", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.AddGeoLevelMeasurePointByLineCross();
			}
		}
		/// <summary>
		/// Like the other argument-free AddGeoLevelMeasurePoint methods, this one gives the caller
		/// no result. Any outcome has to be read back from ocx, for example through
		/// GetLevelMeasurePointItems.
		/// </summary>
		public virtual void AddGeoLevelMeasurePointBy3SurfaceCross()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoLevelMeasurePointBy3SurfaceCross", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.AddGeoLevelMeasurePointBy3SurfaceCross();
			}
		}
		public virtual void AddGeoLevelMeasurePointByLine2SurfaceCross()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoLevelMeasurePointByLine2SurfaceCross", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.AddGeoLevelMeasurePointByLine2SurfaceCross();
			}
		}
		public virtual void AddGeoLevelMeasurePointByCircleCenter()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoLevelMeasurePointByCircleCenter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.AddGeoLevelMeasurePointByCircleCenter();
			}
		}
		/// <summary>
		/// Unlike the argument-free AddGeo methods, this one takes coordinates and returns the
		/// ushort that ocx gives back, without interpreting it. Float coordinates, including NaN or
		/// infinity, pass through unchecked.
		/// </summary>
		public virtual ushort AddUserLevelMeasurePoint(float x, float y, float z)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddUserLevelMeasurePoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				return ocx.AddUserLevelMeasurePoint(x, y, z);
			}
		}
		/// <summary>
		/// The seven bool flags follow pointKind in a fixed order and share a type. Swapping two of
		/// them, for example bWeldShrinkage and bRootGap, compiles and changes which option ocx
		/// receives.
		/// </summary>
		public virtual void SetLevelMeasurePointOption(ushort pointKind, bool bPoint3DMeasure, bool bPointVerticalMeasure, bool bPointStepMeasure, bool bPointDesignMeasure, bool bPointLevel, bool bWeldShrinkage, bool bRootGap)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLevelMeasurePointOption", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.SetLevelMeasurePointOption(pointKind, bPoint3DMeasure, bPointVerticalMeasure, bPointStepMeasure, bPointDesignMeasure, bPointLevel, bWeldShrinkage, bRootGap);
			}
		}
		/// <summary>
		/// iD is an int, so negative values can be passed and are forwarded as is. The string that
		/// ocx returns is handed back unparsed, so reading its layout is left to the caller.
		/// </summary>
		public virtual string GetLevelMeasurePointItem(int iD)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLevelMeasurePointItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				return ocx.GetLevelMeasurePointItem(iD);
			}
		}
		/// <summary>
		/// Takes no ID, so which points are affected is decided entirely inside ocx.
		/// </summary>
		public virtual void ShowAllLevelMeasurePoint()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowAllLevelMeasurePoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.ShowAllLevelMeasurePoint();
			}
		}
		public virtual void HideAllLevelMeasurePoint()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("HideAllLevelMeasurePoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.HideAllLevelMeasurePoint();
			}
		}
		/// <summary>
		/// Has no parameter naming the points, so the set it acts on is whatever ocx treats as
		/// selected when it is called.
		/// </summary>
		public virtual void HideSelLevelMeasurePoint()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("HideSelLevelMeasurePoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.HideSelLevelMeasurePoint();
			}
		}
		/// <summary>
		/// Passes no IDs and no confirmation flag, so nothing in the wrapper limits what ocx
		/// removes.
		/// </summary>
		public virtual void DeleteAllLevelMeasurePoint()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteAllLevelMeasurePoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.DeleteAllLevelMeasurePoint();
			}
		}
		/// <summary>
		/// Like HideSelLevelMeasurePoint, this acts on the selection held by ocx rather than on an
		/// argument.
		/// </summary>
		public virtual void DeleteSelLevelMeasurePoint()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteSelLevelMeasurePoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.DeleteSelLevelMeasurePoint();
			}
		}
		/// <summary>
		/// Returns all items as one string, not a collection. The wrapper does no splitting, so any
		/// per-item parsing belongs to the caller.
		/// </summary>
		public virtual string GetLevelMeasurePointItems()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLevelMeasurePointItems", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				return ocx.GetLevelMeasurePointItems();
			}
		}
		/// <summary>
		/// nID is an int and dataOnly is a ushort. Both are forwarded unchanged, and ocx alone
		/// decides how a nonzero dataOnly changes the deletion.
		/// </summary>
		public virtual void DeleteLevelMeasurePoint(int nID, ushort dataOnly)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteLevelMeasurePoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.DeleteLevelMeasurePoint(nID, dataOnly);
			}
		}
		/// <summary>
		/// bSelect is a ushort rather than a bool, so values other than 0 and 1 reach ocx as they
		/// are.
		/// </summary>
		public virtual void SetSelectLevelMeasurePoint(int nID, ushort bSelect)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSelectLevelMeasurePoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.SetSelectLevelMeasurePoint(nID, bSelect);
			}
		}
		/// <summary>
		/// Same shape as SetSelectLevelMeasurePoint: an int ID followed by a ushort flag, both
		/// passed through without checks.
		/// </summary>
		public virtual void SetShowLevelMeasurePoint(int nID, ushort bShow)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetShowLevelMeasurePoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.SetShowLevelMeasurePoint(nID, bShow);
			}
		}
		/// <summary>
		/// No arguments; whatever selection ocx holds is the subject of this call.
		/// </summary>
		public virtual void SetUnselectAllLevelMeasurePoint()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUnselectAllLevelMeasurePoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.SetUnselectAllLevelMeasurePoint();
			}
		}
		public virtual void AddGeoLevelMeasurePointBySurface()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoLevelMeasurePointBySurface", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.AddGeoLevelMeasurePointBySurface();
			}
		}
		/// <summary>
		/// szFileName is passed as given. No existence check, path normalisation or file access
		/// happens in the wrapper, so a missing file is handled by ocx.
		/// </summary>
		public virtual void Set2DViewCreateObjectWithSubpicture(string szFileName)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithSubpicture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.Set2DViewCreateObjectWithSubpicture(szFileName);
			}
		}
		public virtual void Set2DViewCreateObjectWithShipGrid()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithShipGrid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.Set2DViewCreateObjectWithShipGrid();
			}
		}
		/// <summary>
		/// fLineWidth is forwarded without a range check, so 0, negative values or NaN reach ocx
		/// unchanged.
		/// </summary>
		public virtual void Set2DViewCreateObjectItemLineWidth(float fLineWidth)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectItemLineWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.Set2DViewCreateObjectItemLineWidth(fLineWidth);
			}
		}
		/// <summary>
		/// lineType is a ushort code passed straight through; the wrapper does not map it to any
		/// named set of line types.
		/// </summary>
		public virtual void Set2DViewCreateObjectItemLineType(ushort lineType)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectItemLineType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.Set2DViewCreateObjectItemLineType(lineType);
			}
		}
		public virtual void Set2DViewCreateObjectWithPolyCloud()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithPolyCloud", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.Set2DViewCreateObjectWithPolyCloud();
			}
		}
		/// <summary>
		/// bAxisViewType is a ushort despite its name, so values beyond 0 and 1 are forwarded as
		/// they are.
		/// </summary>
		public virtual void Set2DViewCreateObjectWithShipAxis(ushort bAxisViewType)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithShipAxis", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.Set2DViewCreateObjectWithShipAxis(bAxisViewType);
			}
		}
		public virtual void Set2DViewCreateObjectWithHeightRound()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DViewCreateObjectWithHeightRound", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.Set2DViewCreateObjectWithHeightRound();
			}
		}
		/// <summary>
		/// kind is an int here, while most mode and type selectors in this file are ushort.
		/// Negative values are therefore possible and are forwarded unchanged.
		/// </summary>
		public virtual void ChangeTELNEDORModeKind(int kind)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChangeTELNEDORModeKind", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.ChangeTELNEDORModeKind(kind);
			}
		}
		/// <summary>
		/// bSet is the only byte parameter in this file, so callers holding a wider integer must
		/// cast it to the 0 to 255 range before calling.
		/// </summary>
		public virtual void Create2DForcedBodyAllCheckMode(byte bSet)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("Create2DForcedBodyAllCheckMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.Create2DForcedBodyAllCheckMode(bSet);
			}
		}
		/// <summary>
		/// The path string goes to ocx untouched. Reading the file and reporting any failure take
		/// place in ocx, not here.
		/// </summary>
		public virtual void TELNEDORReadMeasurePointsFromRaw(string szPath)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("TELNEDORReadMeasurePointsFromRaw", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.TELNEDORReadMeasurePointsFromRaw(szPath);
			}
		}
		/// <summary>
		/// Same as TELNEDORReadMeasurePointsFromRaw: the path is forwarded with no check that it
		/// exists.
		/// </summary>
		public virtual void TELNEDORReadDesignPointsFromCSV(string szPath)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("TELNEDORReadDesignPointsFromCSV", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.TELNEDORReadDesignPointsFromCSV(szPath);
			}
		}
		/// <summary>
		/// axisIndex selects the axis and pos is its float value. Neither is range-checked, so an
		/// index past the axes ocx supports is passed on as is.
		/// </summary>
		public virtual void SetMISLSelectedISPlaneAxisPos(ushort axisIndex, float pos)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMISLSelectedISPlaneAxisPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.SetMISLSelectedISPlaneAxisPos(axisIndex, pos);
			}
		}
		/// <summary>
		/// Returns the float from ocx for the given axisIndex. It is not a value stored by the
		/// setter above.
		/// </summary>
		public virtual float GetMISLSelectedISPlaneAxisPos(ushort axisIndex)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMISLSelectedISPlaneAxisPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				return ocx.GetMISLSelectedISPlaneAxisPos(axisIndex);
			}
		}
		/// <summary>
		/// This is a ushort flag, paired with the GetUseTELNEDORMoldSurface method below, which
		/// returns the same type.
		/// </summary>
		public virtual void SetUseTELNEDORMoldSurface(ushort bUse)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUseTELNEDORMoldSurface", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.SetUseTELNEDORMoldSurface(bUse);
			}
		}
		public virtual ushort GetUseTELNEDORMoldSurface()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUseTELNEDORMoldSurface", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				return ocx.GetUseTELNEDORMoldSurface();
			}
		}
		/// <summary>
		/// Takes one bool and returns nothing, so the number of points created is not reported
		/// through this call.
		/// </summary>
		public virtual void AddGeoAutoCreateLevelMeasurePoints(bool bBevelRootgap)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddGeoAutoCreateLevelMeasurePoints", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.AddGeoAutoCreateLevelMeasurePoints(bBevelRootgap);
			}
		}
		/// <summary>
		/// These three Show methods each forward one bool. Their matching getters further down read
		/// the current value back from ocx.
		/// </summary>
		public virtual void ShowTELNEDORMeasureTorelenceArrow(bool bShow)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowTELNEDORMeasureTorelenceArrow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.ShowTELNEDORMeasureTorelenceArrow(bShow);
			}
		}
		public virtual void ShowTELNEDORBevelText(bool bShow)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowTELNEDORBevelText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.ShowTELNEDORBevelText(bShow);
			}
		}
		public virtual void ShowTELNEDORExcessValue(bool bShow)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowTELNEDORExcessValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.ShowTELNEDORExcessValue(bShow);
			}
		}
		/// <summary>
		/// Unlike the ushort flags elsewhere, this group of TELNEDOR display getters and setters
		/// uses bool.
		/// </summary>
		public virtual bool GetShowTELNEDORMeasureTorelenceArrow()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetShowTELNEDORMeasureTorelenceArrow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				// The result comes from ocx on each call, so it reflects ocx's setting even if
				// something other than ShowTELNEDORMeasureTorelenceArrow changed it.
				return ocx.GetShowTELNEDORMeasureTorelenceArrow();
			}
		}
		public virtual bool GetShowTELNEDORBevelText()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetShowTELNEDORBevelText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				return ocx.GetShowTELNEDORBevelText();
			}
		}
		public virtual bool GetShowTELNEDORExcessValue()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetShowTELNEDORExcessValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				return ocx.GetShowTELNEDORExcessValue();
			}
		}
		/// <summary>
		/// No arguments: the objects affected are those ocx treats as selected, and the 2D view it
		/// uses is its own current one.
		/// </summary>
		public virtual void SetSelected3DRotateBy2DView()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSelected3DRotateBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.SetSelected3DRotateBy2DView();
			}
		}
		public virtual void SetSelected3DMirrorBy2DView()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSelected3DMirrorBy2DView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.SetSelected3DMirrorBy2DView();
			}
		}
		/// <summary>
		/// The returned string comes straight from ocx and is not parsed here.
		/// </summary>
		public virtual string GetUserViewDrawItemState()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUserViewDrawItemState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				return ocx.GetUserViewDrawItemState();
			}
		}
		/// <summary>
		/// Pairs with GetResultViewSurroundShowRangeUseFixedParam, which reads the flag back from
		/// ocx instead of remembering this argument.
		/// </summary>
		public virtual void SetResultViewSurroundShowRangeUseFixedParam(bool bUse)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetResultViewSurroundShowRangeUseFixedParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.SetResultViewSurroundShowRangeUseFixedParam(bUse);
			}
		}
		public virtual bool GetResultViewSurroundShowRangeUseFixedParam()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResultViewSurroundShowRangeUseFixedParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				return ocx.GetResultViewSurroundShowRangeUseFixedParam();
			}
		}
		/// <summary>
		/// vSize is typed object, so the compiler accepts any value. A wrong type or shape only
		/// shows up inside the ocx call.
		/// </summary>
		public virtual void SetResultViewSurroundShowRangeFixedParam(object vSize)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetResultViewSurroundShowRangeFixedParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.SetResultViewSurroundShowRangeFixedParam(vSize);
			}
		}
		/// <summary>
		/// Returns object, so callers must cast the result to whatever shape ocx produces. No
		/// conversion is done here.
		/// </summary>
		public virtual object GetResultViewSurroundShowRangeFixedParam()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResultViewSurroundShowRangeFixedParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				return ocx.GetResultViewSurroundShowRangeFixedParam();
			}
		}
		/// <summary>
		/// reviewID is a uint, while other review item methods here take int or ushort IDs. Callers
		/// may need a cast depending on which method they use.
		/// </summary>
		public virtual void SetReviewItemFixedText(uint reviewID, bool bFixed)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetReviewItemFixedText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.SetReviewItemFixedText(reviewID, bFixed);
			}
		}
		/// <summary>
		/// reviewID goes through as a uint; the wrapper does not check that such a review item
		/// exists.
		/// </summary>
		public virtual void UpdateUserView(uint reviewID)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("UpdateUserView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.UpdateUserView(reviewID);
			}
		}
		public virtual void ViewYISOPlus()
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewYISOPlus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.ViewYISOPlus();
			}
		}
		/// <summary>
		/// type is a ushort code forwarded unchanged, with no mapping to named values here.
		/// </summary>
		public virtual void SetProductCoreType(ushort type)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetProductCoreType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.SetProductCoreType(type);
			}
		}

		public virtual void SetReviewItemSelection(bool bUse)
		{
			if (ocx == null)
			{
				throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetReviewItemSelection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			else
			{
				ocx.SetReviewItemSelection(bUse);
			}
		}
        /// <summary>
        /// arrNodeIDs is typed object, so passing something other than what ocx expects is not
        /// caught at compile time. It fails, if at all, inside the call.
        /// </summary>
        public virtual void DeleteNodes(object arrNodeIDs)
        {
            if (ocx == null)
            {
                throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteNodes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            else
            {
                ocx.DeleteNodes(arrNodeIDs);
            }

        }
        /// <summary>
        /// position is typed object, and the bool result is returned exactly as ocx gives it.
        /// </summary>
        public virtual bool IsClipedPos(object position)
        {
            if (ocx == null)
            {
                throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsClipedPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            else
            {
                return ocx.IsClipedPos(position);
            }

        }
        public virtual void SetLightDiffuse()
        {
            if (ocx == null)
            {
                throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLightDiffuse", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            else
            {
                ocx.SetLightDiffuse();
            }

        }
        /// <summary>
        /// Eleven values go through in a fixed order: three position floats, three direction
        /// floats, three uint colours, then two floats. Adjacent parameters of one type can be
        /// swapped without a compile error.
        /// </summary>
        public virtual void SetShaderLight(float fLPosX, float fLPosY, float fLPosZ, float fLDirX, float fLDirY, float fLDirZ, uint cAmbient, uint cDiffuse, uint cSpeccular, float fShininess, float fSpecularGamma)
        {
            if (ocx == null)
            {
                throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetShaderLight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            else
            {
                ocx.SetShaderLight(fLPosX, fLPosY, fLPosZ, fLDirX, fLDirY, fLDirZ, cAmbient, cDiffuse, cSpeccular, fShininess, fSpecularGamma);
            }

        }
        /// <summary>
        /// Returns one string rather than the eleven values accepted by SetShaderLight, so reading
        /// a setting back means parsing that string.
        /// </summary>
        public virtual string GetShaderLight()
        {
            if (ocx == null)
            {
                throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetShaderLight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            else
            {
                return ocx.GetShaderLight();
            }

        }
        /// <summary>
        /// The eight arguments are forwarded unchanged. The two uint colours are not decoded here,
        /// and the string result is returned exactly as ocx produces it.
        /// </summary>
        public virtual string GetCurrentScreenToFileNSpaceColor(ushort nWidth, ushort nHeight, ushort nQuality, ushort nCurrentWindowSize, ushort nFitScreen, float fMargine, uint color1, uint color2)
        {
            if (ocx == null)
            {
                throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentScreenToFileNSpaceColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            else
            {
                return ocx.GetCurrentScreenToFileNSpaceColor(nWidth, nHeight, nQuality, nCurrentWindowSize, nFitScreen, fMargine, color1, color2);
            }

        }
        public virtual void SetReviewItemArrowSelection(bool bUse)
        {
            if (ocx == null)
            {
                throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetReviewItemArrowSelection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            else
            {
                ocx.SetReviewItemArrowSelection(bUse);
            }

        }
        /// <summary>
        /// arrMatrix is typed object, and its element count and order are not checked here, so a
        /// malformed matrix reaches ocx as given.
        /// </summary>
        public virtual void SetModelMatrix(object arrMatrix)
        {
            if (ocx == null)
            {
                throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetModelMatrix", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            else
            {
                ocx.SetModelMatrix(arrMatrix);
            }

        }
        /// <summary>
        /// Seven arguments of mixed type, with hotPoint typed object, are forwarded in this order.
        /// nodeAIndex and nodeBIndex are both int and can be swapped silently.
        /// </summary>
        public virtual void ShowCustomClashTestResultItem(int nodeAIndex, int nodeBIndex, ushort nZoomIn, ushort nAssemblyUnit, float fZoomValue, object hotPoint, bool bClear)
        {
            if (ocx == null)
            {
                throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowCustomClashTestResultItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            else
            {
                ocx.ShowCustomClashTestResultItem(nodeAIndex, nodeBIndex, nZoomIn, nAssemblyUnit, fZoomValue, hotPoint, bClear);
            }

        }
        /// <summary>
        /// iD here is an int; compare SetReviewItemExtStyleTextOffset, which takes a ushort ID.
        /// </summary>
        public virtual void SetReviewItemEnableDepthTest(int iD, bool enable)
        {
            if (ocx == null)
            {
                throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetReviewItemEnableDepthTest", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            else
            {
                ocx.SetReviewItemEnableDepthTest(iD, enable);
            }

        }
        /// <summary>
        /// title and the three float coordinates are passed without validation, so an empty title
        /// or NaN position reaches ocx.
        /// </summary>
        public virtual void AddSurfaceNoteCustomEx(string title, float posX, float posY, float posZ)
        {
            if (ocx == null)
            {
                throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSurfaceNoteCustomEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            else
            {
                ocx.AddSurfaceNoteCustomEx(title, posX, posY, posZ);
            }

        }
        public virtual void UseAsyncGenMISLEdge(bool bUse)
        {
            if (ocx == null)
            {
                throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseAsyncGenMISLEdge", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            else
            {
                ocx.UseAsyncGenMISLEdge(bUse);
            }

        }
        /// <summary>
        /// iD is a ushort here but an int in SetReviewItemEnableDepthTest. An ID of 70000 fits
        /// there, but here it needs an explicit cast, which wraps to 70000 - 65536 = 4464 in the
        /// default unchecked context.
        /// </summary>
        public virtual void SetReviewItemExtStyleTextOffset(ushort iD, float offsetX, float offsetY, float offsetZ)
        {
            if (ocx == null)
            {
                throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetReviewItemExtStyleTextOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            else
            {
                ocx.SetReviewItemExtStyleTextOffset(iD, offsetX, offsetY, offsetZ);
            }

        }
        public virtual void ShowFrameNumberWithAllStep(bool bShowAllStep)
        {
            if (ocx == null)
            {
                throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowFrameNumberWithAllStep", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            else
            {
                ocx.ShowFrameNumberWithAllStep(bShowAllStep);
            }

        }
        /// <summary>
        /// A single bool forwarded to ocx; the wrapper itself never displays messages.
        /// </summary>
        public virtual void EnableMessageBox(bool bEnable)
        {
            if (ocx == null)
            {
                throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableMessageBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            else
            {
                ocx.EnableMessageBox(bEnable);
            }

        }
        /// <summary>
        /// Both int IDs are forwarded unchecked, and the object that ocx returns must be cast by
        /// the caller.
        /// </summary>
        public virtual object GetSectionedNodeIndexList(int sectionID, int subID)
        {
            if (ocx == null)
            {
                throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSectionedNodeIndexList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            else
            {
                return ocx.GetSectionedNodeIndexList(sectionID, subID);
            }

        }
        public virtual void SetModelXrayMode(bool bEnable)
        {
            if (ocx == null)
            {
                throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetModelXrayMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            else
            {
                ocx.SetModelXrayMode(bEnable);
            }

        }
        /// <summary>
        /// Reads the flag from ocx on every call, so it reflects the current value rather than the
        /// last SetModelXrayMode argument.
        /// </summary>
        public virtual bool GetModelXrayMode()
        {
            if (ocx == null)
            {
                throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetModelXrayMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            else
            {
                return ocx.GetModelXrayMode();
            }

        }
        public virtual void SetGridSelectionMode()
        {
            if (ocx == null)
            {
                throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetGridSelectionMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            else
            {
                ocx.SetGridSelectionMode();
            }

        }
        /// <summary>
        /// The bool is forwarded unchanged; any automatic focus or fit happens inside ocx, not in
        /// this wrapper.
        /// </summary>
        public virtual void EnableAutoFocusAndFit(bool bEnable)
        {
            if (ocx == null)
            {
                throw (new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableAutoFocusAndFit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
            }
            else
            {
                ocx.EnableAutoFocusAndFit(bEnable);
            }

        }
    }
}

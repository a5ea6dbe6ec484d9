/*
 * Forwards calls from .NET code to the hosted ActiveX control, so that each operation listed here
 * is reachable as a virtual member of the AxVIZCore3D wrapper. Every method follows one pattern.
 * It checks the shared ocx field and throws AxHost.InvalidActiveXStateException, naming itself,
 * when ocx is null. Otherwise it passes its arguments unchanged, in declared order, to the member
 * of the same name on ocx. Results come back exactly as ocx returns them, with no conversion,
 * caching or validation, and this file keeps no state of its own besides reading ocx. Because
 * every method is virtual, a subclass can intercept any single call without touching the others.
 */
using System.Windows.Forms;
namespace AxVIZCore3DLib
{
	public partial class AxVIZCore3D : AxHost
	{

		/// <summary>
		/// The guard runs before any use of ocx, so a call made while ocx is null fails with an
		/// AxHost state exception naming the method rather than a NullReferenceException; the same
		/// guard opens every method below.
		/// </summary>
		public virtual string  GetDojangAnodeTempletAll()
		{
			// The string literal is the name reported in the exception, so renaming a method means
			// renaming this literal with it; ActiveXInvokeKind.MethodInvoke tags the failure as a
			// method call rather than a property get or set.
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetDojangAnodeTempletAll", ActiveXInvokeKind.MethodInvoke);

			// A null string from the control is passed on as null, so callers of the string getters
			// must handle null.
			return ocx.GetDojangAnodeTempletAll() ;
		}
		
		/// <summary>
		/// The wrapper applies no range checks, so zero, negative or NaN floats and null strings
		/// reach ocx exactly as given, and anodeColor travels as a raw uint.
		/// </summary>
		public virtual void  UpdateDojangAnodeTemplet(int nID, string szName, float xSize, float ySize, float zSize, uint anodeColor, float xCOG, float yCOG, float zCOG, float weight, string szParam1, string szParam2, string szParam3)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("UpdateDojangAnodeTemplet", ActiveXInvokeKind.MethodInvoke);

			// Parameters map one to one onto the ocx call; since many neighbours share the type
			// float, swapping two of them still compiles, so keep the x, y, z groups aligned when
			// editing.
			ocx.UpdateDojangAnodeTemplet(nID, szName, xSize, ySize, zSize, anodeColor, xCOG, yCOG, zCOG, weight, szParam1, szParam2, szParam3) ;
		}
		
		/// <summary>
		/// Nothing is returned, so apart from the exception for a null ocx the caller gets no sign
		/// here of whether the call did anything.
		/// </summary>
		public virtual void  CreateDojangAnodePosObject()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("CreateDojangAnodePosObject", ActiveXInvokeKind.MethodInvoke);

			ocx.CreateDojangAnodePosObject() ;
		}
		
		/// <summary>
		/// nID is forwarded without a lookup; whether an unknown ID is ignored or rejected is
		/// decided by ocx, not by this wrapper.
		/// </summary>
		public virtual void  EditDojangAnodePosObject(int nID)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("EditDojangAnodePosObject", ActiveXInvokeKind.MethodInvoke);

			ocx.EditDojangAnodePosObject(nID) ;
		}
		
		public virtual string  GetDojangAnodePosObjectAll()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetDojangAnodePosObjectAll", ActiveXInvokeKind.MethodInvoke);

			// The string is handed back as produced; no parsing or splitting happens in the
			// wrapper.
			return ocx.GetDojangAnodePosObjectAll() ;
		}
		
		public virtual string  GetDojangAnodePosObject(int nID)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetDojangAnodePosObject", ActiveXInvokeKind.MethodInvoke);

			// Like the edit and delete calls, this takes the ID as a plain int with no validation
			// of its range.
			return ocx.GetDojangAnodePosObject(nID) ;
		}
		
		/// <summary>
		/// The setter takes an int ID while GetSelectDojangAnodePosObject returns a string, so the
		/// pair is not symmetric and a caller must parse the getter's result before passing it back
		/// here.
		/// </summary>
		public virtual void  SetSelectDojangAnodePosObject(int nID)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetSelectDojangAnodePosObject", ActiveXInvokeKind.MethodInvoke);

			ocx.SetSelectDojangAnodePosObject(nID) ;
		}
		
		public virtual string  GetSelectDojangAnodePosObject()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetSelectDojangAnodePosObject", ActiveXInvokeKind.MethodInvoke);

			return ocx.GetSelectDojangAnodePosObject() ;
		}
		
		public virtual void  DeleteDojangAnodePosObject(int nID)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("DeleteDojangAnodePosObject", ActiveXInvokeKind.MethodInvoke);

			// Deletion is a void call, so the only failure this wrapper reports is the null ocx
			// case.
			ocx.DeleteDojangAnodePosObject(nID) ;
		}
		
		public virtual void  SetDojangAnodePaintHoldAreaCreateParam(string szName, string szPaintCode, string szCompartmentCode, string szDescription)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetDojangAnodePaintHoldAreaCreateParam", ActiveXInvokeKind.MethodInvoke);

			// All four strings are forwarded as they are, so null and empty values are not told
			// apart or replaced here.
			ocx.SetDojangAnodePaintHoldAreaCreateParam(szName, szPaintCode, szCompartmentCode, szDescription) ;
		}
		
		/// <summary>
		/// The int result is returned untouched, and nodeIdx is typed object, so whatever the
		/// caller boxes is marshalled by the interop layer; its accepted forms are set by the
		/// control.
		/// </summary>
		public virtual int CreateDojangAnodePaintHoldAreaByCylinder(float xPlaneNormal, float yPlaneNormal, float zPlaneNormal, float fRadius1, float fRadius2, float xStartPos, float yStartPos, float zStartPos, float xEndPos, float yEndPos, float zEndPos, object nodeIdx)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("CreateDojangAnodePaintHoldAreaByCylinder", ActiveXInvokeKind.MethodInvoke);

			return ocx.CreateDojangAnodePaintHoldAreaByCylinder(xPlaneNormal, yPlaneNormal, zPlaneNormal, fRadius1, fRadius2, xStartPos, yStartPos, zStartPos, xEndPos, yEndPos, zEndPos, nodeIdx) ;
		}
		
		/// <summary>
		/// This creator, like the 2Pos and PolygonArea variants, takes only a single float and
		/// returns nothing, unlike the cylinder and curved panel creators that take explicit
		/// coordinates and return an int.
		/// </summary>
		public virtual void  CreateDojangAnodePaintHoldAreaByPartBoundary(float fOffset)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("CreateDojangAnodePaintHoldAreaByPartBoundary", ActiveXInvokeKind.MethodInvoke);

			ocx.CreateDojangAnodePaintHoldAreaByPartBoundary(fOffset) ;
		}
		
		public virtual void  CreateDojangAnodePaintHoldAreaBy2Pos(float fOffset)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("CreateDojangAnodePaintHoldAreaBy2Pos", ActiveXInvokeKind.MethodInvoke);

			ocx.CreateDojangAnodePaintHoldAreaBy2Pos(fOffset) ;
		}
		
		public virtual void  CreateDojangAnodePaintHoldAreaByPolygonArea(float fOffset)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("CreateDojangAnodePaintHoldAreaByPolygonArea", ActiveXInvokeKind.MethodInvoke);

			ocx.CreateDojangAnodePaintHoldAreaByPolygonArea(fOffset) ;
		}
		
		/// <summary>
		/// Takes no parameters at all, so anything this call acts on has to come from state already
		/// held by the control.
		/// </summary>
		public virtual void  CreateDojangAnodePaintHoldAreaByPart()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("CreateDojangAnodePaintHoldAreaByPart", ActiveXInvokeKind.MethodInvoke);

			ocx.CreateDojangAnodePaintHoldAreaByPart() ;
		}
		
		/// <summary>
		/// bShow is a ushort, not a bool, and the wrapper does no mapping, so a C# caller must pass
		/// a numeric value itself, for example by casting.
		/// </summary>
		public virtual void  SetShowDojangAnodePaintHoldArea(int areaID, ushort bShow)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetShowDojangAnodePaintHoldArea", ActiveXInvokeKind.MethodInvoke);

			ocx.SetShowDojangAnodePaintHoldArea(areaID, bShow) ;
		}
		
		public virtual void  DeleteDojangAnodePaintHoldArea(int areaID)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("DeleteDojangAnodePaintHoldArea", ActiveXInvokeKind.MethodInvoke);

			// areaID here is the same int type as in the show and get calls, so one value can be
			// passed to each of them.
			ocx.DeleteDojangAnodePaintHoldArea(areaID) ;
		}
		
		public virtual string  GetDojangAnodePaintHoldArea(int areaID)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetDojangAnodePaintHoldArea", ActiveXInvokeKind.MethodInvoke);

			// Returns the control's string for one area; GetDojangAnodePaintHoldAreaAll does the
			// same without an ID argument.
			return ocx.GetDojangAnodePaintHoldArea(areaID) ;
		}
		
		public virtual string  GetDojangAnodePaintHoldAreaAll()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetDojangAnodePaintHoldAreaAll", ActiveXInvokeKind.MethodInvoke);

			return ocx.GetDojangAnodePaintHoldAreaAll() ;
		}
		
		public virtual string  GetDojangAnodePaintHoldAreaFace(int areaID, int faceID)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetDojangAnodePaintHoldAreaFace", ActiveXInvokeKind.MethodInvoke);

			// faceID and the faceIndex of the next method are both plain ints, so the wrapper
			// cannot catch an index passed where an ID is expected or the reverse.
			return ocx.GetDojangAnodePaintHoldAreaFace(areaID, faceID) ;
		}
		
		public virtual string  GetDojangAnodePaintHoldAreaFaceByIndex(int areaID, int faceIndex)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetDojangAnodePaintHoldAreaFaceByIndex", ActiveXInvokeKind.MethodInvoke);

			return ocx.GetDojangAnodePaintHoldAreaFaceByIndex(areaID, faceIndex) ;
		}
		
		public virtual object SaveDojangAnodeWorkData()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SaveDojangAnodeWorkData", ActiveXInvokeKind.MethodInvoke);

			// The saved data comes back as object, the same type LoadDojangAnodeWorkData accepts
			// for workData; the wrapper neither inspects nor converts it in either direction.
			return ocx.SaveDojangAnodeWorkData() ;
		}
		
		/// <summary>
		/// The box bounds are forwarded without ordering checks, so, for example, xMin 10 with xMax
		/// 0 reaches ocx as given; useInBBox is a ushort flag and the ushort result is returned
		/// unchanged.
		/// </summary>
		public virtual ushort LoadDojangAnodeWorkData(object workData, ushort useInBBox, float xMin, float yMin, float zMin, float xMax, float yMax, float zMax)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("LoadDojangAnodeWorkData", ActiveXInvokeKind.MethodInvoke);

			return ocx.LoadDojangAnodeWorkData(workData, useInBBox, xMin, yMin, zMin, xMax, yMax, zMax) ;
		}
		
		public virtual float GetDojangAnodeJuctionArea(ushort bSelectPart, int roomID)
		{
			// The initial 0 is never returned: a null ocx throws before the assignment, so the
			// method only ever yields the float that ocx produced.
			float retVal = 0;
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetDojangAnodeJuctionArea", ActiveXInvokeKind.MethodInvoke);

			retVal = ocx.GetDojangAnodeJuctionArea(bSelectPart, roomID) ;
			return retVal;
		}
		
		public virtual string GetDojangAnodeRevFileInfo(int nodeId)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetDojangAnodeRevFileInfo", ActiveXInvokeKind.MethodInvoke);

			// nodeId is an int here, while GetObjectBoundBox further down takes its node index as
			// a uint.
			return ocx.GetDojangAnodeRevFileInfo(nodeId) ;
		}
		
		public virtual void  Set2DViewDeleteWithMeasureModelEdge()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Set2DViewDeleteWithMeasureModelEdge", ActiveXInvokeKind.MethodInvoke);

			// A parameterless void call, so its effect depends entirely on the control's current
			// state.
			ocx.Set2DViewDeleteWithMeasureModelEdge() ;
		}
		
		public virtual void  MountSimulStdTrgAlignSimul_BlockOption(ushort bBaseBlockStd, ushort bTargetBlockStd)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlignSimul_BlockOption", ActiveXInvokeKind.MethodInvoke);

			// Both block flags are ushort values passed straight through; the CoordinateTrans
			// variant below has the identical signature, so the two are easy to confuse when
			// wiring callers.
			ocx.MountSimulStdTrgAlignSimul_BlockOption(bBaseBlockStd, bTargetBlockStd) ;
		}
		
		public virtual void  MountSimulStdTrgAlignCoordinateTrans_BlockOption(ushort bBaseBlockStd, ushort bTargetBlockStd)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlignCoordinateTrans_BlockOption", ActiveXInvokeKind.MethodInvoke);

			ocx.MountSimulStdTrgAlignCoordinateTrans_BlockOption(bBaseBlockStd, bTargetBlockStd) ;
		}
		
		/// <summary>
		/// bBaseBlock is a ushort here, but ShowSingleBlockTolArrowByDistance declares its
		/// bBaseBlock as bool, so callers must use the matching type for each method.
		/// </summary>
		public virtual void  SetMountSimulTFAngleTransformByBaseBlock(ushort bBaseBlock, float fAngleT, float fAngleF)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetMountSimulTFAngleTransformByBaseBlock", ActiveXInvokeKind.MethodInvoke);

			ocx.SetMountSimulTFAngleTransformByBaseBlock(bBaseBlock, fAngleT, fAngleF) ;
		}
		
		public virtual void  ShowSingleBlockTolArrowByDistance(bool bBaseBlock, bool bShow, float fDistanceLimit)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("ShowSingleBlockTolArrowByDistance", ActiveXInvokeKind.MethodInvoke);

			// The two bool flags are marshalled by the interop layer, and fDistanceLimit is
			// forwarded with no sign or range check.
			ocx.ShowSingleBlockTolArrowByDistance(bBaseBlock, bShow, fDistanceLimit) ;
		}
		
		public virtual void  Set2DViewCreateWithMeasureCrossPoint()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Set2DViewCreateWithMeasureCrossPoint", ActiveXInvokeKind.MethodInvoke);

			ocx.Set2DViewCreateWithMeasureCrossPoint() ;
		}
		
		public virtual void  MountSimulStdTrgAlign_AxisRotate(ushort axisIdx, int rotateCenterID, ushort moveDirAxisIdx, int rotateID, float fMoveLen)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlign_AxisRotate", ActiveXInvokeKind.MethodInvoke);

			// Axis indexes are ushort values while the center and rotate IDs are int, so an axis
			// index above 65535 or below zero cannot be expressed without an explicit cast.
			ocx.MountSimulStdTrgAlign_AxisRotate(axisIdx, rotateCenterID, moveDirAxisIdx, rotateID, fMoveLen) ;
		}
		
		public virtual void  MountSimulStdTrgAlign_PivotRotate(int id11, int id12, ushort moveDirAxisIdx, int rotateID, float fMoveLen)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlign_PivotRotate", ActiveXInvokeKind.MethodInvoke);

			// id11 and id12 are forwarded in this order; swapping them still compiles, since both
			// are int.
			ocx.MountSimulStdTrgAlign_PivotRotate(id11, id12, moveDirAxisIdx, rotateID, fMoveLen) ;
		}
		
		public virtual void  MountSimulStdTrgAlign_ChangeAxisBaseZero(ushort srcAxisIdx1, ushort srcAxisIdx2, ushort trgAxisIdx1, ushort trgAxisIdx2)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlign_ChangeAxisBaseZero", ActiveXInvokeKind.MethodInvoke);

			// The four axis indexes go to ocx in source, source, target, target order; the
			// ChangeAxis method below takes the same four after an extra int nID.
			ocx.MountSimulStdTrgAlign_ChangeAxisBaseZero(srcAxisIdx1, srcAxisIdx2, trgAxisIdx1, trgAxisIdx2) ;
		}
		
		public virtual void  MountSimulStdTrgAlign_ChangeAxis(int nID, ushort srcAxisIdx1, ushort srcAxisIdx2, ushort trgAxisIdx1, ushort trgAxisIdx2)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("MountSimulStdTrgAlign_ChangeAxis", ActiveXInvokeKind.MethodInvoke);

			ocx.MountSimulStdTrgAlign_ChangeAxis(nID, srcAxisIdx1, srcAxisIdx2, trgAxisIdx1, trgAxisIdx2) ;
		}
		
		public virtual void  Set2DViewCreateObjectItemMeasureLineWidth(float fLineWidth)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Set2DViewCreateObjectItemMeasureLineWidth", ActiveXInvokeKind.MethodInvoke);

			// The width is a float forwarded unchanged; zero or negative values are not filtered
			// here.
			ocx.Set2DViewCreateObjectItemMeasureLineWidth(fLineWidth) ;
		}
		
		public virtual void  Set2DViewCreateObjectItemMeasureTextBoxThickness(float fThickness)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Set2DViewCreateObjectItemMeasureTextBoxThickness", ActiveXInvokeKind.MethodInvoke);

			ocx.Set2DViewCreateObjectItemMeasureTextBoxThickness(fThickness) ;
		}
		
		public virtual void  Set2DViewCreateWithPointGapTypeByZJoint(ushort bBaseBlock, ushort gapType, ushort gapInputType, ushort useZJoint, int stdReviewID, float stdValue)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Set2DViewCreateWithPointGapTypeByZJoint", ActiveXInvokeKind.MethodInvoke);

			// Six values of mixed type go through: four ushort flags or codes, an int review ID
			// and a float value, each at the same position in the ocx call.
			ocx.Set2DViewCreateWithPointGapTypeByZJoint(bBaseBlock, gapType, gapInputType, useZJoint, stdReviewID, stdValue) ;
		}
		
		public virtual string  Get2DViewModelFormGapInfo(int nID)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Get2DViewModelFormGapInfo", ActiveXInvokeKind.MethodInvoke);

			// Returns the control's string for one ID with no parsing in the wrapper.
			return ocx.Get2DViewModelFormGapInfo(nID) ;
		}
		
		public virtual ushort IsDojangAnodeMeasureRepeatMode()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("IsDojangAnodeMeasureRepeatMode", ActiveXInvokeKind.MethodInvoke);

			// Returns the ushort that SetDojangAnodeMeasureRepeatMode accepts, so the value read
			// here can be passed straight back to the setter.
			return ocx.IsDojangAnodeMeasureRepeatMode() ;
		}
		
		public virtual void  SetDojangAnodeMeasureRepeatMode(ushort bRepeat)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetDojangAnodeMeasureRepeatMode", ActiveXInvokeKind.MethodInvoke);

			ocx.SetDojangAnodeMeasureRepeatMode(bRepeat) ;
		}
		
		public virtual string  GetDojangAnodeRoomAll()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetDojangAnodeRoomAll", ActiveXInvokeKind.MethodInvoke);

			// No filter or ID argument is taken; the full string comes back as ocx builds it.
			return ocx.GetDojangAnodeRoomAll() ;
		}
		
		/// <summary>
		/// nNodeIndex is a uint, unlike the int IDs used elsewhere, so a caller holding an int must
		/// cast; for example -1 cast unchecked becomes 4294967295.
		/// </summary>
		public virtual string GetObjectBoundBox(uint nNodeIndex)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetObjectBoundBox", ActiveXInvokeKind.MethodInvoke);

			return ocx.GetObjectBoundBox(nNodeIndex) ;
		}
		
		/// <summary>
		/// bEanble is a bool, unlike the ushort flags of most neighbouring setters, so it takes
		/// true or false directly.
		/// </summary>
		public virtual void  UseDojangAnodeRoomDepthByID(int roomID, bool bEanble)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("UseDojangAnodeRoomDepthByID", ActiveXInvokeKind.MethodInvoke);

			ocx.UseDojangAnodeRoomDepthByID(roomID, bEanble) ;
		}
		
		public virtual void  SplitDojangAnodeRoomByFacePick(int roomID)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SplitDojangAnodeRoomByFacePick", ActiveXInvokeKind.MethodInvoke);

			// roomID is the same int type that DeleteDojangAnodeFaceByID and the room setters
			// below accept.
			ocx.SplitDojangAnodeRoomByFacePick(roomID) ;
		}
		
		public virtual void  AddGeoDistanceCurvedEdgeWidth2PlaneClipping()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("AddGeoDistanceCurvedEdgeWidth2PlaneClipping", ActiveXInvokeKind.MethodInvoke);

			ocx.AddGeoDistanceCurvedEdgeWidth2PlaneClipping() ;
		}
		
		/// <summary>
		/// Both IDs are int and forwarded in the order room then face; the wrapper cannot detect
		/// them swapped.
		/// </summary>
		public virtual void  DeleteDojangAnodeFaceByID(int roomID, int faceID)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("DeleteDojangAnodeFaceByID", ActiveXInvokeKind.MethodInvoke);

			ocx.DeleteDojangAnodeFaceByID(roomID, faceID) ;
		}
		
		public virtual void  UseDojangAnodeRoomSelectedColor(ushort bUse)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("UseDojangAnodeRoomSelectedColor", ActiveXInvokeKind.MethodInvoke);

			// Flag written here as a ushort is the same type IsDojangAnodeRoomSelectedColor
			// returns, so the pair can round trip without conversion.
			ocx.UseDojangAnodeRoomSelectedColor(bUse) ;
		}
		
		public virtual ushort IsDojangAnodeRoomSelectedColor()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("IsDojangAnodeRoomSelectedColor", ActiveXInvokeKind.MethodInvoke);

			return ocx.IsDojangAnodeRoomSelectedColor() ;
		}
		
		/// <summary>
		/// The color value is a raw uint forwarded unchanged. GetDojangAnodeRoomSelectedColor reads
		/// it back as a uint.
		/// </summary>
		public virtual void  SetDojangAnodeRoomSelectedColor(uint colColor)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetDojangAnodeRoomSelectedColor", ActiveXInvokeKind.MethodInvoke);

			ocx.SetDojangAnodeRoomSelectedColor(colColor) ;
		}
		
		public virtual uint GetDojangAnodeRoomSelectedColor()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetDojangAnodeRoomSelectedColor", ActiveXInvokeKind.MethodInvoke);

			// The uint comes back as stored by the control, with no conversion to a .NET color
			// type.
			return ocx.GetDojangAnodeRoomSelectedColor() ;
		}
		
		public virtual void  CreateDojangAnodeNonInfWallBasePlaneByPick()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("CreateDojangAnodeNonInfWallBasePlaneByPick", ActiveXInvokeKind.MethodInvoke);

			ocx.CreateDojangAnodeNonInfWallBasePlaneByPick() ;
		}
		
		/// <summary>
		/// The file name and room name are forwarded without any path or existence check, and the
		/// int result is returned as is.
		/// </summary>
		public virtual int CreateDojangAnodeRoomByFileName(string szFileName, string szRoomName)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("CreateDojangAnodeRoomByFileName", ActiveXInvokeKind.MethodInvoke);

			return ocx.CreateDojangAnodeRoomByFileName(szFileName, szRoomName) ;
		}
		
		public virtual ushort CreateDojangAnodeFrame()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("CreateDojangAnodeFrame", ActiveXInvokeKind.MethodInvoke);

			return ocx.CreateDojangAnodeFrame() ;
		}
		
		/// <summary>
		/// The uint returned here matches the anodeNum type LocateDojangAnodeByFrame takes, so it
		/// can be passed on without a cast.
		/// </summary>
		public virtual uint GetDojangAnodeFrameByAnodeMaxNum()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetDojangAnodeFrameByAnodeMaxNum", ActiveXInvokeKind.MethodInvoke);

			return ocx.GetDojangAnodeFrameByAnodeMaxNum() ;
		}
		
		public virtual void  LocateDojangAnodeByFrame(uint anodeNum, ushort bPreview)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("LocateDojangAnodeByFrame", ActiveXInvokeKind.MethodInvoke);

			// bPreview is a ushort flag and anodeNum a uint; neither is range checked here.
			ocx.LocateDojangAnodeByFrame(anodeNum, bPreview) ;
		}
		
		/// <summary>
		/// Like the cylinder creator, nodeIdx is an untyped object handed to interop marshalling,
		/// and the int result is returned as is.
		/// </summary>
		public virtual int CreateDojangAnodePaintHoldAreaByCurvedPanels(float x1, float y1, float z1, float x2, float y2, float z2, float fOffset, float xDir, float yDir, float zDir, object nodeIdx)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("CreateDojangAnodePaintHoldAreaByCurvedPanels", ActiveXInvokeKind.MethodInvoke);

			return ocx.CreateDojangAnodePaintHoldAreaByCurvedPanels(x1, y1, z1, x2, y2, z2, fOffset, xDir, yDir, zDir, nodeIdx) ;
		}
		
		public virtual void  CreateDojangAnodeNonInfWallRoomTopBottomInfWall()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("CreateDojangAnodeNonInfWallRoomTopBottomInfWall", ActiveXInvokeKind.MethodInvoke);

			ocx.CreateDojangAnodeNonInfWallRoomTopBottomInfWall() ;
		}
		
		public virtual void  SetDojangAnodeRoomDescription(int roomID, string szDescription)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetDojangAnodeRoomDescription", ActiveXInvokeKind.MethodInvoke);

			ocx.SetDojangAnodeRoomDescription(roomID, szDescription) ;
		}
		
		/// <summary>
		/// area is a double, unlike the float coordinates and sizes elsewhere in this file, so it
		/// is forwarded at full double precision.
		/// </summary>
		public virtual void  SetDojangAnodeRoomUserArea(int roomID, double area)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetDojangAnodeRoomUserArea", ActiveXInvokeKind.MethodInvoke);

			ocx.SetDojangAnodeRoomUserArea(roomID, area) ;
		}
		
		/// <summary>
		/// x and y are ushort, so only 0 to 65535 is expressible; a coordinate of -5 cast unchecked
		/// from int becomes 65531 and reaches ocx as that value.
		/// </summary>
		public virtual int Get2DViewPickObject(ushort x, ushort y)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Get2DViewPickObject", ActiveXInvokeKind.MethodInvoke);

			return ocx.Get2DViewPickObject(x, y) ;
		}
		
		/// <summary>
		/// bUpdateEdit is a ushort flag. The return value is a ushort as well.
		/// </summary>
		public virtual ushort Update2DViewPickEditText(ushort x, ushort y, ushort bUpdateEdit)
		{
			// All three arguments are ushort and are forwarded in order, so x and y have the same
			// 0 to 65535 range as in Get2DViewPickObject.
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Update2DViewPickEditText", ActiveXInvokeKind.MethodInvoke);

			return ocx.Update2DViewPickEditText(x, y, bUpdateEdit) ;
		}
		
		public virtual ushort Is2DViewCreateMode()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Is2DViewCreateMode", ActiveXInvokeKind.MethodInvoke);

			return ocx.Is2DViewCreateMode() ;
		}
		
		public virtual void  Set2DViewRenderLineMultiply(ushort bUseRenderMultiply, float fMultiply)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Set2DViewRenderLineMultiply", ActiveXInvokeKind.MethodInvoke);

			// The flag and the multiplier are separate arguments; the wrapper forwards fMultiply
			// whatever the flag value.
			ocx.Set2DViewRenderLineMultiply(bUseRenderMultiply, fMultiply) ;
		}
		
		public virtual ushort GetCreateDojangAnodeMode()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetCreateDojangAnodeMode", ActiveXInvokeKind.MethodInvoke);

			return ocx.GetCreateDojangAnodeMode() ;
		}
		
		public virtual void  SetSectionPlaneRotateAxisFix(ushort bAxisXY, ushort bAxisYZ, ushort bAxisZX)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetSectionPlaneRotateAxisFix", ActiveXInvokeKind.MethodInvoke);

			// The three flags travel as independent ushort values, so any combination of them can
			// be passed.
			ocx.SetSectionPlaneRotateAxisFix(bAxisXY, bAxisYZ, bAxisZX) ;
		}
		
		public virtual void  SetDojangAnodeEnablePaintHoldPick(ushort bEnable)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetDojangAnodeEnablePaintHoldPick", ActiveXInvokeKind.MethodInvoke);

			// This pair uses the same ushort type in both directions, as does the AnodePosObject
			// pick pair below, so a value read from a getter can be written back unchanged.
			ocx.SetDojangAnodeEnablePaintHoldPick(bEnable) ;
		}
		
		public virtual ushort GetDojangAnodeEnablePaintHoldPick()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetDojangAnodeEnablePaintHoldPick", ActiveXInvokeKind.MethodInvoke);

			return ocx.GetDojangAnodeEnablePaintHoldPick() ;
		}
		
		public virtual void  SetDojangAnodeEnableAnodePosObjectPick(ushort bEnable)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetDojangAnodeEnableAnodePosObjectPick", ActiveXInvokeKind.MethodInvoke);

			// Like the paint hold pick setter, this forwards a raw ushort with no mapping from
			// bool.
			ocx.SetDojangAnodeEnableAnodePosObjectPick(bEnable) ;
		}
		
		public virtual ushort GetDojangAnodeEnableAnodePosObjectPick()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetDojangAnodeEnableAnodePosObjectPick", ActiveXInvokeKind.MethodInvoke);

			// Returns the control's ushort as is, the same type its setter accepts.
			return ocx.GetDojangAnodeEnableAnodePosObjectPick() ;
		}
		

	}
}

/*
 * Wraps a set of operations on the hosted ActiveX control as virtual methods of the AxHost-derived
 * class. By member names, they cover section lists, clash-test tasks and results, intersection
 * display, object emphasis, find conditions and results, walkthrough speeds and moving-group
 * paths. Every method follows one pattern. If the ocx field is null, it throws
 * AxHost.InvalidActiveXStateException carrying its own name and ActiveXInvokeKind.MethodInvoke.
 * Otherwise it passes its arguments unchanged to the same-named ocx member and returns that
 * member's result as is. The methods keep no state of their own besides reading ocx, so this layer
 * enforces no order of calls between them.
 */
using System.Windows.Forms;

namespace AxVIZCore3DLib
{
	public partial class AxVIZCore3D : AxHost
	{
		/// <summary>
		/// Returns the control's short for the entry picked by nID and nSubID. Nothing is
		/// interpreted or range-checked here, so a negative or unexpected value reaches the caller
		/// exactly as the control produced it.
		/// </summary>
		public virtual short GetMultiSectionListDirection(ushort nID, short nSubID)
		{
			// The null check runs first so that a call made while no control interface is held
			// fails with a descriptive InvalidActiveXStateException. Without it, the forwarding
			// line would fail with a bare NullReferenceException.
			if (ocx == null)
			{
				// The string literal is what the exception reports as the failing member. It is
				// not derived from the method itself, so renaming a method without updating its
				// literal would make the report name a stale member. This holds for every wrapper
				// in this class.
				throw new AxHost.InvalidActiveXStateException("GetMultiSectionListDirection", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetMultiSectionListDirection(nID, nSubID);
		}

		/// <summary>
		/// Takes the same nID/nSubID pair as GetMultiSectionListDirection and hands back the
		/// control's string untouched. Any parsing of that text is left to the caller.
		/// </summary>
		public virtual string GetMultiSectionListPlane(ushort nID, short nSubID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetMultiSectionListPlane", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetMultiSectionListPlane(nID, nSubID);
		}

		/// <summary>
		/// strName goes to the control without any null or empty check at this layer.
		/// </summary>
		public virtual void SetClashTestTaskName(ushort nTaskId, string strName)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetClashTestTaskName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetClashTestTaskName(nTaskId, strName);
		}

		/// <summary>
		/// Reads the name for nTaskId from the control on every call. This class keeps no copy of
		/// what SetClashTestTaskName passed in.
		/// </summary>
		public virtual string GetClashTestTaskName(ushort nTaskId)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetClashTestTaskName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetClashTestTaskName(nTaskId);
		}

		/// <summary>
		/// DeleteClashTestTask and DeleteClashTestTaskResult take the same nTaskId but are separate
		/// control calls. Neither wrapper invokes the other, so a caller wanting both effects must
		/// make both calls.
		/// </summary>
		public virtual void DeleteClashTestTask(ushort nTaskId)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DeleteClashTestTask", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DeleteClashTestTask(nTaskId);
		}

		public virtual void DeleteClashTestTaskResult(ushort nTaskId)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DeleteClashTestTaskResult", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DeleteClashTestTaskResult(nTaskId);
		}

		/// <summary>
		/// Takes no arguments and forwards to the control member of the same spelling. The
		/// exception literal uses that spelling too, so keep the method name, the literal and the
		/// ocx member in step if any of them changes.
		/// </summary>
		public virtual void ClearClashTeskTask()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ClearClashTeskTask", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ClearClashTeskTask();
		}

		public virtual void DeleteMultiSectionListAll()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DeleteMultiSectionListAll", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DeleteMultiSectionListAll();
		}

		/// <summary>
		/// nShow is a ushort passed unchanged, so any value from 0 to 65535 is accepted here. Which
		/// values the control honours is not checked at this layer.
		/// </summary>
		public virtual void ShowInterSectionPlane(ushort nShow)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ShowInterSectionPlane", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ShowInterSectionPlane(nShow);
		}

		public virtual void ShowInterSectionEdge(ushort nShow)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ShowInterSectionEdge", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ShowInterSectionEdge(nShow);
		}

		/// <summary>
		/// The getter returns short while ShowInterSectionPlane takes ushort. In C# a comparison
		/// widens both to int, so a set 1 compares equal to a read 1. However, a setter value above
		/// 32767, such as 40000, cannot come back unchanged through a short return type.
		/// </summary>
		public virtual short IsShowInterSectionPlane()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("IsShowInterSectionPlane", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.IsShowInterSectionPlane();
		}

		public virtual short IsShowInterSectionEdge()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("IsShowInterSectionEdge", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.IsShowInterSectionEdge();
		}

		/// <summary>
		/// The SetInterSectionBy methods all take the same nID/nSubID pair and pass no coordinates.
		/// At this layer, the method chosen is the only thing that tells the calls apart.
		/// </summary>
		public virtual void SetInterSectionByScreenHorizontal(ushort nID, short nSubID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetInterSectionByScreenHorizontal", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetInterSectionByScreenHorizontal(nID, nSubID);
		}

		public virtual void SetInterSectionByScreenVertical(ushort nID, short nSubID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetInterSectionByScreenVertical", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetInterSectionByScreenVertical(nID, nSubID);
		}

		public virtual void SetInterSectionByScreenParallel(ushort nID, short nSubID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetInterSectionByScreenParallel", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetInterSectionByScreenParallel(nID, nSubID);
		}

		/// <summary>
		/// Same shape as the screen-based variants; only the ocx member reached differs.
		/// </summary>
		public virtual void SetInterSectionByInner2Points(ushort nID, short nSubID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetInterSectionByInner2Points", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetInterSectionByInner2Points(nID, nSubID);
		}

		public virtual void SetInterSectionByInner3Points(ushort nID, short nSubID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetInterSectionByInner3Points", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetInterSectionByInner3Points(nID, nSubID);
		}

		/// <summary>
		/// Same nID/nSubID forwarding as the other SetInterSectionBy methods.
		/// </summary>
		public virtual void SetInterSectionBySurface(ushort nID, short nSubID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetInterSectionBySurface", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetInterSectionBySurface(nID, nSubID);
		}

		public virtual void SetInterSectionByScreenPoint(ushort nID, short nSubID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetInterSectionByScreenPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetInterSectionByScreenPoint(nID, nSubID);
		}

		/// <summary>
		/// Same nID/nSubID forwarding as the other SetInterSectionBy methods.
		/// </summary>
		public virtual void SetInterSectionByGrid(ushort nID, short nSubID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetInterSectionByGrid", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetInterSectionByGrid(nID, nSubID);
		}

		public virtual void SetInterSectionByPoint(ushort nID, short nSubID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetInterSectionByPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetInterSectionByPoint(nID, nSubID);
		}

		/// <summary>
		/// The count comes straight from the control as a short. There is no caching here, so the
		/// value reflects the control's state at the moment of the call, even right after
		/// AddMultiSectionListComment.
		/// </summary>
		public virtual short GetMultiSectionListCommentCount(ushort nID, short nSubID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetMultiSectionListCommentCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetMultiSectionListCommentCount(nID, nSubID);
		}

		/// <summary>
		/// The seven arguments are forwarded in declared order, and the control's short result is
		/// returned unchanged for the caller to inspect. nCommentID is supplied by the caller, not
		/// generated here, so this wrapper does nothing to keep comment IDs distinct.
		/// </summary>
		public virtual short AddMultiSectionListComment(ushort nID, short nSubID, string strTitle, string strAuthor, ushort nCommentID, ushort nState, string strDescription)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddMultiSectionListComment", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AddMultiSectionListComment(nID, nSubID, strTitle, strAuthor, nCommentID, nState, strDescription);
		}

		/// <summary>
		/// Removes one comment by the caller-chosen nCommentID. DeleteMultiSectionListCommentAll
		/// below clears the whole nID/nSubID list in a single control call rather than looping over
		/// IDs.
		/// </summary>
		public virtual void DeleteMultiSectionListComment(ushort nID, short nSubID, ushort nCommentID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DeleteMultiSectionListComment", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DeleteMultiSectionListComment(nID, nSubID, nCommentID);
		}

		/// <summary>
		/// Looks up by the same three keys as the delete above and returns the control's string as
		/// is.
		/// </summary>
		public virtual string GetMultiSectionListCommentItem(ushort nID, short nSubID, ushort nCommentID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetMultiSectionListCommentItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetMultiSectionListCommentItem(nID, nSubID, nCommentID);
		}

		public virtual void DeleteMultiSectionListCommentAll(ushort nID, short nSubID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DeleteMultiSectionListCommentAll", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DeleteMultiSectionListCommentAll(nID, nSubID);
		}

		/// <summary>
		/// The six arguments go straight to the control in declared order. nTaskId is ushort while
		/// nResultId is uint, so task IDs top out at 65535 but result IDs reach 4294967295.
		/// fZoomValue is a float forwarded without any range check.
		/// </summary>
		public virtual void ShowClashTestResultItem(ushort nTaskId, short nTranslationId, uint nResultId, ushort nZoomIn, ushort nAssemblyUnit, float fZoomValue)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ShowClashTestResultItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ShowClashTestResultItem(nTaskId, nTranslationId, nResultId, nZoomIn, nAssemblyUnit, fZoomValue);
		}

		/// <summary>
		/// nShow is forwarded as a raw ushort; no mapping of values to modes happens here.
		/// </summary>
		public virtual void SetClashTestResultViewMode(ushort nShow)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetClashTestResultViewMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetClashTestResultViewMode(nShow);
		}

		/// <summary>
		/// Pairs with GetClashTestResultDrawStyle, but the setter takes ushort and the getter
		/// returns short. A style above 32767 set here cannot be read back in the same form.
		/// </summary>
		public virtual void SetClashTestResultDrawStyle(ushort nStyle)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetClashTestResultDrawStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetClashTestResultDrawStyle(nStyle);
		}

		public virtual short GetClashTestResultDrawStyle()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetClashTestResultDrawStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetClashTestResultDrawStyle();
		}

		/// <summary>
		/// Emphasis is keyed by nTarget. The enable state and the color are set and read through
		/// four separate control calls that share only that ushort key.
		/// </summary>
		public virtual void SetEmphasizeObject(ushort nTarget, ushort nEnable)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetEmphasizeObject", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetEmphasizeObject(nTarget, nEnable);
		}

		public virtual short GetEmphasizeObject(ushort nTarget)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetEmphasizeObject", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetEmphasizeObject(nTarget);
		}

		/// <summary>
		/// lColor is a 32-bit uint passed as is. No channel packing or splitting happens here, and
		/// GetEmphasizeObjectColor returns the control's uint the same way.
		/// </summary>
		public virtual void SetEmphasizeObjectColor(ushort nTarget, uint lColor)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetEmphasizeObjectColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetEmphasizeObjectColor(nTarget, lColor);
		}

		public virtual uint GetEmphasizeObjectColor(ushort nTarget)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetEmphasizeObjectColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetEmphasizeObjectColor(nTarget);
		}

		/// <summary>
		/// Forwards nID, nSID and strSectionName in that order, without validating the name.
		/// </summary>
		public virtual void UpdateSectionName(ushort nID, short nSID, string strSectionName)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("UpdateSectionName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.UpdateSectionName(nID, nSID, strSectionName);
		}

		/// <summary>
		/// axis is a raw ushort sent along with the keyword, and the control's string comes back
		/// unparsed.
		/// </summary>
		public virtual string GetFramePositionByKeyword(ushort axis, string strKeyword)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetFramePositionByKeyword", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetFramePositionByKeyword(axis, strKeyword);
		}

		/// <summary>
		/// Keyed by nID alone, unlike the nID/nSubID section methods above.
		/// </summary>
		public virtual string GetMultiSectionBoxInfo(ushort nID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetMultiSectionBoxInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetMultiSectionBoxInfo(nID);
		}

		/// <summary>
		/// Both the getter and SetClashTestSurroundViewMode use ushort, so any value the setter
		/// accepts fits the getter's return type.
		/// </summary>
		public virtual ushort GetClashTestSurroundViewMode()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetClashTestSurroundViewMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetClashTestSurroundViewMode();
		}

		public virtual void SetClashTestSurroundViewMode(ushort nUse)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetClashTestSurroundViewMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetClashTestSurroundViewMode(nUse);
		}

		/// <summary>
		/// One call sets three values, which the control exposes through three separate getters
		/// below. nType goes in as ushort but GetClashTestSurroundViewParamType returns short, so
		/// values above 32767 do not share a range with the getter.
		/// </summary>
		public virtual void SetClashTestSurroundViewParam(float fShowRange, ushort nType, uint color)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetClashTestSurroundViewParam", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetClashTestSurroundViewParam(fShowRange, nType, color);
		}

		public virtual float GetClashTestSurroundViewParamShowRange()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetClashTestSurroundViewParamShowRange", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetClashTestSurroundViewParamShowRange();
		}

		public virtual short GetClashTestSurroundViewParamType()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetClashTestSurroundViewParamType", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetClashTestSurroundViewParamType();
		}

		public virtual uint GetClashTestSurroundViewParamColor()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetClashTestSurroundViewParamColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetClashTestSurroundViewParamColor();
		}

		/// <summary>
		/// Takes no arguments; the whole effect is whatever the control does on this call.
		/// </summary>
		public virtual void UpdateClashTestSurroundViewNodeState()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("UpdateClashTestSurroundViewNodeState", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.UpdateClashTestSurroundViewNodeState();
		}

		/// <summary>
		/// Returns the control's uint. GetFindResultCount is a separate call, and this class
		/// neither compares the two values nor caches either one.
		/// </summary>
		public virtual uint FindByCondition(ushort nTarget, ushort nRecursive, ushort nAsmOnly)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("FindByCondition", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.FindByCondition(nTarget, nRecursive, nAsmOnly);
		}

		/// <summary>
		/// The condition count is a ushort, while the result count below is a uint.
		/// </summary>
		public virtual ushort GetFindConditionCount()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetFindConditionCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetFindConditionCount();
		}

		/// <summary>
		/// ClearFindCondition and ClearFindResult are separate control calls, and neither wrapper
		/// calls the other.
		/// </summary>
		public virtual void ClearFindCondition()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ClearFindCondition", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ClearFindCondition();
		}

		/// <summary>
		/// nIndex passes through with no range check. For example, if GetFindResultCount reports 3,
		/// an index of 3 or more still reaches the control, and whatever it returns comes back to
		/// the caller.
		/// </summary>
		public virtual string GetFindResultItem(uint nIndex)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetFindResultItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetFindResultItem(nIndex);
		}

		public virtual uint GetFindResultCount()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetFindResultCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetFindResultCount();
		}

		/// <summary>
		/// nLogicOption and the three flags are sent as raw ushort numbers; nothing here restricts
		/// them to 0 or 1. The short result comes from the control and is returned unchanged.
		/// </summary>
		public virtual short AddFindConditionForNodeName(string strNodeName, ushort nLogicOption, ushort nIgnoreCase, ushort nFullMatch, ushort nIncludePropertyValue)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddFindConditionForNodeName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AddFindConditionForNodeName(strNodeName, nLogicOption, nIgnoreCase, nFullMatch, nIncludePropertyValue);
		}

		/// <summary>
		/// Same flag handling as AddFindConditionForNodeName, with a key and value in place of the
		/// node name. There is no nIncludePropertyValue flag here.
		/// </summary>
		public virtual short AddFindConditionForProperty(string strKey, string strValue, ushort nLogicOption, ushort nIgnoreCase, ushort nFullMatch)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddFindConditionForProperty", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AddFindConditionForProperty(strKey, strValue, nLogicOption, nIgnoreCase, nFullMatch);
		}

		/// <summary>
		/// Takes no arguments and forwards directly.
		/// </summary>
		public virtual void DeselectReviewItemAll()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DeselectReviewItemAll", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DeselectReviewItemAll();
		}

		public virtual void ClearFindResult()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ClearFindResult", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ClearFindResult();
		}

		/// <summary>
		/// nIndex is a ushort and is not checked against GetFindConditionCount before forwarding.
		/// The flag arguments match the add method apart from the missing nIncludePropertyValue.
		/// </summary>
		public virtual void UpdateFindConditionForNodeName(ushort nIndex, string strNodeName, ushort nLogicOption, ushort nIgnoreCase, ushort nFullMatch)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("UpdateFindConditionForNodeName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.UpdateFindConditionForNodeName(nIndex, strNodeName, nLogicOption, nIgnoreCase, nFullMatch);
		}

		/// <summary>
		/// The argument order is index, key, value, then the three flags, the same order as
		/// AddFindConditionForProperty with the index in front.
		/// </summary>
		public virtual void UpdateFindConditionForProperty(ushort nIndex, string strKey, string strValue, ushort nLogicOption, ushort nIgnoreCase, ushort nFullMatch)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("UpdateFindConditionForProperty", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.UpdateFindConditionForProperty(nIndex, strKey, strValue, nLogicOption, nIgnoreCase, nFullMatch);
		}

		/// <summary>
		/// Returns the control's string for condition nIndex without parsing it.
		/// </summary>
		public virtual string GetFindCondition(ushort nIndex)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetFindCondition", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetFindCondition(nIndex);
		}

		/// <summary>
		/// Returns the control's string for nTaskId untouched.
		/// </summary>
		public virtual string GetClashTestTaskOption(ushort nTaskId)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetClashTestTaskOption", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetClashTestTaskOption(nTaskId);
		}

		/// <summary>
		/// nTarget is forwarded as a raw ushort next to nTaskId.
		/// </summary>
		public virtual string GetClashTestGroupObjects(ushort nTaskId, ushort nTarget)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetClashTestGroupObjects", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetClashTestGroupObjects(nTaskId, nTarget);
		}

		/// <summary>
		/// The two result deletes order their arguments differently. This one takes (nTaskId,
		/// nResultIndex, nTranslationId), while DeleteClashTestSubResultItem takes (nTaskId,
		/// nSubID, nResultIndex). Small integer literals convert implicitly to both short and uint,
		/// so swapping literal arguments between them still compiles.
		/// </summary>
		public virtual void DeleteClashTestResultItem(ushort nTaskId, uint nResultIndex, short nTranslationId)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DeleteClashTestResultItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DeleteClashTestResultItem(nTaskId, nResultIndex, nTranslationId);
		}

		public virtual void DeleteClashTestSubResultItem(ushort nTaskId, short nSubID, uint nResultIndex)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DeleteClashTestSubResultItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DeleteClashTestSubResultItem(nTaskId, nSubID, nResultIndex);
		}

		/// <summary>
		/// Speed values are floats forwarded without clamping or unit conversion, so a negative or
		/// NaN value reaches the control as given.
		/// </summary>
		public virtual void SetWalkthroughNavigationSpeed(float fSpeed)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetWalkthroughNavigationSpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetWalkthroughNavigationSpeed(fSpeed);
		}

		/// <summary>
		/// Angular speed is set separately from linear speed; neither call touches the other value.
		/// </summary>
		public virtual void SetWalkthroughNavigationAngularSpeed(float fAngularSpeed)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetWalkthroughNavigationAngularSpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetWalkthroughNavigationAngularSpeed(fAngularSpeed);
		}

		/// <summary>
		/// Reads the value from the control on every call rather than from any field here.
		/// </summary>
		public virtual float GetWalkthroughNavigationSpeed()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetWalkthroughNavigationSpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetWalkthroughNavigationSpeed();
		}

		/// <summary>
		/// Same read-through behaviour as GetWalkthroughNavigationSpeed.
		/// </summary>
		public virtual float GetWalkthroughNavigationAngularSpeed()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetWalkthroughNavigationAngularSpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetWalkthroughNavigationAngularSpeed();
		}

		/// <summary>
		/// nIndex is a uint passed unchecked. ClearFindSelectedNode below empties the set in one
		/// call.
		/// </summary>
		public virtual void AddFindSelectedNode(uint nIndex)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddFindSelectedNode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AddFindSelectedNode(nIndex);
		}

		public virtual void ClearFindSelectedNode()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ClearFindSelectedNode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ClearFindSelectedNode();
		}

		/// <summary>
		/// Takes no arguments and forwards directly.
		/// </summary>
		public virtual void SelectMovingGroupSceneSelection()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SelectMovingGroupSceneSelection", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SelectMovingGroupSceneSelection();
		}

		/// <summary>
		/// Takes no arguments and forwards directly.
		/// </summary>
		public virtual void DeselectMultiSectionList()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DeselectMultiSectionList", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DeselectMultiSectionList();
		}

		/// <summary>
		/// Takes no arguments but returns the control's uint unchanged.
		/// </summary>
		public virtual uint SelectMovingGroupNodeIndexList()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SelectMovingGroupNodeIndexList", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SelectMovingGroupNodeIndexList();
		}

		/// <summary>
		/// Adds one uint index per call. ClearMovingGroupNodeList resets the list in a single
		/// control call.
		/// </summary>
		public virtual void AddMovingGroupNodeIndex(uint nIndex)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddMovingGroupNodeIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AddMovingGroupNodeIndex(nIndex);
		}

		public virtual void ClearMovingGroupNodeList()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ClearMovingGroupNodeList", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ClearMovingGroupNodeList();
		}

		/// <summary>
		/// x, y and z are forwarded as given; no accumulation or transform math is done at this
		/// layer.
		/// </summary>
		public virtual void MoveMovingGroupSceneNode(float x, float y, float z)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("MoveMovingGroupSceneNode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.MoveMovingGroupSceneNode(x, y, z);
		}

		/// <summary>
		/// Returns the control's short. The order, update and delete methods below take ushort item
		/// IDs, so reusing this result there needs a cast. A negative result such as -1 becomes
		/// 65535 under an unchecked cast and throws OverflowException under a checked one.
		/// </summary>
		public virtual short AddMovingGroupPathItem(float x, float y, float z)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddMovingGroupPathItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AddMovingGroupPathItem(x, y, z);
		}

		/// <summary>
		/// Both IDs are ushort and are forwarded with no check that either refers to an existing
		/// item.
		/// </summary>
		public virtual void SetMovingGroupPathItemOrder(ushort nItemId, ushort nNewItemId)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetMovingGroupPathItemOrder", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetMovingGroupPathItemOrder(nItemId, nNewItemId);
		}

		/// <summary>
		/// Updates one item's coordinates by ushort nItemId; the floats are sent unchanged.
		/// </summary>
		public virtual void UpdateMovingGroupPathItem(ushort nItemId, float x, float y, float z)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("UpdateMovingGroupPathItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.UpdateMovingGroupPathItem(nItemId, x, y, z);
		}

		/// <summary>
		/// Deletes a single item. DeleteMovingGroupPathItemAll below clears every item in one
		/// control call.
		/// </summary>
		public virtual void DeleteMovingGroupPathItem(ushort nItemId)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DeleteMovingGroupPathItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DeleteMovingGroupPathItem(nItemId);
		}

		public virtual void DeleteMovingGroupPathItemAll()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DeleteMovingGroupPathItemAll", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DeleteMovingGroupPathItemAll();
		}

		/// <summary>
		/// Takes short, matching AddMovingGroupPathItem's return type, so that result can be passed
		/// here without a cast.
		/// </summary>
		public virtual void SelectMovingGroupPathItem(short nItemId)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SelectMovingGroupPathItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SelectMovingGroupPathItem(nItemId);
		}

		/// <summary>
		/// Takes no arguments; whatever the control resets happens entirely on the control side.
		/// </summary>
		public virtual void ResetMovingGroupTransform()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("ResetMovingGroupTransform", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ResetMovingGroupTransform();
		}
	}
}

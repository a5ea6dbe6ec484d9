/*
 * Forwards each public call on this AxHost subclass, with its arguments unchanged, to the method
 * of the same name on the ocx field, and returns that method's result as is. Every method first
 * checks ocx for null and throws AxHost.InvalidActiveXStateException with its own name and
 * MethodInvoke, so no call goes on to the control while ocx is null. The methods share only the
 * ocx reference. The wrapper keeps no state of its own and enforces no order between calls. It
 * validates no argument and catches no exception, so range checks, call order and errors are left
 * to the control.
 */
using System.Drawing.Design;
using System.Windows.Forms;
namespace AxVIZCore3DLib
{
	public partial class AxVIZCore3D : AxHost
	{
		/// <summary>
		/// The start and end path item indexes pass straight through. The wrapper neither compares
		/// them nor checks them against GetMovingGroupPathItemCount, so their ushort type (0 to
		/// 65535) is the only bound applied here. Being virtual, this and every other method can be
		/// overridden in a subclass to intercept the call.
		/// </summary>
		public virtual void RunMovingGroupAnimation(ushort nStartPathItemIndex, ushort nEndPathItemIndex)
		{
			// The null check comes first in every method. Without it, a call on a null ocx would
			// fail with a NullReferenceException instead of the AxHost state exception that names
			// the method.
			if (ocx == null) 
			{
				// The exception carries the method name as a literal string and
				// ActiveXInvokeKind.MethodInvoke. Each method in this file passes its own name, so
				// renaming a method means updating its string as well.
				throw new AxHost.InvalidActiveXStateException("RunMovingGroupAnimation", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// No try/catch surrounds the forwarded call, so any exception the control raises
			// reaches the caller unchanged, here and in every other method.
			ocx.RunMovingGroupAnimation(nStartPathItemIndex, nEndPathItemIndex);
			return;
		}



		/// <summary>
		/// The wrapper does not track whether an animation is running, so a stop request is
		/// forwarded even if no prior RunMovingGroupAnimation call was made.
		/// </summary>
		public virtual void StopMovingGroupAnimation()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("StopMovingGroupAnimation", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.StopMovingGroupAnimation();
			return;
		}



		/// <summary>
		/// fSpeed is forwarded without checks, so zero, negative, NaN or infinite floats all reach
		/// the control.
		/// </summary>
		public virtual void SetMovingGroupAnimationSpeed(float fSpeed)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetMovingGroupAnimationSpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetMovingGroupAnimationSpeed(fSpeed);
			return;
		}



		/// <summary>
		/// The value is read from the control on each call and is not cached in the wrapper. It is
		/// whatever the control reports, not necessarily the last value given to
		/// SetMovingGroupAnimationSpeed.
		/// </summary>
		public virtual float GetMovingGroupAnimationSpeed()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetMovingGroupAnimationSpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			float ret;
			ret = ocx.GetMovingGroupAnimationSpeed();
			return ret;
		}



		/// <summary>
		/// The count is a ushort, so it can report at most 65535 items, the same range as the
		/// ushort index and id parameters of the two lookups below.
		/// </summary>
		public virtual ushort GetMovingGroupPathItemCount()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetMovingGroupPathItemCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ushort ret;
			ret = ocx.GetMovingGroupPathItemCount();
			return ret;
		}



		/// <summary>
		/// nIndex is a position, while GetMovingGroupPathItemById below takes an id. Both are
		/// ushort, so the compiler will not catch one being passed where the other is meant.
		/// </summary>
		public virtual string GetMovingGroupPathItemByIndex(ushort nIndex)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetMovingGroupPathItemByIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string ret;
			ret = ocx.GetMovingGroupPathItemByIndex(nIndex);
			return ret;
		}


		public virtual string GetMovingGroupPathItemById(ushort nID)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetMovingGroupPathItemById", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string ret;
			ret = ocx.GetMovingGroupPathItemById(nID);
			return ret;
		}


		/// <summary>
		/// Takes no parameters, so nothing about the print job is chosen through this wrapper.
		/// </summary>
		public virtual void Print()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("Print", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Print();
			return;
		}
		
		
		public virtual void ShowFindResultItemAll()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ShowFindResultItemAll", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ShowFindResultItemAll();
			return;
		}
		
		
		/// <summary>
		/// file is passed as given, including null or empty, and nType is not checked against any
		/// set of values before forwarding.
		/// </summary>
		public virtual void SaveFile(string file, ushort nType)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SaveFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SaveFile(file, nType);
			return;
		}
		
		
		
		public virtual void ExportClashTestTask(string file)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ExportClashTestTask", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ExportClashTestTask(file);
			return;
		}
		
		
		/// <summary>
		/// The control's ushort result is returned unchanged. The wrapper attaches no meaning to it
		/// and raises nothing on a failure code.
		/// </summary>
		public virtual ushort ImportClashTestTask(string file, ushort nType)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ImportClashTestTask", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ushort ret;
			ret = ocx.ImportClashTestTask(file, nType);
			return ret;
		}
		
		/// <summary>
		/// nIncludeChildren is a ushort flag, not a bool, and is not normalised. For example, 2
		/// reaches the control as 2, not as 1.
		/// </summary>
		public virtual string GetSelectedObjects(ushort nIncludeChildren)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetSelectedObjects", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string ret;
			ret = ocx.GetSelectedObjects(nIncludeChildren);
			return ret;
		}
		
		/// <summary>
		/// nTaskId is forwarded unchecked. The wrapper does not compare it with anything returned
		/// by ImportClashTestTask.
		/// </summary>
		public virtual void ExportClashTestTaskToCSV(string file, ushort nTaskId)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ExportClashTestTaskToCSV", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ExportClashTestTaskToCSV(file, nTaskId);
			return;
		}
		
		
		public virtual void AboutBox()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
			return;
		}
		
		
		/// <summary>
		/// All three ushort options are forwarded verbatim. A call with nAutoLoadModel 1,
		/// nUseShapeCache 0 and nFileType 0 reaches the control as exactly those numbers, and the
		/// control's ushort result comes back unchanged.
		/// </summary>
		public virtual ushort Open(string file, ushort nAutoLoadModel, ushort nUseShapeCache, ushort nFileType)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ushort ret;
			ret = ocx.Open(file, nAutoLoadModel, nUseShapeCache, nFileType);
			return ret;
		}
		
		
		/// <summary>
		/// Has the same signature and forwarding as Open. The two differ only in which control
		/// method they call.
		/// </summary>
		public virtual ushort ImportFile(string file, ushort nAutoLoadModel, ushort nUseShapeCache, ushort nFileType)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ImportFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ushort ret;
			ret = ocx.ImportFile(file, nAutoLoadModel, nUseShapeCache, nFileType);
			return ret;
		}
		
		
		
		/// <summary>
		/// The guard tests only ocx, not whether anything is open, so Close is forwarded even when
		/// no file has been opened.
		/// </summary>
		public virtual void Close()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("Close", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Close();
			return;
		}
		
		
		/// <summary>
		/// The returned string, which may be null or empty, is handed back without parsing. Any
		/// item format inside it is defined by the control, as with the other string getters here.
		/// </summary>
		public virtual string GetAllParts()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetAllParts", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string ret;
			ret = ocx.GetAllParts();
			return ret;
		}
		
		
		
		
		
		public virtual string GetVisibleParts()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetVisibleParts", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string ret;
			ret = ocx.GetVisibleParts();
			return ret;
		}
		

		/// <summary>
		/// GetRootKey and GetRootKeys further down are separate forwards to separate control
		/// methods. The wrapper does not derive one from the other.
		/// </summary>
		public virtual string GetRootKey()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetRootKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string ret;
			ret = ocx.GetRootKey();
			return ret;
		}
		

		/// <summary>
		/// nIndex is a uint, while the visibility and fit flags are ushort. As with the other flags
		/// in this file, values other than 0 and 1 are forwarded as given.
		/// </summary>
		public virtual void ShowObject(uint nIndex, ushort bVisible, ushort bEnableFit)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ShowObject", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ShowObject(nIndex, bVisible, bEnableFit);
			return;
		}
		

		/// <summary>
		/// Returns short, whereas IsSelected returns ushort. Code that compares or stores the
		/// results of the two flag getters cannot assume they share a type.
		/// </summary>
		public virtual short IsPartVisible(uint nIndex)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("IsPartVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret;
			ret = ocx.IsPartVisible(nIndex);
			return ret;
		}
		
		
		public virtual void ShowAll()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ShowAll", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ShowAll();
			return;
		}
		

		/// <summary>
		/// bSelect and bFocusModelTree are forwarded as separate ushorts. The wrapper does not tie
		/// the second to the first.
		/// </summary>
		public virtual void SetSelected(uint nIndex, ushort bSelect, ushort bFocusModelTree)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetSelected", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetSelected(nIndex, bSelect, bFocusModelTree);
			return;
		}
		

		/// <summary>
		/// Reads the flag from the control on each call. The wrapper keeps no record of what
		/// SetSelected or SelectAll did.
		/// </summary>
		public virtual ushort IsSelected(uint nIndex)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("IsSelected", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ushort ret;
			ret = ocx.IsSelected(nIndex);
			return ret;
		}
		
		
		public virtual void SelectAll()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SelectAll", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SelectAll();
			return;
		}
		

		public virtual void FitAll()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("FitAll", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.FitAll();
			return;
		}
		

		/// <summary>
		/// Both colors are raw uint values passed bit for bit. The wrapper does not convert from
		/// System.Drawing.Color, so callers must pack the channels into the layout the control
		/// expects.
		/// </summary>
		public virtual void SetBackgroundColor(uint color1, uint color2)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetBackgroundColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetBackgroundColor(color1, color2);
			return;
		}
		

		/// <summary>
		/// nMode goes through unchecked, and the wrapper does not couple it with the colors set by
		/// SetBackgroundColor.
		/// </summary>
		public virtual void SetBackgroundMode(ushort nMode)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetBackgroundMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetBackgroundMode(nMode);
			return;
		}
		
		
		public virtual string GetSelectedParts()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetSelectedParts", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string ret;
			ret = ocx.GetSelectedParts();
			return ret;
		}


		public virtual string GetRootKeys()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetRootKeys", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string ret;
			ret = ocx.GetRootKeys();
			return ret;
		}

		
		/// <summary>
		/// The index and key pair are forwarded as given. HasProperty takes the same pair of types,
		/// so the two calls can be made with identical arguments.
		/// </summary>
		public virtual string GetPropertyStr(uint nIndex, string strKey)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetPropertyStr", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string ret;
			ret = ocx.GetPropertyStr(nIndex, strKey);
			return ret;
		}
		

		/// <summary>
		/// Returns short, the same type as IsPartVisible, rather than bool. The raw value is handed
		/// back for the caller to test.
		/// </summary>
		public virtual short HasProperty(uint nIndex, string strKey)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("HasProperty", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret;
			ret = ocx.HasProperty(nIndex, strKey);
			return ret;
		}
		
		
		/// <summary>
		/// The index here is a signed int, unlike the uint index of GetPropertyStr, so negative
		/// values compile and reach the control.
		/// </summary>
		public virtual string GetPropertyData(int nIndex)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetPropertyData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string ret;
			ret = ocx.GetPropertyData(nIndex);
			return ret;
		}
		
		
		public virtual void RebuildModelTree()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("RebuildModelTree", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.RebuildModelTree();
			return;
		}
		

		/// <summary>
		/// Returns the control's ushort. Together with SetModelNavigationWidth, the width can be
		/// read and written back without conversion.
		/// </summary>
		public virtual ushort GetModelNavigationWidth()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetModelNavigationWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ushort ret;
			ret = ocx.GetModelNavigationWidth();
			return ret;
		}
		

		public virtual void SetModelNavigationWidth(ushort nWidth)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetModelNavigationWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetModelNavigationWidth(nWidth);
			return;
		}
		

		public virtual void ShowModelNavigation(ushort bShow)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ShowModelNavigation", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ShowModelNavigation(bShow);
			return;
		}
		

		/// <summary>
		/// file is forwarded without existence or format checks, so a missing path becomes the
		/// control's concern.
		/// </summary>
		public virtual void OpenReviewFile(string file)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("OpenReviewFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.OpenReviewFile(file);
			return;
		}
		

		/// <summary>
		/// Returns short, not bool. Any nonzero value the control gives comes back unchanged.
		/// </summary>
		public virtual short IsReviewDataChanged()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("IsReviewDataChanged", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret;
			ret = ocx.IsReviewDataChanged();
			return ret;
		}
		
		
		/// <summary>
		/// Takes no file name. Only SaveAsReviewFile passes a path to the control.
		/// </summary>
		public virtual void SaveReviewFile()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SaveReviewFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SaveReviewFile();
			return;
		}
		

		public virtual void SaveAsReviewFile(string file)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SaveAsReviewFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SaveAsReviewFile(file);
			return;
		}
		

		public virtual void SetObjectSelectionMode(ushort nMode)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetObjectSelectionMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetObjectSelectionMode(nMode);
			return;
		}
		

		public virtual void SetObjectSelectionAction(ushort nAction)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetObjectSelectionAction", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetObjectSelectionAction(nAction);
			return;
		}
		

		/// <summary>
		/// Both nItem and nShow are ushort and unchecked, so an unknown item number is still
		/// forwarded.
		/// </summary>
		public virtual void ShowScreenItem(ushort nItem, ushort nShow)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ShowScreenItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ShowScreenItem(nItem, nShow);
			return;
		}
		
		
		public virtual void ViewInitPosition()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ViewInitPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ViewInitPosition();
			return;
		}
		
		
		public virtual void FitScreen()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("FitScreen", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.FitScreen();
			return;
		}
		

		/// <summary>
		/// nMode and nAnimation are forwarded as ushort and fZoom as float, with no range checks. A
		/// zero or negative fZoom reaches the control as is.
		/// </summary>
		public virtual void FocusObject(ushort nMode, ushort nAnimation, float fZoom)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("FocusObject", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.FocusObject(nMode, nAnimation, fZoom);
			return;
		}
		

		public virtual void Pan()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("Pan", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Pan();
			return;
		}
		

		public virtual void Rotate()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("Rotate", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Rotate();
			return;
		}
		

		public virtual void Orbit()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("Orbit", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Orbit();
			return;
		}
		

		/// <summary>
		/// fRatio is forwarded unchecked, like fZoom in FocusObject, so 0, negative or NaN ratios
		/// are passed on.
		/// </summary>
		public virtual void Zoom(ushort nMode, float fRatio)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("Zoom", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Zoom(nMode, fRatio);
			return;
		}
		

		public virtual void SetCameraMode(ushort nMode)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetCameraMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetCameraMode(nMode);
			return;
		}
		

		/// <summary>
		/// color is a raw uint passed bit for bit. No System.Drawing.Color conversion happens here,
		/// as with SetBackgroundColor.
		/// </summary>
		public virtual void SetSelectedObjectColor(uint color)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetSelectedObjectColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetSelectedObjectColor(color);
			return;
		}
		

		public virtual void RestoreSelectedObjectColor()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("RestoreSelectedObjectColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.RestoreSelectedObjectColor();
			return;
		}
		

		public virtual void RestoreAllObjectColor()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("RestoreAllObjectColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.RestoreAllObjectColor();
			return;
		}
		

		public virtual void RestoreSelectedObjectAlpha()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("RestoreSelectedObjectAlpha", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.RestoreSelectedObjectAlpha();
			return;
		}
		

		public virtual void RestoreAllObjectAlpha()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("RestoreAllObjectAlpha", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.RestoreAllObjectAlpha();
			return;
		}
		

		/// <summary>
		/// Returns the color as the control's raw uint. It has the same type that
		/// SetSelectedObjectColor accepts, so it can be passed back directly.
		/// </summary>
		public virtual uint GetSelectedObjectColor()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetSelectedObjectColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			uint ret;
			ret = ocx.GetSelectedObjectColor();
			return ret;
		}
		

		/// <summary>
		/// Returns float, while SetSelectedObjectAlpha takes ushort, so a value read here needs an
		/// explicit conversion before it can be passed back.
		/// </summary>
		public virtual float GetSelectedObjectAlpha()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetSelectedObjectAlpha", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			float ret;
			ret = ocx.GetSelectedObjectAlpha();
			return ret;
		}
		

		/// <summary>
		/// alpha is a ushort, so fractional values cannot be expressed through this method.
		/// </summary>
		public virtual void SetSelectedObjectAlpha(ushort alpha)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetSelectedObjectAlpha", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetSelectedObjectAlpha(alpha);
			return;
		}
		

		/// <summary>
		/// The three distances are forwarded in X, Y, Z order with no checks. For example, (1, 0,
		/// 0) reaches the control as exactly those floats.
		/// </summary>
		public virtual void MoveSelectedObject(float distanceX, float distanceY, float distanceZ)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("MoveSelectedObject", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.MoveSelectedObject(distanceX, distanceY, distanceZ);
			return;
		}
		

		/// <summary>
		/// The angles are forwarded in X, Y, Z order, like the distances in MoveSelectedObject,
		/// without checks.
		/// </summary>
		public virtual void RotateSelectedObject(float angleX, float angleY, float angleZ)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("RotateSelectedObject", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.RotateSelectedObject(angleX, angleY, angleZ);
			return;
		}
		

		/// <summary>
		/// Accepts the same ushort type that GetProjectionMode returns, so a read value can be
		/// restored as is.
		/// </summary>
		public virtual void SetProjectionMode(ushort nMode)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetProjectionMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetProjectionMode(nMode);
			return;
		}
		

		public virtual ushort GetProjectionMode()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetProjectionMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ushort ret;
			ret = ocx.GetProjectionMode();
			return ret;
		}
		

		public virtual void SetRenderMode(ushort nMode)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetRenderMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetRenderMode(nMode);
			return;
		}
		

		public virtual void SetRenderProgressive(ushort nEnable)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetRenderProgressive", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetRenderProgressive(nEnable);
			return;
		}


		/// <summary>
		/// The three ushorts are forwarded in order. The wrapper does not make nSize depend on
		/// nEnable or nIsAuto, so every combination reaches the control.
		/// </summary>
		public virtual void SetRenderCulling(ushort nEnable, ushort nSize, ushort nIsAuto)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetRenderCulling", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetRenderCulling(nEnable, nSize, nIsAuto);
			return;
		}
		

		public virtual void ShowHandle(ushort nEnable)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ShowHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ShowHandle(nEnable);
			return;
		}
		
		
		public virtual void ResetSelectedObjectTransform()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ResetSelectedObjectTransform", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ResetSelectedObjectTransform();
			return;
		}
		

		public virtual void ResetAllObjectTransform()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ResetAllObjectTransform", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ResetAllObjectTransform();
			return;
		}
		

		/// <summary>
		/// Takes a signed int index, like GetPropertyData, so negative values compile and are
		/// forwarded.
		/// </summary>
		public virtual string GetSelectedObjectProperty(int nIndex)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetSelectedObjectProperty", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string ret;
			ret = ocx.GetSelectedObjectProperty(nIndex);
			return ret;
		}		
		
	

		/// <summary>
		/// Both strings are forwarded as given, including null or empty. The control's short result
		/// is returned unchanged.
		/// </summary>
		public virtual short AddUserView(string strSubject, string strDescription)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("AddUserView", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret;
			ret = ocx.AddUserView(strSubject, strDescription);
			return ret;
		}
		
		
		public virtual void DeleteAllUserView()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("DeleteAllUserView", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DeleteAllUserView();
			return;
		}
		

		/// <summary>
		/// Returns a short count. With the short index of GetReviewItemIdByIndex, non-negative
		/// positions up to 32767 can be expressed, a narrower range than the ushort path item
		/// methods.
		/// </summary>
		public virtual short GetReviewItemCount()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetReviewItemCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret;
			ret = ocx.GetReviewItemCount();
			return ret;
		}
		

		/// <summary>
		/// The index and the returned id are both short, the type GetReviewItem takes. The id
		/// returned here can therefore be passed to GetReviewItem without conversion.
		/// </summary>
		public virtual short GetReviewItemIdByIndex(short nIndex)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetReviewItemIdByIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret;
			ret = ocx.GetReviewItemIdByIndex(nIndex);
			return ret;
		}
		

		/// <summary>
		/// nID is forwarded without lookup. The returned string, null or empty included, is passed
		/// back unparsed.
		/// </summary>
		public virtual string GetReviewItem(short nID)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetReviewItem", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string ret;
			ret = ocx.GetReviewItem(nID);
			return ret;
		}
	
		
		public virtual void WalkingNavigation()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("WalkingNavigation", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.WalkingNavigation();
			return;
		}
		
		
		public virtual void FlightNavigation()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("FlightNavigation", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.FlightNavigation();
			return;
		}
		
		
		
		public virtual void MeasurePosition()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("MeasurePosition", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.MeasurePosition();
			return;
		}
		
		
		public virtual void MeasureDistance()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("MeasureDistance", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.MeasureDistance();
			return;
		}
		

		public virtual void MeasureAngle()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("MeasureAngle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.MeasureAngle();
			return;
		}
		

		/// <summary>
		/// nEnable is a ushort flag forwarded without being normalised to 0 or 1.
		/// </summary>
		public virtual void AddMeasurement(ushort nEnable)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("AddMeasurement", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AddMeasurement(nEnable);
			return;
		}
		
		
		/// <summary>
		/// Takes no arguments. The wrapper keeps no measurement list of its own to clear.
		/// </summary>
		public virtual void DeleteAllMeasurement()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("DeleteAllMeasurement", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DeleteAllMeasurement();
			return;
		}
		

		/// <summary>
		/// Takes a uint index, whereas the review item getters above use short, so values read from
		/// them need widening before being passed here.
		/// </summary>
		public virtual void DeleteReview(uint nIndex)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("DeleteReview", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DeleteReview(nIndex);
			return;
		}
		

		/// <summary>
		/// The color is a raw uint forwarded bit for bit, like the other color setters in this
		/// file.
		/// </summary>
		public virtual void SetMeasurementBackColor(uint nColor)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetMeasurementBackColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetMeasurementBackColor(nColor);
			return;
		}
		

		public virtual void SetMeasurementFontColor(uint nColor)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetMeasurementFontColor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetMeasurementFontColor(nColor);
			return;
		}
		

		/// <summary>
		/// nSize is a uint forwarded unchecked, so zero reaches the control as is.
		/// </summary>
		public virtual void SetMeasurementFontSize(uint nSize)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetMeasurementFontSize", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetMeasurementFontSize(nSize);
			return;
		}
		

		/// <summary>
		/// nMode is a uint, unlike the ushort mode parameters elsewhere in this file, and is
		/// forwarded without checks.
		/// </summary>
		public virtual void SetMeasurementFloatingpoint(uint nMode)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetMeasurementFloatingpoint", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetMeasurementFloatingpoint(nMode);
			return;
		}
		

		/// <summary>
		/// Returns the control's string unchanged and unparsed, including null or empty.
		/// </summary>
		public virtual string GetMarkups()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetMarkups", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string ret;
			ret = ocx.GetMarkups();
			return ret;
		}
	}
}

/*
 * Receives event callbacks through the _DVIZCore2DEvents interface and forwards each one to the
 * AxVIZCore2D given at construction. It wraps any arguments in an event-args object and passes it,
 * with that instance as sender, to the matching RaiseOn method. Callbacks without arguments pass a
 * fresh System.EventArgs.
 */
using System;

using System.Runtime.InteropServices;

namespace AxVIZCore2DLib
{

	/// <summary>
	/// With ClassInterfaceType.None, COM gets no class interface generated from the public members,
	/// so callers reach this object through _DVIZCore2DEvents.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxVIZCore2DEventMulticaster : VIZCore2DLib._DVIZCore2DEvents
	{

		/// <summary>
		/// Set once by the constructor; if it is null, every callback throws
		/// NullReferenceException.
		/// </summary>
		AxVIZCore2D parent;

		public AxVIZCore2DEventMulticaster(AxVIZCore2D parent)
		{
			this.parent = parent;
		}

		#region _DVIZCore2DEvents_Event Members

		public virtual void OnUpdateReview(short idx)
		{
			_DVIZCore2DEvents_OnUpdateReviewEvent e = new _DVIZCore2DEvents_OnUpdateReviewEvent(idx);
			this.parent.RaiseOnOnUpdateReview(parent, e);
		}

		public virtual void OnProgressShow()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnProgressShow(parent, e);
		}

		public virtual void OnProgressState(int step, int percentage)
		{
			// Step and percentage are copied through without a range check.
			_DVIZCore2DEvents_OnProgressStateEvent e = new _DVIZCore2DEvents_OnProgressStateEvent(step, percentage);
			this.parent.RaiseOnOnProgressState(parent, e);
		}

		public virtual void OnProgressHide()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnProgressHide(parent, e);
		}

		public virtual void OnKeyDown(ushort bPressCtrl, ushort bPressAlt, ushort bPressShift, uint nChar)
		{
			_DVIZCore2DEvents_OnKeyDownEvent e = new _DVIZCore2DEvents_OnKeyDownEvent(bPressCtrl, bPressAlt, bPressShift, nChar);
			this.parent.RaiseOnOnKeyDown(parent, e);
		}

		public virtual void OnUpdateReviewList()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnUpdateReviewList(parent, e);
		}

		public virtual void OnMouseActivated()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnMouseActivated(parent, e);
		}

		public virtual void OnInitializedVIZCore2D()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnInitializedVIZCore2D(parent, e);
		}

		#endregion
	}

}

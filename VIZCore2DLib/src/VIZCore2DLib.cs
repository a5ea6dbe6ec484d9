/*
 * Declares the dispatch-only COM event interface of a 2D viewer component, plus one delegate per
 * event so .NET handlers can be attached. Each method is reached through IDispatch by its DispId,
 * and PreserveSig keeps every signature exactly as declared.
 */
#pragma warning disable 1591

namespace VIZCore2DLib
{
	using System.Runtime.InteropServices;
	using System;
	
	
	/// <summary>
	/// ComImport with this Guid ties the interface to an existing COM type by its identifier, so
	/// the Guid must stay unchanged for events to bind.
	/// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("DF5ED878-521B-48C3-A058-EDCC4E82B475")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DVIZCore2DEvents
	{
		
		/// <summary>
		/// Dispatch calls arrive by these ids rather than by method names, so renumbering an event
		/// stops its delivery.
		/// </summary>
		[DispId(1)]
		[PreserveSig()]
		void OnUpdateReview(short idx);
		
		[DispId(2)]
		[PreserveSig()]
		void OnProgressShow();
		
		[DispId(3)]
		[PreserveSig()]
		void OnProgressState(int step, int Percentage);
		
		[DispId(4)]
		[PreserveSig()]
		void OnProgressHide();
		
		[DispId(5)]
		[PreserveSig()]
		void OnKeyDown(ushort bPressCtrl, ushort bPressAlt, ushort bPressShift, uint nChar);
		
		[DispId(6)]
		[PreserveSig()]
		void OnUpdateReviewList();
		
		[DispId(7)]
		[PreserveSig()]
		void OnMouseActivated();
		
		[DispId(8)]
		[PreserveSig()]
		void OnInitializedVIZCore2D();
	}
	
	/// <summary>
	/// Each delegate's parameters match its interface method one-to-one, and ComVisible(false)
	/// keeps the delegates out of COM.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DVIZCore2DEvents_OnUpdateReviewEventHandler(short idx);
	
	[ComVisible(false)]
	public delegate void _DVIZCore2DEvents_OnProgressShowEventHandler();
	
	[ComVisible(false)]
	public delegate void _DVIZCore2DEvents_OnProgressStateEventHandler(int step, int Percentage);
	
	[ComVisible(false)]
	public delegate void _DVIZCore2DEvents_OnProgressHideEventHandler();
	
	[ComVisible(false)]
	public delegate void _DVIZCore2DEvents_OnKeyDownEventHandler(ushort bPressCtrl, ushort bPressAlt, ushort bPressShift, uint nChar);
	
	[ComVisible(false)]
	public delegate void _DVIZCore2DEvents_OnUpdateReviewListEventHandler();
	
	[ComVisible(false)]
	public delegate void _DVIZCore2DEvents_OnMouseActivatedEventHandler();
	
	[ComVisible(false)]
	public delegate void _DVIZCore2DEvents_OnInitializedVIZCore2DEventHandler();
}
#pragma warning restore 1591

/*
 * Receives callbacks from COM through the _DVIZCore2DEvents interface and forwards each one, with
 * its arguments unchanged, to the delegate field for that event. Each callback checks only its own
 * field, so an event whose delegate is null is dropped without error. Only code in this assembly
 * can create the helper, and it then assigns whichever delegates it needs.
 */
namespace VIZCore2DLib
{
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Security;

	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so COM callers reach this
	/// object only through the interfaces it implements, here _DVIZCore2DEvents.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DVIZCore2DEvents_SinkHelper : _DVIZCore2DEvents
	{
		/// <summary>
		/// Set to 0 by the constructor and never read or changed by this class; it is public so
		/// outside code can store a value here.
		/// </summary>
		public int m_dwCookie;
		public _DVIZCore2DEvents_OnUpdateReviewEventHandler m_OnUpdateReviewDelegate;
		public _DVIZCore2DEvents_OnProgressShowEventHandler m_OnProgressShowDelegate;
		public _DVIZCore2DEvents_OnProgressStateEventHandler m_OnProgressStateDelegate;
		public _DVIZCore2DEvents_OnProgressHideEventHandler m_OnProgressHideDelegate;
		public _DVIZCore2DEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
		public _DVIZCore2DEvents_OnUpdateReviewListEventHandler m_OnUpdateReviewListDelegate;
		public _DVIZCore2DEvents_OnMouseActivatedEventHandler m_OnMouseActivatedDelegate;
		public _DVIZCore2DEvents_OnInitializedVIZCore2DEventHandler m_OnInitializedVIZCore2DDelegate;
		/// <summary>
		/// The event argument arrives as a 16-bit signed integer (I2) and is passed through as a
		/// short.
		/// </summary>
		public void OnUpdateReview([In, MarshalAs(UnmanagedType.I2)] short a) 
		{
			if (this.m_OnUpdateReviewDelegate != null)
				this.m_OnUpdateReviewDelegate(a);
		} 
		public void OnProgressShow() 
		{
			if (this.m_OnProgressShowDelegate != null)
				this.m_OnProgressShowDelegate();
		} 
		public void OnProgressState([In, MarshalAs(UnmanagedType.I4)] int a, [In, MarshalAs(UnmanagedType.I4)] int b) 
		{
			if (this.m_OnProgressStateDelegate != null)
				this.m_OnProgressStateDelegate(a, b);
		} 
		public void OnProgressHide() 
		{
			if (this.m_OnProgressHideDelegate != null)
				this.m_OnProgressHideDelegate();
		} 
		/// <summary>
		/// Three 16-bit unsigned values and one 32-bit unsigned value are marshalled straight into
		/// the delegate call.
		/// </summary>
		public void OnKeyDown([In, MarshalAs(UnmanagedType.U2)] ushort a, [In, MarshalAs(UnmanagedType.U2)] ushort b, [In, MarshalAs(UnmanagedType.U2)] ushort c, [In, MarshalAs(UnmanagedType.U4)] uint d) 
		{
			if (this.m_OnKeyDownDelegate != null)
				this.m_OnKeyDownDelegate(a, b, c, d);
		} 
		public void OnUpdateReviewList() 
		{
			if (this.m_OnUpdateReviewListDelegate != null)
				this.m_OnUpdateReviewListDelegate();
		} 
		public void OnMouseActivated() 
		{
			if (this.m_OnMouseActivatedDelegate != null)
				this.m_OnMouseActivatedDelegate();
		} 
		public void OnInitializedVIZCore2D() 
		{
			if (this.m_OnInitializedVIZCore2DDelegate != null)
				this.m_OnInitializedVIZCore2DDelegate();
		} 
		/// <summary>
		/// Every delegate starts as null, so each callback does nothing until a handler is
		/// assigned.
		/// </summary>
		internal _DVIZCore2DEvents_SinkHelper() 
		{
			this.m_dwCookie = 0;
			this.m_OnUpdateReviewDelegate = null;
			this.m_OnProgressShowDelegate = null;
			this.m_OnProgressStateDelegate = null;
			this.m_OnProgressHideDelegate = null;
			this.m_OnKeyDownDelegate = null;
			this.m_OnUpdateReviewListDelegate = null;
			this.m_OnMouseActivatedDelegate = null;
			this.m_OnInitializedVIZCore2DDelegate = null;
		} 
	} 
}

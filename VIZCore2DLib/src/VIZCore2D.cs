namespace VIZCore2DLib
{
	using System.Runtime.InteropServices;


	/// <summary>
	/// Coclass interface of the 2D control: its default interface together with the event adds and removes.
	/// </summary>
	[ComImport()]
	[Guid("8A3F7434-C0CD-4BDE-AD6A-F90F21C5602B")]
	[CoClass(typeof(VIZCore2DClass))]
	public interface VIZCore2D : _DVIZCore2D, _DVIZCore2DEvents_Event
	{
	}

	/// <summary>
	/// Event side of the coclass, served by _DVIZCore2DEvents_EventProvider. Each event stands as its
	/// add_/remove_ accessor pair, the form the provider implements.
	/// </summary>
	[ComEventInterface(typeof(_DVIZCore2DEvents), typeof(_DVIZCore2DEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _DVIZCore2DEvents_Event
	{
		void add_OnUpdateReview(_DVIZCore2DEvents_OnUpdateReviewEventHandler h);
		void remove_OnUpdateReview(_DVIZCore2DEvents_OnUpdateReviewEventHandler h);
		void add_OnProgressShow(_DVIZCore2DEvents_OnProgressShowEventHandler h);
		void remove_OnProgressShow(_DVIZCore2DEvents_OnProgressShowEventHandler h);
		void add_OnProgressState(_DVIZCore2DEvents_OnProgressStateEventHandler h);
		void remove_OnProgressState(_DVIZCore2DEvents_OnProgressStateEventHandler h);
		void add_OnProgressHide(_DVIZCore2DEvents_OnProgressHideEventHandler h);
		void remove_OnProgressHide(_DVIZCore2DEvents_OnProgressHideEventHandler h);
		void add_OnKeyDown(_DVIZCore2DEvents_OnKeyDownEventHandler h);
		void remove_OnKeyDown(_DVIZCore2DEvents_OnKeyDownEventHandler h);
		void add_OnUpdateReviewList(_DVIZCore2DEvents_OnUpdateReviewListEventHandler h);
		void remove_OnUpdateReviewList(_DVIZCore2DEvents_OnUpdateReviewListEventHandler h);
		void add_OnMouseActivated(_DVIZCore2DEvents_OnMouseActivatedEventHandler h);
		void remove_OnMouseActivated(_DVIZCore2DEvents_OnMouseActivatedEventHandler h);
		void add_OnInitializedVIZCore2D(_DVIZCore2DEvents_OnInitializedVIZCore2DEventHandler h);
		void remove_OnInitializedVIZCore2D(_DVIZCore2DEvents_OnInitializedVIZCore2DEventHandler h);
	}
}

/*
 * Declares the add_ and remove_ accessors of the 2D control's eight events on VIZCore2DClass
 * without a managed body. Each accessor is virtual and extern and is marked InternalCall, so the
 * runtime supplies the call. Warning 1591 (a public member without an XML comment) is turned off
 * for these declarations and restored after the class.
 */
#pragma warning disable 1591

namespace VIZCore2DLib
{
    using System.Runtime.CompilerServices;


    /// <summary>
    /// The coclass's event accessors (_DVIZCore2DEvents_Event); like its other members they forward into the
    /// registered native control.
    /// </summary>
    public partial class VIZCore2DClass {

        /// <summary>
        /// An extern method cannot take a body here. A change to any signature in this list must be
        /// matched by the same add_ or remove_ pair declared in _DVIZCore2DEvents_Event. Each pair
        /// takes the delegate type of its own event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnUpdateReview(_DVIZCore2DEvents_OnUpdateReviewEventHandler h);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnUpdateReview(_DVIZCore2DEvents_OnUpdateReviewEventHandler h);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnProgressShow(_DVIZCore2DEvents_OnProgressShowEventHandler h);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnProgressShow(_DVIZCore2DEvents_OnProgressShowEventHandler h);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnProgressState(_DVIZCore2DEvents_OnProgressStateEventHandler h);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnProgressState(_DVIZCore2DEvents_OnProgressStateEventHandler h);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnProgressHide(_DVIZCore2DEvents_OnProgressHideEventHandler h);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnProgressHide(_DVIZCore2DEvents_OnProgressHideEventHandler h);

        /// <summary>
        /// OnKeyDown and the pairs after it follow the same order as _DVIZCore2DEvents_Event, so
        /// the two lists can be checked side by side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnKeyDown(_DVIZCore2DEvents_OnKeyDownEventHandler h);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnKeyDown(_DVIZCore2DEvents_OnKeyDownEventHandler h);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnUpdateReviewList(_DVIZCore2DEvents_OnUpdateReviewListEventHandler h);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnUpdateReviewList(_DVIZCore2DEvents_OnUpdateReviewListEventHandler h);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnMouseActivated(_DVIZCore2DEvents_OnMouseActivatedEventHandler h);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnMouseActivated(_DVIZCore2DEvents_OnMouseActivatedEventHandler h);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnInitializedVIZCore2D(_DVIZCore2DEvents_OnInitializedVIZCore2DEventHandler h);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnInitializedVIZCore2D(_DVIZCore2DEvents_OnInitializedVIZCore2DEventHandler h);

    }
}
#pragma warning restore 1591

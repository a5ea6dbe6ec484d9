/*
 * Exposes the hosted control's notifications as .NET events on a Windows Forms ActiveX host. Each
 * event has its own backing delegate field and its own add and remove accessors. Every accessor
 * changes its field with a lock-free compare-and-swap loop. The loop takes a snapshot of the
 * current delegate, builds a new delegate with the handler added or removed, and stores it through
 * Interlocked.CompareExchange only if no other thread changed the field in between; otherwise it
 * tries again. Delegates are immutable, so code that reads one of these fields always gets a
 * complete invocation list, never one that is half updated. Concurrent subscribers cannot
 * overwrite each other's changes.
 */
using System; 
using System.Windows.Forms; 
using VIZCore3DLib;
using System.Threading; 

namespace AxVIZCore3DLib
{
	public partial class AxVIZCore3D : System.Windows.Forms.AxHost
	{ 
		/// <summary>
		/// Backed by the onChangedNodeIndex field. Every other event below repeats these accessors
		/// with only the delegate type and the field changed.
		/// </summary>
		public event _DVIZCore3DEvents_OnChangedNodeIndexEventHandler OnChangedNodeIndex
		{
			// e is the value the loop expects to find in the field. d is read once before the loop
			// so that the first pass works on the current list.
			add { _DVIZCore3DEvents_OnChangedNodeIndexEventHandler e;
			_DVIZCore3DEvents_OnChangedNodeIndexEventHandler d = this.onChangedNodeIndex;
			// CompareExchange writes the combined delegate only if the field still holds e, and it
			// returns whatever it found. Example: the field holds A and handler B is added. Then e
			// = A and the new value is A+B. The field is still A, so it becomes A+B and d comes
			// back as A. If another thread had already stored A+C, d comes back as A+C, nothing is
			// written, and the next pass combines A+C with B.
			do { e = d; d = Interlocked.CompareExchange(ref this.onChangedNodeIndex, (_DVIZCore3DEvents_OnChangedNodeIndexEventHandler)Delegate.Combine(e, value), e); }
			// The cast to object forces a reference comparison. The delegate equality operator
			// compares invocation lists by content, so without the cast a different but equal
			// delegate could end the loop even though the swap failed and the handler was never
			// stored.
			while ((object)d !=(object)e); }
			// Removal uses the same retry loop, so it cannot undo an add from another thread that
			// landed between the read and the swap.
			remove { _DVIZCore3DEvents_OnChangedNodeIndexEventHandler e;
			_DVIZCore3DEvents_OnChangedNodeIndexEventHandler d = this.onChangedNodeIndex;
			// Delegate.Remove takes the last occurrence of value's invocation list out of e. If
			// nothing is left, it returns null, so removing the only handler clears the field.
			do { e = d; d = Interlocked.CompareExchange(ref this.onChangedNodeIndex, (_DVIZCore3DEvents_OnChangedNodeIndexEventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Same pattern on the onProcessMessage field. A new handler goes to the end of the list,
		/// so handlers run in the order they subscribed when the delegate is invoked.
		/// </summary>
		public event _DVIZCore3DEvents_OnProcessMessageEventHandler OnProcessMessage
		{
			add { _DVIZCore3DEvents_OnProcessMessageEventHandler e;
			_DVIZCore3DEvents_OnProcessMessageEventHandler d = this.onProcessMessage;
			// When the field is empty, Delegate.Combine(null, value) returns value itself, so the
			// first subscriber becomes the whole list. Subscribing null returns e and changes
			// nothing.
			do { e = d; d = Interlocked.CompareExchange(ref this.onProcessMessage, (_DVIZCore3DEvents_OnProcessMessageEventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { _DVIZCore3DEvents_OnProcessMessageEventHandler e;
			_DVIZCore3DEvents_OnProcessMessageEventHandler d = this.onProcessMessage;
			do { e = d; d = Interlocked.CompareExchange(ref this.onProcessMessage, (_DVIZCore3DEvents_OnProcessMessageEventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Typed as plain System.EventHandler instead of one of the _DVIZCore3DEvents handler
		/// types, and stored in plainEvent01. Subscribers receive only a sender and an EventArgs.
		/// </summary>
		public event System.EventHandler OnShowObjectProperty
		{
			add { System.EventHandler e;
			System.EventHandler d = this.plainEvent01;
			do { e = d; d = Interlocked.CompareExchange(ref this.plainEvent01, (System.EventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { System.EventHandler e;
			System.EventHandler d = this.plainEvent01;
			// If two threads remove different handlers at once, the one whose swap fails reads the
			// list again and removes its handler from the updated list, so neither removal is
			// lost.
			do { e = d; d = Interlocked.CompareExchange(ref this.plainEvent01, (System.EventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Backed by onShowValueChanged. Adding the same handler twice puts it in the list twice,
		/// and it then runs twice each time the delegate is invoked.
		/// </summary>
		public event _DVIZCore3DEvents_OnShowValueChangedEventHandler OnShowValueChanged
		{
			add { _DVIZCore3DEvents_OnShowValueChangedEventHandler e;
			_DVIZCore3DEvents_OnShowValueChangedEventHandler d = this.onShowValueChanged;
			do { e = d; d = Interlocked.CompareExchange(ref this.onShowValueChanged, (_DVIZCore3DEvents_OnShowValueChangedEventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { _DVIZCore3DEvents_OnShowValueChangedEventHandler e;
			_DVIZCore3DEvents_OnShowValueChangedEventHandler d = this.onShowValueChanged;
			// Removing a handler that was never added makes Remove return e itself. The swap then
			// writes the same reference back and the loop ends on its first pass.
			do { e = d; d = Interlocked.CompareExchange(ref this.onShowValueChanged, (_DVIZCore3DEvents_OnShowValueChangedEventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Backed by onRemovedNode. The loop has no retry limit: it keeps going while other threads
		/// keep changing the field, and it stops when one swap finds the value it expected.
		/// </summary>
		public event _DVIZCore3DEvents_OnRemovedNodeEventHandler OnRemovedNode
		{
			add { _DVIZCore3DEvents_OnRemovedNodeEventHandler e;
			_DVIZCore3DEvents_OnRemovedNodeEventHandler d = this.onRemovedNode;
			// On a failed pass, the value CompareExchange returns becomes the next snapshot, so
			// the loop needs no second read of the field.
			do { e = d; d = Interlocked.CompareExchange(ref this.onRemovedNode, (_DVIZCore3DEvents_OnRemovedNodeEventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { _DVIZCore3DEvents_OnRemovedNodeEventHandler e;
			_DVIZCore3DEvents_OnRemovedNodeEventHandler d = this.onRemovedNode;
			do { e = d; d = Interlocked.CompareExchange(ref this.onRemovedNode, (_DVIZCore3DEvents_OnRemovedNodeEventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Backed by onChangingRenameNode. The backing field is the only shared state these
		/// accessors touch, and no lock object is taken.
		/// </summary>
		public event _DVIZCore3DEvents_OnChangingRenameNodeEventHandler OnChangingRenameNode
		{
			add { _DVIZCore3DEvents_OnChangingRenameNodeEventHandler e;
			_DVIZCore3DEvents_OnChangingRenameNodeEventHandler d = this.onChangingRenameNode;
			do { e = d; d = Interlocked.CompareExchange(ref this.onChangingRenameNode, (_DVIZCore3DEvents_OnChangingRenameNodeEventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { _DVIZCore3DEvents_OnChangingRenameNodeEventHandler e;
			_DVIZCore3DEvents_OnChangingRenameNodeEventHandler d = this.onChangingRenameNode;
			do { e = d; d = Interlocked.CompareExchange(ref this.onChangingRenameNode, (_DVIZCore3DEvents_OnChangingRenameNodeEventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Plain EventHandler stored in plainEvent02. The field is read without a lock, which is
		/// why the swap must confirm it is unchanged before writing.
		/// </summary>
		public event System.EventHandler OnChangedSectionPosition
		{
			add { System.EventHandler e;
			System.EventHandler d = this.plainEvent02;
			do { e = d; d = Interlocked.CompareExchange(ref this.plainEvent02, (System.EventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { System.EventHandler e;
			System.EventHandler d = this.plainEvent02;
			do { e = d; d = Interlocked.CompareExchange(ref this.plainEvent02, (System.EventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Backed by onChangedReviewArrowPosition. Each successful add stores a new delegate
		/// object, and the previous list stays intact for any reader that already holds it.
		/// </summary>
		public event _DVIZCore3DEvents_OnChangedReviewArrowPositionEventHandler OnChangedReviewArrowPosition
		{
			add { _DVIZCore3DEvents_OnChangedReviewArrowPositionEventHandler e;
			_DVIZCore3DEvents_OnChangedReviewArrowPositionEventHandler d = this.onChangedReviewArrowPosition;
			do { e = d; d = Interlocked.CompareExchange(ref this.onChangedReviewArrowPosition, (_DVIZCore3DEvents_OnChangedReviewArrowPositionEventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { _DVIZCore3DEvents_OnChangedReviewArrowPositionEventHandler e;
			_DVIZCore3DEvents_OnChangedReviewArrowPositionEventHandler d = this.onChangedReviewArrowPosition;
			do { e = d; d = Interlocked.CompareExchange(ref this.onChangedReviewArrowPosition, (_DVIZCore3DEvents_OnChangedReviewArrowPositionEventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		public event _DVIZCore3DEvents_OnChangedSectionParamEventHandler OnChangedSectionParam
		{
			add { _DVIZCore3DEvents_OnChangedSectionParamEventHandler e;
			_DVIZCore3DEvents_OnChangedSectionParamEventHandler d = this.onChangedSectionParam;
			do { e = d; d = Interlocked.CompareExchange(ref this.onChangedSectionParam, (_DVIZCore3DEvents_OnChangedSectionParamEventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { _DVIZCore3DEvents_OnChangedSectionParamEventHandler e;
			_DVIZCore3DEvents_OnChangedSectionParamEventHandler d = this.onChangedSectionParam;
			do { e = d; d = Interlocked.CompareExchange(ref this.onChangedSectionParam, (_DVIZCore3DEvents_OnChangedSectionParamEventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Plain EventHandler stored in plainEvent03. Example: the field holds A+B+A and handler A
		/// is removed. Remove takes out the last A, so the field becomes A+B and A still runs once.
		/// </summary>
		public event System.EventHandler OnActiveXFocused
		{
			add { System.EventHandler e;
			System.EventHandler d = this.plainEvent03;
			do { e = d; d = Interlocked.CompareExchange(ref this.plainEvent03, (System.EventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { System.EventHandler e;
			System.EventHandler d = this.plainEvent03;
			do { e = d; d = Interlocked.CompareExchange(ref this.plainEvent03, (System.EventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Backed by onExpanedNode. Delegate.Combine returns a plain Delegate, so the result is
		/// cast back to the field's type for the generic CompareExchange. The cast holds because e
		/// and value share that type.
		/// </summary>
		public event _DVIZCore3DEvents_OnExpanedNodeEventHandler OnExpanedNode
		{
			add { _DVIZCore3DEvents_OnExpanedNodeEventHandler e;
			_DVIZCore3DEvents_OnExpanedNodeEventHandler d = this.onExpanedNode;
			do { e = d; d = Interlocked.CompareExchange(ref this.onExpanedNode, (_DVIZCore3DEvents_OnExpanedNodeEventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { _DVIZCore3DEvents_OnExpanedNodeEventHandler e;
			_DVIZCore3DEvents_OnExpanedNodeEventHandler d = this.onExpanedNode;
			do { e = d; d = Interlocked.CompareExchange(ref this.onExpanedNode, (_DVIZCore3DEvents_OnExpanedNodeEventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Backed by onChangedAnimationPos. If value is itself a multicast delegate, Combine
		/// appends all of its handlers. Remove later takes them out only when they appear as the
		/// same unbroken run.
		/// </summary>
		public event _DVIZCore3DEvents_OnChangedAnimationPosEventHandler OnChangedAnimationPos
		{
			add { _DVIZCore3DEvents_OnChangedAnimationPosEventHandler e;
			_DVIZCore3DEvents_OnChangedAnimationPosEventHandler d = this.onChangedAnimationPos;
			do { e = d; d = Interlocked.CompareExchange(ref this.onChangedAnimationPos, (_DVIZCore3DEvents_OnChangedAnimationPosEventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { _DVIZCore3DEvents_OnChangedAnimationPosEventHandler e;
			_DVIZCore3DEvents_OnChangedAnimationPosEventHandler d = this.onChangedAnimationPos;
			do { e = d; d = Interlocked.CompareExchange(ref this.onChangedAnimationPos, (_DVIZCore3DEvents_OnChangedAnimationPosEventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Backed by onChangedLockedHidden. Every failed pass builds a new delegate that is thrown
		/// away, so heavy contention costs allocations but never loses a handler.
		/// </summary>
		public event _DVIZCore3DEvents_OnChangedLockedHiddenEventHandler OnChangedLockedHidden
		{
			add { _DVIZCore3DEvents_OnChangedLockedHiddenEventHandler e;
			_DVIZCore3DEvents_OnChangedLockedHiddenEventHandler d = this.onChangedLockedHidden;
			do { e = d; d = Interlocked.CompareExchange(ref this.onChangedLockedHidden, (_DVIZCore3DEvents_OnChangedLockedHiddenEventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { _DVIZCore3DEvents_OnChangedLockedHiddenEventHandler e;
			_DVIZCore3DEvents_OnChangedLockedHiddenEventHandler d = this.onChangedLockedHidden;
			do { e = d; d = Interlocked.CompareExchange(ref this.onChangedLockedHidden, (_DVIZCore3DEvents_OnChangedLockedHiddenEventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Plain EventHandler stored in plainEvent04, with the same add and remove rules as the
		/// other plain events.
		/// </summary>
		public event System.EventHandler OnEnableHandle
		{
			add { System.EventHandler e;
			System.EventHandler d = this.plainEvent04;
			do { e = d; d = Interlocked.CompareExchange(ref this.plainEvent04, (System.EventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { System.EventHandler e;
			System.EventHandler d = this.plainEvent04;
			do { e = d; d = Interlocked.CompareExchange(ref this.plainEvent04, (System.EventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Backed by onMouseDragSelectionBox. Subscribing does not invoke anything; it only swaps
		/// in a longer list.
		/// </summary>
		public event _DVIZCore3DEvents_OnMouseDragSelectionBoxEventHandler OnMouseDragSelectionBox
		{
			add { _DVIZCore3DEvents_OnMouseDragSelectionBoxEventHandler e;
			_DVIZCore3DEvents_OnMouseDragSelectionBoxEventHandler d = this.onMouseDragSelectionBox;
			do { e = d; d = Interlocked.CompareExchange(ref this.onMouseDragSelectionBox, (_DVIZCore3DEvents_OnMouseDragSelectionBoxEventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { _DVIZCore3DEvents_OnMouseDragSelectionBoxEventHandler e;
			_DVIZCore3DEvents_OnMouseDragSelectionBoxEventHandler d = this.onMouseDragSelectionBox;
			do { e = d; d = Interlocked.CompareExchange(ref this.onMouseDragSelectionBox, (_DVIZCore3DEvents_OnMouseDragSelectionBoxEventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Backed by onMouseSelectSelectionBox, with the same lock-free add and remove.
		/// </summary>
		public event _DVIZCore3DEvents_OnMouseSelectSelectionBoxEventHandler OnMouseSelectSelectionBox
		{
			add { _DVIZCore3DEvents_OnMouseSelectSelectionBoxEventHandler e;
			_DVIZCore3DEvents_OnMouseSelectSelectionBoxEventHandler d = this.onMouseSelectSelectionBox;
			do { e = d; d = Interlocked.CompareExchange(ref this.onMouseSelectSelectionBox, (_DVIZCore3DEvents_OnMouseSelectSelectionBoxEventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { _DVIZCore3DEvents_OnMouseSelectSelectionBoxEventHandler e;
			_DVIZCore3DEvents_OnMouseSelectSelectionBoxEventHandler d = this.onMouseSelectSelectionBox;
			do { e = d; d = Interlocked.CompareExchange(ref this.onMouseSelectSelectionBox, (_DVIZCore3DEvents_OnMouseSelectSelectionBoxEventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Backed by onMouseAddSelectSelectionBox. Its field is separate from the one above, so
		/// handlers subscribed to one of these selection-box events never run for the other.
		/// </summary>
		public event _DVIZCore3DEvents_OnMouseAddSelectSelectionBoxEventHandler OnMouseAddSelectSelectionBox
		{
			add { _DVIZCore3DEvents_OnMouseAddSelectSelectionBoxEventHandler e;
			_DVIZCore3DEvents_OnMouseAddSelectSelectionBoxEventHandler d = this.onMouseAddSelectSelectionBox;
			do { e = d; d = Interlocked.CompareExchange(ref this.onMouseAddSelectSelectionBox, (_DVIZCore3DEvents_OnMouseAddSelectSelectionBoxEventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { _DVIZCore3DEvents_OnMouseAddSelectSelectionBoxEventHandler e;
			_DVIZCore3DEvents_OnMouseAddSelectSelectionBoxEventHandler d = this.onMouseAddSelectSelectionBox;
			do { e = d; d = Interlocked.CompareExchange(ref this.onMouseAddSelectSelectionBox, (_DVIZCore3DEvents_OnMouseAddSelectSelectionBoxEventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Plain EventHandler stored in plainEvent05. After its last handler is removed, the field
		/// holds null again.
		/// </summary>
		public event System.EventHandler OnMouseDeSelectAllSelectionBox
		{
			add { System.EventHandler e;
			System.EventHandler d = this.plainEvent05;
			do { e = d; d = Interlocked.CompareExchange(ref this.plainEvent05, (System.EventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { System.EventHandler e;
			System.EventHandler d = this.plainEvent05;
			do { e = d; d = Interlocked.CompareExchange(ref this.plainEvent05, (System.EventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Backed by onChangedUndoRedoState. A remove that races with an add sees that add in its
		/// retried snapshot, so the two changes apply one after the other.
		/// </summary>
		public event _DVIZCore3DEvents_OnChangedUndoRedoStateEventHandler OnChangedUndoRedoState
		{
			add { _DVIZCore3DEvents_OnChangedUndoRedoStateEventHandler e;
			_DVIZCore3DEvents_OnChangedUndoRedoStateEventHandler d = this.onChangedUndoRedoState;
			do { e = d; d = Interlocked.CompareExchange(ref this.onChangedUndoRedoState, (_DVIZCore3DEvents_OnChangedUndoRedoStateEventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { _DVIZCore3DEvents_OnChangedUndoRedoStateEventHandler e;
			_DVIZCore3DEvents_OnChangedUndoRedoStateEventHandler d = this.onChangedUndoRedoState;
			do { e = d; d = Interlocked.CompareExchange(ref this.onChangedUndoRedoState, (_DVIZCore3DEvents_OnChangedUndoRedoStateEventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Backed by onMouseSelectSection, with the same add and remove loop.
		/// </summary>
		public event _DVIZCore3DEvents_OnMouseSelectSectionEventHandler OnMouseSelectSection
		{
			add { _DVIZCore3DEvents_OnMouseSelectSectionEventHandler e;
			_DVIZCore3DEvents_OnMouseSelectSectionEventHandler d = this.onMouseSelectSection;
			do { e = d; d = Interlocked.CompareExchange(ref this.onMouseSelectSection, (_DVIZCore3DEvents_OnMouseSelectSectionEventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { _DVIZCore3DEvents_OnMouseSelectSectionEventHandler e;
			_DVIZCore3DEvents_OnMouseSelectSectionEventHandler d = this.onMouseSelectSection;
			do { e = d; d = Interlocked.CompareExchange(ref this.onMouseSelectSection, (_DVIZCore3DEvents_OnMouseSelectSectionEventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Plain EventHandler stored in plainEvent06.
		/// </summary>
		public event System.EventHandler OnMoveHandleDragEnd
		{
			add { System.EventHandler e;
			System.EventHandler d = this.plainEvent06;
			do { e = d; d = Interlocked.CompareExchange(ref this.plainEvent06, (System.EventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { System.EventHandler e;
			System.EventHandler d = this.plainEvent06;
			do { e = d; d = Interlocked.CompareExchange(ref this.plainEvent06, (System.EventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Plain EventHandler stored in plainEvent07. It has its own field, so its handlers are
		/// independent of every other event here.
		/// </summary>
		public event System.EventHandler OnResetTransform
		{
			add { System.EventHandler e;
			System.EventHandler d = this.plainEvent07;
			do { e = d; d = Interlocked.CompareExchange(ref this.plainEvent07, (System.EventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { System.EventHandler e;
			System.EventHandler d = this.plainEvent07;
			do { e = d; d = Interlocked.CompareExchange(ref this.plainEvent07, (System.EventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Plain EventHandler stored in plainEvent08.
		/// </summary>
		public event System.EventHandler OnAddSimulation
		{
			add { System.EventHandler e;
			System.EventHandler d = this.plainEvent08;
			do { e = d; d = Interlocked.CompareExchange(ref this.plainEvent08, (System.EventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { System.EventHandler e;
			System.EventHandler d = this.plainEvent08;
			do { e = d; d = Interlocked.CompareExchange(ref this.plainEvent08, (System.EventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Backed by onMouseClicked. The handler type is
		/// _DVIZCore3DEvents_OnMouseClickedEventHandler, so Combine and Remove reject handlers of
		/// any other delegate type at compile time.
		/// </summary>
		public event _DVIZCore3DEvents_OnMouseClickedEventHandler OnMouseClicked
		{
			add { _DVIZCore3DEvents_OnMouseClickedEventHandler e;
			_DVIZCore3DEvents_OnMouseClickedEventHandler d = this.onMouseClicked;
			do { e = d; d = Interlocked.CompareExchange(ref this.onMouseClicked, (_DVIZCore3DEvents_OnMouseClickedEventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { _DVIZCore3DEvents_OnMouseClickedEventHandler e;
			_DVIZCore3DEvents_OnMouseClickedEventHandler d = this.onMouseClicked;
			do { e = d; d = Interlocked.CompareExchange(ref this.onMouseClicked, (_DVIZCore3DEvents_OnMouseClickedEventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Backed by onChangedAnimationPosNID, a field separate from onChangedAnimationPos, so
		/// subscribing to one of these two events does not subscribe to the other.
		/// </summary>
		public event _DVIZCore3DEvents_OnChangedAnimationPosNIDEventHandler OnChangedAnimationPosNID
		{
			add { _DVIZCore3DEvents_OnChangedAnimationPosNIDEventHandler e;
			_DVIZCore3DEvents_OnChangedAnimationPosNIDEventHandler d = this.onChangedAnimationPosNID;
			do { e = d; d = Interlocked.CompareExchange(ref this.onChangedAnimationPosNID, (_DVIZCore3DEvents_OnChangedAnimationPosNIDEventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { _DVIZCore3DEvents_OnChangedAnimationPosNIDEventHandler e;
			_DVIZCore3DEvents_OnChangedAnimationPosNIDEventHandler d = this.onChangedAnimationPosNID;
			do { e = d; d = Interlocked.CompareExchange(ref this.onChangedAnimationPosNID, (_DVIZCore3DEvents_OnChangedAnimationPosNIDEventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

		/// <summary>
		/// Plain EventHandler stored in plainEvent09, with the same lock-free add and remove as
		/// every event above.
		/// </summary>
		public event System.EventHandler OnAddSimulationMulti
		{
			add { System.EventHandler e;
			System.EventHandler d = this.plainEvent09;
			do { e = d; d = Interlocked.CompareExchange(ref this.plainEvent09, (System.EventHandler)Delegate.Combine(e, value), e); }
			while ((object)d !=(object)e); }
			remove { System.EventHandler e;
			System.EventHandler d = this.plainEvent09;
			do { e = d; d = Interlocked.CompareExchange(ref this.plainEvent09, (System.EventHandler)Delegate.Remove(e, value), e); }
			while ((object)d !=(object)e); }
		}

	} 

}

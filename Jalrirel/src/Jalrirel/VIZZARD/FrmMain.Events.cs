/*
 * Declares the public events of the main ribbon form. There is one event for each notification it
 * offers to subscribers, such as document opening and closing, view mode changes, mouse and key
 * input, selection, clash tests and reviews. All are field-like events, so the form owns each
 * backing delegate and outside code can only add or remove handlers.
 */
using System;
using PeldaNo;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, IVIZZARDService
    {
        #region  이벤트 설정
        /// <summary>
        /// Each event here is null until a handler subscribes, so raising one needs a null check,
        /// for example OnInitializedAppEvent?.Invoke(this, EventArgs.Empty).
        /// </summary>
        public event EventHandler OnInitializedAppEvent;
        public event OpenedDocumentEventHandler OnOpenedDocumentEvent;
        public event DrawingDocumentEventHandler OnClosedDrawingDocumentEvent;
        public event DrawingDocumentEventHandler OnOpeningDrawingDocumentEvent;
        public event ProjectionModeChangedEventHandler OnProjectionModeChangedEvent;
        public event NavigationModeChangedEventHandler OnNavigationModeChangedEvent;
        public event MouseClickedEventHandler OnMouseClickedEvent;
        public event FinishedClashTestEventHandler OnFinishedClashTestEvent;
        public event ChangedDocumentTypeEventHandler OnChangedDocumentTypeEvent;
        public event SelectedStateChangedEventHandler OnSelectedStateChangedEvent;
        public event KeysDownEventHandler OnKeysDownEvent;
        public event ChangedModelTabEventHandler OnChangedModelTabEvent;
        public event ChangedCompartmentEventHandler OnChangedCompartmentEvent;
        public event SelectedCompartmentEventHandler OnSelectedCompartmentEvent;
        public event SelectedCompartmentGroupEventHandler OnSelectedCompartmentGroupEvent;
        public event ContextMenuClickEventHandler OnContextMenuClickEvent;
        public event EventHandler OnFinishAvatarAnimationEvent;
        public event EventHandler OnANI_SimulationUploadClickEvent;
        public event EventHandler OnANI_SimulationDownloadClickEvent;
        public event BeforeModelTreeFileLoadEventHandler OnBeforeModelTreeFileLoadEvent;
        public event ChangedSelectionBoxSizeEventHandler OnChangedSelectionBoxSizeEvent;
        public event MouseMoveEventHandler OnMouseMoveEvent;
        /// <summary>
        /// Unlike OnChangedReviewEvent below, this plural form uses plain EventHandler, so its
        /// handlers receive no review-specific data.
        /// </summary>
        public event EventHandler OnChangedReviewsEvent;
        public event ChangedReviewEventHandler OnChangedReviewEvent;
        public event ChangedInputTypeEventHandler OnChangedInputTypeEvent;
        public event ClickedTileEventHandler OnClickedTileEvent;
        #endregion
    }
}

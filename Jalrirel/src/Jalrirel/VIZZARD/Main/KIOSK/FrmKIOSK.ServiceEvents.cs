/*
 * Declares the public events that FrmKIOSK exposes as part of PeldaNo.IVIZZARDService, covering
 * selection, visibility, model tree, document, view mode, mouse, clash test and application
 * lifecycle notifications. Every member here is a field-like event, so its backing delegate is
 * private to the class and only FrmKIOSK's own code can invoke it, while outside code can only add
 * or remove handlers.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using System;
using System.Windows.Forms;

namespace Jalrirel.VIZZARD.Main.KIOSK
{
    [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.ControlAppDomain)]
    public partial class FrmKIOSK : DevExpress.XtraEditors.XtraForm, PeldaNo.IVIZZARDService
    {
        /// <summary>
        /// These events implement PeldaNo.IVIZZARDService, so renaming one or changing its
        /// delegate type breaks add-ins built against that interface. Each stays null until
        /// something subscribes, so raise it through a null-checked copy.
        /// </summary>
        public event PeldaNo.ChangingCompartmentEventHandler OnChangingCompartment;
        public event PeldaNo.ChangingModelTreeCheckEventHander OnChangingModelTreeCheck;
        public event PeldaNo.ModelTreeVisibleChangedEventHandler ModelTreeVisibleChangedEvent;
        public event PeldaNo.ObjectSelectedEventHandler ObjectSelectedEvent;
        /// <summary>
        /// This uses plain System.EventHandler, so handlers get only the sender and EventArgs, with
        /// no selection data in the arguments.
        /// </summary>
        public event System.EventHandler ObjectsSelectedEvent;
        public event PeldaNo.ObjectsVisibleChangedEventHandler ObjectsVisibleChangedEvent;
        public event PeldaNo.ObjectVisibleChangedEventHandler ObjectVisibleChangedEvent;
        public event PeldaNo.ObjectIndexChangedEventHandler ObjectIndexChangedEvent;
        public event PeldaNo.ObjectRemovedEventHandler ObjectRemovedEvent;
        public event PeldaNo.ObjectExpandedEventHandler ObjectExpandedEvent;
        /// <summary>
        /// All three selection-box events share SelectionBoxEventHandler, so a single handler
        /// method with that signature can be attached to any of them.
        /// </summary>
        public event PeldaNo.SelectionBoxEventHandler MouseDragSelectionBoxEvent;
        public event PeldaNo.SelectionBoxEventHandler MouseSelectedSelectionBoxEvent;
        public event PeldaNo.SelectionBoxEventHandler MouseAddSelectedSelectionBoxEvent;
        /// <summary>
        /// This and the three lifecycle events below use System.EventHandler and carry no
        /// event-specific payload.
        /// </summary>
        public event System.EventHandler MouseDeSelectAllSelectionBoxEvent;
        public event System.EventHandler OnClosingApplicationEvent;
        public event System.EventHandler OnClosedDocumentEvent;
        public event System.EventHandler OnInitializedAppEvent;
        public event PeldaNo.OpenedDocumentEventHandler OnOpenedDocumentEvent;
        /// <summary>
        /// Both drawing document events share DrawingDocumentEventHandler, so one handler can serve
        /// opening and closing alike.
        /// </summary>
        public event PeldaNo.DrawingDocumentEventHandler OnClosedDrawingDocumentEvent;
        public event PeldaNo.DrawingDocumentEventHandler OnOpeningDrawingDocumentEvent;
        public event PeldaNo.ProjectionModeChangedEventHandler OnProjectionModeChangedEvent;
        public event PeldaNo.NavigationModeChangedEventHandler OnNavigationModeChangedEvent;
        public event PeldaNo.MouseClickedEventHandler OnMouseClickedEvent;
        public event PeldaNo.FinishedClashTestEventHandler OnFinishedClashTestEvent;
        public event PeldaNo.ChangedDocumentTypeEventHandler OnChangedDocumentTypeEvent;
        public event PeldaNo.SelectedStateChangedEventHandler OnSelectedStateChangedEvent;
    }
}

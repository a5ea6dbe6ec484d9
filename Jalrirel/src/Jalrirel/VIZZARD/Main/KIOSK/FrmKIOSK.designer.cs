using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;

namespace Jalrirel.VIZZARD.Main.KIOSK
{
	public partial class FrmKIOSK : XtraForm
	{
		public event global::PeldaNo.KeysDownEventHandler OnKeysDownEvent;
		public event global::PeldaNo.ChangedModelTabEventHandler OnChangedModelTabEvent;
		public event global::PeldaNo.ChangedCompartmentEventHandler OnChangedCompartmentEvent;
		public event global::PeldaNo.SelectedCompartmentEventHandler OnSelectedCompartmentEvent;
		public event global::PeldaNo.SelectedCompartmentGroupEventHandler OnSelectedCompartmentGroupEvent;
		public event global::PeldaNo.ContextMenuClickEventHandler OnContextMenuClickEvent;
		public event EventHandler OnFinishAvatarAnimationEvent;
		public event EventHandler OnANI_SimulationUploadClickEvent;
		public event EventHandler OnANI_SimulationDownloadClickEvent;
		public event global::PeldaNo.BeforeModelTreeFileLoadEventHandler OnBeforeModelTreeFileLoadEvent;
		public event global::PeldaNo.ChangedSelectionBoxSizeEventHandler OnChangedSelectionBoxSizeEvent;
		public event global::PeldaNo.MouseMoveEventHandler OnMouseMoveEvent;
		public event EventHandler OnChangedReviewsEvent;
		public event global::PeldaNo.ChangedReviewEventHandler OnChangedReviewEvent;
		public event global::PeldaNo.ChangedInputTypeEventHandler OnChangedInputTypeEvent;
		public event global::PeldaNo.ClickedTileEventHandler OnClickedTileEvent;
		public event global::PeldaNo.TileTabChangedEventHandler OnTileTabChangedEvent;
		public event global::PeldaNo.ANI_SimulationPlayTimeEventHandler OnANI_SimulationPlayTimeEvent;
		public event EventHandler OnANI_SimulationStopedEvent;
		public event global::PeldaNo.SelectedReviewItemEventHandler OnSelectedReviewItemEvent;
		public event global::PeldaNo.NearestObjectsByPickingEventHandler OnNearestObjectsByPickingEvent;
		public event global::PeldaNo.NormalVectorByPickingEventHandler OnNormalVectorByPickingEvent;
		public event global::PeldaNo.NearestEdgePointByPickingEventHandler OnNearestEdgePointByPickingEvent;
		public event global::PeldaNo.OsnapPickingItemEventHandler OnOsnapPickingItemEvent;
		public event global::PeldaNo.ObjectMovedEventHandler OnObjectMovedEvent;

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraBars.Docking2010.DocumentManager docManager;
		private DevExpress.XtraBars.BarManager toolbarManager;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView windowsUIView;
		private DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileContainer WindowsTileContainer;
		private DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup pageGroup;
		private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Page page;
		private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Flyout flyout;
		private DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document ucFlyout;
	}
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AxVIZCore3DLib;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using PeldaNo;

namespace Jalrirel.VIZZARD.Main.KIOSK
{
    /// <summary>
    /// The construction of the KIOSK window and the state its other pieces read: the values behind
    /// its properties, the viewer controls it created, the plugin controls shown as tiles, the
    /// exit texts and the stored-date licence check.
    /// </summary>
    public partial class FrmKIOSK
    {
        #region Construction
        /// <summary>
        /// Sets the application path that the plugin list is read from, builds the WindowsUI view
        /// and reports unhandled exceptions through ShowException. The licence is asked for once
        /// the window is shown; plugins (tiles) load only after it is certified.
        /// </summary>
        public FrmKIOSK()
        {
            Configuration.ApplicationRunPath = new FileInfo(Application.ExecutablePath).DirectoryName;

            InitializeComponent();

            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(currentDomain_UnhandledException);
            this.Shown += new EventHandler(FrmKIOSK_Shown);
        }

        /// <summary>
        /// Without a certified licence the licence dialog is shown; when it is cancelled the
        /// application ends.
        /// </summary>
        private void FrmKIOSK_Shown(object sender, EventArgs e)
        {
            if (Configuration.IsCertifyLicense)
                return;

            if (!CertifyLicense())
                Application.Exit();
        }
        #endregion

        #region Property state
        private NavigationModes _NavigationMode;
        private bool _ModelTree;
        private bool _ControlHandle;
        private bool _TouchMode;
        private bool _RepeatMeasure;
        private bool _ScreenFrame;
        private bool _ScreenAxis;
        private bool _ScreenViewToolbar;
        /// <summary>
        /// The default font captured the first time TouchMode is set, restored in mouse mode.
        /// </summary>
        private Font defaultFont;
        #endregion

        #region Controls
        /// <summary>
        /// Raises Opened about 500 ms after Load.
        /// </summary>
        private Timer TimerLoadFile = new Timer();

        /// <summary>
        /// Every viewer control made by Init_VIZCore3D, by its vizcore, so core events can be mapped
        /// back to their control.
        /// </summary>
        private Dictionary<AxVIZCore3D, UserControl> VIZCoreControls = new Dictionary<AxVIZCore3D, UserControl>();

        /// <summary>
        /// The viewer control that the service calls work on (SetVIZCoreControl).
        /// </summary>
        private VIZCore3DControl currentVIZCoreCtrl;

        /// <summary>
        /// The accepted KIOSK plugins, in the order of the plugin list; each becomes a tile.
        /// </summary>
        private List<BelreTro> SHContrls = new List<BelreTro>();
        private List<Control> PlugInControlList = new List<Control>();

        /// <summary>
        /// Texts of the exit question; SetExitMessage replaces them.
        /// </summary>
        private string ExitCaption = "종료";
        private string ExitDescription = "프로그램을 종료 하시겠습니까?";
        #endregion

        #region Events
        public event ObjectRotatedEventHandler OnObjectRotatedEvent;

        /// <summary>
        /// Raised once after the form is shown (see TimerLoadFile_Tick).
        /// </summary>
        private EventHandler Opened { get { return OnInitializedAppEvent; } }
        private ClickedTileEventHandler OnClickedTile { get { return OnClickedTileEvent; } }
        private TileTabChangedEventHandler OnTabChanged { get { return OnTileTabChangedEvent; } }
        private OpenedDocumentEventHandler OnOpenedDocument { get { return OnOpenedDocumentEvent; } }

        // The names the pieces raise the service events by.
        private EventHandler kg { get { return OnClosedDocumentEvent; } }
        private ObjectIndexChangedEventHandler jy { get { return ObjectIndexChangedEvent; } }
        private OpenedDocumentEventHandler ki { get { return OnOpenedDocumentEvent; } }
        private NavigationModeChangedEventHandler km { get { return OnNavigationModeChangedEvent; } }
        private ModelTreeVisibleChangedEventHandler jt { get { return ModelTreeVisibleChangedEvent; } }
        private ChangedInputTypeEventHandler lf { get { return OnChangedInputTypeEvent; } }
        private ProjectionModeChangedEventHandler kl { get { return OnProjectionModeChangedEvent; } }
        #endregion

        #region Tiles
        /// <summary>
        /// Adds a tile for a plugin control to the start screen. The control goes into a document of
        /// the page group (Document.Tag and Tile.Tag hold it), so a click on the tile shows it.
        /// Returns null when the control already has a tile.
        /// </summary>
        private Tile AddTile(TileItemElement element, UserControl uc, TileInfo ti)
        {
            foreach (Tile t in WindowsTileContainer.Items)
            {
                if (t.Tag == uc)
                    return null;
            }

            Document document = new Document();
            document.Caption = string.IsNullOrEmpty(ti.Text) ? uc.Name : ti.Text;
            document.ControlName = uc.Name;
            document.Tag = uc;
            windowsUIView.Documents.Add(document);
            pageGroup.Items.Add(document);

            Tile tile = new Tile();
            tile.Document = document;
            tile.Tag = uc;
            tile.Name = uc.Name;
            tile.Elements.Add(element);
            WindowsTileContainer.Items.Add(tile);

            return tile;
        }
        #endregion

        #region Stored date check
        /// <summary>
        /// The main window's stored-date licence check: false (with the wrong-PC-time message) when
        /// the time saved under the licence registry key lies after the current clock.
        /// </summary>
        private bool CheckRegistryDate()
        {
            return FrmMain.CheckRegistryDate();
        }
        #endregion
    }
}

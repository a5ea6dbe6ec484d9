/*
 * A Windows Forms 3D viewer control built on VIZViewer that keeps a model viewer, a simulation
 * control and rendering and navigation state. The constructor sets defaults, builds the designer
 * layout and subscribes to the base viewer's event. A host form registers itself through
 * SetFormEvent, so that when it closes, the control disconnects its license client if a license
 * server certified the license.
 */
namespace Jalrirel.VIZZARD.Main.KIOSK
{
    using AxVIZCore3DLib;
    using DevExpress.XtraEditors;
    using Simulation.Control;
    using PeldaNo;
    using Jalrirel.License.Core;
    using Jalrirel.VIZZARD.Main;
    using Jalrirel.VIZZARD.Main.SimpleView;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class VIZCore3DControl : VIZViewer
    {
        private bool AutoLoadModelStructure;
        public AxVIZCore3D vizcore;
        private bool UseShapeCache;
        private IContainer components;
        public LicenseClient licenseClient;
        private OpenFileManager openFileManager;
        private PanelControl pcView;
        private Panel pcSimulation;
        public SimulationCtrl simulationCtrl;
        private ReviewVO currentUserViewDrawVO;
        private SplitContainer splitContainer1;
        private RenderModes _RenderMode;
        /// <summary>
        /// Saved render mode and shader options, kept apart from the live _RenderMode value.
        /// </summary>
        private VIZCore3DControl.RenderModeShaderOptionSave _RenderModeShaderOptionSave;
        private ProjectionModes _ControlProjection;
        private NavigationModes _NavigationMode;
        /// <summary>
        /// A second navigation mode field beside the current one, by its name the previous mode.
        /// </summary>
        private NavigationModes _LastNavigationMode;
        private bool _RenderingPhongShading;
        private bool _RenderingShadow;
        private bool _RenderingEnvironmentShading;
        private bool _RenderingPlaneReflection;
        private bool _RenderingSSAO;
        private bool _RenderingSilhouettEdge;
        private bool _RenderingShadowMapping;

        /// <summary>
        /// Sets the render mode to SMOOTH and every optional rendering effect to off before
        /// InitializeComponent runs, so the designer setup starts from known values.
        /// </summary>
        public VIZCore3DControl()
        {
            this.simulationCtrl = new SimulationCtrl();
            this.AutoLoadModelStructure = true;
            this.UseShapeCache = false;
            this.openFileManager = new OpenFileManager();
            this.currentUserViewDrawVO = null;
            this.components = null;
            this._RenderMode = RenderModes.SMOOTH;
            this._RenderingPhongShading = false;
            this._RenderingShadow = false;
            this._RenderingEnvironmentShading = false;
            this._RenderingPlaneReflection = false;
            this._RenderingSSAO = false;
            this._RenderingSilhouettEdge = false;
            this._RenderingShadowMapping = false;
            this.InitializeComponent();
            // Subscribing after InitializeComponent means the handler is attached once the child
            // controls exist.
            base.OnVIZCoreEvent += new VIZViewer.VIZCoreEventHandler(this.VIZCore3DControl_OnVIZCoreEvent);
        }

        /// <summary>
        /// Each of the three overloads attaches the same closing handler, so the control can live
        /// in a kiosk, main or simple view form.
        /// </summary>
        public void SetFormEvent(FrmKIOSK frm)
        {
            frm.FormClosing += new FormClosingEventHandler(this.FrmKIOSK_FormClosing);
        }

        public void SetFormEvent(FrmMain frm)
        {
            frm.FormClosing += new FormClosingEventHandler(this.FrmKIOSK_FormClosing);
        }

        public void SetFormEvent(FrmSimpleView frm)
        {
            frm.FormClosing += new FormClosingEventHandler(this.FrmKIOSK_FormClosing);
        }

        private void FrmKIOSK_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both checks must pass; other license types skip the disconnect.
            if (Configuration.IsCertifyLicense && (Configuration.CertifiedLicenseType == CertifiedLicenseTypes.LICENSE_SERVER))
            {
                try
                {
                    ResponseMessageId id;
                    // The response id is discarded, and any exception is caught so the form still
                    // closes.
                    this.licenseClient.Disconnect(out id);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}

/*
 * Checks, on the shared main window, that the KIOSK form works as an IVIZZARDService host and that
 * the simple viewer reacts to a refused runtime key. The constructor takes a snapshot of each
 * Configuration static the tests change and of the OpenFile3DManager list, and writes a small
 * temporary model. Dispose puts the statics back, refills the manager from the snapshot and
 * deletes the model. Each test sets its mode flags before it constructs its form, then drives that
 * form only through the service calls and assertions shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Jalrirel.License.Core;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Main.KIOSK;
using Jalrirel.VIZZARD.Main.SimpleView;
using PeldaNo;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// The KIOSK window and the simple viewer, created as the start creates them beside the shared
    /// main window. Each test restores the Configuration statics and the open-file list it changes.
    /// </summary>
    [Collection("main window")]
    public sealed class ViewerWindowTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID name keeps repeated or parallel runs from sharing one model file. The file
        /// holds one HULL node with one DECK-01 part, which FindObject and the object maps are
        /// expected to find.
        /// </summary>
        private readonly string model = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".vizxml");
        /// <summary>
        /// xUnit builds a new instance for each test, so these initializers read the statics as
        /// they stand before that test changes them.
        /// </summary>
        private readonly VIZZARD_ENVIRONMENT_FLAGS mode = Configuration.VIZZARD_MODE;
        private readonly bool certified = Configuration.IsCertifyLicense;
        private readonly CertifiedLicenseTypes licenseType = Configuration.CertifiedLicenseType;
        private readonly bool forceKill = Configuration.ForceKillProcess;
        private readonly string runPath = Configuration.ApplicationRunPath;
        private readonly List<string> simpleViewFiles = Configuration.SimpleViewFiles;
        private readonly List<Open3DFileVO> openFiles;

        public ViewerWindowTests()
        {
            // Copies the list by index, from 0 to count minus 1, so that Dispose can restore it
            // after OpenDocument adds the test model.
            openFiles = Enumerable.Range(0, OpenFile3DManager.GetOpenFileCount()).Select(OpenFile3DManager.GetFile).ToList();
            File.WriteAllText(model, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><VIZXML><Model Name=\"Ship\">" +
                "<Node Name=\"HULL\"><Node Name=\"DECK-01\" Type=\"Part\" Material=\"Steel\"/></Node></Model></VIZXML>");
        }

        public void Dispose()
        {
            Configuration.VIZZARD_MODE = mode;
            Configuration.IsCertifyLicense = certified;
            Configuration.CertifiedLicenseType = licenseType;
            Configuration.ForceKillProcess = forceKill;
            Configuration.ApplicationRunPath = runPath;
            Configuration.SimpleViewFiles = simpleViewFiles;
            // Clearing and then re-adding keeps the earlier order. The test model is not in the
            // snapshot, so it drops out.
            OpenFile3DManager.Clear();
            openFiles.ForEach(f => OpenFile3DManager.Add(f));
            File.Delete(model);
        }

        [Fact]
        public void Kiosk_OpenDocumentServiceOpensTheModelInTheViewerItCreated()
        {
            // The OR keeps any flags already set, and the mode is set before the form is
            // constructed.
            Configuration.VIZZARD_MODE |= VIZZARD_ENVIRONMENT_FLAGS.KIOSK_MODE;
            using (FrmKIOSK kiosk = new FrmKIOSK())
            {
                // These license settings are made after construction but before Show and the
                // viewer request.
                Configuration.IsCertifyLicense = true;
                Configuration.CertifiedLicenseType = CertifiedLicenseTypes.NODE_LOCKED_FILE;
                kiosk.Show();
                IVIZZARDService service = kiosk;

                // A plugin asks for the viewer and shows it; the refused runtime key is answered.
                UserControl viewer = service.CreateVIZCoreControl();
                // Creating the viewer under this license setup is expected to raise
                // ForceKillProcess. The flag is cleared here so the later steps run with it off,
                // and Dispose restores the value read at the start.
                Assert.True(Configuration.ForceKillProcess);
                Configuration.ForceKillProcess = false;
                kiosk.Controls.Add(viewer);
                // The condition is never true, so this call only spends its 500 limit handling
                // window messages for the control just added, before SetVIZCoreControl.
                MainWindow.Pump(() => false, 500);
                Assert.True(service.SetVIZCoreControl(viewer));

                // Opening the model must mark the service as having a document and register the
                // path with OpenFile3DManager. FindObject then finds the deck part by its exact
                // name.
                Assert.True(service.OpenDocument(model));
                Assert.True(service.IsOpenDocument());
                Assert.True(OpenFile3DManager.IsOpenedFile(model));
                Assert.Contains(service.FindObject("DECK-01", true, false, false), n => n.NodeName == "DECK-01");

                // Called on another thread, the maps are read on the window's thread and come back to the caller.
                Dictionary<int, NodeVO> byIndex = null, byId;
                Dictionary<int, List<NodeVO>> children;
                System.Threading.Thread plugin = new System.Threading.Thread(() => service.GetAllObjectsMap(out byIndex, out byId, out children));
                plugin.Start();
                // The test thread handles no messages during Join, so the plugin thread, which
                // waits on the window thread, is expected to still be alive after one second.
                Assert.False(plugin.Join(1000));
                // Pumping lets the window thread run the queued read. The plugin thread then ends
                // and the condition becomes true.
                Assert.True(MainWindow.Pump(() => !plugin.IsAlive));
                Assert.Contains(byIndex.Values, n => n.NodeName == "DECK-01");
            }
        }

        [Fact]
        public void Kiosk_CameraKeyServicesListTheSelectedAnimationsCameraKeys()
        {
            Configuration.VIZZARD_MODE |= VIZZARD_ENVIRONMENT_FLAGS.KIOSK_MODE;
            using (FrmKIOSK kiosk = new FrmKIOSK())
            {
                kiosk.Show();
                IVIZZARDService service = kiosk;
                VIZCore3DControl viewer = (VIZCore3DControl)service.CreateVIZCoreControl();
                Configuration.ForceKillProcess = false;
                kiosk.Controls.Add(viewer);
                MainWindow.Pump(() => false, 500);
                Assert.True(service.SetVIZCoreControl(viewer));

                // A key animation with a camera key at 1.5 s and a model-only key, which is no camera key.
                IVIZZARD.SelectAniKeyAnimation(viewer.vizcore, IVIZZARD.CreateNewAniKayAnimation(viewer.vizcore, "Tour"));
                // The key at 1.5 s is kept as TimeSpan ticks of 100 ns each: 1.5 × 10,000,000 =
                // 15,000,000.
                int camera = IVIZZARD.CreateAniKey(viewer.vizcore, 1.5f, true, false);
                IVIZZARD.CreateAniKey(viewer.vizcore, 3f, false, true);

                // Single shows that the model-only key at 3 s is left out of the camera key list.
                SimulationCameraKeyVO key = Assert.Single(service.GetSimulationCameraKeyList());
                Assert.Equal(camera, key.ID);
                Assert.Equal(15000000L, key.Ticks);
                // Looking the key up by its ID gives back the same key.
                Assert.Equal(camera, service.GetSimulationCamerayKey(camera).ID);
            }
        }

        [Fact]
        public void SimpleView_RefusedRuntimeKeyLeavesNoViewerSoTheGivenFilesStayClosed()
        {
            // The mode and the file list are set before construction, because the test makes no
            // calls after it.
            Configuration.VIZZARD_MODE |= VIZZARD_ENVIRONMENT_FLAGS.SIMPLEVIEW_MODE;
            Configuration.SimpleViewFiles = new List<string> { model };
            using (FrmSimpleView view = new FrmSimpleView())
            {
                // With no Show and no later call, construction alone is expected to raise
                // ForceKillProcess, leave VIZCoreCtrl null and leave the listed model unopened.
                Assert.True(Configuration.ForceKillProcess);
                Assert.Null(view.VIZCoreCtrl);
                Assert.False(OpenFile3DManager.IsOpenedFile(model));
            }
        }
    }
}

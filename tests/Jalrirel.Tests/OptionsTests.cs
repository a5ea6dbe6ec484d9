/*
 * Tests the main window's settings path. The options panel changes a form property, and the form's
 * private save and load methods, run by reflection, write and read the application settings file.
 * The user menu load reads the user settings. The constructor copies both settings files, or notes
 * that they were absent, along with three form properties. Dispose writes them all back or deletes
 * the files, so any test may overwrite or delete them freely; the class shares the one main window
 * of its xUnit collection.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Util;
using Xunit;

namespace Jalrirel.Tests
{
    /// <summary>
    /// The configuration panel as the ribbon's settings button opens it: a change is applied by the
    /// panel's own handler, written to the settings file as the window's close writes it, and read
    /// back by the load that the window's constructor runs.
    /// </summary>
    [Collection("main window")]
    public sealed class OptionsTests : IDisposable
    {
        private readonly MainWindow main;
        private readonly string settings;
        private readonly byte[] savedSettings;
        private readonly string userSettings;
        private readonly byte[] savedUserSettings;
        private readonly bool multiThread;
        private readonly bool autoUnload;
        private readonly int normalCylinderSide;

        public OptionsTests(MainWindow main)
        {
            this.main = main;
            // Both settings paths come from a private static _FullFileName field. A null byte copy
            // means the file did not exist before the test.
            settings = (string)typeof(AppConfiguration).GetField("_FullFileName", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            savedSettings = File.Exists(settings) ? File.ReadAllBytes(settings) : null;
            userSettings = (string)typeof(UserConfiguration).GetField("_FullFileName", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            savedUserSettings = File.Exists(userSettings) ? File.ReadAllBytes(userSettings) : null;
            multiThread = main.Form.ClashCheckMultiThread;
            autoUnload = main.Form.AutoUnload;
            normalCylinderSide = main.Form.NormalCylinderSide;
        }

        /// <summary>
        /// File.Delete does not throw for a missing file, so a test that never created the file
        /// still cleans up.
        /// </summary>
        public void Dispose()
        {
            if (savedSettings != null) File.WriteAllBytes(settings, savedSettings);
            else File.Delete(settings);
            if (savedUserSettings != null) File.WriteAllBytes(userSettings, savedUserSettings);
            else File.Delete(userSettings);
            main.Form.ClashCheckMultiThread = multiThread;
            main.Form.AutoUnload = autoUnload;
            main.Form.NormalCylinderSide = normalCylinderSide;
        }

        /// <summary>
        /// Runs a private parameterless instance method of FrmMain by name. GetMethod returns null
        /// for a wrong name, so that fails with NullReferenceException, and an exception thrown
        /// inside the method arrives wrapped in TargetInvocationException.
        /// </summary>
        private void Run(string method)
        {
            typeof(FrmMain).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main.Form, null);
        }

        [Fact]
        public void HomePanel_ChangedSettingIsSavedAndReadBackAtTheNextStart()
        {
            ConfigurationControl panel = main.OpenOptions("rPageHome");
            Assert.True(panel.IsConfigurationShow);

            // Setting the check edit fires the panel's own handler, which must change the form's
            // AutoUnload at once, before any save.
            MainWindow.Field<CheckEdit>(panel, "ckAutoUnload").Checked = !autoUnload;
            Assert.Equal(!autoUnload, main.Form.AutoUnload);

            Run("SaveAppConfiguration");
            // The value is stored as bool.ToString, so it reads "True" or "False".
            Assert.Equal((!autoUnload).ToString(), AppConfiguration.GetAppConfiguration(APPCONFIGURATION_KEYS.HOME_AUTO_UNLOAD.ToString()));

            // Putting the old value back on the form first means the next assertion can only pass
            // if the load read the saved value.
            main.Form.AutoUnload = autoUnload;
            Run("LoadAppConfiguration");
            Assert.Equal(!autoUnload, main.Form.AutoUnload);
            panel.CloseControl();
        }

        [Fact]
        public void HomePanel_CylinderSpinEditsAndFileOpenRadioGroupKeepTheirDesignedHeightInTheScrolledArea()
        {
            ConfigurationControl panel = main.OpenOptions("rPageHome");
            LayoutControl layout = MainWindow.Field<LayoutControl>(panel, "layoutControl2");
            // The condition is never true, so the call serves only as a wait for the layout to
            // settle.
            MainWindow.Pump(() => false, 300);

            // Designed 20 px (a spin edit) and 40 px (two radio buttons) tall, in a page laid out taller than the panel.
            foreach (string name in new[] { "seNormalCylinderSide", "seSmallCylinderSide", "rgUseShapeCache" })
            {
                Control control = MainWindow.Field<Control>(panel, name);
                // rgUseShapeCache must be 40 px tall and the two spin edits 20 px. Each must also
                // be visible and lie inside the layout's display rectangle, and a failure message
                // lists both rectangles.
                Assert.Equal(name == "rgUseShapeCache" ? 40 : 20, control.Height);
                Assert.True(control.Visible && layout.DisplayRectangle.Contains(control.Bounds), name + " " + control.Bounds + " outside " + layout.DisplayRectangle);
            }
            panel.CloseControl();
        }

        [Fact]
        public void UserMenuLoad_ClashMultiThreadFollowsItsOwnSavedSettingAndNotThePermeateCheck()
        {
            // Saved off, with only the permeate check saved (on): the load at the first open keeps
            // it off, though the control's start turned it on.
            main.Form.ClashCheckMultiThread = false;
            Run("SaveAppConfiguration");
            File.Delete(userSettings);
            UserConfiguration.Save(USERCONFIGURATION_KEYS.CLASHRESULT_PERMEATE_CHECK.ToString(), "True");
            // The property is turned on before the load, so only the load can turn it off again.
            main.Form.ClashCheckMultiThread = true;
            Run("LoadUserMenu");
            Assert.False(main.Form.ClashCheckMultiThread);

            // Saved on with no user settings saved: the load turns it on.
            main.Form.ClashCheckMultiThread = true;
            // This is the reverse case: the app settings are saved with the property on, and the
            // user file is removed so no user value is read.
            Run("SaveAppConfiguration");
            File.Delete(userSettings);
            main.Form.ClashCheckMultiThread = false;
            Run("LoadUserMenu");
            Assert.True(main.Form.ClashCheckMultiThread);
        }

        [Fact]
        public void UserMenuLoad_SimulationViewScheduleAndTaskOnlyFollowTheirSavedSettings()
        {
            // Saved off (the video size index saved 0): the load turns both off, though they start on.
            Jalrirel.VIZZARD.Options.SimulationOptions option = Configuration.SimulationOption;
            // The shared option object is swapped for a new one and put back in finally, so later
            // tests get the old one even when an assertion fails.
            Configuration.SimulationOption = new Jalrirel.VIZZARD.Options.SimulationOptions();
            try
            {
                // Deleting the user file first leaves only the four keys written below.
                File.Delete(userSettings);
                UserConfiguration.SaveSimulation(USERCONFIGURATION_KEYS.SIMULATION_INIT.ToString(), "True");
                UserConfiguration.SaveSimulation(USERCONFIGURATION_KEYS.SIMULATION_VIEW_SCHEDULE.ToString(), "False");
                UserConfiguration.SaveSimulation(USERCONFIGURATION_KEYS.SIMULATION_VIEW_TASKONLY.ToString(), "False");
                UserConfiguration.SaveSimulation(USERCONFIGURATION_KEYS.SIMULATION_AVI_TYPE.ToString(), "0");
                Run("LoadUserMenu");
                Assert.False(Configuration.SimulationOption.ViewSchedule);
                Assert.False(Configuration.SimulationOption.ViewTaskOnly);

                // Saved on: the load turns the schedule view back on.
                UserConfiguration.SaveSimulation(USERCONFIGURATION_KEYS.SIMULATION_VIEW_SCHEDULE.ToString(), "True");
                Run("LoadUserMenu");
                Assert.True(Configuration.SimulationOption.ViewSchedule);
            }
            finally { Configuration.SimulationOption = option; }
        }

        [Fact]
        public void MissingSettingsFile_LoadsTheDefaults()
        {
            // With no settings file the load must fall back to NormalCylinderSide 12 and
            // AutoUnload off; the 30 set beforehand shows the load overwrote it. Dispose writes
            // the file back afterwards.
            File.Delete(settings);
            main.Form.NormalCylinderSide = 30;

            Run("LoadAppConfiguration");
            Assert.Equal(12, main.Form.NormalCylinderSide);
            Assert.False(main.Form.AutoUnload);
        }
    }
}

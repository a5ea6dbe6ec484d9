/*
 * Builds a command line for VIZZARD.exe from a set of flag and path properties, then starts the
 * program. The constructor sets the defaults and callers then change properties. ExecuteVIZZARD
 * checks that the executable exists under VIZZARD_PATH, asks GetAruments for the argument string
 * and starts the process without waiting for it. The argument modes exclude each other and are
 * checked in a fixed order: simple mode, then protocol-handler registration, then kiosk, then the
 * normal mode that combines all remaining options.
 */
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;
using System.Security.Principal;

namespace PeldaNo.Utility.ProcessManager
{
    public class LauncherHelper
    {
        /// <summary>
        /// Directory that holds VIZZARD.exe, not the path of the executable itself; ExecuteVIZZARD
        /// appends the file name.
        /// </summary>
        public string VIZZARD_PATH { get; set; }
        public bool EnableDebug { get; set; }
        public bool EnablePlugin { get; set; }
        public string UserDefinePluginXml { get; set; }
        public bool EnableLogo { get; set; }
        public string UserDefineLogoImage { get; set; }
        public bool EnableRibbonItem { get; set; }
        public bool EnableKIOSK { get; set; }
        public bool EnableKIOSKSizable { get; set; }
        public bool RegisterProtocolHandler { get; set; }
        public bool EnableSimple { get; set; }
        public string SimpleFile { get; set; }
        /// <summary>
        /// Read only when EnableSimple is set and SimpleFile is not empty; all entries are joined
        /// into a single /NODE value.
        /// </summary>
        public List<string> SimpleNode { get; set; }
        public string UserDefineArguments { get; set; }
        public bool EnableSkin { get; set; }
        public string SkinNumber { get; set; }
        /// <summary>
        /// With these defaults GetAruments returns an empty string. Plugins, logo and ribbon item
        /// are on, so no /NO switches are emitted, and the empty strings add nothing.
        /// </summary>
        public LauncherHelper()
        {
            this.VIZZARD_PATH = string.Empty;
            this.EnableDebug = false;
            this.EnablePlugin = true;
            this.UserDefinePluginXml = string.Empty;
            this.EnableLogo = true;
            this.UserDefineLogoImage = string.Empty;
            this.EnableRibbonItem = true;
            this.EnableKIOSK = false;
            this.EnableKIOSKSizable = false;
            this.RegisterProtocolHandler = false;
            this.EnableSimple = false;
            this.SimpleFile = string.Empty;
            this.SimpleNode = new List<string>();
            this.UserDefineArguments = string.Empty;
            this.EnableSkin = false;
            this.SkinNumber = string.Empty;
        }

        /// <summary>
        /// Every fragment begins with a space, so the result is either empty or starts with a
        /// space. Example: EnableSimple with SimpleFile C:\m\a.viz and SimpleNode A and B gives '
        /// /SIMPLE /FILE:"C:\m\a.viz"  /NODE:"A&lt;&lt;,&gt;&gt;B"', with two spaces in the middle
        /// because the FILE fragment ends in one.
        /// </summary>
        public string GetAruments()
        {
            string v = string.Empty;
            if (this.EnableSimple)
            {
                // Simple mode ignores every other property. A non-empty SimpleNode with an empty
                // SimpleFile matches none of the three branches, so the result stays empty.
                if (string.IsNullOrEmpty(this.SimpleFile) && this.SimpleNode.Count == 0)
                {
                    v = " /SIMPLE";
                }
                else if (!string.IsNullOrEmpty(this.SimpleFile) && this.SimpleNode.Count == 0)
                {
                    v = string.Format(" /SIMPLE /FILE:\"{0}\" ", this.SimpleFile);
                }
                else if (!string.IsNullOrEmpty(this.SimpleFile) && this.SimpleNode.Count != 0)
                {
                    v = string.Format(" /SIMPLE /FILE:\"{0}\" ", this.SimpleFile);
                    string n = string.Join("<<,>>", this.SimpleNode.ToArray());
                    v += string.Format(" /NODE:\"{0}\"", n);
                }
            }
            else if (this.RegisterProtocolHandler)
            {
                v = " /PROTOCOLHANDLER";
            }
            else if (this.EnableKIOSK)
            {
                // Kiosk mode adds only the sizable suffix, the user arguments and the skin; debug,
                // plugin, logo and ribbon settings are not emitted here.
                v = " /KIOSK";
                if (this.EnableKIOSKSizable)
                {
                    v += ":Sizable";
                }

                if (!string.IsNullOrEmpty(this.UserDefineArguments))
                {
                    v += string.Format(" {0}", this.UserDefineArguments);
                }

                if (this.EnableSkin && !string.IsNullOrEmpty(this.SkinNumber))
                {
                    v += string.Format(" /SKIN:{0}", this.SkinNumber);
                }
            }
            else
            {
                // In normal mode the user arguments come before the generated switches.
                if (!string.IsNullOrEmpty(this.UserDefineArguments))
                {
                    v += string.Format(" {0}", this.UserDefineArguments);
                }

                if (this.EnableDebug)
                {
                    v += " /DEBUG";
                }

                // A plugin XML path is passed only while plugins are enabled, so /NOPLUGIN takes
                // precedence over a set UserDefinePluginXml.
                if (!this.EnablePlugin)
                {
                    v += " /NOPLUGIN";
                }
                else if (this.EnablePlugin && !string.IsNullOrEmpty(this.UserDefinePluginXml))
                {
                    // The plugin and logo values are quoted, so paths containing spaces stay
                    // a single argument.
                    v += string.Format(" /PLUGIN:\"{0}\"", this.UserDefinePluginXml);
                }

                if (!this.EnableLogo)
                {
                    v += " /NOLOGO";
                }
                else if (this.EnableLogo && !string.IsNullOrEmpty(this.UserDefineLogoImage))
                {
                    v += string.Format(" /LOGO:\"{0}\"", this.UserDefineLogoImage);
                }

                if (!this.EnableRibbonItem)
                {
                    v += " /NORIBBONITEM";
                }

                // The skin switch needs both EnableSkin and a non-empty SkinNumber; either one
                // alone adds nothing.
                if (this.EnableSkin && !string.IsNullOrEmpty(this.SkinNumber))
                {
                    v += string.Format(" /SKIN:{0}", this.SkinNumber);
                }
            }

            return v;
        }

        /// <summary>
        /// Returns false without starting anything when VIZZARD_PATH is empty or VIZZARD.exe is
        /// absent there. True means only that the start was requested, not that the program ran
        /// successfully. Exceptions from Process.Start are not caught here.
        /// </summary>
        public bool ExecuteVIZZARD()
        {
            if (string.IsNullOrEmpty(VIZZARD_PATH))
                return false;
            // Example: a VIZZARD_PATH of C:\Apps\Viz gives C:\Apps\Viz\VIZZARD.exe.
            string _temp = string.Format("{0}\\VIZZARD.exe", this.VIZZARD_PATH);
            if (!File.Exists(_temp))
                return false;

            ProcessStartInfo _procinfo = new ProcessStartInfo(_temp);
            _procinfo.Arguments = GetAruments();
            Process.Start(_procinfo);
            return true;
        }
    }
}

/*
 * Reads the plugin XML file and loads two kinds of extension assemblies into the main form.
 * Entries under Plugins are handed to SetPlugin, which builds a hidden dock panel and a ribbon
 * button for each one; entries under BelreTros are instantiated here and kept in SHContrls. A
 * toolkit licence check runs first, and its result relaxes the signature rules for both kinds.
 * LoadPluginConfig must run before any SetPlugin call, because GetDockPanel and AddPluginConfig
 * read the saved key to panel ID map it fills. Rejected assemblies are gathered into one list,
 * shown in a single dialog at the end, and then SetVisiblePluginDockPanel hides stray panels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Security.Permissions;
using System.Timers;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using PeldaNo;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Properties;
using DevExpress.XtraBars;
using Jalrirel.VIZZARD.PluginSignTool;
using Jalrirel.License.Core;
using SignResult = Jalrirel.VIZZARD.PluginSignTool.PluginSignTool.SignResult;

namespace Jalrirel.VIZZARD
{
    /// <summary>
    /// FrmMain class file.
    /// </summary>
    public partial class FrmMain : IVIZZARDService
    {
        /// <summary>
        /// Each event here keeps its handlers by combining them into, or removing them from, a
        /// private delegate field of the form instead of using a field-like event.
        /// </summary>
        public event TileTabChangedEventHandler OnTileTabChangedEvent
        {
            add { ii += value; }
            remove { ii -= value; }
        }

        public event ANI_SimulationPlayTimeEventHandler OnANI_SimulationPlayTimeEvent
        {
            add { ij += value; }
            remove { ij -= value; }
        }

        public event SelectedReviewItemEventHandler OnSelectedReviewItemEvent
        {
            add { ik += value; }
            remove { ik -= value; }
        }

        public event EventHandler OnANI_SimulationStopedEvent
        {
            add { il += value; }
            remove { il -= value; }
        }

        public event NearestObjectsByPickingEventHandler OnNearestObjectsByPickingEvent
        {
            add { im += value; }
            remove { im -= value; }
        }

        public event NormalVectorByPickingEventHandler OnNormalVectorByPickingEvent
        {
            add { io += value; }
            remove { io -= value; }
        }

        public event NearestEdgePointByPickingEventHandler OnNearestEdgePointByPickingEvent
        {
            add { ip += value; }
            remove { ip -= value; }
        }

        public event OsnapPickingItemEventHandler OnOsnapPickingItemEvent
        {
            add { iq += value; }
            remove { iq -= value; }
        }

        public event ObjectMovedEventHandler OnObjectMovedEvent
        {
            add { ir += value; }
            remove { ir -= value; }
        }

        public event ObjectRotatedEventHandler OnObjectRotatedEvent
        {
            add { it += value; }
            remove { it -= value; }
        }

        private void LoadPlugins()
        {
            // With NO_PLUGIN the method returns before the lists below are created, so Plugins
            // stays as it was, which may be null; SavePluginConfig returns early when Plugins is
            // null.
            if (Configuration.VIZZARD_MODE.HasFlag(VIZZARD_ENVIRONMENT_FLAGS.NO_PLUGIN))
            {
                DebugManager.Show("Load Plugins", "NOT LOAD PLUGINS MODE");
                return;
            }
            DebugManager.Show("Load Plugins","Start");
            // The three lists are created anew on every call, so a second call drops what an
            // earlier call had collected.
            Plugins = new List<PluginVO>();

            SHContrls = new List<BelreTro>();

            PlugInControlList = new List<Control>();
            List<UnsignedPluginVO> UnsignedPluginVOs = new List<UnsignedPluginVO>();

            // The custom file name is used only when PLUGIN_CUSTOM_MODE is set and CustomPlugin is
            // not empty. For example, CustomPlugin "A.xml" gives "<run path>\Addins\A.xml";
            // otherwise the path ends in "\Addins\Plugin.xml".
            string PluginRoot = string.Format("{0}\\Addins", Configuration.ApplicationRunPath);
            string PluginXMLPath = string.Empty;
            if (Configuration.VIZZARD_MODE.HasFlag(VIZZARD_ENVIRONMENT_FLAGS.PLUGIN_CUSTOM_MODE) && !string.IsNullOrEmpty(Configuration.CustomPlugin))
                PluginXMLPath = string.Format("{0}\\{1}", PluginRoot, Configuration.CustomPlugin);
            else
                PluginXMLPath = string.Format("{0}\\{1}", PluginRoot, "Plugin.xml");

            DebugManager.Show("Plugin XML", PluginXMLPath);

            // A missing XML file returns before the licence check, LoadPluginConfig and
            // SetVisiblePluginDockPanel, so no saved plugin IDs are read in that case.
            if (!File.Exists(PluginXMLPath))
            {
                DebugManager.Show("Plugin XML : File Not Found", PluginXMLPath);
                return;
            }
            //License Check
            //라이센스 파일이 있는데 Manager 제품만 라이센스 기능을 추가한다.
            string dllFilePath = string.Format("{0}\\PluginSignTool.lic", Configuration.ApplicationRunPath);
            // Becomes true only when the licence file exists, the product is the Manager product,
            // and CertifyLicense returns AUTHENTICATION_SUCCESS. When true, the signature checks
            // for both sections reject only EXPIRATION and LOCK_HARDWARE.
            bool IsExistsLicense = false;

            bool IsExistPluginLicenseFile = File.Exists(dllFilePath);
            // Of the four file and product combinations, only the first certifies anything. The
            // others just log, and when there is neither a file nor the Manager product nothing is
            // logged.
            if (IsExistPluginLicenseFile && Configuration.IsManagerProduct)
            {
                DebugManager.Show("VIZZARD Toolkit License", "File Exist");
                DebugManager.Show("Product Type", "VIZZARD Manager");
                //File Exist
                LicenseClient license = new LicenseClient(LicenseClientModes.NODELOCKED_LICENSE);
                LicenseVO vo = new LicenseVO();
                CertificationResultCodes result = license.CertifyLicense(dllFilePath, ProductTypes.VIZZARD_TOOLKIT, out vo);
                if (result == CertificationResultCodes.AUTHENTICATION_SUCCESS)
                {
                    IsExistsLicense = true;
                    DebugManager.Show("VIZZARD Toolkit License", "OK");
                }
                else
                {
                    // A failed certification shows its result code but does not stop loading.
                    // Plugins are still loaded, only under the stricter rule where a signature
                    // result other than SUCCESS rejects them.
                    ShowException(string.Format("CODE : {0}", result.ToString()), "Plugin License");
                    DebugManager.Show("VIZZARD Toolkit License", "NG");
                }

            }
            else if (IsExistPluginLicenseFile && !Configuration.IsManagerProduct)
            {
                DebugManager.Show("VIZZARD Toolkit License", "File Exist");
                DebugManager.Show("Product Type", "VIZZARD Standard");
            }
            else if (!IsExistPluginLicenseFile && Configuration.IsManagerProduct)
            {
                DebugManager.Show("VIZZARD Toolkit License", "File Not Found");
                DebugManager.Show("Product Type","VIZZARD Manager");
            }

            // LoadPluginConfig adds keys with Dictionary.Add and catches nothing. A duplicate key
            // or a malformed GUID in the config file therefore throws out of LoadPlugins before
            // any plugin is read.
            LoadPluginConfig();


            #region Plugin Section
            // Ignoring comments keeps comment nodes out of the ChildNodes loops below, which read
            // attributes from every child.
            XmlReaderSettings pluginSettings = new XmlReaderSettings();
            pluginSettings.IgnoreComments = true;
            pluginSettings.ValidationType = ValidationType.DTD;

            XmlReader pluginXXmlReader = XmlReader.Create(PluginXMLPath, pluginSettings);

            XmlDocument pluginCXmlDocument = new XmlDocument();
            try
            {
                pluginCXmlDocument.Load(pluginXXmlReader);
            }
            catch (XmlException ex)
            {
                ShowException(ex.Message, "Plugin XmlException");
                return;
            }


            // The root element must be VIZZARDManager. Otherwise the method returns silently and
            // SetVisiblePluginDockPanel is not called.
            XmlNode xMain = pluginCXmlDocument.SelectSingleNode("VIZZARDManager");
            if (xMain == null)
                return;

            XmlNode xPlugins = xMain.SelectSingleNode("Plugins");
            if (xPlugins != null)
            {
                bool isVisible = false;
                // Visible and GroupTitle are read outside any try block. If either is missing,
                // GetNamedItem returns null, reading Value throws, and the exception leaves
                // LoadPlugins. Convert.ToBoolean accepts "true" or "false" in any letter case, and
                // other text throws FormatException.
                isVisible = Convert.ToBoolean(xPlugins.Attributes.GetNamedItem("Visible").Value);
                if (isVisible)
                {
                    string PluginGroupTitle = Convert.ToString(xPlugins.Attributes.GetNamedItem("GroupTitle").Value);
                    rpgPlugins.Visible = true;
                    if (!string.IsNullOrEmpty(PluginGroupTitle))
                        rpgPlugins.Text = PluginGroupTitle;
                    // Each entry has its own try block, so a bad entry is reported and the loop
                    // goes on to the next one. The catch shows the same fixed permission message
                    // for every exception type, for example for a non-numeric ID.
                    for (int i = 0; i < xPlugins.ChildNodes.Count; i++)
                    {
                        try
                        {
                            XmlNode xPlugin = xPlugins.ChildNodes[i];

                            if (xPlugin == null)
                                continue;

                            // Enable is required. A missing attribute throws inside the try block
                            // and is reported by the catch instead of being skipped.
                            if (!Convert.ToBoolean(xPlugin.Attributes.GetNamedItem("Enable").Value))
                                continue;

                            // Entries without a Menu or a DockingWindow child are skipped silently
                            // and are not listed in the rejection dialog.
                            XmlNode xMenu = xPlugin.SelectSingleNode("Menu");
                            if (xMenu == null)
                                continue;

                            XmlNode xDockingWindow = xPlugin.SelectSingleNode("DockingWindow");
                            if (xDockingWindow == null)
                                continue;


                            PluginVO vo = new PluginVO();

                            // Only AssemblyPath, ID, ControlName and Title get a named message
                            // when missing. ImagePath, RelationShowControl and the DockingWindow
                            // attributes are read directly, so if one of them is missing the catch
                            // below reports it.
                            if (xPlugin.Attributes.GetNamedItem("AssemblyPath") == null)
                            {
                                ShowException("[AssemblyPath] is null." , "VIZZARD - Plugin");
                                continue;
                            }
                            vo.AssemblyPath = Convert.ToString(xPlugin.Attributes.GetNamedItem("AssemblyPath").Value);
                            

                            // A missing assembly file is only logged. It is not shown to the user
                            // and is not added to the rejection list.
                            if (!File.Exists(vo.AssemblyPath))
                            {
                                DebugManager.Show("Load Plugin Assembly Path", string.Format("{0} - {1}", vo.AssemblyPath, "File Not Found"));
                                continue;
                            }

                            if (xPlugin.Attributes.GetNamedItem("ID") == null)
                            {
                                ShowException("[ID] is null.", "VIZZARD - Plugin");
                                continue;
                            }
                            vo.ID = Convert.ToInt32(xPlugin.Attributes.GetNamedItem("ID").Value);

                            if (xPlugin.Attributes.GetNamedItem("ControlName") == null)
                            {
                                ShowException("[ControlName] is null.", "VIZZARD - Plugin");
                                continue;
                            }
                            vo.ControlName = Convert.ToString(xPlugin.Attributes.GetNamedItem("ControlName").Value);

                            if (xMenu.Attributes.GetNamedItem("Title") == null)
                            {
                                ShowException("[Title] is null.", "VIZZARD - Plugin");
                                continue;
                            }
                            vo.MenuTitle = Convert.ToString(xMenu.Attributes.GetNamedItem("Title").Value);
                            vo.ImagePath = Convert.ToString(xMenu.Attributes.GetNamedItem("ImagePath").Value);

                            // An absent or empty size gives SMALL. Any integer is cast without a
                            // range check, so "2" becomes (PluginMenuIconSize)2 whether or not a
                            // member has that value. SetPlugin uses LargeGlyph for every value
                            // other than SMALL.
                            if (xMenu.Attributes.GetNamedItem("MenuButtonImageSize") != null)
                            {
                                string NewSize = Convert.ToString(xMenu.Attributes.GetNamedItem("MenuButtonImageSize").Value);
                                if (!string.IsNullOrEmpty(NewSize))
                                {
                                    int Size = Convert.ToInt32(NewSize);
                                    vo.MenuButtonImageSize = (PluginMenuIconSize)Size;
                                }
                                else {
                                    vo.MenuButtonImageSize = PluginMenuIconSize.SMALL;
                                }
                            }
                            else {
                                vo.MenuButtonImageSize = PluginMenuIconSize.SMALL;
                            }
                            string ss = Convert.ToString(xMenu.Attributes.GetNamedItem("RelationShowControl").Value);
                            // Empty entries are dropped, and Convert.ToInt32 allows surrounding
                            // spaces, so "3, 5," gives the IDs 3 and 5. A non-numeric piece
                            // throws, and the catch below reports it for the whole entry.
                            string[] sss = ss.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                            for (int j = 0; j < sss.Length; j++)
                                vo.RelationShowControl.Add(Convert.ToInt32(sss[j]));


                            vo.WindowTitle = Convert.ToString(xDockingWindow.Attributes.GetNamedItem("Title").Value);
                            // Position is cast without a check. A value that SetPlugin's switch
                            // does not list docks the panel on the right.
                            vo.Position = (PlugInPosition)Convert.ToInt32(xDockingWindow.Attributes.GetNamedItem("Position").Value);
                            vo.Width = Convert.ToInt32(xDockingWindow.Attributes.GetNamedItem("Width").Value);

                            // The entry stays in Plugins only when SetPlugin returns true.
                            // SetPlugin catches all of its own exceptions, so no entry is left
                            // behind by a throw. Duplicate IDs are not checked, and the
                            // related-panel lookup in PluginButton_ItemClick takes the first
                            // match.
                            Plugins.Add(vo);

                            bool result = SetPlugin(vo, IsExistsLicense);
                            DebugManager.Show("Load Plugin Assembly Result", string.Format("{0} : {1}", result ? "OK" : "NG", vo.AssemblyPath));
                            if (!result)
                                Plugins.Remove(vo);

                            // Every SetPlugin failure lands in the rejection dialog under its menu
                            // title. That includes load errors, a missing ControlName type and a
                            // failed CheckLicense, not just signature failures.
                            if (!result)
                            {
                                UnsignedPluginVO unsignedVO = new UnsignedPluginVO();
                                unsignedVO.Title = vo.MenuTitle;
                                unsignedVO.Path = vo.AssemblyPath;
                                UnsignedPluginVOs.Add(unsignedVO);
                            }
                        }
                        catch (Exception ex)
                        {
                            ShowException("Plugin 실행에 필요한 권한이 부족합니다. 관리자 권한으로 실행하여 주십시오.", "VIZZARD - Plugin");
                            ShowException(ex);
                        }
                    }
                }
            }


            // This section runs even when Plugins is missing or not visible. Inside the loop the
            // counter ii is a local variable that hides the event field of the same name.
            // Attribute reads in this loop have no try block, so a missing AssemblyPath or Class
            // throws out of the method and skips the dialog and SetVisiblePluginDockPanel.
            XmlNode xBelreTros = xMain.SelectSingleNode("BelreTros");
            for (int ii = 0; xBelreTros != null && ii < xBelreTros.ChildNodes.Count; ii++)
            {
                XmlNode xBelreTro = xBelreTros.ChildNodes[ii];
                string AssemblyPath = Convert.ToString(xBelreTro.Attributes.GetNamedItem("AssemblyPath").Value);
                if (!File.Exists(AssemblyPath))
                {
                    // Unlike the Plugins section, a missing file here is shown to the user. It is
                    // still not added to the rejection list.
                    ShowException(string.Format("File Not Found : {0}", AssemblyPath));
                    continue;
                }
                string Class = Convert.ToString(xBelreTro.Attributes.GetNamedItem("Class").Value);
                BelreTro vo = new BelreTro();
                vo.AssemblyPath = AssemblyPath;
                vo.Class = Class;



                System.Reflection.Assembly assembly = null;
                try
                {
                    assembly = System.Reflection.Assembly.LoadFrom(vo.AssemblyPath);
                }
                catch (ArgumentNullException ex)
                {
                    ShowException(ex, "ArgumentNullException");
                }
                catch (FileNotFoundException ex)
                {
                    ShowException(ex, "FileNotFoundException");
                }
                catch (FileLoadException ex)
                {
                    ShowException(ex, "FileLoadException");
                }
                catch (BadImageFormatException ex)
                {
                    ShowException(ex, "BadImageFormatException");
                }
                catch (System.Security.SecurityException ex)
                {
                    ShowException(ex, "SecurityException");
                }
                catch (ArgumentException ex)
                {
                    ShowException(ex, "ArgumentException");
                }
                catch (PathTooLongException ex)
                {
                    ShowException(ex, "PathTooLongException");
                }
                catch (Exception ex)
                {
                    ShowException(ex, "Exception");
                }
                // Every load exception above has already been reported, so a null assembly only
                // needs to skip the entry.
                if (assembly == null)
                {
                    ShowException(string.Format("Assembly[{0}] is null.", vo.Class));
                    continue;
                }
                // Class must be the namespace-qualified type name. If no type matches, the entry
                // is skipped without any message.
                Type type = assembly.GetType(vo.Class);
                if (type == null)
                {
                    continue;
                }
                bool HasSigned = false;

                SignResult result = PluginSignTool.PluginSignTool.CheckSign(assembly);


                // This follows the same rule as SetPlugin. For VIZZARD, and for DAView with POMIT,
                // a licensed install rejects only EXPIRATION and LOCK_HARDWARE, so FAIL passes.
                // Without the licence only SUCCESS passes. Every other product accepts the
                // assembly whatever CheckSign returned.
                if (Configuration.ProductMajorType == ProductMajorTypes.VIZZARD)
                {
                    if (IsExistsLicense)
                    {
                        if (result == SignResult.EXPIRATION || result == SignResult.LOCK_HARDWARE)
                            HasSigned = false;
                        else
                            HasSigned = true;
                    }
                    else
                    {
                        if (result == SignResult.SUCCESS)
                            HasSigned = true;
                        else
                            HasSigned = false;
                    }
                }
                else if (Configuration.ProductMajorType == ProductMajorTypes.DAView && Configuration.CustomizeFeature == CustomizeFeatures.POMIT)
                {
                    if (IsExistsLicense)
                    {
                        if (result == SignResult.EXPIRATION || result == SignResult.LOCK_HARDWARE)
                            HasSigned = false;
                        else
                            HasSigned = true;
                    }
                    else
                    {
                        if (result == SignResult.SUCCESS)
                            HasSigned = true;
                        else
                            HasSigned = false;
                    }
                }

                else
                    HasSigned = true;

                try
                {

                    // The interface is matched by its full name string, and the constructor must
                    // take exactly one IVIZZARDService. The form itself is passed as that
                    // argument.
                    if ((type.GetInterface("PeldaNo.IEntryConnector") != null) &&
                        (type.GetConstructor(new Type[] { typeof(IVIZZARDService) }) != null)
                        && HasSigned)
                    {
                        vo.Control =
                                        type.Assembly.CreateInstance(type.ToString(),
                                                false,
                                                System.Reflection.BindingFlags.CreateInstance,
                                                null,
                                                new object[] { this },
                                                null,
                                                null);
                    }
                    else
                    {
                        // Each unmet condition gets its own message, so one type can produce up to
                        // three. Only a signature failure puts the entry in the rejection list; a
                        // signed type that lacks the interface or the constructor is reported but
                        // not listed.
                        if (type.GetInterface("PeldaNo.IEntryConnector") == null)
                        {
                            ShowException(string.Format("Interface is null - {0}", vo.Class));
                        }
                        if (type.GetConstructor(new Type[] { typeof(IVIZZARDService) }) == null)
                        {
                            ShowException(string.Format("Constructor is error - {0}", vo.Class));
                        }

                        if (!HasSigned)
                        {
                            if (result == SignResult.FAIL)
                                ShowException(string.Format("{0} - {1}", "License Fail", vo.Class), "Unsigned Plugin");
                            else if (result == SignResult.EXPIRATION)
                                ShowException(string.Format("{0} - {1}", "License Expiration", vo.Class), "Unsigned Plugin");
                            else if (result == SignResult.LOCK_HARDWARE)
                                ShowException(string.Format("{0} - {1}", "Unauthorized hardware ", vo.Class), "Unsigned Plugin");
                            else
                                ShowException(string.Format("Unsigned Plugin - {0}", vo.Class));
                        }

                        if (!HasSigned)
                        {
                            UnsignedPluginVO unsignedVO = new UnsignedPluginVO();
                            unsignedVO.Title = vo.Class;
                            unsignedVO.Path = vo.AssemblyPath;
                            UnsignedPluginVOs.Add(unsignedVO);
                        }

                        continue;

                    }
                    //License Check
                    var mobj_CheckLicense = type.GetMethod("CheckLicense");
                    // CheckLicense is optional, and a type without it passes. When present, it is
                    // called with the product type as an int and must return bool. An exception is
                    // reported and leaves the result false, and an overloaded CheckLicense makes
                    // GetMethod throw into the outer catch.
                    bool result_mobj_CheckLicense = false;
                    if (mobj_CheckLicense != null)
                    {
                        try
                        {
                            object obj = mobj_CheckLicense.Invoke(vo.Control, new object[] { (int)Configuration.ProductType });
                            result_mobj_CheckLicense = (bool)obj;
                            DebugManager.Show("Load Plugins", string.Format("Plugin License Function Result : {0}", result_mobj_CheckLicense ? "OK" : "NG"));
                        }
                        catch (Exception ex)
                        {
                            ShowException(ex);
                        }
                    }
                    else
                    {
                        result_mobj_CheckLicense = true;
                    }

                    // Only an instance that is both signed and licensed is kept in SHContrls. An
                    // instance that fails CheckLicense is only logged and is not added to the
                    // rejection list.
                    if (HasSigned && result_mobj_CheckLicense)
                    {
                        DebugManager.Show("Load Plugin Assembly Result", string.Format("OK : {0}", vo.Class));
                        SHContrls.Add(vo);
                    }
                    else
                    {
                        DebugManager.Show("Load Plugin Assembly Result", string.Format("NG : {0}", vo.Class));
                    }

                    if (!HasSigned)
                    {
                        UnsignedPluginVO unsignedVO = new UnsignedPluginVO();
                        unsignedVO.Title = vo.Class;
                        unsignedVO.Path = vo.AssemblyPath;
                        UnsignedPluginVOs.Add(unsignedVO);
                    }
                    
                }
                catch (Exception ex)
                {
                    ShowException(ex);
                }
            }

            // One modal dialog lists every rejected entry from both sections, and loading waits
            // until it is closed.
            if (UnsignedPluginVOs.Count != 0)
            {
                FrmUnsignedModules FrmUnsignedModules = new FrmUnsignedModules(UnsignedPluginVOs);
                FrmUnsignedModules.ShowDialog();
            }
            // This runs last because it decides which dock panels to hide by comparing them with
            // the panels of the plugins now in Plugins.
            SetVisiblePluginDockPanel();
            #endregion
        }
    }
}

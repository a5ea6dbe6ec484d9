/*
 * Loads plug-in assemblies into the main form, hosts each one's control in a dock panel with a
 * check button in the plug-in ribbon group, and sets up the section ribbon controls. SetPlugin
 * loads and signature-checks an assembly, gets a dock panel through GetDockPanel, creates the
 * control, runs its optional CheckLicense, then builds the button and records the plug-in key to
 * panel ID mapping through AddPluginConfig. The dictionary dicPlugin is the shared state:
 * LoadPluginConfig fills it from XML so that saved panel IDs are found again, and SavePluginConfig
 * writes it back together with the dock layout. ReflashDockManagerPlugin restores a saved layout,
 * re-docks the plug-in panels, hides other non-built-in panels and re-clicks the buttons that were
 * checked. The section helpers enable or disable ribbon groups for each section mode and copy a
 * section's state into its controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Jalrirel.VIZZARD.Interface;
using PeldaNo;
using SignResult = Jalrirel.VIZZARD.PluginSignTool.PluginSignTool.SignResult;
namespace Jalrirel.VIZZARD
{
    /// <remarks>
    /// Plug-in 관련 함수
    /// </remarks>
    public partial class FrmMain : IVIZZARDService
    {
        /// <summary>
        /// Returns true only when the assembly loads, passes the signature rules, holds a type
        /// whose full name equals ControlName, implements IEntryConnector and has a constructor
        /// taking IVIZZARDService, and that type's license check passes. The dock panel is created
        /// before the control and license checks, so a later failure leaves a hidden panel behind.
        /// Every failure is shown to the user and gives false.
        /// </summary>
        private bool SetPlugin(PluginVO item, bool enableToolkitLicense)
        {
            try
            {
                DebugManager.Show("Load Plugin Assembly", item.AssemblyPath);

                // Each load error is reported and leaves assembly null, which the check below
                // turns into a false result.
                Assembly assembly = null;
                try
                {
                    assembly = Assembly.LoadFrom(item.AssemblyPath);
                }
                catch (ArgumentNullException ae)
                {
                    ShowException(ae, "ArgumentNullException");
                }
                catch (FileNotFoundException fe)
                {
                    ShowException(fe, "FileNotFoundException");
                }
                catch (FileLoadException fle)
                {
                    ShowException(fle, "FileLoadException");
                }
                catch (BadImageFormatException bie)
                {
                    ShowException(bie, "BadImageFormatException");
                }
                catch (SecurityException se)
                {
                    ShowException(se, "SecurityException");
                }
                catch (ArgumentException ae)
                {
                    ShowException(ae, "ArgumentException");
                }
                catch (PathTooLongException ple)
                {
                    ShowException(ple, "PathTooLongException");
                }
                catch (Exception ex)
                {
                    ShowException(ex, "Exception");
                }
                if (assembly == null)
                    return false;
                // If any type in the assembly cannot be loaded, GetTypes throws; that exception
                // reaches the outer catch and the method returns false.
                var types = assembly.GetTypes();

                //PlugIn의 라이센스 체크 결과
                bool bLicense = false;

                #region 서명 체크
                var result = Jalrirel.VIZZARD.PluginSignTool.PluginSignTool.SignResult.SUCCESS;
                result = Jalrirel.VIZZARD.PluginSignTool.PluginSignTool.CheckSign(assembly);
                // Signatures are enforced only for VIZZARD, and for DAView with the POMIT
                // customisation; any other configuration accepts any CheckSign result.
                if (Configuration.ProductMajorType == ProductMajorTypes.VIZZARD)
                {
                    // Without a toolkit license, any result other than SUCCESS rejects the
                    // plug-in, and the message names the reason: FAIL, EXPIRATION, LOCK_HARDWARE,
                    // or just the path for any other value.
                    if (!enableToolkitLicense && result != SignResult.SUCCESS)
                    {
                        if (result == SignResult.FAIL)
                            ShowException(string.Format("{0} - {1}", "License Fail", item.AssemblyPath)
                                    , "Unsigned Plugin");
                        else if (result == SignResult.EXPIRATION)
                            ShowException(string.Format("{0} - {1}", "License Expiration", item.AssemblyPath)
                                    , "Unsigned Plugin");
                        else if (result == SignResult.LOCK_HARDWARE)
                            ShowException(string.Format("{0} - {1}", "Unauthorized hardware ", item.AssemblyPath)
                                    , "Unsigned Plugin");
                        else
                            ShowException(item.AssemblyPath, "Unsigned Plugin");
                        return false;
                    }
                    // With a toolkit license, a FAIL result is accepted, but an expired license or
                    // a hardware lock still rejects the plug-in.
                    if (enableToolkitLicense)
                    {
                        if (result == SignResult.EXPIRATION)
                        {
                            ShowException(string.Format("{0} - {1}", "License Expiration", item.AssemblyPath)
                                    , "Unsigned Plugin");
                            return false;
                        }
                        if (result == SignResult.LOCK_HARDWARE)
                        {
                            ShowException(string.Format("{0} - {1}", "Unauthorized hardware ", item.AssemblyPath)
                                    , "Unsigned Plugin");
                            return false;
                        }
                    }
                }
                else if (Configuration.ProductMajorType == ProductMajorTypes.DAView && Configuration.CustomizeFeature == CustomizeFeatures.POMIT)
                {
                    // Same rules as the VIZZARD branch above, with the same messages.
                    if (!enableToolkitLicense && result != SignResult.SUCCESS)
                    {
                        if (result == SignResult.FAIL)
                            ShowException(string.Format("{0} - {1}", "License Fail", item.AssemblyPath)
                                    , "Unsigned Plugin");
                        else if (result == SignResult.EXPIRATION)
                            ShowException(string.Format("{0} - {1}", "License Expiration", item.AssemblyPath)
                                    , "Unsigned Plugin");
                        else if (result == SignResult.LOCK_HARDWARE)
                            ShowException(string.Format("{0} - {1}", "Unauthorized hardware ", item.AssemblyPath)
                                    , "Unsigned Plugin");
                        else
                            ShowException(item.AssemblyPath, "Unsigned Plugin");
                        return false;
                    }
                    if (enableToolkitLicense)
                    {
                        if (result == SignResult.EXPIRATION)
                        {
                            ShowException(string.Format("{0} - {1}", "License Expiration", item.AssemblyPath)
                                    , "Unsigned Plugin");
                            return false;
                        }
                        if (result == SignResult.LOCK_HARDWARE)
                        {
                            ShowException(string.Format("{0} - {1}", "Unauthorized hardware ", item.AssemblyPath)
                                    , "Unsigned Plugin");
                            return false;
                        }
                    }
                }
                
                
                #endregion

                #region DocPanel 처리
                // Right is the default, used when Position matches none of the five cases.
                DevExpress.XtraBars.Docking.DockingStyle position = DevExpress.XtraBars.Docking.DockingStyle.Right;
                switch (item.Position)
                {
                    case PlugInPosition.TOP:
                        position = DevExpress.XtraBars.Docking.DockingStyle.Top;
                        break;
                    case PlugInPosition.LEFT:
                        position = DevExpress.XtraBars.Docking.DockingStyle.Left;
                        break;
                    case PlugInPosition.RIGHT:
                        position = DevExpress.XtraBars.Docking.DockingStyle.Right;
                        break;
                    case PlugInPosition.BOTTOM:
                        position = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
                        break;
                    case PlugInPosition.FLOAT:
                        position = DevExpress.XtraBars.Docking.DockingStyle.Float;
                        break;
                }
                // The panel is created hidden inside one update batch; it only becomes visible
                // later through the plug-in button or ShowPlugin.
                dockManager.BeginUpdate();
                // Reuses the panel whose ID was saved under this key in dicPlugin, for example one
                // restored from the layout file; otherwise it adds a new panel on the chosen side.
                DevExpress.XtraBars.Docking.DockPanel dpPlugin = GetDockPanel(item.KeyString, position);
                dpPlugin.Text = item.WindowTitle;
                dpPlugin.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                dockManager.EndUpdate();

                #region Assembly
                // Full type names are unique within an assembly, so at most one type matches. If
                // none matches, bLicense stays false and the method returns false below.
                foreach (Type t in types)
                {
                    if (t.ToString().Equals(item.ControlName))
                    {
                        if (t.GetInterface(typeof(IEntryConnector).FullName) != null && t.GetConstructor(new Type[] { typeof(IVIZZARDService) }) != null)
                        {
                            Control ctrlPlugIn;
                            try
                            {
                                // Creates the control with this form as the only constructor
                                // argument, with a case-sensitive type name.
                                ctrlPlugIn = (Control)t.Assembly.CreateInstance(t.ToString(), false, BindingFlags.CreateInstance
                                                                                , null, new object[] { this }, null, null);
                            }
                            catch (ArgumentException ae)
                            {
                                ShowException(ae, "ArgumentException");
                                return false;
                            }
                            catch (MissingMethodException me)
                            {
                                ShowException(me, "MissingMethodException");
                                return false;
                            }
                            catch (BadImageFormatException bie)
                            {
                                ShowException(bie, "BadImageFormatException");
                                return false;
                            }
                            catch (Exception e)
                            {
                                ShowException(e, "Exception");
                                return false;
                            }
                            // The control is stored and placed in the panel before the license
                            // check, so an unlicensed control is still parented to the hidden
                            // panel.
                            item.PluginControl = ctrlPlugIn;

                            ctrlPlugIn.Dock = DockStyle.Fill;
                            dpPlugin.ControlContainer.Controls.Add(ctrlPlugIn);

                            //라이센스 체크
                            MethodInfo method = t.GetMethod("CheckLicense");
                            // A public CheckLicense method, found by name, is called with the
                            // product type as an int and must return a bool. Any exception,
                            // including a failed cast of the result, counts as not licensed.
                            if (method != null)
                            {
                                try
                                {
                                    var invoke = method.Invoke(ctrlPlugIn, new object[] { (int)Configuration.ProductType });
                                    bLicense = (bool)invoke;

                                    DebugManager.Show("Load Plugins", string.Format("Plugin License Function Result : {0}", bLicense ? "OK" : "NG"));
                                }
                                catch (Exception ce)
                                {
                                    bLicense = false;
                                }
                            }
                            else
                            {
                                //라이센스 체크 메소드가 없다면 통과.
                                bLicense = true;
                            }
                            // Only licensed controls go into PlugInControlList.
                            if (bLicense)
                                PlugInControlList.Add(ctrlPlugIn);
                        }
                    }
                }
                #endregion
                if (!bLicense)
                    return false;
                #endregion

                #region Plugin 버튼 처리
                // The PluginVO is stored in both the button's Tag and the panel's Tag so that the
                // click handler and the close handler can find the plug-in from either side.
                DevExpress.XtraBars.BarCheckItem btnPlugin = new DevExpress.XtraBars.BarCheckItem();
                btnPlugin.Caption = item.MenuTitle;
                btnPlugin.Tag = item;
                btnPlugin.Checked = false;

                item.MenuButtonControl = btnPlugin;
                item.DockPanel = dpPlugin;
                dpPlugin.Tag = item;

                //아이콘이 있으면
                if (File.Exists(item.ImagePath))
                {
                    // An icon that cannot be read is reported but does not stop the load; the
                    // button just has no image.
                    try
                    {
                        //읽는다
                        System.Drawing.Image icon = System.Drawing.Image.FromFile(item.ImagePath);
                        //사이즈에 따른 처리
                        if (item.MenuButtonImageSize == PluginMenuIconSize.SMALL)
                        {
                            // SMALL sets the normal glyph; any other size sets the large glyph.
                            btnPlugin.Glyph = icon;
                        }
                        else
                        {
                            btnPlugin.LargeGlyph = icon;
                        }
                    }
                    catch (Exception ie)
                    {
                        ShowException(ie);
                    }
                }

                //플러그인 버튼을 라벨에 추가.
                rpgPlugins.ItemLinks.Add(btnPlugin);
                #endregion

                // Handlers are attached only after every check has passed, so a rejected plug-in's
                // panel has no close handler.
                btnPlugin.ItemClick += PluginButton_ItemClick;
                dpPlugin.ClosedPanel += dpPlugin_ClosedPanel;

                // Records the key to panel ID pair unless the key is already present, so an ID
                // loaded from the plug-in config is kept.
                AddPluginConfig(item);
                return true;
            }
            catch (Exception ie)
            {
                // Catches anything not handled above, including GetTypes failures and invalid
                // casts, and reports it as a failed load.
                DebugManager.Show("Plugin Load Assembly Exception", ie.Message);
                ShowException(ie);
                return false;
            }
        }
        /// <summary>
        /// Matches an existing panel by the plug-in's window title. When one is found, SetPosition
        /// is set so that ShowPlugin keeps that panel's width instead of applying the plug-in's own
        /// width. If nothing matches, a new panel is added at the given side.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel GetDockPanel(PeldaNo.PluginVO item, DevExpress.XtraBars.Docking.DockingStyle dockingStyle)
        {
            for (int i = 0; i < dockManager.Panels.Count; i++)
            {
                var panel = dockManager.Panels[i];
                if (item.WindowTitle.Equals(panel.Text))
                {
                    item.SetPosition = true;//중복되어서 위치를 설정해줘서 지정 위치가 아니라 그 뒤에 설정되어있는 값을 적용.
                    return panel;
                }
            }
            return this.dockManager.AddPanel(dockingStyle);
        }
        /// <summary>
        /// Returns the first panel whose ID equals the Guid saved in dicPlugin under strKey. If the
        /// key is missing or no ID matches, a new panel is added at the given side.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel GetDockPanel(string strKey, DevExpress.XtraBars.Docking.DockingStyle dockingStyle)
        {
            for (int i = 0; i < dockManager.Panels.Count; i++)
            {
                var panel = dockManager.Panels[i];
                if (dicPlugin.ContainsKey(strKey))
                {
                    //Saved ID
                    if (dicPlugin[strKey].Equals(panel.ID))
                    {
                        return panel;
                    }
                }
            }
            return this.dockManager.AddPanel(dockingStyle);
        }
        /// <summary>
        /// Same lookup as the overload above, but returns null instead of creating a panel.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel GetDockPanel(string strKey)
        {
            for (int i = 0; i < dockManager.Panels.Count; i++)
            {
                var panel = dockManager.Panels[i];
                if (dicPlugin.ContainsKey(strKey))
                {
                    //Saved ID
                    if (dicPlugin[strKey].Equals(panel.ID))
                    {
                        return panel;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Runs two passes over dockManager.Panels. The first pass finds built-in panels, known by
        /// a fixed list of names, that sit inside another container panel and records that
        /// container's index. The second pass leaves built-in panels alone and sets Hidden on any
        /// other panel that is neither a plug-in's panel nor one of the recorded containers. If
        /// Plugins is empty, the inner loop never runs and no panel is hidden.
        /// </summary>
        private void SetVisiblePluginDockPanel()
        {
            List<int> indexList = new List<int>();
            for (int i = 0; i < dockManager.Panels.Count; i++)
            {
                var panel = dockManager.Panels[i];
                if ((panel.Name.Equals(@"dockPanelProperty") == true) ||
                    (panel.Name.Equals(@"dockPanelClashTest") == true) ||
                    (panel.Name.Equals(@"dockPanelView") == true) ||
                    (panel.Name.Equals(@"dockPanelClashTestResult") == true) ||
                    (panel.Name.Equals(@"dockPanelHidden") == true) ||
                    (panel.Name.Equals(@"dockPanelSection") == true) ||
                    (panel.Name.Equals(@"dockPanelComments") == true) ||
                    (panel.Name.Equals(@"dockPanelGroup") == true) ||
                    (panel.Name.Equals(@"dockPanelClashTestInput") == true) ||
                    (panel.Name.Equals(@"dockPanelFastSearch") == true) ||
                    (panel.Name.Equals(@"dockPanelMarkup") == true) ||
                    (panel.Name.Equals(@"dockPanelAnimation") == true) ||
                    (panel.Name.Equals(@"dockPanelAnimationList") == true) ||
                    (panel.Name.Equals(@"dockPanelClashResultPart") == true) ||
                    (panel.Name.Equals(@"dockPanelMove") == true) ||
                    (panel.Name.Equals(@"dockPanelRotate") == true) ||
                    (panel.Name.Equals(@"dockPanelAnimationList2") == true) ||
                    (panel.Name.Equals(@"dockPanelAnimation2") == true) ||
                    (panel.Name.Equals(@"dpOutlineSearch") == true) ||
                    (panel.Name.Equals(@"dockPanelMarkup2D") == true) || 
                    (panel.Name.Equals(@"dockPanelView2D") == true) ||
                    (panel.Name.Equals(@"dockPanelAvatarPath") == true) ||
                    panel.Name.Equals(@"dockPanelSimulation"))
                {
                    if (panel.ParentPanel != null)
                    {
                        // A panel that is its own parent is skipped, so only real container panels
                        // are recorded.
                        if (panel.ParentPanel.Equals(panel) == false)
                        {
                            for (int j = 0; j < dockManager.Panels.Count; j++)
                            {
                                if (panel.ParentPanel.Equals(dockManager.Panels[j]))
                                {
                                    indexList.Add(j);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // The indices recorded above are positions in dockManager.Panels, so the panel list
            // must not change between the two passes.
            for (int i = 0; i < dockManager.Panels.Count; i++)
            {
                var panel = dockManager.Panels[i];

                if ((panel.Name.Equals(@"dockPanelProperty") == true) ||
                    (panel.Name.Equals(@"dockPanelClashTest") == true) ||
                    (panel.Name.Equals(@"dockPanelView") == true) ||
                    (panel.Name.Equals(@"dockPanelClashTestResult") == true) ||
                    (panel.Name.Equals(@"dockPanelHidden") == true) ||
                    (panel.Name.Equals(@"dockPanelSection") == true) ||
                    (panel.Name.Equals(@"dockPanelComments") == true) ||
                    (panel.Name.Equals(@"dockPanelGroup") == true) ||
                    (panel.Name.Equals(@"dockPanelClashTestInput") == true) ||
                    (panel.Name.Equals(@"dockPanelFastSearch") == true) ||
                    (panel.Name.Equals(@"dockPanelMarkup") == true) ||
                    (panel.Name.Equals(@"dockPanelAnimation") == true) ||
                    (panel.Name.Equals(@"dockPanelAnimationList") == true) ||
                    (panel.Name.Equals(@"dockPanelClashResultPart") == true) ||
                    (panel.Name.Equals(@"dockPanelMove") == true) ||
                    (panel.Name.Equals(@"dockPanelRotate") == true) ||
                    (panel.Name.Equals(@"dockPanelAnimationList2") == true) ||
                    (panel.Name.Equals(@"dockPanelAnimation2") == true) ||
                    (panel.Name.Equals(@"dpOutlineSearch") == true) ||
                    (panel.Name.Equals(@"dockPanelMarkup2D") == true) ||
                    (panel.Name.Equals(@"dockPanelView2D") == true) ||
                    (panel.Name.Equals(@"dockPanelAvatarPath") == true) ||
                    (panel.Name.Equals(@"dockPanelSimulation") == true))
                {

                }
                else
                {
                    bool bExist = false;
                    for (int j = 0; j < Plugins.Count; j++)
                    {
                        var plugin = Plugins[j];
                        var plPanel = (DevExpress.XtraBars.Docking.DockPanel)plugin.DockPanel;
                        // Panels are matched by ID, not by reference, to find the panel that
                        // belongs to each plug-in.
                        if (plPanel.ID == panel.ID)
                        {
                            bExist = true;
                            break;
                        }
                        else
                        {
                            for (int k = 0; k < indexList.Count; k++)
                            {
                                if (indexList[k] == i)
                                {
                                    bExist = true;
                                    break;
                                }
                            }
                            if (bExist == true)
                            {
                                break;
                            }
                        }
                        if(bExist == false)
                        {
                            panel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Makes the plug-in's panel visible and checks its button. The width fix runs only the
        /// first time a plug-in is shown, guarded by AppliedWidth; exceptions are reported, not
        /// rethrown.
        /// </summary>
        private void ShowPlugin(PeldaNo.PluginVO plugin)
        {
            try
            {
                DevExpress.XtraBars.Docking.DockPanel dockPanel = (DevExpress.XtraBars.Docking.DockPanel)plugin.DockPanel;
                dockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;//보이는지
                ((DevExpress.XtraBars.BarCheckItem)plugin.MenuButtonControl).Checked = true;
                //여러개의 플러그인이 동시에 나타났을때 너비가 잘못 설정되는 문제가 발생한다.
                //최대한 처음 한번 너비를 설정하고 다음에는 너비 설정을 하지 못하게 하여 문제를 해결한다.
                if (plugin.AppliedWidth == false)
                {
                    // Other visible plug-in panels are hidden while the width is set and then made
                    // visible again, in the order they were collected.
                    List<DevExpress.XtraBars.Docking.DockPanel> panelList = new List<DockPanel>();
                    foreach (var item in Plugins)
                    {
                        if (item == plugin)
                            continue;
                        if (((DevExpress.XtraBars.Docking.DockPanel)item.DockPanel).Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                        {
                            ((DevExpress.XtraBars.Docking.DockPanel)item.DockPanel).Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                            panelList.Add((DevExpress.XtraBars.Docking.DockPanel)item.DockPanel);
                        }
                    }
                    // SetPosition means the panel was taken from an existing layout, so its
                    // current width is kept.
                    if(plugin.SetPosition == false)
                        dockPanel.Width = plugin.Width;
                    plugin.AppliedWidth = true;
                    foreach (var item in panelList)
                        item.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// A checked button shows the plug-in and every plug-in whose ID is in its
        /// RelationShowControl list. An unchecked button hides the plug-in, and unchecks and hides
        /// those related plug-ins. IDs with no matching plug-in are skipped. All panel changes
        /// happen inside one dockManager update batch.
        /// </summary>
        private void PluginButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                dockManager.BeginUpdate();
                if (e.Item is DevExpress.XtraBars.BarCheckItem)
                {
                    DevExpress.XtraBars.BarCheckItem btn = (DevExpress.XtraBars.BarCheckItem)e.Item;
                    //Tag 에 담아놓은 플러그인 정보 추출
                    PluginVO plugin = (PluginVO)e.Item.Tag;

                    DevExpress.XtraBars.Docking.DockPanel dockPanel = (DevExpress.XtraBars.Docking.DockPanel)plugin.DockPanel;

                    //버튼이 눌렸다면
                    if (btn.Checked)
                    {
                        //해당 DockPanel의 Visibility를 true로 한다.
                        ShowPlugin(plugin);
                        //이전 너비를 기억할 수 있기 때문에 문제가 생긴다.
                        for (int i = 0; i < plugin.RelationShowControl.Count; i++)
                        {
                            // If several plug-ins share an ID, only the first one is shown.
                            var pl = Plugins.Where(h => h.ID == plugin.RelationShowControl[i]).FirstOrDefault();
                            if (pl == null)
                                continue;
                            ShowPlugin(pl);
                        }
                    }
                    //눌리지 않았다면
                    else
                    {
                        //Visibility를 false로 해서 숨긴다
                        dockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                        for (int i = 0; i < plugin.RelationShowControl.Count; i++)
                        {
                            var pl = Plugins.Where(h => h.ID == plugin.RelationShowControl[i]).FirstOrDefault();
                            if (pl == null)
                                continue;
                            ((DevExpress.XtraBars.BarCheckItem)pl.MenuButtonControl).Checked = false;
                            ((DevExpress.XtraBars.Docking.DockPanel)pl.DockPanel).Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                        }
                    }
                }
                dockManager.EndUpdate();
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        /// <summary>
        /// Keeps the button in sync when the user closes a plug-in panel. Panels whose Tag is not a
        /// PluginVO are ignored.
        /// </summary>
        private void dpPlugin_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            //DockPanel가 닫혔다면 (X 버튼 누름)
            if ((e.Panel).Tag is PeldaNo.PluginVO)
            {
                //Button과 연동
                ((DevExpress.XtraBars.BarCheckItem)((PeldaNo.PluginVO)(e.Panel).Tag).MenuButtonControl).Checked = false;
            }
        }
        /// <summary>
        /// The first mapping for a key wins; a later panel under the same key is not recorded.
        /// </summary>
        private void AddPluginConfig(PeldaNo.PluginVO plugin)
        {
            if (dicPlugin.ContainsKey(plugin.KeyString))
                return;
            DevExpress.XtraBars.Docking.DockPanel dp = (DevExpress.XtraBars.Docking.DockPanel)plugin.DockPanel;
            dicPlugin.Add(plugin.KeyString, dp.ID);
        }
        /// <summary>
        /// At level 0, this runs only until bPluginInitialization is set; any other level forces a
        /// rerun. Without a layout file, only the panel texts are refreshed. Otherwise the current
        /// plug-in panels are closed, the saved layout is restored, and each plug-in panel is
        /// re-added.
        /// </summary>
        private void ReflashDockManagerPlugin(int level = 0)
        {
            if (level == 0)
            {
                if (bPluginInitialization == true)
                    return;
            }

            bPluginInitialization = true;
            if (File.Exists(Configuration.DockManagerPath) == false)
                SetLanguageDockPanel();
            else
            {
                // The checked state is captured as indices into Plugins before the panels are
                // closed and the layout replaced, so it can be applied again at the end. Plugins
                // must keep the same order until then.
                List<int> visibleList = new List<int>();
                for (int i = 0; i < Plugins.Count; i++)
                {
                    var plugin = Plugins[i];
                    var plPanel = (DevExpress.XtraBars.Docking.DockPanel)plugin.DockPanel;
                    var visible = ((DevExpress.XtraBars.BarCheckItem)plugin.MenuButtonControl).Checked;
                    if(visible)
                        visibleList.Add(i);
                    plPanel.Close();
                }
                dockManager.RestoreLayoutFromXml(Configuration.DockManagerPath);

                for (int i = 0; i < Plugins.Count; i++)
                {
                    var plugin = Plugins[i];
                    if (plugin.DockPanel != null)
                    {
                        dockManager.BeginUpdate();
                        var panel = (DevExpress.XtraBars.Docking.DockPanel)plugin.DockPanel;
                        panel.Close();
                        // Re-docks the existing panel object at the dock side it had after the
                        // layout was restored.
                        dockManager.AddPanel(panel.Dock, panel);
                        dockManager.EndUpdate();
                    }
                }

                // Texts are set first, then non-plug-in panels left over from the restored layout
                // are hidden.
                SetLanguageDockPanel();
                SetVisiblePluginDockPanel();

                // PerformClick goes through the button's click path, so PluginButton_ItemClick
                // handles showing the panel and its related panels.
                for(int i=0;i< visibleList.Count; i++)
                {
                    var plugin = Plugins[visibleList[i]];
                    if (plugin.DockPanel != null)
                    {
                        ((DevExpress.XtraBars.BarCheckItem)plugin.MenuButtonControl).PerformClick();
                    }
                }
            }
        }
        /// <summary>
        /// 현재 환경 설정 파일에 등록된 플러그인들을 확인하여 매칭 시킨다.
        /// </summary>
        private void LoadPluginConfig()
        {
            // Without a layout file, the plug-in config is not read either, so dicPlugin stays
            // empty and every plug-in gets a new panel. For DAView, the layout is not restored
            // here.
            if (File.Exists(Configuration.DockManagerPath) == false)
                return;

            if (Configuration.ProductMajorType != ProductMajorTypes.DAView)
                dockManager.RestoreLayoutFromXml(Configuration.DockManagerPath);

            if (File.Exists(Configuration.PluginConfigPath) == false)
                return;

            XmlDocument plugConfig = new XmlDocument();
            // Resources referenced from the file are not resolved while loading.
            plugConfig.XmlResolver = null;
            plugConfig.Load(Configuration.PluginConfigPath);

            XmlNode root = plugConfig.SelectSingleNode("Plugins");

            if (root == null)
                return;

            // Each child of Plugins must have GUID and Key attributes. A missing attribute, a
            // malformed Guid or a repeated Key throws, and nothing here catches it.
            for (int i = 0; i < root.ChildNodes.Count; i++)
            {
                XmlNode node = root.ChildNodes[i];

                string strID = node.Attributes.GetNamedItem("GUID").Value.ToString();
                Guid guidID = new Guid(strID);

                string key = node.Attributes.GetNamedItem("Key").Value.ToString();

                dicPlugin.Add(key, guidID);
            }
        }
        /// <summary>
        /// 현재 환경 설정 파일에 등록된 플러그인들을 저장한다.
        /// </summary>
        private void SavePluginConfig()
        {
            // Before writing, a mapping is added for every loaded plug-in that has none. Every
            // dicPlugin entry is written, including entries read from the file for plug-ins not
            // loaded in this run. The file is overwritten, and the dock layout is saved right
            // after so that the IDs and the layout stay paired for the next LoadPluginConfig.
            if (Plugins == null)
                return;
            String path = Configuration.PluginConfigPath;

            XmlDocument xmlDoc = new XmlDocument();
            XmlElement elem = xmlDoc.CreateElement("Plugins");
            // On an empty document LastChild is null, so InsertAfter puts the element first, and
            // it becomes the DocumentElement read on the next line.
            xmlDoc.InsertAfter(elem, xmlDoc.LastChild);

            XmlNode xRoot = xmlDoc.DocumentElement;


            //Save Plugins Position
            for (int i = 0; i < Plugins.Count; i++)
            {
                var plugin = Plugins[i];
                var panel = (DevExpress.XtraBars.Docking.DockPanel)plugin.DockPanel;
                if (dicPlugin.ContainsKey(plugin.KeyString) == false)
                    dicPlugin.Add(plugin.KeyString, panel.ID);
            }

            foreach (var item in dicPlugin)
            {
                //Open the tag
                XmlElement elemType = xmlDoc.CreateElement("Plugin");
                elemType.SetAttribute("GUID", item.Value.ToString());
                elemType.SetAttribute("Key", item.Key);
                XmlNode xRoot2 = xRoot.InsertAfter(elemType, xRoot.LastChild);
            }

            // The writer is closed after saving, which releases the file handle for the next save
            // or load.
            XmlTextWriter writer = new XmlTextWriter(path, null);
            writer.Formatting = Formatting.Indented;
            xmlDoc.Save(writer);
            writer.Flush();
            writer.Close();

            //Save Plugins Position
            dockManager.SaveLayoutToXml(Configuration.DockManagerPath);
        }
        /// <summary>
        /// Starts with every section group disabled, wires the section editors' events, and sets
        /// the line colour to gray with its button disabled. Calling it again would attach every
        /// handler a second time.
        /// </summary>
        private void InitSection()
        {
            ShowSectionBtn(false);

            rpSectionLocation.EditValueChanging += rpSectionLocation_EditValueChanging;
            repositoryItemSectionMove.MouseDown += repositoryItemSectionMove_MouseDown;
            repositoryItemSectionMove.MouseUp += repositoryItemSectionMove_MouseUp;
            repositoryItemSectionMove.KeyUp += repositoryItemSectionMove_KeyUp;
            repositoryItemSectionMove.EditValueChanging += repositoryItemSectionMove_EditValueChanging;
            var SectionColor = Color.Gray;
            btnSectionLineColor.EditValue = SectionColor;
            btnSectionLineColor.Enabled = false;
            repositoryItemSectionLineColor.EditValueChanging += repositoryItemSectionLineColor_EditValueChanging;

            btnShowSectionLine.CheckedChanged += btnShowSectionLine_CheckedChanged;
            btnShowSection.CheckedChanged += btnShowSection_CheckedChanged;
            btnEnableSectionLineSingleColor.CheckedChanged += btnEnableSectionLineSingleColor_CheckedChanged;

            riseSelectSectionBox.EditValueChanging += riseSelectSectionBox_EditValueChanging;
        }

        /// <summary>
        /// Cancels the edit when the new value cannot be converted to float or is negative: "-0.5"
        /// is cancelled, "0" is accepted, and a non-numeric string throws and is cancelled. A null
        /// value converts to 0 and is accepted.
        /// </summary>
        private void riseSelectSectionBox_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                var transpar = Convert.ToSingle(e.NewValue);
                if (transpar < 0)
                    e.Cancel = true;
            }
            catch (System.Exception ex)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Applies the newly chosen colour to the intersection lines right away and asks for a
        /// redraw; the new value is expected to be a Color.
        /// </summary>
        private void repositoryItemSectionLineColor_EditValueChanging(object sender, ChangingEventArgs e)
        {
            IVIZZARD.SetInterSectionLineParam(vizcore, true, (Color)e.NewValue);
            IVIZZARD.EnableRender(vizcore, true);
        }

        /// <summary>
        /// The move and location groups are disabled whatever bShow is; only the box modes below
        /// enable them.
        /// </summary>
        private void ShowSectionBtn(bool bShow)
        {
            rpgArraySection.Enabled = bShow;
            rpgArrayUserSection.Enabled = bShow;
            rpgArrangeSection.Enabled = bShow;
            rpgArrangeLocation.Enabled = bShow;
            rpgSectionClipping.Enabled = bShow;

            rpgSectionMove.Enabled = false;
            rpgSectionLocation.Enabled = false;

            btnSectionClipiingOneway.Enabled = bShow;
            btnSectionClipiingSwitch.Enabled = bShow;
            btnSectionClipiingFullduplex.Enabled = bShow;
        }
        /// <summary>
        /// Box-section mode: only the arrange-location, location and move groups are enabled. The
        /// clipping buttons keep their previous state.
        /// </summary>
        private void ShowBoxSectionBtn()
        {
            rpgArraySection.Enabled = false;
            rpgArrayUserSection.Enabled = false;
            rpgArrangeSection.Enabled = false;
            rpgArrangeLocation.Enabled = true;
            rpgSectionClipping.Enabled = false;

            rpgSectionLocation.Enabled = true;
            rpgSectionMove.Enabled = true;
        }

        /// <summary>
        /// Box mode: clipping, location and move are enabled, but only one-way clipping is allowed.
        /// </summary>
        private void ShowBoxBtn()
        {
            rpgArraySection.Enabled = false;
            rpgArrayUserSection.Enabled = false;
            rpgArrangeSection.Enabled = false;
            rpgArrangeLocation.Enabled = false;
            rpgSectionClipping.Enabled = true;

            rpgSectionLocation.Enabled = true;
            rpgSectionMove.Enabled = true;

            btnSectionClipiingOneway.Enabled = true;

            btnSectionClipiingSwitch.Enabled = false;
            btnSectionClipiingFullduplex.Enabled = false;
        }
        /// <summary>
        /// Copies a section's state into the ribbon. The position rate is shown as a percentage, so
        /// 0.25 becomes 25. The clipping type sets the one-way and full-duplex buttons, and the
        /// switch button is left as it is. A type outside the three cases changes neither button.
        /// </summary>
        private void SetChagneData(PeldaNo.SectionVO sec)
        {
            float fLoca = IVIZZARD.GetMultiSectionListAxisRatePosition(vizcore, sec.ID, sec.SubID, 3);
            btnSectionLocation.EditValue = fLoca * 100f;
            switch (sec.ClipingType)
            {
                case PeldaNo.SectionClipingTypes.NONE:
                    btnSectionClipiingOneway.Checked = false;
                    btnSectionClipiingFullduplex.Checked = false;
                    break;
                case PeldaNo.SectionClipingTypes.ONE_WAY_CLIPING:
                    btnSectionClipiingOneway.Checked = true;
                    btnSectionClipiingFullduplex.Checked = false;
                    break;
                case PeldaNo.SectionClipingTypes.BIDIRECTIONAL_CLIPING:
                    btnSectionClipiingOneway.Checked = false;
                    btnSectionClipiingFullduplex.Checked = true;
                    break;
            }
            SetCenterPos(sec);
        }
    }
}//Namespace

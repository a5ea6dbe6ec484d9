/*
 * Runs a full-screen, borderless kiosk window that shows embedded user controls as styled tiles
 * and, through a page group, as pages, and hosts a 3D model viewer that loads files or streams.
 * Each tile carries a BelreTro pairing a UserControl with its TileInfo; QueryControl and
 * page-group selection find that pair by reference, set the group caption and raise OnClickedTile
 * or OnTabChanged. Opening a model goes through license and registry-date checks, an
 * unsaved-change prompt and then the viewer, raising OnOpenedDocument with the model status from
 * before and after. Closing asks Yes/No in a flyout and, for a license-server license, disconnects
 * the license client.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using Jalrirel.License;
using Jalrirel.License.Core;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Util;
using PeldaNo;
using Jalrirel.VIZZARD.Interface;

namespace Jalrirel.VIZZARD.Main.KIOSK
{
    public partial class FrmKIOSK : XtraForm, IVIZZARDService
    {
        /// <summary>
        /// Builds a tile element from the string fields of the TileInfo, where an empty field means
        /// the library default. Enum.Parse needs each non-empty field to be an exact member name of
        /// the target enum, and it throws otherwise.
        /// </summary>
        private void AddTile(BelreTro shCtrl)
        {
            UserControl uc = shCtrl.Control as UserControl;
            TileInfo ti = shCtrl.Tag as TileInfo;

            TileItemElement tileItemElement1 = new TileItemElement();
            tileItemElement1.Text = ti.Text;
            // Image.FromFile reads the image from disk now, so a bad or missing ImagePath throws
            // here, before any tile is created.
            tileItemElement1.Image = string.IsNullOrEmpty(ti.ImagePath) ? null : Image.FromFile(ti.ImagePath);
            tileItemElement1.ImageAlignment = string.IsNullOrEmpty(ti.ImageAlignment) ? TileItemContentAlignment.Default : 
                (TileItemContentAlignment)Enum.Parse(typeof(TileItemContentAlignment), ti.ImageAlignment);
            tileItemElement1.ImageToTextAlignment = string.IsNullOrEmpty(ti.ImageToTextAlignment) ? TileControlImageToTextAlignment.Default : 
                (TileControlImageToTextAlignment)Enum.Parse(typeof(TileControlImageToTextAlignment), ti.ImageToTextAlignment);
            tileItemElement1.TextAlignment = string.IsNullOrEmpty(ti.TextAlignment) ? TileItemContentAlignment.Default :
                (TileItemContentAlignment)Enum.Parse(typeof(TileItemContentAlignment), ti.TextAlignment);

            // The overload returns null when the tile cannot be added; that case skips all styling
            // below and only shows a warning box.
            Tile tile1 = AddTile(tileItemElement1,uc,ti);
            if (tile1 != null)
            {
                tile1.Properties.ItemSize = string.IsNullOrEmpty(ti.ItemSize) ? TileItemSize.Default :
                    (TileItemSize)Enum.Parse(typeof(TileItemSize), ti.ItemSize);

                if(!string.IsNullOrEmpty(ti.BackColor))
                {
                    // Color.FromArgb(int) reads the top byte as alpha, so "#FF3366CC" parses to
                    // 0xFF3366CC and is opaque, while a six-digit "#3366CC" carries no alpha and
                    // is given alpha 255. Eight digits with a high first digit still fit because
                    // HexNumber parsing into int wraps them to a negative value.
                    int argb = ParseTileColor(ti.BackColor);
                    tile1.Appearances.Normal.BackColor = Color.FromArgb(argb);
                }
                if (!string.IsNullOrEmpty(ti.BackColor2))
                {
                    int argb = ParseTileColor(ti.BackColor2);
                    tile1.Appearances.Normal.BackColor2 = Color.FromArgb(argb);
                }
                if (!string.IsNullOrEmpty(ti.BorderColor))
                {
                    int argb = ParseTileColor(ti.BorderColor);
                    tile1.Appearances.Normal.BorderColor = Color.FromArgb(argb);
                }
                if (!string.IsNullOrEmpty(ti.TextColor))
                {
                    int argb = ParseTileColor(ti.TextColor);
                    tile1.Appearances.Normal.ForeColor = Color.FromArgb(argb);
                }
                // The font is set on the element, not on the tile, and UseFont must be true or the
                // element keeps its inherited font.
                tileItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 20F);
                tileItemElement1.Appearance.Normal.Options.UseFont = true;

                // A handler is attached to every tile built here.
                tile1.Click += tile_Click;

                
            }
            else
                MessageBox.Show("이미 추가된 컨트롤 입니다.", "VIZZARD Plugin", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        /// <summary>
        /// Removes every '#', not only a leading one, and parses the rest as hex. For "#803366CC"
        /// the eight digits stay as they are, giving alpha 0x80, so the colour is half transparent.
        /// Only a six-digit value has alpha forced to 0xFF. Any other length keeps what it parsed,
        /// so "FFF" becomes 0x00000FFF, whose alpha is 0.
        /// </summary>
        private static int ParseTileColor(string value)
        {
            string hex = value.Replace("#", "");
            int argb = int.Parse(hex, System.Globalization.NumberStyles.HexNumber);
            return hex.Length == 6 ? unchecked(argb | (int)0xFF000000) : argb;
        }
        private bool CheckExit()
        {
            return true;
        }
        private void Exit()
        {
            this.Close();
        }

        /// <summary>
        /// Yes and No are the only commands offered; OnClosing treats any result other than Yes as
        /// a refusal to close.
        /// </summary>
        private FlyoutAction CreateCloseAction()
        {
            FlyoutAction closeAction = new FlyoutAction();
            closeAction.Caption = ExitCaption;
            closeAction.Description = ExitDescription;
            closeAction.Commands.Add(FlyoutCommand.Yes);
            closeAction.Commands.Add(FlyoutCommand.No);
            return closeAction;
        }
        /// <summary>
        /// Adds or removes a value named AppName under the machine-wide Run key. Writing under
        /// HKEY_LOCAL_MACHINE needs administrative rights, so either branch can throw without them.
        /// </summary>
        private void SetStartup(string AppName, bool enable)
        {
            string runKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";
            // Opened read-only first so that an existing entry can be found without asking for
            // write access.
            RegistryKey sk1 = Registry.LocalMachine.OpenSubKey(runKey);

            if (enable)
            {
                // An existing value is left as it is, whatever path it holds; only a missing one
                // gets written.
                if (sk1.GetValue(AppName) == null)
                {
                    sk1.Close();
                    sk1 = Registry.LocalMachine.OpenSubKey(runKey, true);
                    // The executable path is quoted so that paths with spaces stay one argument,
                    // and the /KIOSK switch is appended after it.
                    sk1.SetValue(AppName, "\"" + Application.ExecutablePath + "\" /KIOSK");
                    sk1.Close();
                }
            }
            else
            {
                sk1 = Registry.LocalMachine.OpenSubKey(runKey, true);
                // Passing false makes a missing value a no-op rather than an exception.
                sk1.DeleteValue(AppName, false);
                sk1.Close();
            }
        }
        /// <summary>
        /// The base call runs first, so Closing subscribers see the event before the confirmation
        /// flyout is shown.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            FlyoutAction act = CreateCloseAction();

            this.flyout.Action = act;

            // A fresh action is assigned on each close, so the flyout always shows the current
            // ExitCaption and ExitDescription text.
            if (windowsUIView.ShowFlyoutDialog(this.flyout) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Shows the exception in the exception dialog and then writes it to the event log with the
        /// unhandled-exception id. The cast assumes the thrown object is an Exception.
        /// </summary>
        private void currentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = (Exception)e.ExceptionObject;
            string msg = "VIZZARD : UnhandledException - " + ex.Message + "\r\n\r\n" + ex.Source;
            ShowException(ex, "Application Unhandled Exception");
            EventViewHelper.WriteEventLog(ex, EventLogEntryType.Error, EventLogId.UNHANDLED_EXCEPTION);
        }
        private void tile_Click(object sender, TileClickEventArgs e)
        {
            UserControl ucSelected = e.Tile.Tag as UserControl;
            if (ucSelected == null)
                return;
        }
        private void windowsUIView_TileClick(object sender, TileClickEventArgs e)
        {
            try
            {

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Supplies the document's control, which is the UserControl stored in Document.Tag. The
        /// group caption comes from the matching BelreTro's TileInfo, falling back to the control
        /// name.
        /// </summary>
        private void windowsUIView_QueryControl(object sender, QueryControlEventArgs e)
        {
            if (e.Document != null && e.Document.Tag != null)
            {
                UserControl uc = e.Document.Tag as UserControl;

                TileInfo ti = null;
                foreach (BelreTro shCtrl in SHContrls)
                {
                    if (shCtrl.Control == e.Document.Tag)
                    {
                        ti = (TileInfo)shCtrl.Tag;
                        break;
                    }
                }
                pageGroup.Caption = (ti != null) ? ti.Text : uc.Name;

                // Giving the view e.Control is what places the tagged UserControl inside the
                // document.
                e.Control = (Control)e.Document.Tag;

                // Subscribers get the same UserControl the view is now showing.
                if (OnClickedTile != null)
                {
                    ClickedTileEventArgs ce = new ClickedTileEventArgs();
                    ce.KIOSK_CONTROL = e.Document.Tag as UserControl;
                    OnClickedTile(this, ce);
                }
            }
        }

        /// <summary>
        /// Removes the built-in exit action from the container's action bar, checking for both the
        /// English and the Korean caption.
        /// </summary>
        private void windowsUIView_ContentContainerActionCustomization(object sender, ContentContainerActionCustomizationEventArgs e)
        {
            try
            {
                // First throws InvalidOperationException when no action has the caption; the catch
                // then leaves the actions unchanged. Each caption has its own try block, so a
                // missing English action does not stop the Korean one from being removed.
                IContentContainerAction action = e.Actions.First((a) => a.Caption == "Exit");
                if (action != null)
                    e.Remove(action);
            }
            catch (Exception)
            {
                
            }
            try
            {
                IContentContainerAction action = e.Actions.First((a) => a.Caption == "종료");
                if (action != null)
                    e.Remove(action);
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Uses the same reference lookup as QueryControl to keep the group caption in step with
        /// the selected page, then reports the selected control through OnTabChanged.
        /// </summary>
        private void pageGroup_SelectionChanged(object sender, DocumentEventArgs e)
        {
            if (e.Document != null && e.Document.Tag != null)
            {
                UserControl uc = e.Document.Tag as UserControl;

                TileInfo ti = null;
                foreach (BelreTro shCtrl in SHContrls)
                {
                    if (shCtrl.Control == e.Document.Tag)
                    {
                        ti = (TileInfo)shCtrl.Tag;
                        break;
                    }
                }
                pageGroup.Caption = (ti != null)? ti.Text : uc.Name;

                if (OnTabChanged != null)
                {
                    TileTabChangedEventArgs ce = new TileTabChangedEventArgs();
                    ce.KIOSK_CONTROL = e.Document.Tag as UserControl;
                    OnTabChanged(this, ce);
                }
            }
        }

        #region ++++++++++++++++ Form Event ++++++++++++++++
        /// <summary>
        /// Opened is not raised from Load itself but from a timer tick about 500 ms later, once the
        /// form has had time to show.
        /// </summary>
        private void FrmKIOSK_Load(object sender, EventArgs e)
        {
            TimerLoadFile.Interval = 500;
            TimerLoadFile.Enabled = true;
            TimerLoadFile.Tick += TimerLoadFile_Tick;
        }

        private void TimerLoadFile_Tick(object sender, EventArgs e)
        {
            // Disabling the timer on the first tick makes this a one-shot, so Opened is raised
            // once per Load.
            TimerLoadFile.Enabled = false;

            if (Opened != null)
            {
                Opened(this, EventArgs.Empty);
            }


        }
        /// <summary>
        /// For a license-server license the client disconnects as the form closes; any exception
        /// from Disconnect is swallowed so the close goes on.
        /// </summary>
        private void FrmKIOSK_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Configuration.IsCertifyLicense)
            {
                if (Configuration.CertifiedLicenseType == CertifiedLicenseTypes.LICENSE_SERVER)
                {
                    try
                    {
                        Jalrirel.License.Core.ResponseMessageId resType;
                        Configuration.licenseClient.Disconnect(out resType);
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
        }
        #endregion

        #region ++++++++++++++++ System 오버라이드 ++++++++++++++++
        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components; disposing them only when disposing
            // is true keeps finalizer-path calls away from managed objects.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region ++++++++++++++++ Designer ++++++++++++++++
        /// <summary>
        /// Wires the document manager to the WindowsUI view and registers the tile container, page
        /// group, page and flyout with it. The tile container's ActivationTarget is the page group,
        /// so activating a tile shows its document there, and the flyout hosts the ucFlyout
        /// document used by the close prompt.
        /// </summary>
        private void InitializeComponent()
        {
            this.docManager = new DevExpress.XtraBars.Docking2010.DocumentManager();
            this.toolbarManager = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.windowsUIView = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView();
            this.WindowsTileContainer = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileContainer();
            this.pageGroup = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup();
            this.page = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Page();
            this.flyout = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Flyout();
            this.ucFlyout = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document();
            ((System.ComponentModel.ISupportInitialize)(this.docManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.windowsUIView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WindowsTileContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.page)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucFlyout)).BeginInit();
            this.SuspendLayout();
            // 
            // docManager
            // 
            this.docManager.ContainerControl = this;
            this.docManager.MenuManager = this.toolbarManager;
            this.docManager.View = this.windowsUIView;
            this.docManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.windowsUIView});
            // 
            // toolbarManager
            // 
            this.toolbarManager.DockControls.Add(this.barDockControlTop);
            this.toolbarManager.DockControls.Add(this.barDockControlBottom);
            this.toolbarManager.DockControls.Add(this.barDockControlLeft);
            this.toolbarManager.DockControls.Add(this.barDockControlRight);
            this.toolbarManager.Form = this;
            this.toolbarManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.toolbarManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1256, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 713);
            this.barDockControlBottom.Manager = this.toolbarManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1256, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.toolbarManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 713);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1256, 0);
            this.barDockControlRight.Manager = this.toolbarManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 713);
            // 
            // windowsUIView
            // 
            this.windowsUIView.ContentContainers.AddRange(new DevExpress.XtraBars.Docking2010.Views.WindowsUI.IContentContainer[] {
            this.WindowsTileContainer,
            this.pageGroup,
            this.page,
            this.flyout});
            this.windowsUIView.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.ucFlyout});
            this.windowsUIView.SplashScreenProperties.ShowCaption = false;
            this.windowsUIView.SplashScreenProperties.ShowImage = false;
            this.windowsUIView.SplashScreenProperties.ShowLoadingDescription = false;
            this.windowsUIView.UseSplashScreen = DevExpress.Utils.DefaultBoolean.True;
            this.windowsUIView.TileClick += new DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileClickEventHandler(this.windowsUIView_TileClick);
            this.windowsUIView.ContentContainerActionCustomization += new DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerActionCustomizationEventHandler(this.windowsUIView_ContentContainerActionCustomization);
            this.windowsUIView.QueryControl += new DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler(this.windowsUIView_QueryControl);
            // 
            // WindowsTileContainer
            // 
            this.WindowsTileContainer.ActivationTarget = this.pageGroup;
            this.WindowsTileContainer.ButtonInterval = 0;
            this.WindowsTileContainer.Caption = "VIZZARD for KIOSK";
            this.WindowsTileContainer.Name = "startGroup";
            // 
            // pageGroup
            // 
            this.pageGroup.Caption = "Test";
            this.pageGroup.Name = "pageGroup";
            this.pageGroup.Parent = this.WindowsTileContainer;
            this.pageGroup.SelectionChanged += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.pageGroup_SelectionChanged);
            // 
            // page
            // 
            this.page.Document = null;
            this.page.Name = "page";
            this.page.Parent = this.WindowsTileContainer;
            // 
            // flyout
            // 
            this.flyout.Document = this.ucFlyout;
            this.flyout.Name = "flyout";
            // 
            // ucFlyout
            // 
            this.ucFlyout.Caption = "ucFlyout";
            this.ucFlyout.ControlName = "ucFlyoutDocument";
            // 
            // FrmKIOSK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1256, 713);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmKIOSK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmKIOSK_FormClosing);
            this.Load += new System.EventHandler(this.FrmKIOSK_Load);
            ((System.ComponentModel.ISupportInitialize)(this.docManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.windowsUIView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WindowsTileContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.page)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucFlyout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }      

    
        #endregion
        #region ==================== 초기화 ====================
        /// <summary>
        /// Creates the viewer control and stores its core in the vizcore field, which OpenFile3D,
        /// CheckChangedModel and the status calls all use later. SetFormEvent runs before
        /// InitControl.
        /// </summary>
        private VIZCore3DControl Init_VIZCore3D()
        {
            try
            {
                VIZCore3DControl ctrl = new VIZCore3DControl();
                ctrl.SetFormEvent(this);
                ctrl.InitControl();
                vizcore = ctrl.vizcore;

                // This map from core to control lets GetUserControlByVIZCore find the control
                // behind a core event sender.
                VIZCoreControls.Add(ctrl.vizcore, ctrl);

                // A failed runtime-key registration does not return null: it shows an error, sets
                // ForceKillProcess and still returns the control.
                bool r = IVIZZARD.RegisterRuntimeKey(vizcore, GetModuleName(), GetRuntimeKey());
                if (!r)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0071", "[RegisterRuntimeKey] 라이선스가 만료 되었거나, 라이선스 설정이 옳바르지 않습니다."), ResourceManager.GetResource("MSG0001", "알림"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                    Configuration.ForceKillProcess = true;
                }
             
                return ctrl;
            }
            catch (System.Runtime.InteropServices.COMException cex)
            {
                ShowException(cex);
                return null;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return null;
            }
        }
        #endregion
        #region ==================== Core Event ====================
        /// <summary>
        /// Casts the event sender to the ActiveX viewer type and returns the control registered for
        /// it in Init_VIZCore3D. An unregistered sender gives null, and so does any exception
        /// raised by the lookup.
        /// </summary>
        private UserControl GetUserControlByVIZCore(object sender)
        {
            try
            {
                AxVIZCore3DLib.AxVIZCore3D cd = sender as AxVIZCore3DLib.AxVIZCore3D;
                if (VIZCoreControls.ContainsKey(cd))
                {
                    return VIZCoreControls[cd];
                }
                else return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        
        #endregion
        #region ==================== ShowException ====================
        /// <summary>
        /// Each ShowException overload sends the text to DebugManager first and then opens a modal
        /// FrmException. Any failure while showing it is swallowed, so reporting an error never
        /// throws.
        /// </summary>
        public void ShowException(Exception exception)
        {
            try
            {
                DebugManager.Show("Exception Manager", exception.Message);
                FrmException ex = new FrmException(exception);
                ex.ShowDialog();
            }
            catch (Exception ex)
            {
            }
        }
        public void ShowException(Exception exception, string caption)
        {
            try
            {
                // The debug output is the caption and message joined by " - ", such as
                // "Application Unhandled Exception - Object reference not set".
                DebugManager.Show("Exception Manager", string.Format("{0} - {1}", caption, exception.Message));
                FrmException ex = new FrmException(exception, caption);
                ex.ShowDialog();
            }
            catch (Exception e1)
            {

            }
        }
        public void ShowException(string message)
        {
            try
            {
                DebugManager.Show("Exception Manager", message);
                FrmException ex = new FrmException();
                ex.Message = message;
                ex.ShowDialog();
            }
            catch (Exception ex)
            {
            }
        }
        public void ShowException(string message, string caption)
        {
            try
            {
                DebugManager.Show("Exception Manager", string.Format("{0} - {1}", caption, message));
                // Only this overload switches the dialog to its kiosk layout before showing it.
                FrmException ex = new FrmException(message, caption);
                ex.SetKIOSKUI();
                ex.ShowDialog();
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
        
        #region File Open
        /// <summary>
        /// An uncertified license is certified first and the registry date is checked next; either
        /// failing ends the call. With an empty file name the user picks one in a dialog whose
        /// filter depends on OpenAsPart.
        /// </summary>
        private void Open(string file, bool OpenAsPart = false)
        {
            if (!Configuration.IsCertifyLicense)
            {
                bool result = CertifyLicense();
                if (!result)
                    return;
            }
            if (!CheckRegistryDate())
                return;

            if (string.IsNullOrEmpty(file))
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Title = ResourceManager.GetResource("TXT0135", "모델 열기");
                if (!OpenAsPart)
                    dlg.Filter = Configuration.FileFilter.OpenFileFilter;
                else
                    dlg.Filter = Configuration.FileFilter.OpenAsPartFilter;
                
                dlg.RestoreDirectory = true;
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                // The filter index counts from 1 and picks which filter entry was chosen; which
                // index means the SAT-type entry depends on the product type and the supported
                // formats below.
                int findex = dlg.FilterIndex;
                file = dlg.FileName;

                FileInfo fileinfo = new FileInfo(dlg.FileName);

                if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                {
                    if (findex == 6)
                    {
                        if (fileinfo.Extension.ToLower().Equals(".xml"))
                        {
                            // Swaps the four-character ".xml" ending for ".sat", so "C:\m\a.xml"
                            // becomes "C:\m\a.sat", and the SAT file beside the XML is what gets
                            // opened.
                            file = fileinfo.FullName.Substring(0, dlg.FileName.Length - 4) + ".sat";
                        }
                    }
                }
                else
                {
                    // With DWG/DXF also supported the SAT-type entry is index 5, and without it
                    // index 4, because the filter list has one more entry before it.
                    if (Configuration.SupportFileFormat.HasFlag(SUPPORT_FILE_FORMATS.SAT))
                    {
                        if (Configuration.SupportFileFormat.HasFlag(SUPPORT_FILE_FORMATS.DWG_DXF))
                        {
                            if (findex == 5)
                            {
                                if (fileinfo.Extension.ToLower().Equals(".xml"))
                                {
                                    file = fileinfo.FullName.Substring(0, dlg.FileName.Length - 4) + ".sat";
                                }
                            }
                        }
                        else
                        {
                            if (findex == 4)
                            {
                                if (fileinfo.Extension.ToLower().Equals(".xml"))
                                {
                                    file = fileinfo.FullName.Substring(0, dlg.FileName.Length - 4) + ".sat";
                                }
                            }
                        }
                    }
                }
            }
            // The finally block resets the cursor even when opening throws and the exception
            // dialog has been shown.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                 if (Configuration.FileFilter.Is2DFile(file))
                {
                }
                 else
                 {
                     OpenFile3D(file);
                 }                 
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens from a path when file is non-empty, and otherwise from Stream under ModelName. The
        /// model status is read before and after the load so that OnOpenedDocument can report both.
        /// Returns false on a registry-date failure, when the user cancels the unsaved-change
        /// prompt, for a disallowed extension, or when loading fails.
        /// </summary>
        public bool OpenFile3D(string file, string ModelName = null, byte[] Stream = null)
        {
            if (!CheckRegistryDate())
                return false;
            // CheckChangedModel reports a cancel only through changedModelCancelled, so the flag
            // must be read right after this call.
            CheckChangedModel(false);
            if (changedModelCancelled)
                return false;
            PeldaNo.ModelStatusType S_Status = IVIZZARD.GetModelStatus(vizcore);

            Open3DFileVO op;
            PeldaNo.ModelStatusType E_Status;
            if (!string.IsNullOrEmpty(file))
            {
                if (!Configuration.IsAllowExtension(file))
                    return false;

                // The open-file list is reset to hold just this file before the load, so
                // GetOpenFile below finds it.
                OpenFile3DManager.Clear();
                OpenFile3DManager.Add(new Open3DFileVO(file, true));
                try
                {
                        bool opened = Jalrirel.VIZZARD.Interface.IVIZZARD.OpenFile(vizcore, file);
                        if (!opened)
                        {
                            // On any failed load the list is cleared and New() resets the viewer,
                            // so no half-loaded model stays behind.
                            OpenFile3DManager.Clear();
                            New();
                            return false;
                        }
                }
                catch (OutOfMemoryException ofmex)
                {
                    ShowException(ofmex);
                    New();
                    return false;
                }
                catch (System.Runtime.InteropServices.COMException cex)
                {
                    ShowException(cex);
                    New();
                    return false;
                }
            }
            else
            {
                OpenFile3DManager.Clear();
                OpenFile3DManager.Add(new Open3DFileVO(ModelName));
                try
                {
                    bool opened = Jalrirel.VIZZARD.Interface.IVIZZARD.OpenStream(vizcore, ModelName, Stream);
                    if (!opened)
                    {
                        OpenFile3DManager.Clear();
                        New();
                        return false;
                    }
                }
                catch (OutOfMemoryException ofmex)
                {
                    ShowException(ofmex);
                    New();
                    return false;
                }
                catch (System.Runtime.InteropServices.COMException cex)
                {
                    ShowException(cex);
                    New();
                    return false;
                }
            }

            // Settings and the grid system are applied only after a successful load, and before
            // the final status is taken.
            op = OpenFile3DManager.GetOpenFile(true);
            Open3DFileSetting();
            ImportGridSystem();
            E_Status = IVIZZARD.GetModelStatus(vizcore);

            if (OnOpenedDocument != null)
            {
                PeldaNo.OpenedDocumentEventArgs e = new PeldaNo.OpenedDocumentEventArgs();
                e.PreModelStatus = S_Status;
                e.CurrentModelStatus = E_Status;
                OnOpenedDocument(this, e);
            }
            return true;
        }
      
        #endregion


        /// <summary>
        /// Set by CheckChangedModel: true when the user cancelled or a chosen save failed, telling
        /// the caller to stop.
        /// </summary>
        private bool changedModelCancelled;

        /// <summary>
        /// Prompts only when the model has unsaved changes and IgnoreModelChangedStatus is off. Yes
        /// saves, and a failed save counts as a cancel. No goes on without saving. Cancel, or
        /// closing the box, sets the flag.
        /// </summary>
        public void CheckChangedModel(bool ReloadModelFile)
        {
            // Cleared on every call so that an earlier cancel does not block the next open.
            changedModelCancelled = false;
            if (IVIZZARD.GetModelDataChanged(vizcore) && !Configuration.IgnoreModelChangedStatus)
            {
                DialogResult result = MessageBox.Show("모델정보가 변경되었습니다. 저장하시겠습니까?\r\n\r\n[예] - 저장하기\r\n[아니오] - 파일 열기", "확인", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    if (!Save()) changedModelCancelled = true;
                }
                else if (result == DialogResult.No)
                {
                }
                else
                {
                    changedModelCancelled = true;
                    return;
                }

            }

            
        }

        
        
       
    }
}

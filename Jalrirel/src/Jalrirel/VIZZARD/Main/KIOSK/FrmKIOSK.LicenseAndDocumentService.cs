/*
 * Certifies the product license and exposes the IVIZZARD service calls that plugins use to drive
 * the 3D viewer. CertifyLicense shows the license dialog. With a license server it hooks
 * DeactivateLicense to the client's kill-process event, so a failed check moves to the UI thread
 * and ends in DisconnectedLicense and Application.Exit. Most service methods re-enter themselves
 * through Invoke with a matching delegate when called off the UI thread, and on the UI thread
 * forward to a static IVIZZARD call with the shared vizcore field that SetVIZCoreControl assigns.
 * Multi-file add methods join paths with '@' to cross the thread boundary, and AddDocumentsHandler
 * splits them again.
 */
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using PeldaNo;
using Jalrirel.License;
using Jalrirel.License.Core;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Windows.Forms;

namespace Jalrirel.VIZZARD.Main.KIOSK
{
    public partial class FrmKIOSK : XtraForm, IVIZZARDService
    {
        #region License
        /// <summary>
        /// Chooses a runtime key by Configuration.ProductMajorType: VIZZARD and DAView each map to
        /// their own constant, and any other product type yields an empty string, so callers should
        /// treat empty as no key.
        /// </summary>
        public string GetRuntimeKey()
        {
            string runtimeKey = string.Empty;
            switch (Configuration.ProductMajorType)
            {
                case ProductMajorTypes.VIZZARD:
                    runtimeKey = "<VIZZARD_RUNTIME_KEY>";
                    break;

                case ProductMajorTypes.DAView:
                    runtimeKey = "<DAVIEW_RUNTIME_KEY>";
                    break;

                default:
                    runtimeKey = string.Empty;
                    break;
            }

            return runtimeKey;
        }

        /// <summary>
        /// Shows the license dialog modally and returns true only when it closes with OK; any other
        /// result returns false with nothing else changed.
        /// </summary>
        private bool CertifyLicense()
        {
            // The certified state is captured before the dialog so plugins load only on the change
            // from uncertified to certified; re-certifying an already certified session skips
            // LoadPlugins.
            var wasCertifiedLicense = Configuration.IsCertifyLicense;

            FrmLicense login = new FrmLicense();

            if (login.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Only a certified LICENSE_SERVER license subscribes DeactivateLicense to the
                // client's OnKillProcess event; node-locked types get no such callback here.
                if (Configuration.IsCertifyLicense && Configuration.CertifiedLicenseType == CertifiedLicenseTypes.LICENSE_SERVER)
                    Configuration.licenseClient.OnKillProcess += DeactivateLicense;

                // Example: wasCertifiedLicense false and the dialog certifies, so LoadPlugins
                // runs; wasCertifiedLicense true, so plugins are not loaded again.
                if (Configuration.IsCertifyLicense && !wasCertifiedLicense)
                    LoadPlugins();

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Handler for the license client's kill-process event: a true result is ignored, and a
        /// false result runs DisconnectedLicense on the UI thread.
        /// </summary>
        private void DeactivateLicense(bool bResult)
        {
            if (bResult) return;

            try
            {
                // The event can be raised off the UI thread, so the message box and exit are
                // marshalled with Invoke, which blocks until they finish; any exception from
                // Invoke, such as one from a disposed form, is swallowed.
                this.Invoke(new System.EventHandler((a, b) =>
                {
                    DisconnectedLicense();
                }));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Tells the user that the license server connection was lost and asks whether to save,
        /// with resource MSG0119 as the text and MSG0002 as the caption, each with a built-in
        /// fallback string.
        /// </summary>
        private void DisconnectedLicense()
        {
            DialogResult result = MessageBox.Show(ResourceManager.GetResource("MSG0119", "라이선스 서버와의 연결이 해제 되었습니다. 저장하시겠습니까?"), ResourceManager.GetResource("MSG0002", "확인"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // The save branch runs only on Yes and only when OpenFile3DManager reports an open
            // model; it tells a new model apart from one opened from a file, and for the latter
            // fetches the open-file record with GetOpenFile(false).
            if (result == DialogResult.Yes && !OpenFile3DManager.IsEmpty())
            {
                if (OpenFile3DManager.IsNewModel())
                {
                }
                else
                {
                    Open3DFileVO saveFile = OpenFile3DManager.GetOpenFile(false);
                }
            }

            // Exit is reached on every path, whether the user answered Yes or No and whether or
            // not a model is open.
            Application.Exit();
        }
        #endregion

        #region IVIZZARDService 멤버

        public List<PluginVO> GetPluginControlList()
        {
            if (this.InvokeRequired)
            {
                DGetPluginControlList fd = new DGetPluginControlList(GetPluginControlList);
                return (List<PluginVO>)this.Invoke(fd);
            }
            else
            {   
                return null;
            }
        }

        public Object GetPluginPageGroup()
        {
            if (this.InvokeRequired)
            {
                DGetPluginPageGroup fd = new DGetPluginPageGroup(GetPluginPageGroup);
                return this.Invoke(fd);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the 3D control through Init_VIZCore3D; any exception during creation is swallowed
        /// and the method returns null.
        /// </summary>
        public System.Windows.Forms.UserControl CreateVIZCoreControl()
        {
            try
            { 
                VIZCore3DControl VIZCoreCtrl = Init_VIZCore3D();

                bool result = false;

                // 자동종료 에서는 VIZCORE 로딩이 되어 있고 라이선스는 뜬상태에서 종료되야 하기 때문에
                if (!(Configuration.CertifiedLicenseType != CertifiedLicenseTypes.LICENSE_SERVER &&
                    Configuration.CertifiedLicenseType != CertifiedLicenseTypes.NODE_LOCKED_FILE) ||
                    Configuration.CertifiedLicenseType == CertifiedLicenseTypes.NODE_LOCKED_CLOUD)
                    result = true;

                // result is true for LICENSE_SERVER, NODE_LOCKED_FILE or NODE_LOCKED_CLOUD, since
                // the negated pair reduces to being one of the first two, ORed with the third. For
                // any other type Application.Exit is requested, but Exit returns to its caller, so
                // execution falls through and the created control is still returned.
                if (result)
                    return VIZCoreCtrl;
                else
                    Application.Exit();

                return VIZCoreCtrl;
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// Returns the control last stored by SetVIZCoreControl, or the field's default if nothing
        /// has been stored.
        /// </summary>
        public UserControl GetVIZCoreControl()
        {
            try
            {
                return currentVIZCoreCtrl;

            }
            catch (Exception)
            {

            }

            return null;
        }

        /// <summary>
        /// Stores the control and its vizcore handle, which every IVIZZARD forwarder in this class
        /// passes on. A control that is not a VIZCore3DControl throws on the cast and returns false
        /// with both fields unchanged. A null argument sets currentVIZCoreCtrl to null, then throws
        /// on .vizcore and returns false, leaving vizcore at its old value.
        /// </summary>
        public bool SetVIZCoreControl(UserControl VIZCoreCtrl)
        {
            try
            {
                currentVIZCoreCtrl = (VIZCore3DControl)VIZCoreCtrl;
                vizcore = ((VIZCore3DControl)VIZCoreCtrl).vizcore;
                return true;
            }
            catch (Exception)
            {
                
            }

            return false;
        }


        /// <summary>
        /// GridSystem 로드
        /// </summary>
        public void ImportGridSystem()
        {
            // Reads the configured grid file path and visibility flag from the viewer and imports
            // only when the path is non-empty and the file exists; the overload's result code is
            // discarded.
            string gridSystemFile = IVIZZARD.GetGridSystemFilePath(vizcore);
            bool isVisible = IVIZZARD.GetGridSystemVisibleFlag(vizcore);

            if (string.IsNullOrEmpty(gridSystemFile))
                return;

            if (File.Exists(gridSystemFile))
                ImportGridSystem(gridSystemFile, isVisible);
        }

        /// <summary>
        /// Result codes: -1 when the product is not a manager product, 0 when the file is missing,
        /// 2 when the same file is already imported, 1 on native success, 3 when the native call
        /// returns 0, and any other native value passed through unchanged.
        /// </summary>
        public int ImportGridSystem(string FileName, bool bVisible)
        {
            if (this.InvokeRequired)
            {
                DImportGridSystem fd = new DImportGridSystem(ImportGridSystem);
                // Re-enters on the UI thread with both arguments boxed, and unboxes the int result
                // for the calling thread.
                return (int)this.Invoke(fd, new object[] { FileName, bVisible });
            }
            if (!Configuration.IsManagerProduct) return -1;
            if (!File.Exists(FileName)) return 0;
            string ImportedGridSysem = IVIZZARD.GetImportedGridSysemFileName(vizcore);
            // Both names are upper-cased before comparing, so paths that differ only in letter
            // case count as the same file. Example: "c:\grid\a.xml" against an imported
            // "C:\GRID\A.XML" returns 2 without importing again.
            if (ImportedGridSysem.ToUpper().Equals(FileName.ToUpper())) return 2;
            // ScreenFrame takes the visibility flag before the native import and keeps it whatever
            // the import returns.
            ScreenFrame = bVisible;
            ushort nRes = IVIZZARD.ImportGridSystem(vizcore, FileName);
            if (nRes == 1) return 1;
            // Because native 0 is remapped to 3, a 0 from this method only ever means the file did
            // not exist.
            if (nRes == 0) return 3;
            return nRes;
        }

        #region DELETE
        public Object GetRibbonControl()
        {
            return null;
        }

        public Object GetDockManager()
        {
            return null;
        }
        #endregion

        /// <summary>
        /// nType 0 returns WindowsTileContainer; any other value, including negatives, returns
        /// windowsUIView.
        /// </summary>
        public object GetTileContainer(int nType)
        {
            if (nType == 0)
                return this.WindowsTileContainer;

            return this.windowsUIView;
        }

        /// <summary>
        /// Never returns null: an unset argument list becomes an empty array, so callers can
        /// enumerate without a null check.
        /// </summary>
        public string[] GetApplicationArguments()
        {
            if (Configuration.ApplicationArguments == null)
                return new string[] { };

            return Configuration.ApplicationArguments;
        }

        /// <summary>
        /// Stores the caption and description in ExitCaption and ExitDescription on the UI thread,
        /// marshalling when called from another thread.
        /// </summary>
        public void SetExitMessage(string caption, string description)
        {
            if (this.InvokeRequired)
            {
                DSetExitMessage fd = new DSetExitMessage(SetExitMessage);
                this.Invoke(fd, new object[] { caption, description });
            }
            else
            {
                this.ExitCaption = caption;
                this.ExitDescription = description;
            }
        }

        /// <summary>
        /// Sets the read mode back to DEFAULT before OpenFile3D, replacing an ALL_TO_PART or
        /// LEAF_ASM_TO_PART mode that AddAsPart or AddAsAssemblyNode may have set; returns
        /// OpenFile3D's result.
        /// </summary>
        public bool OpenDocument(string file)
        {
            if (this.InvokeRequired)
            {
               
                DOpenDocument openDocument = new DOpenDocument(OpenDocument);
                return (bool)this.Invoke(openDocument, new object[] { file });
            }
            else
            {
                IVIZZARD.SetReadVizAsPart(vizcore, PeldaNo.ReadWriteModes.DEFAULT);

                return OpenFile3D(file);
            }
        }

        public void OpenStream(string ModelName, byte[] Stream)
        {
            if (this.InvokeRequired)
            {
                DOpenStream OpenStream = new DOpenStream(this.OpenStream);
                this.Invoke(OpenStream, new object[] { ModelName, Stream });
            }
            else
            {
                
            }
        }

        public void OpenUri(string Uri, URI_FILE_TYPES FILE_TYPE)
        {

        }

        public void OpenUri(string ModelName, string Uri, URI_FILE_TYPES FILE_TYPE)
        {

        }

        public void ImportStream(List<StreamDataVO> list)
        {
            if (this.InvokeRequired)
            {
               
                DImportStream ImportStream = new DImportStream(this.ImportStream);
                this.Invoke(ImportStream, new object[] { list });
            }
            else
            {
             
            }
        }

        public void ImportUri(List<string> Uri)
        {

        }

        public void ImportUri(Dictionary<string, string> Uri)
        {

        }
                
        /// <summary>
        /// Off the UI thread, the paths are packed into one '@'-separated string for
        /// AddDocumentsHandler(string), which splits them and sets DEFAULT mode on the UI thread.
        /// On the UI thread, the mode is set directly and the array is returned as given.
        /// </summary>
        public string[] AddDocuments(string[] files)
        {
            if (this.InvokeRequired)
            {
               
                DAddDocuments addDocuments = new DAddDocuments(AddDocumentsHandler);

                string paramStr = string.Empty;

                foreach (var item in files)
                {
                    if (string.IsNullOrEmpty(paramStr))
                        paramStr = item;
                    else
                        paramStr += "@" + item;
                }

                // Only the one-argument handler overload matches DAddDocuments, which is why
                // DEFAULT mode is applied on this path.
                return (string[])this.Invoke(addDocuments, new object[] { paramStr });
            }
            else
            {
                IVIZZARD.SetReadVizAsPart(vizcore, PeldaNo.ReadWriteModes.DEFAULT);

                return files;
            }
        }

        /// <summary>
        /// The marshalled path sends the joined paths with ALL_TO_PART to the two-argument
        /// AddDocumentsHandler, which applies that read mode on the UI thread before returning the
        /// split list.
        /// </summary>
        public string[] AddAsPart(string[] files)
        {
            if (this.InvokeRequired)
            {
                DAddAsPart AddAsPart = new DAddAsPart(AddDocumentsHandler);

                string paramStr = string.Empty;

                foreach (var item in files)
                {
                    if (string.IsNullOrEmpty(paramStr))
                        paramStr = item;
                    else
                        paramStr += "@" + item;
                }

                return (string[])this.Invoke(AddAsPart, new object[] { paramStr, PeldaNo.ReadWriteModes.ALL_TO_PART });
            }
            else
            {
                return files;
            }
        }

        /// <summary>
        /// Same packing as AddAsPart, but the mode passed to the handler is LEAF_ASM_TO_PART.
        /// </summary>
        public string[] AddAsAssemblyNode(string[] files)
        {
            if (this.InvokeRequired)
            {
                DAddAsAssemblyNode AddAsAssemblyNode = new DAddAsAssemblyNode(AddDocumentsHandler);

                string paramStr = string.Empty;

                foreach (var item in files)
                {
                    if (string.IsNullOrEmpty(paramStr))
                        paramStr = item;
                    else
                        paramStr += "@" + item;
                }
                return (string[])this.Invoke(AddAsAssemblyNode, new object[] { paramStr, PeldaNo.ReadWriteModes.LEAF_ASM_TO_PART });
            }
            else
            {
                return files;
            }
        }

        /// <summary>
        /// Splits on '@' and drops empty entries, then sets the read mode on vizcore, so the mode
        /// is in place before the caller receives the list.
        /// </summary>
        private string[] AddDocumentsHandler(string file, PeldaNo.ReadWriteModes mode)
        {
            string[] files = file.Split(new[] { '@' }, StringSplitOptions.RemoveEmptyEntries);
            IVIZZARD.SetReadVizAsPart(vizcore, mode);

            return files;
        }

        /// <summary>
        /// DEFAULT-mode variant used by AddDocuments; the split rules match the two-argument
        /// overload.
        /// </summary>
        private string[] AddDocumentsHandler(string file)
        {
            string[] files = file.Split(new[] { '@' }, StringSplitOptions.RemoveEmptyEntries);
            IVIZZARD.SetReadVizAsPart(vizcore, PeldaNo.ReadWriteModes.DEFAULT);

            return files;
        }

        public void CloseDocument()
        {
            if (this.InvokeRequired)
            {
                DCloseDocument CloseDocument = new DCloseDocument(this.CloseDocument);
                this.Invoke(CloseDocument);
            }
            else
            {
                
            }
        }

        public void CloseDocument(bool saveOrNot)
        {
            if (this.InvokeRequired)
            {
                DCloseDocumentWithSaveOrNot CloseDocument = new DCloseDocumentWithSaveOrNot(this.CloseDocument);
                this.Invoke(CloseDocument, new object[] { saveOrNot });
            }
            else
            {
               
            }
        }

        /// <summary>
        /// Returns the list that OpenFile3DManager.GetFileList gives, fetched on the UI thread.
        /// </summary>
        public List<string> GetOpenedFileList()
        {
            if (this.InvokeRequired)
            {
                DGetOpenedFileList fd = new DGetOpenedFileList(this.GetOpenedFileList);
                return (List<string>)this.Invoke(fd);
            }
            else
            {
                List<string> fileNames = OpenFile3DManager.GetFileList();
                return fileNames;
            }
        }

        /// <summary>
        /// Asks OpenFile3DManager whether the given file is open, on the UI thread.
        /// </summary>
        public Boolean IsOpenedFile(string file)
        {
            if (this.InvokeRequired)
            {
                DIsOpenedFile fd = new DIsOpenedFile(this.IsOpenedFile);
                return (bool)this.Invoke(fd, new object[] { file });
            }
            else
            {
                return OpenFile3DManager.IsOpenedFile(file);
            }
        }

        /// <summary>
        /// Builds a new empty list on every get, so items a caller adds to it are not kept between
        /// reads.
        /// </summary>
        public List<BelreTro> GetControls
        {
            get
            {
                return new List<BelreTro>();
            }
        }

        /// <summary>
        /// Each node-query method below follows the same pattern: marshal with Invoke when needed,
        /// then return the IVIZZARD result for the current vizcore cast back to its declared type.
        /// </summary>
        public List<NodeVO> GetAllParts()
        {
            if (this.InvokeRequired)
            {
                DGetAllParts fd = new DGetAllParts(this.GetAllParts);
                return (List<NodeVO>)this.Invoke(fd);
            }
            else
            {
                List<NodeVO> vos = IVIZZARD.GetAllParts(vizcore);
                return vos;
            }
        }

        public List<NodeVO> GetVisibleParts()
        {
            if (this.InvokeRequired)
            {
                DGetVisibleParts fd = new DGetVisibleParts(this.GetVisibleParts);
                return (List<NodeVO>)this.Invoke(fd);
            }
            else
            {
                List<NodeVO> vos = IVIZZARD.GetVisibleParts(vizcore);
                return vos;
            }
        }

        /// <summary>
        /// Returns a single root node; GetRootKeys returns the list form.
        /// </summary>
        public NodeVO GetRootKey()
        {
            if (this.InvokeRequired)
            {
                DGetRootKey fd = new DGetRootKey(this.GetRootKey);
                return (NodeVO)this.Invoke(fd);
            }
            else
            {
                NodeVO nvo = IVIZZARD.GetRootKey(vizcore);
                return nvo;
            }
        }

        /// <summary>
        /// Forwards the node index and visibility flag to IVIZZARD.SetVisible with a fixed true as
        /// the last argument.
        /// </summary>
        public void ShowObject(int nNodexIndex, bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowObject fd = new DShowObject(this.ShowObject);
                this.Invoke(fd, new object[] { nNodexIndex, bShow });
            }
            else
            {
                IVIZZARD.SetVisible(vizcore, nNodexIndex, bShow, true);
            }
        }

        /// <summary>
        /// Acts on every object rather than one node, by mapping true to the SHOW_ALL selection
        /// action and false to HIDE_ALL.
        /// </summary>
        public void ShowAll(bool bShow)
        {
            if (this.InvokeRequired)
            {
                DShowAll fd = new DShowAll(this.ShowAll);
                this.Invoke(fd, new object[] { bShow });
            }
            else
            {
                if (bShow)
                    IVIZZARD.SetObjectSelectionAction(vizcore, ObjectSelectionAction.SHOW_ALL);
                else
                    IVIZZARD.SetObjectSelectionAction(vizcore, ObjectSelectionAction.HIDE_ALL);
            }
        }

        /// <summary>
        /// Selects or deselects one node; bFocusModelTree is passed through unchanged.
        /// </summary>
        public void SetSelected(int nNodeIndex, bool bSelect, bool bFocusModelTree)
        {
            if (this.InvokeRequired)
            {
                DSetSelected fd = new DSetSelected(this.SetSelected);
                this.Invoke(fd, new object[] { nNodeIndex, bSelect, bFocusModelTree });
            }
            else
            {
                IVIZZARD.SetSelected(vizcore, nNodeIndex, bSelect, bFocusModelTree);
            }
        }

        /// <summary>
        /// Multi-node form of SetSelected; the index array is forwarded as given, with the extra
        /// Focus flag.
        /// </summary>
        public void SetSelectedMulti(int[] NodeIndex, bool Selected, bool FocusModelTree, bool Focus)
        {
            if (this.InvokeRequired)
            {
                DSetSelectedMulti fd = new DSetSelectedMulti(this.SetSelectedMulti);
                this.Invoke(fd, new object[] { NodeIndex, Selected, FocusModelTree, Focus });
            }
            else
            {
                IVIZZARD.SetSelectedMulti(vizcore, NodeIndex, Selected, FocusModelTree, Focus);
            }
        }

        /// <summary>
        /// Returns the selection state of one node from IVIZZARD, unboxed to bool when marshalled.
        /// </summary>
        public bool IsSelected(int nNodexIndex)
        {
            if (this.InvokeRequired)
            {
                DIsSelected fd = new DIsSelected(this.IsSelected);
                return (bool)this.Invoke(fd, new object[] { nNodexIndex });
            }
            else
            {
                return IVIZZARD.IsSelected(vizcore, nNodexIndex);
            }
        }

        public void SelectAll()
        {
            if (this.InvokeRequired)
            {
                DSelectAll fd = new DSelectAll(this.SelectAll);
                this.Invoke(fd);
            }
            else
            {
                IVIZZARD.SelectAll(vizcore);
            }
        }

        /// <summary>
        /// Fits the view to the model through IVIZZARD.FitAll on the UI thread.
        /// </summary>
        public void FitAll()
        {
            if (this.InvokeRequired)
            {
                DFitAll fd = new DFitAll(this.FitAll);
                this.Invoke(fd);
            }
            else
            {
                IVIZZARD.FitAll(vizcore);
            }
        }

        public void SetBackgroundColor(System.Drawing.Color color1, System.Drawing.Color color2)
        {
            if (this.InvokeRequired)
            {
                DSetBackgroundColor fd = new DSetBackgroundColor(this.SetBackgroundColor);
                this.Invoke(fd, new object[] { color1, color2 });
            }
            else
            {
                
            }
        }

        /// <summary>
        /// Forwards the background mode to IVIZZARD on the UI thread.
        /// </summary>
        public void SetBackgroundMode(PeldaNo.BackgroundModes mode)
        {
            if (this.InvokeRequired)
            {
                DSetBackgroundMode fd = new DSetBackgroundMode(this.SetBackgroundMode);
                this.Invoke(fd, new object[] { mode });
            }
            else
            {
                IVIZZARD.SetBackgroundMode(vizcore, mode);
            }
        }

        public PeldaNo.BackgroundOptionVO GetBackgroundOption()
        {
            return null;
        }

        /// <summary>
        /// Returns the currently selected parts as reported by IVIZZARD.
        /// </summary>
        public List<NodeVO> GetSelectedParts()
        {
            if (this.InvokeRequired)
            {
                DGetSelectedParts fd = new DGetSelectedParts(this.GetSelectedParts);
                return (List<NodeVO>)this.Invoke(fd);
            }
            else
            {
                List<NodeVO> vos = IVIZZARD.GetSelectedParts(vizcore);
                return vos;
            }
        }

        /// <summary>
        /// Returns every root node, where GetRootKey returns one.
        /// </summary>
        public List<NodeVO> GetRootKeys()
        {
            if (this.InvokeRequired)
            {
                DGetRootKeys fd = new DGetRootKeys(this.GetRootKeys);
                return (List<NodeVO>)this.Invoke(fd);
            }
            else
            {
                List<NodeVO> vos = IVIZZARD.GetRootKeys(vizcore);
                return vos;
            }
        }

        /// <summary>
        /// Reads one user-defined property value by key for a node.
        /// </summary>
        public string GetPropertyStr(int NodeIndex, string key)
        {
            if (this.InvokeRequired)
            {
                DGetPropertyStr fd = new DGetPropertyStr(this.GetPropertyStr);
                return (string)this.Invoke(fd, new object[] { NodeIndex, key });
            }
            else
            {
                return IVIZZARD.GetUserDefinedPropertyStr(vizcore, NodeIndex, key);
            }
        }

        /// <summary>
        /// Tests whether a node carries a user-defined property with the given key.
        /// </summary>
        public bool HasProperty(int NodeIndex, string strkey)
        {
            if (this.InvokeRequired)
            {
                DHasProperty fd = new DHasProperty(this.HasProperty);
                return (bool)this.Invoke(fd, new object[] { NodeIndex, strkey });
            }
            else
            {
                return IVIZZARD.HasUserDefinedProperty(vizcore, NodeIndex, strkey);
            }
        }

        /// <summary>
        /// Returns all user-defined properties of a node as a key-to-value map.
        /// </summary>
        public Dictionary<string, string> GetPropertyData(int NodeIndex)
        {
            if (this.InvokeRequired)
            {
                DGetPropertyData fd = new DGetPropertyData(this.GetPropertyData);
                return (Dictionary<string, string>)this.Invoke(fd, new object[] { NodeIndex });
            }
            else
            {
                return IVIZZARD.GetUserDefinedPropertyMap(vizcore, NodeIndex);
            }
        }

        /// <summary>
        /// Forwards to IVIZZARD.ChangeObjectSelectionMode.
        /// </summary>
        public void SetObjectSelectionMode(ObjectSelectionModes mode)
        {
            if (this.InvokeRequired)
            {
                DSetObjectSelectionMode fd = new DSetObjectSelectionMode(this.SetObjectSelectionMode);
                this.Invoke(fd, new object[] { mode });
            }
            else
            {
                IVIZZARD.ChangeObjectSelectionMode(vizcore, mode);
            }
        }

        /// <summary>
        /// The plugin enum is cast to ObjectSelectionAction by its numeric value, so both enums
        /// must keep matching numbers; a value with no counterpart is passed through unchecked.
        /// </summary>
        public void SetObjectSelectionAction(PluginObjectSelectionActions action)
        {
            if (this.InvokeRequired)
            {
                DSetObjectSelectionAction fd = new DSetObjectSelectionAction(this.SetObjectSelectionAction);
                this.Invoke(fd, new object[] { action });
            }
            else
            {
                IVIZZARD.SetObjectSelectionAction(vizcore, (ObjectSelectionAction)action);
            }
        }

        public void ViewInitPosition()
        {
            if (this.InvokeRequired)
            {
                DViewInitPosition fd = new DViewInitPosition(this.ViewInitPosition);
                this.Invoke(fd);
            }
            else
            {
                IVIZZARD.ViewInitPosition(vizcore);
            }
        }

        /// <summary>
        /// Passes false for animation. Each FocusObject overload has its own delegate type because
        /// Invoke needs a delegate whose signature matches that overload.
        /// </summary>
        public void FocusObject(FocusObjectModes mode)
        {
            if (this.InvokeRequired)
            {
                DFocusObject fd = new DFocusObject(this.FocusObject);
                this.Invoke(fd, new object[] { mode });
            }
            else
            {
                IVIZZARD.FocusObject(vizcore, mode, false);
            }
        }

        /// <summary>
        /// Same as the one-argument form, with the animation flag taken from the caller.
        /// </summary>
        public void FocusObject(FocusObjectModes mode, bool Animation)
        {
            if (this.InvokeRequired)
            {
                DFocusObjectByAnimation fd = new DFocusObjectByAnimation(this.FocusObject);
                this.Invoke(fd, new object[] { mode, Animation });
            }
            else
            {
                IVIZZARD.FocusObject(vizcore, mode, Animation);
            }
        }

        /// <summary>
        /// Adds a zoom ratio that is forwarded as given, with no range check here.
        /// </summary>
        public void FocusObject(FocusObjectModes mode, bool Animation, float ZoomRatio)
        {
            if (this.InvokeRequired)
            {
                DFocusObjectByAnimationAndZoom fd = new DFocusObjectByAnimationAndZoom(this.FocusObject);
                this.Invoke(fd, new object[] { mode, Animation, ZoomRatio });
            }
            else
            {
                IVIZZARD.FocusObject(vizcore, mode, Animation, ZoomRatio);
            }
        }

        public bool GetAutoAnimationMode()
        {
            if (this.InvokeRequired)
            {
                DGetAutoAnimationMode fd = new DGetAutoAnimationMode(this.GetAutoAnimationMode);
                return (bool)this.Invoke(fd);
            }
            else
            {
                return false;
            }
        }

        public void SetAutoAnimationMode(bool enable)
        {
            if (this.InvokeRequired)
            {
                DSetAutoAnimationMode fd = new DSetAutoAnimationMode(this.SetAutoAnimationMode);
                this.Invoke(fd, new object[] { enable });
            }
            else
            {
            }
        }

        public void SetShowAutoFitMode(bool enable) 
        {
            if (this.InvokeRequired)
            {
                DSetShowAutoFitMode fd = new DSetShowAutoFitMode(this.SetShowAutoFitMode);
                this.Invoke(fd, new object[] { enable });
            }
            else
            {
            }
        }

        /// <summary>
        /// Turns inertia rotation on or off through IVIZZARD on the UI thread.
        /// </summary>
        public void SetInertiaRotate(bool enable)
        {
            if (this.InvokeRequired)
            {
                DSetInertiaRotate fd = new DSetInertiaRotate(this.SetInertiaRotate);
                this.Invoke(fd, new object[] { enable });
            }
            else
            {
                IVIZZARD.EnableInertiaRotateMode(vizcore, enable);
            }
        }

        /// <summary>
        /// Forwards the zoom mode and ratio to IVIZZARD unchanged.
        /// </summary>
        public void Zoom(ZoomModes mode, float fRatio)
        {
            if (this.InvokeRequired)
            {
                DZoom fd = new DZoom(this.Zoom);
                this.Invoke(fd, new object[] { mode, fRatio });
            }
            else
            {
                IVIZZARD.Zoom(vizcore, mode, fRatio);
            }
        }

        /// <summary>
        /// Forwards the camera mode to IVIZZARD on the UI thread.
        /// </summary>
        public void SetCameraMode(CameraModes mode)
        {
            if (this.InvokeRequired)
            {
                DSetCameraMode fd = new DSetCameraMode(this.SetCameraMode);
                this.Invoke(fd, new object[] { mode });
            }
            else
            {
                IVIZZARD.SetCameraMode(vizcore, mode);
            }
        }

        /// <summary>
        /// Sets the colour applied to selected objects; RestoreAllObjectColor undoes colour
        /// changes.
        /// </summary>
        public void SetSelectedObjectColor(System.Drawing.Color color)
        {
            if (this.InvokeRequired)
            {
                DSetSelectedObjectColor fd = new DSetSelectedObjectColor(this.SetSelectedObjectColor);
                this.Invoke(fd, new object[] { color });
            }
            else
            {
                IVIZZARD.SetSelectedObjectColor(vizcore, color);
            }
        }

        /// <summary>
        /// Restores object colours through IVIZZARD on the UI thread.
        /// </summary>
        public void RestoreAllObjectColor()
        {
            if (this.InvokeRequired)
            {
                DRestoreAllObjectColor fd = new DRestoreAllObjectColor(this.RestoreAllObjectColor);
                this.Invoke(fd);
            }
            else
            {
                IVIZZARD.RestoreAllObjectColor(vizcore);
            }
        }

        /// <summary>
        /// Restores alpha for the selected objects only; RestoreAllObjectAlpha covers every object.
        /// </summary>
        public void RestoreSelectedObjectAlpha()
        {
            if (this.InvokeRequired)
            {
                DRestoreSelectedObjectAlpha fd = new DRestoreSelectedObjectAlpha(this.RestoreSelectedObjectAlpha);
                this.Invoke(fd);
            }
            else
            {
                IVIZZARD.RestoreSelectedObjectAlpha(vizcore);
            }
        }

        public void RestoreAllObjectAlpha()
        {
            if (this.InvokeRequired)
            {
                DRestoreAllObjectAlpha fd = new DRestoreAllObjectAlpha(this.RestoreAllObjectAlpha);
                this.Invoke(fd);
            }
            else
            {
                IVIZZARD.RestoreAllObjectAlpha(vizcore);
            }
        }

        /// <summary>
        /// The Color result is boxed across Invoke and unboxed here.
        /// </summary>
        public Color GetSelectedObjectColor()
        {
            if (this.InvokeRequired)
            {
                DGetSelectedObjectColor fd = new DGetSelectedObjectColor(this.GetSelectedObjectColor);
                return (Color)this.Invoke(fd);
            }
            else
            {
                return IVIZZARD.GetSelectedObjectColor(vizcore);
            }
        }

        /// <summary>
        /// Returns the selected objects' alpha as IVIZZARD reports it.
        /// </summary>
        public int GetSelectedObjectAlpha()
        {
            if (this.InvokeRequired)
            {
                DGetSelectedObjectAlpha fd = new DGetSelectedObjectAlpha(this.GetSelectedObjectAlpha);
                return (int)this.Invoke(fd);
            }
            else
            {
                return IVIZZARD.GetSelectedObjectAlpha(vizcore);
            }
        }

        /// <summary>
        /// The percentage is forwarded without range checking.
        /// </summary>
        public void SetSelectedObjectAlpha(int nAlphaPercent)
        {
            if (this.InvokeRequired)
            {
                DSetSelectedObjectAlpha fd = new DSetSelectedObjectAlpha(this.SetSelectedObjectAlpha);
                this.Invoke(fd, new object[] { nAlphaPercent });
            }
            else
            {
                IVIZZARD.SetSelectedObjectAlpha(vizcore, nAlphaPercent);
            }
        }

        /// <summary>
        /// Moves the selected objects by the given X, Y and Z distances through IVIZZARD.
        /// </summary>
        public void MoveSelectedObject(float distanceX,  float distanceY, float distanceZ)
        {
            if (this.InvokeRequired)
            {
                DMoveSelectedObject fd = new DMoveSelectedObject(this.MoveSelectedObject);
                this.Invoke(fd, new object[] { distanceX, distanceY, distanceZ });
            }
            else
            {
                IVIZZARD.MoveSelectedObject(vizcore, distanceX, distanceY, distanceZ);
            }
        }

        /// <summary>
        /// Rotates the selected objects by the given X, Y and Z angles through IVIZZARD.
        /// </summary>
        public void RotateSelectedObject(float angleX, float angleY, float angleZ)
        {
            if (this.InvokeRequired)
            {
                DRotateSelectedObject fd = new DRotateSelectedObject(this.RotateSelectedObject);
                this.Invoke(fd, new object[] { angleX, angleY, angleZ });
            }
            else
            {
                IVIZZARD.RotateSelectedObject(vizcore, angleX, angleY, angleZ);
            }
        }

        /// <summary>
        /// Forwards the render mode to IVIZZARD on the UI thread.
        /// </summary>
        public void SetRenderMode(RenderModes mode)
        {
            if (this.InvokeRequired)
            {
                DSetRenderMode fd = new DSetRenderMode(this.SetRenderMode);
                this.Invoke(fd, new object[] { mode });
            }
            else
            {
                IVIZZARD.SetRenderMode(vizcore, mode);
            }
        }

        /// <summary>
        /// Enables or disables progressive rendering in IVIZZARD; GetRenderProgressive reads the
        /// flag back.
        /// </summary>
        public void SetRenderProgressive(bool bEnable)
        {
            if (this.InvokeRequired)
            {
                DSetRenderProgressive fd = new DSetRenderProgressive(this.SetRenderProgressive);
                this.Invoke(fd, new object[] { bEnable });
            }
            else
            {
                IVIZZARD.SetRenderProgressive(vizcore, bEnable);
            }
        }

        public bool GetRenderProgressive()
        {
            if (this.InvokeRequired)
            {
                DGetRenderProgressive fd = new DGetRenderProgressive(this.GetRenderProgressive);
                return (bool)this.Invoke(fd);
            }
            else
            {
                return IVIZZARD.GetRenderProgressive(vizcore); ;
            }
        }

        public void EnableProgressiveModeUI(bool Enable)
        {
            if (this.InvokeRequired)
            {
                DEnableProgressiveModeUI fd = new DEnableProgressiveModeUI(this.EnableProgressiveModeUI);
                this.Invoke(fd, new object[] { Enable });
            }
            else
            {
                
            }
        }

        public bool IsEnableProgressiveModeUI()
        {
            if (this.InvokeRequired)
            {
                DIsEnableProgressiveModeUI fd = new DIsEnableProgressiveModeUI(this.IsEnableProgressiveModeUI);
                return (bool)this.Invoke(fd);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Culling settings are forwarded as given; GetRenderCulling returns a single int from
        /// IVIZZARD.
        /// </summary>
        public void SetRenderCulling(bool bEnable, int nSize, bool IsAuto)
        {
            if (this.InvokeRequired)
            {
                DSetRenderCulling fd = new DSetRenderCulling(this.SetRenderCulling);
                this.Invoke(fd, new object[] { bEnable, nSize, IsAuto });
            }
            else
            {
                IVIZZARD.SetRenderCulling(vizcore, bEnable, nSize, IsAuto);
            }
        }

        public int GetRenderCulling()
        {
            if (this.InvokeRequired)
            {
                DGetRenderCulling fd = new DGetRenderCulling(this.GetRenderCulling);
                return (int)this.Invoke(fd);
            }
            else
            {
                return IVIZZARD.GetRenderCulling(vizcore);
            }
        }

        /// <summary>
        /// Forwards to IVIZZARD.ResetSelectedObjectTransform, which undoes moves and rotations made
        /// through MoveSelectedObject and RotateSelectedObject.
        /// </summary>
        public void RestoreSelectedObjectTransform()
        {
            if (this.InvokeRequired)
            {
                DRestoreSelectedObjectTransform fd = new DRestoreSelectedObjectTransform(this.RestoreSelectedObjectTransform);
                this.Invoke(fd);
            }
            else
            {
                IVIZZARD.ResetSelectedObjectTransform(vizcore);
            }
        }

       
        #endregion
    }
}

/*
 * Opens and adds models in the form's 3D engine control and its 2D document view. Open takes a
 * path, or gets one from a dialog, then sends 2D files to OpenFile2D and all others to OpenFile3D.
 * OpenFile3D replaces the current model after CheckChangedModel lets the user save or cancel.
 * ImportFile, AddFiles and AddStream merge further files or in-memory streams into the loaded
 * model; AddFiles returns the paths it did not add. After a load or add, Open3DFileSetting,
 * SetNewProperty and related refreshes rebuild menus and panels. OpenFile3DManager holds the
 * opened 3D names that all these paths check and update.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Security.Principal;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

using Aspose.Cells;
using Aspose.Slides;

using PeldaNo;

using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;

using AxVIZCore3DLib;

namespace Jalrirel.VIZZARD
{
    /// <summary>
    /// VIZZARD Main Form Class
    /// </summary>
    [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.ControlAppDomain)]
    public partial class FrmMain : RibbonForm, IVIZZARDService
    {
        #region  Event - Open

        /// <summary>
        /// Open
        /// </summary>
        /// <param name="file"></param>
        /// <param name="OpenAsPart"></param>
        /// <returns></returns>
        private bool Open(string file, bool OpenAsPart = false)
        {
            // Stays false on every early exit (failed license, failed date check, cancelled
            // dialog), so callers can treat false as "nothing opened".
            bool bResult = false;

            // The license is certified only while Configuration has not yet marked it as
            // certified; if certification fails, the method returns before any dialog or engine
            // call.
            if (!Configuration.IsCertifyLicense)
            {
                bool bAuthCheckClient = CertifyLicense();
                if (!bAuthCheckClient) return bResult;
            }

            if (!CheckRegistryDate()) return bResult;

            // The video RAM mesh buffer is switched off for the load. It is switched back on at
            // the end only if the ckUseVideoRam box is checked.
            vizcore.UseVideoRamWithMeshBuffer(false);

            // An empty or null path means the user picks the file. A non-empty path skips the
            // dialog and goes straight to the 2D/3D dispatch below.
            if (String.IsNullOrEmpty(file))
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Title = ResourceManager.GetResource("TXT0135", "모델 열기");

                // The open-as-part filter list is used only when OpenAsPart is set. This also
                // changes which index the remembered OpenFileFilterIndex refers to.
                if (!OpenAsPart)
                    ofd.Filter = Configuration.FileFilter.OpenFileFilter;
                else
                    ofd.Filter = Configuration.FileFilter.OpenAsPartFilter;

                ofd.RestoreDirectory = true;

                // Only the DAView product allows several files to be picked at once. In every
                // other product the multi-file branch below is never reached.
                if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                    ofd.Multiselect = true;

                // Index 0 means no choice has been remembered yet. In that case the dialog keeps
                // its default filter.
                if (OpenFileFilterIndex != 0)
                    ofd.FilterIndex = OpenFileFilterIndex;

                if (ofd.ShowDialog() != DialogResult.OK) return bResult;

                // Several picked files are not opened one by one. AddFiles with clear set to true
                // first calls New() and then imports them all, and the method reports true
                // whatever AddFiles returns.
                if (ofd.FileNames.Length > 1)
                {
                    AddFiles(ofd.FileNames, true);
                    return true;
                }
                else
                {
                    // The chosen filter index is remembered only for single-file opens. Later
                    // dialogs reuse it, and OpenFile3D passes it on to the engine.
                    OpenFileFilterIndex = ofd.FilterIndex;
                    file = ofd.FileName;
                    FileInfo tmpFi = new FileInfo(ofd.FileName);

                    // When a given filter index is chosen and the picked file ends in .xml, the
                    // path is swapped for a .sat file with the same base name. That index is 6 for
                    // DAView, 5 when both SAT and DWG/DXF are supported, and 4 when only SAT is
                    // supported.
                    if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                    {
                        if (OpenFileFilterIndex == 6)
                        {
                            if (tmpFi.Extension.ToLower().Equals(".xml"))
                            {
                                // Example: "C:\m\a.xml" has 10 characters, so Substring(0, 6)
                                // gives "C:\m\a", and adding ".sat" makes "C:\m\a.sat". The
                                // dialog's FileName length is used as the length of FullName here.
                                file = tmpFi.FullName.Substring(0, ofd.FileName.Length - 4) + ".sat";
                            }
                        }
                    }
                    else
                    {
                        if (Configuration.SupportFileFormat.HasFlag(SUPPORT_FILE_FORMATS.SAT))
                        {
                            if (Configuration.SupportFileFormat.HasFlag(SUPPORT_FILE_FORMATS.DWG_DXF))
                            {
                                if (OpenFileFilterIndex == 5)
                                {
                                    if (tmpFi.Extension.ToLower().Equals(".xml"))
                                    {
                                        file = tmpFi.FullName.Substring(0, ofd.FileName.Length - 4) + ".sat";
                                    }
                                }
                            }
                            else
                            {
                                if (OpenFileFilterIndex == 4)
                                {
                                    if (tmpFi.Extension.ToLower().Equals(".xml"))
                                    {
                                        file = tmpFi.FullName.Substring(0, ofd.FileName.Length - 4) + ".sat";
                                    }
                                }
                            }
                        }
                    }
                }
            }

            try
            {
                // The wait cursor is reset on success and again in finally. An exception from the
                // 2D or 3D open is shown to the user, and bResult stays false.
                this.Cursor = Cursors.WaitCursor;

                if (Configuration.FileFilter.Is2DFile(file))
                {
                     bResult = OpenFile2D(file);
                }
                else
                {
                    bResult = OpenFile3D(file);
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

            // This restores the video RAM setting that was switched off at the start. It runs
            // after the try block, so it also runs after a caught exception.
            if (ckUseVideoRam.Checked) IVIZZARD.UseVideoRam(vizcore, true);

            return bResult;
        }


        /// <summary>
        /// 3차원 모델 열기
        /// </summary>
        /// <param name="file">모델명</param>
        /// <param name="ModelName">스트림 모델명</param>
        /// <param name="Stream">모델 스트림</param>
        /// <returns>성공 - true, 실패 - false</returns>
        public bool OpenFile3D(string file, string ModelName = null, byte[] Stream = null)
        {
            // Each major step writes a Start/End trace line, so a hang or crash during loading can
            // be placed in the sequence from the trace output.
            Trace.WriteLine(String.Format("[VIZZARD] OpenFile3D : {0} - {1}", "Start", "OpenFile3D"));

            if (!CheckRegistryDate()) return false;

            vizcore.UseVideoRamWithMeshBuffer(false);
            
            // This must run before any UI is cleared. If the user cancels the save prompt, or a
            // save fails, the method leaves with the current model untouched and only video RAM
            // restored.
            CheckChangedModel(false);  //모델 체크한다.
            if (changedModelCancelled)
            {
                if (ckUseVideoRam.Checked) IVIZZARD.UseVideoRam(vizcore, true);
                return false;
            }
            // The model status is captured before the engine loads anything. This lets the
            // OpenedDocument event report the state before and after the open.
            ModelStatusType preModelStatusType = IVIZZARD.GetModelStatus(vizcore);
            // The user menu of the model being replaced is saved before SetUIClear, while that
            // model still counts as opened.
            if (OpenFile3DManager.IsOpenedFile()) SaveUserMenu();

            // The simulation control backs up its data before the UI and model are replaced.
            if (simulationCtrl != null)
            {
                simulationCtrl.DataBackup();
            }

            Trace.WriteLine(String.Format("[VIZZARD] OpenFile3D : {0} - {1}", "Start", "SetUIClear"));
            SetUIClear();
            Trace.WriteLine(String.Format("[VIZZARD] OpenFile3D : {0} - {1}", "End", "SetUIClear"));
            // The 3D document tab is selected before loading, so the engine view is the active
            // page while the model opens.
            tabMdiManager.SelectedPage = tabMdiManager.Pages[GetDocPageIndex(DocumentTypes.THREE_DIMENSIONS)];

            if (!String.IsNullOrEmpty(file))
            {
                // A file whose extension Configuration does not allow ends the open here. By this
                // point the UI has already been cleared.
                if (!Configuration.IsAllowExtension(file)) return false;

                // The open list is reset to this one file, marked with true, before the engine
                // call. Every failure path below clears it again or calls New().
                OpenFile3DManager.Clear();
                OpenFile3DManager.Add(new Open3DFileVO(file, true));

                try
                {
                    // The model tree is built during import only when the auto-load button's
                    // EditValue is true; otherwise parts are loaded in an unloaded state. The
                    // shape cache flag and the remembered filter index are passed to the engine
                    // too.
                    bool result = IVIZZARD.OpenFile(vizcore, file, btnAutoLoadModelStructure.EditValue.Equals(true) ? ImportModes.BUILD_MODEL_TREE : ImportModes.LOAD_UNLOADED_STATE, UseShapeCache ? UsingShapeCacheModes.USE_SHAPE_CACHE : UsingShapeCacheModes.NOT_USE_SHAPE_CACHE, OpenFileFilterIndex);
                    if (!result)
                    {
                        OpenFile3DManager.Clear();
                        New();
                        return false;
                    }
                }
                catch (OutOfMemoryException ex)
                {
                    // Out-of-memory and COM errors from the engine are shown, and New() resets to
                    // an empty document. Other exception types reach Open's catch block.
                    ShowException(ex);

                    New();

                    return false;
                }
                catch (COMException ex)
                {
                    ShowException(ex);

                    New();

                    return false;
                }

                // The recent-file and recent-folder lists are updated only for opens from a path
                // and only after the engine succeeded. Stream opens never appear there.
                AddToMostRecentFiles(file, recentItemControl1.MRUFileList); //최근 3D 모델 파일 목록 추가
                AddToMostRecentFolders(file, recentItemControl1.MRUFolderList); //최근 폴더 목록 추가
            }
            else
            {
                // With no path, the model comes from the Stream bytes under ModelName. It is
                // registered with the single-argument Open3DFileVO constructor, not the path form.
                OpenFile3DManager.Clear();
                OpenFile3DManager.Add(new Open3DFileVO(ModelName));

                try
                {
                    bool result = IVIZZARD.OpenStream(vizcore, ModelName, Stream);
                    if (!result)
                    {
                        OpenFile3DManager.Clear();
                        New();
                        return false;
                    }
                }
                catch (OutOfMemoryException ex)
                {
                    ShowException(ex);

                    New();

                    return false;
                }
                catch (COMException ex)
                {
                    ShowException(ex);

                    New();

                    return false;
                }
            }

            Trace.WriteLine(String.Format("[VIZZARD] OpenFile3D : {0} - {1}", "Start", "InitBackground"));
            // InitBackground runs after every successful 3D open. AddFiles and AddStream call it
            // only when the model was empty beforehand.
            InitBackground();   //view mode 를 강제로 OrthogonalProjection 으로 설정한다.

            // The first opened entry is read after loading. Its OpenFileName is shown in the
            // status bar below.
            Open3DFileVO openModel = OpenFile3DManager.GetOpenFile(true);

            Trace.WriteLine(String.Format("[VIZZARD] OpenFile3D : {0} - {1}", "Start", "Open3DFileSetting"));
            Open3DFileSetting();

            Trace.WriteLine(String.Format("[VIZZARD] OpenFile3D : {0} - {1}", "Start", "SetNewProperty"));
            SetNewProperty(true, "", "", "", "");

            Trace.WriteLine(String.Format("[VIZZARD] OpenFile3D : {0} - {1}", "Start", "SetApplicationCaption"));
            SetApplicationCaption();

            Trace.WriteLine(String.Format("[VIZZARD] OpenFile3D : {0} - {1}", "Start", "RefreshReviewItems"));
            RefreshReviewItems();

            Trace.WriteLine(String.Format("[VIZZARD] OpenFile3D : {0} - {1}", "Start", "ImportGridSystem"));
            ImportGridSystem();

            // JALRIVO_SHIP shows the status message without the file name.
            if (Configuration.CustomizeFeature != CustomizeFeatures.JALRIVO_SHIP)
                ShowStatusBarMessage(ResourceManager.GetResource("TXT0134", "열기"), openModel.OpenFileName);
            else
                ShowStatusBarMessage(ResourceManager.GetResource("TXT0134", "열기"), string.Empty);

            // The status is read only after all refreshes are done, so handlers of OpenedDocument
            // see the final loaded state.
            ModelStatusType currentMt = IVIZZARD.GetModelStatus(vizcore);

            Trace.WriteLine(String.Format("[VIZZARD] OpenFile3D : {0} - {1}", "Start", "OnOpenedDocumentEvent"));
            if (OpenedDocument != null)
            {
                OpenedDocumentEventArgs e = new OpenedDocumentEventArgs();
                e.PreModelStatus = preModelStatusType;
                e.CurrentModelStatus = currentMt;
                OpenedDocument(this, e);
            }

            Trace.WriteLine(String.Format("[VIZZARD] OpenFile3D : {0} - {1}", "Start", "UseVideoRam"));
            if (ckUseVideoRam.Checked) IVIZZARD.UseVideoRam(vizcore, true);

            Trace.WriteLine(String.Format("[VIZZARD] OpenFile3D : {0} - {1}", "End", "OpenFile3D"));
            return true;
        }

        /// <summary>
        /// Written by CheckChangedModel and read by OpenFile3D right after the call. It stays true
        /// only until the next CheckChangedModel call resets it.
        /// </summary>
        private bool changedModelCancelled;

        /// <summary>
        /// 체크하여 Changed 가 True 일 경우 변경사항을 저장하시겠느냐는 창이 나온다.
        /// </summary>
        /// <param name="ReloadModelFile">Yes 일 경우 Open 모델을 Reload 한다.</param>
        public void CheckChangedModel(bool ReloadModelFile)
        {
            // The engine's changed flag is read first. The prompt appears only when the model
            // changed and neither IgnoreModelChangedStatus nor ExportLock is set; otherwise the
            // method returns with changedModelCancelled reset to false.
            bool changed = IVIZZARD.GetModelDataChanged(vizcore);
            // Reset on every call, so a cancel from an earlier check cannot block a later open.
            changedModelCancelled = false;

            if (changed && !Configuration.IgnoreModelChangedStatus && !Configuration.ExportLock)
            {
                DialogResult dr = MessageBox.Show(ResourceManager.GetResource("MSG0096", "모델정보가 변경되었습니다. 저장하시겠습니까?") + "\r\n\r\n" +
                                                    ResourceManager.GetResource("MSG0097", "[예] - 저장하기") + "\r\n" +
                                                    ResourceManager.GetResource("MSG0100", "[아니오] - 파일 열기"), ResourceManager.GetResource("MSG0002", "확인"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Yes saves first. No and Cancel both return without saving; Cancel, or a save
                // that fails or is cancelled, is recorded so the caller can stop.
                if (dr == DialogResult.Yes)
                {
                    if (!Save()) changedModelCancelled = true;
                }
                else if (dr == DialogResult.No)
                {
                    
                }
                else
                {
                    changedModelCancelled = true;
                    return;
                }
            }
        }
        #endregion

        #region  Event - Import

        /// <summary>
        /// 메뉴 : 두번째 파일 열기(부분전개)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty array makes ImportFile show its multi-select dialog instead of using given
            // paths.
            ImportFile(new string[0]);
        }

        /// <summary>
        /// 메뉴 : 가져오기(부분전개) - Recent History
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bvItemImportFile_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            // The backstage content is hidden first, so the file dialog is not opened behind it.
            ribbonControl.HideApplicationButtonContentControl();
            ImportFile(new string[0]);
        }



        /// <summary>
        /// Stream 모델들을 추가한다
        /// </summary>
        /// <param name="list">StreamDataVO 리스트</param>
        private void AddStream(List<StreamDataVO> list)
        {
            // Each StreamDataVO in the list is updated in place with IsSuccessed and Result, so
            // the caller reads the outcome of each stream from the same objects it passed in.
            try
            {
                // The wait form is closed on every exit: the failed date check, the normal end and
                // the catch block.
                SplashScreenManager.ShowForm(this, typeof(FrmWait), true, true, false);

                if (!CheckRegistryDate())
                {
                    SplashScreenManager.CloseForm(false);
                    return;
                }

                if (simulationCtrl != null)
                {
                    simulationCtrl.DataBackup();
                }

                ModelStatusType preModelStatusType = IVIZZARD.GetModelStatus(vizcore);
                List<string> resultAddFile = new List<string>();

                for (int i = 0; i < list.Count; i++)
                {
                    StreamDataVO sdVO = list[i];

                    // A stream whose ModelName is already in the open list is not imported again.
                    // It is marked ADDED_DATA and skipped.
                    if (OpenFile3DManager.Contains(new Open3DFileVO(sdVO.ModelName, false)))
                    {
                        sdVO.Result = ResultMessageType.ADDED_DATA;
                        continue;
                    }

                    // A return value of 0 means success. Any other value is cast straight to
                    // ResultMessageType, so the engine's codes are assumed to match that enum.
                    int retValue = IVIZZARD.ImportStream(vizcore, sdVO.ModelName, sdVO.Data, sdVO.Password);

                    //모델 추출 성공
                    if (retValue == 0)
                    {
                        sdVO.IsSuccessed = true;
                        sdVO.Result = (ResultMessageType)retValue;

                        // Only names with an allowed extension go into the open list. A stream
                        // with another extension is still imported and still counted in
                        // resultAddFile for the status bar.
                        if (Configuration.IsAllowExtension(sdVO.ModelName)) OpenFile3DManager.Add(new Open3DFileVO(sdVO.ModelName, false));

                        resultAddFile.Add(sdVO.ModelName);
                    }
                    else
                    {
                        sdVO.IsSuccessed = false;
                        sdVO.Result = (ResultMessageType)retValue;
                    }
                }

                // The engine is refreshed once after the whole loop rather than after each stream.
                IVIZZARD.RefreshAfterImportStream(vizcore);

                // The view setup in InitBackground runs only when nothing was loaded before.
                // Adding to an existing model keeps the current view.
                if (preModelStatusType == ModelStatusType.EMPTY)
                {
                    InitBackground();   //view mode 를 강제로 OrthogonalProjection 으로 설정한다.
                }

                Open3DFileSetting();
                SetNewProperty(true, "", "", "", "");
                ImportGridSystem();
                SetViewModeStatus();
                InitAnimation();

                RefreshSecuritySetup();

                // The status bar shows the last stream name that imported, or an empty string if
                // none did. JALRIVO_SHIP always shows no name.
                if (Configuration.CustomizeFeature != CustomizeFeatures.JALRIVO_SHIP)
                    ShowStatusBarMessage(ResourceManager.GetResource("TXT0136", "모델추가"), resultAddFile.Count == 0 ? string.Empty : resultAddFile[resultAddFile.Count - 1]);
                else
                    ShowStatusBarMessage(ResourceManager.GetResource("TXT0136", "모델추가"), string.Empty);

                // AllChangedIndex is set to true with four empty ID lists. Listeners must treat
                // every object index as changed, not just the listed ones.
                if (ObjectIndexChanged != null)
                {
                    ObjectIndexChangedEventArgs e = new ObjectIndexChangedEventArgs();
                    e.AllChangedIndex = true;
                    e.CopyIDArray = new List<int>();
                    e.DeleteIDArray = new List<int>();
                    e.LoadIDArray = new List<int>();
                    e.UnloadIDArray = new List<int>();
                    ObjectIndexChanged(this, e);
                }

                ModelStatusType currentMt = IVIZZARD.GetModelStatus(vizcore);

                if (OpenedDocument != null)
                {
                    OpenedDocumentEventArgs e = new OpenedDocumentEventArgs();
                    e.PreModelStatus = preModelStatusType;
                    e.CurrentModelStatus = currentMt;
                    OpenedDocument(this, e);
                }

                this.Cursor = Cursors.Default;

                if (ckUseVideoRam.Checked) IVIZZARD.UseVideoRam(vizcore, true);

                SetApplicationCaption();

                SplashScreenManager.CloseForm(false);
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                ShowException(ex);
            }
        }

        private string[] ImportFile(string[] files, ReadWriteModes mode = ReadWriteModes.DEFAULT)
        {
            // Every early exit returns the input array unchanged. The dialog path returns an empty
            // array, so a cancelled dialog returns an empty array too.
            if (!CheckRegistryDate()) return files;

            // The engine's read-as-part mode is set before the license check and dialog. It
            // therefore stays set even when the method returns early.
            IVIZZARD.SetReadVizAsPart(vizcore, mode);

            if (!Configuration.IsCertifyLicense)
            {
                bool bAuthCheckClient = CertifyLicense();
                if (!bAuthCheckClient) return files;
            }

            if (files.Length == 0)
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Title = ResourceManager.GetResource("TXT0136", "모델 추가");
                // The add dialog always allows several files. Its filter index is remembered
                // separately from the one in Open.
                ofd.Filter = Configuration.FileFilter.AddFileFilter;
                ofd.Multiselect = true;
                ofd.RestoreDirectory = true;

                if (AddFileFilterIndex != 0)
                    ofd.FilterIndex = AddFileFilterIndex;

                if (ofd.ShowDialog() != DialogResult.OK) return files;

                AddFileFilterIndex = ofd.FilterIndex;

                files = ofd.FileNames;
            }

            // The return value is the set of paths that AddFiles did not add, not the files that
            // were imported.
            files = AddFiles(files);

            return files;
        }

        #endregion

        #region  Event - Add

        /// <summary>
        /// Returns the input paths minus those that loaded. 2D files that OpenFile2D opened are
        /// removed, and so are names that match a file node in the engine. Paths that were skipped,
        /// missing or failed are left in.
        /// </summary>
        private string[] AddFiles(string[] files,
                                  bool clear = false)
        {
            // clear=true is used by Open for several picked files. New() empties the current model
            // before anything is added.
            if (clear)
            {
                New();
            }

            List<string> resultAddFile = new List<string>();

            for (int i = 0; i < files.Length; i++)
                resultAddFile.Add(files[i]);

            // A failed date check returns every input path, which signals that nothing was added.
            if (!CheckRegistryDate()) return resultAddFile.ToArray();

            // Captured before any import, so the OpenedDocument event can tell an add into an
            // empty model from one into an existing model.
            ModelStatusType preModelStatusType = IVIZZARD.GetModelStatus(vizcore);

            List<string> modelList = new List<string>();
            List<string> dwg_dxfList = new List<string>();
            bool added_3d = false;
            bool added_2d = false;
            bool added_exitst = false;
            bool onlyNonExist = false;

            // Empty and missing paths are skipped, with onlyNonExist recorded. 2D paths already in
            // Opened2DFiles and 3D names already in OpenFile3DManager are also skipped.
            foreach (string f in files)
            {
                if (!String.IsNullOrEmpty(f) && File.Exists(f))
                {
                    FileSystemInfo fsInfo = GetFileSystemInfo(f);

                    FileInfo tmpFi = new FileInfo(f);
                    if (fsInfo is FileInfo)
                    {
                        string fExtension = Path.GetExtension(f);

                        if (Configuration.FileFilter.Is2DFile(f))
                        {
                            if (!Opened2DFiles.ContainsKey(f))
                            {
                                // Only the kind of the first accepted file sets a flag. For
                                // [a.dwg, b.ifc], added_2d becomes true and added_3d stays false,
                                // which later decides whether the 2D document is shown.
                                if (!added_2d && !added_3d) added_2d = true;
                                dwg_dxfList.Add(f);
                            }
                        }
                        else
                        {
                            string fName = f;

                            // This is the same .xml to .sat rewrite as in Open, keyed on
                            // AddFileFilterIndex: 5 for DAView, 4 otherwise. The rewritten name is
                            // the one checked for duplicates and imported.
                            if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                            {
                                if (AddFileFilterIndex == 5)
                                {
                                    if (tmpFi.Extension.ToLower().Equals(".xml"))
                                    {
                                        fName = tmpFi.FullName.Substring(0, f.Length - 4) + ".sat";
                                    }

                                }
                            }
                            else
                            {
                                if (AddFileFilterIndex == 4)
                                {
                                    if (tmpFi.Extension.ToLower().Equals(".xml"))
                                    {
                                        fName = tmpFi.FullName.Substring(0, f.Length - 4) + ".sat";
                                    }

                                }
                            }

                            if (OpenFile3DManager.Contains(new Open3DFileVO(fName, false)))
                            {
                                continue;
                            }

                            if (!added_3d && !added_2d) added_3d = true;

                            // The name is registered before the engine import runs. If the import
                            // fails, the list is rebuilt from the engine's file nodes further
                            // down.
                            if (Configuration.IsAllowExtension(fName)) OpenFile3DManager.Add(new Open3DFileVO(fName, false));

                            // The recent lists are updated for every accepted 3D file before the
                            // import. Failed imports therefore still appear in them.
                            AddToMostRecentFiles(fName, recentItemControl1.MRUFileList); //최근 3D 모델 파일 목록 추가
                            AddToMostRecentFolders(fName, recentItemControl1.MRUFolderList); //최근 폴더 목록 추가

                            modelList.Add(fName);
                        }
                    }
                }
                else
                {
                    if (!File.Exists(f))
                        onlyNonExist = true;
                }
            }

            // When nothing was accepted, VIZZARD warns about missing files if any path was
            // missing, and otherwise reports a duplicate. DAView always reports a duplicate. Both
            // return every input path. Other product types continue with empty lists.
            if (Configuration.ProductMajorType == ProductMajorTypes.VIZZARD)
            {
                if (modelList.Count == 0 && dwg_dxfList.Count == 0 && !added_exitst)
                {
                    if (onlyNonExist)
                    {
                        if (Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.FILE_ADD)) MessageBox.Show(ResourceManager.GetResource("MSG0151", "파일 접근 권한이 없거나 파일이 없습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return resultAddFile.ToArray();
                    }

                    if (Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.FILE_ADD)) MessageBox.Show(ResourceManager.GetResource("MSG0102", "동일한 파일은 추가 되지 않습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return resultAddFile.ToArray();
                }
            }
            else if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
            {
                if (modelList.Count == 0 && dwg_dxfList.Count == 0)
                {
                    if (Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.FILE_ADD)) MessageBox.Show(ResourceManager.GetResource("MSG0102", "동일한 파일은 추가 되지 않습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return resultAddFile.ToArray();
                }
            }

            this.Cursor = Cursors.WaitCursor;
            try
            {
                // 2D files are opened only when DWG/DXF support is on; otherwise they remain in
                // the returned array. An exception ends this loop, so later 2D files are skipped,
                // and the method goes on to the 3D import.
                if (Configuration.SupportFileFormat.HasFlag(SUPPORT_FILE_FORMATS.DWG_DXF))
                {
                    for (int i = 0; i < dwg_dxfList.Count; i++)
                    {
                        bool result = OpenFile2D(dwg_dxfList[i]);
                        if (result)
                        {
                            // The loop runs backwards, so RemoveAt does not shift entries it has
                            // not checked yet. Every copy of a repeated path is removed.
                            for (int j = resultAddFile.Count - 1; j >= 0; j--)
                            {
                                if (resultAddFile[j].Equals(dwg_dxfList[i])) resultAddFile.RemoveAt(j);
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {
            }

            // The simulation control backs up its data before the 3D import.
            if (simulationCtrl != null)
            {
                simulationCtrl.DataBackup();
            }

            try
            {
                if (modelList.Count != 0)
                {
                    if (tabMdiManager.SelectedPage != tabMdiManager.Pages[GetDocPageIndex(DocumentTypes.THREE_DIMENSIONS)])
                        tabMdiManager.SelectedPage = tabMdiManager.Pages[GetDocPageIndex(DocumentTypes.THREE_DIMENSIONS)];

                    // All 3D paths are imported in one engine call. A filter index of 0 (no choice
                    // remembered) is sent as 1.
                    bool result = IVIZZARD.ImportFiles(vizcore, modelList,
                                                        btnAutoLoadModelStructure.EditValue.Equals(true) ? ImportModes.BUILD_MODEL_TREE : ImportModes.LOAD_UNLOADED_STATE,
                                                        UseShapeCache ? UsingShapeCacheModes.USE_SHAPE_CACHE : UsingShapeCacheModes.NOT_USE_SHAPE_CACHE,
                                                        AddFileFilterIndex != 0 ? AddFileFilterIndex : 1);

                    // The engine's file node list is the source of truth for what loaded. Paths
                    // are removed from the return value only when they match one of these names.
                    string[] nodeList = IVIZZARD.GetFileNodeList(vizcore);

                    // On failure, the open list is rebuilt from the engine's nodes, dropping the
                    // names registered above that did not load. If nothing loaded at all, the
                    // method returns before any UI refresh.
                    if (!result)
                    {
                        OpenFile3DManager.Clear();
                        foreach (string f in nodeList)
                        {
                            OpenFile3DManager.Add(new Open3DFileVO(f, false));
                        }

                        if (OpenFile3DManager.IsEmpty())
                        {
                            this.Cursor = Cursors.Default;
                            return resultAddFile.ToArray();
                        }
                    }

                    foreach (string f in nodeList)
                    {
                        for (int j = resultAddFile.Count - 1; j >= 0; j--)
                        {
                            if (resultAddFile[j].Equals(f)) resultAddFile.RemoveAt(j);
                        }
                    }
                }
            }
            catch (OutOfMemoryException)
            {
                this.Cursor = Cursors.Default;

                // OutOfMemoryException and COMException both show the same out-of-memory message
                // and return the paths not yet removed.
                if (Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.FILE_ADD)) MessageBox.Show(ResourceManager.GetResource("MSG0101", "메모리가 부족 합니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                return resultAddFile.ToArray();
            }
            catch (COMException)
            {
                this.Cursor = Cursors.Default;

                if (Configuration.IsEnableMessagebox(MESSAGEBOX_TYPES.FILE_ADD)) MessageBox.Show(ResourceManager.GetResource("MSG0101", "메모리가 부족 합니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                return resultAddFile.ToArray();
            }

            this.Cursor = Cursors.WaitCursor;

            // When the first accepted file was 2D, the 2D view is shown. The 3D refresh, events and
            // status message below then run only if 3D models were imported too.
            if (added_2d && Configuration.SupportFileFormat.HasFlag(SUPPORT_FILE_FORMATS.DWG_DXF))
            {
                ShowDocument(DocumentTypes.TWO_DIMENSIONS, true, rPageView.Visible == true);
            }
            // The 3D refresh runs when no 2D file came first, or when 3D models were also
            // imported. When only 2D files are added, this block is skipped.
            if (!(added_2d && Configuration.SupportFileFormat.HasFlag(SUPPORT_FILE_FORMATS.DWG_DXF)) || modelList.Count != 0)
            {
                // Only an add into an empty model resets the view through InitBackground.
                if (preModelStatusType == ModelStatusType.EMPTY)
                {
                    InitBackground();   //view mode 를 강제로 OrthogonalProjection 으로 설정한다.
                }

                Open3DFileSetting();
                SetNewProperty(true, "", "", "", "");
                ImportGridSystem();
                SetViewModeStatus();
                InitAnimation();

                RefreshSecuritySetup();

                // The status bar shows the last 3D path imported, or an empty string if only 2D
                // files were added.
                if (Configuration.CustomizeFeature != CustomizeFeatures.JALRIVO_SHIP)
                    ShowStatusBarMessage(ResourceManager.GetResource("TXT0136", "모델추가"), modelList.Count == 0 ? string.Empty : modelList[modelList.Count - 1]);
                else
                    ShowStatusBarMessage(ResourceManager.GetResource("TXT0136", "모델추가"), string.Empty);

                if (ObjectIndexChanged != null)
                {
                    ObjectIndexChangedEventArgs e = new ObjectIndexChangedEventArgs();
                    e.AllChangedIndex = true;
                    e.CopyIDArray = new List<int>();
                    e.DeleteIDArray = new List<int>();
                    e.LoadIDArray = new List<int>();
                    e.UnloadIDArray = new List<int>();
                    ObjectIndexChanged(this, e);
                }

                ModelStatusType currentMt = IVIZZARD.GetModelStatus(vizcore);

                if (OpenedDocument != null)
                {
                    OpenedDocumentEventArgs e = new OpenedDocumentEventArgs();
                    e.PreModelStatus = preModelStatusType;
                    e.CurrentModelStatus = currentMt;
                    OpenedDocument(this, e);
                }
            }

            this.Cursor = Cursors.Default;

            // Video RAM is restored and the caption refreshed on every path that gets this far,
            // whichever kind of file was added.
            if (ckUseVideoRam.Checked) IVIZZARD.UseVideoRam(vizcore, true);

            SetApplicationCaption();

            return resultAddFile.ToArray();
        }

        /// <summary>
        /// 개별로드를 위한 건 아니다.
        /// Open 할때 이 함수를 무조건 타는 걸로 확인되었다.
        /// </summary>
        public void Open3DFileSetting()
        {
            // Rendering is turned off and dock updates are batched until the end, so panels and
            // menus are rebuilt without redrawing after each change. EndUpdate must stay paired
            // with BeginUpdate.
            Trace.WriteLine(String.Format("[VIZZARD] Open3DFileSetting : {0} - {1}", "Start", "Open3DFileSetting"));

            // The clash menu loaded flag is reset on every load, so the clash menu is treated as
            // not yet loaded for the new model.
            Util.ClashResultConfiguration.IsLoadingClashMenu = false;

            Trace.WriteLine(String.Format("[VIZZARD] Open3DFileSetting : {0} - {1}", "Start", "dockManager.BeginUpdate()"));
            dockManager.BeginUpdate();

            Trace.WriteLine(String.Format("[VIZZARD] Open3DFileSetting : {0} - {1}", "Start", "EnableRender-False"));
            IVIZZARD.EnableRender(vizcore, false);
            // Menus are rebuilt only when at least one 3D file is registered. An empty list hides
            // the page and home menus.
            if (!OpenFile3DManager.IsEmpty())
            {
                DebugManager.Show("Load Start ");

                // NO_RIBBONITEM_MODE keeps the page and home menus hidden even with a model
                // loaded.
                if (Configuration.VIZZARD_MODE.HasFlag(VIZZARD_ENVIRONMENT_FLAGS.NO_RIBBONITEM_MODE))
                {
                    ShowMenuPage(false);
                    ShowMenuHome(false);
                }
                else
                {
                    ShowMenuPage(true);
                    ShowMenuHome(true);
                }


                Trace.WriteLine(String.Format("[VIZZARD] Open3DFileSetting : {0} - {1}", "Start", "Init_Contorols_AfterLoadFile"));
                Init_Contorols_AfterLoadFile();
                Trace.WriteLine(String.Format("[VIZZARD] Open3DFileSetting : {0} - {1}", "End", "Init_Contorols_AfterLoadFile"));

                Trace.WriteLine(String.Format("[VIZZARD] Open3DFileSetting : {0} - {1}", "Start", "UseShaderFunction"));
                // The shader state is read from the engine into Configuration after each load.
                // When shaders are off, the shader-based rendering controls are disabled; this
                // block never enables them again.
                Configuration.bUseShaderFunction = IVIZZARD.GetUseShaderState(vizcore);
                if (!Configuration.bUseShaderFunction)
                {
                    ckRenderingPhongShading.Enabled = false;
                    ckRenderingShadow.Enabled = false;
                    ckRenderingPlaneReflection.Enabled = false;
                    ckRenderingSSAO.Enabled = false;
                    ckRenderingLight.Enabled = false;
                    ckRenderingSilhouetteEdge.Enabled = false;
                    btnSetXrayMode.Enabled = false;
                }

                Trace.WriteLine(String.Format("[VIZZARD] Open3DFileSetting : {0} - {1}", "Start", "LoadUserMenu"));
                // The user menu loads only while IsLoadUserMenu is false.
                if (!Configuration.IsLoadUserMenu) LoadUserMenu();
                Trace.WriteLine(String.Format("[VIZZARD] Open3DFileSetting : {0} - {1}", "End", "LoadUserMenu"));

                // The exclusion rules load only while IsLoadFilterExcludingFile is false.
                // NodeManager gets the engine control first, before the rules are read from
                // FilterExcludingFilePath.
                if (!Configuration.IsLoadFilterExcludingFile)
                {
                    Trace.WriteLine(String.Format("[VIZZARD] Open3DFileSetting : {0} - {1}", "Start", "간섭검사 제외 필터"));
                    NodeManager.SetActiveX(vizcore);
                    DataManager.FilterExcludingManager.LoadExcludingRules(Configuration.FilterExcludingFilePath);
                }

                IsDrawMode = false;
            }
            else
            {
                ShowMenuPage(false);
                ShowMenuHome(false);
            }

            Trace.WriteLine(String.Format("[VIZZARD] Open3DFileSetting : {0} - {1}", "Start", "EnableRender"));
            try
            {
                // An exception while turning rendering back on is swallowed, so
                // dockManager.EndUpdate below still runs.
                IVIZZARD.EnableRender(vizcore, true);
            }
            catch (Exception) { }

            Trace.WriteLine(String.Format("[VIZZARD] Open3DFileSetting : {0} - {1}", "End", "EnableRender-True"));
            dockManager.EndUpdate();

            Trace.WriteLine(String.Format("[VIZZARD] Open3DFileSetting : {0} - {1}", "End", "Open3DFileSetting"));
        }

        /// <summary>
        /// 숨김 목록과 간섭검사 선택 트리를 갱신한다.
        /// </summary>
        private void SetNewProperty(bool RefreshAll,
                                    string CopyNodeId,
                                    string RemoveNodeId,
                                    string LoadNodeId,
                                    string UnloadNodeId)
        {
            // Rendering is locked for the whole refresh and unlocked at the end. An exception in
            // between would leave it locked.
            vizcore.LockRender(true);

            // The hidden list is always refreshed. The clash selection tree is refreshed only
            // while its dock panel is visible.
            hiddenCtrl.RefreshList(false);
            if (dockPanelClashTestInput.Visibility == DockVisibility.Visible)
            {
                if (splashManager == null) splashManager = new SplashScreenManager();

                // A new splash manager is created on each refresh, and the wait form is shown only
                // if not already visible. It is closed after the tree update.
                splashManager = new SplashScreenManager(this, typeof(FrmWait), true, true);
                if (!splashManager.IsSplashFormVisible) splashManager.ShowWaitForm();

                // RefreshAll rebuilds the whole selection tree. Otherwise each non-empty node ID
                // is applied through its own handler, in the order copy, remove, load, unload.
                // Every call in this document passes true with empty IDs.
                if (RefreshAll)
                {
                    SelectClashCtrl.RefreshSelectionTreeNode();
                }
                else
                {
                    if (!String.IsNullOrEmpty(CopyNodeId)) SelectClashCtrl.OnCopyNode(CopyNodeId);
                    if (!String.IsNullOrEmpty(RemoveNodeId)) SelectClashCtrl.OnRemoveNode(RemoveNodeId);
                    if (!String.IsNullOrEmpty(LoadNodeId)) SelectClashCtrl.OnLoadNode(LoadNodeId);
                    if (!String.IsNullOrEmpty(UnloadNodeId)) SelectClashCtrl.OnUnloadNode(UnloadNodeId);
                }

                if (splashManager.IsSplashFormVisible) splashManager.CloseWaitForm();
            }
            // Auto culling is set again before rendering is unlocked, so the first redraw already
            // uses it.
            SetAutoCulling();
            vizcore.LockRender(false);
        }
        #endregion
    }
}

/*
 * Manages the model files shown in the vizcore control and the view settings pushed to it.
 * OpenFile3DManager holds the list of open files that all these methods share: AddFiles and
 * AddStream add to it, New clears it, and SaveAs replaces it with the saved path for the four
 * native formats. Every import ends the same way: Open3DFileSetting, then ImportGridSystem, then
 * an index-change notification and an opened-document notification carrying the model status from
 * before and after. The properties store their value in a backing field and then forward it
 * through IVIZZARD, and some of them pause rendering while the engine changes. CreateSection first
 * moves the view out of walking or flight navigation into rotate mode, then builds a plane, box or
 * in-box section.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.ServiceModel;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraLayout;

using PeldaNo;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using Jalrirel.VIZZARD.Dialogs;
using AxVIZCore3DLib;

using System.Runtime.InteropServices;

namespace Jalrirel.VIZZARD.Main.KIOSK
{
    public partial class  FrmKIOSK : DevExpress.XtraEditors.XtraForm, IVIZZARDService
    {
		#region --> Open3DFileSetting
        public void Open3DFileSetting()
        {
            // Cleared on every call. AddFiles, AddStream and New each call this method after the
            // open-file list has changed.
            ClashResultConfiguration.IsLoadingClashMenu = false;
            // Rendering stays off while the exclusion rules load and is turned back on at the end
            // of the method, whether or not any rules were loaded.
            IVIZZARD.EnableRender(this.vizcore, false);

            if (!OpenFile3DManager.IsEmpty())
            {
                DebugManager.Show("Load Start ");
                // Rules are read only when at least one file is open and the configuration does
                // not already mark the exclusion file as loaded. The node manager is given this
                // form's control before the rules are read.
                if (!Configuration.IsLoadFilterExcludingFile)
                {
                    NodeManager.SetActiveX(this.vizcore);
                    DataManager.FilterExcludingManager.LoadExcludingRules(Configuration.FilterExcludingFilePath);
                }
            }

            // A failure while re-enabling rendering is swallowed, so it never reaches the import
            // or close path that called this method.
            try
            {
                IVIZZARD.EnableRender(this.vizcore, true);
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region --> New
        /// <summary>
        /// 모델을 화면에서 제거 한다.
        /// </summary>
        private void New()
        {
            // Without a certified license, the model is neither closed nor prompted about.
            if (!Configuration.IsCertifyLicense)
                return;

            // The change flag and the count of secured (authority) files decide which prompt is
            // shown below.
            bool flag = IVIZZARD.GetModelDataChanged(this.vizcore);
            int authority_count = IVIZZARD.GetAuthorityFileCount(this.vizcore);
            // Stays UNKNOWN when nothing is open. Otherwise it takes the type of the entry
            // returned by GetOpenFile(false).
            OpenFileTypes _OpenFileType = OpenFileTypes.UNKNOWN;

            if (!OpenFile3DManager.IsEmpty())
            {
                _OpenFileType = OpenFile3DManager.GetOpenFile(false).FileType;
            }

            // The three-way save prompt appears only when a file is open, its data has changed, no
            // secured files are loaded, the type is not VIZXML, and change tracking is not
            // ignored. Yes saves and stops if Save returns false. No closes without saving. Cancel
            // leaves the model untouched.
            if (OpenFile3DManager.IsOpenedFile() && flag != false && authority_count == 0 && _OpenFileType != OpenFileTypes.VIZXML && !Configuration.IgnoreModelChangedStatus)
            {
                DialogResult dr = MessageBox.Show("모델정보가 변경되었습니다. 저장하시겠습니까?" + "\r\n\r\n[예] - 저장하기" + "\r\n[아니오] - 새로 만들기", "확인", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    if (!this.Save()) return;
                }
                else if (dr == DialogResult.No) { }
                else return;
            }
            else
            {
                // Every other case with an open file asks a plain yes/no close question instead,
                // unless change tracking is ignored.
                if (OpenFile3DManager.IsOpenedFile() && !Configuration.IgnoreModelChangedStatus)
                {
                    DialogResult dr = MessageBox.Show("현재 모델을 닫으시겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.No) return;
                }
            }

            this.Cursor = Cursors.WaitCursor;
            // Closing, clearing the list and refreshing happen only when a file is open. With the
            // list now empty, Open3DFileSetting skips the rule loading and just re-enables
            // rendering.
            if (OpenFile3DManager.IsOpenedFile())
            {
                IVIZZARD.CloseModel(this.vizcore);
                OpenFile3DManager.Clear();
                this.Open3DFileSetting();
            }

            // Raised after the method gets past the prompts, even when no model was open to close.
            if (this.kg != null) this.kg(this, EventArgs.Empty);

            this.Cursor = Cursors.Default;
        }
        #endregion
        #region --> Save
        /// <summary>
        /// 모델을 저장하기 처리 한다.
        /// </summary>
        /// <returns>동작 성공 여부 반환</returns>
        public Boolean Save()
        {
            // Without a certified license, nothing is written and the result is false.
            if (!Configuration.IsCertifyLicense)
                return false;
            // Read before the emptiness check. A null entry with a non-empty list sends the user
            // to Save As with the untitled default name.
            Open3DFileVO vo = OpenFile3DManager.GetOpenFile(true);
            if (OpenFile3DManager.IsEmpty())
            {
                return false;
            }
            else if (vo == null)
            {
                return this.SaveAs("제목없음");
            }
            else
            {
                // Only VIZ-type files get the overwrite prompt. Every other type goes straight to
                // SaveAs, using the entry's Name as the suggested file name.
                if (vo.FileType == OpenFileTypes.VIZ)
                {
                    DialogResult dr = MessageBox.Show("현재 파일에 덮어 쓰시겠습니까?" + "\r\n\r\n[예] - 덮어쓰기" + "\r\n[아니오] - 다른 이름으로 저장", "확인", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // The overwrite format follows the stored extension. The match is exact
                        // and case-sensitive against ".viz" and ".dav".
                        if (vo.Extension.Equals(".viz"))
                            IVIZZARD.SaveFile(this.vizcore, vo.OpenFileName, SaveAsFileType.VIZ);
                        else if (vo.Extension.Equals(".dav"))
                            IVIZZARD.SaveFile(this.vizcore, vo.OpenFileName, SaveAsFileType.DAV);
                        this.Cursor = Cursors.Default;
                    }
                    else if (dr == DialogResult.No) return this.SaveAs("제목없음");
                    else
                        return false;
                }
                else
                    return this.SaveAs(vo.Name);
                // Reached only on the overwrite (Yes) path. No and Cancel have already returned
                // the SaveAs result or false.
                return true;
            }
        }
        #endregion
        #region --> SaveAs
        /// <summary>
        /// 선택한 파일을 신규 파일로 저장 한다.
        /// </summary>
        /// <returns>동작완료 여부</returns>
        private Boolean SaveAs(String inputfilename)
        {
            // Returns false when nothing is open. It also refuses any model that contains secured
            // files, since those cannot be saved.
            if (OpenFile3DManager.IsEmpty()) return false;

            if (IVIZZARD.GetAuthorityFileCount(this.vizcore) != 0)
            {
                MessageBox.Show("보안설정된 파일은 저장 할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            SaveFileDialog savefiledialog = new SaveFileDialog();
            // The resource key supplies the dialog title, with the given Korean text as the
            // fallback.
            savefiledialog.Title = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0218", "내보내기");
            savefiledialog.RestoreDirectory = true;
            savefiledialog.Filter = Configuration.FileFilter.SaveAsFileFilter;
            // Suggests the caller's name; an empty name leaves the dialog's file name box blank.
            if (!String.IsNullOrEmpty(inputfilename)) savefiledialog.FileName = inputfilename;

            if (savefiledialog.ShowDialog() != DialogResult.OK) return false;

            String fileName = savefiledialog.FileName;
            try
            {
                // Any existing file with the chosen name is deleted before the format is worked
                // out, and a failed delete is ignored. So the later existence check mostly catches
                // names changed by an appended extension.
                if (File.Exists(fileName)) File.Delete(fileName);
            }
            catch (Exception)
            {
            }

            // The extension is lower-cased, so "Model.VIZ" is matched as ".viz".
            SaveAsFileType filetype = SaveAsFileType.NONE;
            FileInfo fileinfo = new FileInfo(fileName);
            String extension = fileinfo.Extension.ToLower();
            // A recognised extension picks the format directly. For ".stl", the filter index picks
            // binary or ASCII, and the index depends on the product. Under DAView, index 7 is
            // binary and 8 is ASCII. In other products, 6 is binary and 7 is ASCII. Any other
            // index leaves the type as NONE.
            if (extension.Equals(".viz") || extension.Equals(".dav") || extension.Equals(".vizxml") || extension.Equals(".davxml") || extension.Equals(".dvm") || extension.Equals(".vizw") || extension.Equals(".obj") || extension.Equals(".u3d") || extension.Equals(".stl") || extension.Equals(".idtf"))
            {
                if (extension.Equals(".davxml")) filetype = SaveAsFileType.DavXml;
                else if (extension.Equals(".dav")) filetype = SaveAsFileType.DAV;
                else if (extension.Equals(".vizxml")) filetype = SaveAsFileType.VizXml;
                else if (extension.Equals(".viz")) filetype = SaveAsFileType.VIZ;
                else if (extension.Equals(".obj")) filetype = SaveAsFileType.OBJ;
                else if (extension.Equals(".u3d")) filetype = SaveAsFileType.U3D;
                else if (extension.Equals(".stl") && Configuration.ProductMajorType == ProductMajorTypes.DAView && savefiledialog.FilterIndex == 7) filetype = SaveAsFileType.STL_BINARY;
                else if (extension.Equals(".stl") && Configuration.ProductMajorType == ProductMajorTypes.DAView && savefiledialog.FilterIndex == 8) filetype = SaveAsFileType.STL_ASCII;
                else if (extension.Equals(".stl") && Configuration.ProductMajorType != ProductMajorTypes.DAView && savefiledialog.FilterIndex == 6) filetype = SaveAsFileType.STL_BINARY;
                else if (extension.Equals(".stl") && Configuration.ProductMajorType != ProductMajorTypes.DAView && savefiledialog.FilterIndex == 7) filetype = SaveAsFileType.STL_ASCII;
                else if (extension.Equals(".vizw")) filetype = SaveAsFileType.VIZW;
                else if (extension.Equals(".dvm")) filetype = SaveAsFileType.DVM;
                else if (extension.Equals(".idtf")) filetype = SaveAsFileType.IDTF;
                else filetype = SaveAsFileType.NONE;
            }
            else
            {
                // With no recognised extension, the 1-based FilterIndex decides both the suffix
                // and the format. For example, typing "plant" with index 2 in a non-DAView product
                // gives "plant.vizxml" saved as VizXml. Any index above 3 falls back to ".viz".
                if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                {
                    if (savefiledialog.FilterIndex == 1)
                    {
                        fileName += ".dav"; filetype = SaveAsFileType.DAV;
                    }
                    else if (savefiledialog.FilterIndex == 2)
                    {
                        fileName += ".davxml"; filetype = SaveAsFileType.DavXml;
                    }
                    else if (savefiledialog.FilterIndex == 3)
                    {
                        fileName += ".dvm"; filetype = SaveAsFileType.DVM;
                    }
                    else
                    {
                        fileName += ".viz"; filetype = SaveAsFileType.VIZ;
                    }
                }
                else
                {
                    if (savefiledialog.FilterIndex == 1)
                    {
                        fileName += ".viz"; filetype = SaveAsFileType.VIZ;
                    }
                    else if (savefiledialog.FilterIndex == 2)
                    {
                        fileName += ".vizxml"; filetype = SaveAsFileType.VizXml;
                    }
                    else if (savefiledialog.FilterIndex == 3)
                    {
                        fileName += ".vizw"; filetype = SaveAsFileType.VIZW;
                    }
                    else
                    {
                        fileName += ".viz"; filetype = SaveAsFileType.VIZ;
                    }
                }
            }

            // Appending an extension can produce a name that already exists, for example "plant"
            // becoming an existing "plant.vizxml". The user is asked before it is written over,
            // and declining returns false without saving.
            if (File.Exists(fileName))
            {
                DialogResult dr = MessageBox.Show("동일한 파일이 존재합니다. 덮어 쓰시겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    IVIZZARD.SaveFile(this.vizcore, fileName, filetype);
                    this.Cursor = Cursors.Default;
                    // Only the DAV, DavXml, VIZ and VizXml formats replace the open-file list with
                    // the saved path. Exports such as OBJ, STL or U3D leave the current list as it
                    // was.
                    if (filetype == SaveAsFileType.DAV || filetype == SaveAsFileType.DavXml || filetype == SaveAsFileType.VIZ || filetype == SaveAsFileType.VizXml)
                    {
                        OpenFile3DManager.Clear();
                        OpenFile3DManager.Add(new Open3DFileVO(fileName, true));
                    }
                }
                else return false;
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                IVIZZARD.SaveFile(this.vizcore, fileName, filetype);
                this.Cursor = Cursors.Default;
                // Same list replacement as the overwrite branch, so later Save calls target the
                // newly written native file.
                if (filetype == SaveAsFileType.DAV || filetype == SaveAsFileType.DavXml || filetype == SaveAsFileType.VIZ || filetype == SaveAsFileType.VizXml)
                {
                    OpenFile3DManager.Clear();
                    OpenFile3DManager.Add(new Open3DFileVO(fileName, true));
                }
            }

            OpenFileTypes type = OpenFileTypes.UNKNOWN;
            if (!OpenFile3DManager.IsEmpty())
            {
                type = OpenFile3DManager.GetOpenFile(false).FileType;
            }

            if (type == OpenFileTypes.VIZ || type == OpenFileTypes.VIZXML)
            {
                return true;
            }

            return true;
        }
        #endregion
        #region --> AddStream
        private void AddStream(List<StreamDataVO> list)
        {
            try
            {
                // The wait splash opens before anything else, so every exit path below closes it,
                // including the date check failure and the catch block.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(FrmWait), true, true, false);

                if (!CheckRegistryDate())
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                    return;
                }

                // Captured before any stream is imported, so listeners can compare the model
                // status before and after the batch.
                PeldaNo.ModelStatusType preModelStatus = IVIZZARD.GetModelStatus(this.vizcore);

                List<String> fileLIst = new List<String>();
                foreach (StreamDataVO vo in list)
                {
                    // A model name that is already open is marked ADDED_DATA and never sent to the
                    // engine.
                    if (OpenFile3DManager.Contains(new Open3DFileVO(vo.ModelName, false)))
                    {
                        vo.Result = ResultMessageType.ADDED_DATA;
                        continue;
                    }

                    // The engine's return code is stored as the result either way. Only zero
                    // counts as success.
                    int ret = IVIZZARD.ImportStream(this.vizcore, vo.ModelName, vo.Data, vo.Password);
                    if (ret == 0)
                    {
                        vo.IsSuccessed = true;
                        vo.Result = (ResultMessageType)ret;
                        // Only names whose extension is allowed enter the shared open-file list,
                        // even though the import itself succeeded.
                        if (Configuration.IsAllowExtension(vo.ModelName)) OpenFile3DManager.Add(new Open3DFileVO(vo.ModelName, false));
                        fileLIst.Add(vo.ModelName);
                    }
                    else
                    {
                        vo.IsSuccessed = false;
                        vo.Result = (ResultMessageType)ret;
                    }
                }

                // The engine is refreshed once after the whole batch, not after each stream.
                IVIZZARD.RefreshAfterImportStream(this.vizcore);

                // From here on, the post-import sequence matches the one at the end of AddFiles.
                this.Open3DFileSetting();
                ImportGridSystem();

                if (this.jy != null)
                {
                    // Every ID list is an empty list rather than null, and AllChangedIndex tells
                    // listeners to treat the whole index as changed.
                    ObjectIndexChangedEventArgs e = new ObjectIndexChangedEventArgs();
                    e.AllChangedIndex = true;
                    e.CopyIDArray = new List<int>();
                    e.DeleteIDArray = new List<int>();
                    e.LoadIDArray = new List<int>();
                    e.UnloadIDArray = new List<int>();
                    this.jy(this, e);
                }

                PeldaNo.ModelStatusType currnetModelStatus = IVIZZARD.GetModelStatus(this.vizcore);
                if (this.ki != null)
                {
                    OpenedDocumentEventArgs e = new OpenedDocumentEventArgs();
                    e.PreModelStatus = preModelStatus;
                    e.CurrentModelStatus = currnetModelStatus;
                    this.ki(this, e);
                }

                this.Cursor = Cursors.Default;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            }
            catch (Exception exp) 
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                ShowException(exp);
            }
        }
        #endregion
        #region --> ImportFile
        private void ImportFile(String[] files, ReadWriteModes mode = ReadWriteModes.DEFAULT)
        {
            // The read mode is set in the engine before the license is checked and before the file
            // dialog opens.
            if (!CheckRegistryDate()) return;

            IVIZZARD.SetReadVizAsPart(this.vizcore, mode);

            // An uncertified session tries to certify the license on the spot and stops if that
            // fails.
            if (!Configuration.IsCertifyLicense)
            {
                bool flag = CertifyLicense();
                if (!flag) return;
            }

            // An empty array means no paths were supplied, so a multi-select dialog gathers them.
            // Cancelling the dialog imports nothing.
            if (files.Length == 0)
            {
                OpenFileDialog file = new OpenFileDialog();
                file.Title = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0136", "모델 추가");
                file.Filter = Configuration.FileFilter.AddFileFilter;
                file.Multiselect = true;
                file.RestoreDirectory = true;
                if (file.ShowDialog() != DialogResult.OK) return;
                files = file.FileNames;
            }

            this.AddFiles(files);
        }
        #endregion
        #region # AddFiles
        private void AddFiles(String[] files)
        {
            // The engine status is read here so the opened-document notification can report a
            // before and an after.
            if (!CheckRegistryDate()) return;

            PeldaNo.ModelStatusType preModelStatus = IVIZZARD.GetModelStatus(this.vizcore);

            List<String> fileList = new List<String>();
            List<String> pdfList = new List<String>();

            bool isInvalidFormat = false;
            bool isOpen = false;
            bool isonlypdf = false;

            foreach (string FilePath in files)
            {
                // File.Exists is false for directories and for missing paths, so only existing
                // files get past this check.
                if (String.IsNullOrEmpty(FilePath) == false && File.Exists(FilePath))
                {
                    FileSystemInfo info = GetFileSystemInfo(FilePath);

                    FileInfo fileinfo = new FileInfo(FilePath);
                    if (info is FileInfo)
                    {
                        string extension = Path.GetExtension(FilePath);
                        // 2D files are skipped. They are neither listed nor imported here.
                        if (Configuration.FileFilter.Is2DFile(FilePath))
                        {
                        }
                        else
                        {
                            String fileName = FilePath;

                            // A path that is already open is skipped silently. If every path is
                            // skipped, the duplicate-file message below is shown.
                            if (OpenFile3DManager.Contains(new Open3DFileVO(fileName, false)))
                            {
                                continue;
                            }

                            if (!isOpen && !isInvalidFormat) isOpen = true;
                            // The path is added to the open-file list before the engine imports
                            // it, but only when its extension is allowed. fileList receives it
                            // regardless.
                            if (Configuration.IsAllowExtension(fileName)) OpenFile3DManager.Add(new Open3DFileVO(fileName, false));
                            fileList.Add(fileName);
                        }
                    }
                }
            }

            // When nothing new is left to import, both products show the duplicate-file message
            // and return before the cursor changes.
            if (Configuration.ProductMajorType == ProductMajorTypes.VIZZARD)
            {
                if (fileList.Count == 0 && pdfList.Count == 0 && isonlypdf != true)
                {
                    MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0102", "동일한 파일은 추가 되지 않습니다."), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            else if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
            {
                if (fileList.Count == 0 && pdfList.Count == 0)
                {
                    MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0102", "동일한 파일은 추가 되지 않습니다."), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            this.Cursor = Cursors.WaitCursor;

            try
            {
                if (fileList.Count != 0)
                {
                    // If the engine reports a failed import, the open-file list is rebuilt from
                    // the file nodes the engine actually holds. If that list is empty, the method
                    // returns without any notifications.
                    if (IVIZZARD.ImportFiles(this.vizcore, fileList) == false)
                    {
                        String[] modelList = IVIZZARD.GetFileNodeList(this.vizcore);
                        OpenFile3DManager.Clear();
                        foreach (String model in modelList)
                        {
                            OpenFile3DManager.Add(new Open3DFileVO(model, false));
                        }
                        if (OpenFile3DManager.IsEmpty())
                        {
                            this.Cursor = Cursors.Default;
                            return;
                        }
                    }
                }
            }
            catch (System.OutOfMemoryException)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0101", "메모리가 부족 합니다."), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0101", "메모리가 부족 합니다."), Jalrirel.VIZZARD.Util.ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            // Runs only after a successful or partly recovered import. It applies exclusion rules,
            // the grid system and the two notifications, in the same order as AddStream.
            this.Open3DFileSetting();
            this.ImportGridSystem();

            if (this.jy != null)
            {
                ObjectIndexChangedEventArgs e = new ObjectIndexChangedEventArgs();
                e.AllChangedIndex = true;
                e.CopyIDArray = new List<int>();
                e.DeleteIDArray = new List<int>();
                e.LoadIDArray = new List<int>();
                e.UnloadIDArray = new List<int>();
                this.jy(this, e);
            }

            PeldaNo.ModelStatusType currnetModelStatus = IVIZZARD.GetModelStatus(this.vizcore);
            if (this.ki != null)
            {
                OpenedDocumentEventArgs e = new OpenedDocumentEventArgs();
                e.PreModelStatus = preModelStatus;
                e.CurrentModelStatus = currnetModelStatus;
                this.ki(this, e);
            }

            this.Cursor = Cursors.Default;
        }
        #endregion
        #region --> GetFileSystemInfo
        /// <summary>
        /// The FileInfo is built first so its attributes can be read. When the directory flag is
        /// set, a DirectoryInfo is returned instead.
        /// </summary>
        private FileSystemInfo GetFileSystemInfo(string path)
        {
            FileSystemInfo info = new FileInfo(path);
            if ((info.Attributes & FileAttributes.Directory) == FileAttributes.Directory)
            {
                info = new DirectoryInfo(path);
            }
            return info;
        }
        #endregion

        #region --> NavigationMode
        /// <summary>
        /// 탐색모드 프로퍼티
        /// </summary>
        public NavigationModes NavigationMode
        {
            get
            {
                return this._NavigationMode;
            }
            set
            {
                // The new mode is stored and the event below is raised on every set, even if the
                // value did not change.
                this._NavigationMode = value;
                // Rendering is off while the projection and the engine mode are switched together,
                // which avoids drawing a frame in between.
                IVIZZARD.EnableRender(this.vizcore, false);

                switch (value)
                {
                    // Pan, Rotate and Orbit force an orthographic projection, while walking and
                    // flight navigation force a perspective one. The projection is set before the
                    // engine mode each time. Any other value changes neither, but still toggles
                    // rendering and raises the event.
                    case NavigationModes.Pan:
                        this.SetProjectionMode(ProjectionModes.ORTHOGRAPHIC);
                        IVIZZARD.Pan(this.vizcore);
                        break;
                    case NavigationModes.Rotate:
                        this.SetProjectionMode(ProjectionModes.ORTHOGRAPHIC);
                        IVIZZARD.Rotate(this.vizcore);
                        break;
                    case NavigationModes.Orbit:
                        this.SetProjectionMode(ProjectionModes.ORTHOGRAPHIC);
                        IVIZZARD.Orbit(this.vizcore);
                        break;
                    case NavigationModes.Walking_Navigation:
                        this.SetProjectionMode(ProjectionModes.PERSPECTIVE);
                        IVIZZARD.WalkingNavigation(this.vizcore);
                        break;
                    case NavigationModes.Flight_Navigation:
                        this.SetProjectionMode(ProjectionModes.PERSPECTIVE);
                        IVIZZARD.FlightNavigation(this.vizcore);
                        break;
                }
                IVIZZARD.EnableRender(this.vizcore, true);
                if (this.km != null) {
                    NavigationModeChangedEventArgs e = new NavigationModeChangedEventArgs();
                    e.NavigationMode = value;
                    this.km(this, e);
                }
            }
        }
        #endregion
        #region --> ModelTree
        /// <summary>
        /// 모델트리 출력모드 프로퍼티
        /// </summary>
        public Boolean ModelTree
        {
            get
            {
                return this._ModelTree;
            }
            set
            {
                // The engine's model navigation panel is shown or hidden to match, and the stored
                // value is passed on in the event.
                this._ModelTree = value;
                IVIZZARD.ShowModelNavigation(this.vizcore, value);
                if (this.jt != null) {
                    ModelTreeVisibleChangedEventArgs e = new ModelTreeVisibleChangedEventArgs();
                    e.Visible = _ModelTree;
                    this.jt(this, e);
                }
            }
        }
        #endregion
        #region --> ControlHandle
        /// <summary>
        /// 조정핸들 출력모드 프로퍼티
        /// </summary>
        public Boolean ControlHandle
        {
            get
            {
                return this._ControlHandle;
            }
            set
            {
                if (this._ControlHandle != value)
                {
                    _ControlHandle = value;
                }
                // The engine is called on every set, even when the value is unchanged.
                IVIZZARD.ShowHandle(this.vizcore, value);
            }
        }
        #endregion
        #region --> TouchMode
        /// <summary>
        /// Touch 모드 여부 프로퍼티
        /// </summary>
        public Boolean TouchMode
        {
            get
            {
                return _TouchMode;
            }
            set
            {
                _TouchMode = value;

                // On the first set only, the global default font is replaced by the menu font and
                // that font is kept. Later non-touch sets restore the kept font.
                if (defaultFont == null) defaultFont = DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = DevExpress.XtraEditors.WindowsFormsSettings.DefaultMenuFont;
                if (value)
                {
                    DevExpress.XtraEditors.WindowsFormsSettings.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.True;
                    // Touch mode scales the UI by 2.1 and uses a 14-point font in the kept font's
                    // family. Mouse mode goes back to a factor of 2 and the original font.
                    DevExpress.XtraEditors.WindowsFormsSettings.TouchScaleFactor = 2.1f;
                    DevExpress.XtraEditors.WindowsFormsSettings.ScrollUIMode = DevExpress.XtraEditors.ScrollUIMode.Touch;
                    DevExpress.XtraEditors.WindowsFormsSettings.ShowTouchScrollBarOnMouseMove = false;
                    DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = new Font(defaultFont.FontFamily, 14);
                    if (this.lf != null) {
                        ChangedInputTypeEventArgs e = new ChangedInputTypeEventArgs();
                        e.type = InputType.TOUCH;
                        this.lf(this, e);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.WindowsFormsSettings.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.Default;
                    DevExpress.XtraEditors.WindowsFormsSettings.TouchScaleFactor = 2f;
                    DevExpress.XtraEditors.WindowsFormsSettings.ScrollUIMode = DevExpress.XtraEditors.ScrollUIMode.Default;
                    DevExpress.XtraEditors.WindowsFormsSettings.ShowTouchScrollBarOnMouseMove = true;
                    DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = defaultFont;
                    if (this.lf != null) {
                        ChangedInputTypeEventArgs e = new ChangedInputTypeEventArgs();
                        e.type = InputType.MOUSE;
                        this.lf(this, e);
                    }
                }
            }
        }
        #endregion
        #region --> RepeatMeasure
        /// <summary>
        /// 반복 측정 여부 프로퍼티
        /// </summary>
        public Boolean RepeatMeasure
        {
            get
            {
                return this._RepeatMeasure;
            }
            set
            {
                if (_RepeatMeasure != value)
                {
                    _RepeatMeasure = value;
                }
                // As with ControlHandle, the engine's repeat setting is sent on every set, whether
                // or not the value changed.
                IVIZZARD.SetMeasureRepeatMode(this.vizcore, value);
            }
        }
        #endregion
        #region --> CreateSection(SectionTypes type, bool PartSection = false)
        /// <summary>
        /// 지정된 유형의 단면을 생성한다.
        /// </summary>
        public int CreateSection(SectionTypes type, bool PartSection = false)
        {
            // Stays -1 for any section type not handled below.
            int TaskID = -1;
            if (type == SectionTypes.SECTION)
            {
                // Walking and flight navigation are switched to Rotate through the property. That
                // also changes the projection to orthographic and raises the navigation event
                // before the section is built.
                if (this.NavigationMode == NavigationModes.Walking_Navigation || this.NavigationMode == NavigationModes.Flight_Navigation)
                    this.NavigationMode = NavigationModes.Rotate;

                int AnotherPlaneType = 0;
                {
                    // The first numeric argument differs by section type: 0 here, 3 for the box, 4
                    // and 5 for the two in-box kinds. Part selection uses its own engine call.
                    if(!PartSection)
                        TaskID = IVIZZARD.CreateMultiSectionList(this.vizcore, 0, PartSection, AnotherPlaneType);
                    else
                        TaskID = IVIZZARD.CreateMultiSectionListWithPartSelection(this.vizcore, 0);

                    // Only ID and type are set on the SectionVO. Selection and naming use its
                    // SubID and Title as SectionVO initialises them.
                    SectionVO vo = new SectionVO();
                    vo.ID = TaskID;
                    vo.SectionType = SectionTypes.SECTION;

                    IVIZZARD.SelectMultiSectionList(this.vizcore, vo.ID, vo.SubID);
                    IVIZZARD.UpdateSectionName(this.vizcore, vo.ID, vo.SubID, vo.Title);
                }
            }
            else if (type == SectionTypes.SECTION_BOX)
            {
                // Rendering is paused around the box creation and turned back on once the box is
                // selected.
                IVIZZARD.EnableRender(this.vizcore, false);
                if (this.NavigationMode == NavigationModes.Walking_Navigation || this.NavigationMode == NavigationModes.Flight_Navigation)
                    this.NavigationMode = NavigationModes.Rotate;

                int AnotherPlaneType = 0;
                TaskID = IVIZZARD.CreateMultiSectionList(this.vizcore, 3, PartSection, AnotherPlaneType);

                SectionVO vo = new SectionVO();
                vo.ID = TaskID;
                vo.SectionType = SectionTypes.SECTION_BOX;
                // Title, clipping type and name come from a resource key with a Korean fallback,
                // and the name is sent to the engine.
                vo.Title = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0154", "단면상자");
                vo.ClipingType = SectionClipingTypes.ONE_WAY_CLIPING;

                IVIZZARD.UpdateSectionName(this.vizcore, vo.ID, vo.SubID, vo.Title);

                if (vo != null)
                {
                    IVIZZARD.SelectMultiSectionList(this.vizcore, vo.ID, vo.SubID);
                    TaskID = vo.ID;
                }
                IVIZZARD.EnableRender(this.vizcore, true);
            }
            else if (type == SectionTypes.SECTION_INBOX)
            {
                IVIZZARD.EnableRender(this.vizcore, false);
                if (this.NavigationMode == NavigationModes.Walking_Navigation || this.NavigationMode == NavigationModes.Flight_Navigation)
                    this.NavigationMode = NavigationModes.Rotate;

                // The ID the engine returns for the in-box section is kept in this variable and
                // used as the section's ID for naming.
                int AnotherPlaneType = IVIZZARD.CreateMultiSectionList(this.vizcore, 4, false, 0);

                SectionVO vo = new SectionVO();
                vo.ID = AnotherPlaneType;
                vo.SectionType = SectionTypes.SECTION_INBOX;
                vo.Title = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0275", "인박스 단면");
                vo.ClipingType = SectionClipingTypes.ONE_WAY_CLIPING;
                IVIZZARD.UpdateSectionName(this.vizcore, vo.ID, vo.SubID, vo.Title);

                IVIZZARD.EnableRender(this.vizcore, true);
            }
            else if (type == SectionTypes.SECTION_INBOX6)
            {
                // This branch follows the same steps as the in-box branch above, with engine
                // argument 5 and its own title resource.
                IVIZZARD.EnableRender(this.vizcore, false);
                if (this.NavigationMode == NavigationModes.Walking_Navigation || this.NavigationMode == NavigationModes.Flight_Navigation)
                    this.NavigationMode = NavigationModes.Rotate;

                int AnotherPlaneType = IVIZZARD.CreateMultiSectionList(this.vizcore, 5, false, 0);

                SectionVO vo = new SectionVO();
                vo.ID = AnotherPlaneType;
                vo.SectionType = SectionTypes.SECTION_INBOX6;
                vo.Title = Jalrirel.VIZZARD.Util.ResourceManager.GetResource("TXT0283", "인박스(6) 단면");
                vo.ClipingType = SectionClipingTypes.ONE_WAY_CLIPING;
                IVIZZARD.UpdateSectionName(this.vizcore, vo.ID, vo.SubID, vo.Title);

                IVIZZARD.EnableRender(this.vizcore, true);
            }
            return TaskID;
        }
        #endregion
        #region --> ScreenFrame
        /// <summary>
        /// 화면 테두리 출력모드 프로퍼티
        /// </summary>
        public Boolean ScreenFrame
        {
            get
            {
                return this._ScreenFrame;
            }
            set
            {
                // Each screen-item property stores its value and forwards it to ShowScreenItem on
                // every set, with no check for a change.
                this._ScreenFrame = value;
                IVIZZARD.ShowScreenItem(this.vizcore, ScreenItems.FRAME, value);
            }
        }
        #endregion
        #region --> ScreenAxis
        /// <summary>
        /// 화면 축 출력모드 프로퍼티
        /// </summary>
        public Boolean ScreenAxis
        {
            get
            {
                return this._ScreenAxis;
            }
            set
            {
                this._ScreenAxis = value;
                IVIZZARD.ShowScreenItem(this.vizcore, ScreenItems.AXIS, value);
            }
        }
        #endregion
        #region --> ScreenViewToolbar
        /// <summary>
        /// 빠른 탐색 도구바 출력모드 프로퍼티
        /// </summary>
        public Boolean ScreenViewToolbar
        {
            get
            {
                return this._ScreenViewToolbar;
            }
            set
            {
                this._ScreenViewToolbar = value;
                IVIZZARD.ShowScreenItem(this.vizcore, ScreenItems.VIEWTOOLBAR, value);
            }
        }

        #endregion
        #region --> GetModuleName
        /// <summary>
        /// WCF 서비스 인터페이스 - 작동 모듈 이름을 반환함
        /// </summary>
        /// <returns>모듈 이름</returns>
        public String GetModuleName()
        {
            // The same constant module name is returned whatever the form's state is.
            return "Jalrirel VIZZARD";
        }
        #endregion
    }
}

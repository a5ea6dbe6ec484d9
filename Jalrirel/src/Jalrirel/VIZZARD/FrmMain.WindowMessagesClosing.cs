/*
 * Handles the main window's runtime plumbing: file requests from other processes through
 * WM_COPYDATA, the one-shot startup load and license check, and the close sequence of save prompt,
 * temp folder cleanup, license disconnect and settings persistence. Closing is split between
 * frmMain_FormClosing and frmMain_FormClosingDirog, which share the bCloseForm and bCloseCancel
 * flags. DisconnectedLicense sets IsForceClosingByLicense so that close skips the save prompt.
 * RunCheckPerformance creates performance counter fields that bw_DoWork and ShowPerformance then
 * read on a background thread to keep a CPU/RAM caption current. The rest resets ribbon and panel
 * state, toggles key-input locks on focus changes, and lays out side panels against the toolbar
 * edge.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using PeldaNo;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;

namespace Jalrirel.VIZZARD
{
    /// <summary>
    /// FrmMain Form Class
    /// </summary>
	public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, PeldaNo.IVIZZARDService
	{

        #region WndProc 상수 및 구조체
        

        /// <summary>
        /// Handles every WM_COPYDATA message here and never passes it to base.WndProc, even when
        /// the code is unknown. The numeric dwData picks the action, and lpData carries a UTF-16
        /// string with one path or several.
        /// </summary>
        protected override void WndProc(ref Message m)
        {


            if (m.Msg == NativeMethods.WM_COPYDATA)
            {
                DebugManager.Show("WndProc", "called");
                // The COPYDATASTRUCT is copied out of LParam right away. Win32 keeps the sender's
                // data valid only while this message is being processed.
                NativeMethods.COPYDATASTRUCT cds = (NativeMethods.COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(NativeMethods.COPYDATASTRUCT));

                // dwData is pointer-sized, so it is narrowed to int before the code is compared.
                int chProc = (int)cds.dwData;
                // Code 11 opens one document from the path string.
                if (chProc == 11)
                {

                    // 유니코드 받아 오기
                    string file = Marshal.PtrToStringUni(cds.lpData);
                    DebugManager.Show("WndProc", file);
                    Trace.TraceInformation(string.Format("WndProc - {0}", file));

                    // Saves the current ignore state and forces it on while the document opens,
                    // then restores the saved value. If the flag was already true it stays true;
                    // if it was false it is true only during OpenDocument.
                    bool ignoreCheckModifiy = this.IsIgnoreModelChangedStatus();
                    if (!ignoreCheckModifiy)
                        this.IgnoreModelChangedStatus(true);

                    

                    this.OpenDocument(file);

                    this.IgnoreModelChangedStatus(ignoreCheckModifiy);
                }
                else if (chProc == 12)
                {
                    // Code 12 adds several documents. The paths arrive in one string separated by
                    // double quotes, so a payload of a.viz"b.viz splits into { "a.viz", "b.viz" }.
                    // Unlike the single-file codes, this path does not touch the ignore flag.
                    string files = Marshal.PtrToStringUni(cds.lpData);
                    DebugManager.Show("WndProc", files);
                    Trace.TraceInformation(string.Format("WndProc - {0}", files));

                    // 파일들 구분 할 수 있는 특정 문자 분리 필요
                    string[] list = files.Split(new char[] { '"' });

                    this.AddDocuments(list);
                }
                else if (chProc == 13)
                {
                    // Code 13 closes the current document. The received string is only logged and
                    // plays no part in which document is closed.
                    string file = Marshal.PtrToStringUni(cds.lpData);
                    DebugManager.Show("WndProc", file);
                    Trace.TraceInformation(string.Format("WndProc - {0}", file));

                    bool ignoreCheckModifiy = this.IsIgnoreModelChangedStatus();
                    if (!ignoreCheckModifiy)
                        this.IgnoreModelChangedStatus(true);

                    this.CloseDocument();

                    this.IgnoreModelChangedStatus(ignoreCheckModifiy);
                }



                else if (chProc == 14)
                {
                    // 유니코드 받아 오기
                    string file = Marshal.PtrToStringUni(cds.lpData);
                    // Code 14 behaves like code 11 but also calls ShowObject(0, true) after
                    // opening, still inside the ignore window.
                    DebugManager.Show("WndProc", file);
                    Trace.TraceInformation(string.Format("WndProc - {0}", file));

                    bool ignoreCheckModifiy = this.IsIgnoreModelChangedStatus();
                    if (!ignoreCheckModifiy)
                        this.IgnoreModelChangedStatus(true);

                    this.OpenDocument(file);
                    this.ShowObject(0, true);

                    this.IgnoreModelChangedStatus(ignoreCheckModifiy);
                }
                else if (chProc == 15)
                {
                    // Code 15 behaves like code 12 and then calls ShowObject(0, true).
                    string files = Marshal.PtrToStringUni(cds.lpData);
                    DebugManager.Show("WndProc", files);
                    Trace.TraceInformation(string.Format("WndProc - {0}", files));

                    // 파일들 구분 할 수 있는 특정 문자 분리 필요
                    string[] list = files.Split(new char[] { '"' });

                    this.AddDocuments(list);
                    this.ShowObject(0, true);
                }

                else
                {
                    // Unknown codes are only logged. The message is still consumed and not
                    // forwarded.
                    DebugManager.Show("WndProc", "Unrecognized data type = " + chProc + ".");
                    Trace.TraceInformation(string.Format("Unrecognized data type = {0}.", chProc));
                }
            }
            else
            {
                // 넘어온 메세지가 없을때  기본처리로 넘어 감
                base.WndProc(ref m);
            }
        }

        #endregion

        #region MsgServer 함수

        private void AddMsgServerToRegistry()
        {
        }

        private void RemoveMsgServerFromRegistry()
        {
        }
        #endregion


        /// <summary>
        /// Argument로 넘어온 파일에 대해서 처리
        /// </summary>
        private void StartUpArguments()
        {
            // Does nothing unless a startup path was recorded in Configuration.StartUpFileName.
            if (string.IsNullOrEmpty(Configuration.StartUpFileName))
                return;

            string cmdArgument = Configuration.StartUpFileName;
            DebugManager.Show("STARTUPFILE", cmdArgument);
            Trace.TraceInformation(string.Format("[VIZZARD] STARTUPFILE - {0}", cmdArgument));

            

            try
            {
                if (cmdArgument.StartsWith("http://"))
                {
                    try
                    {
                        WebClient client = new WebClient();
                        // DownloadData blocks the UI thread until the whole body arrives. Any
                        // download or open failure is swallowed, so nothing opens and no message
                        // is shown.
                        var data = client.DownloadData(cmdArgument);

                        this.OpenStream("Stream", data);
                    }
                    catch (Exception)
                    {
                    }
                } 
                else 
                {
                    // A path with invalid characters makes the FileInfo constructor throw. The
                    // outer catch handles that and clears StartUpFileName.
                    FileInfo fileInfo = new FileInfo(cmdArgument);

                    // A missing file is only logged, and the method returns without opening
                    // anything.
                    if (!fileInfo.Exists)
                    {
                        DebugManager.Show("Form Load StartUpArguments", "File Exists False");
			            Trace.TraceInformation("[VIZZARD] Form Load StartUpArguments - File Exists False");
                        return;
                    }

                    DebugManager.Show("Form Load StartUpArguments", "File Exists True");
                    Trace.TraceInformation("[VIZZARD] Form Load StartUpArguments - File Exists True");

                    try
                    {
                        // FileFilter decides the viewer from the path. 2D files go to OpenFile2D,
                        // and everything else goes to OpenFile3D with no extra arguments.
                        if (Configuration.FileFilter.Is2DFile(cmdArgument))
                        {
                            bool isRet = this.OpenFile2D(cmdArgument);
                        }
                        else
                        {
                            bool isRet = this.OpenFile3D(cmdArgument, null, null);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
                // Clearing here matters only on the failure path. The timer tick also clears
                // StartUpFileName after this method returns.
                Configuration.StartUpFileName = string.Empty;
            }
        }

        /// <summary>
        /// Subscribed to the license client's OnKillProcess event for server licenses. A true
        /// result needs no action; a false result shows the disconnect dialog at most once per run.
        /// </summary>
        private void DeactivateLicense(bool bResult)
        {

            if (bResult)
                return;

            if (IsShowDisconnectedAlertDlg)
                return;

            // The guard is set before the dialog and never reset here, so any later false result
            // returns early while the first dialog is pending or after it ran.
            IsShowDisconnectedAlertDlg = true;
            try
            {
                // Invoke runs DisconnectedLicense on the form's UI thread and blocks the event's
                // caller until it finishes. Failures, such as a form whose handle is gone, are
                // ignored.
                this.Invoke(new EventHandler((a, b) => { DisconnectedLicense(); }));
            }
            catch (Exception)
            {
            }
            
        }

        private void DisconnectedLicense()
        {
            DialogResult rv = MessageBox.Show(ResourceManager.GetResource("MSG0119", "라이선스 서버와의 연결이 해제 되었습니다. 저장하시겠습니까?"), ResourceManager.GetResource("MSG0002", "확인"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Set before any save or exit, so the FormClosing triggered by Application.Exit skips
            // its own save prompt.
            IsForceClosingByLicense = true;

            // Saves only when the user answers Yes and a 3D file is loaded. A new model gets
            // SaveAs with a product-dependent default name, and an existing file gets SaveAs with
            // its current OpenFileName.
            if (rv == DialogResult.Yes && !OpenFile3DManager.IsEmpty())
            {
                if (OpenFile3DManager.IsNewModel())
                {
                    if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                        this.SaveAs(string.Empty);
                    else
                        this.SaveAs(ResourceManager.GetResource("TXT0123", "제목없음"));
                }
                else
                {
                    Open3DFileVO of3d = OpenFile3DManager.GetOpenFile(false);
                    this.SaveAs(of3d.OpenFileName);
                }
            }

            // Exits whatever the answer or the save result.
            Application.Exit();
        }




        #region timerLoadFile_Tick

        /// <summary>
        /// 프로그램이 처음 실행되고 로드되기 전에 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerLoadFile_Tick(object sender, EventArgs e)
        {
            Trace.TraceInformation("[VIZZARD] TimerLoadFile_Tick - Start");
            // Disabling the timer first makes this handler run only once, even if the work below
            // takes longer than the interval.
            this.timerLoadFile.Enabled = false;

            // An already certified license goes straight to opening the startup argument.
            if (Configuration.IsCertifyLicense)
            {
                Trace.TraceInformation("[VIZZARD] TimerLoadFile_Tick_StartUpArguments - Start");
                StartUpArguments();
            }
            else if (!Configuration.IsCertifyLicense)
            {
                // Otherwise the license dialog is modal, and any result other than OK ends the
                // application. In this branch the startup file is never opened, because
                // StartUpFileName is cleared below.
                FrmLicense frmLicense = new FrmLicense();
                if (frmLicense.ShowDialog() != DialogResult.OK)
                {
                    System.Windows.Forms.Application.Exit();
                }
                else
                {
                    if(Configuration.IsCertifyLicense && Configuration.CertifiedLicenseType == Jalrirel.License.Core.CertifiedLicenseTypes.LICENSE_SERVER)
                    {
                        // Only server licenses subscribe to the kill event, which later routes to
                        // DeactivateLicense.
                        Configuration.licenseClient.OnKillProcess += DeactivateLicense;
                    }


                    // Plugins load here only when the dialog actually certified the license.
                    if (Configuration.IsCertifyLicense)
                        this.LoadPlugins();


                    
                }
            }


            // Clearing prevents the startup path from being acted on again by any later call.
            Configuration.StartUpFileName = string.Empty;

			if(hg != null)
				hg(this, EventArgs.Empty);

			Trace.TraceInformation("[VIZZARD] TimerLoadFile_Tick - Finish");
        }


        #endregion timerLoadFile_Tick


        #region FormClosingAppend

        /// <summary>
        /// 탐색기에서 파일 존재 유무 확인
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private FileSystemInfo GetFileSystemInfo(string path)
        {
            // Reads the path's attributes through FileInfo and swaps in a DirectoryInfo when the
            // Directory bit is set. Callers therefore get the matching subtype for either kind of
            // entry.
            FileSystemInfo info = new FileInfo(path);
            if ((info.Attributes & FileAttributes.Directory) == FileAttributes.Directory)
            {
                info = new DirectoryInfo(path);  //FileInfo is not refreshed if it was built earlier   
            }
            return info;
        }
        #endregion FormClosingAppend

        #region 드래그앤드랍 파일 목록 지원
        /// <summary>
        /// 드래그앤드랍 파일 목록 지원
        /// </summary>
        /// <param name="files"></param>
        public void AddDropFiles(string[] files)
        {
            // Dropped files are ignored when CheckRegistryDate fails.
            if(!CheckRegistryDate())
                return;

            // vizcore에 ReadWriteMode 상태설정
			IVIZZARD.SetReadVizAsPart(this.vizcore, ReadWriteModes.DEFAULT);
            // The read mode is reset to DEFAULT first so that files added by a drop are read with
            // default settings.
            AddFiles(files, false);
        }
        #endregion

        #region FrMain_Delegate
        /// <summary>
        /// Decides whether closing should be cancelled and reports it only through bCloseCancel.
        /// The flag is reset at the start so a previous cancel does not carry over.
        /// </summary>
        private void frmMain_FormClosingDirog()
        {
            bCloseCancel = false;
            bool isModified = IVIZZARD.GetModelDataChanged(this.vizcore);
            OpenFileTypes fileType = OpenFileTypes.UNKNOWN;
            if (!OpenFile3DManager.IsEmpty())
            {
                fileType = OpenFile3DManager.GetOpenFile(false).FileType;
            }

            // The save prompt is considered only when a file is open, the close was not forced by
            // the license handler, the open file is not VIZXML, and the ignore flag is off.
            if (OpenFile3DManager.IsOpenedFile()
                && !IsForceClosingByLicense
                && fileType != OpenFileTypes.VIZXML
                && !Configuration.IgnoreModelChangedStatus) // vizxml, viztmpl은 저장묻는 창을 만들지 않는다.
            {
                int authorFileCount = IVIZZARD.GetAuthorityFileCount(this.vizcore);
                // && binds tighter than ||, so the count test reads (count == 1 and
                // GetOpenFile(true) is not null) or count == 0. For example, a count of 2 never
                // prompts, and neither does any case while ExportLock is set.
                if (isModified && (authorFileCount == 1 && OpenFile3DManager.GetOpenFile(true) != null || authorFileCount == 0) && !Configuration.ExportLock)
                {
                    
                    // Yes saves, Cancel aborts the close, and No closes without saving.
                    DialogResult rv = MessageBox.Show(ResourceManager.GetResource("MSG0093", "모델정보가 변경되었습니다. 저장하시겠습니까?"), ResourceManager.GetResource("MSG0002", "확인"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (rv == DialogResult.Yes)
                    {
                        if (!OpenFile3DManager.IsNewModel())
                        {
                            // Files that already exist are saved in place. New models go through
                            // SaveAs with a default name, which is empty for DAView. A save that
                            // fails or is cancelled cancels the close.
                            if (!this.Save()) bCloseCancel = true;
                        }
                        else
                        {
                            if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                                bCloseCancel = !this.SaveAs(string.Empty);
                            else
                                bCloseCancel = !this.SaveAs(ResourceManager.GetResource("TXT0123", "제목없음"));
                        }
                    }
                    else if (rv == DialogResult.Cancel)
                    {
                        bCloseCancel = true;
                    }
                    else
                    {
                        // 아무것도 안함
                    }
                }
                else
                {
                    // 아무것도 안함
                }
            }
            else
            {
                // 아무것도 안함.
            }      
        }
        #endregion FrMain_Delegate

        /// <summary>
        /// 프로그램Form 종료됨을 알리는 이벤트 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
            // Reads the modified flag and the open file type again, the same way the dialog method
            // does.
            bool isModified = IVIZZARD.GetModelDataChanged(this.vizcore);
            OpenFileTypes fileType = OpenFileTypes.UNKNOWN;
            if (!OpenFile3DManager.IsEmpty())
            {
                fileType = OpenFile3DManager.GetOpenFile(false).FileType;
            }

            // Each non-empty temp folder is deleted recursively before the save prompt, so it is
            // gone even if the user then cancels the close. Delete errors are ignored per folder.
            for (int i = 0; i < Configuration.TempfolderList.Count; i++)
            {
                if (string.IsNullOrEmpty(Configuration.TempfolderList[i]))
                    continue;

                try
                {
                    if (Directory.Exists(Configuration.TempfolderList[i]))
                        Directory.Delete(Configuration.TempfolderList[i], true);
                }
                catch (Exception)
                {
                }

            }

            #region 닫거나 종료하기전에 저장여부를 확인하는 Dialog Form으로 전환

            // When bCloseForm is already set, the prompt is skipped. The flag is then cleared, so
            // the next close prompts again.
            if (!bCloseForm)
            {
                this.frmMain_FormClosingDirog();
            }
		
            bCloseForm = false;

            // A cancelled close stops here, before the license disconnect and any settings are
            // saved.
            if (bCloseCancel)
            {
                e.Cancel = true;
                return;
            }
            #endregion


            RemoveIpcServerFromRegistry();
            //HQ 최신 라이선스 서버에서만 적용 - 서버에 라이선스 상태변경 정보(실시간) 보내기
            if (Configuration.IsCertifyLicense)
            {
                // Server licenses are disconnected explicitly, and a server that cannot be reached
                // does not block closing.
                if (Configuration.CertifiedLicenseType == Jalrirel.License.Core.CertifiedLicenseTypes.LICENSE_SERVER)
                {
                    try
                    {
                        Jalrirel.License.Core.ResponseMessageId responseMsgId;
                        Configuration.licenseClient.Disconnect(out responseMsgId);
                    }
                    catch (Exception)
                    {
                        // 라이선스 서버 연결 못하는 경우
                    }
                }
                else if(Configuration.CertifiedLicenseType == Jalrirel.License.Core.CertifiedLicenseTypes.NODE_LOCKED_CLOUD ||
                         Configuration.CertifiedLicenseType == Jalrirel.License.Core.CertifiedLicenseTypes.NODE_LOCKED_FILE)
                {
                    // API Server 로 라이선스 Log 남길 경우 사용
                }
            }


            #region Save 전역 설정

            // The menu and plugin settings share one try, while the MRU lists, garbage wait and
            // quick menu each get their own. A failure in one group still lets the later ones run.
            try
            {
                SaveUserMenu();
                SaveDrawingUserMenu();
                SavePluginConfig();
            }
            catch (Exception)
            {
            }

            try
            {
                // The recent file list and the recent folder list are written separately, each
                // under its own MRU name.
                this.SaveMostRecentFiles(this.recentItemControl1.MRUFileList, MRUArrayList.MRUFileName);
            }
            catch (Exception)
            {
            }

            try
            {
                this.SaveMostRecentFiles(this.recentItemControl1.MRUFolderList, MRUArrayList.MRUFolderName);
            }
            catch (Exception)
            {
            }

            try
            {
                IVIZZARD.WaitGarbageCollector(this.vizcore);
            }
            catch (Exception)
            {
            }

            try
            {
                SaveQuickMenu();
            }
            catch (Exception)
            {
            }

            SaveAppConfiguration();

            #endregion

            try
            {
                if (he != null)
                    he(this, EventArgs.Empty);
            }
            catch (Exception)
            {
            }

            // FreeConsole runs only when DEBUG_MODE is set in the environment flags.
            if (Configuration.VIZZARD_MODE.HasFlag(VIZZARD_ENVIRONMENT_FLAGS.DEBUG_MODE))
                FreeConsole();

            MessageBoxManager.Unregister(); // 어떤 경우에든(Exception이더라도) Message Hook을 해제해줘야 한다. 
		}
        #region Form Activated/Deactivate


        /// <summary>
        /// Activation unlocks walkthrough key input and tells the core the main form is active.
        /// </summary>
        private void FrmMain_Activated(object sender, EventArgs e)
        {

            try
            {
                IVIZZARD.SetWalkThroughModeKeyInputLock(this.vizcore, false);

                IVIZZARD.SetFormMainActivate(this.vizcore, true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deactivation locks walkthrough key input, marks the form inactive, and pauses the avatar
        /// path animation if one is running. Core errors are ignored.
        /// </summary>
        private void FrmMain_Deactivate(object sender, EventArgs e)
        {

            try
            {
                IVIZZARD.SetWalkThroughModeKeyInputLock(this.vizcore, true);

                IVIZZARD.SetFormMainActivate(this.vizcore, false);

                if (IVIZZARD.IsAvatarPathInStartAni(this.vizcore))
                    IVIZZARD.AvatarPathPathAniPause(this.vizcore);
            }
            catch (Exception)
            {
            }
        }

        #endregion Form Activated/Deactivate

        #region Form Enter/Leave
        /// <summary>
        /// Enter and Leave toggle only the key-input lock, mirroring Activated and Deactivate
        /// without the active flag or the animation pause.
        /// </summary>
        private void FrmMain_Enter(object sender, EventArgs e)
        {

            try
            {
                IVIZZARD.SetWalkThroughModeKeyInputLock(this.vizcore, false);
            }
            catch (Exception)
            {
            }
        }

        private void FrmMain_Leave(object sender, EventArgs e)
        {

            try
            {
                IVIZZARD.SetWalkThroughModeKeyInputLock(this.vizcore, true);
            }
            catch (Exception)
            {
            }
        }
        #endregion Form Enter/Leave

        #region SetUIClear
        /// <summary>
        /// 처음 새로운 문서 창을 포커싱시 모든 데이터를 리셋하는 함수
        /// </summary>
        private void SetUIClear()
        {
            // Leaving clash test mode through PerformClick runs that button's own handler first,
            // before the panels below are cleared.
            btnExitClashTestMode.PerformClick();
            Configuration.IsOpenFrameFile = false;

            propertyCtrl.Clear();
            viewSettingCtrl.Clear();
            markupCtrl.Clear();
            SelectClashCtrl.Clear();
            ClashCtrl.Clear();
            ClashResult.Clear();
            sectionCtrl.Clear();
            hiddenCtrl.Clear();
            commentsCtrl.Clear();
            groupCtrl.Clear();
            // Timeline controls are released rather than cleared, covering both main timelines and
            // the process simulation timeline.
            timelineCtrl.Release();   // PMain TimeLine 이벤트
            timelineCtrl2.Release();  // PMain TimeLine 이벤트
            processTimelineCtrl.Release();  // 공정시뮬레이션
            fastSearchCtrl.Clear();
            animationCtrl.Clear();    // PMain TopAnimation 이벤트
            animationCtrl2.Clear();
            avatarCtrl.Clear();
            // The ribbon reset also re-applies the visibility of the X-ray and silhouette buttons
            // from Configuration.
            SetClearUI_Ribbon();

            UpdateMoveRotateControl(false);

            DataManager.ClashTestExceptionManager.Clear();

            RefreshSecuritySetup();

            outlineSearchCtrl.Clear();

            // The X-ray button is unchecked only when the X-ray feature is enabled.
            if(Configuration.UseXrayMode)
                btnSetXrayMode.Checked = false;

        }

        private void SetClearUI_Ribbon()
        {
            // Restores the ribbon defaults: rotate navigation with the axis locked, and no user
            // change to the lock recorded.
            NavigationMode = NavigationModes.Rotate;
            LockAxis = true;
            LockAxisUserChange = false;

			chkAvatar.Checked			= false;
			chkAvatarCollision.Checked	= false;
			chkAvatarGravity.Checked	= false;
			chkAvatarFlip.Checked		= false;

            ControlHandle = false;
            SectionHandle = false;


            PlasticMode = false;
            
            // ModelRenderingMode Default         
            btnControlRenderingWire.Checked = false;
            // Every rendering button is unchecked before RenderMode is set to SMOOTH.
            btnControlRenderingFlat.Checked = false;
            btnControlRenderingSmooth.Checked = false;
            btnControlRenderingEdge.Checked = false;
            btnControlRenderingEdgeSmooth.Checked = false;
            btnControlRenderingDashLine.Checked = false;
            btnControlRenderingHiddenLine.Checked = false;

            RenderMode = RenderModes.SMOOTH; // 초기 Smooth 표현

            // Visibility follows Configuration on every reset, so a feature switched off hides its
            // button.
            if (Configuration.UseXrayMode)
                btnSetXrayMode.Visibility = BarItemVisibility.Always;
            else
                btnSetXrayMode.Visibility = BarItemVisibility.Never;


            if (Configuration.UseSilhouetteEdge)
                ckRenderingSilhouetteEdge.Visibility = BarItemVisibility.Always;
            else
                ckRenderingSilhouetteEdge.Visibility = BarItemVisibility.Never;
        }
        #endregion SetUIClear

        /**
         * @brief   실행취소
         * @param   Object sender
         * @param   ItemClickEventArgs e
         */
        private void btnUndo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both Undo and Redo re-query CanRedo and CanUndo after the operation, so the two
            // buttons always match the core's history. The cursor is restored after the try, so an
            // exception does not leave the wait cursor showing.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                IVIZZARD.Undo(this.vizcore);
                btnRedo.Enabled = IVIZZARD.CanRedo(this.vizcore);
                btnUndo.Enabled = IVIZZARD.CanUndo(this.vizcore);
            }
            catch (Exception)
            {
            }
            this.Cursor = Cursors.Default;
        }

        /**
         * @brief   다시실행
         * @param   Object sender
         * @param   ItemClickEventArgs e
         */
        private void btnRedo_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                IVIZZARD.Redo(this.vizcore);
                btnRedo.Enabled = IVIZZARD.CanRedo(this.vizcore);
                btnUndo.Enabled = IVIZZARD.CanUndo(this.vizcore);
            }
            catch (Exception)
            {
            }
            this.Cursor = Cursors.Default;
        }

        private string GetProcessInstanceName(int pid)
        {
            // Matches this process by PID across every instance in the "Process" category, because
            // several processes with the same name get suffixed instance names such as name#1.
            // Each read-only counter is disposed after one read.
            PerformanceCounterCategory cat = new PerformanceCounterCategory("Process");
            string[] instances = cat.GetInstanceNames();
            foreach (string instance in instances)
            {
                using (PerformanceCounter cnt = new PerformanceCounter("Process",
                     "ID Process", instance, true))
                {
                    int val = (int)cnt.RawValue;
                    if (val == pid)
                    {
                        DebugManager.Show("find performance counter: " + instance);

                        return instance;
                    }
                }
            }
            DebugManager.Show("Could not find performance counter " +
                "instance name for current process. This is truly strange ...");

            // An empty string is returned when no instance has a matching PID.
            return string.Empty;
        }

        private void RunCheckPerformance()
        {
            try
            {
                Process currentProcess = Process.GetCurrentProcess();
                // Counts processes with this executable's name. With more than one, the instance
                // name has to be resolved by PID.
                int processCount = Process.GetProcessesByName(currentProcess.ProcessName).Length;



                string instanceName = string.Empty;
                if (processCount > 1)
                {
                    IsMulitiProcess = true;
                    instanceName = this.GetProcessInstanceName(currentProcess.Id);
                }
                else
                {
                    IsMulitiProcess = false;
                    instanceName = currentProcess.ProcessName;
                }


                try
                {
                    // The "_Total" instance sums processor time over all processes. It is the
                    // denominator for this process's share.
                    cpuCounter = new PerformanceCounter("Process", "% Processor Time", "_Total");
                }
                catch (Exception)
                {

                }


                try
                {
                    // Each counter is created in its own try. A failed creation leaves that field
                    // as it was, and ShowPerformance checks for null before reading.
                    processCounter = new PerformanceCounter("Process", "% Processor Time", instanceName);
                }
                catch (Exception)
                {

                }

                // Windows major version 6 and later gets the private working set; older versions
                // fall back to the full working set.
                if (System.Environment.OSVersion.Version.Major >= 6)
                {
                    try
                    {
                        ramCounter = new PerformanceCounter("Process", "Working Set - Private", instanceName);
                    }
                    catch (Exception)
                    {

                    }
                }
                else
                {
                    try
                    {
                        ramCounter = new PerformanceCounter("Process", "Working Set", instanceName);
                    }
                    catch (Exception)
                    {

                    }
                }


                // 별도의 스레드에서 처리하는 것이 유리함. (Form에서 무거운 작업은 작업을 마치지 전까지 Form 호출하는 다른 이벤트를 받지 못할 수 있음)
                try
                {
                    // Every call starts a new worker. bw_DoWork returns right after calling this
                    // method, so only one sampling loop stays active.
                    BackgroundWorker worker = new BackgroundWorker();
                    worker.DoWork += new DoWorkEventHandler(bw_DoWork);
                    worker.RunWorkerAsync();
                }
                catch (Exception)
                {

                }


            }
            catch (Exception)
            {
            }
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Samples about every 800 ms until ShowPerformance returns false, which happens when a
            // counter throws InvalidOperationException.
            while (true)
            {
                if (!this.ShowPerformance())
                {
                    nProcessCheckCount = 0;
                    return;
                }



                if (IsMulitiProcess)
                {
                    // In multi-process mode, once the count exceeds 10 the check runs on every
                    // later tick, because the count is not reset while the check passes. It tests
                    // whether the counter's instance name still maps to this PID, since suffixed
                    // names can move to another process when a same-name process exits.
                    nProcessCheckCount++;
                    
                    if(nProcessCheckCount > 10)
                    {
                        Process[] foundProcesses = new Process[0];
                        try
                        {
                            if (processCounter != null)
                            {
                                using (PerformanceCounter idCounter = new PerformanceCounter("Process", "ID Process", processCounter.InstanceName, true))
                                {
                                    foundProcesses = new Process[] { Process.GetProcessById((int)idCounter.RawValue) };
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }

                        // An empty lookup, whether from a failure or a null counter, or a PID that
                        // now belongs to another process rebuilds all counters through
                        // RunCheckPerformance and ends this loop.
                        if (foundProcesses.Length == 0 || (foundProcesses != null && foundProcesses.Length != 0 && foundProcesses[0].Id != Process.GetCurrentProcess().Id))
                        {
                            // 프로그램이 바꼈으므로 프로그램 다시 체크해서 들어가기
                            this.RunCheckPerformance();
                            nProcessCheckCount = 0;
                            return;
                        }
                    }
                   
                }

                System.Threading.Thread.Sleep(800);
            }
        }

        private bool ShowPerformance()
        {
            try
            {
                float cpuTotalValue = 0;
                
                try
                {
                    // To avoid race conditions when multiple performance counter errors (eg. process not found) occur in the same time with NextValue call :-
                    if (cpuCounter != null && processCounter != null)
                    {
                        // Both values come from NextValue, and rate counters return 0 on their
                        // first call, so the first tick shows 0%.
                        float totalCpuUsage = cpuCounter.NextValue();

                        float myProcessCpuUsageSnapshot = processCounter.NextValue();

                        if (totalCpuUsage == 0)
                            DebugManager.Show("PerformanceCounter - TotalValue : " + cpuTotalValue.ToString());
                        
                        // The share is the process time over the total times 100. For example, 50
                        // over 400 gives 12.5, which Convert.ToInt32 rounds half to even, giving
                        // 12. If either value is zero the result stays 0.
                        if (myProcessCpuUsageSnapshot != 0 && totalCpuUsage != 0)
                        {
                            // CPU 사용률 계산
                            cpuTotalValue = ((myProcessCpuUsageSnapshot / totalCpuUsage) * 100);
                        }
                    }
                }
                catch (InvalidOperationException)
                {
                    return false;
                }

                // https://msdn.microsoft.com/en-us/library/zebw5zk9(v=vs.110).aspx
                // Each process that is running at the moment (when you look at the memory usage in task manager) has a "Private bytes" number and a "Working set" number in task manager. 
                // "Working set - Private" counter in .NET is the same number as you can see in windows task manager.  
                // It shows the amount of private memory this process takes at the moment. You can consider it as the physical memory usage. 
                // When the operating system runs out of physical memory it will swap the private memory of a process to hard disk and the "Working set - Private" will go down. It is an indicator but is working more reliably than the byte counters on windows 7.
                // The old way of getting memory usage of a process - In .NET this was the Performancecounter with name "Process" and counter "Working set".
                // This performancecounter includes private memory, shared memory and all DLLs of a process
                // https://msdn.microsoft.com/en-us/library/aa394246(v=vs.85).aspx
                int ramTotalMB = 0;
                try
                {
                    if (ramCounter != null)
                    {
                        double totalRam = ramCounter.NextValue();
                        // Bytes are converted to whole MB. For example, 157286400 bytes divided by
                        // 1024 twice gives 150.
                        ramTotalMB = Convert.ToInt32(totalRam / 1024 / 1024);
                    }
                }
                catch (InvalidOperationException)
                {
                    return false;
                }
                

                // BeginInvoke posts the caption update to the UI thread without blocking the
                // worker thread.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    barStaticItemPerformance.Caption = string.Format("CPU: {0} % / RAM: {1} MB", Convert.ToInt32(cpuTotalValue), ramTotalMB);
                }));
            }
            catch (Exception)
            {
            }

            return true;
        }

        private void btn3DCompare_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only manager products can open the compare panel.
            if (!Configuration.IsManagerProduct)
                return;

			this.ProgressiveRender = false;

            // When a panel exists, the undercut, file compare and draft analysis view modes are
            // all switched off before the compare control is shown.
            PanelControl viewControl = this.GetPanel();

            if (viewControl != null)
            {
                // 언더컷 시뮬레이션 편집모드 설정
                IVIZZARD.SetUndercutViewMode(vizcore, false);

                IVIZZARD.SetFileCompareViewMode(this.vizcore, false);

                IVIZZARD.SetDraftAnalysisViewMode(this.vizcore, false);
            }

            if (viewControl == null)
                return;

			viewControl.Controls.Clear();
			viewControl.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            viewControl.Width = compareCtrl.InitSize.Width;
            viewControl.Height = compareCtrl.InitSize.Height;

            int toolbarWidth = this.forms.GetToolbarWidth();
            // The panel is pinned to the right edge, left of the toolbar. For example, a parent
            // width of 1200, a panel width of 300 and a toolbar width of 40 put Left at 860.
            viewControl.Left = viewControl.Parent.Width - viewControl.Width - toolbarWidth;

			viewControl.BringToFront();
            
			compareCtrl.InitControl();

			viewControl.Controls.Add(compareCtrl);
			compareCtrl.Dock = DockStyle.Fill;
            
			viewControl.Show();
			
            // Removing the handler before adding it leaves exactly one SizeChanged subscription,
            // however often the panel is opened. Removing a handler that was never added does
            // nothing.
            viewControl.Parent.SizeChanged -= new EventHandler(Panel_Parent_SizeChanged);
            viewControl.Parent.SizeChanged += new EventHandler(Panel_Parent_SizeChanged);
        }

        /// <summary>
        /// Public variant of the compare button. It skips the manager check and the view-mode
        /// resets, and uses the panel without testing it for null.
        /// </summary>
        public void Set3DCompare()
        {
            this.ProgressiveRender = false;

            PanelControl viewControl = this.GetPanel();

            viewControl.Controls.Clear();
            viewControl.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            viewControl.Width = compareCtrl.InitSize.Width;
            viewControl.Height = compareCtrl.InitSize.Height;

            int toolbarWidth = this.forms.GetToolbarWidth();
            viewControl.Left = viewControl.Parent.Width - viewControl.Width - toolbarWidth;

            viewControl.BringToFront();

            compareCtrl.InitControl();

            viewControl.Controls.Add(compareCtrl);
            compareCtrl.Dock = DockStyle.Fill;

            viewControl.Show();

            viewControl.Parent.SizeChanged -= new EventHandler(Panel_Parent_SizeChanged);
            viewControl.Parent.SizeChanged += new EventHandler(Panel_Parent_SizeChanged);
        }

        private void ShowSettingConfigPanel(PANEL_SETTING_TYPE type)
        {
            PanelControl viewControl = this.GetPanel();
            if (viewControl == null)
                return;

            viewControl.Controls.Clear();
            viewControl.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            viewControl.Width = configCtrl.InitSize.Width;
            viewControl.Height = configCtrl.InitSize.Height;

            int toolbarWidth = this.forms.GetToolbarWidth();
            viewControl.Left = viewControl.Parent.Width - viewControl.Width - toolbarWidth;

            viewControl.BringToFront();

            // Creates a new ConfigurationControl on each call, initialized for the requested
            // setting type.
            configCtrl = new ConfigurationControl();
            configCtrl.InitControl(this, type);

            viewControl.Controls.Add(configCtrl);
            configCtrl.Dock = DockStyle.Fill;

            viewControl.Show();

            viewControl.Parent.SizeChanged -= new EventHandler(Panel_Parent_SizeChanged);
            viewControl.Parent.SizeChanged += new EventHandler(Panel_Parent_SizeChanged);
        }

        /// <summary>
        /// Recomputes Left on every parent resize so the side panel stays against the toolbar edge.
        /// Nothing is done when there is no panel or no parent.
        /// </summary>
        private void Panel_Parent_SizeChanged(object sender, EventArgs e)
        {
            PanelControl viewControl = this.GetPanel();
            if (viewControl == null)
                return;

            if (viewControl.Parent == null)
                return;

            int toolbarWidth = this.forms.GetToolbarWidth();
            viewControl.Left = viewControl.Parent.Width - viewControl.Width - toolbarWidth;
        }

        private void InitSkinGallery()
        {

        }


    }
}

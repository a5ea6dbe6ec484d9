/*
 * Handles the main form's file commands: saving the open 3D model in place or under a new name and
 * format, saving with part conversion, printing, license activation, exit, the recent files and
 * folders lists, review data files, object selection actions and panel toggles. Ribbon and
 * backstage handlers for the same command funnel into Save, SaveAs or Print, and the backstage
 * ones close the backstage menu first. Save and SaveAs read the shared OpenFile3DManager and write
 * through IVIZZARD with the vizcore control. After a native-format save they replace the managed
 * open-file list with the new file and refresh the recent lists, caption and status bar. The
 * part-conversion mode set with SetWriteVizAsPart stays in effect between calls, so every save
 * entry point sets it before saving.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Security.Permissions;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Windows.Forms;

using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;

using AxVIZCore2DLib;
using AxVIZCore3DLib;

using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;

using PeldaNo;

using Jalrirel.License.Core;
using System.Windows.Forms.VisualStyles;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : RibbonForm, IVIZZARDService
    {
        #region AppMenu : Save/Save As/Print/License/Exit

        /// <summary>
        /// Ribbon Save button. It does nothing while no 3D file is open. Otherwise it sets the
        /// part-conversion mode to DEFAULT, so a conversion mode left over from another command
        /// cannot change this save, and then hands off to Save.
        /// </summary>
        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (OpenFile3DManager.IsEmpty())
                return;

            IVIZZARD.SetWriteVizAsPart(vizcore, ReadWriteModes.DEFAULT);
            Save();
        }

        /// <summary>
        /// Backstage Save item. It works like the ribbon Save, but closes the backstage menu before
        /// Save so the overwrite prompt or save dialog opens over the main window.
        /// </summary>
        private void bvItemSave_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            if (OpenFile3DManager.IsEmpty())
                return;

            IVIZZARD.SetWriteVizAsPart(vizcore, ReadWriteModes.DEFAULT);

            ribbonControl.HideApplicationButtonContentControl();
            Save();
        }

        /// <summary>
        /// Save entry from the save drop-down menu, with the same guard and DEFAULT mode as the
        /// other Save handlers.
        /// </summary>
        private void btnSaveMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (OpenFile3DManager.IsEmpty())
                return;

            IVIZZARD.SetWriteVizAsPart(vizcore, ReadWriteModes.DEFAULT);

            Save();
        }

        /// <summary>
        /// Saves the model with every node converted to a part (ALL_TO_PART), then reloads the
        /// saved file so the tree shows the converted structure.
        /// </summary>
        private void btnSaveAsPart_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The check is made here because Save's in-place overwrite path writes without
            // checking the authority count. Any non-zero count, not just a positive one, blocks
            // the save.
            long authorityCount = IVIZZARD.GetAuthorityFileCount(vizcore);
            //보안파일 존재 체크
            if (authorityCount != 0)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0126", "보안설정된 파일은 저장 할 수 없습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The part-conversion mode is set back to DEFAULT after this save, so the saves that
            // follow (including those asked for on open, new and close) write the plain model.
            IVIZZARD.SetWriteVizAsPart(vizcore, ReadWriteModes.ALL_TO_PART);
            // Save returns false on cancel, on a missing license or when there is nothing to save,
            // and in each of those cases the reload below is skipped.
            bool saved = Save();
            IVIZZARD.SetWriteVizAsPart(vizcore, ReadWriteModes.DEFAULT);

            //파일에 변화가 있어야함.
            if (saved)
            {
                // Reopens the selected file from its path. After an in-place save this is the
                // converted file. After a Save As to VIZ, DAV or their XML forms, SaveAs has
                // already made the new file the only managed entry, so that file is the one
                // reopened.
                Open3DFileVO openFile3DVO = OpenFile3DManager.GetOpenFile(true);
                if (openFile3DVO != null)
                    OpenFile3D(openFile3DVO.OpenFileName, null, null);
            }

        }

        /// <summary>
        /// Same flow as the part save above, but with LEAF_ASM_TO_PART, so only leaf assemblies are
        /// written as parts. The mode is reset to DEFAULT right after the save.
        /// </summary>
        private void btnSaveAsAsmPart_ItemClick(object sender, ItemClickEventArgs e)
        {
            long authorityCount = IVIZZARD.GetAuthorityFileCount(vizcore);
            //보안파일 존재 체크
            if (authorityCount != 0)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0126", "보안설정된 파일은 저장 할 수 없습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            IVIZZARD.SetWriteVizAsPart(vizcore, ReadWriteModes.LEAF_ASM_TO_PART);
            bool saved = Save();
            IVIZZARD.SetWriteVizAsPart(vizcore, ReadWriteModes.DEFAULT);

            //파일에 변화가 있어야함.
            if (saved)
            {
                Open3DFileVO openFile3DVO = OpenFile3DManager.GetOpenFile(true);
                if (openFile3DVO != null)
                    OpenFile3D(openFile3DVO.OpenFileName, null, null);
            }
        }

        /// <summary>
        /// Saves the current model in place when it came from a VIZ-type file and the user confirms
        /// overwriting. Otherwise it goes to SaveAs. It returns true only when something was
        /// written, and false on cancel, on an uncertified license or when no file is open.
        /// </summary>
        public bool Save()
        {
            // Without a certified license nothing is saved and the caller sees false, the same as
            // a cancel.
            if (!Configuration.IsCertifyLicense)
                return false;


            // The selected file is fetched before the emptiness test, but it is only used when the
            // manager has entries. A null result with a non-empty manager means no file counts as
            // selected, and the model is then saved under a new name.
            Open3DFileVO openFile3DVO = OpenFile3DManager.GetOpenFile(true);
            if (OpenFile3DManager.IsEmpty())
                return false;

            else if (openFile3DVO == null)
            {
                // DAView passes an empty name so SaveAs fills in the open file's own name. Other
                // products start the dialog with the localized "untitled" text.
                if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                    return SaveAs(string.Empty);
                else
                    return SaveAs(ResourceManager.GetResource("TXT0138", "제목없음"));
            }

            else
            {
                // Only VIZ-type sources can be overwritten. A model imported from any other format
                // is always sent to SaveAs with its own name, so the source file is never replaced
                // by a VIZ write.
                if (openFile3DVO.FileType == OpenFileTypes.VIZ)
                {
                    // Yes overwrites the current file, No opens Save As, and Cancel or closing the
                    // box returns false with nothing written.
                    DialogResult dr = MessageBox.Show(ResourceManager.GetResource("MSG0103", "현재 파일에 덮어 쓰시겠습니까?") + "\r\n\r\n" + ResourceManager.GetResource("MSG0104", "[예] - 덮어쓰기") + "\r\n" + ResourceManager.GetResource("MSG0105", "[아니오] - 다른 이름으로 저장"), ResourceManager.GetResource("MSG0002", "확인"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        Cursor = Cursors.WaitCursor;
                        // The format written follows the file's extension. The comparison is
                        // case-sensitive, so only the lowercase ".viz" and ".dav" match.
                        if (openFile3DVO.Extension.Equals(".viz"))
                            IVIZZARD.SaveFile(vizcore, openFile3DVO.OpenFileName, SaveAsFileType.VIZ);
                        else if (openFile3DVO.Extension.Equals(".dav"))
                            IVIZZARD.SaveFile(vizcore, openFile3DVO.OpenFileName, SaveAsFileType.DAV);
                        Cursor = Cursors.Default;
                    }
                    else if (dr == DialogResult.No)
                    {
                        if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                            return SaveAs(string.Empty);
                        else
                            return SaveAs(ResourceManager.GetResource("TXT0123", "제목없음"));
                    }
                    else
                    {
                        // Only the Yes branch falls through to the bookkeeping below. The No
                        // branch returns whatever SaveAs returns, and Cancel returns false.
                        return false;
                    }
                }
                else
                {
                    // Returns directly, so the recent-list and caption updates below run only
                    // after an in-place overwrite, and SaveAs does its own updates.
                    return SaveAs(openFile3DVO.Name);
                }

                // The overwritten file moves to the front of the recent files list, and its folder
                // to the front of the recent folders list.
                AddToMostRecentFiles(openFile3DVO.OpenFileName, recentItemControl1.MRUFileList);
                AddToMostRecentFolders(openFile3DVO.OpenFileName, recentItemControl1.MRUFolderList);

                // Resets the document properties to empty values and then refreshes the window
                // caption and the security settings view, in that order, before the status bar
                // reports the saved path.
                SetNewProperty(true, "", "", "", "");
                SetApplicationCaption();
                RefreshSecuritySetup();
                ShowStatusBarMessage(ResourceManager.GetResource("TXT0139", "저장"), openFile3DVO.OpenFileName);

                return true;
            }
        }





        /// <summary>
        /// Ribbon Save As. It always opens the file dialog, whatever kind of file is open, after
        /// resetting the part-conversion mode to DEFAULT. The bool result is ignored.
        /// </summary>
        private void btnSaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (OpenFile3DManager.IsEmpty())
                return;

            IVIZZARD.SetWriteVizAsPart(vizcore, ReadWriteModes.DEFAULT);

            if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                SaveAs(string.Empty);
            else
                SaveAs(ResourceManager.GetResource("TXT0128", "제목없음"));
        }

        /// <summary>
        /// Backstage Save As. It behaves like the ribbon version, but closes the backstage menu
        /// before the dialog is shown.
        /// </summary>
        private void bvItemSaveAs_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            if (OpenFile3DManager.IsEmpty())
                return;

            IVIZZARD.SetWriteVizAsPart(vizcore, ReadWriteModes.DEFAULT);

            ribbonControl.HideApplicationButtonContentControl();

            if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                SaveAs(string.Empty);
            else
                SaveAs(ResourceManager.GetResource("TXT0128", "제목없음"));
        }

        //다른 이름으로 저장
        private bool SaveAs(string inputfilename)
        {
            // Asks for a target path and format, writes the model, and returns true once a file is
            // written, including exports. It returns false when no file is open,
            // security-protected files are loaded, the dialog is cancelled or the user declines to
            // overwrite. A non-empty inputfilename is the initial name in the dialog.
            if (OpenFile3DManager.IsEmpty())
                return false;
            else
            {

                // Files with security settings block every Save As. The user gets an error box and
                // the method returns false before any dialog opens.
                long authorityCount = IVIZZARD.GetAuthorityFileCount(vizcore);
                //보안파일 존재 체크
                if (authorityCount != 0)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0126", "보안설정된 파일은 저장 할 수 없습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // The dialog is created new on each call. RestoreDirectory puts the process's
                // current directory back after the dialog closes.
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Title = ResourceManager.GetResource("TXT0218", "내보내기");
                sfd.RestoreDirectory = true;

                // The indexes tested below against FilterIndex follow the order of entries in this
                // filter string, and that order differs between DAView and the other products.
                sfd.Filter = Configuration.FileFilter.SaveAsFileFilter;

                // When no name is passed, only DAView pre-fills one. It uses the selected file
                // when more than one file is open, otherwise the first file, and the localized
                // "untitled" text when neither exists.
                if (!string.IsNullOrEmpty(inputfilename))
                    sfd.FileName = inputfilename;
                else
                {
                    if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                    {
                        bool bSelected = false;

                        if (OpenFile3DManager.GetOpenFileCount() > 1)
                            bSelected = true;

                        Open3DFileVO openFile3D = OpenFile3DManager.GetOpenFile(bSelected);

                        if (openFile3D == null)
                            sfd.FileName = ResourceManager.GetResource("TXT0128", "제목없음");
                        else
                            sfd.FileName = openFile3D.Name;
                    }
                }

                // Anything but OK, including closing the dialog, cancels the whole save.
                if (sfd.ShowDialog() != DialogResult.OK)
                    return false;

                string saveFilename = sfd.FileName;

                // A file at the chosen path is deleted before writing, because the dialog has
                // already asked about overwriting that name. A failed delete is ignored. The file
                // then still exists, so the later File.Exists test asks again.
                try
                {
                    if (File.Exists(saveFilename))
                        File.Delete(saveFilename);
                }
                catch (Exception) { }

                // fileType picks the format for a plain save. eType and isExport are used only
                // when UseVisibleModelSave is on. isExport stays false for DAV, DavXml, VizXml and
                // DVM, so those are always saved in full.
                SaveAsFileType fileType = SaveAsFileType.NONE;
                ExportFileType eType = ExportFileType.VIZ;
                bool isExport = false;
                FileInfo fileInfo = new FileInfo(saveFilename);
                // The lowercased extension drives the choice. A name typed as "Model.VIZ" is saved
                // as VIZ, while a name with an unknown extension is handled by the filter-index
                // branch further down.
                string extension = fileInfo.Extension.ToLower();
                // A recognised extension in the typed name wins over the filter the user had
                // selected. For example, typing "a.obj" while the VIZ filter is active exports
                // OBJ.
                if (extension.Equals(".viz") || extension.Equals(".dav") || extension.Equals(".vizxml") || extension.Equals(".davxml") || extension.Equals(".dvm") || extension.Equals(".vizw")
                    || extension.Equals(".obj") || extension.Equals(".u3d") || extension.Equals(".stl") || extension.Equals(".idtf"))
                {
                    if (extension.Equals(".davxml"))
                        fileType = SaveAsFileType.DavXml;
                    else if (extension.Equals(".dav"))
                        fileType = SaveAsFileType.DAV;
                    else if (extension.Equals(".vizxml"))
                        fileType = SaveAsFileType.VizXml;
                    else if (extension.Equals(".viz"))
                    {
                        fileType = SaveAsFileType.VIZ;
                        eType = ExportFileType.VIZ;
                        isExport = true;
                    }

                    else if (extension.Equals(".obj"))
                    {
                        fileType = SaveAsFileType.OBJ;
                        eType = ExportFileType.OBJ;
                        isExport = true;
                    }
                    else if (extension.Equals(".u3d"))
                    {
                        fileType = SaveAsFileType.U3D;
                        eType = ExportFileType.U3D;
                        isExport = true;
                    }
                    else if (extension.Equals(".stl") && Configuration.ProductMajorType == ProductMajorTypes.DAView && sfd.FilterIndex == 7)
                    {
                        fileType = SaveAsFileType.STL_BINARY;
                        eType = ExportFileType.STL_BINARY;
                        isExport = true;
                    }
                    else if (extension.Equals(".stl") && Configuration.ProductMajorType == ProductMajorTypes.DAView && sfd.FilterIndex == 8)
                    {
                        fileType = SaveAsFileType.STL_ASCII;
                        eType = ExportFileType.STL_ASCII;
                        isExport = true;
                    }
                    else if (extension.Equals(".stl") && Configuration.ProductMajorType != ProductMajorTypes.DAView && sfd.FilterIndex == 5)
                    {
                        fileType = SaveAsFileType.STL_BINARY;
                        eType = ExportFileType.STL_BINARY;
                        isExport = true;
                    }
                    else if (extension.Equals(".stl") && Configuration.ProductMajorType != ProductMajorTypes.DAView && sfd.FilterIndex == 6)
                    {
                        fileType = SaveAsFileType.STL_ASCII;
                        eType = ExportFileType.STL_ASCII;
                        isExport = true;
                    }

                    else if (extension.Equals(".vizw"))
                    {
                        fileType = SaveAsFileType.VIZW;
                        eType = ExportFileType.VIZW;
                        isExport = true;
                    }
                    else if (extension.Equals(".dvm"))
                        fileType = SaveAsFileType.DVM;
                    else if (extension.Equals(".idtf"))
                    {
                        fileType = SaveAsFileType.IDTF;
                        eType = ExportFileType.IDTF;
                        isExport = true;
                    }
                    else
                    {
                        // An .stl typed under another filter is written as binary STL.
                        fileType = SaveAsFileType.STL_BINARY;
                        eType = ExportFileType.STL_BINARY;
                        isExport = true;
                    }
                }
                else
                {
                    // When the name has no recognised extension, one is appended from the selected
                    // filter, so any existing suffix is kept. In DAView, "plant" with filter 2
                    // becomes "plant.davxml", and any filter above 3 falls back to VIZ.
                    if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                    {
                        if (sfd.FilterIndex == 1)
                        {
                            saveFilename += ".dav";
                            fileType = SaveAsFileType.DAV;
                        }
                        else if (sfd.FilterIndex == 2)
                        {
                            saveFilename += ".davxml";
                            fileType = SaveAsFileType.DavXml;
                        }
                        else if (sfd.FilterIndex == 3)
                        {
                            saveFilename += ".dvm";
                            fileType = SaveAsFileType.DVM;
                        }
                        else
                        {
                            saveFilename += ".viz";
                            fileType = SaveAsFileType.VIZ;
                            eType = ExportFileType.VIZ;
                            isExport = true;
                        }
                    }
                    else
                    {
                        // For other products, filter 1 appends .viz, 2 appends .vizxml, 3 appends
                        // .vizw, and any other filter falls back to .viz. For example, "plant.txt"
                        // with filter 1 becomes "plant.txt.viz".
                        if (sfd.FilterIndex == 1)
                        {
                            saveFilename += ".viz";
                            fileType = SaveAsFileType.VIZ;
                            eType = ExportFileType.VIZ;
                            isExport = true;
                        }
                        else if (sfd.FilterIndex == 2)
                        {
                            saveFilename += ".vizxml";
                            fileType = SaveAsFileType.VizXml;
                        }
                        else if (sfd.FilterIndex == 3)
                        {
                            saveFilename += ".vizw";
                            fileType = SaveAsFileType.VIZW;
                            eType = ExportFileType.VIZW;
                            isExport = true;
                        }
                        else
                        {
                            saveFilename += ".viz";
                            fileType = SaveAsFileType.VIZ;
                            eType = ExportFileType.VIZ;
                            isExport = true;
                        }
                    }
                }

                // This test mostly catches names changed by the appended extension, which the
                // dialog never checked. It also catches a file whose earlier delete failed.
                // Answering No returns false without writing anything.
                if (File.Exists(saveFilename))
                {
                    DialogResult dr = MessageBox.Show(ResourceManager.GetResource("MSG0106", "동일한 파일이 존재합니다. 덮어 쓰시겠습니까?"), ResourceManager.GetResource("MSG0002", "확인"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        Cursor = Cursors.WaitCursor;
                        // With UseVisibleModelSave on, the export-capable formats keep only
                        // visible objects. Every other case saves the whole model with SaveFile.
                        if (UseVisibleModelSave ? isExport : false)
                        {
                            IVIZZARD.ExportFile(vizcore, saveFilename, null, eType, ExportFileMode.VISIBLE_ONLY);
                            //export visible_only
                        }
                        else
                            IVIZZARD.SaveFile(vizcore, saveFilename, fileType);
                        Cursor = Cursors.Default;

                        // Only these four native formats make the saved file the current document.
                        // The manager is cleared and refilled with that single file, marked
                        // selected. Exports such as OBJ, STL or VIZW leave the open-file list as
                        // it was.
                        if (fileType == SaveAsFileType.DAV || fileType == SaveAsFileType.DavXml || fileType == SaveAsFileType.VIZ || fileType == SaveAsFileType.VizXml)
                        {
                            OpenFile3DManager.Clear();
                            OpenFile3DManager.Add(new Open3DFileVO(saveFilename, true));
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    Cursor = Cursors.WaitCursor;
                    if (UseVisibleModelSave ? isExport : false)
                    {
                        IVIZZARD.ExportFile(vizcore, saveFilename, null, eType, ExportFileMode.VISIBLE_ONLY);
                    }
                    else
                        IVIZZARD.SaveFile(vizcore, saveFilename, fileType);
                    Cursor = Cursors.Default;

                    if (fileType == SaveAsFileType.DAV || fileType == SaveAsFileType.DavXml || fileType == SaveAsFileType.VIZ || fileType == SaveAsFileType.VizXml)
                    {
                        OpenFile3DManager.Clear();
                        OpenFile3DManager.Add(new Open3DFileVO(saveFilename, true));
                    }
                }

                // The follow-up work depends on the type of the file that is now first in the
                // manager, not on the format just written. After an OBJ export from an open VIZ
                // model, the .obj is skipped by the recent files list, but its folder is still
                // added.
                OpenFileTypes openFileType = OpenFileTypes.UNKNOWN;

                if (!OpenFile3DManager.IsEmpty())
                {
                    openFileType = OpenFile3DManager.GetOpenFile(false).FileType;
                }

                // Only VIZ or VIZXML documents update the recent lists, caption, security view and
                // status bar. Other types skip the updates, and both branches return true because
                // a file was written.
                if (openFileType == OpenFileTypes.VIZ || openFileType == OpenFileTypes.VIZXML)
                {
                    AddToMostRecentFiles(saveFilename, recentItemControl1.MRUFileList);
                    AddToMostRecentFolders(saveFilename, recentItemControl1.MRUFolderList);

                    SetNewProperty(true, "", "", "", "");
                    SetApplicationCaption();
                    RefreshSecuritySetup();
                    ShowStatusBarMessage(ResourceManager.GetResource("TXT0139", "저장"), saveFilename);

                    return true;
                }
                else
                {
                    return true;
                }
            }
        }
        #endregion
        #region 인쇄

        /// <summary>
        /// Ribbon Print button, which prints whichever view is active.
        /// </summary>
        private void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            Print();
        }

        /// <summary>
        /// Backstage Print item. It closes the backstage menu before printing so the print dialog
        /// is not hidden behind it.
        /// </summary>
        private void bvItemPrint_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            ribbonControl.HideApplicationButtonContentControl();
            Print();
        }

        /// <summary>
        /// Prints the current 2D drawing view when one is active. Otherwise it prints the 3D model,
        /// but only if a 3D file is open.
        /// </summary>
        private void Print()
        {
            // Any exception from either print path is caught and dropped, so a failed print shows
            // no message and the form keeps running.
            try
            {
                if (App.IsCurrent2DView())
                {
                    IVIZZARD2D.Print(App.GetCurrent2DView().vizcore2D);
                }
                else
                {
                    if (!OpenFile3DManager.IsEmpty())
                    {
                        IVIZZARD.Print(vizcore);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Shows the license dialog. When that turns an uncertified session into a certified one,
        /// it loads the plugins.
        /// </summary>
        private void btnAppMenuLicense_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            ribbonControl.HideApplicationButtonContentControl();

            // The certification state before the dialog is kept so that plugins are loaded only
            // when a dialog OK changes it from false to true. Re-confirming an existing license
            // does not load them twice.
            bool prev_cert= Configuration.IsCertifyLicense;

            FrmLicense frmLicense = new FrmLicense();

            if (frmLicense.ShowDialog() != DialogResult.OK)
                return;

            // For a server-issued license that connected to a different server than before,
            // DeactivateLicense is subscribed to the client's OnKillProcess event. Repeated runs
            // of this branch add the handler again.
            if (Configuration.IsCertifyLicense && Configuration.CertifiedLicenseType == CertifiedLicenseTypes.LICENSE_SERVER &&
            !frmLicense.IsSameLicenseServerConnection)
            {
                // 종료
                Configuration.licenseClient.OnKillProcess += new Action<bool>(DeactivateLicense);

               
            }
            else if (Configuration.IsCertifyLicense && Configuration.CertifiedLicenseType == CertifiedLicenseTypes.LICENSE_SERVER
                            && frmLicense.IsSameLicenseServerConnection)
            {
            }

            // The single & evaluates both operands, but for these bools the result is the same as
            // with &&.
            if (Configuration.IsCertifyLicense & !prev_cert)
                LoadPlugins();
        }

        /// <summary>
        /// Ribbon Exit ends the message loop with Application.Exit and does not run the closing
        /// routine that the backstage Exit calls.
        /// </summary>
        private void btnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Backstage Exit sets bCloseForm and runs frmMain_FormClosingDirog before
        /// Application.Exit, so that closing routine runs before the application quits.
        /// </summary>
        private void bvItemExit_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            ribbonControl.HideApplicationButtonContentControl();

            bCloseForm = true;
            frmMain_FormClosingDirog();

            Application.Exit();
        }

        #region MRU 최근문서 함수

        /// <summary>
        /// Adds a saved file to the recent files list unless its extension is an export-only one
        /// (DVM, VIZW, U3D, OBJ or STL). The test is on the lowercased extension.
        /// </summary>
        private void AddToMostRecentFiles(string name, MRUArrayList arMRUList)
        {
            FileInfo fi = new FileInfo(name);
            string fileExtension = fi.Extension.ToLower();

            if (fileExtension.Equals(".dvm") || fileExtension.Equals(".vizw") ||
                fileExtension.Equals(".u3d") || fileExtension.Equals(".obj") || fileExtension.Equals(".stl"))
                return;

            arMRUList.InsertElement(name);
        }

        /// <summary>
        /// Adds the folder that holds the file to the recent folders list. Folders are recorded
        /// even for export formats that the recent files list leaves out.
        /// </summary>
        private void AddToMostRecentFolders(string name, MRUArrayList arMRUList)
        {
            // The path is resolved first, so a relative name such as "out\\a.viz" records the
            // absolute folder based on the current directory, not "out".
            name = Path.GetFullPath(name);

            arMRUList.InsertElement(Path.GetDirectoryName(name));
        }

        /// <summary>
        /// Loads both recent lists of the recent-items control from their files under the user's
        /// local application data folder, in Jalrirel\\VIZZARD. The lists passed in are not used,
        /// and both controls' lists are always loaded.
        /// </summary>
        private void InitMostRecentFiles(MRUArrayList arList)
        {
            string mruFilePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Jalrirel\VIZZARD\" + MRUArrayList.MRUFileName;
            string mruFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Jalrirel\VIZZARD\" + MRUArrayList.MRUFolderName;


            recentItemControl1.MRUFileList.Init(mruFilePath);
            recentItemControl1.MRUFolderList.Init(mruFolderPath);
        }

        /// <summary>
        /// Writes the given list to fileName in the same local application data folder, creating
        /// the folder if needed. Any I/O failure is swallowed, so the list is silently not saved.
        /// </summary>
        private void SaveMostRecentFiles(MRUArrayList arList, string fileName)
        {
            try
            {
                string path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Jalrirel\VIZZARD";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                // File.CreateText replaces any existing file, so each save rewrites the whole
                // list.
                StreamWriter sw = File.CreateText(path + @"\" + fileName);

                // Each line holds the entry text and its checked label state separated by a comma,
                // for example "C:\\a\\b.viz,True". An entry that itself contains a comma makes the
                // line ambiguous to split.
                for (int i = 0; i < arList.Count; i++)
                    sw.WriteLine(string.Format("{0},{1}", arList[i].ToString(), arList.GetLabelChecked(arList[i].ToString())));

                sw.Close();
            }
            catch
            {
            }
        }

        #endregion MRU 최근문서 함수

        /// <summary>
        /// Opens one review file. It first loads the model the review refers to, but only if no 3D
        /// file is open yet. Then it loads the review and rebuilds the review panels.
        /// </summary>
        private void btnReviewOpenFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = ResourceManager.GetResource("TXT0216", "열기");
            ofd.Filter = Configuration.FileFilter.ReviewImportFileFilter;

            if (ofd.ShowDialog() != DialogResult.OK)
                return;

            // A file that fails the review-format check only shows an error box, and nothing is
            // loaded.
            if (IVIZZARD.Is3DReviewData(vizcore, ofd.FileName) == false)
            {
                MessageBox.Show(ResourceManager.GetResource("MSG0139", "리뷰파일 형식이 일치하지 않습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                //3d load모델 정보를 먼저 획득
                string fileName = IVIZZARD.GetModelFileNameInReviewData(vizcore, ofd.FileName);
                // The referenced model is opened only if its path is non-empty and exists on disk.
                // When another model is already open, the review is applied to that model.
                if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
                {
                    if (OpenFile3DManager.IsEmpty())
                    {
                        OpenFile3D(fileName, null, null);
                    }
                }

                // The review panels are cleared before they are redrawn, so items from a previous
                // review do not remain.
                IVIZZARD.OpenReviewFile(vizcore, ofd.FileName);

                ClearReviewItems();
                RefreshReviewItems();
            }
        }

        /// <summary>
        /// Adds several review files at once. It opens any models they refer to that are not loaded
        /// yet, and then merges each file's review data.
        /// </summary>
        private void btnReviewAddFiles_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = ResourceManager.GetResource("TXT0216", "추가");
            ofd.Filter = Configuration.FileFilter.ReviewImportFileFilter;
            // Unlike the single-file open, this dialog allows multiple selection, and each chosen
            // file is checked and merged in the order given.
            ofd.Multiselect = true;

            if (ofd.ShowDialog() != DialogResult.OK)
                return;

            List<string> lstFiles = new List<string>();

            for (int i = 0; i < ofd.FileNames.Length; ++i)
            {
                // The first invalid file stops the whole operation, so no review data is added. A
                // model opened directly by an earlier iteration stays open.
                if (IVIZZARD.Is3DReviewData(vizcore, ofd.FileNames[i]) == false)
                {
                    MessageBox.Show(ResourceManager.GetResource("MSG0139", "리뷰파일 형식이 일치하지 않습니다."), ResourceManager.GetResource("MSG0001", "알림"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string fileName = IVIZZARD.GetModelFileNameInReviewData(vizcore, ofd.FileNames[i]);
                // When nothing is open, the first referenced model is opened at once. That makes
                // the manager non-empty, so later models are collected and added in one AddFiles
                // call, skipping any already open.
                if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
                {
                    //open이 처음이면 다음 파일들을 먼저 load해준다.
                    if (OpenFile3DManager.IsEmpty())
                    {
                        OpenFile3D(fileName, null, null);
                    }
                    else
                    {
                        //열지 않은 파일만 추가 한다.
                        if (OpenFile3DManager.IsOpenedFile(fileName) == false)
                            lstFiles.Add(fileName);
                    }
                }
            }

            //새로 열어야 할 파일만 open
            if (lstFiles.Count != 0)
                AddFiles(lstFiles.ToArray(), false);

            // Review data is added only after all referenced models are loaded, so each review can
            // find its model.
            for (int i = 0; i < ofd.FileNames.Length; ++i)
            {
                IVIZZARD.AddReviewData(vizcore, ofd.FileNames[i]);
            }

            ClearReviewItems();
            RefreshReviewItems();
        }

        /// <summary>
        /// Redraws the markup, view settings and section panels from the review data now loaded.
        /// The view settings list is cleared again before it is redrawn.
        /// </summary>
        private void RefreshReviewItems()
        {
            markupCtrl.ReDraw(true);
            viewSettingCtrl.Clear();
            viewSettingCtrl.ReDraw();
            sectionCtrl.ReDraw();

            //모델 단위가 변결될 수 있으니 애니메이션과 아바타 경로를 초기화 해준다.
            InitAnimation();
            InitAvatarPath();
        }

        /// <summary>
        /// Empties the markup and view settings panels. Callers run this before RefreshReviewItems
        /// so old entries are dropped.
        /// </summary>
        private void ClearReviewItems()
        {
            markupCtrl.Clear();
            viewSettingCtrl.Clear();
        }

        /// <summary>
        /// Saves review data to its current file only when a file is open and the data has changed.
        /// Otherwise it does nothing.
        /// </summary>
        private void btnReviewSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (OpenFile3DManager.IsEmpty())
                return;
            if (IVIZZARD.IsReviewDataChanged(vizcore) == false)
                return;

            IVIZZARD.SaveReviewFile(vizcore);
        }

        /// <summary>
        /// Writes the review data to a file chosen by the user. The selected filter decides the
        /// format.
        /// </summary>
        private void btnReviewSaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (OpenFile3DManager.IsEmpty())
                return;
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = ResourceManager.GetResource("TXT0217", "저장");
            sfd.RestoreDirectory = true;
            sfd.Filter = Configuration.FileFilter.ReviewExportFileFilter;

            if (sfd.ShowDialog() != DialogResult.OK)
                return;

            // Filter 1 writes the native review file. Every other filter index writes the XML
            // review form.
            if (sfd.FilterIndex == 1)
                IVIZZARD.SaveAsReviewFile(vizcore, sfd.FileName);
            else
                IVIZZARD.SaveAsReviewXmlFile(vizcore, sfd.FileName);
        }

        /// <summary>
        /// Switches to box selection. The control handle is switched off first when its button is
        /// checked, because the handle and box selection are not used together here.
        /// </summary>
        private void barSelectionBox_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnControlHandle.Checked)
            {
                ControlHandle = false;
            }

            IVIZZARD.ChangeObjectSelectionMode(vizcore, ObjectSelectionModes.OBJECT_SELECTION_BOX);
        }

        /// <summary>
        /// Each of the following selection handlers passes one ObjectSelectionAction to the viewer,
        /// which acts on the current selection or on all objects, for example hiding everything
        /// except the selection.
        /// </summary>
        private void btnObjectSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.SetObjectSelectionAction(vizcore, ObjectSelectionAction.SELECTION_ALL);
        }

        private void btnObjectCancelSelection_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.SetObjectSelectionAction(vizcore, ObjectSelectionAction.CANCEL_SELECTION);
        }

        private void btnObjectReverseSelection_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.SetObjectSelectionAction(vizcore, ObjectSelectionAction.REVERSE_SELECTION);
        }

        private void btnObjectHideSelection_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.SetObjectSelectionAction(vizcore, ObjectSelectionAction.HIDE_SELECTION);
        }

        private void btnObjectHideNoneSelection_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.SetObjectSelectionAction(vizcore, ObjectSelectionAction.HIDE_DESELECTION);
        }

        private void btnObjectShowAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.SetObjectSelectionAction(vizcore, ObjectSelectionAction.SHOW_ALL);
        }

        private void btnObjectHideAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.SetObjectSelectionAction(vizcore, ObjectSelectionAction.HIDE_ALL);
        }

        #region panel
        /// <summary>
        /// Keeps ModelTree in step with the panel button when the user toggles it.
        /// </summary>
        private void btnPanelModelTree_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            ModelTree = btnPanelModelTree.Checked;
        }

        /// <summary>
        /// Shows or hides the model navigation tree. The getter reads the panel button's checked
        /// state, so the button is the only record of visibility.
        /// </summary>
        public bool ModelTree
        {
            get
            {
                return btnPanelModelTree.Checked;
            }
            set
            {
                if (btnPanelModelTree.Checked != value)
                {
                    // The handler is detached while Checked is set from code, so setting the
                    // property does not fire CheckedChanged and call this setter again.
                    btnPanelModelTree.CheckedChanged -= btnPanelModelTree_CheckedChanged;
                    btnPanelModelTree.Checked = value;
                    btnPanelModelTree.CheckedChanged += btnPanelModelTree_CheckedChanged;
                }

                // The viewer call and the event run on every set, even when the value did not
                // change, so listeners see each request.
                IVIZZARD.ShowModelNavigation(vizcore, value);
                // The gs handler, when one is attached, receives the button's checked state after
                // the update. This is the same value that was just applied.
                if (this.gs != null)
                {
                    ModelTreeVisibleChangedEventArgs eArgs = new ModelTreeVisibleChangedEventArgs();
                    eArgs.Visible = btnPanelModelTree.Checked;
                    gs(this, eArgs);
                }
            }
        }

        /// <summary>
        /// Maps a panel enum value to the property that shows or hides that panel. Values not
        /// listed are ignored.
        /// </summary>
        private void ShowPanels(Panels panel, bool show)
        {
            switch (panel)
            {
                case Panels.ObjectProperty:
                    PanelObjectProperty = show;
                    break;
                case Panels.Reviews:
                    PanelMarkup = show;
                    break;
                case Panels.HiddenObject:
                    PanelHiddenList = show;
                    break;
                case Panels.UserView:
                    PanelUserView = show;
                    break;
                case Panels.Comment:
                    PanelComments = show;
                    break;
                case Panels.ClashTest:
                    PanelClash = show;
                    break;
            }
        }

        /// <summary>
        /// The markup button's new checked state decides whether the markup panel is shown.
        /// </summary>
        private void btnPanelMarkup_ItemClick(object sender, ItemClickEventArgs e)
        {
            PanelMarkup = btnPanelMarkup.Checked;
        }

        /// <summary>
        /// Closing the dock panel with its close button goes through PanelMarkup as well, so the
        /// ribbon button is unchecked to match.
        /// </summary>
        private void dockPanelMarkup_ClosingPanel(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            PanelMarkup = false;
        }

        /// <summary>
        /// Shows or hides the markup dock panel and keeps the ribbon button in step with it. The
        /// getter reads the button state.
        /// </summary>
        public bool PanelMarkup
        {
            get
            {
                return btnPanelMarkup.Checked;
            }
            set
            {
                // Dock layout updates and window redraws are held between BeginUpdate/LockWindows
                // and UnlockWindows/EndUpdate. These calls must stay paired in this order so the
                // layout changes once, without flicker.
                dockManager.BeginUpdate();
                App.LockWindows();

                if (btnPanelMarkup.Checked != value)
                    btnPanelMarkup.Checked = value;

                // Visibility is changed only when it differs from the request, so an auto-hidden
                // panel stays auto-hidden when it is asked to be shown.
                if (value)
                {
                    if (dockPanelMarkup.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden)
                    {
                        dockPanelMarkup.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    }
                }
                else
                {
                    if (dockPanelMarkup.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Hidden)
                    {
                        dockPanelMarkup.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    }
                }

                App.UnlockWindows();
                dockManager.EndUpdate();
            }
        }
        #endregion
    }
}

/*
 * Keeps the main ribbon form's Home-tab settings in step with the 3D engine (vizcore, driven
 * through IVIZZARD) and with two configuration stores, and handles the New and Open commands. Each
 * setting property stores its value only in a ribbon check item. Its setter detaches the item's
 * CheckedChanged handler while it changes Checked, so the handler is not re-entered, and then
 * passes the value to the engine. The Load methods read stored values back through those setters,
 * and the Save methods write the controls' current values out as strings. New may ask the user to
 * save or confirm, then closes the engine model, clears the open-file manager and resets UI,
 * caption, status bar and the hf event. The Open handlers set the engine's VIZ read mode before
 * calling Open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using VIZCore3DLib;
using Jalrirel.VIZZARD.Controls;
using Jalrirel.VIZZARD.Util;
using Jalrirel.VIZZARD.Interface;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jalrirel.VIZZARD.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Security.Permissions;
using PeldaNo;
using DevExpress.XtraGrid;
using System.ServiceModel;
using System.Diagnostics;
using System.Drawing.Printing;
using Jalrirel.VIZZARD.Dialogs;
using System.ServiceModel.Channels;
using Jalrirel.VIZZARD.Properties;
using DevExpress.XtraVerticalGrid;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, IVIZZARDService
    {
        /// <summary>
        /// Writes each Home option as a string under its key through SetAppConfiguration, then
        /// persists them all with the final Save. Booleans are written with bool.ToString
        /// ("True"/"False"), which is the form LoadEdgeSetting later parses with Convert.ToBoolean.
        /// </summary>
        void SaveAppConfiguration()
        {
            AppConfiguration.SetAppConfiguration(APPCONFIGURATION_KEYS.SCREEN_LOCATION.ToString(), GetFromLocationInScreen().ToString());
            AppConfiguration.SetAppConfiguration(APPCONFIGURATION_KEYS.HOME_AUTO_UNLOAD.ToString(), AutoUnload.ToString());
            AppConfiguration.SetAppConfiguration(APPCONFIGURATION_KEYS.HOME_ENABLE_LOADMODELSTRUCTURE.ToString(), btnAutoLoadModelStructure.EditValue.ToString());
            // EditValue is unboxed as int, so it must hold a boxed int or the cast throws
            // InvalidCastException. A value of 1 is stored as "True" and any other number as
            // "False".
            AppConfiguration.SetAppConfiguration(APPCONFIGURATION_KEYS.HOME_ENABLE_CACHEFILE.ToString(), (int)btnHomeUseShapeCache.EditValue == 1 ? "True" : "False");
            AppConfiguration.SetAppConfiguration(APPCONFIGURATION_KEYS.HOME_USEVIDEORAM.ToString(), UseVideoRam.ToString());
            AppConfiguration.SetAppConfiguration(APPCONFIGURATION_KEYS.HOME_READEDGE.ToString(), ReadEdge.ToString());
            AppConfiguration.SetAppConfiguration(APPCONFIGURATION_KEYS.HOME_CREATEEDGE.ToString(), CreateEdge.ToString());
            AppConfiguration.SetAppConfiguration(APPCONFIGURATION_KEYS.HOME_SELECTNODE_MODE.ToString(), SelectNodeMode.ToString());
            // The selection color is turned into an OLE color integer and stored as its decimal
            // text.
            AppConfiguration.SetAppConfiguration(APPCONFIGURATION_KEYS.HOME_SET_SELECTCOLOR.ToString(), IVIZZARD.GetOleColor((Color)btnSelectColor.EditValue).ToString());
            AppConfiguration.SetAppConfiguration(APPCONFIGURATION_KEYS.CONTROL_PRESELECTION.ToString(), PreSelection.ToString());


            // These two keys read the backing fields directly rather than the
            // NormalCylinderSide/SmallCylinderSide properties. The result is the same, since those
            // getters just return the fields.
            AppConfiguration.SetAppConfiguration(APPCONFIGURATION_KEYS.HOME_SET_NORMALCYLINDERSIDE.ToString(), _NormalCylinderSide.ToString());
            AppConfiguration.SetAppConfiguration(APPCONFIGURATION_KEYS.HOME_SET_SMALLCYLINDERSIDE.ToString(), _SmallCylinderSide.ToString());
            AppConfiguration.SetAppConfiguration(APPCONFIGURATION_KEYS.HOME_SETSELECTABLENODE_MODE.ToString(), SelectableNodeMode.ToString());

            AppConfiguration.SetAppConfiguration(APPCONFIGURATION_KEYS.HOME_SAVE_VIZXMLTOVIZ.ToString(), VIZXMLtoVIZ.ToString());

            // For the DAView product this key is not written here at all.
            if (Configuration.ProductMajorType != ProductMajorTypes.DAView)
                AppConfiguration.SetAppConfiguration(APPCONFIGURATION_KEYS.CLASH_MULTI.ToString(), ClashCheckMultiThread.ToString());

            AppConfiguration.SetAppConfiguration(APPCONFIGURATION_KEYS.HOME_SHOW_TOOLBAR.ToString(), bShowToolbar.ToString());
            AppConfiguration.SetAppConfiguration(APPCONFIGURATION_KEYS.HOME_SHOW_STATUSBAR.ToString(), bShowStatusbar.ToString());

            // Nothing set above is persisted until this call.
            AppConfiguration.Save();
        }

        /// <summary>
        /// Same pattern as SaveAppConfiguration, applied to the 2D drawing options: each control
        /// value goes into the drawing user configuration, and SaveDrawing persists the whole set
        /// at the end. Colors are stored as OLE color integers via IVIZZARD2D.GetOleColor.
        /// </summary>
        private void SaveDrawingUserMenu()
        {
            UserConfiguration.SetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_MEASURE_SET_MEASUREFLOAT.ToString(), btn2DMeasureFloat.EditValue.ToString());
            UserConfiguration.SetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_ZOOMRATIO.ToString(), btn2DZoomRatio.EditValue.ToString());
            UserConfiguration.SetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_USEMOUSEPOS.ToString(), btn2DZoomUseMousePos.Checked.ToString());
            UserConfiguration.SetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_FORWARDZOOMIN.ToString(), btn2DForwardZoomIn.Checked.ToString());
            UserConfiguration.SetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_MEASURE_BACK_COLOR.ToString(), IVIZZARD2D.GetOleColor((Color)btn2DMeasureBackgroundColor.EditValue).ToString());
            UserConfiguration.SetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_MEASURE_FONT_COLOR.ToString(), IVIZZARD2D.GetOleColor((Color)btn2DMeasureFontColor.EditValue).ToString());
            UserConfiguration.SetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_MEASURE_LINE_COLOR.ToString(), IVIZZARD2D.GetOleColor((Color)btn2DMeasureLineColor.EditValue).ToString());
            UserConfiguration.SetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_NOTE_BACK_COLOR.ToString(), IVIZZARD2D.GetOleColor((Color)btn2DNoteBackgroundColor.EditValue).ToString());
            UserConfiguration.SetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_NOTE_FONT_COLOR.ToString(), IVIZZARD2D.GetOleColor((Color)btn2DNoteFontColor.EditValue).ToString());
            UserConfiguration.SetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_NOTE_LINE_COLOR.ToString(), IVIZZARD2D.GetOleColor((Color)btn2DNoteLineColor.EditValue).ToString());
            UserConfiguration.SetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_MEASURE_FIXEDSIZE.ToString(), btn2DFixedDrawScale.Checked.ToString());
            UserConfiguration.SetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_FONTHEIGHT.ToString(), btnDrawingFontHeight.EditValue.ToString());
            UserConfiguration.SetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_MEASURE_LINE_WIDTH.ToString(), btn2DMeasureLineWidth.EditValue.ToString());
            UserConfiguration.SetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_MEASURE_DRAWLINE_WIDTH.ToString(), btn2DMeasureDrawLineWidth.EditValue.ToString());
            UserConfiguration.SetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_REIVEW_REPEAT.ToString(), btn2DRepeatReview.Checked.ToString());
            // The enum is cast to int first, so its numeric value is stored (an underlying value
            // of 2 becomes "2"), not the member name.
            UserConfiguration.SetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_MEASURE_UNIT.ToString(), Convert.ToString((int)DrawingMeasureUnit));
            UserConfiguration.SetDrawingUserConfiguration(USERCONFIGURATION_KEYS.DRAWING_HOME_REVERSE_BACKGROUND.ToString(), btn2DReverseBackground.Checked.ToString());
            Jalrirel.VIZZARD.Util.UserConfiguration.SaveDrawing();
        }

        /// <summary>
        /// Sets the form and ribbon title, then chooses an MDI child title. With no 3D file and no
        /// 2D file name, the 3D page becomes "NONAME". If a 3D form is selected, the 3D page shows
        /// the open file's name, or "NONAME" when GetOpenFile returns null. If a 2D form is
        /// selected, that page shows the 2D file's name and the status bar reports it. A selected
        /// child of any other type leaves the titles unchanged.
        /// </summary>
        void SetApplicationCaption()
        {
            this.Text = Configuration.GetProgramTitle(string.Empty);
            ribbonControl.ApplicationCaption = Configuration.GetProgramTitle(string.Empty);

            if (OpenFile3DManager.IsEmpty() && string.IsNullOrEmpty(this.Open2DFileName))
            {
                // The 3D page is the one renamed here, whichever page is currently selected.
                tabMdiManager.Pages[GetDocPageIndex(DocumentTypes.THREE_DIMENSIONS)].MdiChild.Text = "NONAME";
            }
            else if (tabMdiManager.SelectedPage.MdiChild is Jalrirel.VIZZARD.Dialogs.Frm3D)
            {
                Open3DFileVO open3DFile = OpenFile3DManager.GetOpenFile(true);
                if (open3DFile != null)
                {
                    tabMdiManager.Pages[GetDocPageIndex(DocumentTypes.THREE_DIMENSIONS)].MdiChild.Text = open3DFile.FileName;
                }
                else
                {
                    tabMdiManager.Pages[GetDocPageIndex(DocumentTypes.THREE_DIMENSIONS)].MdiChild.Text = "NONAME";
                }
            }
            else if (tabMdiManager.SelectedPage.MdiChild is Jalrirel.VIZZARD.Dialogs.Frm2D)
            {
                // The file name comes from App.Current cast to Frm2D, not from the selected page,
                // and the cast throws if App.Current is another type. FileInfo.Name keeps only the
                // last segment, so "C:\work\plan.dwg" gives "plan.dwg".
                FileInfo fileInfo = new FileInfo(((Jalrirel.VIZZARD.Dialogs.Frm2D)App.Current).OpenedFileName);
                tabMdiManager.SelectedPage.MdiChild.Text = fileInfo.Name;
                ShowStatusBarMessage(Util.ResourceManager.GetResource("TXT0134", "열기"), ((Jalrirel.VIZZARD.Dialogs.Frm2D)App.Current).OpenedFileName);
            }
        }

        /// <summary>
        /// Deletes the files, not subfolders, directly inside the engine's temporary folder, then
        /// inside its ClashTest subfolder. Each delete has its own try, so one failing file does
        /// not stop the rest.
        /// </summary>
        void ClearTemporaryPath()
        {
            string targetPath = IVIZZARD.TemporaryPath(vizcore);

            // When the temporary folder is missing the method returns here, so the ClashTest
            // subfolder is not checked either.
            if (Directory.Exists(targetPath.ToString()) == false)
                return;

            string[] files = Directory.GetFiles(targetPath.ToString());

            // 파일 삭제
            foreach (string file in files)
            {
                try
                {   // 파일을 사용중인 경우 에러 캐치
                    File.Delete(file);

                }

                catch (Exception e)
                {

                }
            }

            // A literal backslash is appended, so a temporary path of "C:\tmp" yields
            // "C:\tmp\ClashTest".
            targetPath = targetPath.ToString() + @"\ClashTest";
            if (Directory.Exists(targetPath) == false)
                return;
            files = Directory.GetFiles(targetPath.ToString());

            // 파일 삭제
            foreach (string file in files)
            {
                try
                {   // 파일을 사용중인 경우 에러 캐치
                    File.Delete(file);
                }

                catch (Exception e)
                {

                }
            }

        }

        /// <summary>
        /// Runs on a BackgroundWorker thread and fills the shared Configuration.PaperSizes list
        /// once. A non-empty list counts as already filled and is left alone. Any exception ends
        /// the loop and is swallowed, keeping whatever entries were added before it.
        /// </summary>
        private void bwPaperSize_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                if (Configuration.PaperSizes.Count > 0)
                    return;

                // A new PrintDocument carries the default printer's settings, so the list reflects
                // that printer's paper sizes.
                PrintDocument pd = new PrintDocument();
                for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
                {
                    PaperSize paperSize = pd.PrinterSettings.PaperSizes[i];
                    // Custom sizes are skipped; every other PaperKind is added in the printer's
                    // own order.
                    if (paperSize.Kind != PaperKind.Custom)
                        Configuration.PaperSizes.Add(paperSize);                    

                }
            }
            catch (Exception ex)
            {
            }
        }        

        /// <summary>
        /// For each of three keys, a missing or empty value defaults to true, and any other value
        /// goes through Convert.ToBoolean, which throws FormatException unless the text is "true"
        /// or "false" in any case. Assigning the properties runs their setters, so each value also
        /// reaches the engine.
        /// </summary>
        public void LoadEdgeSetting()
        {
            string value = string.Empty;
            value = AppConfiguration.GetAppConfiguration(APPCONFIGURATION_KEYS.HOME_READEDGE.ToString());
            if (string.IsNullOrEmpty(value) == false)
            {
                ReadEdge = Convert.ToBoolean(value);
            }
            else
            {
                ReadEdge = true;
            }
            // This comes after ReadEdge on purpose. Under DAView the ReadEdge setter forces
            // CreateEdge to true, and this line then replaces that with the stored or default
            // value.
            value = AppConfiguration.GetAppConfiguration(APPCONFIGURATION_KEYS.HOME_CREATEEDGE.ToString());
            if (string.IsNullOrEmpty(value) == false)
            {
                CreateEdge = Convert.ToBoolean(value);
            }
            else
            {
                CreateEdge = true;
            }
            value = AppConfiguration.GetAppConfiguration(APPCONFIGURATION_KEYS.HOME_USEVIDEORAM.ToString());
            if (string.IsNullOrEmpty(value) == false)
            {
                UseVideoRam = Convert.ToBoolean(value);
            }
            else
            {
                UseVideoRam = true;
            }
        }

        /// <summary>
        /// Reads the Phong shading flag from the user configuration. When the key is missing or
        /// empty, it defaults to true and writes that default straight back with both
        /// SetUserConfiguration and Save, so the next start finds a value.
        /// </summary>
        public void LoadPhongShading()
        {
            string value = string.Empty;
            value = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.SHADING_PHONG.ToString());

            if (string.IsNullOrEmpty(value) == false)
            {
                RenderingPhongShading = Convert.ToBoolean(value);
            }
            else
            {
                RenderingPhongShading = true;
                UserConfiguration.SetUserConfiguration(USERCONFIGURATION_KEYS.SHADING_PHONG.ToString(), RenderingPhongShading.ToString());
                UserConfiguration.Save(USERCONFIGURATION_KEYS.SHADING_PHONG.ToString(), RenderingPhongShading.ToString());
            }
        }

        /// <summary>
        /// Each entry pairs a localized label with an integer code, and InitHome adds them in code
        /// order, so index 0, 1 and 2 hold codes 0, 1 and 2.
        /// </summary>
        public List<Data.DescriptonVO> SelectNodeModeList { get; set; }
        public List<Data.DescriptonVO> SelectableNodeModeList { get; set; }
        /// <summary>
        /// Builds both mode lists, fills the select-mode combo with the same DescriptonVO
        /// instances, and picks the first entry. It then fills a length-unit combo with three
        /// entries coded 0 to 2, selects code 0, attaches the auto-load handlers and binds the
        /// backstage view to the application button.
        /// </summary>
        private void InitHome()
        {
            this.SelectNodeModeList = new List<Data.DescriptonVO>();
            this.SelectNodeModeList.Add(new Data.DescriptonVO(ResourceManager.GetResource("TXT0130", "음영선택"), 0));
            this.SelectNodeModeList.Add(new Data.DescriptonVO(ResourceManager.GetResource("TXT0131", "경계로선택(개체)"), 1));
            this.SelectNodeModeList.Add(new Data.DescriptonVO(ResourceManager.GetResource("TXT0132", "경계로선택(전체)"), 2));

            this.SelectableNodeModeList = new List<Data.DescriptonVO>();
            this.SelectableNodeModeList.Add(new Data.DescriptonVO(ResourceManager.GetResource("TXT0277", "전체"), 0));
            this.SelectableNodeModeList.Add(new Data.DescriptonVO(ResourceManager.GetResource("TXT0278", "불투명한 개체"), 1));

            repositoryItemSelectNodeMode.Items.Clear();
            // The combo receives the list's own instances rather than new ones, so the EditValue
            // set just below is one of the combo's items.
            repositoryItemSelectNodeMode.Items.Add(this.SelectNodeModeList[0]);
            repositoryItemSelectNodeMode.Items.Add(this.SelectNodeModeList[1]);
            repositoryItemSelectNodeMode.Items.Add(this.SelectNodeModeList[2]);

            cbSelectNodeMode.EditValue = this.SelectNodeModeList[0];

            repositoryItemComboBox3.Items.Clear();
            repositoryItemComboBox3.Items.Add(new Data.DescriptonVO(ResourceManager.GetResource("TXT0222", "밀리미터(mm)"), 0));
            repositoryItemComboBox3.Items.Add(new Data.DescriptonVO(ResourceManager.GetResource("TXT0223", "센치미터(cm)"), 1));
            repositoryItemComboBox3.Items.Add(new Data.DescriptonVO(ResourceManager.GetResource("TXT0224", "미터(m)"), 2));
            // The unit items are created inline and exist only in the combo, so Items[0] is the
            // way to reach the code-0 entry.
            barAnimation2EffectLengthType.EditValue = repositoryItemComboBox3.Items[0];

            repositoryItemAutoLoadModelStructure.EditValueChanging += new ChangingEventHandler(repositoryItemAutoLoadModelStructure_EditValueChanging);
            btnAutoLoadModelStructure.ItemClick += new ItemClickEventHandler(btnAutoLoadModelStructure_ItemClick);

            ribbonControl.ApplicationButtonDropDownControl = backstageViewControl1;//버튼 클릭하면 보여지도록
        }

        #region 설정

        /// <summary>
        /// Passes the new check state through the property, so its setter's engine call runs for
        /// user clicks as well.
        /// </summary>
        private void ckCreateEdge_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            CreateEdge = ckCreateEdge.Checked;
        }

        /// <summary>
        /// The ribbon check item is the only storage. The setter changes Checked with its handler
        /// detached, so setting the property does not call back into itself. SetConvertEdge is
        /// called on every set, even when the state is already equal.
        /// </summary>
        public bool CreateEdge
        {
            get
            {
                return ckCreateEdge.Checked;
            }
            set
            {
                if (ckCreateEdge.Checked != value)
                {
                    ckCreateEdge.CheckedChanged -= new ItemClickEventHandler(ckCreateEdge_CheckedChanged);
                    ckCreateEdge.Checked = value;
                    ckCreateEdge.CheckedChanged += new ItemClickEventHandler(ckCreateEdge_CheckedChanged);
                }
                IVIZZARD.SetConvertEdge(vizcore, value);
            }
        }

        private void ckReadEdge_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            ReadEdge = ckReadEdge.Checked;
        }

        /// <summary>
        /// Same pattern as CreateEdge. The value goes to the engine twice, as the read-edge option
        /// and as the read-visual-edge option.
        /// </summary>
        public bool ReadEdge
        {
            get
            {
                return ckReadEdge.Checked;
            }
            set
            {
                if (ckReadEdge.Checked != value)
                {
                    ckReadEdge.CheckedChanged -= new ItemClickEventHandler(ckReadEdge_CheckedChanged);
                    ckReadEdge.Checked = value;
                    ckReadEdge.CheckedChanged += new ItemClickEventHandler(ckReadEdge_CheckedChanged);
                }

                // Under DAView, CreateEdge is forced on whatever value is being set. The handler
                // stays attached here, so a change of Checked also runs it, and the next line
                // applies the setter anyway so the engine receives true even when the item was
                // already checked.
                if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
                {
                    ckCreateEdge.Checked = true;
                    CreateEdge = ckCreateEdge.Checked;
                }

                IVIZZARD.SetReadEdge(vizcore, value);
                IVIZZARD.SetReadVisualEdge(vizcore, value);                
            }
        }
        private void ckUseVideoRam_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            UseVideoRam = ckUseVideoRam.Checked;
        }

        /// <summary>
        /// Same check-item-backed pattern. The value goes to the engine's video RAM option on every
        /// set.
        /// </summary>
        public bool UseVideoRam
        {
            get
            {
                return ckUseVideoRam.Checked;
            }
            set
            {
                if (ckUseVideoRam.Checked != value)
                {
                    ckUseVideoRam.CheckedChanged -= new ItemClickEventHandler(ckUseVideoRam_CheckedChanged);
                    ckUseVideoRam.Checked = value;
                    ckUseVideoRam.CheckedChanged += new ItemClickEventHandler(ckUseVideoRam_CheckedChanged);
                }
                IVIZZARD.UseVideoRam(vizcore, value);
            }
        }

        private void ckUseVisibleSave_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            UseVisibleModelSave = ckUseVisibleSave.Checked;
        }

        /// <summary>
        /// Unlike its neighbours, this setter only updates the check item and sends nothing to the
        /// engine, so readers see just the control state.
        /// </summary>
        public bool UseVisibleModelSave
        {
            get
            {
                return ckUseVisibleSave.Checked;
            }
            set
            {
                if (ckUseVisibleSave.Checked != value)
                {
                    ckUseVisibleSave.CheckedChanged -= new ItemClickEventHandler(ckUseVisibleSave_CheckedChanged);
                    ckUseVisibleSave.Checked = value;
                    ckUseVisibleSave.CheckedChanged += new ItemClickEventHandler(ckUseVisibleSave_CheckedChanged);
                }
            }
        }
        private void ckAutoUnload_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            AutoUnload = ckAutoUnload.Checked;
        }

        /// <summary>
        /// Same pattern. The value is passed on each set as the engine's uncheck-to-unload option.
        /// </summary>
        public bool AutoUnload
        {
            get
            {
                return ckAutoUnload.Checked;
            }
            set
            {
                if (ckAutoUnload.Checked != value)
                {
                    ckAutoUnload.CheckedChanged -= new ItemClickEventHandler(ckAutoUnload_CheckedChanged);
                    ckAutoUnload.Checked = value;
                    ckAutoUnload.CheckedChanged += new ItemClickEventHandler(ckAutoUnload_CheckedChanged);
                }
                IVIZZARD.SetUncheckToUnload(vizcore, value);
            }
        }

        /// <summary>
        /// Stored in _NormalCylinderSide, which SaveAppConfiguration reads directly. The engine
        /// call runs on every assignment, including one that repeats the current value.
        /// </summary>
        public int NormalCylinderSide
        {
            get
            {
                return _NormalCylinderSide;
            }
            set
            {
                if (_NormalCylinderSide != value)
                {
                    this._NormalCylinderSide = value;
                }
                IVIZZARD.SetLoadOptionCylinderSide(vizcore, value);
            }
        }

        /// <summary>
        /// Same as NormalCylinderSide, using _SmallCylinderSide and the engine's small-cylinder
        /// load option.
        /// </summary>
        public int SmallCylinderSide
        {
            get
            {
                return _SmallCylinderSide;
            }
            set
            {
                if (_SmallCylinderSide != value)
                {
                    this._SmallCylinderSide = value;
                }
                IVIZZARD.SetLoadOptionSmallCylinderSide(vizcore, value);
            }
        }
        #endregion
        #region 버튼 클릭 이벤트
        /// <summary>
        /// Asks first and does nothing on No. On Yes it passes the manual path from the user
        /// configuration to Process.Start, which opens it with the shell. Any failure, including an
        /// empty or missing path, is caught and ignored.
        /// </summary>
        private void iAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult dr = MessageBox.Show(ResourceManager.GetResource("MSG0111", "사용자 매뉴얼을 보시겠습니까?"),ResourceManager.GetResource("MSG0002", "확인"), MessageBoxButtons.YesNo);
            if (dr == DialogResult.No)
                return;
            try
            {
                string PDFpath = UserConfiguration.GetUserConfiguration(USERCONFIGURATION_KEYS.MANUAL_PATH.ToString());
                Process.Start(PDFpath);            
            }
            catch (Exception)
            {
            }
        }

        

        private void btnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            New();
        }

        /// <summary>
        /// The backstage entry closes the application-button content before running the same New
        /// flow as the ribbon button.
        /// </summary>
        private void bvItemNew_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            this.ribbonControl.HideApplicationButtonContentControl();
            New();
        }

        /// <summary>
        /// Returns silently without a certified license. It may prompt, then, only when a file is
        /// open, it closes the model, resets state and refreshes the caption. The status message
        /// and the hf event are raised even when nothing was open.
        /// </summary>
        private void New()
        {
            if (Configuration.IsCertifyLicense == false)
                return;

            #region ModelDataChanged 설정 옵션

            // These values feed only the prompt decision below. openFileType stays UNKNOWN when
            // the manager is empty.
            bool bModelDataChanged = IVIZZARD.GetModelDataChanged(this.vizcore);
            int iCount = IVIZZARD.GetAuthorityFileCount(this.vizcore);
            OpenFileTypes openFileType = OpenFileTypes.UNKNOWN;
            if (!OpenFile3DManager.IsEmpty())
            {
                openFileType = OpenFile3DManager.GetOpenFile(false).FileType;
            }
            // The save prompt appears only when all of these hold: a file is open, the model
            // changed, the authority file count is 0, the file is not VIZXML, changed status is
            // not ignored and export is not locked. Yes saves and continues, No continues without
            // saving, and Cancel, or a save that fails or is cancelled, stops.
            if (OpenFile3DManager.IsOpenedFile() && bModelDataChanged == true && iCount == 0 && openFileType != OpenFileTypes.VIZXML && Configuration.IgnoreModelChangedStatus == false && Configuration.ExportLock == false)
            {
                DialogResult dr = MessageBox.Show(ResourceManager.GetResource("MSG0096", "모델정보가 변경되었습니다. 저장하시겠습니까?") + "\r\n\r\n" + ResourceManager.GetResource("MSG0097", "[예] - 저장하기") + "\r\n" + ResourceManager.GetResource("MSG0098", "[아니오] - 새로 만들기"), ResourceManager.GetResource("MSG0002", "확인"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    if (!Save()) return;
                }
                else if (dr == DialogResult.No)
                {
                    //empty
                }
                else if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }
            else
            {
                // Reached whenever any save-prompt condition fails. For example, an unchanged
                // model or an open VIZXML file with changes not ignored gets this simple close
                // confirmation instead of a save offer.
                if (OpenFile3DManager.IsOpenedFile() && Configuration.IgnoreModelChangedStatus == false)
                {
                    DialogResult dr = MessageBox.Show(ResourceManager.GetResource("MSG0099", "현재 모델을 닫으시겠습니까?"), ResourceManager.GetResource("MSG0002", "확인"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.No)
                        return;
                }
            }
            #endregion

            this.Cursor = Cursors.WaitCursor;

            if (OpenFile3DManager.IsOpenedFile())
            {
                // The order matters. The engine model is closed before the manager is cleared,
                // Open3DFileSetting then sees no open file, and SetApplicationCaption runs last so
                // that, with no 2D file name, the 3D page reads "NONAME". A failing SaveUserMenu
                // is swallowed so the UI reset still happens.
                IVIZZARD.CloseModel(this.vizcore);
                OpenFile3DManager.Clear();
                Open3DFileSetting();
                try
                {
                    SaveUserMenu();
                }
                catch (Exception ex)
                {
                }
                SetUIClear();
                SetApplicationCaption();        // Caption
            }

            ShowStatusBarMessage(ResourceManager.GetResource("TXT0133", "신규"), string.Empty);

            // hf is raised only when it has subscribers, after the reset and before the cursor is
            // restored.
            if (hf != null)
                hf(this, EventArgs.Empty);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The same reset as New() but with no prompt: the caller decides. When saveOrNot is true
        /// it calls Save and then goes on to close the model either way.
        /// </summary>
        private void New(bool saveOrNot)
        {
            if (Configuration.IsCertifyLicense == false)
                return;


            if (saveOrNot)
            {
                Save();
            }

            this.Cursor = Cursors.WaitCursor;

            if (OpenFile3DManager.IsOpenedFile())
            {
                IVIZZARD.CloseModel(this.vizcore);
                OpenFile3DManager.Clear();
                Open3DFileSetting();
                try
                {
                    SaveUserMenu();
                }
                catch (Exception ex)
                {
                }
                SetUIClear();
                SetApplicationCaption();        // Caption
            }

            ShowStatusBarMessage(ResourceManager.GetResource("TXT0133", "신규"), string.Empty);

            if (hf != null)
                hf(this, EventArgs.Empty);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Each Open handler first sets the engine's VIZ read mode and then calls Open with an
        /// empty first argument. The plain open handlers use DEFAULT with false.
        /// </summary>
        private void btnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.SetReadVizAsPart(this.vizcore, ReadWriteModes.DEFAULT);
            Open(string.Empty, false);
        }

        private void bvItemOpen_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            IVIZZARD.SetReadVizAsPart(this.vizcore, ReadWriteModes.DEFAULT);
            this.ribbonControl.HideApplicationButtonContentControl();
            Open(string.Empty, false);
        }

        private void btnOpenMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.SetReadVizAsPart(this.vizcore, ReadWriteModes.DEFAULT);
            Open(string.Empty, false);
        }

        /// <summary>
        /// Reads everything as parts using ALL_TO_PART, and passes true as Open's second argument.
        /// </summary>
        private void btnOpenAsPart_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.SetReadVizAsPart(this.vizcore, ReadWriteModes.ALL_TO_PART);
            Open(string.Empty, true);
        }

        /// <summary>
        /// Same as opening as a part, but with LEAF_ASM_TO_PART.
        /// </summary>
        private void btnOpenAsAsmPart_ItemClick(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.SetReadVizAsPart(this.vizcore, ReadWriteModes.LEAF_ASM_TO_PART);            
            Open(string.Empty, true);
        }        
        #endregion
    }
}

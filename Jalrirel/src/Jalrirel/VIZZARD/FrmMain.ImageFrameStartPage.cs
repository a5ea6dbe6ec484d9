/*
 * Exports the current 3D view as an image, imports a grid-system (frame) file and controls how it
 * is drawn, saves and restores the ribbon quick-access toolbar and dock layout as XML, and manages
 * the start-page MDI child, the group list panel and the language choice. Both export handlers
 * read the size selector the same way: current screen size, custom width and height from the two
 * editors, or a preset parsed from its text. Each frame display property pairs a ribbon check
 * button with a setter that changes the button while its handler is detached and then forwards the
 * state to IVIZZARD with vizcore. The start-page helpers share the frmStartPage field and do
 * nothing while it is null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;

using Aspose.Cells;
using Jalrirel;


using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraTabbedMdi;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

using PeldaNo;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;
using Jalrirel.VIZZARD.Dialogs;
using Jalrirel.VIZZARD.Controls;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm, IVIZZARDService
    {
        #region 그리드 영상 처리
        private void repositoryItemExportWidth_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The export size is accepted only in the range 1 to 5000. Cancelling keeps the
            // editor's previous value; empty or non-numeric input is cancelled too.
            try
            {
                // Input too large for an int makes Convert throw, so it is cancelled by the catch
                // and never reaches the 5000 check.
                if (Convert.ToInt32(e.NewValue) <= 0)
                    e.Cancel = true;
                else if (Convert.ToInt32(e.NewValue) > 5000)
                    e.Cancel = true;
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        private void btnScreenSize_EditValueChanged(object sender, EventArgs e)
        {
            // The comparison uses the localized resource text, so it matches the "custom size"
            // entry in whichever language is loaded. Any other choice disables both editors, and
            // the export handlers then ignore whatever values they still hold.
            if (Convert.ToString(btnScreenSize.EditValue).Equals(ResourceManager.GetResource("TXT0124", "사용자정의크기")))
            {
                txtExportWidth.Enabled = true;
                txtExportHeight.Enabled = true;
            }
            else
            {
                txtExportWidth.Enabled = false;
                txtExportHeight.Enabled = false;
            }
        }

        /// <summary>
        /// Renders the view to a temporary image file at the chosen size, loads that file as a
        /// Bitmap, puts it on the clipboard and deletes the file.
        /// </summary>
        private void btnCopyImage_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // 2500×500 is only a starting value. Every branch below except "current screen size"
            // overwrites it, and that branch passes bScreen as true alongside it.
            int W = 2500;
            int H = 500;
            bool bScreen = false;

            if (Convert.ToString(btnScreenSize.EditValue) == ResourceManager.GetResource("TXT0125", "현재화면크기"))
            {
                bScreen = true;
            }
            else if (Convert.ToString(btnScreenSize.EditValue) == ResourceManager.GetResource("TXT0124", "사용자정의크기"))
            {
                try
                {
                    W = Convert.ToInt32(txtExportWidth.EditValue);
                    H = Convert.ToInt32(txtExportHeight.EditValue);
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(ResourceManager.GetResource("MSG0094", "입력이 잘 못 되었습니다"));
                    return;
                }
            }
            else
            {
                string strWidth = btnScreenSize.EditValue.ToString();
                // A preset such as "1920×1080" splits on the multiplication sign into "1920" and
                // "1080", which become W and H.
                string[] temp = strWidth.Split(new string[] { "×" }, StringSplitOptions.RemoveEmptyEntries);
                W = Convert.ToInt32(temp[0]);
                H = Convert.ToInt32(temp[1]);
            }
            try
            {
                // The call writes the capture to a file and returns that file's path, which is
                // opened as a Bitmap on the next line.
                string TempFile = IVIZZARD.GetCurrentScreenToFile(vizcore, W, H, 100, bScreen, false, 0.2f);

                Bitmap export_bmp = new Bitmap(TempFile);
                Clipboard.SetDataObject(export_bmp);

                if (File.Exists(TempFile)) File.Delete(TempFile);
            }
            catch (Exception)
            {
            }
            // Any failure in capture, loading or clipboard copy is swallowed by the empty catch,
            // so this line still runs and the cursor is always restored.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Asks for the destination first, so cancelling the dialog returns before the cursor
        /// changes. It then captures the view the same way as the copy handler and re-encodes the
        /// temporary image into the chosen format.
        /// </summary>
        private void btnSaveImage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Declared outside the try so the catch can dispose a bitmap that was created before
            // the failure.
            Bitmap export_bmp = null;
            try
            {
                SaveFileDialog SFDialog = new SaveFileDialog();

                SFDialog.Title = ResourceManager.GetResource("TXT0217", "저장");
                SFDialog.RestoreDirectory = true;
                SFDialog.Filter = Configuration.FileFilter.ImageFileFilter;

                if (SFDialog.ShowDialog() != DialogResult.OK)                
                    return;

                    this.Cursor = Cursors.WaitCursor;

                    int W = 2500;
                    int H = 500;
                    bool bScreen = false;

                    if (Convert.ToString(btnScreenSize.EditValue) == ResourceManager.GetResource("TXT0125", "현재화면크기"))
                        bScreen = true;
                    else if (Convert.ToString(btnScreenSize.EditValue) == ResourceManager.GetResource("TXT0124", "사용자정의크기"))
                    {
                        try
                        {
                            W = Convert.ToInt32(txtExportWidth.EditValue);
                            H = Convert.ToInt32(txtExportHeight.EditValue);
                        }
                        catch (Exception)
                        {
                            this.Cursor = Cursors.Default;
                            MessageBox.Show(ResourceManager.GetResource("MSG0094", "입력이 잘 못 되었습니다"));
                            return;
                        }
                    }
                    else
                    {
                        string strWidth = btnScreenSize.EditValue.ToString();
                        string[] temp = strWidth.Split(new string[] { "×" }, StringSplitOptions.RemoveEmptyEntries);
                        W = Convert.ToInt32(temp[0]);
                        H = Convert.ToInt32(temp[1]);
                    }

                    this.Cursor = Cursors.WaitCursor;

                    string TempFile = IVIZZARD.GetCurrentScreenToFile(vizcore, W, H, 100, bScreen, false, 0.2f);

                    this.Cursor = Cursors.Default;
                    
                    export_bmp = new Bitmap(TempFile);
                    // FilterIndex is 1-based and follows the order of entries in ImageFileFilter.
                    // The first entry saves as BMP and the second as JPEG.
                    if (SFDialog.FilterIndex == 1)
                        export_bmp.Save(SFDialog.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
                    else if (SFDialog.FilterIndex == 2)
                        export_bmp.Save(SFDialog.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                    export_bmp.Dispose();
            
                    if (File.Exists(TempFile)) File.Delete(TempFile);
                
                    MessageBox.Show(ResourceManager.GetResource("MSG0095", "이미지가 저장 되었습니다."), ResourceManager.GetResource("MSG0001", "알림"),MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // On any failure the partly built bitmap is released, the cursor is reset and the
                // exception is shown through ShowException.
                if (export_bmp != null) export_bmp.Dispose();
                this.Cursor = Cursors.Default;
                ShowException(ex);
            }
        }
        #endregion

        #region 외곽선
        /// <summary>
        /// The white colour is assigned before the handler is attached, so this initial value does
        /// not reach the FrameLineColor setter or SetFrameColor.
        /// </summary>
        private void InitFrame()
        {
            Color color = Color.White;
            uint uValue = IVIZZARD.GetOleColor(color);
            btnFrameLineColor.EditValue = color;
            btnFrameLineColor.EditValueChanged += btnFrameLineColor_EditValueChanged;
        }

        /// <summary>
        /// Re-imports the grid file whose path the core reports, keeping the core's visibility
        /// flag. An empty path or a missing file leaves everything unchanged.
        /// </summary>
        public void ImportGridSystem()
        {
            String FileName = IVIZZARD.GetGridSystemFilePath(vizcore);
            bool bVisible = IVIZZARD.GetGridSystemVisibleFlag(vizcore);

            if (String.IsNullOrEmpty(FileName))
                return;
            
            if (File.Exists(FileName))
                ImportGridSystem(FileName, bVisible);
        }

        /// <summary>
        /// Return codes: -1 when the product is not the manager product, 0 when the file is
        /// missing, and 2 when the same file is already imported. After an import it returns 1 when
        /// the core returns 1, 3 when the core returns 0, and otherwise the core's own value.
        /// </summary>
        public int ImportGridSystem(String FileName, bool bVisible) {

            if (Configuration.IsManagerProduct == false)
                return -1;
            else if(File.Exists(FileName) == false) {
                return 0;
            }

            String LastFileName = IVIZZARD.GetImportedGridSysemFileName(vizcore);
            // The check ignores case, so importing "A.DMP" after "a.dmp" returns 2 without calling
            // the core.
            if(LastFileName.ToUpper().Equals(FileName.ToUpper())) {
                return 2;
            }

            // Visibility is set before the import, so the frame display state is in place when the
            // new grid arrives.
            ScreenFrame = bVisible;

            UInt16 retUint = IVIZZARD.ImportGridSystem(vizcore, FileName);
            // After the import this enables the dependent controls, marks a frame file as open,
            // and pushes the current front-position and coordinate-measure settings to the core so
            // they apply to the new grid.
            btnSectionArrange5.Enabled = true;
            Configuration.IsOpenFrameFile = true;
            IVIZZARD.SetMarineFrameFrontPos(vizcore, btnMarineFrameFrontPos.Checked);
            chkShipGridAsPositionMeasureCoord.Enabled = true;
            IVIZZARD.UseShipGridAsPositionMeasureCoord(vizcore, chkShipGridAsPositionMeasureCoord.Checked);

            // For DAView, the Y and Z axes are updated with "L" and the grid system is finished
            // right after the import.
            if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
            {
                IVIZZARD.UpdateGridAxis(vizcore, Axis.Y, "L");
                IVIZZARD.UpdateGridAxis(vizcore, Axis.Z, "L");
                IVIZZARD.FinishGridSystem(vizcore);
            }

            if (retUint == 1)
                return 1;
            else if (retUint == 0)
                return 3;
            else 
                return retUint;
        }

        private void btnOpenGridSystem_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenFileDialog OFDialog = new OpenFileDialog();

            OFDialog.Title = ResourceManager.GetResource("TXT0216", "열기");
            OFDialog.Filter = Configuration.FileFilter.OpenFrameFileFilter;

            if (OFDialog.ShowDialog() != DialogResult.OK)
                return;
            
            // Only the ".dmp" extension is accepted, in any case. Other files return silently, and
            // the import result code is not checked.
            if (Path.GetExtension(OFDialog.FileName).ToLower().Equals(".dmp") == false) return;

                
            ImportGridSystem(OFDialog.FileName, true);

        }

        private void btnFrameXYPlane_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            FrameXYPlane = btnFrameXYPlane.Checked;
        }

        /// <summary>
        /// The handler is detached while Checked changes so that a change made in code does not
        /// re-enter btnFrameXYPlane_CheckedChanged. The core call runs even when the value is
        /// unchanged, so assigning the current value sends it again.
        /// </summary>
        public bool FrameXYPlane
        {
            get { return btnFrameXYPlane.Checked; }
            set { 
                if (btnFrameXYPlane.Checked != value)
                {
                    btnFrameXYPlane.CheckedChanged -= btnFrameXYPlane_CheckedChanged;
                    btnFrameXYPlane.Checked = value;
                    btnFrameXYPlane.CheckedChanged += btnFrameXYPlane_CheckedChanged;
                }
                IVIZZARD.SetFrameXYPlane(vizcore, value);

            }
        }

        private void btnFrameYZPlane_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            FrameYZPlane = btnFrameYZPlane.Checked;
        }

        /// <summary>
        /// Uses the same detach, assign, reattach pattern as FrameXYPlane and sends the state to
        /// the core's YZ plane setting.
        /// </summary>
        public bool FrameYZPlane
        {
            get { return btnFrameYZPlane.Checked; }
            set { 
                if (btnFrameYZPlane.Checked != value)
                {
                    btnFrameYZPlane.CheckedChanged -= btnFrameYZPlane_CheckedChanged;
                    btnFrameYZPlane.Checked = value;
                    btnFrameYZPlane.CheckedChanged += btnFrameYZPlane_CheckedChanged;
                }
                IVIZZARD.SetFrameYZPlane(vizcore, value);
            }
        }

        private void btnFrameZXPlane_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            FrameZXPlane = btnFrameZXPlane.Checked;
        }

        /// <summary>
        /// Uses the same pattern and sends the state to the core's ZX plane setting.
        /// </summary>
        public bool FrameZXPlane
        {
            get { return btnFrameZXPlane.Checked; }
            set { 
                if (btnFrameZXPlane.Checked != value)
                {
                    btnFrameZXPlane.CheckedChanged -= btnFrameZXPlane_CheckedChanged;
                    btnFrameZXPlane.Checked = value;
                    btnFrameZXPlane.CheckedChanged += btnFrameZXPlane_CheckedChanged;
                }
                IVIZZARD.SetFrameZXPlane(vizcore, value);
            }
        }

        private void btnFramePlan_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            FramePlan = btnFramePlan.Checked;
        }

        /// <summary>
        /// Uses the same pattern and sends the state to the core's plan line setting.
        /// </summary>
        public bool FramePlan
        {
            get { return btnFramePlan.Checked; }
            set { 
                if (btnFramePlan.Checked != value)
                {
                    btnFramePlan.CheckedChanged -= btnFramePlan_CheckedChanged;
                    btnFramePlan.Checked = value;
                    btnFramePlan.CheckedChanged += btnFramePlan_CheckedChanged;
                }
                IVIZZARD.SetFramePlanLine(vizcore, value);
            }
        }

        private void btnFrameSection_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            FrameSection = btnFrameSection.Checked;
        }

        /// <summary>
        /// Uses the same pattern and sends the state to the core's section line setting.
        /// </summary>
        public bool FrameSection
        {
            get { return btnFrameSection.Checked; }
            set {
                if (btnFrameSection.Checked != value)
                {
                    btnFrameSection.CheckedChanged -= btnFrameSection_CheckedChanged;
                    btnFrameSection.Checked = value;
                    btnFrameSection.CheckedChanged += btnFrameSection_CheckedChanged;
                }
                IVIZZARD.SetFrameSectionLine(vizcore, value);
            }
        }

        private void btnFrameElevation_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            FrameElevation = btnFrameElevation.Checked;
        }

        public bool FrameElevation
        {
            get { return btnFrameElevation.Checked; }
            set { 
                if (btnFrameElevation.Checked != value)
                {
                    btnFrameElevation.CheckedChanged -= btnFrameElevation_CheckedChanged;
                    btnFrameElevation.Checked = value;
                    btnFrameElevation.CheckedChanged += btnFrameElevation_CheckedChanged;
                }
                // After the block above, Checked equals value, so passing Checked sends the same
                // state as value would.
                IVIZZARD.SetFrameElevationLine(vizcore, btnFrameElevation.Checked);
            }
        }

        private void btnFrameShowNumber_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            FrameShowNumber = btnFrameShowNumber.Checked;
        }

        public bool FrameShowNumber
        {
            get { return btnFrameShowNumber.Checked; }
            set { 
                if (btnFrameShowNumber.Checked != value)
                {
                    btnFrameShowNumber.CheckedChanged -= btnFrameShowNumber_CheckedChanged;
                    btnFrameShowNumber.Checked = value;
                    btnFrameShowNumber.CheckedChanged += btnFrameShowNumber_CheckedChanged;
                }
                // Checked equals value here as well, because the block above has just synchronized
                // it.
                IVIZZARD.SetFrameNumber(vizcore, btnFrameShowNumber.Checked);
            }
        }

        private void btnShowOddNumber_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Both odd and even flags are sent on every toggle, so changing either button
            // re-applies the whole combination. EnableRender(true) follows here and in the other
            // display handlers except the MIS move one.
            IVIZZARD.ShowFrameNumberByLineOrder(vizcore, btnShowOddNumber.Checked, btnShowEvenNumber.Checked);
            IVIZZARD.EnableRender(vizcore, true);
        }

        private void btnShowEvenNumber_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.ShowFrameNumberByLineOrder(vizcore, btnShowOddNumber.Checked, btnShowEvenNumber.Checked);
            IVIZZARD.EnableRender(vizcore, true);
        }

        private void btnFrameMISFit_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.ShowFrameFitByMIS(vizcore, btnFrameMISFit.Checked);
            IVIZZARD.EnableRender(vizcore, true);
        }

        private void btnFrameMISMove_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Unlike the neighbouring handlers, this one does not call EnableRender afterwards.
            IVIZZARD.ShowFrameByMISMove(vizcore, btnFrameMISMove.Checked);
        }

        private void btnFrameManualMove_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.ShowFrameCustomFit(vizcore, btnFrameManualMove.Checked);
            IVIZZARD.EnableRender(vizcore, true);
        }

        private void btnFrameDisplayManualMovePoint_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            IVIZZARD.ShowFrameCustomMoveHandle(vizcore, btnFrameDisplayManualMovePoint.Checked);
            IVIZZARD.EnableRender(vizcore, true);
        }

        private void btnFrameLineColor_EditValueChanged(object sender, EventArgs e)
        {
            FrameLineColor = (Color)btnFrameLineColor.EditValue;
        }

        /// <summary>
        /// The getter casts EditValue, so the editor is expected to hold a Color. Color's != also
        /// compares names, so Color.White and an unnamed colour built from ARGB 255,255,255 count
        /// as different and the editor value is reassigned.
        /// </summary>
        public Color FrameLineColor
        {
            get { return (Color)btnFrameLineColor.EditValue; }
            set { 
                if ((Color)btnFrameLineColor.EditValue != value)
                {
                    btnFrameLineColor.EditValueChanged -= btnFrameLineColor_EditValueChanged;
                    btnFrameLineColor.EditValue = value;
                    btnFrameLineColor.EditValueChanged += btnFrameLineColor_EditValueChanged;
                }
                IVIZZARD.SetFrameColor(vizcore, value);
            }
        }

        private void btnMarineFrameFrontPos_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            FrameFrontPos = btnMarineFrameFrontPos.Checked;
        }

        /// <summary>
        /// ImportGridSystem reads btnMarineFrameFrontPos.Checked directly, so this button's state
        /// also decides the front position sent after each import.
        /// </summary>
        public bool FrameFrontPos
        {
            get { return btnMarineFrameFrontPos.Checked; }
            set { 
                if (btnMarineFrameFrontPos.Checked != value)
                {
                    btnMarineFrameFrontPos.CheckedChanged -= btnMarineFrameFrontPos_CheckedChanged;
                    btnMarineFrameFrontPos.Checked = value;
                    btnMarineFrameFrontPos.CheckedChanged += btnMarineFrameFrontPos_CheckedChanged;
                }
                IVIZZARD.SetMarineFrameFrontPos(vizcore, value);
            }
        }
        #endregion

        #region DevExpress Ribbon - QuickMenu Control
        /// <summary>
        /// The layout is restored only when the XML file exists. SaveQuickMenu writes the file
        /// every time and replaces any earlier layout.
        /// </summary>
        public void LoadQuickMenu()
        {
            if (File.Exists(Configuration.DevRibbonQuickAccessXML))
                ribbonControl.Toolbar.RestoreLayoutFromXml(Configuration.DevRibbonQuickAccessXML);                    
        }
        public void SaveQuickMenu()
        {
            ribbonControl.Toolbar.SaveLayoutToXml(Configuration.DevRibbonQuickAccessXML);
        }
        /// <summary>
        /// Links at indices 0 to 7 are never touched; only links from index 8 onward are shown or
        /// hidden. With 11 links, indices 8, 9 and 10 follow bShow.
        /// </summary>
        public void ShowQuickMenu(bool bShow)
        {
            for (int i = 0; i < ribbonControl.Toolbar.ItemLinks.Count; i++)
            {
                if (i >= 8)
                {
                    ribbonControl.Toolbar.ItemLinks[i].Visible = bShow;
                }

            }
        }
        #endregion DevExpress Ribbon - QuickMenu Control

        #region DevExpress DocManager - DockPanelLayout Control

        /// <summary>
        /// Like the quick menu, the dock layout is restored only when its XML file exists and is
        /// saved over the same path.
        /// </summary>
        public void LoadDockPanelLayout()
        {
            if (File.Exists(Configuration.DevDockPanelLayoutXML))
                dockManager.RestoreLayoutFromXml(Configuration.DevDockPanelLayoutXML);
        }
        public void SaveDockPanelLayout()
        {
            dockManager.SaveLayoutToXml(Configuration.DevDockPanelLayoutXML);
        }

        #endregion DevExpress DocManager - DockPanelLayout Control

        #region StartPage control

        /// <summary>
        /// Does nothing when any MDI child is already a FrmStartPage. The code takes the last tab
        /// page as the one for the new form and moves it to index 0 before the form is shown, so
        /// the start page becomes the first tab.
        /// </summary>
        private void InitStartPageForm(String Title)
        {
            try
            {
                if (ContainsStartPageForm() == true)
                    return;

                frmStartPage = new FrmStartPage();
                frmStartPage.Text = Title;
                frmStartPage.MdiParent = this;

                XtraMdiTabPage tabPage = tabMdiManager.Pages[tabMdiManager.Pages.Count-1];
                tabMdiManager.Pages.Remove(tabPage);
                tabMdiManager.Pages.Insert(0, tabPage);

                frmStartPage.Show();

              

            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Renames the start page only when a start page child exists, and shows any exception
        /// instead of throwing it.
        /// </summary>
        private void SetStartPageFormTitle(String Title)
        {
            try
            {
                if (ContainsStartPageForm() == false)
                    return;

                frmStartPage.Text = Title;

            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Checks the form's MDI children by type rather than the frmStartPage field, so any
        /// FrmStartPage child counts.
        /// </summary>
        private bool ContainsStartPageForm()
        {
            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                if (this.MdiChildren[i] is FrmStartPage)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Controls are matched by runtime type name, not by reference. When a control of the same
        /// type is already present, that existing one is brought to front and the passed control is
        /// not added, although its Dock has already been set. With RemoveControl true the page is
        /// cleared first, so the passed control is always added.
        /// </summary>
        private void AddStartPageFormControl(System.Windows.Forms.UserControl control, DockStyle DockStyleType, bool RemoveControl)
        {
            if (frmStartPage == null)
                return;

            control.Dock = DockStyleType;

            if (RemoveControl)
                frmStartPage.Controls.Clear();

            foreach (Control ctrc in frmStartPage.Controls)
            {
                if (ctrc.GetType().ToString().Equals(control.GetType().ToString()))
                {
                    ctrc.BringToFront();
                    return;
                }
            }

            frmStartPage.Controls.Add(control);
            control.BringToFront();

        }

        /// <summary>
        /// Uses the same type-name match as AddStartPageFormControl, so any instance of the same
        /// type counts as present.
        /// </summary>
        private bool IsExistStartPageFormControl(System.Windows.Forms.UserControl control)
        {
            if (frmStartPage == null)
                return false;

            foreach (Control ctrc in frmStartPage.Controls)
            {
                if (ctrc.GetType().ToString().Equals(control.GetType().ToString()))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Unlike the add and exists checks, this matches by reference, so another instance of the
        /// same type is not removed. It returns true only when a control was actually removed.
        /// </summary>
        private bool RemoveStartPageFormControl(System.Windows.Forms.UserControl control)
        {
            if (frmStartPage == null)
                return false;

            for (int i = frmStartPage.Controls.Count - 1; i >= 0; i--)
            {
                if (frmStartPage.Controls[i] == control)
                {
                    frmStartPage.Controls.RemoveAt(i);
                    return true;
                }
            }

            return false;
        }

        private void RemoveStartPageFormAllControl()
        {
            if (frmStartPage == null)
                return;

            frmStartPage.Controls.Clear();
        }


        /// <summary>
        /// false selects the 3D document tab and true selects the start page tab, each located
        /// through GetDocPageIndex. The page is assigned only when it is not already selected.
        /// </summary>
        private void SelectStartPageForm(bool Select)
        {
            if (frmStartPage == null)
                return;

            if (Select == false)
            {
                if (tabMdiManager.SelectedPage != tabMdiManager.Pages[GetDocPageIndex(DocumentTypes.THREE_DIMENSIONS)])
                    tabMdiManager.SelectedPage = tabMdiManager.Pages[GetDocPageIndex(DocumentTypes.THREE_DIMENSIONS)];
            }
            else
            {
                if (tabMdiManager.SelectedPage != tabMdiManager.Pages[GetDocPageIndex(DocumentTypes.START_PAGE)])
                    tabMdiManager.SelectedPage = tabMdiManager.Pages[GetDocPageIndex(DocumentTypes.START_PAGE)];
            }


        }

        /// <summary>
        /// Hides or shows the form without closing it, so its controls and the frmStartPage
        /// reference stay intact.
        /// </summary>
        private void VisibleStartPage(bool bShow)
        {

            if (frmStartPage == null)
                return;


            if (bShow)
                frmStartPage.Show();
            else
                frmStartPage.Hide();
        }

        #endregion StartPage control

        #region Group
        private void btnAddGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            groupCtrl.NewGroup();
        }

        /// <summary>
        /// BeginUpdate and LockWindows bracket the change and are released in reverse order at the
        /// end. Checked is assigned only when it differs. The panel is then made visible only if it
        /// is hidden, or hidden only if it is not, so repeated calls leave the panel alone.
        /// </summary>
        public bool GroupList
        {
            get
            {
                return btnGroupList.Checked;
            }
            set
            {
                dockManager.BeginUpdate();
                App.LockWindows();
                if (value != btnGroupList.Checked) btnGroupList.Checked = value;
                if (btnGroupList.Checked)
                {
                    if (dockPanelGroup.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Hidden) dockPanelGroup.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                }
                else
                {
                    if (dockPanelGroup.Visibility != DevExpress.XtraBars.Docking.DockVisibility.Hidden) dockPanelGroup.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
                App.UnlockWindows();
                dockManager.EndUpdate();
            }
        }
        private void btnGroupList_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The button has already toggled, so the setter sees an equal value and only
            // synchronizes the dock panel.
            GroupList = btnGroupList.Checked;
        }
        #endregion

        #region Sub Item

        /// <summary>
        /// 0 selects Korean, 1 English and 2 Chinese. A null value converts to 0 and selects
        /// Korean. Any other index stores nothing, but the restart message is still shown. The
        /// choice is written to the registry and takes effect only after a restart.
        /// </summary>
        private void barLanguage_EditValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(barLanguage.EditValue) == 0)
            {
                Configuration.SetRegistryLanguageType(Util.LanguageType.KOREAN);
            }
            else if (Convert.ToInt32(barLanguage.EditValue) == 1)
            {
                Configuration.SetRegistryLanguageType(Util.LanguageType.ENGLISH);
            }
            else if (Convert.ToInt32(barLanguage.EditValue) == 2)
            {
                Configuration.SetRegistryLanguageType(Util.LanguageType.CHINESE);
            }

            string msg = "재시작 하면 변경된 사항이 적용 됩니다.\r\n\r\nTo apply your changes, you must restart the system.";
            
            // The message title is "VIZZARD" except for the DAView product without the
            // VELRAREN_SHIP customization.
            if (Configuration.ProductMajorType != ProductMajorTypes.DAView)
            {
                MessageBox.Show(msg, "VIZZARD");
            }
            else
            {
                if (Configuration.CustomizeFeature == CustomizeFeatures.VELRAREN_SHIP)
                    MessageBox.Show(msg, "VIZZARD");
                else
                    MessageBox.Show(msg, "DAView System");
            }
        }
        #endregion Sub Item
    }
}

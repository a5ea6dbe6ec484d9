/*
 * Lets the user choose paper, orientation, margins, centring and a zoom percentage for printing a
 * single image, then previews or prints it with those choices. The constructors build the
 * controls, set their captions and call InitControl, which loads the shared Configuration values
 * into ps and into the controls. From then on the handlers write each change back to Configuration
 * and, for paper, orientation and margins, also to ps. The zoom box clamps any value that would
 * push the scaled image plus margins past the page, so img, the paper size and the orientation
 * must be in place before a zoom is assigned. Preview and print both hand ps to pDoc and draw
 * through pDoc_PrintPage, which reads margins, zoom and centring from Configuration at draw time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// Print options dialog for one image. Every change is written straight to Configuration, and
    /// the page settings used for preview are kept in ps.
    /// </summary>
    public class frmPrintSetting : XtraForm
    {
        /// <summary>
        /// Print job shared by preview and print. Both replace its DefaultPageSettings with ps and
        /// attach pDoc_PrintPage before use. InitControl reads its initial DefaultPageSettings to
        /// find the printer's paper Kind.
        /// </summary>
        public System.Drawing.Printing.PrintDocument pDoc;
        /// <summary>
        /// Page settings edited by this dialog. Paper size, orientation and margins are copied in
        /// by the control handlers, and the zoom clamp reads paper size and orientation from here.
        /// </summary>
        public System.Drawing.Printing.PageSettings ps;
        /// <summary>
        /// Image to print. The zoom clamp and pDoc_PrintPage both read its pixel size and
        /// resolution.
        /// </summary>
        public Image img;

        /// <summary>
        /// Set to null in both constructors and not assigned anywhere else here, so Dispose has
        /// nothing extra to release through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton btnCancel;
        private SimpleButton btnPrint;
        private SimpleButton btnPreView;
        private LabelControl lbNormalPage;
        private TextEdit txtZoom;
        /// <summary>
        /// Its layout item is set to Visibility.Never in InitializeComponent, as are the items for
        /// both fit boxes and lbPage.
        /// </summary>
        private RadioButton rbSetPage;
        private RadioButton rbMagnification;
        private CheckEdit ckCenterVertical;
        private CheckEdit ckCenterHorizontal;
        private LayoutControlGroup lcgCenter;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlGroup lciSizeControl;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem lciZoom;
        private LayoutControlItem lciNormalPage;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem16;
        private EmptySpaceItem emptySpaceItem1;
        private LabelControl lbPage;
        /// <summary>
        /// Fit-to-page boxes. Only their Enabled state is switched, by PrintZoom, and no code here
        /// reads their text.
        /// </summary>
        private TextEdit txtFitSecond;
        private TextEdit txtFitFirst;
        private TextEdit txtBottom;
        private TextEdit txtTop;
        private TextEdit txtRight;
        private TextEdit txtLeft;
        private RadioButton rbDirHorizontal;
        private RadioButton rbDirVertical;
        private ComboBoxEdit cbPaperSize;
        private LayoutControlGroup lcgPaperSize;
        private LayoutControlItem lciPaperSize;
        private LayoutControlGroup lcgDirection;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlGroup lcgMargin;
        private LayoutControlItem lciLeft;
        private LayoutControlItem lciRight;
        private LayoutControlItem lciBottom;
        private LayoutControlItem lciTop;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem lciX;
        private LayoutControlItem layoutControlItem5;

        /// <summary>
        /// Runs InitControl before img is assigned, unlike the constructor that takes an image.
        /// </summary>
        public frmPrintSetting()
        {
            
            // pDoc and ps must exist before InitControl, which reads the printer's default paper
            // Kind from pDoc and writes margins and orientation into ps.
            pDoc = new System.Drawing.Printing.PrintDocument();
            ps = new System.Drawing.Printing.PageSettings();
            components = null;

            // InitializeComponent must run first, because SetLanguage and InitControl both write
            // to the controls it creates.
            InitializeComponent();
            SetLanguage();
            InitControl();

            // The sample picture is a file of one machine: elsewhere img stays null. A copy is kept
            // so that the file is released and the loaded image disposed at once.
            if (System.IO.File.Exists(@"F:\sampleuser\Pictures\ugcCA1G95IG.jpg"))
                using (Image sample = Image.FromFile(@"F:\sampleuser\Pictures\ugcCA1G95IG.jpg"))
                    img = new Bitmap(sample);
        }

        /// <summary>
        /// imgPrint is kept by reference, not copied, and the Dispose override below does not
        /// dispose it.
        /// </summary>
        public frmPrintSetting(System.Drawing.Image imgPrint)
        {
            
            
            pDoc = new System.Drawing.Printing.PrintDocument();
            ps = new System.Drawing.Printing.PageSettings();
            components = null;

            InitializeComponent();
            // img is set before InitControl because assigning txtZoom.EditValue there runs
            // txtZoom_EditValueChanging, which reads img.Width and img.Height to clamp the zoom.
            img = imgPrint;
            SetLanguage();
            InitControl();
        }

        /// <summary>
        /// Each caption comes from Util.ResourceManager.GetResource with a key and the same Korean
        /// text that the designer sets.
        /// </summary>
        public void SetLanguage()
        {
            lcgPaperSize.Text = Util.ResourceManager.GetResource("CON1256", "용지");
            lciPaperSize.Text = Util.ResourceManager.GetResource("CON1257", "크기:");
            lcgDirection.Text = Util.ResourceManager.GetResource("CON1258", "방향");
            rbDirVertical.Text = Util.ResourceManager.GetResource("CON1259", "세로");
            rbDirHorizontal.Text = Util.ResourceManager.GetResource("CON1260", "가로");
            lcgMargin.Text = Util.ResourceManager.GetResource("CON1261", "여백");
            lciLeft.Text = Util.ResourceManager.GetResource("CON1262", "왼쪽");
            lciRight.Text = Util.ResourceManager.GetResource("CON1263", "오른쪽");
            lciTop.Text = Util.ResourceManager.GetResource("CON1264", "위쪽");
            lciBottom.Text = Util.ResourceManager.GetResource("CON1265", "아래쪽");
            lcgCenter.Text = Util.ResourceManager.GetResource("CON1266", "가운데");
            ckCenterHorizontal.Text = Util.ResourceManager.GetResource("CON1267", "가로");
            ckCenterVertical.Text = Util.ResourceManager.GetResource("CON1268", "세로");
            lciSizeControl.Text = Util.ResourceManager.GetResource("CON1269", "크기 조정");
            rbMagnification.Text = Util.ResourceManager.GetResource("CON1270", "배율");
            lbNormalPage.Text = Util.ResourceManager.GetResource("CON1271", "% 보통크기");
            rbSetPage.Text = Util.ResourceManager.GetResource("CON1272", "맞춤 크기");
            lbPage.Text = Util.ResourceManager.GetResource("CON1273", "페이지");
            btnPreView.Text = Util.ResourceManager.GetResource("CON1274", "미리보기");
            btnPrint.Text = Util.ResourceManager.GetResource("CON1275", "인쇄");
            btnCancel.Text = Util.ResourceManager.GetResource("CON1276", "취소");
        }

        /// <summary>
        /// Loads margins, orientation, paper size, zoom mode, zoom value and centring from
        /// Configuration into ps and the controls.
        /// </summary>
        public void InitControl()
        {
            // The Configuration values are copied unchanged. The drawing and the zoom clamp read
            // Configuration's margins again later and convert them from millimetres themselves.
            ps.Margins.Left = Configuration.MarginLeft;
            ps.Margins.Right = Configuration.MarginRight;
            ps.Margins.Top   = Configuration.MarginTop;
            ps.Margins.Bottom= Configuration.MarginBottom;
            // Orientation has to be in ps before the zoom assignment below, because the clamp
            // swaps the paper width and height based on ps.Landscape.
            ps.Landscape = Configuration.Landscape;
                       
            // Items are added in list order, so combo index i is PaperSizes index i.
            // cbPaperSize_SelectedIndexChanged relies on this.
            for (int i = 0; i < Configuration.PaperSizes.Count; i++)
            {
                System.Drawing.Printing.PaperSize paperSize = Configuration.PaperSizes[i];
                cbPaperSize.Properties.Items.Add(paperSize.PaperName);

                // If several paper sizes share the default printer's Kind, the last one wins. If
                // none matches, the stored PageIndex is kept.
                if (pDoc.DefaultPageSettings.PaperSize.Kind == paperSize.Kind)
                    Configuration.PageIndex = i;
            }

            // This is skipped for an empty list, where any index would be out of range. Setting
            // the index raises cbPaperSize_SelectedIndexChanged, which copies the paper size into
            // ps.
            if(cbPaperSize.Properties.Items.Count != 0)
                cbPaperSize.SelectedIndex = Configuration.PageIndex;

            // Each assignment raises the matching EditValueChanged handler, which writes the same
            // value back to Configuration and ps.
            txtLeft.EditValue = ps.Margins.Left;
            txtRight.EditValue = ps.Margins.Right;
            txtTop.EditValue = ps.Margins.Top;
            txtBottom.EditValue = ps.Margins.Bottom;

            // Goes through the property so the radio buttons are set with their handlers detached,
            // and Configuration.Landscape is written back with the same value.
            this.Landscape = ps.Landscape;
            // Sets the mode buttons and which size boxes are enabled, then stores the mode in
            // Configuration again.
            PrintZoom = Configuration.PrintZoom;
            // This assignment runs the zoom clamp in txtZoom_EditValueChanging, so paper size and
            // orientation must already be in ps. A stored zoom too large for the page comes back
            // as the largest whole percentage that fits.
            txtZoom.EditValue = Configuration.PrintZoomValue;
            

            // When a checked state actually changes, its CheckedChanged handler writes the same
            // value back to Configuration.
            ckCenterHorizontal.Checked = Configuration.PaperCenterHorizontal;
            ckCenterVertical.Checked = Configuration.PaperCenterVertical;

        }


        #region Control Event
        /// <summary>
        /// True means landscape, shown by the horizontal button.
        /// </summary>
        public bool Landscape
        {
            set
            {
                // Handlers are detached while the buttons are set in code, so the change is not
                // treated as user input. They are attached again before the value is saved to
                // Configuration.
                rbDirVertical.CheckedChanged -= new EventHandler(rbDirVertical_CheckedChanged);
                rbDirHorizontal.CheckedChanged -= new EventHandler(rbDirHorizontal_CheckedChanged);

                if (value) // horizontal
                {
                    rbDirHorizontal.Checked = true;
                    rbDirVertical.Checked = false;
                }
                else
                {
                    rbDirVertical.Checked = true;
                    rbDirHorizontal.Checked = false;
                }
                rbDirVertical.CheckedChanged += new EventHandler(rbDirVertical_CheckedChanged);
                rbDirHorizontal.CheckedChanged += new EventHandler(rbDirHorizontal_CheckedChanged);

                // Saved last, once both buttons agree with value.
                Configuration.Landscape = value;
            }

            // Reads the horizontal button, not Configuration.Landscape.
            get
            {
                return rbDirHorizontal.Checked;
            }
        }

        /// <summary>
        /// True selects the fixed percentage mode and false selects fit-to-page.
        /// </summary>
        public bool PrintZoom
        {
            set
            {
                // Handlers are detached here for the same reason. The value also enables either
                // the zoom box or the fit-to-page boxes, never both.
                rbMagnification.CheckedChanged -= new EventHandler(rbMagnification_CheckedChanged);
                rbSetPage.CheckedChanged -= new EventHandler(rbSetPage_CheckedChanged);

                if (value)
                {
                    rbMagnification.Checked = true;
                    rbSetPage.Checked = false;
                    txtZoom.Enabled = true;
                    lbNormalPage.Enabled = true;
                    txtFitFirst.Enabled = false;
                    txtFitSecond.Enabled = false;
                    lbPage.Enabled = false;
                }
                else
                {
                    rbMagnification.Checked = false;
                    rbSetPage.Checked = true;
                    txtZoom.Enabled = false;
                    lbNormalPage.Enabled = false;
                    txtFitFirst.Enabled = true;
                    txtFitSecond.Enabled = true;
                    lbPage.Enabled = true;
                }
                rbMagnification.CheckedChanged += new EventHandler(rbMagnification_CheckedChanged);
                rbSetPage.CheckedChanged += new EventHandler(rbSetPage_CheckedChanged);

                // Only the mode flag is stored. The drawing code always scales by
                // Configuration.PrintZoomValue.
                Configuration.PrintZoom = value;
            }

            get
            {
                return rbMagnification.Checked;
            }
        }


        #region Print Preview

        /// <summary>
        /// Opens a modal preview that renders through the same pDoc_PrintPage that printing uses.
        /// </summary>
        private void btnPreView_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.PrintPreviewDialog previewDlg = new System.Windows.Forms.PrintPreviewDialog();
            // Sizes the preview window's client area to the image's pixel size.
            previewDlg.ClientSize = img.Size;
            previewDlg.UseAntiAlias = true;

            // The preview uses the dialog's page settings rather than the printer defaults.
            pDoc.DefaultPageSettings = ps;
            // Removing the handler before adding it keeps one subscription however many times the
            // preview is opened.
            pDoc.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(pDoc_PrintPage);
            pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pDoc_PrintPage);

            previewDlg.Document = pDoc;
            
            // Blocks until the user closes the preview. A new dialog is built on each click.
            previewDlg.ShowDialog();
        }

        /// <summary>
        /// The Graphics passed to PrintPage uses display units, which on a printer are hundredths
        /// of an inch. Every length here is converted to that unit before drawing.
        /// </summary>
        private void pDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float dpi_x = e.Graphics.DpiX;  // 그래픽 객체의 dpi 
            float dpi_y = e.Graphics.DpiY;  // 그래픽 객체의 dpi 

            // The starting value of 1.0 is always replaced by Configuration.PrintZoomValue / 100
            // below, whichever mode PrintZoom selects.
            double printZoom = 1.0;

            // Configuration margins are read as millimetres here, so 10 mm becomes 39.
            int left = mmToPercentInch(Configuration.MarginLeft);
            int right = mmToPercentInch(Configuration.MarginRight);
            int top = mmToPercentInch(Configuration.MarginTop);
            int bottom = mmToPercentInch(Configuration.MarginBottom);

            // x and y are the total horizontal and vertical margins. They are subtracted from the
            // paper size when centring.
            int x = left + right;
            int y = top + bottom;
            // Image size in hundredths of an inch at the image's own dpi, before zoom, so at 100%
            // the image prints at its physical size rather than one pixel per printer dot.
            int width = PixcelToPercentInch(img.Width, img.HorizontalResolution);
            int height = PixcelToPercentInch(img.Height, img.VerticalResolution);


            // The zoom percentage becomes a factor, so 75 becomes 0.75.
            printZoom = (float)(Configuration.PrintZoomValue * 0.01);

            // The landscape branch mirrors the portrait one with the paper Width and Height
            // swapped.
            if (Configuration.Landscape)
            {
                if (Configuration.PaperCenterHorizontal && Configuration.PaperCenterVertical)
                {
                    // In landscape PaperSize.Height is the page width. For A4 (827 x 1169) with
                    // margins of 39 each, the free width halves to (1169 - 78) / 2 = 545 before
                    // half the scaled image is subtracted.
                    float xCenter = (pDoc.DefaultPageSettings.PaperSize.Height - x) / 2 - (float)(width * printZoom / 2);
                    float yCenter = (pDoc.DefaultPageSettings.PaperSize.Width - y) / 2 - (float)(height * printZoom / 2);
                    e.Graphics.DrawImage(img, xCenter + left, yCenter + top, (float)(width * printZoom), (float)(height * printZoom));
                }
                else if (Configuration.PaperCenterHorizontal)
                {
                    // Only x is centred. The image's top stays at the top margin.
                    float xCenter = (pDoc.DefaultPageSettings.PaperSize.Height - x) / 2 - (float)(width * printZoom / 2);
                    e.Graphics.DrawImage(img, xCenter + left, top, (float)(width * printZoom), (float)(height * printZoom));
                }
                else if (Configuration.PaperCenterVertical)
                {
                    // Only y is centred, with the paper width serving as the page height in
                    // landscape.
                    float yCenter = (pDoc.DefaultPageSettings.PaperSize.Width - y) / 2 - (float)(height * printZoom / 2);
                    e.Graphics.DrawImage(img, left, yCenter + top, (float)(width * printZoom), (float)(height * printZoom));
                }
                else
                {
                    // No centring: the image's top-left corner sits at the left and top margins.
                    e.Graphics.DrawImage(img, left, top, (float)(width * printZoom), (float)(height * printZoom));
                }
            }
            else
            {
                if (Configuration.PaperCenterHorizontal && Configuration.PaperCenterVertical)
                {
                    // Centring splits the free space inside the margins evenly, then shifts by the
                    // left or top margin. Example: A4 portrait is 827 wide, with margins of 39
                    // each and an image 400 wide at 100%. Integer division gives (827 - 78) / 2 =
                    // 374, then 374 - 200 = 174, and the image is drawn at 174 + 39 = 213.
                    float xCenter = (pDoc.DefaultPageSettings.PaperSize.Width - x) / 2 - (float)(width * printZoom / 2);
                    float yCenter = (pDoc.DefaultPageSettings.PaperSize.Height - y) / 2 - (float)(height * printZoom / 2);
                    e.Graphics.DrawImage(img, xCenter + left, yCenter + top, (float)(width * printZoom), (float)(height * printZoom));
                }
                else if (Configuration.PaperCenterHorizontal)
                {
                    // Portrait horizontal centring uses the paper width directly. y stays at the
                    // top margin.
                    float xCenter = (pDoc.DefaultPageSettings.PaperSize.Width - x) / 2 - (float)(width * printZoom / 2);
                    e.Graphics.DrawImage(img, xCenter + left, top, (float)(width * printZoom), (float)(height * printZoom));
                }
                else if (Configuration.PaperCenterVertical)
                {
                    // Portrait vertical centring uses the paper height, and the image stays at the
                    // left margin.
                    float yCenter = (pDoc.DefaultPageSettings.PaperSize.Height - y) / 2 - (float)(height * printZoom / 2);
                    e.Graphics.DrawImage(img, left, yCenter + top, (float)(width * printZoom), (float)(height * printZoom));
                }
                else
                {
                    // Same uncentred placement as in landscape, because no paper dimension is
                    // involved.
                    e.Graphics.DrawImage(img, left, top, (float)(width * printZoom), (float)(height * printZoom));
                }
            }

           

        }


        // 밀리미터를 퍼센트 인치로 변형 
        private int mmToPercentInch(float mm)
        {
            // 25.4 mm is 100 hundredths of an inch, so 10 mm = round(39.37) = 39.
            return (int)Math.Round(mm * 100.0f / 25.4); // 100% 인치 
        }

        // 이미지의 픽셀값을 퍼센트 인치로 변환 
        private int PixcelToPercentInch(float pixcel, float resolution)
        {
            // resolution = 이미지의 해상도.  
            try
            {
                // Image length in hundredths of an inch comes from the pixel count and the image
                // dpi: 1200 px at 96 dpi is 12.5 in, or 1250.
                return (int)Math.Round((pixcel / resolution) * 100.0f);  //100% 인치  
            }
            catch (Exception)
            {
                throw;
            }
        }

        
        #endregion


        #region Direction
        /// <summary>
        /// Empty. With AutoCheck off, direction changes are handled in the Click handlers, and the
        /// Landscape setter detaches this handler while it sets the buttons.
        /// </summary>
        private void rbDirVertical_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void rbDirHorizontal_CheckedChanged(object sender, EventArgs e)
        {
          
        }

        private void rbDirVertical_Click(object sender, EventArgs e)
        {
            // AutoCheck is off on both direction buttons, so this handler sets the state itself.
            // It selects portrait and copies it into ps.
            Landscape = false;
            ps.Landscape = Landscape;
        }

        /// <summary>
        /// Counterpart of rbDirVertical_Click for landscape. Changing orientation does not run the
        /// zoom clamp again, so the stored zoom stays as it is.
        /// </summary>
        private void rbDirHorizontal_Click(object sender, EventArgs e)
        {
            Landscape = true;
            ps.Landscape = Landscape;
        }
        #endregion Direction
        #region Zoom

        /// <summary>
        /// Empty, and detached by the PrintZoom setter during its updates.
        /// </summary>
        private void rbMagnification_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Empty. With AutoCheck off, a click here leaves the mode unchanged, and only
        /// rbSetPage_Click switches it.
        /// </summary>
        private void rbMagnification_Click(object sender, EventArgs e)
        {
            
        }

        private void rbSetPage_CheckedChanged(object sender, EventArgs e)
        {
           
        }
        private void rbSetPage_Click(object sender, EventArgs e)
        {
            // rbSetPage also has AutoCheck off, so this click inverts the mode itself.
            PrintZoom = !PrintZoom;
        }
        /// <summary>
        /// Stored straight into Configuration and not into ps. pDoc_PrintPage reads the flag at
        /// draw time.
        /// </summary>
        private void ckCenterHorizontal_CheckedChanged(object sender, EventArgs e)
        {
            Configuration.PaperCenterHorizontal = ckCenterHorizontal.Checked;
        }

        /// <summary>
        /// Counterpart for vertical centring. pDoc_PrintPage picks one of four placements from the
        /// two flags.
        /// </summary>
        private void ckCenterVertical_CheckedChanged(object sender, EventArgs e)
        {
            Configuration.PaperCenterVertical = ckCenterVertical.Checked;
        }

        private void cbPaperSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Configuration.PageIndex and ps.PaperSize are kept pointing at the same entry of
            // Configuration.PaperSizes.
            Configuration.PageIndex = cbPaperSize.SelectedIndex;
            ps.PaperSize = Configuration.PaperSizes[Configuration.PageIndex];
        }

        private void txtLeft_EditValueChanged(object sender, EventArgs e)
        {
            // Text that is empty or not a whole number is ignored until a whole number is entered.
            int value;
            if (!int.TryParse(Convert.ToString(txtLeft.EditValue), out value))
                return;
            // The only check is the parse, so any whole number, including a negative one, is
            // stored.
            Configuration.MarginLeft = value;
            ps.Margins.Left = Configuration.MarginLeft;
        }

        /// <summary>
        /// Same parse-then-store steps as txtLeft_EditValueChanged, applied to the top margin.
        /// </summary>
        private void txtTop_EditValueChanged(object sender, EventArgs e)
        {
            int value;
            if (!int.TryParse(Convert.ToString(txtTop.EditValue), out value))
                return;
            Configuration.MarginTop = value;
            ps.Margins.Top = Configuration.MarginTop;
        }

        /// <summary>
        /// Same steps for the right margin. A non-numeric entry leaves both Configuration and ps
        /// unchanged.
        /// </summary>
        private void txtRight_EditValueChanged(object sender, EventArgs e)
        {
            int value;
            if (!int.TryParse(Convert.ToString(txtRight.EditValue), out value))
                return;
            Configuration.MarginRight = value;
            ps.Margins.Right = Configuration.MarginRight;
        }

        /// <summary>
        /// Same steps for the bottom margin.
        /// </summary>
        private void txtBottom_EditValueChanged(object sender, EventArgs e)
        {
            int value;
            if (!int.TryParse(Convert.ToString(txtBottom.EditValue), out value))
                return;
            Configuration.MarginBottom = value;
            ps.Margins.Bottom  = Configuration.MarginBottom;
        }
        /// <summary>
        /// Values cancelled in txtZoom_EditValueChanging do not arrive here, so the value stored is
        /// the accepted one or the clamped replacement.
        /// </summary>
        private void txtZoom_EditValueChanged(object sender, EventArgs e)
        {  
            Configuration.PrintZoomValue = Convert.ToInt32(txtZoom.EditValue);
        }

        /// <summary>
        /// Runs before the editor accepts a new zoom percentage. It rejects bad input and replaces
        /// a value that would overflow the page.
        /// </summary>
        private void txtZoom_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                // Non-numeric, zero and negative values are rejected by cancelling the change,
                // which leaves the previous zoom in place.
                if (Convert.ToInt32(e.NewValue) <= 0)
                {
                    e.Cancel = true;
                    return;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                double printZoom = 1.0f;
                printZoom = (Convert.ToInt32(e.NewValue) / 100.0);
                double baseZoom = Convert.ToInt32(e.NewValue) / 100;

                // Paper size comes from ps, so cbPaperSize must already have set it.
                float paperWidth = ps.PaperSize.Width;
                float paperHeight = ps.PaperSize.Height;

                // Margins are taken from Configuration and converted from millimetres, as in
                // pDoc_PrintPage, so the clamp and the drawing measure the same lengths.
                int left = mmToPercentInch(Configuration.MarginLeft);
                int right = mmToPercentInch(Configuration.MarginRight);
                int top = mmToPercentInch(Configuration.MarginTop);
                int bottom = mmToPercentInch(Configuration.MarginBottom);

                int x = left + right;
                int y = top + bottom;
                int width = PixcelToPercentInch(img.Width, img.HorizontalResolution);
                int height = PixcelToPercentInch(img.Height, img.VerticalResolution);

                // PaperSize keeps its portrait dimensions, so in landscape the page width is the
                // paper height and the page height is the paper width.
                if (ps.Landscape)
                {
                    paperWidth = ps.PaperSize.Height;
                    paperHeight = ps.PaperSize.Width;
                }

                // Width is checked first, and height is tested only when the width fits. Either
                // way the edit is cancelled and a new EditValue is set, which re-enters this
                // handler with a value that fits. Example: paper 827 wide, margins 39 + 39, image
                // 1000 wide: (827 - 78) / 1000 * 100 = 74.9, truncated to 74.
                if (width * printZoom + x > paperWidth)
                {
                    baseZoom = (paperWidth - x) / width * 100.0f;
                    e.Cancel = true;
                    // If the margins leave no room, the truncated result is zero or less. The
                    // re-entered handler then cancels it too, and the previous zoom stays.
                    txtZoom.EditValue = Convert.ToInt32(Math.Truncate(baseZoom));
                }
                else if (height * printZoom + y > paperHeight)
                {
                    // Example: paper 1169 high, margins 39 + 39, image 1500 high gives (1169 - 78)
                    // / 1500 * 100 = 72.7, which is stored as 72.
                    baseZoom = (paperHeight - y) / height * 100.0f;
                    txtZoom.EditValue = Convert.ToInt32(Math.Truncate(baseZoom));
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                // Any conversion failure is caught here and cancels the edit, including a clamped
                // result outside the Int32 range.
                e.Cancel = true;
            }
        }
        #endregion Zoom

        /// <summary>
        /// Closes the form with DialogResult.Cancel. Settings that the handlers already wrote to
        /// Configuration stay written.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Prints straight away with no printer dialog, using the same setup as the preview. The
        /// form stays open afterwards.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            pDoc.DefaultPageSettings = ps;
            // Detaching first keeps a single pDoc_PrintPage subscription, even after earlier
            // preview or print clicks.
            pDoc.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(pDoc_PrintPage);
            pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pDoc_PrintPage);
            pDoc.Print();
        }
        #endregion Control Event

        #region Generic member

        /// <summary>
        /// Only components and the base form are released here. img, pDoc and ps are not disposed
        /// by this override.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. The margin boxes start at 10 and the zoom box at 100. These values are
        /// assigned before the handlers are attached, so the defaults raise no handler, and all
        /// four radio buttons have AutoCheck off.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lbPage = new DevExpress.XtraEditors.LabelControl();
            this.txtFitSecond = new DevExpress.XtraEditors.TextEdit();
            this.txtFitFirst = new DevExpress.XtraEditors.TextEdit();
            this.txtBottom = new DevExpress.XtraEditors.TextEdit();
            this.txtTop = new DevExpress.XtraEditors.TextEdit();
            this.txtRight = new DevExpress.XtraEditors.TextEdit();
            this.txtLeft = new DevExpress.XtraEditors.TextEdit();
            this.rbDirHorizontal = new System.Windows.Forms.RadioButton();
            this.rbDirVertical = new System.Windows.Forms.RadioButton();
            this.cbPaperSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreView = new DevExpress.XtraEditors.SimpleButton();
            this.lbNormalPage = new DevExpress.XtraEditors.LabelControl();
            this.txtZoom = new DevExpress.XtraEditors.TextEdit();
            this.rbSetPage = new System.Windows.Forms.RadioButton();
            this.rbMagnification = new System.Windows.Forms.RadioButton();
            this.ckCenterVertical = new DevExpress.XtraEditors.CheckEdit();
            this.ckCenterHorizontal = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgCenter = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgPaperSize = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciPaperSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgDirection = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgMargin = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciLeft = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRight = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBottom = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTop = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSizeControl = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciZoom = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNormalPage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciX = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFitSecond.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFitFirst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBottom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPaperSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZoom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckCenterVertical.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckCenterHorizontal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPaperSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPaperSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSizeControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNormalPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lbPage);
            this.layoutControl1.Controls.Add(this.txtFitSecond);
            this.layoutControl1.Controls.Add(this.txtFitFirst);
            this.layoutControl1.Controls.Add(this.txtBottom);
            this.layoutControl1.Controls.Add(this.txtTop);
            this.layoutControl1.Controls.Add(this.txtRight);
            this.layoutControl1.Controls.Add(this.txtLeft);
            this.layoutControl1.Controls.Add(this.rbDirHorizontal);
            this.layoutControl1.Controls.Add(this.rbDirVertical);
            this.layoutControl1.Controls.Add(this.cbPaperSize);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.btnPrint);
            this.layoutControl1.Controls.Add(this.btnPreView);
            this.layoutControl1.Controls.Add(this.lbNormalPage);
            this.layoutControl1.Controls.Add(this.txtZoom);
            this.layoutControl1.Controls.Add(this.rbSetPage);
            this.layoutControl1.Controls.Add(this.rbMagnification);
            this.layoutControl1.Controls.Add(this.ckCenterVertical);
            this.layoutControl1.Controls.Add(this.ckCenterHorizontal);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(452, 246);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lbPage
            // 
            this.lbPage.Location = new System.Drawing.Point(381, 185);
            this.lbPage.Name = "lbPage";
            this.lbPage.Size = new System.Drawing.Size(66, 25);
            this.lbPage.StyleController = this.layoutControl1;
            this.lbPage.TabIndex = 30;
            this.lbPage.Text = "페이지";
            // 
            // txtFitSecond
            // 
            this.txtFitSecond.Location = new System.Drawing.Point(314, 185);
            this.txtFitSecond.Name = "txtFitSecond";
            this.txtFitSecond.Size = new System.Drawing.Size(63, 20);
            this.txtFitSecond.StyleController = this.layoutControl1;
            this.txtFitSecond.TabIndex = 29;
            // 
            // txtFitFirst
            // 
            this.txtFitFirst.Location = new System.Drawing.Point(227, 185);
            this.txtFitFirst.Name = "txtFitFirst";
            this.txtFitFirst.Size = new System.Drawing.Size(50, 20);
            this.txtFitFirst.StyleController = this.layoutControl1;
            this.txtFitFirst.TabIndex = 28;
            // 
            // txtBottom
            // 
            this.txtBottom.EditValue = 10;
            this.txtBottom.Location = new System.Drawing.Point(313, 102);
            this.txtBottom.Name = "txtBottom";
            this.txtBottom.Size = new System.Drawing.Size(134, 20);
            this.txtBottom.StyleController = this.layoutControl1;
            this.txtBottom.TabIndex = 27;
            this.txtBottom.EditValueChanged += new System.EventHandler(this.txtBottom_EditValueChanged);
            // 
            // txtTop
            // 
            this.txtTop.EditValue = 10;
            this.txtTop.Location = new System.Drawing.Point(313, 73);
            this.txtTop.Name = "txtTop";
            this.txtTop.Size = new System.Drawing.Size(134, 20);
            this.txtTop.StyleController = this.layoutControl1;
            this.txtTop.TabIndex = 26;
            this.txtTop.EditValueChanged += new System.EventHandler(this.txtTop_EditValueChanged);
            // 
            // txtRight
            // 
            this.txtRight.EditValue = 10;
            this.txtRight.Location = new System.Drawing.Point(143, 102);
            this.txtRight.Name = "txtRight";
            this.txtRight.Size = new System.Drawing.Size(133, 20);
            this.txtRight.StyleController = this.layoutControl1;
            this.txtRight.TabIndex = 25;
            this.txtRight.EditValueChanged += new System.EventHandler(this.txtRight_EditValueChanged);
            // 
            // txtLeft
            // 
            this.txtLeft.EditValue = 10;
            this.txtLeft.Location = new System.Drawing.Point(143, 73);
            this.txtLeft.Name = "txtLeft";
            this.txtLeft.Size = new System.Drawing.Size(133, 20);
            this.txtLeft.StyleController = this.layoutControl1;
            this.txtLeft.TabIndex = 24;
            this.txtLeft.EditValueChanged += new System.EventHandler(this.txtLeft_EditValueChanged);
            // 
            // rbDirHorizontal
            // 
            this.rbDirHorizontal.AutoCheck = false;
            this.rbDirHorizontal.Location = new System.Drawing.Point(10, 102);
            this.rbDirHorizontal.Name = "rbDirHorizontal";
            this.rbDirHorizontal.Size = new System.Drawing.Size(85, 25);
            this.rbDirHorizontal.TabIndex = 23;
            this.rbDirHorizontal.TabStop = true;
            this.rbDirHorizontal.Text = "가로";
            this.rbDirHorizontal.UseVisualStyleBackColor = true;
            this.rbDirHorizontal.CheckedChanged += new System.EventHandler(this.rbDirHorizontal_CheckedChanged);
            this.rbDirHorizontal.Click += new System.EventHandler(this.rbDirHorizontal_Click);
            // 
            // rbDirVertical
            // 
            this.rbDirVertical.AutoCheck = false;
            this.rbDirVertical.Location = new System.Drawing.Point(10, 73);
            this.rbDirVertical.Name = "rbDirVertical";
            this.rbDirVertical.Size = new System.Drawing.Size(85, 25);
            this.rbDirVertical.TabIndex = 22;
            this.rbDirVertical.TabStop = true;
            this.rbDirVertical.Text = "세로";
            this.rbDirVertical.UseVisualStyleBackColor = true;
            this.rbDirVertical.CheckedChanged += new System.EventHandler(this.rbDirVertical_CheckedChanged);
            this.rbDirVertical.Click += new System.EventHandler(this.rbDirVertical_Click);
            // 
            // cbPaperSize
            // 
            this.cbPaperSize.Location = new System.Drawing.Point(43, 24);
            this.cbPaperSize.Name = "cbPaperSize";
            this.cbPaperSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPaperSize.Size = new System.Drawing.Size(404, 20);
            this.cbPaperSize.StyleController = this.layoutControl1;
            this.cbPaperSize.TabIndex = 21;
            this.cbPaperSize.SelectedIndexChanged += new System.EventHandler(this.cbPaperSize_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(379, 217);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 22);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(304, 217);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(71, 22);
            this.btnPrint.StyleController = this.layoutControl1;
            this.btnPrint.TabIndex = 19;
            this.btnPrint.Text = "인쇄";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPreView
            // 
            this.btnPreView.Location = new System.Drawing.Point(229, 217);
            this.btnPreView.Name = "btnPreView";
            this.btnPreView.Size = new System.Drawing.Size(71, 22);
            this.btnPreView.StyleController = this.layoutControl1;
            this.btnPreView.TabIndex = 18;
            this.btnPreView.Text = "미리보기";
            this.btnPreView.Click += new System.EventHandler(this.btnPreView_Click);
            // 
            // lbNormalPage
            // 
            this.lbNormalPage.Location = new System.Drawing.Point(331, 156);
            this.lbNormalPage.Name = "lbNormalPage";
            this.lbNormalPage.Size = new System.Drawing.Size(116, 25);
            this.lbNormalPage.StyleController = this.layoutControl1;
            this.lbNormalPage.TabIndex = 15;
            this.lbNormalPage.Text = "% 보통크기";
            // 
            // txtZoom
            // 
            this.txtZoom.EditValue = 100;
            this.txtZoom.Location = new System.Drawing.Point(227, 156);
            this.txtZoom.Name = "txtZoom";
            this.txtZoom.Size = new System.Drawing.Size(100, 20);
            this.txtZoom.StyleController = this.layoutControl1;
            this.txtZoom.TabIndex = 14;
            this.txtZoom.EditValueChanged += new System.EventHandler(this.txtZoom_EditValueChanged);
            this.txtZoom.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtZoom_EditValueChanging);
            // 
            // rbSetPage
            // 
            this.rbSetPage.AutoCheck = false;
            this.rbSetPage.Location = new System.Drawing.Point(110, 185);
            this.rbSetPage.Name = "rbSetPage";
            this.rbSetPage.Size = new System.Drawing.Size(113, 25);
            this.rbSetPage.TabIndex = 13;
            this.rbSetPage.TabStop = true;
            this.rbSetPage.Text = "맞춤 크기";
            this.rbSetPage.UseVisualStyleBackColor = true;
            this.rbSetPage.CheckedChanged += new System.EventHandler(this.rbSetPage_CheckedChanged);
            this.rbSetPage.Click += new System.EventHandler(this.rbSetPage_Click);
            // 
            // rbMagnification
            // 
            this.rbMagnification.AutoCheck = false;
            this.rbMagnification.Location = new System.Drawing.Point(110, 156);
            this.rbMagnification.Name = "rbMagnification";
            this.rbMagnification.Size = new System.Drawing.Size(113, 25);
            this.rbMagnification.TabIndex = 12;
            this.rbMagnification.TabStop = true;
            this.rbMagnification.Text = "배율";
            this.rbMagnification.UseVisualStyleBackColor = true;
            this.rbMagnification.CheckedChanged += new System.EventHandler(this.rbMagnification_CheckedChanged);
            this.rbMagnification.Click += new System.EventHandler(this.rbMagnification_Click);
            // 
            // ckCenterVertical
            // 
            this.ckCenterVertical.Location = new System.Drawing.Point(10, 185);
            this.ckCenterVertical.Name = "ckCenterVertical";
            this.ckCenterVertical.Properties.Caption = "세로";
            this.ckCenterVertical.Size = new System.Drawing.Size(85, 19);
            this.ckCenterVertical.StyleController = this.layoutControl1;
            this.ckCenterVertical.TabIndex = 11;
            this.ckCenterVertical.CheckedChanged += new System.EventHandler(this.ckCenterVertical_CheckedChanged);
            // 
            // ckCenterHorizontal
            // 
            this.ckCenterHorizontal.Location = new System.Drawing.Point(10, 156);
            this.ckCenterHorizontal.Name = "ckCenterHorizontal";
            this.ckCenterHorizontal.Properties.Caption = "가로";
            this.ckCenterHorizontal.Size = new System.Drawing.Size(85, 19);
            this.ckCenterHorizontal.StyleController = this.layoutControl1;
            this.ckCenterHorizontal.TabIndex = 10;
            this.ckCenterHorizontal.CheckedChanged += new System.EventHandler(this.ckCenterHorizontal_CheckedChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgCenter,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.lcgPaperSize,
            this.lcgDirection,
            this.lcgMargin,
            this.lciSizeControl});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(452, 246);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcgCenter
            // 
            this.lcgCenter.CustomizationFormText = "가운데";
            this.lcgCenter.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem7});
            this.lcgCenter.Location = new System.Drawing.Point(0, 132);
            this.lcgCenter.Name = "lcgCenter";
            this.lcgCenter.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.lcgCenter.Size = new System.Drawing.Size(100, 83);
            this.lcgCenter.Text = "가운데";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ckCenterVertical;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(86, 29);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(89, 29);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ckCenterHorizontal;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(86, 29);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(89, 29);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 215);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(227, 31);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnPreView;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(227, 215);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(75, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(75, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(75, 31);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnPrint;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(302, 215);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(75, 26);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(75, 26);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(75, 31);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btnCancel;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(377, 215);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(75, 26);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(75, 26);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(75, 31);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // lcgPaperSize
            // 
            this.lcgPaperSize.CustomizationFormText = "용지";
            this.lcgPaperSize.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciPaperSize});
            this.lcgPaperSize.Location = new System.Drawing.Point(0, 0);
            this.lcgPaperSize.Name = "lcgPaperSize";
            this.lcgPaperSize.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.lcgPaperSize.Size = new System.Drawing.Size(452, 49);
            this.lcgPaperSize.Text = "용지";
            // 
            // lciPaperSize
            // 
            this.lciPaperSize.Control = this.cbPaperSize;
            this.lciPaperSize.CustomizationFormText = "크기 :";
            this.lciPaperSize.Location = new System.Drawing.Point(0, 0);
            this.lciPaperSize.Name = "lciPaperSize";
            this.lciPaperSize.Size = new System.Drawing.Size(441, 24);
            this.lciPaperSize.Text = "크기 :";
            this.lciPaperSize.TextSize = new System.Drawing.Size(30, 14);
            // 
            // lcgDirection
            // 
            this.lcgDirection.CustomizationFormText = "방향";
            this.lcgDirection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem3});
            this.lcgDirection.Location = new System.Drawing.Point(0, 49);
            this.lcgDirection.Name = "lcgDirection";
            this.lcgDirection.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.lcgDirection.Size = new System.Drawing.Size(100, 83);
            this.lcgDirection.Text = "방향";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.rbDirHorizontal;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(89, 29);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.rbDirVertical;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(89, 29);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lcgMargin
            // 
            this.lcgMargin.CustomizationFormText = "여백";
            this.lcgMargin.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciLeft,
            this.lciRight,
            this.lciBottom,
            this.lciTop});
            this.lcgMargin.Location = new System.Drawing.Point(100, 49);
            this.lcgMargin.Name = "lcgMargin";
            this.lcgMargin.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.lcgMargin.Size = new System.Drawing.Size(352, 83);
            this.lcgMargin.Text = "여백";
            // 
            // lciLeft
            // 
            this.lciLeft.Control = this.txtLeft;
            this.lciLeft.CustomizationFormText = "왼쪽";
            this.lciLeft.Location = new System.Drawing.Point(0, 0);
            this.lciLeft.MaxSize = new System.Drawing.Size(0, 29);
            this.lciLeft.MinSize = new System.Drawing.Size(169, 29);
            this.lciLeft.Name = "lciLeft";
            this.lciLeft.Size = new System.Drawing.Size(170, 29);
            this.lciLeft.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciLeft.Text = "왼쪽";
            this.lciLeft.TextSize = new System.Drawing.Size(30, 14);
            // 
            // lciRight
            // 
            this.lciRight.Control = this.txtRight;
            this.lciRight.CustomizationFormText = "오른쪽";
            this.lciRight.Location = new System.Drawing.Point(0, 29);
            this.lciRight.MaxSize = new System.Drawing.Size(0, 29);
            this.lciRight.MinSize = new System.Drawing.Size(169, 29);
            this.lciRight.Name = "lciRight";
            this.lciRight.Size = new System.Drawing.Size(170, 29);
            this.lciRight.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRight.Text = "오른쪽";
            this.lciRight.TextSize = new System.Drawing.Size(30, 14);
            // 
            // lciBottom
            // 
            this.lciBottom.Control = this.txtBottom;
            this.lciBottom.CustomizationFormText = "아래쪽";
            this.lciBottom.Location = new System.Drawing.Point(170, 29);
            this.lciBottom.MaxSize = new System.Drawing.Size(0, 29);
            this.lciBottom.MinSize = new System.Drawing.Size(169, 29);
            this.lciBottom.Name = "lciBottom";
            this.lciBottom.Size = new System.Drawing.Size(171, 29);
            this.lciBottom.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciBottom.Text = "아래쪽";
            this.lciBottom.TextSize = new System.Drawing.Size(30, 14);
            // 
            // lciTop
            // 
            this.lciTop.Control = this.txtTop;
            this.lciTop.CustomizationFormText = "위쪽";
            this.lciTop.Location = new System.Drawing.Point(170, 0);
            this.lciTop.MaxSize = new System.Drawing.Size(0, 29);
            this.lciTop.MinSize = new System.Drawing.Size(169, 29);
            this.lciTop.Name = "lciTop";
            this.lciTop.Size = new System.Drawing.Size(171, 29);
            this.lciTop.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTop.Text = "위쪽";
            this.lciTop.TextSize = new System.Drawing.Size(30, 14);
            // 
            // lciSizeControl
            // 
            this.lciSizeControl.CustomizationFormText = "크기 조정";
            this.lciSizeControl.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.lciZoom,
            this.lciNormalPage,
            this.layoutControlItem10,
            this.layoutControlItem1,
            this.lciX,
            this.layoutControlItem5});
            this.lciSizeControl.Location = new System.Drawing.Point(100, 132);
            this.lciSizeControl.Name = "lciSizeControl";
            this.lciSizeControl.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.lciSizeControl.Size = new System.Drawing.Size(352, 83);
            this.lciSizeControl.Text = "크기 조정";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.rbMagnification;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(117, 29);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // lciZoom
            // 
            this.lciZoom.Control = this.txtZoom;
            this.lciZoom.CustomizationFormText = "lciZoom";
            this.lciZoom.Location = new System.Drawing.Point(117, 0);
            this.lciZoom.Name = "lciZoom";
            this.lciZoom.Size = new System.Drawing.Size(104, 29);
            this.lciZoom.TextSize = new System.Drawing.Size(0, 0);
            this.lciZoom.TextVisible = false;
            // 
            // lciNormalPage
            // 
            this.lciNormalPage.Control = this.lbNormalPage;
            this.lciNormalPage.CustomizationFormText = "lciNormalPage";
            this.lciNormalPage.Location = new System.Drawing.Point(221, 0);
            this.lciNormalPage.MaxSize = new System.Drawing.Size(120, 29);
            this.lciNormalPage.MinSize = new System.Drawing.Size(120, 29);
            this.lciNormalPage.Name = "lciNormalPage";
            this.lciNormalPage.Size = new System.Drawing.Size(120, 29);
            this.lciNormalPage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNormalPage.TextSize = new System.Drawing.Size(0, 0);
            this.lciNormalPage.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.rbSetPage;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(117, 29);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtFitFirst;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(117, 29);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(54, 29);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciX
            // 
            this.lciX.Control = this.txtFitSecond;
            this.lciX.CustomizationFormText = "X";
            this.lciX.Location = new System.Drawing.Point(171, 29);
            this.lciX.Name = "lciX";
            this.lciX.Size = new System.Drawing.Size(100, 29);
            this.lciX.Text = "X";
            this.lciX.TextSize = new System.Drawing.Size(30, 14);
            this.lciX.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lbPage;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(271, 29);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(120, 29);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(70, 29);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(70, 29);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // frmPrintSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 246);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmPrintSetting";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "인쇄 옵션";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFitSecond.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFitFirst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBottom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPaperSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZoom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckCenterVertical.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckCenterHorizontal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgPaperSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPaperSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSizeControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNormalPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

/*
 * Shows a borderless, centered splash window whose size and background image depend on the
 * configured product type, customization and language. On load it fades in and then starts a
 * timer; the first tick stops the timer, fades the window out and closes it. setTimer sets that
 * timer's interval and so decides how long the splash stays fully visible.
 */
namespace Jalrirel.VIZZARD
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using Jalrirel.VIZZARD.Util;

    public class SplashForm : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private Timer timer;

        public SplashForm()
        {
            InitializeComponent();

            this.Cursor = Cursors.AppStarting;

            // VELRAREN_SHIP on DAView and every non-DAView product use the square 768x768 layout;
            // other DAView builds use 502x279, the same as the designer ClientSize.
            if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
            {
                if (Configuration.CustomizeFeature == CustomizeFeatures.VELRAREN_SHIP)
                {
                    this.Size = new Size(768, 768);
                }
                else
                {
                    this.Size = new Size(502, 279);
                }
            }
            else
            {
                this.Size = new Size(768, 768);
            }
        }

        /// <summary>
        /// Paints the whole background with the splash image stretched to the current form size
        /// instead of the default fill; the image file is read from ApplicationRunPath on every
        /// paint.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            string path = string.Empty;

            if (Configuration.ProductMajorType == ProductMajorTypes.DAView)
            {
                if (Configuration.CustomizeFeature == CustomizeFeatures.VELRAREN_SHIP)
                {
                    path = string.Format(@"{0}\{1}", Configuration.ApplicationRunPath, "Image_Splash_Jalrirel.png");
                }
                else
                {
                    // Korean gets its own image; English and every other language use the English
                    // image.
                    if (Configuration.GetLanguageType() == LanguageType.KOREAN)
                    {
                        path = string.Format(@"{0}\{1}", Configuration.ApplicationRunPath, "Image_Splash_Elmebex_Ocean.png");
                    }
                    else if (Configuration.GetLanguageType() == LanguageType.ENGLISH)
                    {
                        path = string.Format(@"{0}\{1}", Configuration.ApplicationRunPath, "Image_Splash_Elmebex_Ocean_En.png");
                    }
                    else 
                    {
                        path = string.Format(@"{0}\{1}", Configuration.ApplicationRunPath, "Image_Splash_Elmebex_Ocean_En.png");
                    }
                }
            }
            else
            {
                path = string.Format(@"{0}\{1}", Configuration.ApplicationRunPath, "Image_Splash_Jalrirel.png");
            }

            Graphics g = e.Graphics;
            Image i = Image.FromFile(path);
            (i as Bitmap).MakeTransparent();
            g.DrawImage(i, new Rectangle(0, 0, Width, Height));
        }
        
        /// <summary>
        /// The interval is in milliseconds; without this call the timer keeps its designer default.
        /// </summary>
        public void setTimer(int interval)
        {
            timer.Interval = interval;
        }

        private void Splash_Load(object sender, EventArgs e)
        {
            // Show and DoEvents let the window appear and paint before the fade loop, which runs
            // on the UI thread and blocks message processing until it ends.
            this.Show();
            Application.DoEvents();

            // when the window is loaded, fade in from 0 to 100%
            double d = 0.00;
            // About 21 steps of 0.05 with 1 ms sleeps, from 0 up to roughly full opacity; a value
            // that Opacity rejects is caught and skipped, so the loop always runs to the end.
            while (d < 1.05)
            {
                try
                {
                    this.Opacity = d;
                }
                catch (Exception)
                {
                }
                System.Threading.Thread.Sleep(1);
                d += .05;
            }

            Application.DoEvents();
            // The timer starts only after the fade-in, so its interval counts from the moment the
            // window is fully visible.
            timer.Enabled = true;
        }

        /// <summary>
        /// Fades from 1 down in 0.05 steps while the value stays above 0, then closes the form;
        /// like the fade-in, it blocks the UI thread.
        /// </summary>
        public void Splash_Hide()
        {
            for (double d = 1; d > 0; d -= .05)
            {
                this.Opacity = d;
                System.Threading.Thread.Sleep(1);
            }

            this.Close();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Stopped first, so no further tick fires while the form fades out and closes.
            timer.Stop();

            Splash_Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // Splash
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.ClientSize = new System.Drawing.Size(502, 279);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.Name = "SplashForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Splash";
            this.Load += new System.EventHandler(this.Splash_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

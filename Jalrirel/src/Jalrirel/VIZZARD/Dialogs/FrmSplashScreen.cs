/*
 * Start-up splash form driven through SplashScreenManager. Each command that reaches
 * ProcessCommand either moves the progress bar or replaces the step text below the title. The X
 * button closes the form and then raises the static OnKillProcess event with true. Progress values
 * are clamped into the bar's 0–100 range, so an out-of-range percent never throws.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace Jalrirel.VIZZARD.Dialogs
{
    /// <summary>
    /// The start splash. FrmMain shows it through SplashScreenManager and sends it the progress
    /// (percent) and the description of each start-up step; closing it asks the program to end.
    /// </summary>
    public class FrmSplashScreen : SplashScreen
    {
        /// <summary>
        /// Commands that SplashScreenManager.SendCommand passes to the splash.
        /// </summary>
        public enum SplashScreenCommand
        {
            SetProgress,
            SetDescription
        }

        /// <summary>
        /// Raised when the user closes the splash during start-up; the argument is true.
        /// </summary>
        public static event Action<bool> OnKillProcess;

        private Label lbTitle;
        private Label lbDescription;
        private ProgressBar progressBar;
        private Button btnClose;

        public FrmSplashScreen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every command goes to the base first; only SplashScreenCommand values are handled here,
        /// and commands of other enum types end at the base call.
        /// </summary>
        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);

            if (!(cmd is SplashScreenCommand)) return;

            switch ((SplashScreenCommand)cmd)
            {
                case SplashScreenCommand.SetProgress:
                    int percent = Convert.ToInt32(arg);
                    // Clamped because ProgressBar.Value throws outside Minimum..Maximum; with the
                    // 0–100 bar, 120 becomes 100 and -5 becomes 0.
                    this.progressBar.Value = Math.Max(this.progressBar.Minimum, Math.Min(this.progressBar.Maximum, percent));
                    break;
                case SplashScreenCommand.SetDescription:
                    this.lbDescription.Text = Convert.ToString(arg);
                    break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            // The event is static, so it reaches every handler attached anywhere; with no handler
            // attached, only the close happens.
            if (OnKillProcess != null) OnKillProcess(true);
        }

        private void InitializeComponent()
        {
            this.lbTitle = new Label();
            this.lbDescription = new Label();
            this.progressBar = new ProgressBar();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Font = new Font("Tahoma", 20F, FontStyle.Bold);
            this.lbTitle.Location = new Point(20, 40);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new Size(420, 40);
            this.lbTitle.Text = "VIZZARD";
            this.lbTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbDescription
            // 
            this.lbDescription.Location = new Point(20, 120);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new Size(420, 18);
            this.lbDescription.Text = "Starting...";
            // 
            // progressBar
            // 
            this.progressBar.Location = new Point(20, 142);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(420, 14);
            this.progressBar.Minimum = 0;
            this.progressBar.Maximum = 100;
            // 
            // btnClose
            // 
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Location = new Point(432, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(24, 22);
            this.btnClose.TabStop = false;
            this.btnClose.Text = "X";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // FrmSplashScreen
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(460, 180);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.lbDescription);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnClose);
            this.Font = new Font("Tahoma", 9F);
            this.Name = "FrmSplashScreen";
            this.Text = "VIZZARD";
            this.ResumeLayout(false);
        }
    }
}

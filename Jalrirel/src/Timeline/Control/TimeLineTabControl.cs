/*
 * Hosts two supplied timeline controls on separate pages of a two-page tab control. The
 * constructor builds the tabs; InitControl then places one control on each page, and SetLanguage
 * replaces the built-in captions with resource strings.
 */
namespace Timeline.Control
{
    using DevExpress.XtraTab;
    using Jalrirel.VIZZARD.Util;
    using System.Windows.Forms;

    public class TimeLineTabControl : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private XtraTabControl xtraTabControl;
        private XtraTabPage xtraTabPage2;
        public XtraTabPage xtraTabPage1;

        public TimeLineTabControl()
        {
            this.components = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// Adds each control to its page without docking or sizing it here.
        /// </summary>
        public void InitControl(TimelineControl2 ctrl1, ProcessTimelineControl ctrl2)
        {
            this.xtraTabPage1.Controls.Add(ctrl1);
            this.xtraTabPage2.Controls.Add(ctrl2);
        }

        public void SetLanguage()
        {
            this.xtraTabPage1.Text = ResourceManager.GetResource("CON1346");
            this.xtraTabPage2.Text = ResourceManager.GetResource("CON1347");
        }

        /// <summary>
        /// The constructor leaves components null, so usually only base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended while the pages are configured, then resumes without forcing an
        /// immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtraTabPage2 = new XtraTabPage();
            this.xtraTabControl.BeginInit();
            this.xtraTabControl.SuspendLayout();
            base.SuspendLayout();
            this.xtraTabControl.Dock = DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl.Size = new System.Drawing.Size(0x2d4, 0x165);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(0x2ce, 0x148);
            this.xtraTabPage1.Text = "재생편집기";
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(0x2ce, 0x148);
            this.xtraTabPage2.Text = "공법편집기";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.xtraTabControl);
            base.Name = "TimeLineTabControl";
            base.Size = new System.Drawing.Size(0x2d4, 0x165);
            this.xtraTabControl.EndInit();
            this.xtraTabControl.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}

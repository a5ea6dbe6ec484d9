/*
 * A DevExpress dialog with no child controls, whose constructor runs InitializeComponent to set
 * its 415×458 client size, font-based scaling, title and centring on the parent window.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;

namespace Jalrirel.VIZZARD.Animation
{
    public class frmSimulationShape : XtraForm
    {
        private System.ComponentModel.IContainer components;

        public frmSimulationShape()
        {
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// components stays null as set in the constructor, so Dispose only passes disposing on to
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Suspending layout first lets all the size and scaling settings apply before one layout
        /// pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmSimulationShape
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 458);
            this.Name = "frmSimulationShape";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "모양";
            this.ResumeLayout(false);

        }
    }
}

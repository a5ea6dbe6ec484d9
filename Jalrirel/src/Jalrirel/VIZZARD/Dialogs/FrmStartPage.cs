/*
 * An otherwise empty form standing for the start page; its constructor tags it with the START_PAGE
 * document type.
 */
namespace Jalrirel.VIZZARD.Dialogs
{
    using DevExpress.XtraEditors;
    using PeldaNo;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FrmStartPage : XtraForm
    {
        private IContainer components = null;
        /// <summary>
        /// Public and writable; the constructor sets it to START_PAGE after InitializeComponent has
        /// run.
        /// </summary>
        public PeldaNo.DocumentTypes DocumentType;

        public FrmStartPage()
        {
            this.InitializeComponent();
            this.DocumentType = PeldaNo.DocumentTypes.START_PAGE;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            base.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "FrmStartPage";
        }
    }
}

using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD
{
    public partial class FrmMain
    {
        /// <summary>
        /// Puts the loaded language on the main window: the ribbon pages that have resource keys
        /// (the same keys the configuration panel shows them under) and the dock panels. A key the
        /// language file lacks keeps the designer's text.
        /// </summary>
        private void SetLanguage()
        {
            this.rPageHome.Text = ResourceManager.GetResource("RP0001", this.rPageHome.Text);
            this.rPageView.Text = ResourceManager.GetResource("RP0002", this.rPageView.Text);
            this.rPageSearch.Text = ResourceManager.GetResource("RP0003", this.rPageSearch.Text);
            this.rPageControl.Text = ResourceManager.GetResource("RP0004", this.rPageControl.Text);
            this.rPageMarkup.Text = ResourceManager.GetResource("RP0006", this.rPageMarkup.Text);
            this.rPageMeasure.Text = ResourceManager.GetResource("RP0007", this.rPageMeasure.Text);
            this.rPageSection.Text = ResourceManager.GetResource("RP0008", this.rPageSection.Text);
            this.rPageAnimation.Text = ResourceManager.GetResource("RP0020", this.rPageAnimation.Text);

            SetLanguageDockPanel();
        }
    }
}

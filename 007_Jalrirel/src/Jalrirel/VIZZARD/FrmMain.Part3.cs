namespace Jalrirel.VIZZARD
{
    public partial class FrmMain
    {
        /// <summary>
        /// The third part of the designer code. Every component that the other parts configure is
        /// already created in InitializeComponent and InitializeComponentPart2, so this part has
        /// nothing to create.
        /// </summary>
        private void InitializeComponentPart3()
        {
        }
    }
}

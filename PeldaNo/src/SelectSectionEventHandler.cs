/*
 * Handler signature for section selection, carrying the sender and SelectSectionEventArgs.
 */
namespace PeldaNo
{
    public delegate void SelectSectionEventHandler(object sender, SelectSectionEventArgs e);
}

/*
 * Handler signature for selected state changes, carrying SelectedStateChangedEventArgs.
 */
namespace PeldaNo
{
    public delegate void SelectedStateChangedEventHandler(object sender, SelectedStateChangedEventArgs e);
}

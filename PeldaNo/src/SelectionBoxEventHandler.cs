/*
 * Handler signature for selection box events, carrying the sender and SelectionBoxEventArgs.
 */
namespace PeldaNo
{
    public delegate void SelectionBoxEventHandler(object sender, SelectionBoxEventArgs e);
}

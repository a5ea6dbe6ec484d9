/*
 * Handler signature for mouse clicks, carrying the sender and MouseClickedEventArgs.
 */
namespace PeldaNo
{
    public delegate void MouseClickedEventHandler(object sender, MouseClickedEventArgs e);
}

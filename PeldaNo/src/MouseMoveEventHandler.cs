/*
 * Handler signature for mouse moves, carrying the sender and MouseMoveEventArgs.
 */
namespace PeldaNo
{
    public delegate void MouseMoveEventHandler(object sender, MouseMoveEventArgs e);
}

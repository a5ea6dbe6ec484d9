/*
 * Handler signature for key presses, carrying the sender and OnKeyDownEventArgs.
 */
namespace PeldaNo
{
    public delegate void OnKeyDownEventHandler(object sender, OnKeyDownEventArgs e);
}

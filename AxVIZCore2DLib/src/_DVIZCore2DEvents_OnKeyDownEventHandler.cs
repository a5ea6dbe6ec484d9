/*
 * Handler signature taking the sender and the key-down arguments object.
 */
namespace AxVIZCore2DLib
{
    public delegate void _DVIZCore2DEvents_OnKeyDownEventHandler(object sender, _DVIZCore2DEvents_OnKeyDownEvent e);
}

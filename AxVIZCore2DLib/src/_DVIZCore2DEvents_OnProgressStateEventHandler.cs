/*
 * Handler signature taking the sender and the progress-state arguments object.
 */
namespace AxVIZCore2DLib
{
    public delegate void _DVIZCore2DEvents_OnProgressStateEventHandler(object sender, _DVIZCore2DEvents_OnProgressStateEvent e);
}

/*
 * Handler signature taking the sender and the update-review arguments object.
 */
namespace AxVIZCore2DLib
{
    public delegate void _DVIZCore2DEvents_OnUpdateReviewEventHandler(object sender, _DVIZCore2DEvents_OnUpdateReviewEvent e);
}

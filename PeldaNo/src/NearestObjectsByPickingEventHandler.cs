/*
 * Handler signature for nearest objects picking, carrying its event arguments.
 */
namespace PeldaNo
{
    public delegate void NearestObjectsByPickingEventHandler(object sender, NearestObjectsByPickingEventArgs e);
}

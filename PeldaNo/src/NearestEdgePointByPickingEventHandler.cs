/*
 * Handler signature for nearest edge point picking, carrying its event arguments.
 */
namespace PeldaNo
{
    public delegate void NearestEdgePointByPickingEventHandler(object sender, NearestEdgePointByPickingEventArgs e);
}

/*
 * Handler signature for normal vector picking, carrying NormalVectorByPickingEventArgs.
 */
namespace PeldaNo
{
    public delegate void NormalVectorByPickingEventHandler(object sender, NormalVectorByPickingEventArgs e);
}

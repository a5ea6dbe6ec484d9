/*
 * Handler signature for object rotation, carrying the sender and ObjectRotatedEventArgs.
 */
namespace PeldaNo
{
    public delegate void ObjectRotatedEventHandler(object sender, ObjectRotatedEventArgs e);
}

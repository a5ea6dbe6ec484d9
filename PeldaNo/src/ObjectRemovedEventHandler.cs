/*
 * Handler signature for object removal, carrying the sender and ObjectRemovedEventArgs.
 */
namespace PeldaNo
{
    public delegate void ObjectRemovedEventHandler(object sender, ObjectRemovedEventArgs e);
}

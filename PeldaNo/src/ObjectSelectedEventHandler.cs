/*
 * Handler signature for object selection, carrying the sender and ObjectSelectedEventArgs.
 */
namespace PeldaNo
{
    public delegate void ObjectSelectedEventHandler(object sender, ObjectSelectedEventArgs e);
}

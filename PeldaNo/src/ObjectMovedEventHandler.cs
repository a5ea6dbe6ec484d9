/*
 * Handler signature for object moves, carrying the sender and ObjectMovedEventArgs.
 */
namespace PeldaNo
{
    public delegate void ObjectMovedEventHandler(object sender, ObjectMovedEventArgs e);
}

/*
 * Handler signature for a single object's visibility change, carrying its arguments.
 */
namespace PeldaNo
{
    public delegate void ObjectVisibleChangedEventHandler(object sender, ObjectVisibleChangedEventArgs e);
}

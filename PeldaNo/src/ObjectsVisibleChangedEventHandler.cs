/*
 * Handler signature for visibility changes across several objects, carrying their arguments.
 */
namespace PeldaNo
{
    public delegate void ObjectsVisibleChangedEventHandler(object sender, ObjectsVisibleChangedEventArgs e);
}

/*
 * Handler signature for object index changes, carrying ObjectIndexChangedEventArgs.
 */
namespace PeldaNo
{
    public delegate void ObjectIndexChangedEventHandler(object sender, ObjectIndexChangedEventArgs e);
}

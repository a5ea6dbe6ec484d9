/*
 * Handler signature for object expansion, carrying ObjectExpandedEventArgs.
 */
namespace PeldaNo
{
    public delegate void ObjectExpandedEventHandler(object sender, ObjectExpandedEventArgs e);
}

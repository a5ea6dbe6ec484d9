/*
 * Handler signature for model tree visibility changes, carrying ModelTreeVisibleChangedEventArgs.
 */
namespace PeldaNo
{
    public delegate void ModelTreeVisibleChangedEventHandler(object sender, ModelTreeVisibleChangedEventArgs e);
}

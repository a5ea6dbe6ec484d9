/*
 * Handler signature for projection mode changes, carrying ProjectionModeChangedEventArgs.
 */
namespace PeldaNo
{
    public delegate void ProjectionModeChangedEventHandler(object sender, ProjectionModeChangedEventArgs e);
}

/*
 * Handler signature for navigation mode changes, carrying NavigationModeChangedEventArgs.
 */
namespace PeldaNo
{
    public delegate void NavigationModeChangedEventHandler(object sender, NavigationModeChangedEventArgs e);
}

/*
 * Handler signature for tile tab changes, carrying the sender and TileTabChangedEventArgs.
 */
namespace PeldaNo
{
    public delegate void TileTabChangedEventHandler(object sender, TileTabChangedEventArgs e);
}

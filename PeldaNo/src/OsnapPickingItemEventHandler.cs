/*
 * Handler signature for snap picking, carrying the sender and OsnapPickingItemEventArgs.
 */
namespace PeldaNo
{
    public delegate void OsnapPickingItemEventHandler(object sender, OsnapPickingItemEventArgs e);
}

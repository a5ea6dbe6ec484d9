/*
 * Handler signature taking the raising object and a KeysDownEventArgs payload.
 */
namespace PeldaNo
{
    public delegate void KeysDownEventHandler(object sender, KeysDownEventArgs e);
}

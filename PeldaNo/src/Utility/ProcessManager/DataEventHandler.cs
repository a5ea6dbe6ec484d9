/*
 * Handler signature for data events, carrying the sender and DataEventArgs.
 */
namespace PeldaNo.Utility.ProcessManager
{
    public delegate void DataEventHandler(object sender, DataEventArgs e);
}

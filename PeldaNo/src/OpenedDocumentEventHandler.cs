/*
 * Handler signature for opened documents, carrying the sender and OpenedDocumentEventArgs.
 */
namespace PeldaNo
{
    public delegate void OpenedDocumentEventHandler(object sender, OpenedDocumentEventArgs e);
}

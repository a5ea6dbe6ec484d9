/*
 * Handler signature for review item selection, carrying SelectedReviewItemEventArgs.
 */
namespace PeldaNo
{
    public delegate void SelectedReviewItemEventHandler(object sender, SelectedReviewItemEventArgs e);
}

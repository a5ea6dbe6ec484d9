/*
 * Handler signature for compartment group selection, carrying SelectedCompartmentGroupEventArgs.
 */
namespace PeldaNo
{
    public delegate void SelectedCompartmentGroupEventHandler(object sender, SelectedCompartmentGroupEventArgs e);
}

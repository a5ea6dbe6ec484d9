/*
 * Handler signature for compartment selection, carrying SelectedCompartmentEventArgs.
 */
namespace PeldaNo
{
    public delegate void SelectedCompartmentEventHandler(object sender, SelectedCompartmentEventArgs e);
}

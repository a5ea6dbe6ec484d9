/*
 * Declares the delegate signature for simulation play-time event handlers.
 */
namespace PeldaNo
{
    public delegate void ANI_SimulationPlayTimeEventHandler(object sender, ANI_SimulationPlayTimeEventArgs e);


}

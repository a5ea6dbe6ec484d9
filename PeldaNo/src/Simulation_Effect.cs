/*
 * Describes a simulation effect by UID, name, description, and the names of its start shape, end
 * shape and transform. The constructor starts all six strings empty rather than null, so callers
 * can compare or concatenate them without null checks.
 */
namespace PeldaNo
{
	public class Simulation_Effect
    {
        public string UID { get; set; }                     // SimulationEffect.Id
        public string Name { get; set; }                    // SimulationEffect.Name
        public string Description { get; set; }             // SimulationEffect.Description
        public string StartShapeName { get; set; }          // SimulationEffect.StartShapeName
        public string EndShapeName { get; set; }            // SimulationEffect.EndShapeName
        public string TransformName { get; set; }           // SimulationEffect.TransformName

        public Simulation_Effect()
        {
            this.UID = string.Empty;
            this.Name = string.Empty;
            this.Description = string.Empty;
            this.StartShapeName = string.Empty;
            this.EndShapeName = string.Empty;
            this.TransformName = string.Empty;
        }
    }
}

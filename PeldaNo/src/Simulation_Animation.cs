/*
 * Stores an animation entry linked to a project and a parent by UID strings. The constructor
 * starts all text empty rather than null and Enable false.
 */
namespace PeldaNo
{
	public class Simulation_Animation
	{
		public string ProjectUID { get; set; }			// Simulation1.nProjectID
		public string UID {get; set;}					// Simulation1.nAnimationKeyID
		public string ParentUID { get; set; }					// Simulation1.ParentUID
		public string Name {get; set;}					// Simulation1.AnimationKeyName
		public bool Enable { get; set; }				// Simulation1.Enable

		public Simulation_Animation()
		{
			this.ProjectUID = string.Empty;
			this.UID = string.Empty;
			this.ParentUID = string.Empty;
			this.Name = string.Empty;
			this.Enable = false;
		}

	}

}

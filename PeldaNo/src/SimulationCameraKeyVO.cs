/*
 * Holds a camera key's ID, tick count and timeline index, with no logic.
 */
namespace PeldaNo
{	
	public class SimulationCameraKeyVO
	{
		public int ID { get; set; }
		public long Ticks { get; set; }
		public int TimeLineIndex { get; set; }
		public SimulationCameraKeyVO()
		{
		}
	}
}

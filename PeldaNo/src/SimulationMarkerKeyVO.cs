/*
 * Holds a simulation marker's ID, title and time value, with no parsing or validation.
 */
namespace PeldaNo
{
    // Simulate 기능 항목
    public class SimulationMarkerKeyVO
    {
        public int ID { get; set; }                   
        public string Title { get; set; }             
        public float Time { get; set; }                     

        public SimulationMarkerKeyVO()
        {
        }
    }
}

// Simulate 기능 항목
namespace PeldaNo
{
    /// <summary>
    /// Holds only an ID and title, with nothing parsed from a row.
    /// </summary>
    public class AnimationVO
    {
        public int ID { get; set; }                         // Simulation1.lID
        public string Title { get; set; }                   // Simulation1.szTitle

        public AnimationVO()
        {
        }
    }
}

/*
 * Carries a task ID, a translation ID and a clash type together, with no logic.
 */
namespace PeldaNo
{
    public class ClashVO
    {
        public int taskID { get; set; }
        public int translationID {get;set;}
        public CtType ctType { get; set; }
    }
}

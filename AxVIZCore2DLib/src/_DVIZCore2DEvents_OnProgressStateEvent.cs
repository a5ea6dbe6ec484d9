/*
 * Holds a progress event's step and percentage, stored as given with no range checks.
 */
namespace AxVIZCore2DLib
{
    public class _DVIZCore2DEvents_OnProgressStateEvent
    {
        public int step;

        public int percentage;

        public _DVIZCore2DEvents_OnProgressStateEvent(int step, int percentage)
        {
            this.step = step;
            this.percentage = percentage;
        }
    }
}

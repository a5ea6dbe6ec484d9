/*
 * Wraps the one short index passed with an update-review event, stored unchanged.
 */
namespace AxVIZCore2DLib
{
    public class _DVIZCore2DEvents_OnUpdateReviewEvent
    {
        public short idx;

        public _DVIZCore2DEvents_OnUpdateReviewEvent(short idx)
        {
            this.idx = idx;
        }
    }
}

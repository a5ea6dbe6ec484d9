/*
 * Bundles the arguments of a key-down event into one object: the three modifier values and the
 * character code become public, writable fields.
 */
namespace AxVIZCore2DLib
{
    public class _DVIZCore2DEvents_OnKeyDownEvent
    {
        public ushort bPressCtrl;

        public ushort bPressAlt;

        public ushort bPressShift;

        public uint nChar;

        /// <summary>
        /// Copies each argument into its same-named field, with no checks.
        /// </summary>
        public _DVIZCore2DEvents_OnKeyDownEvent(ushort bPressCtrl, ushort bPressAlt, ushort bPressShift, uint nChar)
        {
            this.bPressCtrl = bPressCtrl;
            this.bPressAlt = bPressAlt;
            this.bPressShift = bPressShift;
            this.nChar = nChar;
        }
    }
}

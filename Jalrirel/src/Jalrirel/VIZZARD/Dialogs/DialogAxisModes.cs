/*
 * Two axis modes for dialogs, Move and Rotate.
 */
namespace Jalrirel.VIZZARD.Dialogs
{
    public enum DialogAxisModes
    {
        Move,
        Rotate
    }
}

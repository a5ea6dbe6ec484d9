/*
 * Chooses snapshot size: current size 0, user size 1, or defined size 2.
 */
namespace Jalrirel.VIZZARD
{
    public enum SnapShotSize
    {
        CurrentSize,
        UserSize,
        DefineSize
    }
}

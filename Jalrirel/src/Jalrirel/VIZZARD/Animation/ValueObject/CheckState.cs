/*
 * Defines three check states: checked, unchecked and half-checked.
 */
namespace Jalrirel.VIZZARD.Animation.ValueObject
{
    public enum CheckState
    {
        Check,
        UnCheck,
        HalfCheck
    }
}

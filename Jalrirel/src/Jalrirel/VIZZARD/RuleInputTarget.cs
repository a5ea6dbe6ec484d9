/*
 * Selects one of two rule input targets, with A as 0 and B as 1.
 */
namespace Jalrirel.VIZZARD
{
    public enum RuleInputTarget
    {
        A,
        B,
    }
}

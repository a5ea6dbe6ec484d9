/*
 * Distinguishes a rule input given by node name (0) from one given by attribute (1).
 */
namespace Jalrirel.VIZZARD
{
    public enum RuleInputType
    {
        NODENAME,
        ATTRIBUTE
    }
}

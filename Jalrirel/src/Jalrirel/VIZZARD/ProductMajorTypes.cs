/*
 * Names two product major types, with VIZZARD as 0 and DAView as 1.
 */
namespace Jalrirel.VIZZARD
{
	public enum ProductMajorTypes
	{
		VIZZARD,
		DAView
	}
}

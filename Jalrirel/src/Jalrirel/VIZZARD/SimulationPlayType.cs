/*
 * Selects the simulation play type, with Schedule as 0 and Actual as 1.
 */
namespace Jalrirel.VIZZARD
{
	public enum SimulationPlayType
	{
		Schedule,
		Actual
	}
}

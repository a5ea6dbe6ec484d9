/*
 * Chooses the simulation interval unit: Percent 0, Day 1, Week 2, Month 3.
 */
namespace Jalrirel.VIZZARD
{
	public enum SimulationIntervalType
	{
		Percent,
		Day,
		Week,
		Month
	}
}

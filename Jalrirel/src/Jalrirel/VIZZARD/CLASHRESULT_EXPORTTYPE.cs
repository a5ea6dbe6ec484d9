/*
 * Selects a clash result export kind: NONE 0, CURRENT 1, ISO through ELEVATION 2 to 5.
 */
namespace Jalrirel.VIZZARD
{
	public enum CLASHRESULT_EXPORTTYPE
	{
		NONE,

		CURRENT,

		ISO,
		PLAN,
		SECTION,
		ELEVATION
	}
}

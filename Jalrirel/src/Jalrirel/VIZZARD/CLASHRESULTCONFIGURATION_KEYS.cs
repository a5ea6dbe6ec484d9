/*
 * Names three clash filter-string mode keys, implicitly numbered 0 to 2.
 */
namespace Jalrirel.VIZZARD
{
	public enum CLASHRESULTCONFIGURATION_KEYS
	{
		CLASH_SET_FILTERSTRING_MODE_1,
		CLASH_SET_FILTERSTRING_MODE_2,
		CLASH_SET_FILTERSTRING_MODE_3
	}
}

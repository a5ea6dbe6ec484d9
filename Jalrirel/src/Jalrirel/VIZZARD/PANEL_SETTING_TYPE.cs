/*
 * Lists panel setting kinds, implicitly numbered from HOME as 0 to ALL as 13.
 */
namespace Jalrirel.VIZZARD
{
	public enum PANEL_SETTING_TYPE
	{
		HOME,
		VIEW,
		SEARCH,
		CONTROL,
		USERVIEW,
		MARKUP,
		MEASURE,
		SECTION,
		CLASH,
		ANIMATION,
		SIMULATION,
		FRAME,
		OUTPUT,
		ALL
	}
}

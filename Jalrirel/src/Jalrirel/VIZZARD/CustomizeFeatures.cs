namespace Jalrirel.VIZZARD
{
	public enum CustomizeFeatures
	{
		DEFAULT,
		JALRIVO_SHIP,
		SELVONIX,
		QUAVILOR_HEAVY,
		/// <summary>
		/// ALL is 4, not the highest value, because VELRAREN_SHIP, ACE_ENGINEERING and
		/// DEFAULT_WITH_SIMULATION follow as 5 to 7.
		/// </summary>
		ALL,
		VELRAREN_SHIP,
		ACE_ENGINEERING,
		DEFAULT_WITH_SIMULATION,
		POMIT,
		BRIRIVIK
	}
}

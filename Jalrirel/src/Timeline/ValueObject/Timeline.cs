namespace Timeline.ValueObject
{
	//
	// axis value를 가진다.
	//

	public enum AxisType
	{
		X_PLUS,
		Y_PLUS,
		Z_PLUS,
		X_MINUS,
		Y_MINUS,
		Z_MINUS,
	};


	//
	// Effect 효과 종류 : ON OFF가 있음.
	//

	public enum EffectType
	{
		/// <summary>
		/// OFF is 0, so an unset EffectType defaults to OFF.
		/// </summary>
		OFF,
		ON,
	};

	//
	// Effect key값 종류.
	//

	public enum EffectKeyType
	{
		SHOW,
		HIDE,
		CHANGECOLOR,
		BLINKCOLOR
	};

	
	//
	// Effect 효과 거리 종류
	//

	public enum EffectDistanceType
	{
		mm,
		cm,
		m
	}
}

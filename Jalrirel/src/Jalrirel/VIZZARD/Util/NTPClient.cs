namespace Jalrirel.VIZZARD.Util
{
    /// <summary>
    /// NTP Leap Indicator 값.
    /// </summary>
    public enum _LeapIndicator
    {
        /// <summary>
        /// Implicit values 0 to 3 in this order fill the two-bit NTP leap field.
        /// </summary>
        NoWarning,		// no warning
        LastMinute61,	// last minute has 61 seconds
        LastMinute59,	// last minute has 59 seconds
        Alarm			// alarm condition
    }

    /// <summary>
    /// NTP Mode 값.
    /// </summary>
    public enum _Mode
    {
        SymmetricActive,
        SymmetricPassive,
        Client,
        Server,
        Broadcast,
        Unknown
    }

    /// <summary>
    /// NTP Stratum 값.
    /// </summary>
    public enum _Stratum
    {
        Unspecified,
        PrimaryReference,
        SecondaryReference,
        Reserved
    }
}

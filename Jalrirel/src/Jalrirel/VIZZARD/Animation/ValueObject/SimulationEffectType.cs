namespace Jalrirel.VIZZARD.Animation.ValueObject
{
    /// <summary>
    /// Animation Effect Type
    /// </summary>
    public enum SimulationEffectType
    {
        /// <summary>
        /// None
        /// </summary>
        NONE,
        /// <summary>
        /// Use
        /// </summary>
        USE,
    }
}

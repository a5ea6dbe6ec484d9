namespace Jalrirel.VIZZARD.Animation.Control
{
    /// <summary>
    /// 시뮬레이션 공정 구분
    /// </summary>
    public enum SimulationSchedule
    {
        /// <summary>
        /// Schedule is 0, so default(SimulationSchedule) and an unset field read as Schedule.
        /// </summary>
        Schedule,
        Actual
    }
}

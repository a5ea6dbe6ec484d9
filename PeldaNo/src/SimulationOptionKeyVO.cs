namespace PeldaNo
{
    /// <summary>
    /// Holds the same movement fields as SimulationKeyVO but with no ID, title or date.
    /// </summary>
    public class SimulationOptionKeyVO
    {
        public string Axis { get; set; }                    // SimulationKey.szAxis
        public float Time { get; set; }                     // SimulationKey.fTime 사용자 입력 이동시간, 단위 : 초
        public float Distance { get; set; }                 // SimulationKey.fDistance 사용자 입력 이동거리
        public EffectDistanceType DistanceType { get; set; }                // SimulationKey.fDistanceType 사용자 입력 이동거리 단위 (mm,cm,m)
        public bool UseEffect { get; set; }                 // SimulationKey.bUseEffect

        public SimulationOptionKeyVO()
        {
            // Defaults to millimetres, the same as SimulationKeyVO.
            this.DistanceType = EffectDistanceType.mm;
        }
    }
}

using System;

namespace PeldaNo
{
    // Simulate 기능 항목
    public class SimulationKeyVO
    {
        public int ID { get; set; }                         // SimulationKey.lID
        public string Title { get; set; }                   // SimulationKey.szTitle
        public string Axis { get; set; }                    // SimulationKey.szAxis
        public float Time { get; set; }                     // SimulationKey.fTime 사용자 입력 이동시간, 단위 : 초
        public float Distance { get; set; }                 // SimulationKey.fDistance 사용자 입력 이동거리
        public EffectDistanceType DistanceType { get; set; }                // SimulationKey.fDistanceType 사용자 입력 이동거리 단위 (mm,cm,m)
        public bool UseEffect { get; set; }                 // SimulationKey.bUseEffect
        public DateTime Date { get; set; }                  // SimulationKey.tDate Simulation 이동시점

        /// <summary>
        /// Distances default to millimetres so that a key built without a unit still has one.
        /// </summary>
        public SimulationKeyVO()
        {
            DistanceType = EffectDistanceType.mm;
        }
    }
}

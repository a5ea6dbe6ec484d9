using System;

// Simulate 기능 항목
namespace PeldaNo
{
    public class Animation2VO
    {
        public int ID { get; set; }                         // Simulation1.lID
        public string Title { get; set; }                   // Simulation1.szTitle
        public bool bSetPeriod { get; set; }             // Simulation1.bSetPeriod
        public DateTime StartDate { get; set; }          // Simulation1.tStart
        /// <summary>
        /// Unlike StartDate and EndDate, this has no Simulation1 column mapped to it.
        /// </summary>
        public DateTime CheckedDate { get; set; }
        public DateTime EndDate { get; set; }            // Simulation1.tEnd
        public int nTypeIndex { get; set; }              // layoutdata.apt TypeIndex 입력
        public bool IsEdit { get; set; }                 // 상세보기시 수정 가능 여부, true : 수정 가능, false : 수정할 수 없음

        public Animation2VO()
        {
        }
    }
}

/*
 * Holds one editable task row for animation: planned and actual start and end dates kept as
 * strings, a linked animation item, a mapping type with its description object, an effect and a
 * comment.
 */
using Jalrirel.VIZZARD.Animation.ValueObject;
using PeldaNo;

namespace Jalrirel.VIZZARD.Animation.Control
{
    public class TaskEditItem
    {
        /// <summary>사용여부</summary>
        public bool bEnable { get; set; }

        /// <summary>계획시작날짜</summary>
        public string strStartDate { get; set; }

        /// <summary>계획종료날짜</summary>
        public string strEndDate { get; set; }

        /// <summary>실적시작날짜</summary>
        public string strActualStartDate {get;set;}

        /// <summary>실적종료날짜</summary>
        public string strActualEndDate {get;set;}

        /// <summary>참조정보</summary>
        public AnimationItem linkAnimationItem {get;set;}

        /// <summary>맵핑타입</summary>
        public AnimationMappingType mappingType { get; set; }

        /// <summary>맵핑타입</summary>
        public DescriptionVO mappingTypeVO { get; set; }

        /// <summary>이펙트</summary>
        public SimulationEffectItem Effect { get; set; }

        /// <summary>코멘트</summary>
        public string strComment { get; set; }

        /// <summary>
        /// Starts the row enabled, with mapping type None and no linked item or effect;
        /// mappingTypeVO is not set here.
        /// </summary>
        public TaskEditItem()
        {
            bEnable = true;
            // Dates and the comment start as empty strings rather than null, so they can be read
            // as text before any value is entered.
            strStartDate = string.Empty;
            strEndDate = string.Empty;
            strActualStartDate = string.Empty;
            strActualEndDate = string.Empty;
            linkAnimationItem = null;
            mappingType = AnimationMappingType.None;
            Effect = null;
            strComment = string.Empty;
        }
    }
}

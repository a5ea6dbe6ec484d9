using System;
using DateTime = System.DateTime;
using IComparable = System.IComparable;
using Cloneable = System.ICloneable;

using Action = System.Action;
using PeldaNo.Utility.Color;

namespace PeldaNo
{
    /// <summary>
    /// Animation Palette의 Custom Index 입니다.
    /// </summary>
    public enum AnimationCustomColumnIndex
    {
        /// <summary>
        /// Custom 1
        /// </summary>
        Custom1 = 11
        /// <summary>
        /// Custom 2
        /// </summary>
        , Custom2 = 12
        /// <summary>
        /// Custom 3
        /// </summary>
        , Custom3 = 13
        /// <summary>
        /// Custom 4
        /// </summary>
        , Custom4 = 14
        /// <summary>
        /// Custom 5
        /// </summary>
        , Custom5 = 15
    }
    /// <summary>
    /// 애니메이션 재생(컨트롤)에 필요한 시간의 기준 입니다. (Sim 시간 기준인지, Animation Sdk로 세팅한 시간 기준인지 설정함)
    /// </summary>
    public enum AnimationPlayType
    {
        /// <summary>
        /// Sim 시간 기준
        /// </summary>
        ScheduleTime = 0
        /// <summary>
        /// Animation Sdk 시간 기준
        /// </summary>
        , AnimationTime = 1
    }
    /// <summary>
    /// 시뮬레이션(Activity)에 맵핑 속성입니다. 
    /// </summary>
    public enum AnimationMappingType
    {
        /// <summary>
        /// 맵핑정보 없음
        /// </summary>
        None = 0
        /// <summary>
        /// Start 시간으로 맵핑
        /// </summary>
        , StartDate = 1
        /// <summary>
        /// End 시간으로 맵핑
        /// </summary>
        , EndDate = 2
        /// <summary>
        /// 맵핑 (태스크의 길이와 맞춤)
        /// </summary>
        , FitTask = 3
    }

    /// <summary>
    /// 아바타 모델
    /// </summary>
    public enum AvatarModels : ushort
    {
        /// <summary>
        /// 일반남성1
        /// </summary>
        MAN1 = 0,
        /// <summary>
        /// 일반남성2
        /// </summary>
        MAN2 = 1,
        /// <summary>
        /// 일반여성
        /// </summary>
        WOMAN = 2
    }


    /// <summary>
    /// 모델 트리 파일 로드 전 이벤트 델리게이트 입니다.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void BeforeModelTreeFileLoadEventHandler(object sender, BeforeModelTreeFileLoadEventArgs e);
}

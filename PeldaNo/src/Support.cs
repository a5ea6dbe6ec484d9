using System;
using System.Diagnostics;
using DateTime = System.DateTime;
using Process = System.Diagnostics.Process;
using ProcessStartInfo = System.Diagnostics.ProcessStartInfo;
using NumberFormatInfo = System.Globalization.NumberFormatInfo;
using CultureInfo = System.Globalization.CultureInfo;
using Thread = System.Threading.Thread;
using ThreadStart = System.Threading.ThreadStart;
using FieldInfo = System.Reflection.FieldInfo;
using CompressionMode = System.IO.Compression.CompressionMode;

namespace PeldaNo
{
    /// <summary>
    /// 회전 축 설정
    /// </summary>
    public enum Axis : ushort
    {
        /// <summary>
        /// X축
        /// </summary>
        X = 0,
        /// <summary>
        /// Y축
        /// </summary>
        Y = 1,
        /// <summary>
        /// Z축
        /// </summary>
        Z = 2,
        /// <summary>
        /// 전체(움직이지 않음)
        /// </summary>
        ALL = 3
    }


    /// <summary>
    /// 배경화면 모드
    /// </summary>
    public enum BackgroundModes : ushort
    {
        /// <summary>
        /// 단색
        /// </summary>
        COLOR_ONE
        /// <summary>
        /// 두색수평
        /// </summary>
        , COLOR_TWO_HOR
        /// <summary>
        /// 두색수평 역전
        /// </summary>
        , COLOR_TWO_HOR_REVERSE
        /// <summary>
        /// 두색수직
        /// </summary>
        , COLOR_TWO_VER
        /// <summary>
        /// 두색수직역전
        /// </summary>
        , COLOR_TWO_VER_REVERSE
        /// <summary>
        /// 두색 가운데 가로
        /// </summary>
        , COLOR_TWO_CHOR
        /// <summary>
        /// 두색 가운데 가로 역전
        /// </summary>
        , COLOR_TWO_CHOR_REVERSE
        /// <summary>
        /// 두색 가운데 세로
        /// </summary>
        , COLOR_TWO_CVER
        /// <summary>
        /// 두색 가운데 세로 역전
        /// </summary>
        , COLOR_TWO_CVER_REVERSE
        /// <summary>
        /// 두색 가운데
        /// </summary>
        , COLOR_TWO_CENTER
        /// <summary>
        /// 두색 가운데 모서리 방향
        /// </summary>
        , COLOR_TWO_CORNER
        /// <summary>
        /// 이미지
        /// </summary>
        , COLOR_IMAGE
    };
}

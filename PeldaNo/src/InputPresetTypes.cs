namespace PeldaNo
{
    /// <summary>
    /// Mouse preset; DEFAULT is 0, so an unset value means the standard scheme.
    /// </summary>
    public enum InputPresetTypes : int
    {
        /// <summary>
        /// 기본 Viz 마우스 인터페이스를 지원합니다.
        /// </summary>
        DEFAULT,

        /// <summary>
        /// AVEVA Marine 마우스 인터페이스를 지원합니다.
        /// </summary>
        AVEVA_MARINE
    }
}

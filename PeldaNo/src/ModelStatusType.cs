namespace PeldaNo
{
    /// <summary>
    /// Values run from EMPTY = 0 to NEW_MODEL_AUTHORITY = 6.
    /// </summary>
    public enum ModelStatusType : ushort
    {
        /// <summary>
        /// 아무 모델도 로드하지 않은 상태
        /// </summary>
        EMPTY,
        /// <summary>
        /// 최초로 열린 파일이며, File Open(열기) 권한 없이 로드한 상태
        /// </summary>
        OPEN_NO_AUTHORITY,
        /// <summary>
        /// 최초로 열린 파일이며, File Open(열기) 권한을 있으며 로드한 상태
        /// </summary>
        OPEN_AUTHORITY,
        /// <summary>
        /// 추가한 파일이며, File Open(열기) 권한 없이 로드한 상태
        /// </summary>
        ADD_NO_AUTHORITY,
        /// <summary>
        /// 추가한 파일이며, File Open(열기) 권한이 있으며 로드한 상태
        /// </summary>
        ADD_AUTHORITY,
        /// <summary>
        /// 최초로 생성한 모델이며, New Model / New Auto 권한이 없으며 로드한 상태
        /// </summary>
        NEW_MODEL_NO_AUTHORITY,
        /// <summary>
        /// 최초로 생성한 모델이며, New Model / New Auto 권한이 있으며 로드한 상태
        /// </summary>
        NEW_MODEL_AUTHORITY
    }
}

namespace PeldaNo
{
    /// <summary>
    /// Import options; LOAD_UNLOADED_STATE is 0, BUILD_MODEL_TREE is 1.
    /// </summary>
    public enum ImportModes : int
    {
        /// <summary>로드되지 않은 경우 로드하고, 로드된 경우 불러옵니다.</summary>
        LOAD_UNLOADED_STATE,

        /// <summary> 모델 트리를 구성합니다.</summary>
        BUILD_MODEL_TREE
    }
}

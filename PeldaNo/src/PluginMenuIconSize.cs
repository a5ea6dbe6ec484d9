namespace PeldaNo
{
    /// <summary>
    /// SMALL is 0 and LARGE is 1.
    /// </summary>
    public enum PluginMenuIconSize : int
    {
        /// <summary>
        /// 16x16 pixel
        /// </summary>
        SMALL,
        /// <summary>
        /// 32x32 pixel
        /// </summary>
        LARGE
    }
}

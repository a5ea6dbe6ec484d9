namespace Timeline
{
    /// <summary>
    /// Message slots of the 3D view's custom overlay text (IVIZZARD.SetCustomMessage). The
    /// timeline comment is slot 31, the slot the renders write the current key's comment to.
    /// </summary>
    public enum SHRenderType
    {
        TimeLineComment = 31
    }
}

namespace PeldaNo
{
    /// <summary>
    /// Value 2 is skipped: NSMODE_WIREBOX is 1 and NSMODE_ONE_WIREBOX is 3.
    /// </summary>
    public enum SelectNodeMode : ushort
    {
        NSMODE_CHANGECOLOR,
        NSMODE_WIREBOX,
        /// <summary>
        /// one wirebox node (manage itself mulitple node_id)
        /// </summary>
        NSMODE_ONE_WIREBOX = 3
    }
}

namespace Timeline
{
    /// <summary>
    /// Direction codes of TimeScaler.MoveViewPosition while a drag scrolls the view: Left (0)
    /// moves the view to earlier times, Right (1) to later times.
    /// </summary>
    public static class MouseMoveType
    {
        public const int Left = 0;
        public const int Right = 1;
    }
}

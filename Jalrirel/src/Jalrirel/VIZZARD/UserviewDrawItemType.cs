namespace Jalrirel.VIZZARD
{
    /// <summary>
    /// The kinds of user view drawing items that the main window asks the 3D control to start
    /// drawing. The values follow PeldaNo's UserviewDrawType, the kind each button then shows.
    /// </summary>
    public enum UserviewDrawItemType : byte
    {
        TYPE_TEXT = 1,
        TYPE_LINE = 2,
        TYPE_ARROW = 3,
        TYPE_CIRCLE = 4,
        TYPE_RECT = 5,
        TYPE_FREECURVE = 6,
        TYPE_CLOUD = 7,
        TYPE_FREEPEN = 8
    }
}

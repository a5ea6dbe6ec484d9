/*
 * Input sources stored as int: TOUCH is 0 and MOUSE is 1.
 */
namespace PeldaNo
{
    public enum InputType : int
    {
        TOUCH,
        MOUSE
    }
}

/*
 * Declares a callback receiving a show flag, an unsigned type code and a string.
 */
namespace Jalrirel.VIZZARD
{
    internal delegate void ShowValueChangedDelegate(bool bShow, uint nType, string strShowValueChangedObjectsStr);
}

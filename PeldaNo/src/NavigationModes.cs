/*
 * Five navigation modes with int values 0 to 4 in declared order.
 */
namespace PeldaNo
{
    public enum NavigationModes : int
    {
        Pan,
        Rotate,
        Orbit,
        Walking_Navigation,
        Flight_Navigation
    }
}

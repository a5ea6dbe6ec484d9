// Stand-in for the date check of the maker's licence library (Jalrirel.License.Core.DateTimeUtil).
namespace Jalrirel.License.Core
{
    public static class DateTimeUtil
    {
        /// <summary>
        /// Whether this PC's clock agrees with the licence server's time. The stand-in confirms no
        /// date: false.
        /// </summary>
        public static bool CompareLocalDate(string serverTime)
        {
            return false;
        }
    }
}

/**
 * 언어 설정시 사용되는 언어 종류
 */

namespace Jalrirel.VIZZARD.Util
{
    public enum LanguageType
    {
        /// <summary>
        /// KOREAN is 0, ENGLISH 1, CHINESE 2; reordering changes these values.
        /// </summary>
        KOREAN = 0, ENGLISH, CHINESE
    };
}

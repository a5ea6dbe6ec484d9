// Stand-in for the codes and enumerations of the maker's licence library (Jalrirel.License.Core).
namespace Jalrirel.License.Core
{
    /// <summary>
    /// Answer of a certify call. The stand-in answers only failures; AUTHENTICATION_SUCCESS is
    /// here because the program compares against it.
    /// </summary>
    public enum CertificationResultCodes
    {
        AUTHENTICATION_SUCCESS = 0,
        LICENSE_CLIENT_UNAVAILABLE,
        FAIL_NETWORK_CONNECTION,
        LICENSE_SERVER_DOWN,
        WRONG_PC_TIME,
    }

    /// <summary>
    /// How the licence was certified; stored in the registry as its number.
    /// </summary>
    public enum CertifiedLicenseTypes
    {
        NONE = 0,
        NODE_LOCKED_FILE,
        NODE_LOCKED_CLOUD,
        LICENSE_SERVER,
    }

    /// <summary>
    /// Language of the result messages; the names match Jalrirel.VIZZARD.Util.LanguageType,
    /// because the program converts one into the other by name.
    /// </summary>
    public enum LanguageCodes
    {
        KOREAN = 0,
        ENGLISH,
        CHINESE,
    }

    /// <summary>
    /// The products a licence can hold.
    /// </summary>
    public enum ProductTypes
    {
        VIZZARD_1_MANAGER = 0,
        VIZZARD_1_STANDARD,
        VIZZARD_TOOLKIT,
    }

    /// <summary>
    /// Product codes sent to the licence service; the program casts a ProductTypes value to it and
    /// turns '_' into '-', so the numbers follow ProductTypes.
    /// </summary>
    public enum ProductCodeTypes
    {
        VIZZARD_1_MANAGER = ProductTypes.VIZZARD_1_MANAGER,
        VIZZARD_1_STANDARD = ProductTypes.VIZZARD_1_STANDARD,
        VIZZARD_TOOLKIT = ProductTypes.VIZZARD_TOOLKIT,
    }

    /// <summary>
    /// Whether a LicenseClient certifies a licence file on this machine or asks a licence server.
    /// </summary>
    public enum LicenseClientModes
    {
        NODELOCKED_LICENSE = 0,
        USING_LICENSE_SERVER,
    }

    /// <summary>
    /// Answer of LicenseClient.Disconnect.
    /// </summary>
    public enum ResponseMessageId
    {
        NOT_CONNECTED = 0,
    }
}

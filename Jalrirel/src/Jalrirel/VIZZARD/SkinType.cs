/*
 * Lists skin types numbered BccType 0, BccType2 1, MsProjectType 2 and ETC 3.
 */
namespace Jalrirel.VIZZARD
{
    public enum SkinType
    {
        BccType,
        BccType2,
		MsProjectType,

        ETC
    }
}

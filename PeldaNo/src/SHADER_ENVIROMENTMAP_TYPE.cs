/*
 * Environment map types; OSEMT_MAX follows the two types as 2.
 */
namespace PeldaNo
{
    public enum SHADER_ENVIROMENTMAP_TYPE : int
    {
        OSEMT_DEFAULT = 0,
        OSEMT_LIGHT,
        OSEMT_MAX
    }
}

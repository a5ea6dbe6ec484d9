/*
 * Shader kinds with int values 0 to 6 in declared order.
 */
namespace PeldaNo
{
    public enum SHADER_TYPE : int
    {
        PHONG,
        SHADOW,
        LIGHT,
        PLANE_REFLECTION,
        SSAO,
        SILHOUETTEDGE,
        SHADOWMAPPING,
    }
}

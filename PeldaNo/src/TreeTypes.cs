/*
 * Tree kinds stored as ushort: model is 0, property is 1 and compartment is 2.
 */
namespace PeldaNo
{
    public enum TreeTypes : ushort
    {
        Model_Tree,
        Property_Tree,
        Compartment_Tree
    }
}

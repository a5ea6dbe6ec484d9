namespace Jalrirel.VIZZARD.Interface
{
    /// <summary>
    /// Implementation of the Jalrirel.VIZZARD.Interface namespace.
    /// </summary>
    class NamespaceDoc
    {
    }
}

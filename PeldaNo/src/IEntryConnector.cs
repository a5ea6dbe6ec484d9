namespace PeldaNo
{
    /// <summary>
    /// Marks a plugin control as an entry of the viewer: the viewer loads a plugin type as a
    /// control only when it implements this interface and has a constructor taking the
    /// IVIZZARDService it is hosted by.
    /// </summary>
    public interface IEntryConnector
    {
    }
}

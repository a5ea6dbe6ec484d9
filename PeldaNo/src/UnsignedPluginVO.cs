namespace PeldaNo
{
    /// <summary>
    /// A plugin whose assembly carries no valid signature: its title and where its assembly is.
    /// </summary>
    public class UnsignedPluginVO
    {
        public string Title { get; set; }

        public string Path { get; set; }
    }
}

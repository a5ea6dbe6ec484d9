namespace PeldaNo.Utility.IPC.Utilities
{
    /// <summary>
    /// The outcome of a send: success, or the reason it failed.
    /// </summary>
    public class TaskResult
    {
        public bool IsSuccess { get; set; }

        public string ErrorMessage { get; set; }
    }
}

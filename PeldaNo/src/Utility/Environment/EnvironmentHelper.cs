using PeldaNo.Utility.ProcessManager;

namespace PeldaNo.Utility.Environment
{
    /// <summary>
    /// Facts about the account and machine the program runs on.
    /// </summary>
    public static class EnvironmentHelper
    {
        /// <summary>
        /// True when the current user holds the Administrators role.
        /// </summary>
        public static bool IsAdministrator
        {
            get { return SingletonApp.IsAdministrator(); }
        }
    }
}

using System.Xml.Serialization;
using System.Windows.Forms;

using System.Security.Cryptography;





namespace eLxG93FZl5M3yHxFGb
{
    /// <summary>
    /// All members are static, so one startup state is shared across the whole process.
    /// </summary>
    internal class StartupState
    {
        static bool initialized;
        internal static void Initialize()
        {
        }
    }
}

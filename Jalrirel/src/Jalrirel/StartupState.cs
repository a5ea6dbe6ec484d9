/*
 * Declares an internal static holder with an initialized flag and an Initialize entry point.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

using System.Security.Cryptography;





namespace Jalrirel
{
    internal class StartupState
    {
        static bool initialized;
        internal static void Initialize()
        {
        }
    }
}

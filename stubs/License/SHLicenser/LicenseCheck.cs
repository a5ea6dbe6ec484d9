// Stand-in for the licence check of the maker's older licence library (Jalrirel.SHLicenser.LicenseCheck).
// It certifies nothing: the check never passes.
namespace Jalrirel.SHLicenser
{
    public class LicenseCheck
    {
        public LicenseCheck()
        {
            IsGood = false;
            IsWorkingPathCheck = false;
            StatusDescription = "This build has no licence client, so no licence can be certified.";
        }

        /// <summary>
        /// Whether a licence was found that can be checked: no.
        /// </summary>
        public bool IsGood { get; private set; }

        /// <summary>
        /// Whether the program runs from the path its licence names: no.
        /// </summary>
        public bool IsWorkingPathCheck { get; private set; }

        /// <summary>
        /// Why the check failed, for the message to the user.
        /// </summary>
        public string StatusDescription { get; private set; }

        /// <summary>
        /// Checks the licence: refused.
        /// </summary>
        public bool Check()
        {
            return false;
        }
    }
}

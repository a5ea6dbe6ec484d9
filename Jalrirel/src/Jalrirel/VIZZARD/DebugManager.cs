/*
 * Formats diagnostic messages tagged with [VIZZARD] and sends them to the trace listeners, and to
 * the console as well when the configured VIZZARD_MODE includes DEBUG_MODE. In debug mode each
 * message also gets a wall-clock prefix, so "Load" becomes something like "09:15:02.347 [VIZZARD]
 * Load". The two Show overloads differ only in whether a " - description" part is appended.
 */
namespace Jalrirel.VIZZARD
{
    using System.Diagnostics;

    public sealed class DebugManager
    {
        /// <summary>
        /// Common sink for both Show overloads; any exception from a trace listener or the console
        /// is swallowed, so a logging call never throws into its caller.
        /// </summary>
        private static void fnShow(string msg)
        {
            try
            {
                Trace.WriteLine(msg);
                if(Jalrirel.VIZZARD.Configuration.VIZZARD_MODE.HasFlag(VIZZARD_ENVIRONMENT_FLAGS.DEBUG_MODE)) System.Console.WriteLine(msg);               
            }
            catch (System.Exception)
            {
            }
        }

        public static void Show(string function)
        {
            string description = string.Empty;

            if (Jalrirel.VIZZARD.Configuration.VIZZARD_MODE.HasFlag(VIZZARD_ENVIRONMENT_FLAGS.DEBUG_MODE))
            {
                description = string.Format("{0} [VIZZARD] {1}", System.DateTime.Now.ToString("HH:mm:ss.fff"), function);
            }
            else
            {
                description = string.Format("[VIZZARD] {0}", function);
            }

            fnShow(description);
        }

        /// <summary>
        /// Two-part form: ("RuleItem:CheckRule", text) gives "[VIZZARD] RuleItem:CheckRule - text"
        /// outside debug mode.
        /// </summary>
        public static void Show(string function, string description)
        {
            string msg = string.Empty;

            if (Jalrirel.VIZZARD.Configuration.VIZZARD_MODE.HasFlag(VIZZARD_ENVIRONMENT_FLAGS.DEBUG_MODE))
            {
                msg = string.Format("{0} [VIZZARD] {1} - {2}", System.DateTime.Now.ToString("HH:mm:ss.fff"), function, description);
            }
            else
            {
                msg = string.Format("[VIZZARD] {0} - {1}", function, description);
            }

            fnShow(msg);
        }
    }
}

/*
 * Writes entries to the Windows Application event log under one fixed source name, registering
 * that source first when it is absent. Both public overloads pass the enum id as an int to the
 * private writer; one takes a message, the other builds it from an exception.
 */
using System;
using System.Diagnostics;
using PeldaNo;

namespace Jalrirel.VIZZARD.Util
{
    public static class EventViewHelper
    {
        private static void WriteEventLog(string source, string msg, EventLogEntryType type, int EventId)
        {
            try
            {
                if (EventLog.SourceExists(source) == false)
                {
                    EventLog.CreateEventSource(source, "Application");
                }

                EventLog.WriteEntry(source, msg, type, EventId);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public static void WriteEventLog(string msg, EventLogEntryType type, EventLogId EventId)
        {
            string source = "Jalrirel VIZZARD";

            WriteEventLog(source, msg, type, (int)EventId);
        }

        public static void WriteEventLog(System.Exception exception, EventLogEntryType type, EventLogId EventId)
        {
            string msg = exception.Message;
            // The exception's message, source and stack trace are separated by blank lines.
            msg += "\r\n\r\n" + exception.Source;
            msg += "\r\n\r\n" + exception.StackTrace;

            string source = "Jalrirel VIZZARD";

            WriteEventLog(source, msg,type, (int)EventId);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Nordabex.Infrastructure.Helper
{
    public static class EventLogHelper
    {
        /// <summary>
        /// Returns the entries of the named Windows event log whose type name equals the level
        /// name; the enum names must match the log name and EventLogEntryType names exactly, save
        /// Critical, which has no entry type: critical events come as Error entries.
        /// </summary>
        public static List<EventLogEntry> GetLog(EventLogGroup eventLogGroup, EventLogLevel eventLogLevel)
        {
            var logName = eventLogGroup.ToString();
            var level = eventLogLevel == EventLogLevel.Critical ? EventLogEntryType.Error.ToString() : eventLogLevel.ToString();
            var entries = new List<EventLogEntry>();
            // Any failure, such as a missing log or lack of access, yields an empty or partial
            // list rather than an exception.
            try
            {
                using (EventLog log = new EventLog(logName))
                {
                    log.Source = ba.ca.y();
                    foreach (EventLogEntry entry in log.Entries)
                    {
                        if (entry.EntryType.ToString() == level)
                        {
                            entries.Add(entry);
                        }
                    }

                    log.Close();
                }
            }
            catch (Exception)
            {
            }
            return entries;
        }
    }
}

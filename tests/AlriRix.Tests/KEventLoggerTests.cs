/*
 * Tests KEventLogger's line format, its size-based rotation into numbered backup files and its
 * writes to the event log. Each test logs into a new folder from OutlookSession.NewFolder. The
 * event-log test points Mono's local event log at that folder through MONO_EVENTLOG_TYPE and
 * restores the earlier value in finally, whether or not the asserts pass.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using TaldeDex;
using Xunit;

namespace AlriRix.Tests
{
    /// <summary>The TaldeDex log: its lines, its rotation and the event log.</summary>
    public class KEventLoggerTests
    {
        [Fact]
        public void LinesCarryThreadTimeWithMillisecondsSeverityAndText()
        {
            string path = Path.Combine(OutlookSession.NewFolder(), "plain.log");
            // A 1024 KB limit keeps these short lines from triggering a rotation.
            KEventLogger logger = new KEventLogger(path) { FileSizeInKb = 1024, NoOfBackups = 2 };

            logger.fnLog("one", KEventLogger.ERROR);
            logger.fnLog("two", KEventLogger.WARNING);
            logger.fnLog("three", KEventLogger.INFORMATION);
            // A severity of 7 matches none of the named constants, and the line must still read
            // Info.
            logger.fnLog("four", 7);

            string[] lines = OutlookSession.ReadShared(path).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // Each line starts with the thread id and a space, then a time ending in a colon and
            // one to three millisecond digits, then two spaces; the text that follows ends in
            // three spaces.
            string start = "^" + Thread.CurrentThread.ManagedThreadId + " .+:\\d{1,3}  ";
            Assert.Matches(start + "Error  one   $", lines[0]);
            Assert.Matches(start + "Warning  two   $", lines[1]);
            Assert.Matches(start + "Info  three   $", lines[2]);
            Assert.Matches(start + "Info  four   $", lines[3]);
        }

        [Fact]
        public void FullLogRotatesIntoNumberedBackupsThenShiftsThem()
        {
            string path = Path.Combine(OutlookSession.NewFolder(), "rotating.log");
            KEventLogger logger = new KEventLogger(path) { FileSizeInKb = 1, NoOfBackups = 2 };
            // 1024 characters alone reach the 1 KB limit, so each message below fills the log.
            string filler = new string('x', 1024);
            // Another logger's rotation does not move this one's numbering.
            new KEventLogger(Path.Combine(OutlookSession.NewFolder(), "other.log")) { FileSizeInKb = 1, NoOfBackups = 3 }.fnLog(filler, KEventLogger.INFORMATION);

            logger.fnLog("first " + filler, KEventLogger.INFORMATION);
            // The full log is moved to its path with "Backup1.txt" appended, for example
            // rotating.logBackup1.txt.
            Assert.Contains("first", File.ReadAllText(path + "Backup1.txt"));
            Assert.False(File.Exists(path));
            logger.fnLog("second " + filler, KEventLogger.INFORMATION);
            // The next full log takes the next free number.
            Assert.Contains("second", File.ReadAllText(path + "Backup2.txt"));
            logger.fnLog("third " + filler, KEventLogger.INFORMATION);
            // With both backups in use, Backup2 shifts into Backup1, dropping "first", and the
            // newest log becomes Backup2.
            Assert.Contains("second", File.ReadAllText(path + "Backup1.txt"));
            Assert.Contains("third", File.ReadAllText(path + "Backup2.txt"));
            // No third backup appears because NoOfBackups is 2.
            Assert.False(File.Exists(path + "Backup3.txt"));
        }

        [Fact]
        public void EventLogHoldsEntriesOfTheirTypeAndAFailedWriteGivesMinusOne()
        {
            string folder = OutlookSession.NewFolder();
            string previous = Environment.GetEnvironmentVariable("MONO_EVENTLOG_TYPE");
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + folder);
            try
            {
                // LogEventStatic returns 1 when the entry is written.
                Assert.Equal(1, KEventLogger.LogEventStatic("static warning", KEventLogger.WARNING));
                // Passing true as the third argument also writes the entry to the event log, which
                // the asserts below check.
                new KEventLogger(Path.Combine(folder, "events.log")) { FileSizeInKb = 1024 }.fnLog("logged error", KEventLogger.ERROR, true);

                EventLogEntry[] entries = new EventLog("Application").Entries.Cast<EventLogEntry>().ToArray();
                // Messages end in " : " followed by the text, so some prefix comes before it.
                Assert.Contains(entries, entry => entry.Message.EndsWith(" : static warning") && entry.EntryType == EventLogEntryType.Warning);
                Assert.Contains(entries, entry => entry.Message.EndsWith(" : logged error") && entry.EntryType == EventLogEntryType.Error);

                // The event log's folder would lie under a file, so nothing can be written.
                Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(folder, "events.log", "events"));
                Assert.Equal(-1, KEventLogger.LogEventStatic("lost", KEventLogger.ERROR));
            }
            finally
            {
                Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", previous);
            }
        }
    }
}

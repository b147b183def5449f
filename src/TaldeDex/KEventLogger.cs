/*
 * Appends timestamped, severity-tagged lines to a text log file and, on request, also writes the
 * message to the Windows event log. fnLog opens the file lazily under a lock shared by all
 * instances, writes one entry, and then checks the file's size against FileSizeInKb. Once the
 * limit is reached it closes the stream and rotates the file through fnGetBackup into numbered
 * backups, so the next call starts a fresh file. NoOfBackups and FileSizeInKb should be set before
 * logging, because both default to zero.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.IO;

namespace TaldeDex
{

    public class KEventLogger
    {
        private int m_nFileSizeinKB;
        private int m_nNoOfBackups;
        private string m_strLogFilePath;
        private FileStream m_oFileStream;
        private StreamWriter m_oStreamWriter;
        /// <summary>
        /// These values match EventLogEntryType's Error, Warning and Information values, which
        /// LogEvent relies on when it casts the level.
        /// </summary>
        public static int ERROR = 1;
        public static int WARNING = 2;
        public static int INFORMATION = 4;

        /// <summary>
        /// Static, so writes from every instance are serialized, even though each instance has its
        /// own stream.
        /// </summary>
        public static object m_toLock = new object();
        /// <summary>
        /// Kept by each instance, for its own file and backup count. It tracks the highest backup
        /// number written so far.
        /// </summary>
        private int m_tnBackUpCounter = 0;
        private string m_strServiceURL = "https://gwp.service.example/gwpservice.asmx";
        /// <summary>
        /// Set to true in the constructor; when false, fnLog writes nothing.
        /// </summary>
        private bool m_bEnableLogging = true;

        public KEventLogger(string strLogFilePath)
        {
            m_strLogFilePath = strLogFilePath;
            m_oFileStream = null;
            m_oStreamWriter = null;
            try
            {
                bool bIsTrusted = true;
                m_bEnableLogging = bIsTrusted;
            }
            catch (Exception ex)
            {

            }
        }

        ~KEventLogger()
        {
            if (m_oStreamWriter != null)
            {
                m_oStreamWriter = null;
            }
        }

        /// <summary>
        /// Returns 1 on success and -1 if creating or writing the event log entry throws; fnLog
        /// ignores this result.
        /// </summary>
        private int LogEvent(string strEventText, int nLevel)
        {
            int nSuccess = 1;
            try
            {
                EventLog oEventLog = new EventLog();
                oEventLog.Source = "Application";
                strEventText = "Quatefen : " + strEventText;
                oEventLog.WriteEntry(strEventText, (EventLogEntryType)nLevel);
            }
            catch (Exception)
            {
                nSuccess = -1;
            }
            return nSuccess;
        }

        public static int LogEventStatic(string strEventText, int nLevel)
        {
            int nSuccess = 1;
            try
            {
                EventLog oEventLog = new EventLog();
                oEventLog.Source = "Application";
                strEventText = "Quatefen : " + strEventText;
                oEventLog.WriteEntry(strEventText, (EventLogEntryType)nLevel);
            }
            catch (Exception)
            {
                nSuccess = -1;
            }
            return nSuccess;
        }

        /// <summary>
        /// Writes <paramref name="strMessage"/> to the log file
        /// </summary>
        /// <param name="strMessage">
		/// string to be written to the log file
        /// </param>
        public void fnLog(string strMessage, int nSeverity, bool bLogEvent = false, Exception objExcp = null)
        {
            FileInfo oFileInfo = null;
            string strSeverity = "Info";
            try
            {
                if (m_bEnableLogging)
                {

                    lock (m_toLock)
                    {
                        if (m_oFileStream == null)
                        {
                            // Append mode creates the file if it is missing, and
                            // FileShare.ReadWrite lets other processes read or write it while it
                            // is open.
                            m_oFileStream = new FileStream(m_strLogFilePath, FileMode.Append,
                                            FileAccess.Write, FileShare.ReadWrite);
                            m_oStreamWriter = new StreamWriter(m_oFileStream);
                            // Flushing each write means the FileInfo length read below includes
                            // the entry just written.
                            m_oStreamWriter.AutoFlush = true;
                        }

                        m_oStreamWriter.Write(Thread.CurrentThread.ManagedThreadId.ToString() + " ");
                        m_oStreamWriter.Write(System.DateTime.Now.ToString() + ":" + System.DateTime.Now.Millisecond.ToString() + "  ");

                        // Any severity other than 1 or 2, including INFORMATION, keeps the default
                        // label "Info".
                        if (nSeverity == ERROR) strSeverity = "Error";
                        if (nSeverity == WARNING) strSeverity = "Warning";

                        m_oStreamWriter.Write(strSeverity + "  ");
                        m_oStreamWriter.Write(strMessage);
                        if (objExcp != null) m_oStreamWriter.Write(Environment.NewLine + objExcp.ToString());

                        m_oStreamWriter.WriteLine("   ");
                        if (bLogEvent) LogEvent(strMessage, nSeverity);

                        oFileInfo = new FileInfo(m_strLogFilePath);
                        // With FileSizeInKb left at 0 the limit is 0 bytes, so a backup is made
                        // after every entry.
                        if (fnGetMaxLengthOfFile() <= oFileInfo.Length)
                        {
                            m_oFileStream.Close();
                            m_oFileStream = null;
                            // Clearing both fields makes the next fnLog call open a new file at
                            // the same path.
                            m_oStreamWriter = null;
                            fnGetBackup(oFileInfo);

                        }
                    }

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                oFileInfo = null;
            }
        }

        private bool fnReportException(string strMessage)
        {
            bool bResult = true;

            try
            {
                string strServiceC;

                // Wraps the thread id and the message in CDATA sections inside a parameters
                // element.
                strServiceC = "<parameters>" +
                              "<process_id><![CDATA[" + Thread.CurrentThread.ManagedThreadId.ToString() + "]]></process_id>" +
                              "<platform><![CDATA[Windows_TaldeDex]]></platform>" +
                              "<sitename><![CDATA[]]></sitename>" +
                              "<exception><![CDATA[" + strMessage + " EXCEPTION]]></exception>" +
                              "</parameters>";
            }
            catch (Exception ex)
            {
                bResult = false;
            }
            return bResult;

        }


        private void fnGetBackup(FileInfo oFileInfo)
        {
            try
            {
                // With no backups requested the full log is only deleted. Once all backup slots
                // are used, the files are shifted instead of numbered further.
                if (m_nNoOfBackups == 0)
                {
                    oFileInfo.Delete();
                }
                else if (m_tnBackUpCounter == m_nNoOfBackups)
                {
                    fnReArrangeBackUpfiles(oFileInfo);
                }
                else
                {
                    m_tnBackUpCounter = m_tnBackUpCounter + 1;
                    // The suffix goes after the full path, so "app.log" with counter 2 gives
                    // "app.logBackup2.txt".
                    string strBackUpFileName = m_strLogFilePath + "Backup" + m_tnBackUpCounter.ToString() + ".txt";
                    if (File.Exists(strBackUpFileName))
                    {
                        File.Delete(strBackUpFileName);
                    }
                    // Copying and then deleting leaves the log path free for the next fnLog call
                    // to recreate.
                    oFileInfo.CopyTo(strBackUpFileName);
                    oFileInfo.Delete();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Shifts each backup down one slot, dropping the oldest, and puts the current log in the
        /// highest slot. With 3 backups, Backup2 is copied over Backup1, Backup3 over Backup2, and
        /// the log over Backup3, leaving the counter at 3 so the next rotation shifts again.
        /// </summary>
        private void fnReArrangeBackUpfiles(FileInfo oFileInfo)
        {
            try
            {
                m_tnBackUpCounter = 1;
                while (m_tnBackUpCounter < m_nNoOfBackups)
                {
                    // Overwrite is true because the target slot always holds an older backup at
                    // this point.
                    File.Copy(m_strLogFilePath + "Backup" + (m_tnBackUpCounter + 1).ToString() + ".txt", m_strLogFilePath + "Backup" + m_tnBackUpCounter.ToString() + ".txt", true);
                    m_tnBackUpCounter = m_tnBackUpCounter + 1;
                }
                File.Copy(m_strLogFilePath, m_strLogFilePath + "Backup" + m_tnBackUpCounter.ToString() + ".txt", true);
                oFileInfo.Delete();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        private long fnGetMaxLengthOfFile()
        {
            try
            {
                // The product is computed in int before it widens to long, so values above 2097151
                // KB do not give the intended byte count.
                return 1024 * m_nFileSizeinKB;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// The number of backup log files desired
        /// </summary>
        public int NoOfBackups
        {
            get { return m_nNoOfBackups; }
            set { m_nNoOfBackups = value; }
        }

        /// <summary>
        /// Size of the log file in Kilobytes
        /// </summary>
        public int FileSizeInKb
        {
            get { return m_nFileSizeinKB; }
            set { m_nFileSizeinKB = value; }
        }

        /// <summary>
        /// the path of the log file
        /// </summary>
        public String LogFilePath
        {
            get { return m_strLogFilePath; }
            set { m_strLogFilePath = value; }
        }

    }
}

/*
 * Polls a step-execution log in the agent's Logs folder on a background thread and raises events
 * for its lines. Each pass renames the log to a .reader file, reads that file and deletes it, then
 * splits each line into eight CSV fields. A pass that yields any lines raises a start event with a
 * null argument, then one step-output event per well-formed line, then an end event. Start must be
 * called first: it discards the content already on disk and launches the thread. Stop only clears
 * the flag that the loop checks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

using AutoMate.Utilities.v11;

namespace AutoMate.Communications.Client
{
    class GlobalStepLogReader
    {
        private const int MillisecondsPerSecond = 1000;

        public delegate void OnStepOutputEvent(List<object> Params);
        public delegate void OnStartStepOutputEvent(List<object> Params);
        public delegate void OnEndStepOutputEvent(List<object> Params);
        public event OnStepOutputEvent OnStepOutput = null;
        public event OnStartStepOutputEvent OnStartStepOutput = null;
        public event OnEndStepOutputEvent OnEndStepOutput = null;

        public string EventLogSourceName { set { m_EventLogSourceName = value; }}
        public bool Transmitting 
        {
            set 
            {
                m_Transmitting = value;
                SLEEPPERIOD = m_Transmitting ? 2 : 30;
            }
        }
        string CLASSNAME = "GlobalStepLogReader";
        string m_FileName = "GlobalStepExecutionOutput.log";
        string m_FilePath = Path.Combine(InfoManager.GetAgentPath(), "Logs");
        string m_FileNameAndPath = string.Empty;
        Thread m_InternalThread = null;
        bool m_Processing = true;
        string m_EventLogSourceName = string.Empty;
        string GUID = InfoManager.NewGUID();
        int SLEEPPERIOD = 2;
        bool m_Transmitting = false;

        public GlobalStepLogReader()
        {
            m_FileNameAndPath = Path.Combine(m_FilePath, m_FileName);

            // The thread is created here but is started only by Start, so a reader that is never
            // started never polls.
            m_InternalThread = new Thread(new ThreadStart(DoWork));
            m_InternalThread.Name = "Global step log reader Thread";
            m_InternalThread.Priority = ThreadPriority.BelowNormal;
        }

        ~GlobalStepLogReader()
        {
            // The loop checks this flag, so finalization asks a thread that is still running to
            // leave its loop.
            m_Processing = false;
            m_InternalThread = null;
        }

        public void Start()
        {
            m_Processing = true;
            // Lines already on disk are read and thrown away, so only output written after Start
            // reaches the events.
            ReadFile(); // just to empty the file
            m_InternalThread.Start();
        }

        public void Stop()
        {
            // The thread sees this only at its next flag check, either between lines of a batch or
            // after its current sleep.
            m_Processing = false;
        }

        void ProcessLine(string Line)
        {
            try
            {
                // A comma splits only outside quotes: an even number of quotes follows it.
                var fields = Regex.Split(Line, ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");
                // Lines that do not split into exactly eight fields are dropped without logging,
                // and that includes blank lines, which split into a single field.
                if (fields.Length != 8) return;

                // Each field loses at most one leading and one trailing quote, and doubled quotes
                // become single ones, so "x,y" becomes x,y with its comma kept.
                for (var i = 0; i < fields.Length; i++)
                {
                    if (fields[i].StartsWith("\""))
                        fields[i] = fields[i].Substring(1);
                    if (fields[i].EndsWith("\""))
                        fields[i] = fields[i].Substring(0, fields[i].Length - 1);
                    fields[i] = fields[i].Replace("\"\"", "\"");
                }

                // Handlers receive the eight cleaned strings in file order. An exception thrown by
                // a handler is caught below and logged as a warning, the same way as a parse
                // failure.
                if (OnStepOutput != null)
                {
                    var args = new List<object>();
                    args.AddRange(fields);
                    OnStepOutput(args);
                }
            }
            catch (Exception ex)
            {
                string EventLogEntry = string.Format("{0} ProcessLine() failed on {1}: {2}", CLASSNAME, Line, ex.Message);
                StringManager.GuardedWriteToEventLog(m_EventLogSourceName, EventLogEntry, EventLogEntryType.Warning);
            }
        }

        List<string> ReadFile()
        {
            List<string> Lines = new List<string>();

            if (File.Exists(this.m_FileNameAndPath))
            {
                // The .log extension is replaced, giving GlobalStepExecutionOutput.reader in the
                // same folder.
                string readerFileName = Path.ChangeExtension(m_FileNameAndPath, "reader");
                // Up to ten attempts, 20 ms apart, are made to rename the log, and each failed
                // move is swallowed. If a .reader file is left from an earlier pass, no move is
                // made; that older file is read instead and the current log waits for the next
                // pass.
                for (var tries = 0; tries < 10; ++tries)
                {
                    try
                    {
                        if (!File.Exists(readerFileName))
                        {
                            File.Move(m_FileNameAndPath, readerFileName);
                        }
                        break;
                    }
                    catch (Exception ex) { }
                    System.Threading.Thread.Sleep(20);
                }

                // If every move failed, nothing is read and an empty list is returned.
                if (File.Exists(readerFileName))
                {
                    try
                    {
                        Lines.AddRange(File.ReadAllLines(readerFileName));
                    }
                    catch (Exception ex)
                    {
                        string EventLogEntry = string.Format("{0} ReadFile() failed to read {1}", CLASSNAME, readerFileName);
                        StringManager.GuardedWriteToEventLog(m_EventLogSourceName, EventLogEntry, EventLogEntryType.Warning);
                    }

                    try
                    {
                        // The file is deleted even when reading it failed, so its lines are not
                        // read again on a later pass.
                        File.Delete(readerFileName);
                    }
                    catch (Exception ex)
                    {
                        string EventLogEntry = string.Format("{0} ReadFile() failed to delete {1}", CLASSNAME, readerFileName);
                        StringManager.GuardedWriteToEventLog(m_EventLogSourceName, EventLogEntry, EventLogEntryType.Warning);
                    }
                }
            }

            return Lines;
        }

        /// <summary>
        /// Reads the log in place instead of renaming it. It opens the file shared for reading and
        /// writing, locks its current length, reads it as UTF-16 lines and then truncates it to
        /// zero. If the file cannot be opened it returns an empty list; any later failure is
        /// swallowed and the lines read so far are returned.
        /// </summary>
        List<string> ReadFileOld()
        {
            List<string> Lines = new List<string>();

            FileStream Reader = null;
            if (!File.Exists(m_FileNameAndPath))
            {
                return Lines;
            }

            long length;
            try
            {
                Reader = new FileStream(m_FileNameAndPath, FileMode.Open, FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
            }
            catch (Exception ex)
            {
                /// just return here 
                /// file is likely locked by writer
                return Lines;
            }

            // The length is taken once so that the finally block unlocks the same range that was
            // locked.
            length = Reader.Length;

            try
            {
                ///lock the file 
                Reader.Lock(0, length);

                StreamReader Stream = new StreamReader(Reader, System.Text.Encoding.Unicode);
                while (!Stream.EndOfStream)
                    Lines.Add(Stream.ReadLine());

                /// clear the file
                Reader.SetLength(0);
            }
            catch (Exception ex)
            {
            }
            finally
            {
                try
                {
                    Reader.Unlock(0, length);
                }
                catch (Exception ex2)
                {

                }
            }

            if (Reader != null)
            {
                try
                {
                    Reader.Flush();
                    Reader.Close();
                }
                catch (Exception ex)
                {
                }

            }


            return Lines;
        }

        void DoWork()
        {
            Stopwatch timer = new Stopwatch();

            while (m_Processing)
            {
                timer.Restart();
                List<string> Lines = ReadFile();

                if (Lines.Count > 0)
                {
                    // The start and end events pass null, not a list, and fire only when the pass
                    // returned at least one line.
                    if (OnStartStepOutput != null)
                        OnStartStepOutput(null);

                    if (Lines != null)
                        foreach (string Line in Lines)
                        {
                            // Stopping in the middle of a batch returns at once, so
                            // OnEndStepOutput is not raised for that batch.
                            if (!m_Processing) return;
                            ProcessLine(Line);
                        }

                    if (OnEndStepOutput != null)
                        OnEndStepOutput(null);
                }

                timer.Stop();

                // Aims at a two-second cycle with a one-second floor. A pass taking 300 ms sleeps
                // 1700 ms, while a pass taking 1500 ms leaves 500 ms, which is raised to 1000 ms.
                long leftover = 2 * MillisecondsPerSecond - timer.ElapsedMilliseconds;
                /// sleep at least one second between reads
                Thread.Sleep((int)Math.Max(MillisecondsPerSecond, leftover));
            }
        }
    }
}

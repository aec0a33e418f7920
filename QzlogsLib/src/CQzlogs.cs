/*
 * Appends timestamped text lines to a log file that logInit opens and logTerm closes, with write
 * as the single path every entry takes. logInit stores the flags, level and sleep switch that
 * write reads on each call, and starts the clock used for elapsed-time prefixes. Each line is the
 * date parts picked by WriteFlg's bits, then at most one time part picked by its low four bits,
 * then the message, all joined by single spaces.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace QzlogsLib
{
    public class CQzlogs
    {
        /// <summary>
        /// Formats of the date bits of WriteFlg, from DAY_DAY (16) up to YYMMDD_TIME_MILI_SLA (32768).
        /// </summary>
        private static readonly string[] dayFormats = { "dd", "MM", "yyyy", "yyyy/MM/dd", "yyMMdd", "yy/MM/dd", "yy-MM-dd", "yyMMdd HHmmss", "yy/MM/dd HH:mm:ss", "yy-MM-dd HH:mm:ss", "yyMMdd HHmmss.fff", "yy/MM/dd HH:mm:ss.fff" };

        /// <summary>
        /// Formats of the low values 0 to 9 of WriteFlg; NO_DATETIME has no part and START_MILISEC counts from logInit.
        /// </summary>
        private static readonly string[] timeFormats = { null, null, "ss", "ss.fff", "mm", "mm.fff", "mm:ss", "mm:ss.fff", "HH", "HH.fff" };

        private StreamWriter writer;
        private WriteFlg writeFlg;
        private LogSleepSwitch sleepSwitch;
        private LogLevel logLevel;
        private Stopwatch clock;

        public void logInit(string logPath, string logName, WriteFlg writeFlg, CrLfOpt crLfOpt, LogSleepSwitch sleepSwitch, LogLevel logLevel)
        {
            // Creating the folder first lets the writer open the file even on first use; an
            // existing folder is left as it is.
            Directory.CreateDirectory(logPath);
            // The true argument appends, so entries from earlier runs stay in the file.
            writer = new StreamWriter(Path.Combine(logPath, logName + ".log"), true);
            // Any option other than CR or LF gives CRLF.
            writer.NewLine = crLfOpt == CrLfOpt.CROPT_CR ? "\r" : crLfOpt == CrLfOpt.CROPT_LF ? "\n" : "\r\n";
            this.writeFlg = writeFlg;
            this.sleepSwitch = sleepSwitch;
            this.logLevel = logLevel;
            // START_MILISEC entries show milliseconds counted from this call.
            clock = Stopwatch.StartNew();
        }

        public void _log(string message)
        {
            write(LogLevel._DEBUG, message);
        }

        public void w32_err_log(string where, int errorCode)
        {
            // Produces "where error code: text", where the text is the system message for the
            // code.
            write(LogLevel._SYSERR, where + " error " + errorCode + ": " + new Win32Exception(errorCode).Message);
        }

        public void logTerm()
        {
            // Once the writer is null, write drops every later entry, so calls after logTerm are
            // ignored.
            writer?.Close();
            writer = null;
        }

        public void makeBitStringUnicodeScalarValue(uint scalarValue, ref string bitString)
        {
            // The incoming value of bitString is ignored; it is replaced by the base-2 digits with
            // no leading zeros, so 136302 gives "100001010001101110".
            bitString = Convert.ToString(scalarValue, 2);
        }

        private void write(LogLevel level, string message)
        {
            // Entries are dropped when the log is closed, asleep, or their level is numerically
            // above the configured one.
            if (writer == null || sleepSwitch != LogSleepSwitch._LOG_GO || level > logLevel)
            {
                return;
            }
            // One timestamp is read so every part of the line shows the same moment.
            DateTime now = DateTime.Now;
            List<string> parts = new List<string>();
            for (int i = 0; i < dayFormats.Length; i++)
            {
                // Bit i of the flags is DAY_DAY shifted left i places, so i = 0 tests 16 and i =
                // 11 tests 32768; parts come out in array order.
                if (((int)writeFlg & ((int)WriteFlg.DAY_DAY << i)) != 0)
                {
                    parts.Add(now.ToString(dayFormats[i], CultureInfo.InvariantCulture));
                }
            }
            // The low four bits index timeFormats.
            int time = (int)writeFlg & 15;
            if (time == (int)WriteFlg.START_MILISEC)
            {
                parts.Add(clock.ElapsedMilliseconds.ToString(CultureInfo.InvariantCulture));
            }
            else if (timeFormats[time] != null)
            {
                parts.Add(now.ToString(timeFormats[time], CultureInfo.InvariantCulture));
            }
            parts.Add(message);
            writer.WriteLine(string.Join(" ", parts));
        }
    }
}

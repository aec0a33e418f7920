/*
 * Checks CQzlogs through real files, each test opening a log, writing entries, closing it and
 * reading back the whole file.
 */
using System.IO;
using Xunit;

namespace QzlogsLib.Tests
{
    public class CQzlogsTests
    {
        private static string Run(WriteFlg writeFlg, CrLfOpt crLfOpt, LogSleepSwitch sleepSwitch, LogLevel logLevel)
        {
            // A random folder under the temp path gives each run a fresh, empty log.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            CQzlogs qz = new CQzlogs();
            qz.logInit(dir, "test", writeFlg, crLfOpt, sleepSwitch, logLevel);
            qz._log("入りました In");
            qz._log("Out");
            qz.w32_err_log("hoge()", 19);
            qz.logTerm();
            // This call follows logTerm, so it must leave no trace in the text returned.
            qz._log("after term");
            return File.ReadAllText(Path.Combine(dir, "test.log"));
        }

        [Fact]
        public void LogInitWritesEntriesWithPrefixAndLineEnd()
        {
            string log = Run(WriteFlg.YYMMDD_HIF | WriteFlg.TIME_MIN_SEC, CrLfOpt.CROPT_LF, LogSleepSwitch._LOG_GO, LogLevel._DEBUG);
            string[] lines = log.Split('\n');
            Assert.DoesNotContain("\r", log);
            // Three entries each end in LF, so splitting gives three lines and a trailing empty
            // string.
            Assert.Equal(4, lines.Length);
            Assert.Equal("", lines[3]);
            Assert.Matches(@"^\d\d-\d\d-\d\d \d\d:\d\d 入りました In$", lines[0]);
            Assert.Matches(@"^\d\d-\d\d-\d\d \d\d:\d\d Out$", lines[1]);
            Assert.Matches(@"^\d\d-\d\d-\d\d \d\d:\d\d hoge\(\) error 19: \S", lines[2]);
        }

        [Fact]
        public void LevelAndSleepSwitchKeepEntriesOut()
        {
            // With _ERROR, only the _SYSERR entry passes the level check, and it ends in CRLF.
            Assert.Matches(@"^\d+ hoge\(\) error 19: [^\r\n]+\r\n$", Run(WriteFlg.START_MILISEC, CrLfOpt.CROPT_CRLF, LogSleepSwitch._LOG_GO, LogLevel._ERROR));
            // logInit still creates the file, but sleeping leaves it empty.
            Assert.Equal("", Run(WriteFlg.NO_DATETIME, CrLfOpt.CROPT_CRLF, LogSleepSwitch._LOG_SLEEP, LogLevel._DEBUG));
        }

        [Fact]
        public void BitStringOfScalarValue()
        {
            // This starting value is overwritten by the call.
            string bits = "𡑮";
            new CQzlogs().makeBitStringUnicodeScalarValue(136302u, ref bits);
            Assert.Equal("100001010001101110", bits);
        }
    }
}

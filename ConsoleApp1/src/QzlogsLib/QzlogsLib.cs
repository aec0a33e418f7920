/*
 * Declares the option enums that the logger calls take. Each TypeIdentifier attribute links a
 * local copy to a COM type library type through the shared GUID scope and the full type name. The
 * runtime then treats these copies as equivalent to that library's types.
 */
namespace QzlogsLib
{
    [System.Runtime.InteropServices.TypeIdentifier("0cb73ad6-ca33-4a49-9c9d-42facb511c53", "QzlogsLib.CrLfOpt")]
    public enum CrLfOpt
    {
        CROPT_CRLF = 0,
        CROPT_CR = 1,
        CROPT_LF = 2
    }
    [System.Runtime.InteropServices.TypeIdentifier("0cb73ad6-ca33-4a49-9c9d-42facb511c53", "QzlogsLib.LogLevel")]
    public enum LogLevel
    {
        /// <summary>
        /// The numbers run downward by severity: _DEBUG is 5 and _SYSERR is 0.
        /// </summary>
        _DEBUG = 5,
        _INFO = 4,
        _WARNING = 3,
        _ERROR = 2,
        _CRITICAL = 1,
        _SYSERR = 0
    }
    [System.Runtime.InteropServices.TypeIdentifier("0cb73ad6-ca33-4a49-9c9d-42facb511c53", "QzlogsLib.LogSleepSwitch")]
    public enum LogSleepSwitch
    {
        _LOG_GO = 0,
        _LOG_SLEEP = 1
    }
    [System.Runtime.InteropServices.TypeIdentifier("0cb73ad6-ca33-4a49-9c9d-42facb511c53", "QzlogsLib.WriteFlg")]
    public enum WriteFlg
    {
        NO_DATETIME = 0,
        START_MILISEC = 1,
        TIME_SEC = 2,
        TIME_SEC_MILI = 3,
        TIME_MIN = 4,
        TIME_MIN_MILI = 5,
        TIME_MIN_SEC = 6,
        TIME_MIN_SEC_MILI = 7,
        TIME_HOUR = 8,
        TIME_HOUR_MILI = 9,
        /// <summary>
        /// From DAY_DAY on, each value is a single separate bit. The values 0 to 9 fit in the low
        /// four bits, so these flags never overlap the time values.
        /// </summary>
        DAY_DAY = 16,
        DAY_MON = 32,
        DAY_YEAR = 64,
        DAY_YEAR_MON_DAY = 128,
        YYMMDD = 256,
        YYMMDD_SLA = 512,
        YYMMDD_HIF = 1024,
        YYMMDD_TIME = 2048,
        YYMMDD_TIME_SLA = 4096,
        YYMMDD_TIME_HIF = 8192,
        YYMMDD_TIME_MILI = 16384,
        YYMMDD_TIME_MILI_SLA = 32768
    }
}

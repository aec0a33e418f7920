/*
 * Declares four enums; a field or default value of each type left unset holds its zero member.
 */
namespace QzlogsLib
{
    /// <summary>
    /// Values 1 to 9 add up the bits 1, 2, 4 and 8, for example TIME_MIN_SEC_MILI is 4+2+1 = 7, and
    /// from 16 on each member is one power of two.
    /// </summary>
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


    public enum LogSleepSwitch
    {
        _LOG_GO = 0,
        _LOG_SLEEP = 1,
    }

    /// <summary>
    /// Values fall as severity rises, from _DEBUG at 5 to _SYSERR at 0.
    /// </summary>
    public enum LogLevel
    {
        _DEBUG = 5,
        _INFO = 4,
        _WARNING = 3,
        _ERROR = 2,
        _CRITICAL = 1,
        _SYSERR = 0,
    }

    public enum CrLfOpt
    {
        CROPT_CRLF = 0,
        CROPT_CR = 1,
        CROPT_LF = 2
    }
}

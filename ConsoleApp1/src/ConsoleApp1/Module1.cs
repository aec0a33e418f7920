/*
 * Shows a blocking message box, then sets up the shared logger with a folder, a name and option
 * values. It passes a string and a number to a logger routine by reference, logs around hoge, and
 * shuts the logger down last.
 */
using System;
using Microsoft.VisualBasic;
using QzlogsLib;

namespace ConsoleApp1
{
    internal static class Module1
    {
        /// <summary>
        /// Both Main and hoge use this one instance, so logInit has to run before hoge and logTerm
        /// after it.
        /// </summary>
        private static CQzlogs qz = new CQzlogs();

        [STAThread]
        public static void Main()
        {
            // The message box waits until OK is clicked, so nothing is logged before then.
            Interaction.MsgBox("Stop Now! Console APP", MsgBoxStyle.OkOnly);
            qz.logInit("C:\\dev\\VS2017\\DLL_TOOLS\\samples\\Vbnet\\ConsoleApp1\\ConsoleApp1\\bin\\x64\\Release", "VbConsole", WriteFlg.START_MILISEC, CrLfOpt.CROPT_CRLF, LogSleepSwitch._LOG_GO, LogLevel._DEBUG);

            string tmpStr = "𡑮";
            qz.makeBitStringUnicodeScalarValue(136302u, ref tmpStr);

            hoge();
            qz.logTerm();
        }
        public static void hoge()
        {
            qz._log("hoge に入りましたよーIn!");
            qz.w32_err_log("Module1.vb hoge()", 19);
            qz._log("hoge から出ましたよーOut!");
        }
    }
}

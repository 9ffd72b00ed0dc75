/*
 * Writes a performance line to a log file named per host and per day, but only when the time
 * elapsed since the caller's DateTime tick value reaches Constants.PERFORMANCE_LOG_TICK. The line
 * names the calling method, read one stack frame up.
 */
using System;
using System.Net;
using System.Diagnostics;
using IxveNix.Common;

namespace IxveNix.Win
{
    public class TimeStamp
    {
        public TimeStamp()
        {
        }

        public static void TimeStampLog(long startTick)
        {
            long curTick = DateTime.Now.Ticks;
            long overheadTick = curTick - startTick;
            long perfLogTick = long.Parse(Constants.PERFORMANCE_LOG_TICK);

            // DateTime ticks are 100-nanosecond units, so with a threshold of 10,000,000 only
            // calls taking one second or more are logged.
            if (overheadTick < perfLogTick) return;

            string fileName = string.Format("{0}_PerfLog_{1}.log", Dns.GetHostName().ToLower(), DateTime.Now.ToShortDateString());

            StackFrame sf = new StackFrame(1);
            string strLog = string.Format("{0} | {1} | {2} | {3} | ", DateTime.Now.ToString(), sf.GetMethod().ReflectedType.ToString(), sf.GetMethod().Name, overheadTick);

            Log.LogToFile(Constants.PERFORMANCE_LOG_PATH, fileName, strLog);
        }
    }
}

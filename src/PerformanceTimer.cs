/*
 * Times a span between two calls. Start and Stop each record a Stopwatch timestamp, and Duration
 * converts the tick difference between them. Read Duration only after Stop has followed Start.
 */
using System.Diagnostics;

namespace RF24_Tool
{
    /// <summary>
    /// 高精度计时器：Duration 为最近一次 Start() 到最近一次 Stop() 之间的时间，单位微秒。
    /// </summary>
    class PerformanceTimer
    {
        private long startTicks;
        private long stopTicks;

        public void Start()
        {
            startTicks = Stopwatch.GetTimestamp();
        }

        public void Stop()
        {
            stopTicks = Stopwatch.GetTimestamp();
        }

        public double Duration
        {
            // The tick difference times 1,000,000 is divided by ticks per second. For example, at
            // Frequency 10,000,000 a 25-tick gap gives 2.5.
            get { return (stopTicks - startTicks) * 1000000.0 / Stopwatch.Frequency; }
        }
    }
}

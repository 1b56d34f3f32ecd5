/*
 * Measures elapsed seconds with the Windows performance counter, dividing tick differences by the
 * counter frequency. Construction throws if no frequency is available. DeltaTotal measures up to
 * the sample taken by the last Delta call.
 */
using System;

namespace SyvaTro.DirectShowCIM
{
    internal class HiPerfTimer
    {
        private long actualTime;
        private long lastTime;
        private long startTime2;
        private long actualTime2;
        private long freq;

        [System.Runtime.InteropServices.DllImport("Kernel32.dll")]
        private static extern bool QueryPerformanceCounter(
            out long lpPerformanceCount);

        [System.Runtime.InteropServices.DllImport("Kernel32.dll")]
        private static extern bool QueryPerformanceFrequency(
            out long lpFrequency);

        public HiPerfTimer()
        {
            if (!QueryPerformanceFrequency(out freq))
            {
                throw new Exception("High-performance counter not supported");
            }
            QueryPerformanceCounter(out actualTime);
            actualTime2 = actualTime;
        }

        /// <summary>
        /// Samples the counter, and returns the seconds since the previous sample or since
        /// construction.
        /// </summary>
        public Double Delta()
        {
            lastTime = actualTime;
            QueryPerformanceCounter(out actualTime);
            return (double)(actualTime - lastTime) / (double)freq;
        }
        /// <summary>
        /// Marks the last sampled tick as the start point for DeltaTotal.
        /// </summary>
        public void ResetTotal()
        {
            startTime2 = actualTime;
        }
        public Double DeltaTotal()
        {
            return (double)(actualTime - startTime2) / (double)freq;
        }

    }
}

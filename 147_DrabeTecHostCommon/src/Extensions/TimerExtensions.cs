/*
 * Stops a stopwatch only if it is running and leaves a stopped one as it is.
 */
using System.Diagnostics;

namespace DrabeTec.Host.Common.Extensions;

public static class TimerExtensions
{
    public static void StopIfRunning(this Stopwatch sw)
    {
        if (sw.IsRunning)
        {
            sw.Stop();
        }
    }
}

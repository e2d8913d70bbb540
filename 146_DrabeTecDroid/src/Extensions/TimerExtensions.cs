/*
 * Stops a Stopwatch only when it is running and otherwise leaves it untouched.
 */
using System.Diagnostics;

namespace DrabeTec.Droid.Extensions
{
    public static class TimerExtensions
    {
        public static void StopIfRunning(this Stopwatch sw)
        {
            if(sw.IsRunning)
            {
                sw.Stop();
            }
        }
    }
}

/*
 * Starts and stops individual performance traces, each call returning a bool, and starts the
 * app-startup traces.
 */
using DrabeTec.Droid.Enums;

namespace DrabeTec.Droid.Utils
{
    public interface IPerformanceTracker
    {
        bool Invalidate();
        bool StartTrace(PerformanceTrace performanceTrace);
        bool StopTrace(PerformanceTrace performanceTrace);
        void StartAppStartupTraces();
    }
}

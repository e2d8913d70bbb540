/*
 * Declares calls to record an initial time, log a time difference under an event name, and
 * invalidate the measurement.
 */
namespace DrabeTec.Host.Common.Utils.Interfaces;

public interface IPerformanceLogger
{
    void Invalidate();

    void LogTimeDifference(string eventName);

    void RecordInitialTime();
}

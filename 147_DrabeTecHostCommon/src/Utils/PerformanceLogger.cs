/*
 * Measures the time elapsed since a recorded start point and logs it under an event name.
 * RecordInitialTime sets the start, and LogTimeDifference logs the milliseconds since then.
 * Invalidate clears the start, so later calls log nothing until the start is recorded again. One
 * lock guards the shared start time across threads.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Diagnostics;
using DrabeTec.Host.Common.Utils.Interfaces;

namespace DrabeTec.Host.Common.Utils;

public class PerformanceLogger : IPerformanceLogger
{
    private readonly ILogService<Dictionary<string, Dictionary<string, string>>>? _logService;
    private readonly object _lockObject = new object();

    /// <summary>
    /// A null value means no start point is set, and LogTimeDifference then skips logging.
    /// </summary>
    private DateTime? _initialTime;

    public PerformanceLogger(ILogService<Dictionary<string, Dictionary<string, string>>>? logService)
    {
        _logService = logService ?? throw new ArgumentNullException(nameof(logService));
    }

    public void Invalidate()
    {
        lock(_lockObject)
        {
            _initialTime = null;
        }
    }

    public void LogTimeDifference(string? eventName)
    {
        lock (_lockObject)
        {
            if (_initialTime != null && eventName != null)
            {
                // Local DateTime.Now is used for both ends, so the difference is the wall-clock
                // interval between the two calls.
                var timeSinceInitialTime = DateTime.Now - _initialTime.Value;
                
                var eventTimeDictionary = new Dictionary<string, string>
                {
                    { "duration (milliseconds)", timeSinceInitialTime.TotalMilliseconds.ToString() }
                };
                
                // Each call logs one entry keyed by the event name, such as {"load": {"duration
                // (milliseconds)": "153.2"}}. The number is formatted with the current culture.
                var entries = new Dictionary<string, Dictionary<string, string>>
                {
                    { eventName, eventTimeDictionary }
                };

                _logService?.Log(entries);
            }
        }
    }
    
    public void RecordInitialTime()
    {
        lock(_lockObject)
        {
            _initialTime = DateTime.Now;
        }
    }
}

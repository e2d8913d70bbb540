using System;

namespace Bellelin.Core.Time
{
    /// <summary>
    /// The device clock: reports DateTime.Now on every call; it cannot be set and keeps no cache.
    /// </summary>
    public class SystemTimeService : ITimeService
    {
        protected virtual DateTime GetCurrentTime() => DateTime.Now;

        DateTime ITimeService.GetCurrentTime() => GetCurrentTime();
    }
}

/*
 * Receives the current time as a DateTime pushed by the caller.
 */
using System;

namespace Bellelin.Core.Time
{
    public interface ITimeAware
    {
        void                                SignalCurrentTime(DateTime currentTime);
    }
}

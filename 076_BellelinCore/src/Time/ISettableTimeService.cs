/*
 * Accepts a DateTime to set as the current time, synchronously.
 */
using System;

namespace Bellelin.Core.Time
{
    public interface ISettableTimeService
    {
        void                                SetCurrentTime(DateTime now);
    }
}

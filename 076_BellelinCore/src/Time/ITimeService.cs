/*
 * Supplies the current time as a DateTime through a synchronous call.
 */
using System;

namespace Bellelin.Core.Time
{
    public interface ITimeService
    {
        DateTime                            GetCurrentTime();
    }
}

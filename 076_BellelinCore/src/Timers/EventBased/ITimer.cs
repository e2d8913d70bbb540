/*
 * Declares a timer contract: Start and Stop control it, and IsEnabled and Interval can only be
 * read through this interface. Elapses arrive through the Elapsed event with a source object and
 * ElapsedEventArgs.
 */
using System;

namespace Bellelin.Core.Timers.EventBased
{
    public delegate void                    ElapsedEventHandler(object source, ElapsedEventArgs ea);

    public interface ITimer
    {
        event ElapsedEventHandler           Elapsed;

        TimeSpan                            Interval { get; }

        bool                                IsEnabled { get; }

        void                                Start();

        void                                Stop();
    }
}

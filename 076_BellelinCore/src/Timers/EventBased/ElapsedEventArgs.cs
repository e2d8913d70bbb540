using System;

namespace Bellelin.Core.Timers.EventBased
{
    /// <summary>
    /// Data of the ITimer.Elapsed event: the moment the interval elapsed.
    /// </summary>
    public class ElapsedEventArgs : EventArgs
    {
        public ElapsedEventArgs(DateTime signalTime)
        {
            SignalTime = signalTime;
        }

        public DateTime SignalTime { get; }
    }
}

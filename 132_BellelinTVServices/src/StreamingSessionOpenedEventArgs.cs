/*
 * Event data holding the opened streaming session in a plain settable property, null until
 * assigned.
 */
using Bellelin.TV.DataModel;
using System;

namespace Bellelin.TV.Services
{
    public class StreamingSessionOpenedEventArgs : EventArgs
    {
        private IStreamingSession _StreamingSession;

        public IStreamingSession StreamingSession
        {
            get
            {
                return _StreamingSession;
            }
            set
            {
                _StreamingSession = value;
            }
        }
    }
}

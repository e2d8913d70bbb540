/*
 * Event payload with one settable streaming session reference, null until the raising code or a
 * handler assigns it.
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

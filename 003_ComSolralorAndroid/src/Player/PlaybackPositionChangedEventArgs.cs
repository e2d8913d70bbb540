/*
 * Carries the single long from the playback-position callback to event handlers, unchanged,
 * through the read-only P0 property.
 */
using System;

namespace Com.Solralor.Android.Player {
    public class PlaybackPositionChangedEventArgs : global::System.EventArgs {
        private long p0;
        public PlaybackPositionChangedEventArgs (long p0)
        {
            this.p0 = p0;
        }
        public long P0 {
            get { return p0; }
        }
    }
}

/*
 * Passes the single long from the seek-to callback, unchanged, to event handlers through the
 * read-only P0 property.
 */
using System;

namespace Com.Solralor.Android.Player {
    public class SeekToEventArgs : global::System.EventArgs {
        private long p0;
        public SeekToEventArgs (long p0)
        {
            this.p0 = p0;
        }
        public long P0 {
            get { return p0; }
        }
    }
}

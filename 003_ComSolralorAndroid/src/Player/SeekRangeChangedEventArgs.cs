/*
 * Carries the two longs from the seek-range callback in their original order, P0 first and P1
 * second, for event handlers to read.
 */
using System;

namespace Com.Solralor.Android.Player {
    public class SeekRangeChangedEventArgs : global::System.EventArgs {
        private long p0;
        private long p1;
        public SeekRangeChangedEventArgs (long p0, long p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }
        public long P0 {
            get { return p0; }
        }
        public long P1 {
            get { return p1; }
        }
    }
}

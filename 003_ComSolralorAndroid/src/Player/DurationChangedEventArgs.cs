/*
 * Wraps the single long passed to the duration-changed callback so event handlers can read it
 * through P0.
 */
using System;

namespace Com.Solralor.Android.Player {
    public class DurationChangedEventArgs : global::System.EventArgs {
        private long p0;
        public DurationChangedEventArgs (long p0)
        {
            this.p0 = p0;
        }
        public long P0 {
            get { return p0; }
        }
    }
}

/*
 * Passes the float from the speed-changed callback to event handlers, unchanged, through the
 * read-only P0 property.
 */
using System;

namespace Com.Solralor.Android.Player {
    public class SpeedChangedEventArgs : global::System.EventArgs {
        private float p0;
        public SpeedChangedEventArgs (float p0)
        {
            this.p0 = p0;
        }
        public float P0 {
            get { return p0; }
        }
    }
}

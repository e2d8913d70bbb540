/*
 * Carries the two ints and the float from the video-size callback to event handlers, keeping their
 * order as P0, P1 and P2 and exposing each one through a read-only property.
 */
using System;

namespace Com.Solralor.Android.Player {
    public class VideoSizeChangedEventArgs : global::System.EventArgs {
        private int p0;
        private int p1;
        private float p2;
        public VideoSizeChangedEventArgs (int p0, int p1, float p2)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
        }
        public int P0 {
            get { return p0; }
        }
        public int P1 {
            get { return p1; }
        }
        public float P2 {
            get { return p2; }
        }
    }
}

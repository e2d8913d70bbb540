/*
 * Carries the VideoTrackQuality list from the key-status callback to event handlers; the
 * constructor stores the reference it receives without copying the list.
 */
using System;
using System.Collections.Generic;
using Com.Solralor.Android.Player.Models;

namespace Com.Solralor.Android.Player {
    public class VideoKeyStatusChangedEventArgs : global::System.EventArgs {
        private IList<VideoTrackQuality> p0;
        public VideoKeyStatusChangedEventArgs (IList<VideoTrackQuality> p0)
        {
            this.p0 = p0;
        }
        public IList<VideoTrackQuality> P0 {
            get { return p0; }
        }
    }
}

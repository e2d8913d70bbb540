/*
 * Carries the DisplayInfo and the flag passed to the display-changed listener callback to managed
 * event handlers, unchanged, through read-only properties.
 */
using System;
using Android.Runtime;
using Com.Solralor.Android.Player.Models;

namespace Com.Solralor.Android.Player {
    public class DisplayChangedEventArgs : global::System.EventArgs {
        private DisplayInfo p0;
        private bool p1;
        public DisplayChangedEventArgs (DisplayInfo p0, bool p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }
        public DisplayInfo P0 {
            get { return p0; }
        }
        public bool P1 {
            get { return p1; }
        }
    }
}

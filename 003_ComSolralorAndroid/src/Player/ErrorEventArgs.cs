/*
 * Holds the SolralorPlayerException given to the non-fatal error callback and exposes it read-only
 * as P0 to handlers of that event.
 */
using System;
using Android.Runtime;
using Com.Solralor.Android.Player.Exceptions;

namespace Com.Solralor.Android.Player {
    public class ErrorEventArgs : global::System.EventArgs {
        private SolralorPlayerException p0;
        public ErrorEventArgs (SolralorPlayerException p0)
        {
            this.p0 = p0;
        }
        public SolralorPlayerException P0 {
            get { return p0; }
        }
    }
}

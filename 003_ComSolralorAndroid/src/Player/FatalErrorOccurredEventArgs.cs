/*
 * Holds the SolralorPlayerException given to the fatal-error callback; the constructor sets it
 * once and handlers read it back through P0.
 */
using System;
using Android.Runtime;
using Com.Solralor.Android.Player.Exceptions;

namespace Com.Solralor.Android.Player {
    public class FatalErrorOccurredEventArgs : global::System.EventArgs {
        private SolralorPlayerException p0;
        public FatalErrorOccurredEventArgs (SolralorPlayerException p0)
        {
            this.p0 = p0;
        }
        public SolralorPlayerException P0 {
            get { return p0; }
        }
    }
}

/*
 * Carries the PlayerController.State value from the state-changed callback to event handlers; the
 * static using lets State be named without its enclosing class.
 */
using System;
using Android.Runtime;
using static Com.Solralor.Android.Player.PlayerController;

namespace Com.Solralor.Android.Player {
    public class StateChangedEventArgs : global::System.EventArgs {
        private State p0;
        public StateChangedEventArgs (State p0)
        {
            this.p0 = p0;
        }
        public State P0 {
            get { return p0; }
        }
    }
}

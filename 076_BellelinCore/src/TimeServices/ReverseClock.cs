using System;

namespace Bellelin.Core.TimeServices
{
    /// <summary>
    /// Provides a derivation of a <see cref="LinearClock"/> that <b>has a reversed speed 
    /// setting</b> (with respect to the intrinsic clock frequency).
    /// </summary>
    [Obsolete("[2018/12/06]: Use the Bellelin.Core.Time.ReverseClock instead.")]
    public class ReverseClock
        : LinearClock
    {

        /// <param name="currentDateTime">The initial time that clock needs to start from.</param>
        public ReverseClock(DateTime currentDateTime)
            : base(-1d, currentDateTime)
        { }
    }
}

using System;

namespace Bellelin.Core.TimeServices
{
    /// <summary>
    /// Provides a derivation of a <see cref="LinearClock"/> that <b>doesn't have altered 
    /// speed settings</b>.
    /// </summary>
    [Obsolete("[2018/12/06]: Use the Bellelin.Core.Time.RegularClock instead.")]
    public class RegularClock
        : LinearClock
    {

        /// <param name="currentDateTime">The initial time that clock needs to start from.</param>
        public RegularClock(DateTime currentDateTime)
            : base(1d, currentDateTime)
        { }
    }
}

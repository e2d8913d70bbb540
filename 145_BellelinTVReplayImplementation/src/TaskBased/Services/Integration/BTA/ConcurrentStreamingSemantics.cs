using Bellelin.BTA.Model;
using System;


namespace Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.BTA
{
    /// <summary>
    /// Defines <code>extensions</code> which encapsulate the <code>semantics</code>
    /// with respect to the business logic applicable to the Concurrent Streaming Check.
    /// </summary>
    internal static class ConcurrentStreamingSemantics
    {
        /// <summary>
        /// Gets the time at which the next refresh of the CSC session should occur into the
        /// future, based on a given <code>base time</code>.
        /// </summary>
        /// <param name="baseDateTime">The base date and time.</param>
        /// <param name="btaAccountInfo">The bta account information.</param>
        /// <returns>The absolute date and time of refresh in the future</returns>
        public static DateTime GetCscRefreshTimeBasedOnGivenDateTime(DateTime baseDateTime, T_AccountInfo btaAccountInfo)
        {
            // Random.Next excludes the upper bound, so the jitter is 0 to randomization interval
            // minus one seconds; with 300 and 60 the refresh lands 300 to 359 seconds after the
            // base. A randomization interval of 0 adds no jitter, and a negative one throws
            // ArgumentOutOfRangeException.
            return baseDateTime.AddSeconds(btaAccountInfo.CscClientRefreshInterval)
                               .AddSeconds(_Random.Next(0, btaAccountInfo.CscClientRefreshRandomizationInterval));
        }

        /// <summary>
        /// One shared instance seeded from the clock ticks is used by every call; System.Random is
        /// not thread-safe, so concurrent callers share and may disturb its state.
        /// </summary>
        private static readonly Random _Random = new Random((int)DateTime.Now.Ticks);
    }
}

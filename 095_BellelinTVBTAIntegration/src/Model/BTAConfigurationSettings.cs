/*
 * Groups BTA configuration into three nested sections: concurrent-streaming retry and keep-alive
 * timing, the TV replay window, and the EPG display range. The constructor creates all three
 * sections, and the private setters keep those instances fixed, so the top-level properties are
 * never null.
 */
using System;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class BTAConfigurationSettings
    {
        #region .ctors
        public BTAConfigurationSettings ()
        {
            // The sections are created up front so callers can set their values without null
            // checks.
            ConcurrentStreamingConfigSettings = new ConcurrentStreamingConfigurationSettings ();
            TVReplayConfigSettings = new TVReplayConfigurationSettings ();
            EpgConfigSettings = new EpgConfigurationSettings ();
        }
        #endregion

        #region Properties
        public ConcurrentStreamingConfigurationSettings ConcurrentStreamingConfigSettings { get; private set; }
        public TVReplayConfigurationSettings TVReplayConfigSettings { get; private set; }
        public EpgConfigurationSettings EpgConfigSettings { get; private set; }
        #endregion

        #region Inner Classes

        public class ConcurrentStreamingConfigurationSettings
        {
            /// <summary>
            /// The randomization intervals are stored separately from the base intervals; nothing
            /// in this class combines them.
            /// </summary>
            public uint MaximumNumberOfAllowedAttempts { get; set; }
            public TimeSpan RetryInterval { get; set; }
            public TimeSpan RetryRandomizationInterval { get; set; }
            public TimeSpan KeepAliveInterval { get; set; }
            public TimeSpan KeepAliveRandomizationInterval { get; set; }
        }

        public class TVReplayConfigurationSettings
        {
            /// <summary>
            /// A null value here, or in the EPG counts below, leaves the setting unspecified, which
            /// is distinct from zero.
            /// </summary>
            public TimeSpan? TVReplayWindow { get; set; }
        }

        public class EpgConfigurationSettings
        {
            public uint? PastEPGToDisplay { get; set; }
            public uint? TotalEPGToDisplay { get; set; }
        }
        #endregion
    }
}

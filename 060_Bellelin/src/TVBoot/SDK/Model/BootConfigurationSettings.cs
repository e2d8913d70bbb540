/*
 * Groups boot settings into nested classes, one per area: application behaviour, authentication,
 * AVR, BTA, concurrent streaming and set-top box. The outer class is internal to the assembly and
 * has no members of its own. All properties but one are virtual and can be overridden in a
 * subclass, and any without an initializer starts at its CLR default (false, 0, null or
 * TimeSpan.Zero).
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
    internal class BootConfigurationSettings
    {
        public class ApplicationBehaviourSettings
        {
            /// <summary>
            /// Defaults differ: SS playout starts enabled, while plain PVR playout starts as false.
            /// </summary>
            public virtual bool IsPvrSSPlayoutEnabled { get; set; } = true;

            public virtual bool IsPvrPlayoutEnabled { get; set; }

            /// <summary>
            /// A double, so fractional cut-offs such as 0.5 days can be set.
            /// </summary>
            public virtual double RemainingDaysLastChanceCutOff { get; set; } = 7;

            public virtual string WindowsMinimumVersion { get; set; }

            public virtual string WindowsPhoneMinimumVersion { get; set; }

            public virtual string iOSMinimumVersion { get; set; }

            public virtual string AndroidMinimumVersion { get; set; }

            public virtual int MaximumAiringTimeInSeconds { get; set; }

            /// <summary>
            /// Both exclusion lists are null until assigned, so enumerating an unset one throws
            /// NullReferenceException.
            /// </summary>
            public virtual List<string> ChannelsExcludedFromChannelList { get; set; }

            /// <summary>
            /// Unlike its neighbours this property isn't virtual, so a subclass can't override it.
            /// </summary>
            public List<string> ChannelsExcludedFromEPG { get; set; }
        }

        public class AuthenticationSettings
        {
            public virtual Uri AuthenticationBaseUri { get; set; }
        }

        public class AVRSettings
        {
            public virtual Uri AvrBaseUri { get; set; }

            public virtual int AVRBufferSize { get; set; }

            public virtual TimeSpan AVRFlushTimeSpan { get; set; }

            public virtual bool IsAVRDisabled { get; set; }

            public virtual int AVRDTVChangeThreshold { get; set; }
        }

        public class BTASettings
        {
            public virtual Uri BTABaseUri { get; set; }

            public virtual Uri BTAEpgBaseUri { get; set; }

            public virtual int BTATimeout { get; set; }
        }

        public class ConcurrentStreamingConfigurationSettings
        {
            public virtual Uri CscBaseUri { get; set; }

            public virtual int CscStopAfterPauseDelay { get; set; }
        }

        public class SetTopBoxSettings
        {
            public virtual int SetTopBoxDiscoveryIntervalInSeconds { get; set; }
        }
    }
}

/*
 * Groups older boot settings into six nested sections: app behaviour, authentication, AVR, BTA,
 * concurrent streaming and set-top box. The constructor fills every section with a new instance,
 * so callers can set leaf values without null checks. The class is marked Obsolete.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
	[Obsolete("2018/09/29: ")]
	public class BootConfigurationSettings
	{
		/// <summary>
		/// Each section starts non-null, but the lists and URIs inside stay null until assigned, so
		/// ChannelsExcludedFromChannelList and ChannelsExcludedFromEPG still need null checks
		/// before use.
		/// </summary>
		public BootConfigurationSettings()
		{
			ApplicationBehaviourConfigSettings = new ApplicationBehaviourSettings();
			AuthenticationConfigSettings = new AuthenticationSettings();
			AVRConfigSettings = new AVRSettings();
			BTAConfigSettings = new BTASettings();
			ConcurrentStreamingConfigSettings = new ConcurrentStreamingConfigurationSettings();
			SetTopBoxConfigSettings = new SetTopBoxSettings();
		}

		public virtual ApplicationBehaviourSettings ApplicationBehaviourConfigSettings { get; set; }
		public virtual AuthenticationSettings AuthenticationConfigSettings { get; set; }
		public virtual AVRSettings AVRConfigSettings { get; set; }
		public virtual BTASettings BTAConfigSettings { get; set; }
		public virtual ConcurrentStreamingConfigurationSettings ConcurrentStreamingConfigSettings { get; set; }
		public virtual SetTopBoxSettings SetTopBoxConfigSettings { get; set; }

		public class ApplicationBehaviourSettings
		{
			public virtual bool IsPvrPlayoutEnabled { get; set; }
			/// <summary>
			/// Defaults to true, whereas IsPvrPlayoutEnabled defaults to false.
			/// </summary>
			public virtual bool IsPvrSSPlayoutEnabled { get; set; } = true;
			public virtual string WindowsMinimumVersion { get; set; }
			public virtual string WindowsPhoneMinimumVersion { get; set; }
			public virtual string iOSMinimumVersion { get; set; }
			public virtual string AndroidMinimumVersion { get; set; }
			/// <summary>
			/// Defaults to 7.0 when no value is assigned.
			/// </summary>
			public virtual double RemainingDaysLastChanceCutOff { get; set; } = 7.0;
			public virtual int MaximumAiringTimeInSeconds { get; set; }
			public virtual List<string> ChannelsExcludedFromChannelList { get; set; }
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
			/// <summary>
			/// Defaults to TimeSpan.Zero; the int settings in this section default to 0 and
			/// AvrBaseUri to null.
			/// </summary>
			public virtual TimeSpan AVRFlushTimeSpan { get; set; }
			public virtual bool IsAVRDisabled { get; set; }
			public virtual int AVRDTVChangeThreshold { get; set; }
		}

		public class BTASettings
		{
			public virtual Uri BTAEpgBaseUri { get; set; }
			public virtual int BTATimeout { get; set; }
		}

		public class ConcurrentStreamingConfigurationSettings
		{
			public virtual int CscStopAfterPauseDelay { get; set; }
		}

		public class SetTopBoxSettings
		{
			public virtual int SetTopBoxDiscoveryIntervalInSeconds { get; set; }
		}
	}
}

/*
 * Describes a TV channel: name, language, enable flags for broadcast, HD, NPVR and replay, the
 * user's subscription flags and display number, ranks, categories, logos and sub type. It also
 * holds a current airing, which callers can steer with a time context or an explicit airing
 * context, and offers async queries for the current airing, the channel type and per-device
 * recording playback abilities.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.DeviceManagement;

namespace Bellelin.TV.DomainModel
{
    public interface IChannel : IBaseDomainModel
    {
        string Name { get; }
        string Language { get; }
        bool IsBroadcastEnabled { get; }
        bool IsBroadcastOnTVEnabled { get; }
        bool IsHDEnabled { get; }
        bool IsNPVREnabled { get; }
        bool IsNPVRPlayoutEnabled { get; }
        bool IsReplayEnabled { get; }
        TimeSpan ReplayWindow { get; }
        bool? IsBabyContentWarningRequired { get; }
        bool? IsUserTVSubscribedChannel { get; }
        int? UsersTVDisplayNumber { get; }
        bool? IsUserCPDSubscribedChannel { get; }
		bool? IsUserCPDNPVRSubscribedChannel { get; }
        bool? IsUserCPDReplaySubscribedChannel { get; }
		bool? IsUserCPDReplayPlusSubscribedChannel { get; }	                

		List<IRank> Ranks { get; }

		List<string> Categories { get; }

		/// <summary>
		/// A single logo URL, alongside LogoImageSources below, which can hold several image
		/// sources.
		/// </summary>
		Uri LogoImageUrl { get;  }

        IReadOnlyCollection<ImageSource> LogoImageSources { get; }

        ChannelSubType SubTypeOfChannel { get; }

        IAiring CurrentAiring { get; }
        void SetCurrentTimeContext(DateTime? currentTimeContext);
		void SetCurrentAiringContext(IAiring currentAiringContext);

		/// <summary>
		/// The token is a nullable CancellationToken defaulting to null, so callers may omit it.
		/// </summary>
		Task<IAiring> GetCurrentAiring(System.Threading.CancellationToken? cancellationToken = default(System.Threading.CancellationToken?));
		Task<IChannelType> GetChannelType(System.Threading.CancellationToken? cancellationToken = null);
		Task<bool> CanPlayDashRecordingOnDevice(DeviceType deviceType = default(DeviceType), OSType osType = default(OSType), System.Threading.CancellationToken? cancellationToken = null);
		Task<bool> CanSkipRecordingAdvertisementOnDevice(DeviceType deviceType = default(DeviceType), OSType osType = default(OSType), System.Threading.CancellationToken? cancellationToken = null);
    }
}

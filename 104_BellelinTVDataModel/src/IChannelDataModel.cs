/*
 * Describes a channel: naming, language, broadcast, HD, recording and replay capabilities,
 * ranking, categories, logos, and type classification.
 */
using System;
using System.Collections.Generic;
using Bellelin.API;

namespace Bellelin.TV.DataModel
{
	public interface IChannelDataModel : IBaseDataModel
	{
		string Name { get; }
		/// <summary>
		/// Short Name
		/// </summary>
		string CallLetters { get; }
		/// <summary>
		/// Language is a plain string, with no format enforced here.
		/// </summary>
		string Language { get; }
		bool IsBroadcastEnabled { get; }
		bool IsBroadcastOnTVEnabled { get; }
		bool IsHDEnabled { get; }
		bool IsNPVREnabled { get; }
		bool IsNPVRPlayoutEnabled { get; }
		bool IsSelberioChannel { get; }
		string ScreenshotUrl { get; }
		bool IsReplayEnabled { get; }
		/// <summary>
		/// Nullable, so a missing value is distinct from false.
		/// </summary>
		bool? IsBabyContentWarningRequired { get; }
		/// <summary>
		/// ReplayWindow is not nullable, so a channel without replay still has to report some
		/// TimeSpan value.
		/// </summary>
		TimeSpan ReplayWindow { get; }
		/// <summary>
		/// Ranks and Categories are mutable Lists, so callers can change them in place.
		/// </summary>
		List<IRank> Ranks { get; }
		List<string> Categories { get; }

        /// <summary>
        /// All available logos of the channel
        /// </summary>
        IReadOnlyCollection<ImageSource> LogoImageSources { get; }
        IChannelType TypeOfChannel { get; }
        IChannelSubType SubTypeOfChannel { get; }
    }
}

using Bellelin.Core.Range;
using System;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Epg
{
	/// <summary>
	/// An object encapsulating the current viewport on the epg (EPG-viewport = the channels and retrospective time interval currently visible on the TV program guide).
	/// </summary>
	/// <remarks>
	/// The class properties themselves are all immutable. Changing the view port should be done by replacing the entire instance with a new one.
	/// </remarks>
	public sealed class EpgViewPort
	{
		/// <summary>
		/// Creates an epg viewport using the arguments provided.
		/// </summary>
		/// <param name="channelsWindow">A range of channel names.</param>
		/// <param name="timeWindow">A range of retrospectively oriented times.</param>
		/// <exception cref="ArgumentNullException">Thrown when any of the window arguments are null.</exception>
		public EpgViewPort(IRange<string> channelsWindow, IRange<DateTime> timeWindow)
		{
			// Both windows are required; a null throws before any property is set, so no
			// half-built view port exists.
			ChannelsWindow = channelsWindow ?? throw new ArgumentNullException(nameof(channelsWindow));
			TimeWindow = timeWindow ?? throw new ArgumentNullException(nameof(timeWindow));
		}

		/// <summary>
		/// Returns the range of the channel names currently visible.
		/// </summary>
		public IRange<string> ChannelsWindow { get; }

		/// <summary>
		/// Returns the retrospectively oriented time range currently visible.
		/// </summary>
		public IRange<DateTime> TimeWindow { get; }
	}
}

using System;
using System.ComponentModel;

#if UWP
using Windows.UI.Xaml.Data;
#endif

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// Represents a time-sensitive AV-program.
	/// </summary>
	public interface ITimeAwareBroadcast : INotifyPropertyChanged
	{
		/// <summary>
		/// Retrieves the start of the broadcast, relative to it's timeframe. If the broadcast has not yet started, null is returned.
		/// </summary>
		TimeSpan? Elapsed { get; }

		/// <summary>
		/// Retrieves the end of the broadcast, relative to it's timeframe. If the broadcast has finished, null is returned.
		/// </summary>
		TimeSpan? Remaining { get; }

		/// <summary>
		/// Retrieves whether or not the program is currently live.
		/// </summary>
		bool? IsLive { get; }

		/// <summary>
		/// Retrieves whether or not the program has not yet started.
		/// </summary>
		bool? HasYetToStart { get; }

		/// <summary>
		/// Retrieves whether or not the program has finished.
		/// </summary>
		bool? HasFinished { get; }

		/// <summary>
		/// Retrieves whether or not the program is blacklisted.
		/// </summary>
		bool? IsBlackListed { get; }
	}
}

using System;
using System.ComponentModel;

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// Resource which can be (re)watched more than once and where the playback can be restored to a previous session is implementing this interface.
	/// </summary>
	public interface IContinueWatchable : INotifyPropertyChanged
	{
		/// <summary>
		/// Returns the progress that the user has watched.
		/// </summary>
		TimeSpan? WatchedProgress { get; }
	}
}

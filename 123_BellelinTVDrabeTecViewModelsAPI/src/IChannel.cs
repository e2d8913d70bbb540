using System.ComponentModel;

#if UWP
using Windows.UI.Xaml.Data;
#endif

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// A type representing a Channel offering.
	/// </summary>
	public interface IChannel : INotifyPropertyChanged
	{
		/// <summary>
		/// Returns the Station.
		/// </summary>
		IStation Station { get; }

		/// <summary>
		/// Returns the display number.
		/// </summary>
		int? DisplayNumber { get; }

		/// <summary>
		/// Returns the HD flag.
		/// </summary>
		bool? IsHD { get; }

		/// <summary>
		/// Returns whether or not the channel is watchable on STB.
		/// </summary>
		bool? IsWatchableOnSTB { get; }

		/// <summary>
		/// Returns whether or not the channel is watchable on OTT.
		/// </summary>
		bool? IsWatchableOnOTT { get; }
	}
}

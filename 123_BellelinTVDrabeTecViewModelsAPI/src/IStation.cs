using Bellelin.TV.DrabeTec.ViewModels.API.Epg;
using System.Collections.ObjectModel;
using System.ComponentModel;

#if UWP
using Windows.UI.Xaml.Data;
#endif

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// A type representing a Station offering.
	/// </summary>
	public interface IStation : INotifyPropertyChanged
	{
		/// <summary>
		/// Returns the name of the Station.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Returns the Id.
		/// </summary>
		string Id { get; }

		/// <summary>
		/// Returns the list of logo image sources.
		/// </summary>
		IImageResourceCollection LogoImageSources { get; }

		/// <summary>
		/// Returns the station type.
		/// </summary>
		StationType StationType { get; }

		/// <summary>
		/// Returns the channel list.
		/// </summary>
		ReadOnlyObservableCollection<IChannel> Channels { get; }
	}
}

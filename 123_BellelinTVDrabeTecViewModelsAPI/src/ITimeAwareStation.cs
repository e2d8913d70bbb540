using System.ComponentModel;

#if UWP
using Windows.UI.Xaml.Data;
#endif

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	public interface ITimeAwareStation : INotifyPropertyChanged
	{
		/// <summary>
		/// Retrieves the current live broadcast.
		/// </summary>
		IBroadcast LiveBroadcast { get; }
	}
}

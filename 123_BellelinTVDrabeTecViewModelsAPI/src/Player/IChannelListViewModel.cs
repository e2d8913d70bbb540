using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Player
{
    /// <summary>
    /// ViewModel to list the channels as preview over the full screen player
    /// </summary>
    public interface IChannelListViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// List of available channels to display as preview
        /// </summary>
        ReadOnlyObservableCollection<IChannel> Channels { get; }

        /// <summary>
        /// True while the preview list loads.
        /// </summary>
        bool IsLoadingChannels { get; }
        /// <summary>
        /// loads the channel list
        /// </summary>
        Task LoadData(CancellationToken? cancellationToken = null);
        /// <summary>
        /// Load failures are reported here.
        /// </summary>
        ReadOnlyObservableCollection<IError> Errors { get; }
    }
}

using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API.LiveTV
{
    /// <summary>
    /// ViewModel for the LIVE TV Page on STB
    /// </summary>
    public interface ILiveTVViewModel : IViewModel, INotifyPropertyChanged
    {

        /// <summary>
        /// Categories of LiveTV (HD channels/channels/radio)
        /// </summary>
        ReadOnlyObservableCollection<ICategoryFilter> Categories { get; }

        /// <summary>
        /// List of channels available in Live TV
        /// </summary>
        ReadOnlyObservableCollection<IChannel> Channels { get; }

        /// <summary>
        /// Sets the filter selected by the user
        /// </summary>
        CategoryFilterType SelectedFilter { set; }

        /// <summary>
        /// True while channels load; Channels may be empty or partial until it turns false.
        /// </summary>
        bool IsLoadingChannels { get; }
        /// <summary>
        /// Loads the available channels and categories
        /// </summary>
        Task LoadData(CancellationToken? cancellationToken = null);
        /// <summary>
        /// Read-only view; errors from LoadData appear here and are not thrown.
        /// </summary>
        ReadOnlyObservableCollection<IError> Errors { get; }
    }
}

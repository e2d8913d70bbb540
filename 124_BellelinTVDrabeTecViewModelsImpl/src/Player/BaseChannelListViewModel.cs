/*
 * Exposes a channel list, a loading flag and an error list to callers of IChannelListViewModel,
 * while only derived classes can change them. The explicit interface members forward to protected
 * virtual properties. Those properties store into private fields through the base class's
 * SetValue. Loading is left to subclasses: the interface's LoadData hands the caller's token to
 * the abstract LoadData and returns its task unchanged.
 */
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.Player;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Player
{
    public abstract class BaseChannelListViewModel : BaseNotifyPropertyChanged, IChannelListViewModel
    {
        private ReadOnlyObservableCollection<IChannel> _Channels;
        private bool _IsLoadingChannels;
        private ReadOnlyObservableCollection<IError> _Errors;

        /// <summary>
        /// The interface members are explicit, so consumers typed as IChannelListViewModel can only
        /// read these values; assigning them needs the protected setters below.
        /// </summary>
        ReadOnlyObservableCollection<IChannel> IChannelListViewModel.Channels => Channels;
        bool IChannelListViewModel.IsLoadingChannels => IsLoadingChannels;
        ReadOnlyObservableCollection<IError> IChannelListViewModel.Errors => Errors;
        Task IChannelListViewModel.LoadData(CancellationToken? cancellationToken)
        {
            return LoadData(cancellationToken);
        }

        /// <summary>
        /// Implemented by derived classes. The token may be null when the interface caller passed
        /// none.
        /// </summary>
        protected abstract Task LoadData(CancellationToken? token);

        protected virtual ReadOnlyObservableCollection<IChannel> Channels
        {
            get
            {
                return _Channels;
            }
            set
            {
                // The property name is passed as a nameof string, so renaming the property keeps
                // the notified name in step.
                SetValue(ref _Channels, value, nameof(Channels));
            }
        }

        protected virtual ReadOnlyObservableCollection<IError> Errors
        {
            get
            {
                return _Errors;
            }
            set
            {
                SetValue(ref _Errors, value, nameof(Errors));
            }
        }

        protected virtual bool IsLoadingChannels
        {
            get
            {
                return _IsLoadingChannels;
            }
            set
            {
                SetValue(ref _IsLoadingChannels, value, nameof(IsLoadingChannels));
            }
        }
    }
}

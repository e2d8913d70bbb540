/*
 * Wraps a channel as a playable item. Forward seeking is never allowed, while backward seeking,
 * pause and resume all follow the channel's IsReplayEnabled flag and are announced together when
 * that flag changes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Bellelin.Core;
using Bellelin.Player.API;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Player
{
    public class ChannelPlayableItem : DomainModelPlayableItem<IChannel>
    {
        public ChannelPlayableItem(IChannel channel)
            : base(channel)
        {
            IChannel channelModel = DomainModel;
            if (channelModel != null) ((INotifyPropertyChanged)channelModel).PropertyChanged += PropertyChangedHandler;
        }

        protected virtual void PropertyChangedHandler(object sender, PropertyChangedEventArgs eventArgs)
        {
            string propName = eventArgs.PropertyName;
            // Only IsReplayEnabled drives these permissions; SeekForwardAllowed is constant, so it
            // is not re-announced.
            if (propName == nameof(IChannel.IsReplayEnabled))
            {
                OnPropertyChanged(nameof(SeekBackwardAllowed));
                OnPropertyChanged(nameof(IsPauseAllowed));
                OnPropertyChanged(nameof(IsResumeAllowed));
            }
        }

        /// <summary>
        /// Live channels never allow forward seeking, whether or not replay is enabled.
        /// </summary>
        public bool SeekForwardAllowed => false;

        public bool SeekBackwardAllowed => DomainModel.IsReplayEnabled;

        public bool IsPauseAllowed => DomainModel.IsReplayEnabled;

        public bool IsResumeAllowed => DomainModel.IsReplayEnabled;
    }
}

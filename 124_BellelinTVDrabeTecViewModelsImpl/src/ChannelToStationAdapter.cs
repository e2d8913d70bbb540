/*
 * Adapts a domain channel to the view-model Station. It copies the channel's name, logos, id and
 * station type and, when asked to, tracks the channel's current airing as a live broadcast. Time
 * and broadcast context set on the station are also passed on to the domain channel. The domain
 * channel's PropertyChanged refreshes the copied values. The station's Channels list holds exactly
 * the one channel passed in. Dispose detaches the listener, disposes the live broadcast and clears
 * Channels.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core.Container;
using Bellelin.TV.Core;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Airing = Bellelin.TV.DomainModel.IAiring;
using BellelinChannel = Bellelin.TV.DomainModel.IChannel;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    internal class ChannelToStationAdapter : Station,
                                             IInternalDisposable, IContainer<BellelinChannel>
    {
        #region Fields

        private ReadOnlyObservableCollection<API.IChannel> _Channels;

        #endregion

        #region Construction

        public ChannelToStationAdapter(BellelinChannel containedItem, API.IChannel channel, bool loadLiveBroadcast = true)
        {
            ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));
            containedItem.PropertyChanged += ContainedItem_PropertyHasChanged;
            // A one-item read-only list holding the owning view-model channel. The field is
            // written directly, so no change notification fires from this assignment.
            _Channels = new ReadOnlyObservableCollection<API.IChannel>(new ObservableCollection<API.IChannel>(new List<API.IChannel> {channel}));
            _LoadLiveBroadcast = loadLiveBroadcast;

            // With loadLiveBroadcast false, the live broadcast is neither built here nor rebuilt
            // on CurrentAiring changes.
            if (loadLiveBroadcast)
            {
                DetermineBroadcast();
            }

            DetermineAllProperties();
        }

        protected override void SetCurrentTimeContext(DateTime? timeContext)
        {
            base.SetCurrentTimeContext(timeContext);
            // The base class stores the time context first, then the same value is forwarded to
            // the domain channel.
            ContainedItem.SetCurrentTimeContext(timeContext);
        }

        protected override void SetCurrentBroadcastContext(IEnumerable<API.IBroadcast> currentBroadcastContext)
        {
            base.SetCurrentBroadcastContext(currentBroadcastContext);
            // Takes the first broadcast in the context whose station Id equals this station's Id,
            // and passes it on only if it wraps a domain airing. A null context, or no match,
            // leaves the domain channel's airing context unchanged.
            var potentialAiring = (currentBroadcastContext?.FirstOrDefault(broadcast => broadcast.Station.Id == Id)) as IContainer<Airing>;

            if (potentialAiring != null)
            {
                ContainedItem.SetCurrentAiringContext(potentialAiring.ContainedItem);
            }
        }

        #endregion

        protected override ReadOnlyObservableCollection<API.IChannel> Channels
        {
            get { return _Channels; }
            set { SetValue(ref _Channels, value, () => Channels); }
        }

        /// <summary>
        /// Assigning a different live broadcast disposes the previous one. DetermineBroadcast
        /// always creates a new adapter, so each refresh releases the old one.
        /// </summary>
        protected override API.IBroadcast LiveBroadcast
        {
            get { return base.LiveBroadcast; }
            set
            {
                var oldValue = base.LiveBroadcast;

                if (oldValue == value)
                {
                    return;
                }

                (oldValue as IInternalDisposable)?.Dispose();

                base.LiveBroadcast = value;
            }
        }

        protected BellelinChannel ContainedItem { get; }

        #region Fields
        private readonly bool _LoadLiveBroadcast;
        #endregion

        #region Frame Overrides

        private void Dispose()
        {
            ContainedItem.PropertyChanged -= ContainedItem_PropertyHasChanged;
            (this.LiveBroadcast as IInternalDisposable)?.Dispose();
            this.Channels = null;
        }

        #endregion

        #region Methods

        private void DetermineAllProperties()
        {
            BellelinChannel model = ContainedItem;
            Name = model.Name;
            // Logo sources are copied into a new ImageResourceCollection; a null source list stays
            // null.
            LogoImageSources = model.LogoImageSources != null ? new ImageResourceCollection(model.LogoImageSources.ToList()) : null;
            Id = model.Id;
            // The station type lookup starts without being awaited, so the constructor returns
            // before StationType is set.
            _ = DetermineStationType();
        }

        private async Task DetermineStationType()
        {
            BellelinChannel model = ContainedItem;
            var channelType = await model.GetChannelType().ConfigureAwait(false);
            // Because of ConfigureAwait(false), this assignment may run on another thread. A
            // channel type named "Radio" gives Radio; any other name, or no type at all, gives
            // Television.
            StationType = channelType?.Name == "Radio" ? StationType.Radio : StationType.Television;
        }

        internal void DetermineBroadcast()
        {
            Airing airing = ContainedItem.CurrentAiring;
            // When there is no current airing, LiveBroadcast is cleared, which also disposes the
            // previous adapter.
            LiveBroadcast = airing != null ? new AiringToBroadcastAdapter(airing, false) : null;
        }

        private void ContainedItem_PropertyHasChanged(object sender, PropertyChangedEventArgs e)
        {
            BellelinChannel model = ContainedItem;

            switch (e.PropertyName)
            {
                case nameof(BellelinChannel.Name):
                    {
                        Name = model.Name;
                        break;
                    }

                case nameof(BellelinChannel.Id):
                    {
                        Id = model.Id;
                        break;
                    }

                case nameof(BellelinChannel.LogoImageSources):
                    {
                        IReadOnlyCollection<ImageSource> logoImageSources = model.LogoImageSources;
                        LogoImageSources = logoImageSources != null ? new ImageResourceCollection(logoImageSources.ToList()) : null;
                        break;
                    }

                case nameof(BellelinChannel.CurrentAiring):
                    {
                        if (_LoadLiveBroadcast)
                        {
                            DetermineBroadcast();
                        }

                        break;
                    }
            }
        }

        #endregion

        #region IContainer<BellelinChannel> Implementation

        BellelinChannel IContainer<BellelinChannel>.ContainedItem
        {
            get { return ContainedItem; }
        }

        #endregion

        #region IInternalDisposable Implementation

        void IInternalDisposable.Dispose()
        {
            this.Dispose();
        }

        #endregion
    }
}

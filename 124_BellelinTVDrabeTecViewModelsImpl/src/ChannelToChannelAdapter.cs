/*
 * Adapts a domain channel to the view-model Channel. It copies the channel's values once at
 * construction and again whenever the domain channel raises PropertyChanged for one of the mapped
 * properties. Its station is a ChannelToStationAdapter over the same domain channel, created at
 * construction and replaced when the domain Id changes; the old one is disposed. Dispose detaches
 * from the domain channel and disposes the current station.
 */
using Bellelin.Core.Container;
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.DrabeTec.ViewModels.API;
using System;
using System.ComponentModel;
using IChannel = Bellelin.TV.DomainModel.IChannel;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    internal class ChannelToChannelAdapter : Channel,
                                             IInternalDisposable, IContainer<IChannel>
    {
        #region Private Fields
        /// <summary>
        /// Handed to every station adapter this class creates, including those built after an Id
        /// change.
        /// </summary>
        private readonly bool _LoadLiveBroadcast;
        #endregion

        #region Construction

        public ChannelToChannelAdapter(IChannel containedItem, bool loadLiveBroadcast = true)
        {
            ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));
            containedItem.PropertyChanged += ContainedItem_PropertyHasChanged;
            // Must be set before DetermineAllProperties, which hands it to the first station
            // adapter; set later, that adapter would get the default false.
            _LoadLiveBroadcast = loadLiveBroadcast;
            DetermineAllProperties();
        }

        #endregion



        #region Properties

        public virtual IChannel ContainedItem { get; }
        /// <summary>
        /// Assigning a different station disposes the previous one, which detaches that adapter
        /// from the domain channel. Assigning the same instance does nothing.
        /// </summary>
        protected override IStation Station
        {
            get { return base.Station; }
            set
            {
                var oldValue = base.Station;
                if (oldValue == value)
                {
                    return;
                }

                (oldValue as IInternalDisposable)?.Dispose();

                base.Station = value;
            }
        }

        #endregion

        #region Frame Overrides

        private void Dispose()
        {
            ContainedItem.PropertyChanged -= ContainedItem_PropertyHasChanged;
            (this.Station as IInternalDisposable)?.Dispose();
        }

        #endregion

        #region Methods

        private void DetermineAllProperties()
        {
            IChannel model = ContainedItem;
            this.Station = new ChannelToStationAdapter(model, this, _LoadLiveBroadcast);
            this.IsHD = model.IsHDEnabled;
            this.DisplayNumber = model.UsersTVDisplayNumber;
            this.IsWatchableOnOTT = model.IsBroadcastEnabled;
            this.IsWatchableOnSTB = model.IsBroadcastOnTVEnabled;
            this.IsNpvrEnabled = model.IsNPVREnabled;
        }

        /// <summary>
        /// Maps each domain change to its view-model counterpart: IsHDEnabled to IsHD,
        /// UsersTVDisplayNumber to DisplayNumber, IsBroadcastEnabled to IsWatchableOnOTT,
        /// IsBroadcastOnTVEnabled to IsWatchableOnSTB, and IsNPVREnabled to IsNpvrEnabled. All
        /// other property names are ignored.
        /// </summary>
        private void ContainedItem_PropertyHasChanged(object sender, PropertyChangedEventArgs e)
        {
            IChannel model = ContainedItem;

            switch (e.PropertyName)
            {
                case nameof(IChannel.Id):
                    {
                        // A new Id means a new station, so a fresh adapter replaces the old one
                        // through the Station setter, which disposes the previous adapter.
                        this.Station = new ChannelToStationAdapter(model, this, _LoadLiveBroadcast);
                        break;
                    }

                case nameof(IChannel.IsHDEnabled):
                    {
                        this.IsHD = model.IsHDEnabled;
                        break;
                    }

                case nameof(IChannel.UsersTVDisplayNumber):
                    {
                        this.DisplayNumber = model.UsersTVDisplayNumber;
                        break;
                    }

                case nameof(IChannel.IsBroadcastEnabled):
                    {
                        this.IsWatchableOnOTT = model.IsBroadcastEnabled;
                        break;
                    }

                case nameof(IChannel.IsBroadcastOnTVEnabled):
                    {
                        this.IsWatchableOnSTB = model.IsBroadcastOnTVEnabled;
                        break;
                    }

                case nameof(IChannel.IsNPVREnabled):
                    {
                        this.IsNpvrEnabled = model.IsNPVREnabled;
                        break;
                    }
            }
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

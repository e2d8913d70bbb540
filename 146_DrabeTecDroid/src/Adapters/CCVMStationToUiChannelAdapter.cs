/*
 * Adapts a station to a UI Channel by copying its id, name, first logo URL, radio flag, and its
 * first channel's display number and HD flag. One property-changed handler then copies updates for
 * a fixed set of station properties, and Dispose detaches that handler and disposes the station if
 * it is disposable. The station must have at least one channel when it is constructed.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Channel;
using Bellelin.Core.Container;
using Bellelin.TV.DrabeTec.ViewModels.API;

namespace DrabeTec.Droid.Adapters
{
    /// <summary>
    /// Adapter class to map ccvm items to ui items.
    /// </summary>
    public class CCVMStationToUiChannelAdapter : Channel, IContainer<IStation>, IDisposable
    {
        /// <param name="containedItem"></param>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentException"></exception>
        public CCVMStationToUiChannelAdapter(IStation containedItem)
        {
            // A null station throws before any other work is done.
            ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));

            // A null or empty Channels list throws here, before the handler is attached, so a
            // rejected station is not left subscribed.
            IChannel channel = containedItem.Channels?.FirstOrDefault() ?? throw new ArgumentException("Channels is null.");


            ((INotifyPropertyChanged)containedItem).PropertyChanged += ContainedStationItemOnPropertyChanged;

            Id = containedItem.Id;
            Name = containedItem.Name;
            SmallLogoUrl = containedItem.LogoImageSources?.FirstOrDefault()?.ImageUrl?.ToString();
            Radio = containedItem.StationType == StationType.Radio;
            // A missing display number is stored as -1, and a missing HD flag below is stored as
            // false.
            TvDisplayNumber = channel.DisplayNumber ?? -1;
            HdAvailable = channel.IsHD ?? false;
        }

        /// <inheritdoc cref="IContainer{T}.ContainedItem"/>
        protected IStation ContainedItem { get; }
        /// <summary>
        /// Gives container callers access to the protected station.
        /// </summary>
        IStation IContainer<IStation>.ContainedItem => ContainedItem;

        /// <inheritdoc cref="IDisposable.Dispose()"/>
        protected override void Dispose(bool disposing)
        {
            ((INotifyPropertyChanged)ContainedItem).PropertyChanged -= ContainedStationItemOnPropertyChanged;

            (ContainedItem as IDisposable)?.Dispose();

            // The handler is detached before base disposal runs.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Re-reads values from the stored station rather than from sender.
        /// </summary>
        private void ContainedStationItemOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            IStation containedItem = ContainedItem;

            switch (e.PropertyName)
            {
                case nameof(IStation.Id):
                    Id = containedItem.Id;
                    break;
                case nameof(IStation.Name):
                    Name = containedItem.Name;
                    break;
                case nameof(IStation.LogoImageSources):
                    SmallLogoUrl = containedItem.LogoImageSources?.FirstOrDefault()?.ImageUrl?.ToString();
                    break;
                case nameof(IStation.StationType):
                    Radio = containedItem.StationType == StationType.Radio;
                    break;
                // A Channels change refreshes only the display number, read from the first
                // channel, with -1 when none is present.
                case nameof(IStation.Channels):
                    TvDisplayNumber = containedItem.Channels?.FirstOrDefault()?.DisplayNumber ?? -1;
                    break;
            }
        }
    }
}

/*
 * Turns a station view model into a playable item by unwrapping the channel it contains and
 * delegating to the injected channel converter.
 */
using System;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.Player.API;
using IChannel = Bellelin.TV.DrabeTec.ViewModels.API.IChannel;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Player
{
    public class StationPlayableItemConverter : BaseConverter<IStation, IPlayableItem>
    {
        private readonly IConverter<IChannel, IPlayableItem> _ParentConverter;

        public StationPlayableItemConverter(IConverter<IChannel, IPlayableItem> playableItemConverter)
        {
            _ParentConverter = playableItemConverter ?? throw new ArgumentNullException(nameof(playableItemConverter));
        }

        /// <summary>
        /// Stations that are not IContainer&lt;IChannel&gt;, including null, yield null rather than
        /// throwing; otherwise the contained channel is converted.
        /// </summary>
        protected override IPlayableItem Convert(IStation source)
            => !(source is IContainer<IChannel> sourceStationContainer) ? null : _ParentConverter.Convert(sourceStationContainer.ContainedItem);
    }
}

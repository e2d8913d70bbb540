/*
 * Builds the player's channel model from a domain channel. The current airing is converted by an
 * injected asynchronous airing converter, and the call blocks until that conversion finishes.
 */
using DrabeTec.Droid.Models.Extended;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using System;

namespace DrabeTec.Droid.Converters
{
    public class DomainChannelToPlayerChannelConverter : BaseConverter<IChannel, ExtendedPlayerChannel>
    {
        /// <summary>
        /// Required at construction, so Convert never has to check it for null.
        /// </summary>
        private readonly IConverter<IAiring, System.Threading.Tasks.Task<ExtendedPlayerAiring>> _AiringConverter;

        public DomainChannelToPlayerChannelConverter(IConverter<IAiring, System.Threading.Tasks.Task<ExtendedPlayerAiring>> airingConverter)
        {
            _AiringConverter = airingConverter ?? throw new ArgumentNullException(nameof(airingConverter));
        }

        /// <summary>
        /// A null source gives null id, name and logo, all flags false, and a null airing handed to
        /// the airing converter.
        /// </summary>
        protected override ExtendedPlayerChannel Convert(IChannel source)
        {
            // The airing task is awaited with .Result, which blocks the calling thread; a faulted
            // task rethrows wrapped in an AggregateException. Its result is cast to PlayerAiring
            // to match the property's type.
            return new ExtendedPlayerChannel()
            {
                Id = source?.Id,
                Name = source?.Name,
                SmallLogoUrl = source?.LogoImageUrl?.AbsoluteUri,
                BroadcastEnabled = source?.IsBroadcastEnabled ?? false,
                BroadcastOnTVEnabled = source?.IsBroadcastOnTVEnabled ?? false,
                UserTVSubscribedChannel = source?.IsUserTVSubscribedChannel ?? false,
                Airing = (Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.PlayerAiring)_AiringConverter.Convert(source?.CurrentAiring).Result,
                Source = source
            };
        }
    }
}

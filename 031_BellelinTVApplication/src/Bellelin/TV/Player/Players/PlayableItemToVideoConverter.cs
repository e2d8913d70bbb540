namespace Bellelin.TV.Player.Players
{
    using System;

    using Bellelin.Core.Conversion;
    using Bellelin.Player.API;
    using Bellelin.Sports.Application.Models;
    using Bellelin.TV.DomainModel;

    /// <summary>
    /// Converter that converts <see cref="IPlayableItem"/> to <see cref="Video"/>
    /// </summary>
    public class PlayableItemToVideoConverter : IConverter<IPlayableItem, Video>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PlayableItemToVideoConverter"/> class.
        /// </summary>
        /// <param name="playableItemToVODConverter">The playable item to VOD converter.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="playableItemToVODConverter"/> is <c>null</c>.
        /// </exception>
        public PlayableItemToVideoConverter(IConverter<IPlayableItem, IVOD> playableItemToVODConverter)
        {
            PlayableItemToVODConverter =
                playableItemToVODConverter ?? throw new ArgumentNullException(nameof(playableItemToVODConverter));
        }

        /// <summary>
        /// Gets the playable item to VOD converter.
        /// </summary>
        /// <value>
        /// The playable item to VOD converter.
        /// </value>
        protected readonly IConverter<IPlayableItem, IVOD> PlayableItemToVODConverter;

        /// <summary>
        /// Converts the specified playable item to its video equivalent.
        /// </summary>
        /// <param name="source">The playable item.</param>
        /// <returns>The converted result. May return <c>null</c> if the playable item cannot be converted successfully.</returns>
        public Video Convert(IPlayableItem source)
        {
            // The as-cast yields null both when the VOD converter returns null and when it returns
            // a VOD that is not a Video, so callers must handle null.
            return PlayableItemToVODConverter.Convert(source) as Video;
        }
    }
}

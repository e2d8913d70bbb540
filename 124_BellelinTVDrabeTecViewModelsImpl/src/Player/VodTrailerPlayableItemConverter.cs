/*
 * Turns a VOD variant view model into a trailer playable item by unwrapping the catalog variant it
 * contains and passing it to the injected trailer converter.
 */
using System;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.Player.API;
using Bellelin.TV.Application.Player.Models;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using IBellelinVODVariant = Bellelin.TV.VODCatalog.API.IVODVariant;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Player
{
    public class VodTrailerPlayableItemConverter : BaseConverter<IVODVariant, IPlayableItem>
    {
        public VodTrailerPlayableItemConverter(IConverter<IBellelinVODVariant, VODTrailerPlayableItem> playableItemConverter)
        {
            PlayableItemConverter = playableItemConverter ?? throw new ArgumentNullException(nameof(playableItemConverter));
        }

        /// <summary>
        /// Exposed to subclasses; it produces VODTrailerPlayableItem, which Convert returns as
        /// IPlayableItem.
        /// </summary>
        protected IConverter<IBellelinVODVariant, VODTrailerPlayableItem> PlayableItemConverter { get; }

        protected override IPlayableItem Convert(IVODVariant source)
        {
            // A variant that is not an IContainer of a catalog variant, including null, yields
            // null.
            if (!(source is IContainer<IBellelinVODVariant> containerVODVariant))
            {
                return null;
            }

            return PlayableItemConverter.Convert(containerVODVariant.ContainedItem);
        }
    }
}

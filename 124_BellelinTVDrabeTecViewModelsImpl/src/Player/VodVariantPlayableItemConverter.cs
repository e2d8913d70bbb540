/*
 * Turns a VOD variant view model into a playable item by unwrapping its contained catalog variant
 * and delegating to the injected converter. It differs from the trailer converter only in that
 * converter's output type.
 */
using System;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.Player.API;
using IBellelinVODVariant = Bellelin.TV.VODCatalog.API.IVODVariant;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Player
{
    public class VodVariantPlayableItemConverter : BaseConverter<IVODVariant, IPlayableItem>
    {
        public VodVariantPlayableItemConverter(IConverter<IBellelinVODVariant, IPlayableItem> playableItemConverter)
        {
            PlayableItemConverter = playableItemConverter ?? throw new ArgumentNullException(nameof(playableItemConverter));
        }

        /// <summary>
        /// Exposed to subclasses so a derived converter can reuse the injected catalog-variant
        /// converter.
        /// </summary>
        protected IConverter<IBellelinVODVariant, IPlayableItem> PlayableItemConverter { get; }

        protected override IPlayableItem Convert(IVODVariant source)
        {
            // Anything that is not an IContainer of a catalog variant, including null, converts to
            // null.
            if (!(source is IContainer<IBellelinVODVariant> containerVODVariant))
            {
                return null;
            }

            return PlayableItemConverter.Convert(containerVODVariant.ContainedItem);
        }
    }
}

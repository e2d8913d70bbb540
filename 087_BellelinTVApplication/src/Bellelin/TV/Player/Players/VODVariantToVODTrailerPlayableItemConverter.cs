/*
 * Wraps a VOD variant in a VODTrailerPlayableItem so the player can treat a trailer as a playable
 * item; a null variant throws ArgumentNullException instead of producing an empty item.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.Application.Player.Models;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Player.Players
{
    /// <summary>
    /// Converts an <see cref="IVODVariant"/> instance to a <see cref="VODTrailerPlayableItem"/> instance.
    /// </summary>
    public class VODVariantToVODTrailerPlayableItemConverter : BaseConverter<IVODVariant, VODTrailerPlayableItem>
    {
        /// <inheritdoc/>
        protected override VODTrailerPlayableItem Convert(IVODVariant source)
        {
            if (source is null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            return new VODTrailerPlayableItem(source);
        }
    }
}

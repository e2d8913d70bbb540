using System.Collections.Generic;
using System.Linq;
using Bellelin.API.VODCatalog;
using IVODVariant = Bellelin.TV.VODCatalog.API.IVODVariant;

namespace DrabeTec.Host.Common.ViewModels.Vod;

/// <summary>
/// The variants of a VOD variant group as <see cref="IVODVariant"/>, for the VOD screens.
/// </summary>
public static class VODVariantGroupExtensions
{
    extension(IVODVariantGroup group)
    {
        /// <summary>
        /// The main variant first, then every other variant of the group that is known as a
        /// variant and not only by its id; empty when the group has no main variant.
        /// </summary>
        public IEnumerable<IVODVariant> All
        {
            get
            {
                var mainVODVariant = group.MainVODVariant;
                if (mainVODVariant == null)
                    return Enumerable.Empty<IVODVariant>();

                var otherVariants = (group.Variants ?? Enumerable.Empty<IVODVariantId>())
                    .OfType<IVODVariant>()
                    .Where(variant => !ReferenceEquals(variant, mainVODVariant));

                return new[] { mainVODVariant }.Concat(otherVariants).ToList();
            }
        }
    }
}

/*
 * Resolves the VOD variant behind a VOD playable item and returns it wrapped in a persistent
 * last-viewed-position decorator that uses the injected storage and provider. Downloaded items are
 * unwrapped from their decorated download, reduced to the group's main variant, and given a retail
 * adapter in the Subscribed state when they lack one. Variant and trailer items reuse an existing
 * persistent wrapper, or have their group or single retail adapter wrapped in the matching
 * persistent type. A null source or any other item type yields null.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.API.VODCatalog;
using Bellelin.TV.Application.Models.PersistentLastViewedPosition;
using Bellelin.TV.Application.Player.Models;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Player.Players
{
    /// <summary>
    /// Represents the converter that convert a vod playable item to a vod variant.
    /// </summary>
    internal class VodPlayableItemToVodVariantConverter : BaseConverter<IVodPlayableItem, IVODVariant>
    {
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage;
        private readonly ILastViewedPositionProvider _LastViewedPositionProvider;

        /// <summary>
        /// Instantiates a new instance of the <see cref="VodPlayableItemToVodVariantConverter"/> class.
        /// </summary>
        public VodPlayableItemToVodVariantConverter(
            ILastViewedPositionStorage lastViewedPositionStorage,
            ILastViewedPositionProvider lastViewedPositionProvider)
        {
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
        }

        /// <inheritdoc/>
        protected override IVODVariant Convert(IVodPlayableItem source)
        {
            IVODVariant vodVariant = null;

            if (source is DownloadedVodPlayableItem downloadedVod)
            {
                vodVariant = downloadedVod.DecoratedObject.VodVariant;

                // A downloaded group is reduced to its main variant, so the resume position is
                // stored for that single variant.
                if (vodVariant is IVODVariantGroup vodVariantGroup)
                {
                    vodVariant = vodVariantGroup.MainVODVariant;
                }

                // An already persistent variant is returned as it is, so a second wrapper is not
                // stacked around it.
                if (vodVariant is not PersistentLastViewedPositionVODVariant)
                {
                    if (vodVariant is not VODVariantRetailAwareAdapter)
                    {
                        vodVariant = new VODVariantRetailAwareAdapter(vodVariant, VODVariantRetailState.Subscribed);
                    }

                    // The cast holds because vodVariant is either an existing
                    // VODVariantRetailAwareAdapter or was just wrapped in one.
                    return new PersistentLastViewedPositionVODVariant((VODVariantRetailAwareAdapter)vodVariant, _LastViewedPositionStorage, _LastViewedPositionProvider, false);
                }

                return vodVariant as PersistentLastViewedPositionVODVariant;
            }

            if (source is VODVariantPlayableItem vodPlayableItem)
            {
                vodVariant = vodPlayableItem.DecoratedObject;
            }
            else if (source is VODTrailerPlayableItem vodTrailerPlayableItem)
            {
                vodVariant = vodTrailerPlayableItem.DecoratedObject;
            }

            // Stays null for a null source, for other item types, or when the decorated object
            // itself is null.
            if (vodVariant != null)
            {
                if (vodVariant is PersistentLastViewedPositionVODVariantGroup persistentLastViewedPositionVODVariantGroup)
                {
                    return persistentLastViewedPositionVODVariantGroup;
                }

                if (vodVariant is PersistentLastViewedPositionVODVariant persistentLastViewedPositionVODVariant)
                {
                    return persistentLastViewedPositionVODVariant;
                }

                // Checked before the single-variant adapter, so a group that also matches that
                // interface still gets the group wrapper.
                if (vodVariant is IVODVariantGroupRetailAwareAdapter vodVariantGroupRetailAdapter)
                {
                    return new PersistentLastViewedPositionVODVariantGroup(vodVariantGroupRetailAdapter, _LastViewedPositionStorage, _LastViewedPositionProvider, false);
                }

                if (vodVariant is IVODVariantRetailAwareAdapter vodVariantRetailAdapter)
                {
                    return new PersistentLastViewedPositionVODVariant(vodVariantRetailAdapter, _LastViewedPositionStorage, _LastViewedPositionProvider, false);
                }

                // A plain variant first gets a retail adapter built with its default state, then
                // the persistent wrapper.
                return new PersistentLastViewedPositionVODVariant(new VODVariantRetailAwareAdapter(vodVariant), _LastViewedPositionStorage, _LastViewedPositionProvider, false);
            }

            return null;
        }
    }
}

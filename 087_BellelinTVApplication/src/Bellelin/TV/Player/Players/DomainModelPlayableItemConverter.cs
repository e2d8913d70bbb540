/*
 * Converts both ways between domain models (channels, airings, recordings, VODs and VOD variants)
 * and player playable items. The public Convert(IBaseDomainModel) tests the source type and hands
 * off to the matching explicit interface method, each of which rejects null and wraps the model in
 * a playable item. The reverse Convert(IPlayableItem) unwraps the item by trying each model type
 * in turn, and the typed reverse interfaces cast its result. VOD variants are the special case:
 * they are wrapped with the last-viewed-position storage and provider, and the injected converter
 * turns VOD playable items back into variants.
 */
using Bellelin.SELTANEX.Bridge;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Player.API;
using Bellelin.TV.Application.Models.PersistentLastViewedPosition;
using Bellelin.TV.Application.Player;
using Bellelin.TV.Application.Player.Models;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.VODCatalog.API;
using IVOD = Bellelin.TV.DomainModel.IVOD;

using System;

namespace Bellelin.TV.Player.Players
{
    internal class DomainModelPlayableItemConverter :
            Bellelin.Core.Conversion.IConverter<IBaseDomainModel, IPlayableItem>,
            Bellelin.Core.Conversion.IConverter<IChannel, IPlayableItem>,
            Bellelin.Core.Conversion.IConverter<IAiring, IPlayableItem>,
            Bellelin.Core.Conversion.IConverter<IRecording, IPlayableItem>,
            Bellelin.Core.Conversion.IConverter<IVOD, IPlayableItem>,
            Bellelin.Core.Conversion.IConverter<IVODVariant, IPlayableItem>,
            Bellelin.Core.Conversion.IConverter<IPlayableItem, IBaseDomainModel>,
            Bellelin.Core.Conversion.IConverter<IPlayableItem, IChannel>,
            Bellelin.Core.Conversion.IConverter<IPlayableItem, IAiring>,
            Bellelin.Core.Conversion.IConverter<IPlayableItem, IRecording>,
            Bellelin.Core.Conversion.IConverter<IPlayableItem, IVOD>,
            Bellelin.Core.Conversion.IConverter<IPlayableItem, IVODVariant>
    {
        /// <summary>
        /// The storage and provider are handed to every last-viewed-position wrapper this class
        /// creates, in both directions.
        /// </summary>
        private readonly Bellelin.TV.DomainModelServices.ILastViewedPositionStorage _LastViewedPositionStorage;
        private readonly Bellelin.TV.DomainModelServices.ILastViewedPositionProvider _LastViewedPositionProvider;
        /// <summary>
        /// Used only by the IPlayableItem-to-IVODVariant conversion, which also serves downloaded
        /// VOD items in the reverse Convert.
        /// </summary>
        private readonly Bellelin.Core.Conversion.IConverter<IVodPlayableItem, IVODVariant> _VodPlayableItemToVodVariantConverter;

        public DomainModelPlayableItemConverter(
            DomainModelServices.ILastViewedPositionStorage lastViewedPositionStorage,
            DomainModelServices.ILastViewedPositionProvider lastViewedPositionProvider,
            Bellelin.Core.Conversion.IConverter<IVodPlayableItem, IVODVariant> vodPlayableItemToVodVariantConverter)
        {
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
            _VodPlayableItemToVodVariantConverter = vodPlayableItemToVodVariantConverter ?? throw new ArgumentNullException(nameof(vodPlayableItemToVodVariantConverter));
        }

        public IPlayableItem Convert(IBaseDomainModel source)
        {
            // The checks run in this order, so a model implementing several of these interfaces is
            // converted as the first one matched; for example, a channel match wins over an airing
            // match.
            if (source is IChannel channel)
            {
                return ((Bellelin.Core.Conversion.IConverter<IChannel, IPlayableItem>)this).Convert(channel);
            }

            if (source is IAiring airing)
            {
                return ((Bellelin.Core.Conversion.IConverter<IAiring, IPlayableItem>)this).Convert(airing);
            }

            if (source is IRecording recording)
            {
                return ((Bellelin.Core.Conversion.IConverter<IRecording, IPlayableItem>)this).Convert(recording);
            }

            if (source is IVOD vod)
            {
                return ((Bellelin.Core.Conversion.IConverter<IVOD, IPlayableItem>)this).Convert(vod);
            }

            if (source is IVODVariant vodVariant)
            {
                return ((Bellelin.Core.Conversion.IConverter<IVODVariant, IPlayableItem>)this).Convert(vodVariant);
            }

            // Any other model type raises NotSupportedException carrying the type name.
            throw new NotSupportedException(source.GetType().Name);
        }

        IPlayableItem Bellelin.Core.Conversion.IConverter<IChannel, IPlayableItem>.Convert(IChannel source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            return new ChannelPlayableItem(source);
        }

        IPlayableItem Bellelin.Core.Conversion.IConverter<IAiring, IPlayableItem>.Convert(IAiring source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            return new AiringPlayableItem(source);
        }

        IPlayableItem Bellelin.Core.Conversion.IConverter<IRecording, IPlayableItem>.Convert(IRecording source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            return new RecordingPlayableItem(source);
        }

        IPlayableItem Bellelin.Core.Conversion.IConverter<IVOD, IPlayableItem>.Convert(IVOD source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            return new VODPlayableItem(source);
        }

        IPlayableItem Bellelin.Core.Conversion.IConverter<IVODVariant, IPlayableItem>.Convert(IVODVariant source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // This handles cases where we might be dealing with a grouped variant
            IVODVariant targetVariant = source;
            if (source is Bellelin.API.VODCatalog.IVODVariantGroup vodVariantGroup)
            {
                targetVariant = vodVariantGroup.MainVODVariant;
            }

            // A variant that already tracks last viewed position is wrapped as is, so it does not
            // get a second persistence wrapper.
            if (targetVariant is TV.Application.Models.PersistentLastViewedPosition.PersistentLastViewedPositionVODVariant)
            {
                return new Application.Player.Models.VODVariantPlayableItem(targetVariant);
            }

            if (targetVariant is IVODVariantRetailAwareAdapter retailAwareAdapter)
            {
                // Retail-aware adapters are wrapped with this class's storage and provider before
                // becoming a playable item.
                return new Application.Player.Models.VODVariantPlayableItem(new TV.Application.Models.PersistentLastViewedPosition.PersistentLastViewedPositionVODVariant(retailAwareAdapter, this._LastViewedPositionStorage, this._LastViewedPositionProvider, false));
            }

            // Other variant types are rejected, including a group whose main variant is neither
            // kind.
            throw new ArgumentException("Source type cannot be converted");
        }

        public IBaseDomainModel Convert(IPlayableItem source)
        {
            // Each model type is tried in the same order as the forward conversion, and the first
            // non-null result is returned.
            IChannel channel = source.ConvertDecorating<IPlayableItem, IChannel>();
            if (channel != null)
            {
                return channel;
            }

            IAiring airing = source.ConvertDecorating<IPlayableItem, IAiring>();
            if (airing != null)
            {
                return airing;
            }

            IRecording recording = source.ConvertDecorating<IPlayableItem, IRecording>();
            if (recording != null)
            {
                return recording;
            }

            IVOD vod = source.ConvertDecorating<IPlayableItem, IVOD>();
            if (vod != null)
            {
                return vod;
            }

            IVODVariant vodVariant = source.ConvertDecorating<IPlayableItem, IVODVariant>();
            if (vodVariant != null)
            {
                // Variants already wrapped for last viewed position are returned unchanged. A bare
                // adapter is wrapped with the storage and provider; the group adapter is tested
                // first, so an object matching both becomes a group.
                if (vodVariant is TV.Application.Models.PersistentLastViewedPosition.PersistentLastViewedPositionVODVariantGroup variantGroup)
                {
                    return variantGroup;
                }

                if (vodVariant is TV.Application.Models.PersistentLastViewedPosition.PersistentLastViewedPositionVODVariant variant)
                {
                    return variant;
                }

                if (vodVariant is IVODVariantGroupRetailAwareAdapter groupRetailAwareAdapter)
                {
                    return new TV.Application.Models.PersistentLastViewedPosition.PersistentLastViewedPositionVODVariantGroup(groupRetailAwareAdapter, this._LastViewedPositionStorage, this._LastViewedPositionProvider, false);
                }

                if (vodVariant is IVODVariantRetailAwareAdapter retailAwareAdapter)
                {
                    return new TV.Application.Models.PersistentLastViewedPosition.PersistentLastViewedPositionVODVariant(retailAwareAdapter, this._LastViewedPositionStorage, this._LastViewedPositionProvider, false);
                }

                // A variant of any other type gives null, without falling back to the general
                // conversion below.
                return null;
            }
            else
            {
                // Downloaded VOD items are routed through the IVODVariant conversion; a null
                // result stays null after the cast.
                if (source is DownloadedVodPlayableItem)
                {
                    return (IBaseDomainModel)((Bellelin.Core.Conversion.IConverter<IPlayableItem, IVODVariant>)this).Convert(source);
                }

                // As a last resort, returns whatever base domain model ConvertDecorating finds on
                // the item.
                return source.ConvertDecorating<IPlayableItem, IBaseDomainModel>();
            }
        }

        /// <summary>
        /// Each typed reverse conversion reuses the full Convert and keeps the result only if it
        /// has the requested type. For example, an item wrapping an airing, asked for IChannel,
        /// gives null.
        /// </summary>
        IChannel Bellelin.Core.Conversion.IConverter<IPlayableItem, IChannel>.Convert(IPlayableItem source)
        {
            return Convert(source) as IChannel;
        }

        IAiring Bellelin.Core.Conversion.IConverter<IPlayableItem, IAiring>.Convert(IPlayableItem source)
        {
            return Convert(source) as IAiring;
        }

        IRecording Bellelin.Core.Conversion.IConverter<IPlayableItem, IRecording>.Convert(IPlayableItem source)
        {
            return Convert(source) as IRecording;
        }

        IVOD Bellelin.Core.Conversion.IConverter<IPlayableItem, IVOD>.Convert(IPlayableItem source)
        {
            return Convert(source) as IVOD;
        }

        IVODVariant Bellelin.Core.Conversion.IConverter<IPlayableItem, IVODVariant>.Convert(IPlayableItem source)
        {
            // Unlike the other typed conversions, this does not call Convert. Only
            // IVodPlayableItem is handled, by the injected converter, and anything else gives
            // null.
            if (source is IVodPlayableItem vodPlayableItem)
            {
                return _VodPlayableItemToVodVariantConverter.Convert(vodPlayableItem);
            }

            return null;
        }
    }
} // namespace Bellelin.TV.Player.Players

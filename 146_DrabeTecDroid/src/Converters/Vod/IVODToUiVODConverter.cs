/*
 * Turns a catalogue VOD into a UI Vod by reading its first variant and building an ExtendedVod
 * that keeps that variant and carries copied fields with defaults. When lazy-loaded properties are
 * wanted, the variant is first converted to a domain VOD through the injected converter and its
 * last viewed position is awaited; otherwise the position stays zero. Both explicit interface
 * Convert methods call the public virtual Convert with lazy loading switched on.
 */
using Bellelin.API;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Models.Extended;
using DrabeTec.Host.Common.Converters;
using Bellelin.Core.Identification;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Java.Lang;

namespace DrabeTec.Droid.Converters.Vod
{
    public class IVODToUiVODConverter : ILazyLoadingAwareConverter<IVOD, Task<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod>>
    {
        protected virtual IConverter<IVODVariant, Bellelin.TV.DomainModel.IVOD> IVODVariantToIVODConverter { get; }

        /// <summary>
        /// The variant-to-domain converter is required and checked here. It is used only on the
        /// lazy-loading path.
        /// </summary>
        public IVODToUiVODConverter(IConverter<IVODVariant, Bellelin.TV.DomainModel.IVOD> iVODVariantToIVODConverter)
        {
            IVODVariantToIVODConverter = iVODVariantToIVODConverter ?? throw new ArgumentNullException(nameof(iVODVariantToIVODConverter));
        }

        public virtual async Task<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> Convert(IVOD vod, bool withLazyLoadedProperties)
        {
            // A null VOD gives an empty Vod rather than null, so callers get an object back
            // instead of null.
            if (vod == null) { return new Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod(); }

            // Only the first variant is used; with no variants an empty Vod is returned.
            var vodVariant = vod.Variants.FirstOrDefault();
            if (vodVariant == null) { return new Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod(); }

            var lastViewedPosition = TimeSpan.Zero;

            if (withLazyLoadedProperties)
            {
                // A null position from the domain VOD falls back to zero, so LastViewedPositionMs
                // below becomes 0.
                lastViewedPosition = (await IVODVariantToIVODConverter.Convert(vodVariant).GetLastViewedPosition().ConfigureAwait(false))
                    ?? TimeSpan.Zero;
            }

            try
            {
                // Missing numbers default to -1 and missing flags to false. A Duration of 90
                // minutes gives DurationMs 5400000, and a missing one gives 0. Title comes from
                // GroupTitle and PosterUrl from the first poster only. PlayableOtt is true only
                // when the DRM profiles include the Android profile.
                return new ExtendedVod(vodVariant)
                {
                    Id = (vodVariant as IIdentifiable<string>)?.Id,
                    AdvisedMinimumAge = AdvisedMinimumAgeMapper.Map(vodVariant.ParentalRating),
                    DurationMs = (long)(vodVariant.Duration?.TotalMilliseconds ?? 0),
                    Genre = vodVariant.Genre,
                    EpisodeNumber = vodVariant.EpisodeNumber ?? -1,
                    HasTrailer = new Java.Lang.Boolean(vodVariant.HasTrailer ?? false),
                    SeriesId = vodVariant.SeriesId,
                    NewRelease = new Java.Lang.Boolean(vodVariant.IsNewRelease ?? false),
                    Plot = vodVariant.Plot,
                    PosterUrl = vodVariant.Posters?.FirstOrDefault()?.Url.ToString(),
                    ReleaseDate = vodVariant.ReleaseDate?.ToJavaDate(false),
                    SeasonNumber = vodVariant.SeasonNumber ?? -1,
                    SeriesTitle = vodVariant.SeriesTitle,
                    Synopsis = vodVariant.Synopsis,
                    Title = vodVariant.GroupTitle,
                    LastViewedPositionMs = (long)lastViewedPosition.TotalMilliseconds,
                    PlayableOtt = vodVariant.DRMProfiles?.Contains(DRMProfile.Android) ?? false,
                };
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        Task<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> Bellelin.Core.Conversion.IConverter<IVOD, Task<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod>>.Convert(IVOD source)
        {
            return this.Convert(source, true);
        }

        Task<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> ILazyLoadingAwareConverter<IVOD, Task<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod>>.Convert(IVOD source, bool withLazyLoadedProperties)
        {
            return this.Convert(source, withLazyLoadedProperties: true);
        }
    }
}

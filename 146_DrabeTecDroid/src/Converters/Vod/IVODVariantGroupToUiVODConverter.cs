/*
 * Turns a VOD variant group into a UI Vod by building an ExtendedVod around the group, with copied
 * fields and defaults. The last viewed position is read only when lazy-loaded properties are
 * wanted and the group is a PersistentLastViewedPositionVODVariantGroup. Any other group, or a
 * null result, leaves the position at zero. Both explicit interface Convert methods call the
 * public virtual Convert with lazy loading switched on.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Models.Vod;
using Bellelin.API.VODCatalog;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Models.Extended;
using DrabeTec.Host.Common.Converters;
using Bellelin.Core.Identification;
using Bellelin.TV.Application.Models.PersistentLastViewedPosition;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Linq;
using System.Threading.Tasks;
using Java.Lang;

namespace DrabeTec.Droid.Converters.Vod
{
    public class IVODVariantGroupToUiVODConverter : ILazyLoadingAwareConverter<IVODVariantGroup, Task<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod>>
    {
        public virtual async Task<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> Convert(IVODVariantGroup vodVariant, bool withLazyLoadedProperties)
        {
            // A null group gives an empty Vod rather than null.
            if (vodVariant == null) { return new Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod(); }

            var lastViewedPosition = TimeSpan.Zero;
            if (withLazyLoadedProperties)
            {
                // Only this subtype can supply a stored position. The type pattern both tests and
                // casts, so other groups skip the await entirely.
                if (vodVariant is PersistentLastViewedPositionVODVariantGroup persistentLastViewedPositionVODVariantGroup)
                {
                    lastViewedPosition = (await persistentLastViewedPositionVODVariantGroup.GetLastViewedPosition().ConfigureAwait(false))
                            ?? TimeSpan.Zero;
                }
            }

            try
            {
                // Absent numbers become -1 and absent flags false. Durations convert to whole
                // milliseconds, so 45 minutes gives 2700000, and a position of 12.5 seconds
                // becomes 12500. Id is set only when the group implements a string identifier and
                // is null otherwise.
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

        Task<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> Bellelin.Core.Conversion.IConverter<IVODVariantGroup, Task<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod>>.Convert(IVODVariantGroup source)
        {
            return this.Convert(source, true);
        }

        Task<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod> ILazyLoadingAwareConverter<IVODVariantGroup, Task<Mobi.Valrora.Bellelin.Pxtvui.Models.Vod.Vod>>.Convert(IVODVariantGroup source, bool withLazyLoadedProperties)
        {
            return this.Convert(source, withLazyLoadedProperties: true);
        }
    }
}

/*
 * Wraps an IVODVariant view model as the UI layer's Vod object. The constructor copies each field
 * across, converting nullable booleans and dates to their Java forms, durations to milliseconds
 * and person lists to name lists. It then listens to PropertyChanged on the variant and on its
 * SeriesDetail. Each handler re-copies only the property named in the event, so the Vod follows
 * later changes. Dispose detaches both handlers and then disposes the variant and the base object,
 * so the adapter owns the variant once it is built.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Android.OS;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Vod;
using DrabeTec.Droid.Enums;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using Bellelin.Core.Container;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;

namespace DrabeTec.Droid.Adapters
{
    public class CCVMVodVariantToUiVodAdapter : Vod, IContainer<IVODVariant>, IDisposable
    {
        public CCVMVodVariantToUiVodAdapter(IVODVariant containedItem, DateTime? validUntil = null)
        {
            // A null variant throws here, before any handler is attached or any field is copied.
            ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));
            
            // The series detail captured here is the one whose PropertyChanged gets the second
            // handler below.
            var containedSeriesDetail = containedItem.SeriesDetail;
            // Attached here and detached in Dispose; until then every change the variant reports
            // is mirrored by ContainedIVODVariantPropertyChanged.
            containedItem.PropertyChanged += ContainedIVODVariantPropertyChanged;

            // Null when the variant does not implement IDisabilitySupport, which makes both
            // accessibility flags false below.
            var disabilitySupport = containedItem as IDisabilitySupport;

            Id = containedItem.Id;
            // A null HasTrailer stays null rather than becoming false; NewRelease and ReleaseDate
            // follow the same pattern.
            HasTrailer = containedItem.HasTrailer?.ToJavaBoolean();
            Title = containedItem.Title;
            Plot = containedItem.Plot;
            Synopsis = containedItem.Synopsis;
            AdvisedMinimumAge = AdvisedMinimumAgeMapper.Map(containedItem.ParentalRating, (AdvisedMinimumAge)null);
            ReleaseDate = containedItem.ReleaseDate?.ToJavaDate();
            
            // When Duration is null, DurationMs keeps its base value. For 1 h 30 min,
            // TotalMilliseconds is 5,400,000 and that is stored; the int cast drops fractional
            // milliseconds, so 1234.9 becomes 1234.
            if (containedItem.Duration?.TotalMilliseconds != null)
            {
                DurationMs = (long)(int)(containedItem.Duration?.TotalMilliseconds);
            }
            
            Genre = containedItem.Genre;
            NewRelease = containedItem.IsNewRelease?.ToJavaBoolean();
            // A null Actors or Directors collection gives a null list; otherwise the names keep
            // their source order.
            Actors = containedItem.Actors?.Select(person => person.Name)?.ToList();
            Directors = containedItem.Directors?.Select(person => person.Name)?.ToList();
            // Only the first poster and the first background image are used; a null or empty list,
            // or a null ImageUrl, leaves the URL null.
            PosterUrl = containedItem.Posters?.FirstOrDefault()?.ImageUrl?.ToString();
            ThumbnailUrl = containedItem.BackgroundImages?.FirstOrDefault()?.ImageUrl?.ToString();
            
            // Without MetadataVisibility the field is left unset here, while the handler below
            // sets it to null.
            if (containedItem.MetadataVisibility != null)
            {
                VodMetadataVisibility = new CCVMVodMetaVisibiltiyToUiVodMetaVisibilityAdapter(containedItem.MetadataVisibility);
            }
         
            // Any recorded progress, even zero, marks the item as started; 2 min 30 s gives 150000
            // ms.
            if (containedItem.WatchedProgress != null)
            {
                LastViewedPositionMs = (long)containedItem.WatchedProgress!.Value.TotalMilliseconds;
                HasStartedWatching = true;
            }

            // Only a variant with series detail gets the second subscription and the series
            // fields; a null season or episode number leaves that field at its default.
            if (containedSeriesDetail != null)
            {
                containedSeriesDetail.PropertyChanged += SeriesDetailsPropertyChanged;

                SeriesId = containedSeriesDetail.SeriesId;
                SeriesTitle = containedSeriesDetail.SeriesTitle;
                
                if (containedSeriesDetail.SeasonNumber.HasValue)
                {
                    SeasonNumber = containedSeriesDetail.SeasonNumber.Value;
                }
                if (containedSeriesDetail.EpisodeNumber.HasValue)
                {
                    EpisodeNumber = containedSeriesDetail.EpisodeNumber.Value;
                }
            }
            
            // True when any listed resolution is HD or UHD_4K; a missing configuration or
            // resolution list gives false. No handler refreshes it later.
            Hd = containedItem.StreamConfiguration?.VideoResolutions?.Any(x => x == VideoResolution.HD || x == VideoResolution.UHD_4K) ?? false;
            // ExpirationDate is set only when the caller passes validUntil.
            if (validUntil.HasValue)
            {
                ExpirationDate = validUntil.Value.ToJavaDate();
            }

            // Each accessibility flag needs both the variant's own flag set to true and this
            // remote config switch turned on. Both are read once here, and no handler updates
            // them.
            var isRemoteConfigEnabled = Firebase.RemoteConfig.FirebaseRemoteConfig.Instance.IsMultiAudioAndSubtitleForVodDownloadsEnabled();
            HasSupportForHearingImpaired = disabilitySupport?.HasSupportForHearingImpaired == true && isRemoteConfigEnabled;
            HasSupportForVisuallyImpaired = disabilitySupport?.HasSupportForVisuallyImpaired == true && isRemoteConfigEnabled;
        }
        
        /// <summary>
        /// The variant this adapter reads from and disposes. The explicit IContainer member exposes
        /// it to code that holds the interface.
        /// </summary>
        protected IVODVariant ContainedItem { get; }

        IVODVariant IContainer<IVODVariant>.ContainedItem => ContainedItem;
        
        protected override void Dispose(bool disposing)
        {
            // The variant's current SeriesDetail decides which series instance the handler is
            // removed from.
            var variant = ContainedItem;
            var series = variant.SeriesDetail;
            // Handlers are removed first, so later events from the variant no longer write into an
            // adapter that is being disposed.
            variant.PropertyChanged -= ContainedIVODVariantPropertyChanged;
            
            if (series != null)
            {
                series.PropertyChanged -= SeriesDetailsPropertyChanged;
            }

            (variant as IDisposable)?.Dispose();
            
            // Base disposal runs last, after the wrapped variant has been released.
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Reads the new value from ContainedItem rather than from the sender and updates only the
        /// field named in the event. Names without a case, such as SeriesDetail or
        /// StreamConfiguration, are ignored.
        /// </summary>
        private void ContainedIVODVariantPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var containedVODVariant = ContainedItem;
            
            switch (e.PropertyName)
            {
                case nameof(IVODVariant.Id):
                    Id = containedVODVariant.Id;
                    break;
                case nameof(IVODVariant.HasTrailer):
                    HasTrailer = containedVODVariant.HasTrailer?.ToJavaBoolean();
                    break;          
                case nameof(IVODVariant.Title):
                    Title = containedVODVariant.Title;
                    break;
                case nameof(IVODVariant.Plot):
                    Plot = containedVODVariant.Plot;
                    break;
                case nameof(IVODVariant.Synopsis):
                    Synopsis = containedVODVariant.Synopsis;
                    break;
                case nameof(IVODVariant.ParentalRating):
                    AdvisedMinimumAge = AdvisedMinimumAgeMapper.Map(containedVODVariant.ParentalRating, (AdvisedMinimumAge)null);
                    break;
                case nameof(IVODVariant.ReleaseDate):
                    ReleaseDate = containedVODVariant.ReleaseDate?.ToJavaDate();
                    break;
                // The when guard skips this case when the new Duration is null, so DurationMs
                // keeps its previous value.
                case nameof(IVODVariant.Duration) when ContainedItem.Duration?.TotalMilliseconds != null:
                    if (containedVODVariant.Duration?.TotalMilliseconds != null)
                    {
                        DurationMs = (long)(int)(containedVODVariant.Duration?.TotalMilliseconds);
                    }
                    break;
                case nameof(IVODVariant.Genre):
                    Genre = containedVODVariant.Genre;
                    break;
                case nameof(IVODVariant.IsNewRelease):
                    NewRelease = containedVODVariant.IsNewRelease?.ToJavaBoolean();
                    break;
                case nameof(IVODVariant.Actors):
                    Actors = containedVODVariant.Actors?.Select(person => person.Name)?.ToList();
                    break;
                case nameof(IVODVariant.Directors):
                    Directors = containedVODVariant.Directors?.Select(person => person.Name)?.ToList();
                    break;
                case nameof(IVODVariant.Posters):
                    PosterUrl = containedVODVariant.Posters?.FirstOrDefault()?.ImageUrl?.ToString();
                    break;
                case nameof(IVODVariant.BackgroundImages):
                    ThumbnailUrl = containedVODVariant.BackgroundImages?.FirstOrDefault()?.ImageUrl?.ToString();
                    break;
                // A null MetadataVisibility here clears the field.
                case nameof(IVODVariant.MetadataVisibility):
                    VodMetadataVisibility = containedVODVariant.MetadataVisibility != null
                        ? new CCVMVodMetaVisibiltiyToUiVodMetaVisibilityAdapter(containedVODVariant.MetadataVisibility)
                        : null;
                    break;
                case nameof(IVODVariant.WatchedProgress):
                    // A null progress keeps the last position, and HasStartedWatching is left as
                    // it is.
                    if (containedVODVariant.WatchedProgress != null)
                    {
                        LastViewedPositionMs = (long)containedVODVariant.WatchedProgress!.Value.TotalMilliseconds;
                    }
                    break;
            }
        }

        /// <summary>
        /// Mirrors series-detail changes by re-reading ContainedItem.SeriesDetail; if that is now
        /// null, the event is dropped.
        /// </summary>
        private void SeriesDetailsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var containedSeriesDetail = ContainedItem.SeriesDetail;
            
            if (containedSeriesDetail != null)
            {
                switch (e.PropertyName)
                {
                    case nameof(IVODSeriesDetail.SeriesId):
                        SeriesId = containedSeriesDetail.SeriesId;
                        break;
                    
                    case nameof(IVODSeriesDetail.SeriesTitle):
                        SeriesTitle = containedSeriesDetail.SeriesTitle;
                        break;
                    
                    case nameof(IVODSeriesDetail.SeasonNumber):
                        // A null season or episode number keeps the value copied earlier.
                        if (containedSeriesDetail.SeasonNumber != null)
                        {
                            SeasonNumber = containedSeriesDetail.SeasonNumber.Value;
                        }
                        break;
                    
                    case nameof(IVODSeriesDetail.EpisodeNumber):
                        if (containedSeriesDetail.EpisodeNumber != null)
                        {
                            EpisodeNumber = containedSeriesDetail.EpisodeNumber!.Value;
                        }
                        break;
                }
            }
        }
    }
}

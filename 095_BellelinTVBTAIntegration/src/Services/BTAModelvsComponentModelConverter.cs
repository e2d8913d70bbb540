/*
 * Translates objects returned by the BTA service (server lists, rented and rentable movies,
 * channel subscriptions, recordings, series, categories and account packages) into the TV
 * component's data models. Almost every method is an independent, stateless mapping that returns
 * null when a required input is null, though a few return an empty list instead. The one shared
 * state is the trailer converter stored by Initialize, which ConvertToRental and ConvertToRentable
 * read to set HasTrailer, so Initialize must run before either is called. ConvertToSubscription
 * derives replay, NPVR and long-term-conservation flags from active account packages, and the
 * replay channel lists call it to decide whether to return any channels.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using Selberio.Core;
using Bellelin.API;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Utility;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.Asset;
using Bellelin.TV.DataModel.OnBoarding;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using BTAServer = Bellelin.BTA.Model.Server;
using ServerModel = Bellelin.TV.BTAIntegration.Model.Server;
using EnumTypes = Bellelin.TV.DataModel.EnumTypes;

namespace Bellelin.TV.BTAIntegration.Services
{
    /// <summary>
    /// Callers get an Obsolete compiler warning. Every member is static, so the trailer converter
    /// set by Initialize is shared by all callers.
    /// </summary>
    [Obsolete("2018/10/01: Use converters instead.")]
    public static class BTAModelvsComponentModelConverter
    {
        /// <summary>
        /// Stays null until Initialize runs. ConvertToRental (when movie metadata is present) and
        /// ConvertToRentable dereference it without a check, so calling them first throws
        /// NullReferenceException.
        /// </summary>
        private static IConverter<T_TOP_MediaAssetsList, bool> _MediaAssetsListToHasTrailerConverter;

        public static void Initialize(IConverter<T_TOP_MediaAssetsList, bool> mediaAssetsListToHasTrailerConverter)
        {
            // A null argument is rejected with ArgumentNullException. Calling Initialize again
            // replaces the converter for all later conversions.
            _MediaAssetsListToHasTrailerConverter = mediaAssetsListToHasTrailerConverter ?? throw new ArgumentNullException(nameof(mediaAssetsListToHasTrailerConverter));
        }

        #region TVDataService

        /// <summary>
        /// Returns null, not an empty collection, when the list is null. An empty list gives an
        /// empty result. A new ServerConverter is created on each call, and ToList forces every
        /// element to be converted before returning.
        /// </summary>
        public static ICollection<ServerModel> Convert(T_ServerList list)
        {
            List<ServerModel> serverList = null;
            IConverter<BTAServer, ServerModel> converter = new ServerConverter();
            if (list != null)
                serverList = list.Select(i => converter.Convert(i)).ToList();

            return serverList;
        }

        /// <summary>
        /// Returns null when either the rented item or the movie is null. Otherwise the rental
        /// transaction id becomes the model id, and the movie's level-100 metadata fills the
        /// descriptive fields.
        /// </summary>
        internal static IRental ConvertToRental(T_RentedItem rentedItem, T_Movie movie, Uri moviePosterServer)
        {
            IRental rental = null;

            if (rentedItem != null && movie != null)
            {
                G_Movie_DetailLevel100 metadata = movie.MovieDetailLevel100;
                // Built before the branch so both the fallback and the full model carry the same
                // identifier.
                BEPVodIdentifier pcId = IdentifierFactory.CreateVodIdentifier(movie, null);
                if (metadata == null) //fallback (Should not happen)
                {
                    // In this fallback ConvertToMediaConfiguration sees the same null metadata, so
                    // Configuration ends up null, and only the times and empty titles are
                    // meaningful.
                    rental = new RentedVODDataModel(rentedItem.RentalTransactionId.ToString(), pcId)
                    {
                        Start = rentedItem.StartTime,
                        Expire = rentedItem.ExpireTime,
                        Title = string.Empty,
                        GroupTitle = string.Empty,
                        Configuration=ConvertToMediaConfiguration(movie)
                    };
                }
                else
                {
                    // Title and GroupTitle are coalesced to empty strings here, while
                    // ConvertToRentable passes nulls through. Duration is built from whole
                    // minutes, so a runtime of 95 gives 1 h 35 min.
                    RentedVODDataModel rentedVOD = new RentedVODDataModel(rentedItem.RentalTransactionId.ToString(), pcId)
                    {
                        Start = rentedItem.StartTime,
                        Expire = rentedItem.ExpireTime,
                        RentalId = metadata.ExternalId,
                        Title = metadata.Title ?? string.Empty,
                        GroupTitle = metadata.GroupTitle ?? string.Empty,
                        Actors = metadata.Actors,
                        Directors = metadata.Directors,
                        Plot = metadata.ShortDescription,
                        Synopsis = metadata.LongDescription,
                        PosterImageSources = new[] { new ImageSource { Url = new Uri(moviePosterServer, metadata.Jpeg) } },
                        ParentalRating = ConvertFromVODRating(metadata.RatingCode),
                        Duration = TimeSpan.FromMinutes(metadata.RuntimeInMinutes),
                        HasTrailer = _MediaAssetsListToHasTrailerConverter.Convert(metadata.MediaAssets),
                        ReleaseYear = metadata.ReleaseYear,
                        IsNewRelease = metadata.IsNewRelease,
                        NumberOfRentals = metadata.NumberOfRentals,
                        LicenseBegin = metadata.LicenseBeginDate,
                        LicenseEnd = metadata.LicenseEndDate,
                        Configuration = ConvertToMediaConfiguration(movie),
                        Genre=metadata.Genre,
                        BackgroundImages = new List<ImageSource>
                        {
                            new ImageSource
                            {
                                Url = new Uri(moviePosterServer, metadata.MovieBackgroundImage)
                            }
                        },
                        HasSupportForVisuallyImpaired=metadata.HasSupportForVisuallyImpaired,
                        HasSupportForHearingImpaired=metadata.HasSupportForHearingImpaired
                    };

                    rental = rentedVOD;
                }
            }

            return rental;
        }

        /// <summary>
        /// Returns null when the movie or its level-100 metadata is missing. Otherwise it builds a
        /// rentable keyed by the metadata's ExternalId, with linkedIds stored as given. It also
        /// gets exactly one available configuration, which is non-null because the metadata check
        /// here matches the one in ConvertToMediaConfiguration.
        /// </summary>
        internal static IRentable ConvertToRentable(T_Movie movie, ICollection<string> linkedIds, Uri moviePosterServer, string categoryId)
        {
            RentableVOD rental = null;
            // The null-conditional read lets a null movie fall through to the null result instead
            // of throwing.
            G_Movie_DetailLevel100 metadata = movie?.MovieDetailLevel100;

            if (movie != null && metadata != null)
            {
                BEPVodIdentifier pcId = IdentifierFactory.CreateVodIdentifier(movie, null);

                rental = new RentableVOD(metadata.ExternalId, pcId)
                {
                    Actors = metadata.Actors,
                    Directors = metadata.Directors,
                    Duration = TimeSpan.FromMinutes(metadata.RuntimeInMinutes),
                    HasTrailer = _MediaAssetsListToHasTrailerConverter.Convert(metadata.MediaAssets),
                    IsNewRelease = metadata.IsNewRelease,
                    PosterImageSources = new List<ImageSource>
                    {
                        new ImageSource
                        {
                            // Same base-URI resolution as the rental poster, so the trailing slash
                            // on moviePosterServer decides whether its last path segment is kept.
                            Url = new Uri(moviePosterServer, metadata.Jpeg)
                        }
                    },
                    LicenseBegin = metadata.LicenseBeginDate,
                    LicenseEnd = metadata.LicenseEndDate,
                    NumberOfRentals = metadata.NumberOfRentals,
                    ParentalRating = ConvertFromVODRating(metadata.RatingCode),
                    Plot = metadata.ShortDescription,
                    ReleaseYear = metadata.ReleaseYear,
                    Synopsis = metadata.LongDescription,
                    Title = metadata.Title,
                    GroupTitle = metadata.GroupTitle,
                    LinkedVODIds = linkedIds,
                    AvailableConfigurations = new List<IConfiguration>(new IMediaConfiguration[] { ConvertToMediaConfiguration(movie) }),
                    Genre=metadata.Genre,
                    BackgroundImages = new List<ImageSource>
                    {
                        new ImageSource
                        {
                            // The background image resolves against the same server as the poster.
                            Url = new Uri(moviePosterServer, metadata.MovieBackgroundImage)
                        }
                    },
                    HasSupportForVisuallyImpaired=metadata.HasSupportForVisuallyImpaired,
                    HasSupportForHearingImpaired=metadata.HasSupportForHearingImpaired
                };
            }

            return rental;
        }

        /// <summary>
        /// Splits an internal id of the form "[category][rentable]". For "[movies][123]" it sets
        /// categoryId "movies" and rentableId "123" and returns true. Empty brackets such as "[][]"
        /// also match and yield empty strings. A null internalId makes Regex.Match throw.
        /// </summary>
        internal static bool ConvertToServerRentableIdAndCategoryId(string internalId, out string categoryId, out string rentableId)
        {
            bool ok = false;

            // Out parameters must be assigned on every path, so a failed match leaves both as
            // null.
            categoryId = rentableId = null;
            Match regExMatch = _InternalRentableIdRegEx.Match(internalId);
            if (regExMatch.Success)
            {
                categoryId = regExMatch.Groups[1].Value;
                rentableId = regExMatch.Groups[2].Value;
                ok = true;
            }

            return ok;
        }

        /// <summary>
        /// Matches rating codes exactly and case-sensitively. "G" maps to RatedAll and the numeric
        /// ages map to their ratings. Any other code, including null, which a string switch sends
        /// to default, yields null.
        /// </summary>
        internal static ParentalRating ConvertFromVODRating(string vodrating)
        {
            ParentalRating rating = null;

            switch (vodrating)
            {
                case "G":
                    rating = ParentalRating.RatedAll;
                    break;
                case "10":
                    rating = ParentalRating.Rated10;
                    break;
                case "12":
                    rating = ParentalRating.Rated12;
                    break;
                case "14":
                    rating = ParentalRating.Rated14;
                    break;
                case "16":
                    rating = ParentalRating.Rated16;
                    break;
                case "18":
                    rating = ParentalRating.Rated18;
                    break;
                default:
                    break;
            }

            return rating;
        }

        /// <summary>
        /// Returns null when the movie or its metadata is missing. The two streamable flags are
        /// nullable: they are null when AvailableMdps is null, false when the list exists without
        /// an "OTT" or "IPTV" entry, and true when a case-sensitive MDPId match is found.
        /// </summary>
        internal static IMediaConfiguration ConvertToMediaConfiguration(T_Movie movie)
        {
            IMediaConfiguration configuration = null;
            G_Movie_DetailLevel100 metadata = movie?.MovieDetailLevel100;

            if (movie != null && metadata != null)
            {
                configuration = new MediaConfiguration
                {
                    StreamQuality = metadata.IsHdContent ? "HD" : "SD",
                    IsStreamableOnOTT = metadata.AvailableMdps?.Any(m => m.MDPId == "OTT"),
                    IsStreamableOnTV = metadata.AvailableMdps?.Any(m => m.MDPId == "IPTV"),
                    SubtitleLanguage = metadata.SubtitleLanguage,
                    AudioLanguage = metadata.AudioLanguage,
                    ResourceId = metadata.ExternalId
                };
            }

            return configuration;
        }

        /// <summary>
        /// Returns null for a null movie. It returns an empty list when the movie has no metadata,
        /// and otherwise a list holding the single configuration of the movie itself.
        /// </summary>
        internal static ICollection<IConfiguration> ConvertToMediaConfigurations(T_Movie movie, ICollection<T_Movie> linkedMovies)
        {
            List<IConfiguration> configurations = null;

            if (movie != null)
            {
                configurations = new List<IConfiguration>();
                IMediaConfiguration hdConfiguration = ConvertToMediaConfiguration(movie); //original VOD

                if (hdConfiguration != null) //should NEVER be null
                {
                    configurations.Add(hdConfiguration);
                }
            }

            return configurations;
        }

        /// <summary>
        /// Inner-joins display entries to channels on ChannelReference equal to ExternalId, then
        /// keeps pairs whose reference appears in the subscription list, whatever its IsSubscribed
        /// value. A display entry matching two channels yields two results. Null displayList or
        /// subscriptionList returns null, while a null channels sequence makes Join throw.
        /// </summary>
        public static List<IChannelDisplayNumber> ConvertToUsersTVChannelDisplayNumberingList(T_ChannelDisplayList displayList, T_ChannelSubscriptions_v410 subscriptionList, T_Channels channels)
        {
            List<IChannelDisplayNumber> channelDisplayNumbersList = null;

            if (displayList != null && subscriptionList != null)
            {
                channelDisplayNumbersList = displayList.Join(channels, c => c.ChannelReference, cc => cc.ExternalId, (c, cc) => new { c, cc })
                                                  .Where(a => subscriptionList.Any(l => l.ChannelRef != null && l.ChannelRef.Ref == a.c.ChannelReference))
                                                  .Select(a => (IChannelDisplayNumber)new ChannelDisplayNumber
                                                  {
                                                      // Equal to the display entry's ChannelReference,
                                                      // since that is the join key.
                                                      ChannelId = a.cc.ExternalId,
                                                      DisplayNumber = a.c.ChannelDisplayNumber
                                                  })
                                                  .ToList();
            }

            return channelDisplayNumbersList;
        }

        /// <summary>
        /// Matches subscriptions to channels by ExternalId but returns each channel's ChannelId as
        /// a string. Subscribed state is not checked, and the result is null if either input is
        /// null.
        /// </summary>
        public static List<string> ConvertToUsersTVChannelIdsList(T_ChannelList channelList, T_ChannelSubscriptions list)
        {
            List<string> ids = null;

            if (list != null && channelList != null)
            {
                ids = channelList.Where(c => list.Any(l => l.ChannelRef != null && l.ChannelRef.Ref == c.ExternalId)).Select(c => c.ChannelId.ToString()).ToList();
            }

            return ids;
        }

        /// <summary>
        /// For the v410 types the channel's ExternalId is both the match key and the returned
        /// value, and IsSubscribed is not checked.
        /// </summary>
        public static List<string> ConvertToUsersTVChannelIdsList(T_Channels channelList, T_ChannelSubscriptions_v410 subscriptionList)
        {
            List<string> ids = null;

            if (subscriptionList != null && channelList != null)
            {
                ids = channelList.Where(c => subscriptionList.Any(l => l.ChannelRef != null && l.ChannelRef.Ref == c.ExternalId)).Select(c => c.ExternalId.ToString()).ToList();
            }

            return ids;
        }

        /// <summary>
        /// Matches on ExternalId and returns ChannelId strings. It does not filter on IsSubscribed,
        /// which the T_ChannelSubscriptions type is not shown to expose.
        /// </summary>
        public static List<string> ConvertToUsersCPDTVChannelIds(T_ChannelList channelList, T_ChannelSubscriptions list)
        {
            List<string> ids = null;

            if (list != null && channelList != null)
            {
                ids = channelList.Where(c => list.Any(l => l.ChannelRef != null && l.ChannelRef.Ref == c.ExternalId)).Select(c => c.ChannelId.ToString()).ToList();
            }

            return ids;
        }

        /// <summary>
        /// Unlike the v410 overload of ConvertToUsersTVChannelIdsList, this keeps only
        /// subscriptions with IsSubscribed set.
        /// </summary>
        public static List<string> ConvertToUsersCPDTVChannelIds(T_Channels channelList, T_ChannelSubscriptions_v410 subscriptionList)
        {
            List<string> ids = null;

            if (subscriptionList != null && channelList != null)
            {
                ids = channelList.Where(c => subscriptionList.Any(l => l.IsSubscribed && l.ChannelRef != null && l.ChannelRef.Ref == c.ExternalId)).Select(c => c.ExternalId.ToString()).ToList();
            }

            return ids;
        }

        /// <summary>
        /// Returns null when either list is null, and an empty list when the account has no replay
        /// feature. Otherwise it returns subscribed channels whose IsOTTCUTVEnabled is true, with
        /// null counting as false. ConvertToSubscription runs even when the lists are null.
        /// </summary>
        public static List<string> ConvertToUsersCPDTVReplayChannelIds(T_Channels channelList, T_ChannelSubscriptions_v410 list, T_AccountInfo accountInfo)
        {
            List<string> ids = null;

            // False when accountInfo is null: Undefined is null, so the null-propagated result
            // equals it.
            bool replayAvailable = ConvertToSubscription(accountInfo)?.Replay != EnumTypes.ReplayType.Undefined;

            if (list != null && channelList != null)
            {
                if (!replayAvailable)
                {
                    ids = new List<string>();
                }
                else
                {
                    // GetValueOrDefault turns a missing IsOTTCUTVEnabled into false, so such
                    // channels are excluded.
                    ids = channelList.Where(c => list.Any(l => l.IsSubscribed && l.ChannelRef != null && l.ChannelRef.Ref == c.ExternalId && c.IsOTTCUTVEnabled.GetValueOrDefault())).Select(c => c.ExternalId.ToString()).ToList();
                }
            }

            return ids;
        }

        /// <summary>
        /// Same channel filter as the replay list, but it is gated on the subscription's Replay
        /// being exactly ReplayPlus, which ConvertToSubscription sets only from an AdSkp package
        /// subtype.
        /// </summary>
        public static List<string> ConvertToUsersCPDTVReplayPlusChannelIds(T_Channels channelList, T_ChannelSubscriptions_v410 list, T_AccountInfo accountInfo)
        {
            List<string> ids = null;

            bool replayAvailable = ConvertToSubscription(accountInfo)?.Replay == EnumTypes.ReplayType.ReplayPlus;

            if (list != null && channelList != null)
            {
                if (!replayAvailable)
                {
                    ids = new List<string>();
                }
                else
                {
                    ids = channelList.Where(c => list.Any(l => l.IsSubscribed && l.ChannelRef != null && l.ChannelRef.Ref == c.ExternalId && c.IsOTTCUTVEnabled.GetValueOrDefault())).Select(c => c.ExternalId.ToString()).ToList();
                }
            }

            return ids;
        }

        /// <summary>
        /// Markers are millisecond offsets from RecordingStartTime. With a start of 20:00:00, a
        /// start marker of 120000 and a stop marker of 3720000, Start is 20:02:00 and
        /// RuntimeMilliseconds is 3600000. IsPlayable needs an "OTT" entry in AvailMDPs. A null
        /// airing leaves AiringId null.
        /// </summary>
        public static IRecordingDataModel Convert(T_RecordingResponse response, IAiringDataModel airing)
        {
            IRecordingDataModel result = null;
            if (response != null)
            {
                result = new Recording(response.UserRecordId.ToString())
                {
                    AiringId = airing?.Id,
                    AiringObject = airing,
                    Start = response.RecordingStartTime.AddMilliseconds(response.UserStartTimeMarker),
                    RuntimeMilliseconds = response.UserStopTimeMarker - response.UserStartTimeMarker,
                    UserStartTimeMarker = response.UserStartTimeMarker,
                    UserStopTimeMarker = response.UserStopTimeMarker,
                    IsPlayable = response.AvailMDPs != null && response.AvailMDPs.Any(m => m.MDPId == "OTT"),
                };
            }

            return result;
        }

        /// <summary>
        /// Returns an empty list, not null, for a null input. Each model carries only the
        /// UserRecordId.
        /// </summary>
        public static ICollection<IRecordingDataModel> Convert(List<T_RecordingSelect> list)
        {
            List<IRecordingDataModel> recordings = new List<IRecordingDataModel>();
            if (list != null)
            {
                recordings = list.Select(r => (IRecordingDataModel)new RecordingDataModel(r.UserRecordId.ToString())).ToList();
            }

            return recordings;
        }

        /// <summary>
        /// Keeps RuntimeMilliseconds consistent with the markers by recomputing it from the
        /// existing start marker. With a start marker of 120000 and a new stop of 1920000, the
        /// runtime becomes 1800000. A null recording is ignored.
        /// </summary>
        public static void UpdateStopTime(Recording recording, long userStopTimeMarker)
        {
            if (recording != null)
            {
                recording.UserStopTimeMarker = userStopTimeMarker;
                recording.RuntimeMilliseconds = userStopTimeMarker - recording.UserStartTimeMarker;
            }
        }

        /// <summary>
        /// Returns an empty list for a null input. EpisodesToKeep of 99 becomes uint.MaxValue
        /// (4294967295), and any other value is cast directly, so 5 stays 5.
        /// </summary>
        public static ICollection<ISeriesDetailDataModel> Convert(T_Serieslist seriesList)
        {
            List<ISeriesDetailDataModel> seriesDetails = new List<ISeriesDetailDataModel>();

            if (seriesList != null)
            {
                seriesDetails = seriesList.Select(sr => (ISeriesDetailDataModel)new SeriesDetailDataModel(sr.Id.ToString())
                {
                    UserSeriesId = sr.UserSeriesId.ToString(),
                    ProgramSeriesId = sr.SeriesReferenceNumber,
                    Title = sr.Title,
                    ChannelId = sr.ChannelId.ToString(),
                    ChannelExternalId = sr.ChannelExternalId,
                    ChannelBound = sr.ChannelBound,
                    EpisodesToKeep = sr.EpisodesToKeep == 99 ? uint.MaxValue : (uint)sr.EpisodesToKeep,
                    IsPrivate = sr.IsPrivate
                }).ToList();
            }

            return seriesDetails;
        }

        [Obsolete("2018/10/01: Use ConverterFactory instead of this method")]
        public static ISeriesDetailDataModel Convert(T_Series series)
        {
            // Delegates entirely to the factory's series converter.
            return ConverterFactory.SeriesRecordingConverter.Convert(series);
        }

        [Obsolete("2018/10/01: Use ConverterFactory instead of this method")]
        private static string ConvertToCategoryLabel(List<string> categories)
        {
            // Strips a leading "C." and joins the rest with ", ", so ["C.Drama", "Comedy"] gives
            // "Drama, Comedy". A null list returns null, while an empty list makes the unseeded
            // Aggregate throw InvalidOperationException.
            return categories?.Select(c => (c != null && c.StartsWith("C.")) ? c.Substring(2) : c).Aggregate((total, next) => total = $"{total}, {next}");
        }

        [Obsolete("2018/10/01: Use ConverterFactory instead of this method")]
        public static ParentalRating Convert(VChipRating vchipRating)
        {
            ParentalRating vchip = null;
            if (vchipRating == VChipRating.NotRated)
            {
                vchip = ParentalRating.RatedAll;
            }
            else if (vchipRating == VChipRating.R10)
            {
                vchip = ParentalRating.Rated10;
            }
            else if (vchipRating == VChipRating.R12)
            {
                vchip = ParentalRating.Rated12;
            }
            else if (vchipRating == VChipRating.R16)
            {
                vchip = ParentalRating.Rated16;
            }
            else if (vchipRating == VChipRating.R18)
            {
                vchip = ParentalRating.Rated18;
            }

            return vchip;
        }

        /// <summary>
        /// Returns null for null input. The display name comes from the first detail whose
        /// LanguageType equals language.ISOName ignoring case, falling back to CategoryName. The
        /// poster, however, needs a case-sensitive Language match, and null is stored when none is
        /// found.
        /// </summary>
        internal static ICollection<ICategory> Convert(T_Category btaCategories, Language language)
        {
            if (btaCategories == null)
            {
                return null;
            }

            ICollection<ICategory> categories = new List<ICategory>();

            foreach (T_VodCategoryType btaCategory in btaCategories)
            {
                string name = btaCategory.CategoryDetails?.FirstOrDefault(f => string.Compare(f.LanguageType, language.ISOName, StringComparison.OrdinalIgnoreCase) == 0)?.DisplayName ?? btaCategory.CategoryName;
                categories.Add(new CategoryDataModel(btaCategory.ExternalCategoryId)
                {
                    Name = name,
                    ImageFileName = btaCategory.CategoryPosters?.FirstOrDefault(p => p.Language == language.ISOName)?.Name
                });
            }

            return categories;
        }

        /// <summary>
        /// Starts from an empty subscription for the subscriber, then scans packages that include a
        /// PVR item type, are unlocked and are active now (start and end inclusive). Each such
        /// package's subtypes set Replay, LTC or NPVR. Returns null for a null item.
        /// </summary>
        public static FeatureSubscription ConvertToSubscription(T_AccountInfo item)
        {
            FeatureSubscription subscription = null;

            if (item != null)
            {
                subscription = new FeatureSubscription(item.SubscriberId.ToString());
                if (item.ItemPackageTypeList != null)
                {
                    // Captured once so every package is compared against the same local instant.
                    DateTime now = DateTime.Now;
                    foreach (T_ItemSubscribedPackageType itemSubscribedPackageType in item.ItemPackageTypeList)
                    {
                        if (itemSubscribedPackageType != null && itemSubscribedPackageType.ItemTypes != null)
                        {
                            if (itemSubscribedPackageType.ItemTypes.Any(x => x == T_PackageItemType.PVR) && !itemSubscribedPackageType.IsLocked && itemSubscribedPackageType.PackageStartDate <= now && itemSubscribedPackageType.PackageEndDate >= now)
                            {
                                // ItemSubtypes and its list are dereferenced without a null check
                                // once a package qualifies.
                                foreach (T_PackageItemSubtype subtype in itemSubscribedPackageType.ItemSubtypes.ItemSubtypeList)
                                {
                                    // ReplayPlus is never downgraded. Subtypes [AdSkp, CUTV] and
                                    // [CUTV, AdSkp] both end as ReplayPlus, whatever their order
                                    // or package.
                                    if (subtype == T_PackageItemSubtype.CUTV && subscription.Replay != EnumTypes.ReplayType.ReplayPlus)
                                    {
                                        subscription.Replay = EnumTypes.ReplayType.Replay;
                                    }
                                    else if (subtype == T_PackageItemSubtype.AdSkp)
                                    {
                                        subscription.Replay = EnumTypes.ReplayType.ReplayPlus;
                                    }
                                    else if (subtype == T_PackageItemSubtype.LTNPVR)
                                    {
                                        subscription.LTC = LTCType.LongTermConservation;
                                    }
                                    else if (subtype == T_PackageItemSubtype.NPVR)
                                    {
                                        subscription.NPVR = EnumTypes.NPVRType.NPVR;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return subscription;
        }

        /// <summary>
        /// Returns null for a null item, and an empty collection when it has no package list.
        /// Otherwise it adds the ExternalId of each package with non-null ItemTypes that is active
        /// now. Unlike ConvertToSubscription it ignores IsLocked and item type, and it keeps
        /// duplicate ids.
        /// </summary>
        public static ICollection<string> ConvertToCategoryIds(T_AccountInfo item)
        {
            ICollection<string> categories = null;

            if (item == null)
            {
                return categories;
            }

            categories = new Collection<string>();
            if (item.ItemPackageTypeList == null)
            {
                return categories;
            }

            DateTime now = DateTime.Now;
            foreach (T_ItemSubscribedPackageType itemSubscribedPackageType in item.ItemPackageTypeList)
            {
                if (itemSubscribedPackageType?.ItemTypes != null && itemSubscribedPackageType.PackageStartDate <= now && itemSubscribedPackageType.PackageEndDate >= now)
                {
                    categories.Add(itemSubscribedPackageType.ExternalId);
                }
            }

            return categories;
        }

        /// <summary>
        /// Matches ExternalCategoryId by ordinal equality. It returns null when nothing matches and
        /// throws InvalidOperationException from SingleOrDefault when two entries share the id.
        /// </summary>
        public static CategoryDataModel ConvertToCategory(T_Category category, string categoryId)
        {
            CategoryDataModel cat = null;
            if (category == null)
            {
                return null;
            }

            cat = category.Where(c => c.ExternalCategoryId == categoryId).Select(c => new CategoryDataModel(c.ExternalCategoryId)
            {
                Name = c.CategoryName
            }).SingleOrDefault();

            return cat;
        }

        /// <summary>
        /// Returns every entry whose ExternalParentId equals the given id, or an empty list when
        /// none match. A null categoryParentId selects entries whose parent id is null.
        /// </summary>
        public static ICollection<CategoryDataModel> ConvertToSubCategories(T_Category category, string categoryParentId)
        {
            if (category == null)
            {
                return null;
            }

            return category.Where(c => c.ExternalParentId == categoryParentId).Select(c => new CategoryDataModel(c.ExternalCategoryId)
            {
                Name = c.CategoryName
            }).ToList();
        }

        #endregion

        /// <summary>
        /// Anchored at both ends, so the whole string must be exactly two bracketed groups with no
        /// ']' inside either one. "[a][b]" matches, while "[a][b][c]" and "x[a][b]" do not.
        /// </summary>
        private static Regex _InternalRentableIdRegEx = new Regex(@"^\[([^\]]*)\]\[([^\]]*)\]$");
    }
}

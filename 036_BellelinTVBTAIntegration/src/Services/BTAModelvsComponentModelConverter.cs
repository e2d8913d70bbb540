/*
 * Converts BTA service model objects into TV data-model objects: servers, channels, VOD rentals
 * and rentables, recordings, series, programs, categories and account feature subscriptions. The
 * class is static, and its one piece of shared state is the trailer converter. Initialize stores
 * it, and the rental and rentable conversions read it. Most converters return null for null input
 * and build new objects with property initializers, while list converters project their elements
 * with LINQ. The subscription filters keep channels whose external id or reference equals some
 * subscription's ChannelRef.Ref. The replay-channel filters first derive the account's replay
 * level through ConvertToSubscription.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Selberio.Core;

using Bellelin.API;
using Bellelin.BTA;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Services
{
    /// <summary>
    /// SEE THE PROGRAM.EPGCHANNELLINEUP model in the TV DataModelDefinition project for a description of the
    /// Parental rating and the VChipRating.
    /// </summary>
    [Obsolete("2018/10/01: Use converters instead.")]
    public static class BTAModelvsComponentModelConverter
    {
        /// <summary>
        /// Read by ConvertToRental and ConvertToRentable to set HasTrailer. It stays null until
        /// Initialize runs, so Initialize must be called before either of those methods.
        /// </summary>
        private static IConverter<T_TOP_MediaAssetsList, bool> _MediaAssetsListToHasTrailerConverter;
        /// <summary>
        /// A null argument throws ArgumentNullException before the assignment, so any converter set
        /// earlier stays in place.
        /// </summary>
        public static void Initialize(IConverter<T_TOP_MediaAssetsList, bool> mediaAssetsListToHasTrailerConverter)
        {
            _MediaAssetsListToHasTrailerConverter = mediaAssetsListToHasTrailerConverter
                ?? throw new ArgumentNullException(nameof(mediaAssetsListToHasTrailerConverter));
        }

        #region Server
        /// <summary>
        /// Each element goes through a ServerConverter created for this call. A null list returns
        /// null rather than an empty collection.
        /// </summary>
        public static ICollection<Bellelin.TV.BTAIntegration.Model.Server> Convert(Bellelin.BTA.Model.T_ServerList list)
        {
            List<Bellelin.TV.BTAIntegration.Model.Server> servers = null;

            Bellelin.Core.Conversion.IConverter<Bellelin.BTA.Model.Server, Bellelin.TV.BTAIntegration.Model.Server> converter = new Bellelin.TV.BTAIntegration.Converters.ServerConverter();
            
            if (list != null)
            {
                servers = list.Select(i => converter.Convert(i)).ToList();
            }

            return servers;
        }
        #endregion

        #region Channel, ChannelList
        /// <summary>
        /// Elements go through Convert(T_Channel), which returns null for a null element, so null
        /// entries stay in the result. The T_Channels overload filters them out instead.
        /// </summary>
        public static ICollection<IChannelDataModel> Convert(T_ChannelList list)
        {
            List<IChannelDataModel> channels = null;

            if (list != null)
            {
                channels = list.Select(i => Convert(i)).ToList();
            }

            return channels;
        }

        public static ChannelDataModel Convert(T_Channel item)
        {
            ChannelDataModel channel = null;

            if (item != null)
            {
                // Keyed by ExternalId, with ChannelId kept as InternalId. The MDP id "OTT" sets
                // IsBroadcastEnabled and "IPTV" sets IsBroadcastOnTVEnabled, and a null MDP list
                // leaves both false. Unset nullable flags become false, and replay availability is
                // read from IsOTTCUTVEnabled.
                channel = new ChannelDataModel(item.ExternalId)
                {
                    InternalId = item.ChannelId,
                    CallLetters = item.CallLetters,
                    IsBroadcastEnabled = item.AvailableMdps != null && item.AvailableMdps.Any(m => m.MDPId == "OTT"),
                    IsBroadcastOnTVEnabled = item.AvailableMdps != null && item.AvailableMdps.Any(m => m.MDPId == "IPTV"),
                    IsHDEnabled = item.IsHdContents.GetValueOrDefault(),
                    IsNPVREnabled = item.IsNPVREnabled.GetValueOrDefault(),
                    IsReplayEnabled = item.IsOTTCUTVEnabled.GetValueOrDefault(),
                    Language = item.Language,
                    LogoImageFileName = item.OttChannelLogo,
                    Name = item.DisplayChannelName,
                    ReferenceNumber = item.ChannelReferenceNumber,
                    TypeOfChannel = Convert(item.ChannelType),
                    SubTypeOfChannel = Convert(item.DtvChannelType),
                    IsBabyContentWarningRequired = item.InfopageOnZap
                };
            }

            return channel;
        }

        #endregion

        #region Rental
        /// <summary>
        /// Matches the name exactly and case-sensitively against ChannelSubType.Values. Only null
        /// input gives Undefined; a name with no match gives whatever FirstOrDefault returns as the
        /// default for that element type.
        /// </summary>
        private static IChannelSubType Convert(string dtvChannelType)
        {
            if( dtvChannelType != null)
            {
                return TV.DataModel.ChannelSubType.Values.FirstOrDefault(cst => cst.Name == dtvChannelType);
            }
            return TV.DataModel.ChannelSubType.Undefined;
        }

        #endregion

        #region VOD
        /// <summary>
        /// The result is keyed by the rental transaction id as a string and combines rental times
        /// with the movie's detail fields. Title prefers GroupTitle and falls back to Title when
        /// GroupTitle is null or whitespace. Duration comes from minutes, so 95 gives 1 hour 35
        /// minutes.
        /// </summary>
        internal static IRental ConvertToRental(T_RentedItem rentedItem, T_Movie movie, Uri moviePosterServer)
        {
            IRental rental = null;

            if (rentedItem != null & movie != null)
            {
                // Poster and background paths are resolved relative to moviePosterServer with the
                // Uri(base, relative) constructor. A base path "/img/posters/" with "a.jpg" gives
                // "/img/posters/a.jpg", but a base without the trailing slash, "/img/posters",
                // gives "/img/a.jpg".
                rental = new RentedVODDataModel(rentedItem.RentalTransactionId.ToString())
                {
                    Start = rentedItem.StartTime,
                    Expire = rentedItem.ExpireTime,
                    RentalId = movie.MovieDetailLevel100.ExternalId,
                    Title = string.IsNullOrWhiteSpace(movie.MovieDetailLevel100.GroupTitle) ? movie.MovieDetailLevel100.Title : movie.MovieDetailLevel100.GroupTitle,
                    Actors = movie.MovieDetailLevel100.Actors,
                    Directors = movie.MovieDetailLevel100.Directors,
                    Plot = movie.MovieDetailLevel100.ShortDescription,
                    Synopsis = movie.MovieDetailLevel100.LongDescription,
                    PosterImageSources = new ImageSource[] { new ImageSource() { Url = new Uri(moviePosterServer, movie.MovieDetailLevel100.Jpeg) } },
                    ParentalRating = ConvertFromVODRating(movie.MovieDetailLevel100.RatingCode),
                    Duration = TimeSpan.FromMinutes(movie.MovieDetailLevel100.RuntimeInMinutes),
                    HasTrailer = _MediaAssetsListToHasTrailerConverter.Convert(movie.MovieDetailLevel100.MediaAssets),
                    ReleaseYear = movie.MovieDetailLevel100.ReleaseYear,
                    IsNewRelease = movie.MovieDetailLevel100.IsNewRelease,
                    NumberOfRentals = movie.MovieDetailLevel100.NumberOfRentals,
                    LicenseBegin = movie.MovieDetailLevel100.LicenseBeginDate,
                    LicenseEnd = movie.MovieDetailLevel100.LicenseEndDate,
                    Configuration = ConvertToMediaConfiguration(movie),
                    Genre = movie.MovieDetailLevel100.Genre,
                    BackgroundImages = new List<ImageSource> { new ImageSource() { Url = new Uri(moviePosterServer, movie.MovieDetailLevel100.MovieBackgroundImage) } }
                };
            }

            return rental;
        }

        /// <summary>
        /// Keyed by the movie's ExternalId and always titled with Title, not GroupTitle.
        /// AvailableConfigurations holds exactly one entry, built by ConvertToMediaConfiguration. A
        /// null movie returns null.
        /// </summary>
        internal static IRentable ConvertToRentable(Bellelin.BTA.Model.T_Movie movie, ICollection<string> linkedIds, Uri moviePosterServer, string categoryId)
        {
            RentableVOD rentable = null;

            if (movie != null)
            {
                rentable = new RentableVOD(movie.MovieDetailLevel100.ExternalId)
                {
                    Actors = movie.MovieDetailLevel100.Actors,
                    Directors = movie.MovieDetailLevel100.Directors,
                    Duration = TimeSpan.FromMinutes(movie.MovieDetailLevel100.RuntimeInMinutes),
                    HasTrailer = _MediaAssetsListToHasTrailerConverter.Convert(movie.MovieDetailLevel100.MediaAssets),
                    IsNewRelease = movie.MovieDetailLevel100.IsNewRelease,
                    PosterImageSources = new List<ImageSource> { new ImageSource() { Url = new Uri(moviePosterServer, movie.MovieDetailLevel100.Jpeg) } },
                    LicenseBegin = movie.MovieDetailLevel100.LicenseBeginDate,
                    LicenseEnd = movie.MovieDetailLevel100.LicenseEndDate,
                    NumberOfRentals = movie.MovieDetailLevel100.NumberOfRentals,
                    ParentalRating = ConvertFromVODRating(movie.MovieDetailLevel100.RatingCode),
                    Plot = movie.MovieDetailLevel100.ShortDescription,
                    ReleaseYear = movie.MovieDetailLevel100.ReleaseYear,
                    Synopsis = movie.MovieDetailLevel100.LongDescription,
                    Title = movie.MovieDetailLevel100.Title,
                    LinkedVODIds = linkedIds,
                    AvailableConfigurations = new List<IConfiguration>() { ConvertToMediaConfiguration(movie) },    
                    Genre = movie.MovieDetailLevel100.Genre,
                    BackgroundImages = new List<ImageSource> { new ImageSource() { Url = new Uri(moviePosterServer, movie.MovieDetailLevel100.MovieBackgroundImage) } }
                };
            }
            return rentable;
        }

        /// <summary>
        /// Accepts exactly two bracketed segments with nothing before, between or after them. A
        /// segment may be empty but cannot contain "]".
        /// </summary>
        static System.Text.RegularExpressions.Regex _InternalRentableIdRegEx = new System.Text.RegularExpressions.Regex(@"^\[([^\]]*)\]\[([^\]]*)\]$");
        /// <summary>
        /// Splits an id shaped "[category][rentable]". For "[12][abc]" it sets categoryId to "12"
        /// and rentableId to "abc" and returns true. Other shapes such as "[12]" or "[12] [abc]"
        /// return false.
        /// </summary>
        internal static bool ConvertToServerRentableIdAndCategoryId(string internalId, out string categoryId, out string rentableId)
        {
            bool converted = false;
            // Both outputs are cleared first so they are null whenever the match fails.
            categoryId = rentableId = null;
            var match = _InternalRentableIdRegEx.Match(internalId);
            if (match.Success)
            {
                categoryId = match.Groups[1].Value;
                rentableId = match.Groups[2].Value;
                converted = true;
            }
            return converted;
        }

        /// <summary>
        /// Exact, case-sensitive codes: "G" maps to RatedAll, and "10", "12", "14", "16" and "18"
        /// map to their age levels. Any other code, including null or "g", falls through to null.
        /// </summary>
        internal static ParentalRating ConvertFromVODRating(string vodrating)
        {
            ParentalRating rating = null;

            switch (vodrating as string)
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

            }

            return rating;
        }

        /// <summary>
        /// A null movie gives null. StreamQuality is "HD" only when IsHdContent is true; false or
        /// null gives "SD". The two streamable flags are nullable: they are null when AvailableMdps
        /// is null, otherwise they report whether "OTT" or "IPTV" is present.
        /// </summary>
        internal static IMediaConfiguration ConvertToMediaConfiguration(T_Movie movie)
        {
            var result = default(IMediaConfiguration);
            if (movie != null)
            {
                var conf = new MediaConfiguration()
                {
                    StreamQuality = (movie.MovieDetailLevel100?.IsHdContent == true) ? "HD" : "SD",
                    IsStreamableOnOTT = movie.MovieDetailLevel100.AvailableMdps?.Any(m => m.MDPId == "OTT"),
                    IsStreamableOnTV = movie.MovieDetailLevel100.AvailableMdps?.Any(m => m.MDPId == "IPTV"),
                    SubtitleLanguage = movie.MovieDetailLevel100.SubtitleLanguage,
                    AudioLanguage = movie.MovieDetailLevel100.AudioLanguage,
                    ResourceId = movie.MovieDetailLevel100.ExternalId,
                };
                result = conf;
            }
            return result;
        }

        /// <summary>
        /// A null movie gives null; otherwise the result is a new list holding the movie's single
        /// configuration.
        /// </summary>
        internal static ICollection<IConfiguration> ConvertToMediaConfigurations(T_Movie movie, ICollection<T_Movie> linkedMovies)
        {
            var result = default(ICollection<IConfiguration>);
            if (movie != null)
            {
                result = new List<IConfiguration>();
                var current = ConvertToMediaConfiguration(movie);
                if (current != null)
                    result.Add(current);
            }

            return result;
        }

        #endregion

        #region New converters
        /// <summary>
        /// DTV becomes DigitalTV and MUS becomes RadioChannel. Undefined and every other value
        /// become Undefined.
        /// </summary>
        public static IChannelType Convert(T_ChannelType item)
        {
            IChannelType channelType;
            if (item == Bellelin.BTA.Model.T_ChannelType.Undefined)
                channelType = Bellelin.TV.DataModel.ChannelType.Undefined;
            else if (item == Bellelin.BTA.Model.T_ChannelType.DTV)
                channelType = Bellelin.TV.DataModel.ChannelType.DigitalTV;
            else if (item == Bellelin.BTA.Model.T_ChannelType.MUS)
                channelType = Bellelin.TV.DataModel.ChannelType.RadioChannel;
            else
                channelType = Bellelin.TV.DataModel.ChannelType.Undefined;
            return channelType;
        }

        /// <summary>
        /// Unlike the T_ChannelList overload, null elements are skipped, so the result holds no
        /// null entries. A null list still returns null.
        /// </summary>
        public static ICollection<IChannelDataModel> Convert(T_Channels list)
        {
            List<IChannelDataModel> channels = null;

            if (list != null)
            {
                channels = list.Where(i => i != null).Select(i => Convert(i)).ToList();
            }

            return channels;
        }
        #endregion

        /// <summary>
        /// Maps the channelId of the T_ChannelList with the display number of the T_ChannelSubscriptions channelList using the ChannelReferenceNumber field
        /// </summary>
        public static List<IChannelDisplayNumber> ConvertToUsersTVChannelDisplayNumberingList(T_ChannelList channelList, T_ChannelSubscriptions list)
        {
            List<IChannelDisplayNumber> items = null;

            // If either input is null the result is null. Subscriptions with a null ChannelRef
            // never match. Each matching channel yields its internal ChannelId as a string, and
            // every channel scans the whole subscription list.
            if (list != null && channelList != null)
            {
                items = channelList
                    .Where(c => list.Any(l => l.ChannelRef != null && l.ChannelRef.Ref == c.ChannelReferenceNumber))
                    .Select(c => new ChannelDisplayNumber { ChannelId = c.ChannelId.ToString(), DisplayNumber = c.DisplayChannelNumber }).ToList<IChannelDisplayNumber>();
            }

            return items;
        }

        public static List<IChannelDisplayNumber> ConvertToUsersTVChannelDisplayNumberingList(T_ChannelDisplayList displayList, T_ChannelSubscriptions subscriptionList)
        {
            List<IChannelDisplayNumber> items = null;

            // Same matching as the overload above, but on display entries. The ChannelReference
            // string is used both for the match and as the resulting ChannelId.
            if (displayList != null && subscriptionList != null)
            {
                items = displayList
                    .Where(c => subscriptionList.Any(l => l.ChannelRef != null && l.ChannelRef.Ref == c.ChannelReference))
                    .Select(c => new ChannelDisplayNumber { ChannelId = c.ChannelReference, DisplayNumber = c.ChannelDisplayNumber }).ToList<IChannelDisplayNumber>();
            }

            return items;
        }

        public static List<IChannelDisplayNumber> ConvertToUsersTVChannelDisplayNumberingList(T_ChannelDisplayList displayList, T_ChannelSubscriptions_v410 subscriptionList, T_Channels channels)
        {
            List<IChannelDisplayNumber> items = null;

            // The inner join on ChannelReference equal to ExternalId drops display entries that
            // have no channel and repeats entries that match several channels. The survivors are
            // then filtered by subscription. Only displayList and subscriptionList are tested for
            // null.
            if (displayList != null && subscriptionList != null)
            {
                items = displayList
                    .Join(channels, c => c.ChannelReference, cc => cc.ExternalId, (c, cc) => new { c, cc })
                    .Where(a => subscriptionList.Any(l => l.ChannelRef != null && l.ChannelRef.Ref == a.c.ChannelReference))
                    .Select(a => new ChannelDisplayNumber { ChannelId = a.cc.ExternalId, DisplayNumber = a.c.ChannelDisplayNumber }).ToList<IChannelDisplayNumber>();
            }

            return items;
        }

        public static List<string> ConvertToUsersTVChannelIdsList(T_ChannelList channelList, T_ChannelSubscriptions list)
        {
            List<string> items = null;

            // The subscription Ref is compared with the channel's ExternalId, but the internal
            // ChannelId is returned. IsSubscribed is not consulted.
            if (list != null && channelList != null)
            {
                items = channelList
                    .Where(c => list.Any(l => l.ChannelRef != null && l.ChannelRef.Ref == c.ExternalId))
                    .Select(c => c.ChannelId.ToString()).ToList();
            }

            return items;
        }

        public static List<string> ConvertToUsersTVChannelIdsList(T_Channels channelList, T_ChannelSubscriptions_v410 subscriptionList)
        {
            List<string> items = null;

            // Returns ExternalIds. IsSubscribed is not checked, so any channel referenced in the
            // subscription list counts.
            if (subscriptionList != null && channelList != null)
            {
                items = channelList.Where(c => subscriptionList.Any(l => l.ChannelRef != null && l.ChannelRef.Ref == c.ExternalId))
                    .Select(c => c.ExternalId.ToString()).ToList();

            }

            return items;
        }

        public static List<string> ConvertToUsersCPDTVChannelIds(T_ChannelList channelList, T_ChannelSubscriptions list)
        {
            List<string> items = null;

            // Uses the same filter and output as ConvertToUsersTVChannelIdsList for T_ChannelList.
            if (list != null && channelList != null)
            {
                items = channelList
                    .Where(c => list.Any(l => l.ChannelRef != null && l.ChannelRef.Ref == c.ExternalId))
                    .Select(c => c.ChannelId.ToString()).ToList();
            }

            return items;
        }

        public static List<string> ConvertToUsersCPDTVChannelIds(T_Channels channelList, T_ChannelSubscriptions_v410 subscriptionList)
        {
            List<string> items = null;

            // Unlike ConvertToUsersTVChannelIdsList for T_Channels, the matching subscription
            // entry must also have IsSubscribed set.
            if (subscriptionList != null && channelList != null)
            {
                items = channelList
                    .Where(c => subscriptionList.Any(l => l.IsSubscribed && l.ChannelRef != null && l.ChannelRef.Ref == c.ExternalId))
                    .Select(c => c.ExternalId.ToString()).ToList();
            }

            return items;
        }

        public static List<string> ConvertToUsersCPDTVReplayChannelIds(T_Channels channelList, T_ChannelSubscriptions_v410 list, T_AccountInfo accountInfo)
        {
            List<string> items = null;

            // hasReplay is false both when the account has neither Replay nor ReplayPlus and when
            // accountInfo is null, because the null-propagated Replay compares unequal. Either way,
            // the subscribed lists below produce an empty list.
            var replayType = ConvertToSubscription(accountInfo)?.Replay;
            var hasReplay = replayType == Bellelin.TV.DataModel.EnumTypes.ReplayType.Replay || replayType == Bellelin.TV.DataModel.EnumTypes.ReplayType.ReplayPlus;

            // A null list or channel list gives null even when hasReplay is false, so callers can
            // tell missing input from an account without replay.
            if (list != null && channelList != null)
            {
                if (hasReplay == false)
                {
                    items = new List<string>();
                }
                else
                {
                    // A channel must be subscribed and have IsOTTCUTVEnabled true; a null flag
                    // counts as not enabled.
                    items = channelList
                        .Where(c => list.Any(l => l.IsSubscribed && l.ChannelRef != null && l.ChannelRef.Ref == c.ExternalId && c.IsOTTCUTVEnabled.GetValueOrDefault()))
                        .Select(c => c.ExternalId.ToString()).ToList();
                }
            }
            return items;
        }

        public static List<string> ConvertToUsersCPDTVReplayPlusChannelIds(T_Channels channelList, T_ChannelSubscriptions_v410 list, T_AccountInfo accountInfo)
        {
            List<string> items = null;

            // A null accountInfo makes the null-propagated Replay compare unequal, so isReplayPlus
            // is false and the result is an empty list whenever both lists are present.
            var isReplayPlus = ConvertToSubscription(accountInfo)?.Replay == Bellelin.TV.DataModel.EnumTypes.ReplayType.ReplayPlus;

            if (list != null && channelList != null)
            {
                if (isReplayPlus == false)
                {
                    items = new List<string>();
                }
                else
                {
                    // This has the same filter as ConvertToUsersCPDTVReplayChannelIds, but is
                    // gated on ReplayPlus only.
                    items = channelList
                        .Where(c => list.Any(l => l.IsSubscribed && l.ChannelRef != null && l.ChannelRef.Ref == c.ExternalId && c.IsOTTCUTVEnabled.GetValueOrDefault()))
                        .Select(c => c.ExternalId.ToString()).ToList();
                }
            }
            return items;
        }
        
        #region Recordings
        [Obsolete("2018/10/01: Use ConverterFactory instead of this method")]
        private static Recording Convert(T_Recording item)
        {
            Recording rec = null;

            if (item != null)
            {
                // AiringId joins the channel external id, the program reference number and the
                // program start formatted as yyyyMMddHHmm with hyphens. A null start gives an
                // empty last part. ConvertToAiringFromExecutedRecording builds the same string, so
                // AiringId equals the Id of AiringObject.
                var id = item.UserRecordId.ToString();
                // Start is RecordingStartTime shifted by the start marker in milliseconds, and
                // runtime is the stop marker minus the start marker. With markers 60000 and
                // 3660000, Start is one minute later and RuntimeMilliseconds is 3600000. Missing
                // values become zero. A SystemRecordingDuration of 30 minutes gives 1800000.
                // IsPlayable needs HasFailed not true and "OTT" among AvailMDPs.
                rec = new BTAIntegration.Model.Recording(id)
                {
                    Start = (item.RecordingStartTime.GetValueOrDefault()).AddMilliseconds((item.UserStartTimeMarker.GetValueOrDefault())),
                    RuntimeMilliseconds = (item.UserStopTimerMarker.GetValueOrDefault()) - (item.UserStartTimeMarker.GetValueOrDefault()),
                    UserStartTimeMarker = item.UserStartTimeMarker.GetValueOrDefault(),
                    UserStopTimeMarker = item.UserStopTimerMarker.GetValueOrDefault(),
                    AiringId = string.Format("{0}-{1}-{2:yyyyMMddHHmm}", item.ChannelExternalId, item.ProgramReferenceNumber, item.ProgStartTime),
                    SeriesId = item.SeriesId,
                    SystemRecordingDuration = (item.RecordingDurationMinutes.GetValueOrDefault()) * 60 * 1000,
                    AiringObject = ConvertToAiringFromExecutedRecording(item),
                    AvailableUntil = item.ExpirationTime,
                    IsPlayable = item.HasFailed.GetValueOrDefault(false) == false && item.AvailMDPs != null && item.AvailMDPs.Any(m => m.MDPId == "OTT"),
                };
            }

            return rec;
        }

        /// <summary>
        /// The program comes from ProgMetaInfo through Convert(ProgramDetailv2). Any exception
        /// while building is caught and leaves the result null, so the recording then carries a
        /// null AiringObject.
        /// </summary>
        [Obsolete("2018/10/01: Use ConverterFactory instead of this method")]
        private static Airing ConvertToAiringFromExecutedRecording(T_Recording item)
        {
            Airing airing = null;

            if (item != null)
            {
                try
                {
                    airing = new Airing(string.Format("{0}-{1}-{2:yyyyMMddHHmm}", item.ChannelExternalId, item.ProgramReferenceNumber, item.ProgStartTime))
                    {
                        Start = item.ProgStartTime.GetValueOrDefault(),
                        ChannelId = item.ChannelExternalId,
                        ProgramObject = (IProgramDataModel)Convert(item.ProgMetaInfo),
                        IsHD = item.IsHighDefinition.GetValueOrDefault(),
                    };
                }
                catch (Exception)
                {
                }
            }

            return airing;
        }

        public static IRecordingDataModel Convert(T_RecordingResponse response, IAiringDataModel airing)
        {
            IRecordingDataModel recording = null;

            if (response != null)
            {
                // AiringId comes from the supplied airing and is null without one. The timing
                // arithmetic matches the executed-recording converter but reads non-nullable
                // fields. IsPlayable checks only for "OTT", not for failure.
                recording = new BTAIntegration.Model.Recording(response.UserRecordId.ToString())
                {
                    AiringId = (airing != null) ? airing.Id : null,
                    AiringObject = airing,
                    Start = (response.RecordingStartTime).AddMilliseconds((response.UserStartTimeMarker)),
                    RuntimeMilliseconds = (response.UserStopTimeMarker) - (response.UserStartTimeMarker),
                    UserStartTimeMarker = response.UserStartTimeMarker,
                    UserStopTimeMarker = response.UserStopTimeMarker,
                    IsPlayable = (response.AvailMDPs != null && response.AvailMDPs.Any(m => m.MDPId == "OTT")),
                };
            }

            return recording;
        }

        public static ICollection<IRecordingDataModel> Convert(List<T_RecordingSelect> list)
        {
            // A null list gives an empty list, not null. Each entry carries only its UserRecordId
            // as id.
            List<IRecordingDataModel> recordings = new List<IRecordingDataModel>();

            if (list != null)
            {
                recordings = list.Select(r=>new RecordingDataModel(r.UserRecordId.ToString())).ToList<IRecordingDataModel>();
            }

            return recordings;
        }

        /// <summary>
        /// Runtime is recomputed from the new stop marker and the existing start marker: start
        /// 60000 with stop 120000 gives 60000. A null recording is ignored.
        /// </summary>
        public static void UpdateStopTime(Recording recording, long userStopTimeMarker)
        {
            if (recording != null)
            {
                recording.UserStopTimeMarker = userStopTimeMarker;
                recording.RuntimeMilliseconds = userStopTimeMarker - recording.UserStartTimeMarker;
            }
        }

        #endregion

        #region Series

        public static ICollection<ISeriesDetailDataModel> Convert(T_Serieslist seriesList)
        {
            // A null list gives an empty list. EpisodesToKeep of 99 becomes UInt32.MaxValue, other
            // values pass through as uint?, and null stays null, so 5 gives 5.
            List<ISeriesDetailDataModel> series = new List<ISeriesDetailDataModel>();

            if (seriesList != null)
            {
                series = seriesList
                    .Select(sr => new SeriesDetailDataModel(sr.Id.ToString())
                    {
                         UserSeriesId = sr.UserSeriesId.ToString(),
                         ProgramSeriesId = sr.SeriesReferenceNumber,
                         Title = sr.Title,
                         ChannelId = (sr.ChannelId).ToString(),
                         ChannelExternalId = (sr.ChannelExternalId),
                         ChannelBound = sr.ChannelBound,
                         EpisodesToKeep = (sr.EpisodesToKeep == 99)
                                                ? UInt32.MaxValue
                                                : (sr.EpisodesToKeep.HasValue ? (uint?)sr.EpisodesToKeep : null),
                         IsPrivate = sr.IsPrivate,
                    })
                    .ToList<ISeriesDetailDataModel>();
            }

            return series;
        }

        [Obsolete("2018/10/01: Use ConverterFactory instead of this method")]
        public static ISeriesDetailDataModel Convert(T_Series series)
        {
            SeriesDetailDataModel converted = null;

            if (series != null)
            {
                // Recordings is a deferred Select over Episodes, so each enumeration, including
                // the Count and First calls below, converts every episode again. Null Episodes
                // leaves Recordings null.
                converted = new SeriesDetailDataModel(series.Id.ToString())
                {
                    UserSeriesId = series.UserSeriesId.ToString(),
                    Recordings = series.Episodes?.Select
                    (
                        recording => (IRecordingDataModel)Convert(recording)
                    )
                };
            }

            // ProgramSeriesId is taken from the first recording's airing program. It stays unset
            // when there are no episodes and is null when that airing or program is missing.
            if (converted?.Recordings != null && converted.Recordings.Count() != 0)
            {
                converted.ProgramSeriesId = converted.Recordings.First().AiringObject?.ProgramObject?.SeriesId;
            }

            return converted;
        }
        #endregion
        
        #region Program
        [Obsolete("2018/10/01: Use ConverterFactory instead of this method")]
        private static string ConvertToCategoryLabel(List<string> categories)
        {
            // Strips a leading "C." from each category and joins them with ", ". For example
            // ["C.Film","News"] gives "Film, News". An empty list or null input returns null.
            return categories?.Select(c => ((c == null) || (c.StartsWith("C.") == false)) ? c : c.Substring(2))?.DefaultIfEmpty()?.Aggregate((total, next) => total += ", " + next);
        }

        [Obsolete("2018/10/01: Use ConverterFactory instead of this method")]
        public static ProgramDataModel Convert(ProgramDetailv2 programDetail)
        {
            ProgramDataModel program = null;

            if (programDetail != null)
            {
                // Keyed by Reference. Directors is set only when Director is non-empty. Language
                // is always the empty string, RuntimeMinutes is 0 when the duration is null, and a
                // whitespace SeriesId becomes null.
                program = new ProgramDataModel(programDetail.Reference.ToString())
                {
                    CategoryLabel = ConvertToCategoryLabel(programDetail.Categories),
                    Directors = string.IsNullOrEmpty(programDetail.Director) ? null : new List<string>() { programDetail.Director },
                    IsBlackListed = programDetail.IsOTTBlacklisted,
                    IsEpisodeOfSerie = string.IsNullOrEmpty(programDetail.SeriesId) == false,
                    Language = "",
                    ParentalRating = Convert(programDetail.VChipRating),
                    ImageFileName = programDetail.PosterFileName,
                    SubCategoryLabel = ConvertToCategoryLabel(programDetail.Subcategories),
                    Synopsis = programDetail.Description,
                    Title = programDetail.Title,
                    SeriesId = string.IsNullOrWhiteSpace(programDetail.SeriesId) ? null : programDetail.SeriesId,
                    EpisodeTitle = programDetail.EpisodeTitle,
                    RuntimeMinutes = programDetail.DurationTimeInMinutes ?? 0,
                    SeasonNumber = programDetail.SeasonNumber,
                    EpisodeNumber = programDetail.EpisodeNumber
                };

                // Actors are collected from Actor1 to Actor6 in order, skipping null or empty
                // names. Actors stays unset when none remain.
                var actors = new List<string>();
                if (!string.IsNullOrEmpty(programDetail.Actor1)) actors.Add(programDetail.Actor1);
                if (!string.IsNullOrEmpty(programDetail.Actor2)) actors.Add(programDetail.Actor2);
                if (!string.IsNullOrEmpty(programDetail.Actor3)) actors.Add(programDetail.Actor3);
                if (!string.IsNullOrEmpty(programDetail.Actor4)) actors.Add(programDetail.Actor4);
                if (!string.IsNullOrEmpty(programDetail.Actor5)) actors.Add(programDetail.Actor5);
                if (!string.IsNullOrEmpty(programDetail.Actor6)) actors.Add(programDetail.Actor6);
                if (actors.Count > 0) program.Actors = new List<string>(actors);

                // The DateTime constructor accepts only years 1 to 9999 and throws outside them,
                // so other years leave ProductionDate unset. A valid year becomes January 1 of
                // that year.
                if (programDetail.YearOfRelease != null && 1 <= programDetail.YearOfRelease && programDetail.YearOfRelease <= 9999)
                    program.ProductionDate = new DateTime((int)programDetail.YearOfRelease, 1, 1);

            }
            return program;
        }

        [Obsolete("2018/10/01: Use ConverterFactory instead of this method")]
        public static ParentalRating Convert(VChipRating vchipRating)
        {
            ParentalRating rating = null;

            // Each case is a plain equality test against a VChipRating value, checked in order,
            // with NotRated becoming RatedAll.
            if (vchipRating == VChipRating.NotRated)
                rating = ParentalRating.RatedAll;
            else if (vchipRating == VChipRating.R10)
                rating = ParentalRating.Rated10;
            else if (vchipRating == VChipRating.R12)
                rating = ParentalRating.Rated12;
            else if (vchipRating == VChipRating.R16)
                rating = ParentalRating.Rated16;
            else if (vchipRating == VChipRating.R18)
                rating = ParentalRating.Rated18;

            //if Vchip Rating is not equal to NR, R10, R12, R16 or R18 the rating is set to null
            
            return rating;
        }
        #endregion

        #region Category
        /// <summary>
        /// A null input returns null and an empty one returns an empty list. The language argument
        /// is dereferenced for every category, so it must not be null.
        /// </summary>
        internal static ICollection<ICategory> Convert(T_Category btaCategories, Language language)
        {
            if (btaCategories == null) return null;

            var categories = new List<ICategory>();
            foreach (var c in btaCategories)
            {
                // Takes the first detail whose LanguageType equals the language ISO name, ignoring
                // case. When there are no details, no match or a null DisplayName, CategoryName is
                // used instead.
                var name = c.CategoryDetails?.FirstOrDefault(f => string.Compare(f.LanguageType, language.ISOName, StringComparison.OrdinalIgnoreCase) == 0)?.DisplayName;
                if (name == null)
                    name = c.CategoryName;

                // Posters are matched by exact, case-sensitive language; with no match
                // ImageFileName stays null.
                categories.Add(new CategoryDataModel(c.ExternalCategoryId) { Name = name, ImageFileName = c.CategoryPosters?.FirstOrDefault(p => p.Language == language.ISOName)?.Name });
            }

            return categories;
        }
        #endregion

        #region Feature Subscription

        /// <summary>
        /// A null item returns null. Features come only from packages that include a "PVR" item
        /// type, are not locked, and are active at the current local time, with both bounds
        /// inclusive.
        /// </summary>
        public static FeatureSubscription ConvertToSubscription(T_AccountInfo item)
        {
            FeatureSubscription subscription = null;

            if (item != null)
            {
                subscription = new FeatureSubscription(item.SubscriberId.ToString());


                if (item.ItemPackageTypeList != null)
                {
                    // Read once, so every package is judged against the same instant.
                    var now = DateTime.Now;
                    foreach (var itemSubscribedPackageType in item.ItemPackageTypeList)
                    {
                        if (itemSubscribedPackageType != null && itemSubscribedPackageType.ItemTypes != null)
                        {
                            var isPVRPackage = itemSubscribedPackageType.ItemTypes.Any(x => x.Name == "PVR") && itemSubscribedPackageType.IsLocked == false
                                            && itemSubscribedPackageType.PackageStartDate <= now && itemSubscribedPackageType.PackageEndDate >= now;

                            if (isPVRPackage)
                            {
                                // "CUTV" sets Replay unless ReplayPlus is already set, and "AdSkp"
                                // always sets ReplayPlus, so both together give ReplayPlus in
                                // either order. CUTV then AdSkp goes Replay then ReplayPlus; AdSkp
                                // then CUTV keeps ReplayPlus. This holds across packages too.
                                // "LTnPVR" and "NPVR" set their own features, and other names are
                                // ignored.
                                foreach (var subtype in itemSubscribedPackageType.ItemSubtypes.ItemSubtypeList)
                                {
                                    switch (subtype.Name)
                                    {
                                        case "CUTV": if (subscription.Replay == Bellelin.TV.DataModel.EnumTypes.ReplayType.ReplayPlus) break; subscription.Replay = Bellelin.TV.DataModel.EnumTypes.ReplayType.Replay; break;
                                        case "AdSkp": subscription.Replay = Bellelin.TV.DataModel.EnumTypes.ReplayType.ReplayPlus; break;
                                        case "LTnPVR": subscription.LTC = Bellelin.TV.DataModel.LTCType.LongTermConservation; break;
                                        case "NPVR": subscription.NPVR = Bellelin.TV.DataModel.EnumTypes.NPVRType.NPVR; break;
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
        /// Collects the ExternalId of every package with non-null ItemTypes that is active at the
        /// current local time. Unlike ConvertToSubscription, locked and non-PVR packages are
        /// included and duplicates are kept. A null item gives null; a missing package list gives
        /// an empty collection.
        /// </summary>
        public static ICollection<string> ConvertToCategoryIds(T_AccountInfo item)
        {
            ICollection<string> subscription = null;

            if (item != null)
            {
                subscription = new System.Collections.ObjectModel.Collection<string>();

                if (item.ItemPackageTypeList != null)
                {
                    var now = DateTime.Now;
                    foreach (var itemSubscribedPackageType in item.ItemPackageTypeList)
                    {
                        if (itemSubscribedPackageType?.ItemTypes != null
                        && itemSubscribedPackageType.PackageStartDate <= now && itemSubscribedPackageType.PackageEndDate >= now)
                        {
                            subscription.Add(itemSubscribedPackageType.ExternalId);
                        }
                    }
                }

            }
            return subscription;
        }

        public static CategoryDataModel ConvertToCategory(T_Category category, string categoryId)
        {
            if (category == null) return null;

            // Returns null when no category has the id. SingleOrDefault throws
            // InvalidOperationException if several share it. Only Name is set.
            return category
                .Where(c => c.ExternalCategoryId == categoryId)
                .Select(c => new CategoryDataModel(c.ExternalCategoryId) { Name = c.CategoryName })
                .SingleOrDefault();
        }

        public static ICollection<CategoryDataModel> ConvertToSubCategories(T_Category category, string categoryParentId)
        {
            if (category == null) return null;

            // Returns direct children by ordinal string equality on ExternalParentId, or an empty
            // list when none match. A null parent id selects entries whose parent id is null.
            return category
                .Where(c => c.ExternalParentId == categoryParentId)
                .Select(c => new CategoryDataModel(c.ExternalCategoryId) { Name = c.CategoryName })
                .ToList();
        }
        #endregion Feature Subscription
    }
}

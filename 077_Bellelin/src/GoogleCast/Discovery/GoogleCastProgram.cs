using System;
using System.Collections.Generic;

using SELTEREL.JSON;

namespace Bellelin.GoogleCast.Discovery
{
    /// <summary>
    /// Program metadata exchanged with the cast receiver. It is built either from arguments or from
    /// a JSON media-info dictionary, and written back with CreateJsonMetaDataFromMediaAsset.
    /// </summary>
    public class GoogleCastProgram : IGoogleCastMediaAsset, IEquatable<GoogleCastProgram>
    {
        /// <summary>
        /// The bool value tells if the Program is visually impaired-capable or not
        /// </summary>
        private const string IsVisuallyImpairedSupportedKey = "hasAudioDescription";

        /// <summary>
        /// The bool value tells if the Program is hearing-impaired-capable or not
        /// </summary>
        private const string IsHearingImpairedSupportedKey = "hasSubtitles";

        /// <summary>
        /// The identifier of the program.
        /// </summary>
        public string Id { get; protected set; }

        /// <summary>
        /// The title of the program.
        /// </summary>
        public string Title { get; protected set; }

        /// <summary>
        /// A Boolean value that indicates whether the program is temporarily blacklisted.
        /// </summary>
        public bool BlackListed { get; protected set; }

        /// <summary>
        /// The URI of the poster image associated with the program.
        /// </summary>
        public Uri Poster { get; protected set; }

        /// <summary>
        /// The content rating for the movie or TV show.
        /// </summary>
        /// <remarks>
        /// Returns GoogleCastRating.NONE as default value
        /// </remarks>
        public GoogleCastRating Rating { get; protected set; }

        /// <summary>
        /// The length of time that the media is temporarily blacklisted.
        /// </summary>
        /// <remarks>
        /// Returns a null value if no blacklisting has been configured
        /// </remarks>
        public TimeSpan? BlackListInterval { get; protected set; }

        /// <summary>
        /// The amount of time that the media can be replayed after it ends.
        /// </summary>
        /// <remarks>
        /// Returns a null value if no replay window has been configured
        /// </remarks>
        public TimeSpan? ReplayWindow { get; protected set; }

        /// <summary>
        /// The Boolean value that indicates whether the program is a TV show.
        /// </summary>
        public bool IsEpisodeOfSeries { get; protected set; }

        /// <summary>
        /// The title of the TV episode
        /// </summary>
        /// <remarks>
        /// Only available if it is an episode of a TV show, we return null is we don't have this info
        /// </remarks>
        public string EpisodeTitle { get; protected set; }

        /// <summary>
        /// The season number if the program is a TV show.
        /// </summary>
        /// <remarks>
        /// Only available if it is an episode of a TV show, we return null is we don't have this info
        /// </remarks>
        public int? SeasonNumber { get; protected set; }

        /// <summary>
        /// The episode number if the program is a TV show.
        /// </summary>
        /// <remarks>
        /// Only available if it is an episode of a TV show, we return null is we don't have this info
        /// </remarks>
        public uint? EpisodeNumber { get; protected set; }

        /// <summary>
        /// Tells if the VisuallyImpaired is supported by the Program
        /// </summary>
        public bool IsVisuallyImpairedSupported { get; protected set; }

        /// <summary>
        /// Tells if the HearingImpaired is supported by the Program
        /// </summary>
        public bool IsHearingImpairedSupported { get; protected set; }


        /// <summary>
        /// Id is required and every other value may be absent. EpisodeTitle, SeasonNumber and
        /// EpisodeNumber are kept only when isEpisodeOfSeries is true. For a non-episode they stay
        /// null, even though the season and episode parameters default to 0.
        /// </summary>
        public GoogleCastProgram(string id,
                               string title,
                               bool blackListed,
                               Uri poster,
                               bool isEpisodeOfSeries,
                               GoogleCastRating rating = null,
                               TimeSpan? blackListInterval = null,
                               TimeSpan? replayWindow = null,
                               string episodeTitle = null,
                               int? seasonNumber = 0,
                               uint? episodeNumber = 0,
                               bool isVisuallyImpairedSupported = false,
                               bool isHearingImpairedSupported = false)
        {
            this.Id = id ?? throw new ArgumentNullException("id");
            this.Title = title;
            this.BlackListed = blackListed;
            this.Poster = poster;
            // A missing rating is stored as GoogleCastRating.NONE, so Rating is never null after
            // this constructor.
            this.Rating = rating ?? GoogleCastRating.NONE;
            this.BlackListInterval = blackListInterval;
            this.ReplayWindow = replayWindow;

            this.IsEpisodeOfSeries = isEpisodeOfSeries;
            if (isEpisodeOfSeries)
            {
                // An episode always gets a non-null title; a missing one becomes an empty string.
                this.EpisodeTitle = (episodeTitle != null) ? episodeTitle : "";

                this.SeasonNumber = seasonNumber;
                this.EpisodeNumber = episodeNumber;
            }

            this.IsVisuallyImpairedSupported = isVisuallyImpairedSupported;
            this.IsHearingImpairedSupported = isHearingImpairedSupported;
        }

        /// <summary>
        /// Each field is first reset to its default and then taken only if its key exists with the
        /// expected JSON type. A key holding another type is ignored rather than reported. Unlike
        /// the other constructor, Id may stay null here, and the episode fields are read whether or
        /// not isEpisodeOfSeries is set.
        /// </summary>
        public GoogleCastProgram(Dictionary<string, IJsonValue> jsonMediaInfo)
        {
            // id
            Id = null;
            if (jsonMediaInfo.TryGetValue(IdKey, out IJsonValue jsonId) && jsonId.ValueType == JsonValueType.String)
            {
                Id = jsonId.GetString();
            }

            // blackListed
            BlackListed = false;
            if (jsonMediaInfo.TryGetValue(BlackListedKey, out IJsonValue jsonBlackListed) && jsonBlackListed.ValueType == JsonValueType.Boolean)
            {
                BlackListed = jsonBlackListed.GetBoolean();
            }

            // title
            Title = null;
            if (jsonMediaInfo.TryGetValue(TitleKey, out IJsonValue jsonTitle) && jsonTitle.ValueType == JsonValueType.String)
            {
                Title = jsonTitle.GetString();
            }

            // posterUrl
            Poster = null;
            if (jsonMediaInfo.TryGetValue(PosterUrlKey, out IJsonValue jsonPosterUrl) && jsonPosterUrl.ValueType == JsonValueType.String)
            {
                string posterUrlString = jsonPosterUrl.GetString();
                // An empty URL leaves Poster null. A non-empty string that is not an absolute URI
                // makes the Uri constructor throw UriFormatException.
                if (!string.IsNullOrEmpty(posterUrlString))
                {
                    Poster = new Uri(posterUrlString);
                }
            }
            
            // rating
            Rating = GoogleCastRating.NONE;
            if (jsonMediaInfo.TryGetValue(RatingKey, out IJsonValue jsonRating) && jsonRating.ValueType == JsonValueType.String)
            {
                string ratingStr = jsonRating.GetString();
                // An empty rating string keeps GoogleCastRating.NONE.
                if (!string.IsNullOrEmpty(ratingStr))
                {
                    Rating = GoogleCastRating.RatingFromString(ratingStr);
                }
            }

            // blackListInterval, in milliseconds
            BlackListInterval = null;
            if (jsonMediaInfo.TryGetValue(BlackListIntervalKey, out IJsonValue jsonBlackListInterval) && jsonBlackListInterval.ValueType == JsonValueType.Number)
            {
                // The value is in milliseconds, so 90000 gives 1 minute 30 seconds. A NaN or
                // out-of-range number makes TimeSpan.FromMilliseconds throw.
                BlackListInterval = TimeSpan.FromMilliseconds(jsonBlackListInterval.GetNumber());
            }

            // replayWindow, milliseconds
            ReplayWindow = null;
            if (jsonMediaInfo.TryGetValue(ReplayWindowKey, out IJsonValue jsonReplayWindow) && jsonReplayWindow.ValueType == JsonValueType.Number)
            {
                ReplayWindow = TimeSpan.FromMilliseconds(jsonReplayWindow.GetNumber());
            }

            // isEpisodeOfSeries
            IsEpisodeOfSeries = false;
            if (jsonMediaInfo.TryGetValue(IsEpisodeOfSeriesKey, out IJsonValue jsonIsEpisodeOfSeries) && jsonIsEpisodeOfSeries.ValueType == JsonValueType.Boolean)
            {
                IsEpisodeOfSeries = jsonIsEpisodeOfSeries.GetBoolean();
            }

            // episodeTitle
            EpisodeTitle = null;
            if (jsonMediaInfo.TryGetValue(EpisodeTitleKey, out IJsonValue jsonEpisodeTitle) && jsonEpisodeTitle.ValueType == JsonValueType.String)
            {
                EpisodeTitle = jsonEpisodeTitle.GetString();
            }

            // season number
            SeasonNumber = null;
            if (jsonMediaInfo.TryGetValue(SeasonNumberKey, out IJsonValue jsonSeasonNumber) && jsonSeasonNumber.ValueType == JsonValueType.Number)
            {
                // The cast drops any fractional part, so 2.9 gives season 2.
                SeasonNumber = (int)jsonSeasonNumber.GetNumber();
            }

            // episode number
            EpisodeNumber = null;
            if (jsonMediaInfo.TryGetValue(EpisodeNumberKey, out IJsonValue jsonEpisodeNumber) && jsonEpisodeNumber.ValueType == JsonValueType.Number)
            {
                EpisodeNumber = (uint)jsonEpisodeNumber.GetNumber();
            }

            // visually impaired support
            IsVisuallyImpairedSupported = false;
            if (jsonMediaInfo.TryGetValue(IsVisuallyImpairedSupportedKey, out IJsonValue jsonIsVisuallyImpairedSupported) && jsonIsVisuallyImpairedSupported.ValueType == JsonValueType.Boolean)
            {
                IsVisuallyImpairedSupported = jsonIsVisuallyImpairedSupported.GetBoolean();
            }

            // hearing impaired support
            IsHearingImpairedSupported = false;
            if (jsonMediaInfo.TryGetValue(IsHearingImpairedSupportedKey, out IJsonValue jsonIsHearingImpairedSupported) && jsonIsHearingImpairedSupported.ValueType == JsonValueType.Boolean)
            {
                IsHearingImpairedSupported = jsonIsHearingImpairedSupported.GetBoolean();
            }
        }

        public virtual JsonObject CreateJsonMetaDataFromMediaAsset()
        {

            // A null or empty Id is written as the string "null". Missing intervals are written as
            // 0, so reading this output back yields TimeSpan.Zero where the value was null.
            // Intervals go out as whole milliseconds: 1.5 seconds gives 1500. An empty episode
            // title and a missing poster are written as null.
            Dictionary<string, object> jsonData = new Dictionary<string, object> {
                {IdKey, string.IsNullOrEmpty(Id) ? "null" : Id},
                {BlackListedKey, BlackListed},
                {TitleKey, Title},
                {PosterUrlKey, Poster == null || string.IsNullOrEmpty(Poster.AbsoluteUri) ? null : Poster.AbsoluteUri},
                {RatingKey, Rating.Name},
                {BlackListIntervalKey, BlackListInterval.HasValue ? (long)BlackListInterval.Value.TotalMilliseconds : 0},
                {ReplayWindowKey, ReplayWindow.HasValue ? (long)ReplayWindow.Value.TotalMilliseconds : 0},
                {IsEpisodeOfSeriesKey, IsEpisodeOfSeries},
                {EpisodeTitleKey, string.IsNullOrEmpty(EpisodeTitle) ? null : EpisodeTitle},
                {SeasonNumberKey, SeasonNumber},
                {EpisodeNumberKey, EpisodeNumber},
                {IsVisuallyImpairedSupportedKey, IsVisuallyImpairedSupported},
                {IsHearingImpairedSupportedKey, IsHearingImpairedSupported},
            };

            return GoogleCastMessageFactory.CreateJsonObject(jsonData);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as GoogleCastProgram);
        }

        /// <summary>
        /// Equality covers every property except BlackListInterval and ReplayWindow. Id, Title and
        /// EpisodeTitle compare ordinally and case-sensitively, and Poster uses Uri value equality
        /// rather than reference equality.
        /// </summary>
        public virtual bool Equals(GoogleCastProgram other)
        {
            if (other != null && string.Equals(Id, other.Id) &&
                string.Equals(Title, other.Title) &&
                Rating == other.Rating &&
                Poster == other.Poster &&
                BlackListed == other.BlackListed &&
                IsEpisodeOfSeries == other.IsEpisodeOfSeries &&
                string.Equals(EpisodeTitle, other.EpisodeTitle) &&
                SeasonNumber == other.SeasonNumber &&
                EpisodeNumber == other.EpisodeNumber &&
                IsVisuallyImpairedSupported == other.IsVisuallyImpairedSupported &&
                IsHearingImpairedSupported == other.IsHearingImpairedSupported)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Hash values are combined with XOR. A null or empty Title or EpisodeTitle contributes
        /// nothing, and nullable members contribute only when they hold a value. BlackListInterval
        /// and ReplayWindow are left out, as in Equals.
        /// </summary>
        public override int GetHashCode()
        {
            int h = (Id != null ? Id.GetHashCode() : 0) ^
                    BlackListed.GetHashCode() ^
                    IsEpisodeOfSeries.GetHashCode() ^
                    IsVisuallyImpairedSupported.GetHashCode() ^
                    IsHearingImpairedSupported.GetHashCode();

            if (!string.IsNullOrEmpty(Title))
            {
                h ^= Title.GetHashCode();
            }

            if (Poster != null)
            {
                h ^= Poster.GetHashCode();
            }

            if (Rating != null)
            {
                h ^= Rating.GetHashCode();
            }

            if (!string.IsNullOrEmpty(EpisodeTitle))
            {
                h ^= EpisodeTitle.GetHashCode();
            }

            if (SeasonNumber != null)
            {
                h ^= SeasonNumber.GetHashCode();
            }

            if (EpisodeNumber != null)
            {
                h ^= EpisodeNumber.GetHashCode();
            }

            return h;
        }

        /// <summary>
        /// Two null references are equal; otherwise the virtual Equals(GoogleCastProgram) decides,
        /// so a subclass override also governs == and !=.
        /// </summary>
        public static bool operator ==(GoogleCastProgram x, GoogleCastProgram y)
        {
            if (x is null)
            {
                return y is null;
            }

            return x.Equals(y);
        }

        public static bool operator !=(GoogleCastProgram x, GoogleCastProgram y)
        {
            return !(x == y);
        }

        /// <summary>
        /// JSON key names shared by the reader and the writer; renaming one changes the message
        /// format on both sides.
        /// </summary>
        protected static readonly string IdKey = "id";

        protected static readonly string BlackListedKey = "blackListed";

        protected static readonly string TitleKey = "title";

        protected static readonly string PosterUrlKey = "posterUrl";

        protected static readonly string RatingKey = "rating";

        protected static readonly string BlackListIntervalKey = "blackListInterval";

        protected static readonly string ReplayWindowKey = "replayWindow";

        protected static readonly string IsEpisodeOfSeriesKey = "isEpisodeOfSeries";

        protected static readonly string EpisodeTitleKey = "episodeTitle";

        protected static readonly string SeasonNumberKey = "seasonNumber";

        protected static readonly string EpisodeNumberKey = "episodeNumber";
    }
}

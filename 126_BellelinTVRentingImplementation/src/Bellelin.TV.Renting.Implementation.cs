/*
 * Defines the concrete renting model for video on demand: a string-to-rating converter,
 * string-valued enumerations for video encodings and resolution standards with classes that expose
 * their fixed value lists, a settable video profile, the VODVariant record and the ErrorCode enum.
 * Each list class fills a static Values list in its static constructor and passes it to the
 * Enumeration base from its instance constructor. VODVariant implements the read-only IVODVariant
 * contract with settable properties, so callers fill it by assignment and then compare or hash it
 * by Id alone.
 */
namespace Bellelin.TV.Renting.Implementation
{
    using BTA.Model;
    using Bellelin.Core.Container;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.Enumeration;
    using Bellelin.Core.Identification;
    using Bellelin.Core.Range;
    using System;
    using System.Collections.Generic;

    [Obsolete("2020/04/02: Will be removed in the near future.")]
    public class StringToParentalRatingConverter : IConverter<string, ParentalRating>
    {
        /// <summary>
        /// Matches the whole string exactly, so "12" gives Rated12 but " 12", "7", an empty string
        /// or null all fall to the default and give RatedAll.
        /// </summary>
        ParentalRating IConverter<string, ParentalRating>.Convert(string source)
        {
            switch (source)
            {
                case "10":
                    return ParentalRating.Rated10;
                case "12":
                    return ParentalRating.Rated12;
                case "14":
                    return ParentalRating.Rated14;
                case "16":
                    return ParentalRating.Rated16;
                case "18":
                    return ParentalRating.Rated18;
                default:
                    return ParentalRating.RatedAll;
            }
        }
    }

    [Obsolete("2020/04/02: Will be removed in the near future.")]
    public class VideoEncoding : EnumerationValue<string>
    {
        /// <summary>
        /// The display name and the stored value differ in case, "MP4" versus "mp4".
        /// </summary>
        public static VideoEncoding MP4 = new VideoEncoding("MP4", "mp4");

        protected VideoEncoding(string name, string value) : base(name, value)
        {

        }
    }

    [Obsolete("2020/04/02: Will be removed in the near future.")]
    public class VideoEncodings : Enumeration<VideoEncoding>
    {
        public static IEnumerable<VideoEncoding> Values;

        /// <summary>
        /// A static constructor runs before the first instance is built, so Values is already
        /// filled when the instance constructor hands it to the base.
        /// </summary>
        static VideoEncodings()
        {
            Values = new List<VideoEncoding> {VideoEncoding.MP4};
        }

        public VideoEncodings() : base(Values)
        {

        }
    }

    [Obsolete("2020/04/02: Will be removed in the near future.")]
    public class VideoProfile : IVideoProfile
    {
        public VideoResolutionStandard Quality { get; set; }
        public VideoEncoding Encoding { get; set; }
        /// <summary>
        /// Whole megabits per second; an unsigned type rules out negative rates.
        /// </summary>
        public ulong BitrateMbps { get; set; }
    }

    [Obsolete("2020/04/02: Will be removed in the near future.")]
    public class VideoResolutionStandard : EnumerationValue<string>
    {
        /// <summary>
        /// Names come from nameof, while the values may differ, as UHD_4K stores "UHD 4K" with a
        /// space.
        /// </summary>
        public static VideoResolutionStandard SD = new VideoResolutionStandard(nameof(SD), "SD");
        public static VideoResolutionStandard HD = new VideoResolutionStandard(nameof(HD), "HD");
        public static VideoResolutionStandard UHD_4K = new VideoResolutionStandard(nameof(UHD_4K), "UHD 4K");
        public static VideoResolutionStandard UHD_8K = new VideoResolutionStandard(nameof(UHD_8K), "UHD 8K");

        protected VideoResolutionStandard(string name, string value) : base(name, value)
        {

        }
    }

    [Obsolete("2020/04/02: Will be removed in the near future.")]
    public class VideoResolutionStandards : Enumeration<VideoResolutionStandard>
    {
        public static IEnumerable<VideoResolutionStandard> Values;

        static VideoResolutionStandards()
        {
            // The list order is SD, HD, UHD_4K, UHD_8K, lowest resolution first.
            Values = new List<VideoResolutionStandard>
            {
                VideoResolutionStandard.SD,
                VideoResolutionStandard.HD,
                VideoResolutionStandard.UHD_4K,
                VideoResolutionStandard.UHD_8K
            };
        }

        public VideoResolutionStandards() : base(Values)
        {

        }
    }

    [Obsolete("2020/04/02: Will be removed in the near future.")]
    public class VODVariant : IVODVariant, API.IRentItem, IIdentifiable<string>, IEquatable<string>, IContainer<T_Movie>, IEquatable<VODVariant>
    {
        /// <summary>
        /// Id is the only member used by equality and hashing; every other property is plain data.
        /// </summary>
        public string Id { get; set; }
        public bool? HasTrailer { get; set; }
        public string Title { get; set; }
        public string Plot { get; set; }
        public string Synopsis { get; set; }
        public IEnumerable<API.ImageSource> Posters { get; set; }
        public IEnumerable<IPerson> Actors { get; set; }
        public IEnumerable<IPerson> Directors { get; set; }
        public DateTime? ReleaseDate { get; set; }
        public TimeSpan? Duration { get; set; }
        public uint? NumberOfRentals { get; set; }
        public bool? IsNewRelease { get; set; }
        public IEnumerable<IAudioProfile> AudioProfiles { get; set; }
        public IEnumerable<IVideoProfile> VideoProfiles { get; set; }
        public IEnumerable<Language> SubtitleLanguages { get; set; }
        public ParentalRating ParentalRating { get; set; }
        public ComparableBoundsCheckableRange<DateTime> Availability { get; set; }
        /// <summary>
        /// Forwards the interface Id to the public Id, so both views always read the same value.
        /// </summary>
        string IIdentifiable<string>.Id => Id;

        bool IEquatable<string>.Equals(string other)
        {
            // Returns false when either side is null; otherwise it is an ordinal string
            // comparison, so Id "abc" matches "abc" but not "ABC".
            return other != null && (Id?.Equals(other) ?? false);
        }

        public bool Equals(VODVariant other)
        {
            // Compares only the Ids of the two variants.
            return Id.Equals(other.Id);
        }

        public static bool operator ==(VODVariant vodVariant1, VODVariant vodVariant2)
        {
            // The casts to object keep the null check from calling this operator again; with a
            // null side, object.Equals is true only when both are null.
            if ((object)vodVariant1 == null || (object)vodVariant2 == null) return Equals(vodVariant1, vodVariant2);
            return vodVariant1.Equals(vodVariant2);
        }

        public static bool operator !=(VODVariant vodVariant1, VODVariant vodVariant2)
        {
            if ((object)vodVariant1 == null || (object)vodVariant2 == null) return !Equals(vodVariant1, vodVariant2);
            return !vodVariant1.Equals(vodVariant2);
        }

        public override bool Equals(object obj)
        {
            // Any IIdentifiable<string>, even of another type, counts as equal when its Id
            // matches; other objects fall back to reference equality.
            return obj is IIdentifiable<string> identifiable ? identifiable.Id.Equals(Id) : base.Equals(obj);
        }

        /// <summary>
        /// Hashes the same Id that Equals compares, so equal variants share a hash code.
        /// </summary>
        public override int GetHashCode() => Id.GetHashCode();

        public T_Movie ContainedItem { get; set; }

        public IEnumerable<API.ImageSource> BackgroundImages { get; set; }

        public string Genre { get; set; }
    }

    #region Enums

    public enum ErrorCode
    {
        /// <summary>
        /// Only the first member has an explicit value; the rest count up from it, so the obsolete
        /// members keep slots 4 and 10 and their replacements are 5 and 11.
        /// </summary>
        Undefined = 0,
        SystemError,
        CommunicationError,
        AuthenticationError,
        [Obsolete("2018/09/16 Use ContentIsNotAllowedAtThisLocation instead.")]
        GeolocationOutsideOfEU,
        ContentIsNotAllowedAtThisLocation,
        GeolocationLocationMissing,
        GeolocationFraud,
        SubscriptionMissing,
        MaximumNumberOfStreamInstancesReached,
        [Obsolete("2018/09/16 Use ResourceNotFound instead.")]
        ItemNotFound,
        ResourceNotFound,
        DuplicateDeviceName,
        MaximumNumberOfDevicesReached,
        DeviceRegistrationRestrictedDuringGracePeriod,
        ApplicationTimeOutOfSync,
        TemporaryAccessRestrictionForThisAccount,
        ParentalBlock,
        ActionNotAllowed,
        InvalidPin
    }

    #endregion
}

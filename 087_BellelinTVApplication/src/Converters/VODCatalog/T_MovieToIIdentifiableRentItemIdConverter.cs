/*
 * Turns a catalog movie, paired with a poster image server and a background image server, into a
 * rentable VOD item keyed by the movie's external id. Convert takes the first non-null detail
 * level on the movie, checking levels 0, 1, 2, 3, 4, 5 and 100 in that order, and hands it to the
 * matching builder. Levels 0 and 5 give an adapter holding only the external id. Each builder
 * fills a fresh adapter with as many fields as its level carries, using the injected rating
 * converter and, for levels 2 and 100, the DRM converter. No state is kept between calls beyond
 * those two converters, which are fixed at construction.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services.PackageService;
using Bellelin.TV.Renting.API;
using Bellelin.TV.VODCatalog.API;
using Bellelin.Core.Identification;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.Core.Range;

#pragma warning disable 1591

namespace Bellelin.TV.Application.Converters.VODCatalog
{
    /// <summary>
    /// The source tuple is read as movie, poster server and background poster server, and any of
    /// the three may be null.
    /// </summary>
    public class T_MovieToIIdentifiableRentItemIdConverter : BaseConverter<Tuple<T_Movie,IImageServer,IImageServer>, IIdentifiable<IRentItemId>>
    {
        #region Fields
        /// <summary>
        /// Maps a movie's rating code to a ParentalRating. The builders for levels 1 to 4 and 100
        /// all call it.
        /// </summary>
        private readonly IConverter<string, ParentalRating> _StringToParentalRatingConverter;
        /// <summary>
        /// Turns a movie's media distribution profile list into DRM profiles. Only the level 2 and
        /// level 100 builders call it, so this class assigns no DRMProfiles for the other levels.
        /// </summary>
        private readonly IBidirectionalConverter<T_TOP_MediaDistributionProfilesList2, IEnumerable<DRMProfile>> _DistributionToDRMProfileConverter;
        #endregion

        #region Constructor(s)
        public T_MovieToIIdentifiableRentItemIdConverter(IConverter<string,ParentalRating> stringToParentalRatingConverter, IBidirectionalConverter<T_TOP_MediaDistributionProfilesList2, IEnumerable<DRMProfile>> distributionToDRMProfileConverter)
        {
            // A null for either converter throws here, at construction, rather than failing later
            // inside a builder.
            _StringToParentalRatingConverter = stringToParentalRatingConverter ?? throw new ArgumentNullException(nameof(stringToParentalRatingConverter));
            _DistributionToDRMProfileConverter = distributionToDRMProfileConverter ?? throw new ArgumentNullException(nameof(distributionToDRMProfileConverter));
        }
        #endregion

        #region Convert
        /// <summary>
        /// Returns null when the tuple or its movie is null, and also when none of the checked
        /// detail levels is set on the movie.
        /// </summary>
        protected override IIdentifiable<IRentItemId> Convert(Tuple<T_Movie, IImageServer, IImageServer> source)
        {
            // The null-conditional reads let a null tuple fall through to the movie check below
            // instead of throwing. Null servers are passed on and only leave the image lists null.
            T_Movie movie = source?.Item1;
            IImageServer posterServer = source?.Item2;
            IImageServer backgroundPosterServer = source?.Item3;
            if (movie == null) return null;
            IIdentifiable<IRentItemId> result = null;
            // Only the first non-null level counts: a movie with both level 2 and level 100 set is
            // built from level 2. The check order therefore decides how much detail survives.
            if (movie.MovieDetailLevel0 != null) result = new VODVariantRentItemAdapter(movie.MovieDetailLevel0.ExternalId);
            else if (movie.MovieDetailLevel1 != null) result = CreateVODVariantRentItemFromMovieDetailLevel1(movie.MovieDetailLevel1, posterServer, backgroundPosterServer);
            else if (movie.MovieDetailLevel2 != null) result = CreateVODVariantRentItemFromMovieDetailLevel2(movie.MovieDetailLevel2, posterServer, backgroundPosterServer);
            else if (movie.MovieDetailLevel3 != null) result = CreateVODVariantRentItemFromMovieDetailLevel3(movie.MovieDetailLevel3, posterServer, backgroundPosterServer);
            else if (movie.MovieDetailLevel4 != null) result = CreateVODVariantRentItemFromMovieDetailLevel4(movie.MovieDetailLevel4, posterServer, backgroundPosterServer);
            else if (movie.MovieDetailLevel5 != null) result = new VODVariantRentItemAdapter(movie.MovieDetailLevel5.ExternalId);
            else if (movie.MovieDetailLevel100 != null) result = CreateVODVariantRentItemFromMovieDetailLevel100(movie.MovieDetailLevel100, posterServer, backgroundPosterServer);
            // Links the built item back to its source movie when the result is a VODVariant. A
            // null result skips this step.
            if (result is VODVariant vodVariant) vodVariant.ContainedItem = movie;
            return result;
        }
        #endregion

        #region Private
        #region CreateVODVariantRentItemFromMovieDetailLevel1
        /// <remarks>
        /// TYPE 1: LIMITED INFORMATION
        /// Indicator present in Cardinality-VOD
        /// </remarks>
        private IIdentifiable<IRentItemId> CreateVODVariantRentItemFromMovieDetailLevel1(G_Movie_DetailLevel1 movie, IImageServer posterServer, IImageServer backgroundPosterServer)
        {
            // Level 1 fills titles, images, rating, genres, series title, HD/SD quality, and the
            // accessibility and language setters. It sets no plot, trailer flag, audio profile,
            // DRM data or episode numbers.
            VODVariantRentItemAdapter rentItem = new VODVariantRentItemAdapter(movie.ExternalId);
            rentItem.Title = movie.Title;
            rentItem.GroupTitle = movie.GroupTitle;
            // A null server, or a null list from BuildImageSources, leaves Posters null. Entries
            // that are not ImageSourceAdapter instances become null through the as-cast and are
            // filtered out, so the list can be shorter than the source or empty.
            rentItem.Posters = posterServer?.BuildImageSources(movie.Jpeg)?.Select(x => x as ImageSourceAdapter).Where(x => x != null).ToList();
            rentItem.BackgroundImages = backgroundPosterServer?.BuildImageSources(movie.MovieBackgroundImage)?.Select(x => x as ImageSourceAdapter).Where(x => x != null).ToList();
            // What a null or unrecognised rating code yields depends on the injected converter.
            rentItem.ParentalRating = _StringToParentalRatingConverter.Convert(movie.RatingCode);
            rentItem.Genre = movie.Genre;
            rentItem.SuperGenre = movie.SuperGenre;
            rentItem.SeriesTitle = movie.SeriesTitle;
            // This is always a single profile, HD when IsHdContent is true and SD otherwise.
            // Levels 1 and 2 set no bitrate.
            rentItem.VideoProfiles = new VideoProfile[] { new VideoProfile() { Quality = movie.IsHdContent ? VideoResolutionStandard.HD : VideoResolutionStandard.SD } };
            rentItem.SetHasSupportForVisuallyImpaired(movie.HasSupportForVisuallyImpaired);
            rentItem.SetHasSupportForHearingImpaired(movie.HasSupportForHearingImpaired);
            rentItem.SetAudioLanguages(movie.AudioLanguages);
            rentItem.SetSubtitleLanguages(movie.SubtitleLanguages);
            return rentItem;
        }
        #endregion

        #region CreateVODVariantRentItemFromMovieDetailLevel2
        /// <remarks>
        /// TYPE 2: No SEARCH INFORMATION
        /// </remarks>
        private IIdentifiable<IRentItemId> CreateVODVariantRentItemFromMovieDetailLevel2(G_Movie_DetailLevel2 movie, IImageServer posterServer, IImageServer backgroundPosterServer)
        {
            VODVariantRentItemAdapter rentItem = new VODVariantRentItemAdapter(movie.ExternalId);
            // A trailer is flagged only when PreviewUrl has a non-whitespace character. Null,
            // empty or blank values give false.
            rentItem.HasTrailer = !String.IsNullOrWhiteSpace(movie.PreviewUrl);
            rentItem.Title = movie.Title;
            rentItem.GroupTitle = movie.GroupTitle;
            rentItem.Plot = movie.LongDescription;
            rentItem.Posters = posterServer?.BuildImageSources(movie.Jpeg)?.Select(x => x as ImageSourceAdapter).Where(x => x != null).ToList();
            rentItem.BackgroundImages = backgroundPosterServer?.BuildImageSources(movie.MovieBackgroundImage)?.Select(x => x as ImageSourceAdapter).Where(x => x != null).ToList();
            rentItem.ParentalRating = _StringToParentalRatingConverter.Convert(movie.RatingCode);
            rentItem.Genre = movie.Genre;
            rentItem.SuperGenre = movie.SuperGenre;
            // The single AudioLanguage becomes a one-entry audio profile list. A null language
            // still yields one profile whose ISOLanguage is null.
            rentItem.AudioProfiles = new AudioProfile[] { new AudioProfile() { Language = new Language() { ISOLanguage = movie.AudioLanguage } } };
            rentItem.DRMProfiles = _DistributionToDRMProfileConverter.Convert(movie.MediaDistributionProfiles);
            // As with audio, the single SubtitleLanguage becomes a one-entry list. The
            // SetSubtitleLanguages call further down receives the separate SubtitleLanguages
            // collection.
            rentItem.SubtitleLanguages = new Language[] { new Language() { ISOLanguage = movie.SubtitleLanguage } };
            rentItem.SeriesTitle = movie.SeriesTitle;
            // Season and episode numbers are copied as they are, from level 2 upward.
            rentItem.SeasonNumber = movie.SeasonNumber;
            rentItem.EpisodeNumber = movie.EpisodeNumber;
            rentItem.VideoProfiles = new VideoProfile[] { new VideoProfile() { Quality = movie.IsHdContent ? VideoResolutionStandard.HD : VideoResolutionStandard.SD } };
            rentItem.SetHasSupportForVisuallyImpaired(movie.HasSupportForVisuallyImpaired);
            rentItem.SetHasSupportForHearingImpaired(movie.HasSupportForHearingImpaired);
            rentItem.SetAudioLanguages(movie.AudioLanguages);
            rentItem.SetSubtitleLanguages(movie.SubtitleLanguages);
            return rentItem;
        }
        #endregion

        #region CreateVODVariantRentItemFromMovieDetailLevel3
        /// <remarks>
        /// TYPE 3: No SYNOPSIS, PRODUCTION INFORMATION, VOD PACKAGES, EXTERNAL EXTENSION
        /// </remarks>
        private IIdentifiable<IRentItemId> CreateVODVariantRentItemFromMovieDetailLevel3(G_Movie_DetailLevel3 movie, IImageServer posterServer, IImageServer backgroundPosterServer)
        {
            // Level 3 adds runtime, licence window and bitrate to the level 2 fields, but sets no
            // DRM profiles.
            VODVariantRentItemAdapter rentItem = new VODVariantRentItemAdapter(movie.ExternalId);
            rentItem.HasTrailer = !String.IsNullOrWhiteSpace(movie.PreviewUrl);
            rentItem.Title = movie.Title;
            rentItem.GroupTitle = movie.GroupTitle;
            rentItem.Plot = movie.LongDescription;
            rentItem.Posters = posterServer?.BuildImageSources(movie.Jpeg)?.Select(x => x as ImageSourceAdapter).Where(x => x != null).ToList();
            rentItem.BackgroundImages = backgroundPosterServer?.BuildImageSources(movie.MovieBackgroundImage)?.Select(x => x as ImageSourceAdapter).Where(x => x != null).ToList();
            rentItem.ParentalRating = _StringToParentalRatingConverter.Convert(movie.RatingCode);
            // Runtime is given in minutes and becomes a TimeSpan, e.g. 95 becomes 1 hour 35
            // minutes.
            rentItem.Duration = TimeSpan.FromMinutes(movie.RuntimeInMinutes);
            rentItem.Genre = movie.Genre;
            rentItem.SuperGenre = movie.SuperGenre;
            // The licence window runs from LicenseBeginDate to LicenseEndDate exactly as supplied.
            rentItem.LicensePeriod = new Range<DateTime>(movie.LicenseBeginDate, movie.LicenseEndDate);
            rentItem.AudioProfiles = new AudioProfile[] { new AudioProfile() { Language = new Language() { ISOLanguage = movie.AudioLanguage } } };
            rentItem.SubtitleLanguages = new Language[] { new Language() { ISOLanguage = movie.SubtitleLanguage } };
            rentItem.SeriesTitle = movie.SeriesTitle;
            rentItem.SeasonNumber = movie.SeasonNumber;
            rentItem.EpisodeNumber = movie.EpisodeNumber;
            // The cast to ulong happens before the division by 1000, so the division is integer
            // and truncates. A Bitrate of 8500 gives 8, and anything below 1000 gives 0.
            rentItem.VideoProfiles = new VideoProfile[] { new VideoProfile() { BitrateMbps = (ulong)movie.Bitrate / 1000, Quality = movie.IsHdContent ? VideoResolutionStandard.HD : VideoResolutionStandard.SD } };
            rentItem.SetHasSupportForVisuallyImpaired(movie.HasSupportForVisuallyImpaired);
            rentItem.SetHasSupportForHearingImpaired(movie.HasSupportForHearingImpaired);
            rentItem.SetAudioLanguages(movie.AudioLanguages);
            rentItem.SetSubtitleLanguages(movie.SubtitleLanguages);
            return rentItem;
        }
        #endregion

        #region CreateVODVariantRentItemFromMovieDetailLevel4
        /// <remarks>
        /// TYPE 4: No SYNOPSIS, EXTERNAL EXTENSION
        /// </remarks>
        private IIdentifiable<IRentItemId> CreateVODVariantRentItemFromMovieDetailLevel4(G_Movie_DetailLevel4 movie, IImageServer posterServer, IImageServer backgroundPosterServer)
        {
            // Level 4 extends level 3 with release year, VOD package ids and series id. DRM
            // profiles are still not set.
            VODVariantRentItemAdapter rentItem = new VODVariantRentItemAdapter(movie.ExternalId);
            rentItem.HasTrailer = !String.IsNullOrWhiteSpace(movie.PreviewUrl);
            rentItem.Title = movie.Title;
            rentItem.GroupTitle = movie.GroupTitle;
            rentItem.Plot = movie.LongDescription;
            rentItem.Posters = posterServer?.BuildImageSources(movie.Jpeg)?.Select(x => x as ImageSourceAdapter).Where(x => x != null).ToList();
            rentItem.BackgroundImages = backgroundPosterServer?.BuildImageSources(movie.MovieBackgroundImage)?.Select(x => x as ImageSourceAdapter).Where(x => x != null).ToList();
            rentItem.ParentalRating = _StringToParentalRatingConverter.Convert(movie.RatingCode);
            // Only the year is known, so the release date is pinned to 1 January of that year; a
            // year outside 1 to 9999 (0 when unknown) leaves it unset.
            if (movie.ReleaseYear >= 1 && movie.ReleaseYear <= 9999) rentItem.ReleaseDate = new DateTime(movie.ReleaseYear, 1, 1);
            rentItem.Duration = TimeSpan.FromMinutes(movie.RuntimeInMinutes);
            rentItem.Genre = movie.Genre;
            rentItem.SuperGenre = movie.SuperGenre;
            rentItem.LicensePeriod = new Range<DateTime>(movie.LicenseBeginDate, movie.LicenseEndDate);
            rentItem.AudioProfiles = new AudioProfile[] { new AudioProfile() { Language = new Language() { ISOLanguage = movie.AudioLanguage } } };
            rentItem.SubtitleLanguages = new Language[] { new Language() { ISOLanguage = movie.SubtitleLanguage } };
            // Each package id is converted to its string form and wrapped in a PackageItemId. A
            // null list leaves VODPackageIdList null, and an empty list gives an empty one.
            rentItem.VODPackageIdList = movie.VodPackageList?.Select(id => new PackageItemId(id.ToString())).ToList();
            // Only levels 4 and 100 supply a SeriesId; lower levels carry just the series title.
            rentItem.SeriesId = movie.SeriesId;
            rentItem.SeriesTitle = movie.SeriesTitle;
            rentItem.SeasonNumber = movie.SeasonNumber;
            rentItem.EpisodeNumber = movie.EpisodeNumber;
            // Uses the same truncating conversion as level 3, e.g. 2500 becomes 2.
            rentItem.VideoProfiles = new VideoProfile[] { new VideoProfile() { BitrateMbps = (ulong)movie.Bitrate / 1000, Quality = movie.IsHdContent ? VideoResolutionStandard.HD : VideoResolutionStandard.SD } };
            rentItem.SetHasSupportForVisuallyImpaired(movie.HasSupportForVisuallyImpaired);
            rentItem.SetHasSupportForHearingImpaired(movie.HasSupportForHearingImpaired);
            rentItem.SetAudioLanguages(movie.AudioLanguages);
            rentItem.SetSubtitleLanguages(movie.SubtitleLanguages);
            return rentItem;
        }
        #endregion

        #region CreateVODVariantRentItemFromMovieDetailLevel100
        /// <remarks>
        /// TYPE 100: FULL INFORMATION
        /// </remarks>
        private IIdentifiable<IRentItemId> CreateVODVariantRentItemFromMovieDetailLevel100(G_Movie_DetailLevel100 movie, IImageServer posterServer, IImageServer backgroundPosterServer)
        {
            // Level 100 is the only builder that sets Synopsis, actors, directors, rental count
            // and the new-release flag. Like level 2, it also fills DRM profiles.
            VODVariantRentItemAdapter rentItem = new VODVariantRentItemAdapter(movie.ExternalId);
            rentItem.HasTrailer = !String.IsNullOrWhiteSpace(movie.PreviewUrl);
            rentItem.Title = movie.Title;
            rentItem.GroupTitle = movie.GroupTitle;
            rentItem.Plot = movie.LongDescription;
            // Synopsis takes the short description, while Plot keeps the long one.
            rentItem.Synopsis = movie.ShortDescription;
            rentItem.Posters = posterServer?.BuildImageSources(movie.Jpeg)?.Select(x => x as ImageSourceAdapter).Where(x => x != null).ToList();
            rentItem.BackgroundImages = backgroundPosterServer?.BuildImageSources(movie.MovieBackgroundImage)?.Select(x => x as ImageSourceAdapter).Where(x => x != null).ToList();
            // Each actor or director name becomes a Person with only Name set. A null list stays
            // null, and an empty list gives an empty one.
            rentItem.Actors = movie.Actors?.Select(a => new Person() { Name = a }).ToList();
            rentItem.Directors = movie.Directors?.Select(a => new Person() { Name = a }).ToList();
            rentItem.ParentalRating = _StringToParentalRatingConverter.Convert(movie.RatingCode);
            // Uses the same release-year guard as level 4, so a year out of range leaves
            // ReleaseDate unset.
            if (movie.ReleaseYear >= 1 && movie.ReleaseYear <= 9999) rentItem.ReleaseDate = new DateTime(movie.ReleaseYear, 1, 1);
            rentItem.Duration = TimeSpan.FromMinutes(movie.RuntimeInMinutes);
            rentItem.Genre = movie.Genre;
            rentItem.SuperGenre = movie.SuperGenre;
            rentItem.LicensePeriod = new Range<DateTime>(movie.LicenseBeginDate, movie.LicenseEndDate);
            // The rental count is cast straight to a nullable UInt32 with no range check.
            rentItem.NumberOfRentals = (UInt32?)movie.NumberOfRentals;
            rentItem.IsNewRelease = movie.IsNewRelease;
            rentItem.AudioProfiles = new AudioProfile[] { new AudioProfile() { Language = new Language() { ISOLanguage = movie.AudioLanguage } } };
            // The distribution profile list goes to the injected DRM converter unchanged, just as
            // in the level 2 builder.
            rentItem.DRMProfiles = _DistributionToDRMProfileConverter.Convert(movie.MediaDistributionProfiles);
            rentItem.SubtitleLanguages = new Language[] { new Language() { ISOLanguage = movie.SubtitleLanguage } };
            rentItem.VODPackageIdList = movie.VodPackageList?.Select(id => new PackageItemId(id.ToString())).ToList();
            rentItem.SeriesId = movie.SeriesId;
            rentItem.SeriesTitle = movie.SeriesTitle;
            rentItem.SeasonNumber = movie.SeasonNumber;
            rentItem.EpisodeNumber = movie.EpisodeNumber;
            // Uses the same integer truncation as levels 3 and 4, e.g. 12000 becomes 12.
            rentItem.VideoProfiles = new VideoProfile[] { new VideoProfile() { BitrateMbps = (UInt64)movie.Bitrate / 1000, Quality = movie.IsHdContent ? VideoResolutionStandard.HD : VideoResolutionStandard.SD } };
            rentItem.SetHasSupportForVisuallyImpaired(movie.HasSupportForVisuallyImpaired);
            rentItem.SetHasSupportForHearingImpaired(movie.HasSupportForHearingImpaired);
            rentItem.SetAudioLanguages(movie.AudioLanguages);
            rentItem.SetSubtitleLanguages(movie.SubtitleLanguages);
            return rentItem;
        }
        #endregion
        #endregion
    }
}
#pragma warning restore 1591

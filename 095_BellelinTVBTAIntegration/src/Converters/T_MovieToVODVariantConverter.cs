/*
 * Builds a VOD catalog variant from a BTA movie, with or without its price list. Both interface
 * entry points feed CreateVODVariant. That method copies the detail-level fields and asks the
 * injected server provider for poster and background servers to build image sources. It hands
 * trailer detection and DRM profiles to the two injected converters. Parental ratings are mapped
 * by a private switch, and the release date is set only for a valid year.
 */
using Bellelin.BTA.SDK.Model;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Range;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services.PackageService;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
	public class T_MovieToVODVariantConverter : IConverter<BTA.Model.T_Movie, IVODVariant>,
												IConverter<Tuple<BTA.Model.T_Movie, IEnumerable<Price>>, IVODVariant>
	{
		private readonly IValueProvider<ServerType, Server> _ServerProvider;
		#region public constructor
		/// <summary>
		/// All three dependencies are required; a null one throws ArgumentNullException.
		/// </summary>
		public T_MovieToVODVariantConverter(IValueProvider<ServerType, Server> serverProvider, 
											IConverter<T_TOP_MediaAssetsList, bool> mediaAssetsListToHasTrailerConverter,
											IConverter<T_TOP_MediaDistributionProfilesList, IEnumerable<DRMProfile>> distributionToDRMProfileConverter)
		{
			_ServerProvider = serverProvider ?? throw new ArgumentNullException(nameof(serverProvider));
			MediaAssetsListToHasTrailerConverter = mediaAssetsListToHasTrailerConverter ?? throw new ArgumentNullException(nameof(mediaAssetsListToHasTrailerConverter));
			DistributionToDRMProfileConverter = distributionToDRMProfileConverter ?? throw new ArgumentNullException(nameof(distributionToDRMProfileConverter));
		}
		#endregion

		#region protected properties

		protected virtual IConverter<T_TOP_MediaAssetsList, bool> MediaAssetsListToHasTrailerConverter { get; }

		protected virtual IConverter<T_TOP_MediaDistributionProfilesList, IEnumerable<DRMProfile>> DistributionToDRMProfileConverter { get; }
		#endregion

		/// <summary>
		/// Without a price list, the variant's ContainedPriceItems stays null.
		/// </summary>
		IVODVariant IConverter<BTA.Model.T_Movie, IVODVariant>.Convert(BTA.Model.T_Movie source)
		{
			return source != null
				? CreateVODVariant(source, null)
				: null;
		}

		/// <summary>
		/// A null tuple gives null, and a null movie inside the tuple also gives null through
		/// CreateVODVariant.
		/// </summary>
		IVODVariant IConverter<Tuple<BTA.Model.T_Movie, IEnumerable<Price>>, IVODVariant>.Convert(Tuple<BTA.Model.T_Movie, IEnumerable<Price>> source)
		{
			return source != null
				? CreateVODVariant(source.Item1, source.Item2)
				: null;
		}

		protected virtual IVODVariant CreateVODVariant(BTA.Model.T_Movie movie, IEnumerable<Price> priceList)
		{
			// A movie without detail data, or with a null or empty ExternalId, produces no
			// variant, because ExternalId becomes the VODVariantId.
			if (movie == null
				|| string.IsNullOrEmpty(movie.MovieDetailLevel100?.ExternalId))
			{
				return null;
			}

			BTA.Model.G_Movie_DetailLevel100 movieInfo = movie.MovieDetailLevel100;
			// Both server lookups block on the provider's task for every converted movie. A null
			// server leaves Posters or BackgroundImages null.
			Server posterServer = _ServerProvider.GetValue(ServerType.PosterMovie).GetAwaiter().GetResult();
			Server backgroundImageServer = _ServerProvider.GetValue(ServerType.PosterMovieBackground).GetAwaiter().GetResult();

			// Missing titles become empty strings, while other missing fields stay null. Duration
			// is built from minutes, so 95 gives 1:35:00. BitrateMbps is the bitrate divided by
			// 1000 with integer truncation, so 4500 gives 4. Quality is HD when IsHdContent is set
			// and SD otherwise. The source movie and prices stay attached as ContainedItem and
			// ContainedPriceItems.
			VODVariant vodVariant = new VODVariant(new Model.VODVariantId(movieInfo.ExternalId))
			{
				InternalId = movieInfo.Id,
				HasTrailer = MediaAssetsListToHasTrailerConverter.Convert(movieInfo.MediaAssets),
				Title = movieInfo.Title ?? string.Empty,
				GroupTitle = movieInfo.GroupTitle ?? string.Empty,
				Actors = movieInfo.Actors?.Select(x => new Model.Person()
				{
					Name = x
				}),
				Directors = movieInfo.Directors?.Select(x => new Model.Person()
				{
					Name = x
				}),
				Plot = movieInfo.LongDescription,
				Synopsis = movieInfo.ShortDescription,
				Duration = TimeSpan.FromMinutes(movieInfo.RuntimeInMinutes),
				IsNewRelease = movieInfo.IsNewRelease,
				NumberOfRentals = (uint?)movieInfo.NumberOfRentals,
				Posters = posterServer?.BuildImageSources(movieInfo.Jpeg),
				BackgroundImages = backgroundImageServer?.BuildImageSources(movieInfo.MovieBackgroundImage),
				ParentalRating = ConvertParentalRating(movieInfo.RatingCode),
				AudioProfiles = new Model.AudioProfile[]
				{
					new Model.AudioProfile()
					{
						Language = new Language()
						{
							ISOLanguage = movieInfo.AudioLanguage
						}
					}
				},
				SubtitleLanguages = new Language[]
				{
					new Language()
					{
						ISOLanguage = movieInfo.SubtitleLanguage
					}
				},
				VideoProfiles = new[] { new Model.VideoProfile() { BitrateMbps = (ulong)movieInfo.Bitrate / 1000, Quality = movieInfo.IsHdContent ? VideoResolutionStandard.HD : VideoResolutionStandard.SD } },
				DRMProfiles = DistributionToDRMProfileConverter.Convert(movieInfo.MediaDistributionProfiles),
				ContainedItem = movie,
				SeriesId = movieInfo.SeriesId,
				SeriesTitle = movieInfo.SeriesTitle,
				SeasonNumber = movieInfo.SeasonNumber,
				EpisodeNumber = movieInfo.EpisodeNumber,
				Genre = movieInfo.Genre,
				SuperGenre = movieInfo.SuperGenre,
				LicensePeriod = new Range<DateTime>(movieInfo.LicenseBeginDate, movieInfo.LicenseEndDate),
				ContainedPriceItems = priceList?.ToArray(),
				VODPackageIdList = movieInfo.VodPackageList?.Select(id => new PackageItemId(id.ToString())).ToArray()
            };

			// DateTime accepts only years 1 to 9999, so this check avoids an exception. Years
			// outside that range, including 0, leave ReleaseDate unset; a year of 2015 gives 1
			// January 2015.
			if (movieInfo.ReleaseYear >= 1 && movieInfo.ReleaseYear <= 9999)
			{
				vodVariant.ReleaseDate = new DateTime((int)movieInfo.ReleaseYear, 1, 1);
			}

			return vodVariant;
		}

		/// <summary>
		/// Only the exact strings 10, 12, 14, 16 and 18 map to a specific rating. Anything else,
		/// including null or an empty string, falls through to RatedAll.
		/// </summary>
		private static ParentalRating ConvertParentalRating(string source)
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
}

/*
 * Builds rent offers for each movie in a BTA detail response, using a server list for image URLs
 * and a set of credits as extra price options. For each movie with level-100 details it creates
 * one RentVOD, a price list of invoice prices plus one price per credit, and then one RentOffer
 * per rental item, or a single offer without period when there are none. All offers of a movie
 * share the same item and price lists. Movies without details add nothing; a response without a
 * movie list yields null.
 */
using Bellelin.TV.Renting.API;
using Bellelin.Core.Conversion;
using Bellelin.Core.Range;
using Bellelin.BTA.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Bellelin.TV.Renting.Implementation
{
	/// <summary>
	/// BTAResponseGetDetailsToRentOffersConverter
	/// </summary>
	[Obsolete("2020/04/02: Will be removed in the near future.")]
	public class BTAResponseGetDetailsToRentOffersConverter : BaseConverter<Tuple<BTAResponseGetDetail_v4_2, BTAResponseGetServerList, IEnumerable<ICredit>>, IEnumerable<IRentOffer>>
	{
		/// <summary>
		/// The three converters are injected and checked for null once, so Convert and
		/// CreateRentOffer call them without further checks.
		/// </summary>
		private IConverter<BTAResponseGetServerList, Uri> _BTAResponseGetServerListToMoviePosterServerUriConverter;
		private IConverter<T_PriceDeterminationResult, PriceDetermination> _PriceDeterminationConverter;
		private IConverter<string, ParentalRating> _StringToParentalRatingConverter;

		[Obsolete("2020/04/02: Will be removed in the near future.")]
		public BTAResponseGetDetailsToRentOffersConverter(
			IConverter<BTAResponseGetServerList, Uri> btaResponseGetServerListToMoviePosterServerUriConverter,
			IConverter<T_PriceDeterminationResult, PriceDetermination> priceDeterminationConverter,
			IConverter<string, ParentalRating> stringToParentalRatingConverter
			)
		{
			this._BTAResponseGetServerListToMoviePosterServerUriConverter =
				btaResponseGetServerListToMoviePosterServerUriConverter ??
				throw new ArgumentNullException(
					"btaResponseGetServerListToMoviePosterServerUriConverter"
					);

			this._PriceDeterminationConverter =
				priceDeterminationConverter ??
				throw new ArgumentNullException(
					"priceDeterminationConverter"
					);

			this._StringToParentalRatingConverter =
				stringToParentalRatingConverter ??
				throw new ArgumentNullException(
					"stringToParentalRatingConverter"
					);
		}

		/// <summary>
		/// Converts the source object to the target object.
		/// </summary>
		/// <param name="source">The object to convert.</param>
		/// <returns>The destination object.</returns>
		protected override IEnumerable<IRentOffer> Convert(Tuple<BTAResponseGetDetail_v4_2, BTAResponseGetServerList, IEnumerable<ICredit>> source)
		{
			G_Titles2 titles = source?.Item1?.G_Titles;
			T_MovieList movies = titles?.Movies;

			if (movies == null)
			{
				return null;
			}

			// Pricing belongs to the titles rather than to a movie, so every movie gets the same
			// invoice prices.
			T_Pricing pricing = titles.Pricing;

			IEnumerable<ICredit> credits = source.Item3;
			// Resolved once per response, not per movie; a null result leaves every movie without
			// images.
			Uri moviePosterServerUri = this._BTAResponseGetServerListToMoviePosterServerUriConverter.Convert(source.Item2);

			List<IRentOffer> result = new List<IRentOffer>();

			foreach (T_Movie movie in movies)
			{
				IEnumerable<IRentOffer> rentOffers = this.CreateRentOffer(pricing, credits, movie, moviePosterServerUri);

				if (
					(rentOffers != null) &&
					rentOffers.Any()
					)
				{
					result.AddRange(rentOffers);
				}
			}

			return result;
		}

		private IEnumerable<IRentOffer> CreateRentOffer(
			T_Pricing invoicePrices,
			IEnumerable<ICredit> credits,
			T_Movie movie,
			Uri moviePosterServerUri
			)
		{
			G_Movie_DetailLevel100 movieDetails = movie.MovieDetailLevel100;

			if (movieDetails == null)
			{
				return null;
			}

			List<ImageSource> backgroundImages = new List<ImageSource>();
			List<ImageSource> posterImages = new List<ImageSource>();

			if (moviePosterServerUri != null)
			{
				// Each path is resolved relative to the server Uri by the Uri(Uri, string)
				// constructor, so a base without a trailing slash loses its last segment.
				backgroundImages.Add(new ImageSource { Url = new Uri(moviePosterServerUri, movieDetails.MovieBackgroundImage) });
				posterImages.Add(new ImageSource { Url = new Uri(moviePosterServerUri, movieDetails.Jpeg) });
			}

			string movieId = movieDetails.ExternalId;

			IList<IRentOffer> result;

			List<IRentItem> rentItems = new List<IRentItem>
			{
				new RentVOD
				{
					// The external id serves as both item id and offer id. BitrateMbps below uses
					// integer division by 1000, so a Bitrate of 4500 becomes 4.
					Id = movieId,
					HasTrailer = !String.IsNullOrWhiteSpace(movieDetails.PreviewUrl),
					Title = movieDetails.Title,
					Actors = movieDetails.Actors?.Select(a => new Person { Name = a }).ToList(),
					Directors = movieDetails.Directors?.Select(a => new Person { Name = a }).ToList(),
					Plot = movieDetails.LongDescription,
					Synopsis = movieDetails.ShortDescription,
					Duration = TimeSpan.FromMinutes(movieDetails.RuntimeInMinutes),
					IsNewRelease = movieDetails.IsNewRelease,
					NumberOfRentals = (uint?)movieDetails.NumberOfRentals,
					ParentalRating = this._StringToParentalRatingConverter.Convert(movieDetails.RatingCode),
					AudioProfiles = new[] { new AudioProfile() { Language = new Language() { ISOLanguage = movieDetails.AudioLanguage } } },
					SubtitleLanguages = new[] { new Language() { ISOLanguage = movieDetails.SubtitleLanguage } },
					VideoProfiles = new[] { new VideoProfile() { BitrateMbps = ((ulong)movieDetails.Bitrate / 1000), Quality = movieDetails.IsHdContent ? VideoResolutionStandard.HD : VideoResolutionStandard.SD } },
					Availability = new ComparableBoundsCheckableRange<DateTime>(movieDetails.LicenseBeginDate, movieDetails.LicenseEndDate),
					Genre = movieDetails.Genre,
					BackgroundImages = backgroundImages,
					Posters = posterImages
				}
			};

			// NOTE: in case of a 'rental' the invoice price should be returned
			// that is where credits become interesting!
			List<Price> priceList = new List<Price>();
			// Starts as OriginalPrice; each invoice price with a value overwrites it, so the last
			// one wins and its determination is also stamped on every credit price added below.
			// With no usable invoice price, credits keep OriginalPrice.
			PriceDetermination priceDetermination = PriceDetermination.OriginalPrice;

			// add 'master price' invoice price(s)
			if ((invoicePrices != null) && invoicePrices.Any())
			{
				foreach (BTA.Model.Price price in (invoicePrices))
				{
					// Entries that are null, have no InvoicePrice, or lack an ActualPrice add no
					// price.
					if (price?.InvoicePrice is InvoicePrice invoicePrice)
					{
						if (invoicePrice.ActualPrice.HasValue)
						{
							priceDetermination = this._PriceDeterminationConverter.Convert(invoicePrice.PriceDeterminationResult);
							priceList.Add(
								new Price()
								{
									Amount = (double)(invoicePrice.ActualPrice.Value),
									Currency = new Euro(),
									PriceDetermination = priceDetermination
								}
							);
						}
					}
				}
			}

			// add all credits (tickets) that are equal or greater than the invoice price!
			if ((credits != null) && credits.Any())
			{
				// Each credit becomes a price of amount 1 with the credit itself as the currency;
				// no comparison with the invoice price is made here.
				priceList.AddRange(
					credits.Select(
						credit =>
						new Price
						{
							Amount = 1,
							Currency = credit,
							PriceDetermination = priceDetermination
						}
					).ToList()
				);
			}

			RentalItems rentalItems = movieDetails.RentalItems;
			List<T_RentalItem> rentals = rentalItems?.Items;
			RentItemId rentItemId = new RentItemId(movieId);

			// With no rental items the movie still gets exactly one offer, with null availability
			// and null period.
			if (
				(rentalItems == null) ||
				((rentals == null) || !rentals.Any())
				)
			{
				result = new List<IRentOffer>
				{
					new RentOffer(rentItemId)
					{
						Availability = null,
						Items = rentItems,
						PriceOptions = priceList,
						RentalPeriodDuration = null
					}
				};
			}
			else
			{
				// Null entries are skipped and each remaining item becomes an offer, e.g. periods
				// of 2880 and 4320 minutes give offers of 2 and 3 days; if every entry is null the
				// movie yields no offer.
				result = (
					from rentItem in rentals
					where rentItem != null
					select
						new RentOffer(rentItemId)
						{
							Availability = new Range<DateTime>(rentItem.RentalPeriodStartDate, rentItem.RentalPeriodEndDate),
							Items = rentItems,
							PriceOptions = priceList,
							RentalPeriodDuration = TimeSpan.FromMinutes(rentItem.RentalPeriodDuration)
						}
				).ToList<IRentOffer>();
			}

			return result;
		}
	}
}

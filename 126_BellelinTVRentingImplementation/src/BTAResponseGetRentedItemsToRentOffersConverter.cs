/*
 * Converts a BTA rented-items response into rentals, each carrying a rent offer rebuilt from the
 * movie list of the same response. Convert makes one Rental per rented item from its start and
 * expire times, and CreateRentOffer finds the movie whose external id equals the rented movie's
 * reference, building one RentVOD and one euro price per rental item. A response without a
 * rented-items list gives null; an unmatched item gets a Rental with a null offer.
 */
using Bellelin.TV.Renting.API;
using Bellelin.Core.Conversion;
using Bellelin.Core.Range;
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Bellelin.TV.Renting.Implementation
{
	/// <summary>
	/// Converts <see cref="BTAResponseGetRentedItems"/> to <see cref="T:IEnumerable{Rental}"/>
	/// containing <see cref="IRentOffer"/> containing <see cref="IRentItem"/>
	/// </summary>
	[Obsolete("2020/04/02: Will be removed in the near future.")]
	public class BTAResponseGetRentedItemsToRentOffersConverter : IConverter<Tuple<BTAResponseGetRentedItems, BTAResponseGetServerList>, IEnumerable<IRental>>
	{
		/// <summary>
		/// Both converters are required; a null one throws at construction.
		/// </summary>
		[Obsolete("2020/04/02: Will be removed in the near future.")]
		public BTAResponseGetRentedItemsToRentOffersConverter(
			IConverter<string, ParentalRating> stringToParentalRatingConverter,
			IConverter<BTAResponseGetServerList, Uri> btaResponseGetServerListToMoviePosterServerUri
			)
		{
			this.StringToParentalRatingConverter =
				stringToParentalRatingConverter ??
				throw new ArgumentNullException(
					"stringToParentalRatingConverter"
					);

			this.BTAResponseGetServerListToMoviePosterServerUri =
				btaResponseGetServerListToMoviePosterServerUri ??
				throw new ArgumentNullException(
					"btaResponseGetServerListToMoviePosterServerUri"
					);
		}

		/// <summary>
		/// Gets the ParentalRating Converter
		/// </summary>
		protected virtual IConverter<string, ParentalRating> StringToParentalRatingConverter { get; }

		/// <summary>
		/// Gets the BTA Response GetServerList to MoviePosterServerUri
		/// </summary>
		protected virtual IConverter<BTAResponseGetServerList, Uri> BTAResponseGetServerListToMoviePosterServerUri { get; }

		/// <summary>
		/// The tuple and its items are read with null-conditional access, so the server-list
		/// converter may receive null.
		/// </summary>
		IEnumerable<IRental> IConverter<Tuple<BTAResponseGetRentedItems, BTAResponseGetServerList>, IEnumerable<IRental>>.Convert(Tuple<BTAResponseGetRentedItems, BTAResponseGetServerList> source)
		{
			List<IRental> result = null;

			List<T_RentedItem> rentedItems = source?.Item1?.Rented?.RentedItems;
			// As in the details converter, a null Uri leaves the poster and background images empty.
			Uri moviePosterServerUri = this.BTAResponseGetServerListToMoviePosterServerUri.Convert(source?.Item2);

			// MovieList can be null
			if (rentedItems != null)
			{
				result = new List<IRental>();

				result.AddRange(
					from rentedItem in rentedItems
					select
					new Rental
					{
						// Availability and RentedAt both start at StartTime. CreateRentOffer gets
						// source?.Item1, which is non-null here because rentedItems came from it.
						Availability = new Range<DateTime>(rentedItem.StartTime, rentedItem.ExpireTime),
						RentedAt = rentedItem.StartTime,
						RentOffer = this.CreateRentOffer(source?.Item1, rentedItem, moviePosterServerUri)
					}
				);
			}

			return result;
		}

		/// <summary>
		/// Precondition: source is non-null, since Movies is read without a check; Convert calls
		/// this only inside its rentedItems branch, where that holds.
		/// </summary>
		protected virtual IRentOffer CreateRentOffer(
			BTAResponseGetRentedItems source,
			T_RentedItem rentedItem,
			Uri moviePosterServerUri
			)
		{
			IRentOffer result = null;

			// using <see cref="T_RentedMovie.MovieRef.ExtRef"/> as it is expected to be the actual MovieId
			// falls back to <see cref="T_RentedMovie.MovieRef.Ref"/> which is the internal (non IPTV) ID!
			string rentedItemReferenceId = rentedItem?.RentedMovie?.MovieRef?.ExtRef ?? rentedItem?.RentedMovie?.MovieRef?.Ref;

			// Ref is taken only when ExtRef is null, so an empty ExtRef still wins and matches
			// only an empty ExternalId.
			T_MovieList movieList = source.Movies;

			if (
				(rentedItemReferenceId == null) ||
				(movieList == null)
				)
			{
				return result;
			}

			foreach (T_Movie t_movie in movieList)
			{
				G_Movie_DetailLevel100 movieDetailLevel100 = t_movie.MovieDetailLevel100;

				// The first movie whose external id equals the reference wins and the loop then
				// breaks, so later duplicates are ignored; string equality here is ordinal and
				// case-sensitive.
				if (movieDetailLevel100?.ExternalId == rentedItemReferenceId)
				{
					List<T_RentalItem> rentalItems = movieDetailLevel100.RentalItems?.Items;

					List<IRentItem> rentItems = new List<IRentItem>();
					List<Price> rentItemPrices = new List<Price>();

					// An empty but non-null list instead gives an offer with no items, no prices
					// and a null period.
					if (rentalItems == null)
					{
						// return result here, can't do anything further, no info about rentalperiod that is required for this rental
						break;
					}

					TimeSpan? rentalPeriodDuration = null;

					// A RentVOD is built even for a null item, with a zero rental period, but a
					// price only for non-null items, so items and prices can differ in count;
					// prices carry RentalCost in euro with no determination set.
					foreach (T_RentalItem rentalItem in rentalItems)
					{
						if (rentalItem != null)
						{
							// NOTE: temp workaround for wrong pricing, correct pricing will be set during RequestMovie API
							rentItemPrices.Add(
								new Price()
								{
									Amount = (double)rentalItem.RentalCost,
									Currency = new Euro()
								}
							);
						}

						// Actors and Directors stay deferred Select queries, so each enumeration
						// builds new Person objects; ContainedItem keeps the raw BTA movie next to
						// the mapped fields.
						RentVOD rentVod = new RentVOD
						{
							Id = movieDetailLevel100.ExternalId,
							HasTrailer = !String.IsNullOrWhiteSpace(movieDetailLevel100.PreviewUrl),
							Title = movieDetailLevel100.Title,
							Actors = movieDetailLevel100.Actors?.Select(a => new Person { Name = a }),
							Directors = movieDetailLevel100.Directors?.Select(a => new Person { Name = a }),
							Plot = movieDetailLevel100.LongDescription,
							Synopsis = movieDetailLevel100.ShortDescription,
							Duration = TimeSpan.FromMinutes(movieDetailLevel100.RuntimeInMinutes),
							IsNewRelease = movieDetailLevel100.IsNewRelease,
							NumberOfRentals = (uint?)movieDetailLevel100.NumberOfRentals,
							Posters = moviePosterServerUri == null ? new ImageSource[0] : new ImageSource[] { new ImageSource { Url = new Uri(moviePosterServerUri, movieDetailLevel100.Jpeg) } },
							ParentalRating = this.StringToParentalRatingConverter.Convert(movieDetailLevel100.RatingCode),
							AudioProfiles = new[] { new AudioProfile() { Language = new Language() { ISOLanguage = movieDetailLevel100.AudioLanguage } } },
							SubtitleLanguages = new[] { new Language() { ISOLanguage = movieDetailLevel100.SubtitleLanguage } },
							VideoProfiles = new[] { new VideoProfile() { BitrateMbps = ((ulong)movieDetailLevel100.Bitrate / 1000), Quality = movieDetailLevel100.IsHdContent ? VideoResolutionStandard.HD : VideoResolutionStandard.SD } },
							Availability = new ComparableBoundsCheckableRange<DateTime>(movieDetailLevel100.LicenseBeginDate, movieDetailLevel100.LicenseEndDate),
							RentalPeriod = TimeSpan.FromMinutes(rentalItem?.RentalPeriodDuration ?? default(long)),
							ContainedItem = t_movie,
							Genre = movieDetailLevel100.Genre,
							BackgroundImages = moviePosterServerUri == null ? new ImageSource[0] :
								new ImageSource[]
								{
									new ImageSource
									{
										Url = new Uri(moviePosterServerUri, movieDetailLevel100.MovieBackgroundImage)
									}
								}
						};

						// Overwritten on each pass, so the offer gets the last item's period; e.g.
						// items of 1440 and 2880 minutes give a two-day RentalPeriodDuration.
						rentalPeriodDuration = rentVod.RentalPeriod;

						rentItems.Add(rentVod);
					}

					// The offer id is the matched external id, which equals the reference id used
					// for the lookup.
					result =
						new RentOffer(new RentItemId(movieDetailLevel100.ExternalId))
						{
							// NOTE: temp workaround for wrong availability, correct availability is the 'expired' date
							Availability = new Range<DateTime>(rentedItem.StartTime, rentedItem.ExpireTime),
							Items = rentItems,
							PriceOptions = rentItemPrices,
							RentalPeriodDuration = rentalPeriodDuration
						};

					break;
				}
			}

			return result;
		}
	}
}

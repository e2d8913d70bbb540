/*
 * Turns a rented-items response into a list of rentals, one for each rented entry that carries a
 * movie reference. Convert walks the entries and hands each one to CreateMovieRental.
 * CreateMovieRental finds the matching movie by external id across its detail levels and asks
 * CreateMovieRentOffer for a priced offer built from that movie's first rental item. If no movie
 * or rental item is found, a bare offer covering the rental window is used instead. The tuple's
 * image servers and flag are passed through to the injected movie converter, which runs only when
 * the flag asks for full item details.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.Core.Range;
using Bellelin.TV.Application.Services.Renting;
using Bellelin.TV.Renting.Implementation;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.Application.Converters.VODCatalog
{
	/// <summary>
	/// Converter for <see cref="Bellelin.BTA.Model.BTAResponseGetRentedItems"/> to <see cref="Bellelin.TV.Renting.API.IRental"/>s.
	/// </summary>
	/// <remarks><see cref="Bellelin.BTA.Model.BTAResponseGetRentedItems"/> stores all details about the movie. <see cref="Bellelin.TV.Renting.API.IRentOffer"/>s should be stripped of any unnecessary details.</remarks>
	public class BTAResponseGetRentedItemsToRentOffersConverter : IConverter<Tuple<Bellelin.BTA.Model.BTAResponseGetRentedItems, Bellelin.TV.Renting.API.IImageServer, Bellelin.TV.Renting.API.IImageServer, bool>, IEnumerable<Bellelin.TV.Renting.API.IRental>>
	{
		public BTAResponseGetRentedItemsToRentOffersConverter(IConverter<Tuple<Bellelin.BTA.Model.T_Movie, Bellelin.TV.Renting.API.IImageServer, Bellelin.TV.Renting.API.IImageServer>, IIdentifiable<Bellelin.TV.Renting.API.IRentItemId>> t_MovieToIIdentifiableRentItemIdConverter)
		{
			// The injected converter is required, so a null argument fails here at construction
			// rather than during the first detailed conversion.
			BTAMovieToIIdentifiableRentItemIdConverter = t_MovieToIIdentifiableRentItemIdConverter ?? throw new ArgumentNullException(nameof(t_MovieToIIdentifiableRentItemIdConverter));
		}

		protected virtual IConverter<Tuple<Bellelin.BTA.Model.T_Movie, Bellelin.TV.Renting.API.IImageServer, Bellelin.TV.Renting.API.IImageServer>, IIdentifiable<Bellelin.TV.Renting.API.IRentItemId>> BTAMovieToIIdentifiableRentItemIdConverter { get; }

		protected virtual IEnumerable<Bellelin.TV.Renting.API.IRental> Convert(Tuple<Bellelin.BTA.Model.BTAResponseGetRentedItems, Bellelin.TV.Renting.API.IImageServer, Bellelin.TV.Renting.API.IImageServer, bool> source)
		{
			var rentals = new List<Bellelin.TV.Renting.API.IRental>();

			// A null tuple, response, Rented block or item list, or an empty list, all give an
			// empty list rather than null.
			var rentedItems = source?.Item1?.Rented?.RentedItems;
			if (rentedItems is null || !rentedItems.Any())
			{
				return rentals;
			}

			foreach (var rentedItem in rentedItems)
			{
				// Entries with neither an external nor a plain reference cannot be matched or
				// identified, so they are skipped; this keeps movieId non-null further down.
				if (rentedItem.RentedMovie?.MovieRef?.ExtRef is null && rentedItem.RentedMovie?.MovieRef?.Ref is null)
				{
					continue;
				}

				var rental = CreateMovieRental(rentedItem, source.Item1?.Movies, source.Item2, source.Item3, source.Item4);
				if (rental is object)
				{
					rentals.Add(rental);
				}
			}

			return rentals;
		}

		private Bellelin.TV.Renting.API.IRental CreateMovieRental(Bellelin.BTA.Model.T_RentedItem rentedItem, Bellelin.BTA.Model.T_MovieList movieList, Bellelin.TV.Renting.API.IImageServer posterServer, Bellelin.TV.Renting.API.IImageServer backgroundPosterServer, bool includeRentItemDetails)
		{
			// The external reference takes priority over the plain one, and the same id is used
			// both to find the movie and to key the offer.
			string movieId = rentedItem.RentedMovie?.MovieRef?.ExtRef ?? rentedItem.RentedMovie?.MovieRef?.Ref;
			var rentOffer = CreateMovieRentOffer(rentedItem, movieList?.Find(movie =>
				movie.MovieDetailLevel0?.ExternalId == movieId ||
				movie.MovieDetailLevel1?.ExternalId == movieId ||
				movie.MovieDetailLevel2?.ExternalId == movieId ||
				movie.MovieDetailLevel3?.ExternalId == movieId ||
				movie.MovieDetailLevel4?.ExternalId == movieId ||
				movie.MovieDetailLevel5?.ExternalId == movieId ||
				movie.MovieDetailLevel100?.ExternalId == movieId), posterServer, backgroundPosterServer, includeRentItemDetails);

			// Used when the movie or its rental item is missing: the offer has no price, and its
			// duration is the rental window itself, e.g. a start of 10:00 and an expiry of 12:00
			// the next day give 26 hours.
			rentOffer ??= new RentOffer(new RentItemId(movieId))
			{
				Availability = new Range<DateTime>(rentedItem.StartTime, rentedItem.ExpireTime),
				RentalPeriodDuration = rentedItem.ExpireTime - rentedItem.StartTime,
			};

			return new Rental
			{
				Availability = new Range<DateTime>(rentedItem.StartTime, rentedItem.ExpireTime),
				RentedAt = rentedItem.StartTime,
				RentOffer = rentOffer,
			};
		}

		private Bellelin.TV.Renting.API.IRentOffer CreateMovieRentOffer(Bellelin.BTA.Model.T_RentedItem rentedItem, Bellelin.BTA.Model.T_Movie movie, Bellelin.TV.Renting.API.IImageServer posterServer, Bellelin.TV.Renting.API.IImageServer backgroundPosterServer, bool includeRentItemDetails)
		{
			string movieId = rentedItem.RentedMovie?.MovieRef?.ExtRef ?? rentedItem.RentedMovie?.MovieRef?.Ref;
			if (movieId is null)
			{
				return null;
			}

			// Rental items come from the first of levels 1 to 4 or 100 that has any, and only the
			// first item is priced; the lookup above also matches on levels 0 and 5, but this step
			// does not read them.
			var rentalItems = movie?.MovieDetailLevel1?.RentalItems
				?? movie?.MovieDetailLevel2?.RentalItems
				?? movie?.MovieDetailLevel3?.RentalItems
				?? movie?.MovieDetailLevel4?.RentalItems
				?? movie?.MovieDetailLevel100?.RentalItems;
			var rentItem = rentalItems?.Items?.FirstOrDefault();
			if (rentItem is null)
			{
				return null;
			}

			// When the flag is set, the injected converter builds the full item from the movie and
			// both image servers; otherwise only the id is carried.
			IIdentifiable<Bellelin.TV.Renting.API.IRentItemId> rentItemId = includeRentItemDetails ?
				BTAMovieToIIdentifiableRentItemIdConverter.Convert(new Tuple<Bellelin.BTA.Model.T_Movie, Bellelin.TV.Renting.API.IImageServer, Bellelin.TV.Renting.API.IImageServer>(movie, posterServer, backgroundPosterServer)) :
				new Services.Renting.RentedItem(new RentItemId(movieId));

			// The duration is given in minutes, so 2880 gives 48 hours and a missing value gives
			// zero; the offer gets a single euro price.
			var rentOffer = new RentOffer(new RentItemId(movieId))
			{
				Availability = new Range<DateTime>(rentedItem.StartTime, rentedItem.ExpireTime),
				RentalPeriodDuration = TimeSpan.FromMinutes(rentItem?.RentalPeriodDuration ?? 0),
				PriceOptions = new List<Bellelin.TV.Renting.API.IPrice>
				{
					new Price { Amount = (double)rentItem?.RentalCost, Currency = new Euro() },
				},
				RentItems = rentItemId != null ? new List<IIdentifiable<Bellelin.TV.Renting.API.IRentItemId>>() { rentItemId } : null,
			};

			return rentOffer;
		}

		/// <summary>
		/// Explicit interface entry point that forwards to the protected virtual Convert, so
		/// subclasses can change the conversion.
		/// </summary>
		IEnumerable<Bellelin.TV.Renting.API.IRental> IConverter<Tuple<Bellelin.BTA.Model.BTAResponseGetRentedItems, Bellelin.TV.Renting.API.IImageServer, Bellelin.TV.Renting.API.IImageServer, bool>, IEnumerable<Bellelin.TV.Renting.API.IRental>>.Convert(Tuple<Bellelin.BTA.Model.BTAResponseGetRentedItems, Bellelin.TV.Renting.API.IImageServer, Bellelin.TV.Renting.API.IImageServer, bool> source)
		{
			return Convert(source);
		}
	}
}

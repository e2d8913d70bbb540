/*
 * Turns a rented-items response plus a server list into rentals. Convert resolves the poster base
 * URI once and makes one Rental per rented item, whose availability runs from StartTime to
 * ExpireTime. CreateRentOffer links each rented item to its movie in the same response by content
 * id and rebuilds the offer from that movie's rental items, one RentVOD and at most one price per
 * rental item. Ratings go through the injected converter.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Range;
using Bellelin.TV.Renting.API;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.Renting.Implementation
{
    public class BTAResponseGetRentedItemsToRentOffersConverter :        
        IConverter<Tuple<BTAResponseGetRentedItems, BTAResponseGetServerList>, IEnumerable<IRental>>
    {
        /// <summary>
        /// Both converters are required; a null argument throws ArgumentNullException.
        /// </summary>
        public BTAResponseGetRentedItemsToRentOffersConverter(
            IConverter<string, ParentalRating> stringToParentalRatingConverter,
            IConverter<BTAResponseGetServerList, Uri> btaResponseGetServerListToMoviePosterServerUri)
        {
            StringToParentalRatingConverter = stringToParentalRatingConverter ?? throw new ArgumentNullException(nameof(stringToParentalRatingConverter));
            BTAResponseGetServerListToMoviePosterServerUri = btaResponseGetServerListToMoviePosterServerUri ?? throw new ArgumentNullException(nameof(btaResponseGetServerListToMoviePosterServerUri));
        }

        protected virtual IConverter<string, ParentalRating> StringToParentalRatingConverter { get; }

        protected virtual IConverter<BTAResponseGetServerList, Uri> BTAResponseGetServerListToMoviePosterServerUri { get; }

        IEnumerable<IRental> IConverter<Tuple<BTAResponseGetRentedItems, BTAResponseGetServerList>, IEnumerable<IRental>>.Convert(Tuple<BTAResponseGetRentedItems, BTAResponseGetServerList> source)
        {
            List<IRental> result = null;

            var rentedItems = source?.Item1?.Rented?.RentedItems;
            // May be null; CreateRentOffer then gives empty poster and background arrays instead
            // of building a Uri.
            var moviePosterServerUri = BTAResponseGetServerListToMoviePosterServerUri.Convert(source?.Item2);

            // Null rented items give a null result; an empty collection gives an empty list.
            if (rentedItems != null)
            {
                result = new List<IRental>();
                // AddRange enumerates immediately, so each rented item's offer lookup runs here.
                result.AddRange(rentedItems.Select(x => new Rental
                {
                    Availability = new Range<DateTime>(x.StartTime, x.ExpireTime),
                    RentedAt = x.StartTime,
                    RentOffer = CreateRentOffer(source?.Item1, x, moviePosterServerUri)
                }));
            }

            return result;
        }

        /// <summary>
        /// Source must be non-null: Convert only calls this when Item1 is non-null, since
        /// rentedItems came from it.
        /// </summary>
        protected virtual IRentOffer CreateRentOffer(BTAResponseGetRentedItems source, T_RentedItem rentedItem, Uri moviePosterServerUri)
        {
            IRentOffer result = null;
            // ExtRef is preferred and Ref is used only when ExtRef is null; the id is matched
            // against each movie's ExternalId.
            var movieContentId = rentedItem?.RentedMovie?.MovieRef?.ExtRef ?? rentedItem?.RentedMovie?.MovieRef?.Ref;
            var movies = source.Movies;

            if( movieContentId == null || movies == null)
            {
                return result;
            }

            // Linear scan per rented item, so n rented items over m movies cost up to n times m
            // comparisons.
            foreach (var movie in movies)
            {
                var detailLevel100 = movie.MovieDetailLevel100;
                if (detailLevel100?.ExternalId == movieContentId)
                {
                    var rentalItems = detailLevel100.RentalItems;
                    var rentItems = new List<IRentItem>();
                    var priceOptions = new List<Price>();
                    TimeSpan? rentalPeriodDuration = null;

                    // A matching movie without rental items ends the search with a null offer,
                    // even if a later movie shares the id.
                    if (rentalItems == null)
                    {
                        break;
                    }

                    // An empty collection still produces an offer, with no items, no prices and a
                    // null rental period.
                    foreach (var rentalItem in rentalItems)
                    {
                        // Items with a null T_RentalItem add no price but still add a RentVOD, so
                        // Items can outnumber PriceOptions. PriceDetermination is never set here
                        // and stays null, equal to Undefined.
                        if (rentalItem.T_RentalItem != null)
                        {
                            priceOptions.Add(new Price
                            {
                                Amount = rentalItem.T_RentalItem.RentalCost,
                                Currency = new Euro()
                            });
                        }

                        // Rebuilt for every rental item of the movie; RentalPeriod is zero when
                        // T_RentalItem is null, and ContainedItem keeps the raw movie.
                        var rentVod = new RentVOD
                        {
                            Id = detailLevel100.ExternalId,
                            HasTrailer = !string.IsNullOrWhiteSpace(detailLevel100.PreviewUrl),
                            Title = detailLevel100.Title,
                            Actors = detailLevel100.Actors.Select(a => new Person { Name = a }),
                            Directors = detailLevel100.Directors.Select(a => new Person { Name = a }),
                            Plot = detailLevel100.LongDescription,
                            Synopsis = detailLevel100.ShortDescription,
                            Duration = TimeSpan.FromMinutes(detailLevel100.RuntimeInMinutes),
                            IsNewRelease = detailLevel100.IsNewRelease,
                            NumberOfRentals = (uint)detailLevel100.NumberOfRentals,
                            Posters = moviePosterServerUri == null ? new ImageSource[0] : new[] { new ImageSource { Url = new Uri(moviePosterServerUri, detailLevel100.Jpeg) } },
                            ParentalRating = StringToParentalRatingConverter.Convert(detailLevel100.RatingCode),
                            AudioProfiles = new[] { new AudioProfile { Language = new Language { ISOLanguage = detailLevel100.AudioLanguage } } },
                            SubtitleLanguages = new[] { new Language { ISOLanguage = detailLevel100.SubtitleLanguage } },
                            VideoProfiles = new[] { new VideoProfile { BitrateMbps = (ulong)detailLevel100.Bitrate / 1000, Quality = detailLevel100.IsHdContent ? VideoResolutionStandard.HD : VideoResolutionStandard.SD } },
                            Availability = new ComparableBoundsCheckableRange<DateTime>(detailLevel100.LicenseBeginDate, detailLevel100.LicenseEndDate),
                            RentalPeriod = TimeSpan.FromMinutes(rentalItem.T_RentalItem?.RentalPeriodDuration ?? 0),
                            ContainedItem = movie,
                            Genre = detailLevel100.Genre,
                            BackgroundImages = moviePosterServerUri == null ? new ImageSource[0] : new[] { new ImageSource { Url = new Uri(moviePosterServerUri, detailLevel100.MovieBackgroundImage) } }
                        };

                        // Overwritten on each pass, so the offer reports the last item's period:
                        // periods of 2880 then 4320 minutes give three days.
                        rentalPeriodDuration = rentVod.RentalPeriod;
                        rentItems.Add(rentVod);
                    }

                    // The offer's availability mirrors the rental's own StartTime to ExpireTime
                    // window, not the rental items' periods.
                    result = new RentOffer
                    {
                        Availability = new Range<DateTime>(rentedItem.StartTime, rentedItem.ExpireTime),
                        Items = rentItems,
                        PriceOptions = priceOptions,
                        RentalPeriodDuration = rentalPeriodDuration
                    };

                    // Stops at the first matching movie; later movies with the same id are
                    // ignored.
                    break; // for performance
                }
            }

            return result;
        }
    }
}

/*
 * Turns a detail response plus a server list into rent offers. Convert resolves the poster server
 * base URI once, then hands each movie to CreateRentOffer with the response-wide pricing, so every
 * movie gets price options built from the same Pricing entries. CreateRentOffer builds one RentVOD
 * item and one price list per movie and returns one offer per rental item, or a single open offer
 * when there are none. Parental ratings go through the local ConvertParentalRating switch.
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
    public class BTAResponseGetDetailsToRentOffersConverter :        
        IConverter<Tuple<BTAResponseGetDetail_v4_2, BTAResponseGetServerList>, IEnumerable<IRentOffer>>
    {
        /// <summary>
        /// All three converters are required; a null argument throws at construction, so the
        /// properties are never null afterwards.
        /// </summary>
        public BTAResponseGetDetailsToRentOffersConverter(
            IConverter<BTAResponseGetServerList, Uri> btaResponseGetServerListToMoviePosterServerUri,
            IConverter<T_PriceDeterminationResult, PriceDetermination> priceDeterminationConverter,
            IConverter<string, ParentalRating> stringToParentalRatingConverter)
        {
            BTAResponseGetServerListToMoviePosterServerUri = btaResponseGetServerListToMoviePosterServerUri ?? throw new ArgumentNullException(nameof(btaResponseGetServerListToMoviePosterServerUri));
            PriceDeterminationConverter = priceDeterminationConverter ?? throw new ArgumentNullException(nameof(priceDeterminationConverter));
            StringToParentalRatingConverter = stringToParentalRatingConverter ?? throw new ArgumentNullException(nameof(stringToParentalRatingConverter));
        }

        /// <summary>
        /// Virtual so a subclass can substitute its own poster server resolution.
        /// </summary>
        protected virtual IConverter<BTAResponseGetServerList, Uri> BTAResponseGetServerListToMoviePosterServerUri { get; }

        protected virtual IConverter<T_PriceDeterminationResult, PriceDetermination> PriceDeterminationConverter { get; }

        protected virtual IConverter<string, ParentalRating> StringToParentalRatingConverter { get; }

        IEnumerable<IRentOffer> IConverter<Tuple<BTAResponseGetDetail_v4_2, BTAResponseGetServerList>, IEnumerable<IRentOffer>>.Convert(Tuple<BTAResponseGetDetail_v4_2, BTAResponseGetServerList> source)
        {
            var movies = source?.Item1?.G_Titles?.Movies;
            var invoicePrices = source?.Item1?.G_Titles?.Pricing;
            // Runs even when movies turns out to be null below.
            var moviePosterServerUri = BTAResponseGetServerListToMoviePosterServerUri.Convert(source?.Item2);

            // No movie collection gives null, while movies that all lack details give an empty
            // list.
            if (movies == null)
            {
                return null;
            }

            var result = new List<IRentOffer>();

            foreach (var movie in movies)
            {
                var items = CreateRentOffer(invoicePrices, movie, moviePosterServerUri);

                // Movies without MovieDetailLevel100 return null from CreateRentOffer and are
                // skipped.
                if (items != null && items.Any())
                {
                    result.AddRange(items);
                }
            }

            return result;
        }

        protected virtual IEnumerable<IRentOffer> CreateRentOffer(T_Pricing invoicePrices, T_Movie movie, Uri moviePosterServerUri)
        {
            var detailLevel100 = movie?.MovieDetailLevel100;

            if (detailLevel100 == null)
            {
                return null;
            }

            // A single-item list shared by every offer returned for this movie.
            var rentItems = new List<IRentItem>();
            // Actors and Directors use a deferred Select, so Person objects are recreated on each
            // enumeration. A runtime of 95 minutes gives 1:35:00; a Bitrate of 4500 gives
            // BitrateMbps 4 by integer division, and anything below 1000 gives 0. Quality is HD
            // only when IsHdContent is set.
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
                Posters = new[] { new ImageSource { Url = new Uri(moviePosterServerUri, detailLevel100.Jpeg) } },
                ParentalRating = ConvertParentalRating(detailLevel100.RatingCode),
                AudioProfiles = new[] { new AudioProfile { Language = new Language { ISOLanguage = detailLevel100.AudioLanguage } } },
                SubtitleLanguages = new[] { new Language { ISOLanguage = detailLevel100.SubtitleLanguage } },
                VideoProfiles = new[] { new VideoProfile { BitrateMbps = (ulong)detailLevel100.Bitrate / 1000, Quality = detailLevel100.IsHdContent ? VideoResolutionStandard.HD : VideoResolutionStandard.SD } },
                Availability = new ComparableBoundsCheckableRange<DateTime>(detailLevel100.LicenseBeginDate, detailLevel100.LicenseEndDate),
                Genre = detailLevel100.Genre,
                BackgroundImages = new[] { new ImageSource { Url = new Uri(moviePosterServerUri, detailLevel100.MovieBackgroundImage) } }
        };

            rentItems.Add(rentVod);

            // Built once and shared by reference across all offers for this movie.
            var priceOptions = new List<Price>();

            // Pricing entries without InvoicePrice are dropped; each kept entry gets a Euro
            // currency and a converted determination.
            if (invoicePrices != null && invoicePrices.Any())
            {
                foreach (var priceOption in invoicePrices)
                {
                    if (priceOption.InvoicePrice != null)
                    {
                        priceOptions.Add(new Price
                        {
                            Amount = priceOption.InvoicePrice.ActualPrice,
                            Currency = new Euro(),
                            PriceDetermination = PriceDeterminationConverter.Convert(priceOption.InvoicePrice.PriceDeterminationResult)
                        });
                    }
                }
            }
            
            var result = new List<IRentOffer>();

            // True only for a non-null, non-empty collection; null and empty both take the else
            // branch.
            if (detailLevel100.RentalItems?.Any() == true)
            {
                foreach (var rentalItem in detailLevel100.RentalItems)
                {
                    // One offer per rental item, each with that item's rental window and duration;
                    // 2880 minutes becomes two days.
                    result.Add(new RentOffer
                    {
                        Availability = new Range<DateTime>(rentalItem.T_RentalItem.RentalPeriodStartDate, rentalItem.T_RentalItem.RentalPeriodEndDate),
                        Items = rentItems,
                        PriceOptions = priceOptions,
                        RentalPeriodDuration = TimeSpan.FromMinutes(rentalItem.T_RentalItem.RentalPeriodDuration)
                    });
                }
            }
            else
            {
                // With no rental items exactly one offer is returned, with no availability and no
                // rental duration.
                result.Add(new RentOffer
                {
                    Availability = null,
                    Items = rentItems,
                    PriceOptions = priceOptions,
                    RentalPeriodDuration = null
                });
            }

            return result;
        }

        /// <summary>
        /// Exact string match only: "12" gives Rated12, while null, "0", " 12" or any unlisted
        /// value gives RatedAll.
        /// </summary>
        protected virtual ParentalRating ConvertParentalRating(string source)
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

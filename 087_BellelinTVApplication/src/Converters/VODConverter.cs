/*
 * Converts VOD items between data and domain models. The domain direction builds a VOD from the
 * data model, wrapping actor and director names in Person objects and matching the converted
 * parental rating against the known ParentalRatings values. The data direction first looks for a
 * data model held in a container produced by ConvertDecorating. Otherwise it converts a contained
 * T_Movie through a second converter, which the public constructor takes from ConverterFactory.
 */
using System;
using System.Linq;

using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.Core.Enumeration;
using Bellelin.Core.Range;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.Converters
{
    internal class VODConverter : IConverter<IVODDataModel, DomainModel.IVOD>,
                                  IConverter<DomainModel.IVOD, IVODDataModel>
    {
        public VODConverter(IConverter<DataModel.ParentalRating, DomainModel.ParentalRating> parentalRatingToDomainModelConverter): this(parentalRatingToDomainModelConverter, ConverterFactory.VODConverter) {}

        /// <summary>
        /// Being protected, this overload lets a subclass supply its own T_Movie converter. A null
        /// converter throws ArgumentNullException naming that parameter.
        /// </summary>
        protected VODConverter(IConverter<DataModel.ParentalRating, DomainModel.ParentalRating> parentalRatingToDomainModelConverter, IConverter<T_Movie, IVODDataModel> tMovieToVodDataModelConverter)
        {
            _ParentalRatingToDomainModelConverter = parentalRatingToDomainModelConverter ?? throw new ArgumentNullException(nameof(parentalRatingToDomainModelConverter));
            _TMovieToVodDataModelConverter = tMovieToVodDataModelConverter ?? throw new ArgumentNullException(nameof(tMovieToVodDataModelConverter));
        }

        DomainModel.IVOD IConverter<IVODDataModel, DomainModel.IVOD>.Convert(IVODDataModel source)
        {
            return ConvertToDomainModel(source);
        }

        IVODDataModel IConverter<DomainModel.IVOD, IVODDataModel>.Convert(DomainModel.IVOD source)
        {
            return ConvertToDataModel(source);
        }

        #region Convert methods

        /// <summary>
        /// Both fields are set once by the constructor. The T_Movie converter is used only as the
        /// fallback in ConvertToDataModel.
        /// </summary>
        private readonly IConverter<DataModel.ParentalRating, DomainModel.ParentalRating> _ParentalRatingToDomainModelConverter;
        private readonly IConverter<T_Movie, IVODDataModel> _TMovieToVodDataModelConverter;

        /// <summary>
        /// A null data model yields null. Actors and Directors must be non-null, and
        /// NumberOfRentals must hold a value, because .Value on an empty nullable throws
        /// InvalidOperationException.
        /// </summary>
        protected DomainModel.VOD ConvertToDomainModel(IVODDataModel vod)
        {
            if (vod == null)
                return null;

            // The rating is matched to ParentalRatings.Values by its Value. A converted rating
            // whose Value matches no entry ends up as null rather than as a new object, and a null
            // converted rating also gives null.
            DomainModel.ParentalRating parentalRating = _ParentalRatingToDomainModelConverter.Convert(vod.ParentalRating);

            return new DomainModel.VOD(vod)
                   {
                       Actors = vod.Actors.Select(name => new Person { Name = name }).ToList(),
                       Directors = vod.Directors.Select(name => new Person { Name = name }).ToList(),

                       Duration = vod.Duration,
                       HasTrailer = vod.HasTrailer,
                       Id = vod.Id,

                       IsNewRelease = vod.IsNewRelease,
                       Posters = vod.PosterImageSources,

                       BackgroundImages = vod.BackgroundImages,

                       LicenseBegin = vod.LicenseBegin,
                       LicenseEnd = vod.LicenseEnd,
                       NumberOfRentals = (uint)vod.NumberOfRentals.Value,
                       ParentalRating = parentalRating == null ? null : ParentalRatings.Values.FirstOrDefault(v => v.Value == parentalRating.Value),

                       Plot = vod.Plot,

                       ReleaseYear = vod.ReleaseYear,
                       Synopsis = vod.Synopsis,
                       Title = vod.Title,
                       GroupTitle = vod.GroupTitle,
                       Genre = vod.Genre,
                       LicensePeriod = new Range<DateTime>(vod.LicenseBegin, vod.LicenseEnd)
                   };
        }

        /// <summary>
        /// A data model found directly wins. Only when none is found and a T_Movie container exists
        /// is the movie converted; if neither is found the result is null.
        /// </summary>
        protected DataModel.IVODDataModel ConvertToDataModel(DomainModel.IVOD vod)
        {
            IVODDataModel vodDataModel = vod.ConvertDecorating<DomainModel.IVOD, IContainer<IVODDataModel>>()?.ContainedItem;

            IContainer<T_Movie> tonyMovieContainer = vod.ConvertDecorating<DomainModel.IVOD, IContainer<T_Movie>>();

            if (vodDataModel == null && tonyMovieContainer != null)
            {
                vodDataModel = _TMovieToVodDataModelConverter.Convert(tonyMovieContainer.ContainedItem);
            }

            return vodDataModel;
        }

        #endregion
    }
}

/*
 * Converts VOD data models into domain VOD objects field by field, mapping the parental rating to
 * a shared ParentalRatings entry and names to Person objects. Domain VODs are converted back by
 * unwrapping a data-model container, falling back to a T_Movie container passed through a T_Movie
 * converter. The public constructor supplies that converter from ConverterFactory, and the
 * protected one lets subclasses inject their own.
 */
namespace Bellelin.TV.Application.Converters
{
   using System;
   using System.Linq;
   using DataModel;
   using BTAIntegration.Model;
   using BTAIntegration.Converters;
   using DomainModel;
   using VODCatalog.API;
   using Bellelin.Core.Conversion;
   using Bellelin.Core.Enumeration;
   using Bellelin.Core.Range;
   using Bellelin.Core.Container;
   using BTA.Model;
   using TV.Core;
   using Model = BTAIntegration.Model;

   internal class VODConverter :
      IConverter<IVODDataModel, IVOD>,
      IConverter<IVOD, IVODDataModel>,
      IConverter<DataModel.IShowCaseVOD, DomainModel.IShowCaseVOD>,
      IConverter<DomainModel.IShowCaseVOD, DataModel.IShowCaseVOD>
   {
      private readonly IConverter<DataModel.ParentalRating, DomainModel.ParentalRating> _ParentalRatingToDomainModelConverter;

      private readonly IConverter<T_Movie, IVODDataModel> _TMovieToVodDataModelConverter;

      public VODConverter(
         IConverter<DataModel.ParentalRating, DomainModel.ParentalRating> parentalRatingToDomainModelConverter)
         : this(parentalRatingToDomainModelConverter, ConverterFactory.VODConverter)
      {

      }

      protected VODConverter(
         IConverter<DataModel.ParentalRating, DomainModel.ParentalRating> parentalRatingToDomainModelConverter,
         IConverter<T_Movie, IVODDataModel> tMovieToVodDataModelConverter)
      {
            this._ParentalRatingToDomainModelConverter = parentalRatingToDomainModelConverter ?? throw new ArgumentNullException(nameof(parentalRatingToDomainModelConverter));
            this._TMovieToVodDataModelConverter = tMovieToVodDataModelConverter ?? throw new ArgumentNullException(nameof(tMovieToVodDataModelConverter));
        }

      IVOD IConverter<IVODDataModel, IVOD>.Convert(IVODDataModel source)
      {
         return ConvertToDomainModel(source);
      }

      IVODDataModel IConverter<IVOD, IVODDataModel>.Convert(IVOD source)
      {
         return ConvertToDataModel(source);
      }

      DomainModel.IShowCaseVOD IConverter<DataModel.IShowCaseVOD, DomainModel.IShowCaseVOD>.Convert(DataModel.IShowCaseVOD source)
      {
         return ConvertToDomainModel(source);
      }

      protected DomainModel.VOD ConvertToDomainModel(IVODDataModel vod)
      {
         if (vod == null)
         {
            return null;
         }

         // The converted rating is used only for its Value: the result gets the first
         // ParentalRatings.Values entry with that Value, or null if none matches or the conversion
         // returned null.
         DomainModel.ParentalRating parentalRating = this._ParentalRatingToDomainModelConverter.Convert(vod.ParentalRating);

         // Actors and Directors are lazy Select projections, so each enumeration builds new Person
         // objects that hold only the name; a null name list throws when Select is called.
         var result = new DomainModel.VOD(vod)
         {
            Actors = vod.Actors.Select(name => new Model.Person { Name = name }),
            Directors = vod.Directors.Select(name => new Model.Person { Name = name }),
            Duration = vod.Duration,
            HasTrailer = vod.HasTrailer
         };
         result.Id = vod.Id;
         result.IsNewRelease = vod.IsNewRelease;
         result.Posters = vod.PosterImageSources;
         result.BackgroundImages = vod.BackgroundImages;
         result.LicenseBegin = vod.LicenseBegin;
         result.LicenseEnd = vod.LicenseEnd;
         result.NumberOfRentals = (uint)(vod.NumberOfRentals);
         result.ParentalRating = ((parentalRating == null) ? (null) :
             (ParentalRatings.Values.FirstOrDefault(v => (v.Value == parentalRating.Value))));
         result.Plot = vod.Plot;
         result.ReleaseYear = vod.ReleaseYear;
         result.Synopsis = vod.Synopsis;
         result.Title = vod.Title;

         result.Genre = vod.Genre;
         // LicensePeriod is built from the same begin and end values copied above, so both forms
         // agree when the VOD is created.
         result.LicensePeriod = (new Range<DateTime>(vod.LicenseBegin, vod.LicenseEnd));

         return
             (result);
      }

      protected DataModel.IVODDataModel ConvertToDataModel(IVOD vod)
      {
         // Both ConvertDecorating calls run every time; the null-conditional makes a missing
         // data-model container give null instead of throwing.
         IVODDataModel result = vod.ConvertDecorating<IVOD, IContainer<IVODDataModel>>()?.ContainedItem;
         IContainer<T_Movie> tMovieContainer = vod.ConvertDecorating<IVOD, IContainer<T_Movie>>();

         // The T_Movie converter is used only when no data-model container was found and a T_Movie
         // container was; otherwise result stays as found, possibly null.
         if ((result == null) && (tMovieContainer != null))
         {
            result = _TMovieToVodDataModelConverter.Convert(tMovieContainer.ContainedItem);
         }

         return
             (result);

      }
   }
}

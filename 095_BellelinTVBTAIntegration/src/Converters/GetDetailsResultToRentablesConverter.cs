/*
 * Turns each movie variant of a movie list into an IRentable and tells the movie converter which
 * other variants are grouped with it. The grouping comes from the display list. The first display
 * item holding a movie reference to the variant's external id supplies the sibling references.
 * Their ExtRef values are passed on together with the language.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
   public class GetDetailsResultToRentablesConverter : IConverter<Tuple<T_DisplayList, string, T_MovieList>, ICollection<IRentable>>
   {
      private readonly IConverter<Tuple<T_Movie, ICollection<string>, string>, IRentable> _MovieToRentableConverter;

      public GetDetailsResultToRentablesConverter(IConverter<Tuple<T_Movie, ICollection<string>, string>, IRentable> movieToRentableConverter)
      {
         _MovieToRentableConverter = movieToRentableConverter ?? throw new ArgumentNullException(nameof(movieToRentableConverter));
      }

      public ICollection<IRentable> Convert(Tuple<T_DisplayList, string, T_MovieList> source)
      {
         if (source == null)
            return null;

         (T_DisplayList display, string language, T_MovieList movieList) = source;

         // If either the display list or the movie list is missing, the result is null rather than
         // an empty list.
         if (movieList == null || display == null)
            return null;

         List<IRentable> rentableList = new List<IRentable>();
         foreach (T_Movie variant in movieList)
         {
            // Matching uses Ref while siblings are reported by ExtRef. Only the first matching
            // display item counts.
            T_DisplayItem movieRefList = display.FirstOrDefault(item => item.Any(obj => obj is T_Movie_ref movieRef && movieRef.Ref == variant.MovieDetailLevel100.ExternalId));
            ICollection<string> siblingRatingsInIdentifiers = null;
            // Entries of a matching display item that are not movie references are skipped.
            // Siblings exclude the variant itself, so a lone variant gets an empty list, while a
            // variant found in no display item gets null.
            if (movieRefList != null)
               siblingRatingsInIdentifiers = movieRefList.OfType<T_Movie_ref>().Where(i => ((T_Movie_ref)i).Ref != variant.MovieDetailLevel100.ExternalId).Select(i => ((T_Movie_ref)i).ExtRef).ToList();

            IRentable rentable = _MovieToRentableConverter.Convert(Tuple.Create(variant, siblingRatingsInIdentifiers, language));
            // Variants the converter turns into null are dropped, so the result can be shorter
            // than the movie list.
            if (rentable != null)
               rentableList.Add(rentable);
         }

         return rentableList;
      }
   }
}

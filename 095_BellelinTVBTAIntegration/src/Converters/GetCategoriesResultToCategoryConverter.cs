/*
 * Finds the first category entry whose ExternalCategoryId equals the tuple's string and converts
 * it with the injected converter, passing along the tuple's language collection and language.
 */
using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
   public class GetCategoriesResultToCategoryConverter : IConverter<Tuple<T_Category, String, ICollection<Language>, Language>, ICategory>
   {
      private readonly IConverter<Tuple<T_VodCategoryType, ICollection<Language>, Language>, ICategory> _T_VodCategoryTypeToCategoryConverter;

      protected internal GetCategoriesResultToCategoryConverter(IConverter<Tuple<T_VodCategoryType, ICollection<Language>, Language>, ICategory> t_VodCategoryTypeToCategoryConverter)
      {
         _T_VodCategoryTypeToCategoryConverter = t_VodCategoryTypeToCategoryConverter ?? throw new ArgumentNullException(nameof(t_VodCategoryTypeToCategoryConverter)); ;

      }
      public ICategory Convert(Tuple<T_Category, String, ICollection<Language>, Language> source)
      {
         // Only a null tuple returns null here directly.
         if (source == null)
            return null;

         // String equality is ordinal and case-sensitive. When the first item is null or nothing
         // matches, c is null and is still handed to the element converter, so the result then
         // rests on how that converter treats null.
         T_VodCategoryType c = source.Item1?.FirstOrDefault(c => c.ExternalCategoryId == source.Item2);

         return _T_VodCategoryTypeToCategoryConverter.Convert(Tuple.Create<T_VodCategoryType, ICollection<Language>, Language>(c, source.Item3, source.Item4));
      }
   }
}

/*
 * Converts every category entry of the first tuple item into an ICategory through the injected
 * element converter. Each entry gets the same language collection and language from the tuple. A
 * null tuple or a null first item yields null; otherwise the list keeps the source order and
 * length.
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
   public class GetCategoriesResultToCategoriesListConverter : IConverter<Tuple<T_Category, ICollection<Language>, Language>, ICollection<ICategory>>
   {
      private readonly IConverter<Tuple<T_VodCategoryType, ICollection<Language>, Language>, ICategory> _vodCategoryConverter;

      protected internal GetCategoriesResultToCategoriesListConverter(IConverter<Tuple<T_VodCategoryType, ICollection<Language>, Language>, ICategory> vodCategoryConverter)
      {
         _vodCategoryConverter = vodCategoryConverter ?? throw new ArgumentNullException(nameof(vodCategoryConverter));
      }

      public ICollection<ICategory> Convert(Tuple<T_Category, ICollection<Language>, Language> source)
      {
         T_Category categories = source?.Item1;

         if (categories == null)
            return null;

         // Element results are added as returned, so a null from the element converter stays in
         // the list.
         return categories.Select(c => _vodCategoryConverter.Convert(Tuple.Create<T_VodCategoryType, ICollection<Language>, Language>(c, source?.Item2, source?.Item3))).ToList();
      }
   }
}

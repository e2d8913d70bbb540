/*
 * Picks one VOD category out of a BTA category result by its external id and converts it to an
 * ICategory with the injected per-category converter, passing the tuple's languages along.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using PT_TV_BTA_BM = Bellelin.BTA.Model;

namespace Bellelin.TV.BTAIntegration.Converters
{
    /// <summary>
    /// Converts a <c>GetCategoriesResult</c> to a <see cref="ICategory" /> instance.
    /// </summary>
    public class GetCategoriesResultToCategoryConverter : IConverter<Tuple<T_Category, string, ICollection<Selberio.Core.Language>, Selberio.Core.Language>, ICategory>
    {
        /// <summary>
        /// Converts the selected category, and it is also called when no category was found.
        /// </summary>
        private readonly IConverter<Tuple<T_VODCategoryType, ICollection<Selberio.Core.Language>, Selberio.Core.Language>, ICategory> _T_VODCategoryTypeToCategoryConverter;

        /// <summary>
        /// A null category converter is rejected with ArgumentNullException.
        /// </summary>
        protected internal GetCategoriesResultToCategoryConverter(
            IConverter<Tuple<T_VODCategoryType, ICollection<Selberio.Core.Language>, Selberio.Core.Language>, ICategory> t_VODCategoryTypeToCategoryConverter)
        {
            if(t_VODCategoryTypeToCategoryConverter == null)
            {
                throw new ArgumentNullException(nameof(t_VODCategoryTypeToCategoryConverter));
            }

            _T_VODCategoryTypeToCategoryConverter = t_VODCategoryTypeToCategoryConverter;
        }

        /// <summary>
        /// A null tuple gives null without calling the inner converter.
        /// </summary>
        public ICategory Convert(System.Tuple<T_Category, string, ICollection<Selberio.Core.Language>, Selberio.Core.Language> source)
        {
            if (source == null)
            {
                return null;
            }

            // Only the first category whose ExternalCategoryId equals Item2 exactly is taken, so a
            // duplicate id is ignored. If nothing matches or Item1 is null, category is null and
            // that null is still handed on, which leaves the outcome to the inner converter.
            T_VODCategoryType category = source.Item1?.FirstOrDefault(c => c.ExternalCategoryId == source.Item2);

            return _T_VODCategoryTypeToCategoryConverter.Convert(Tuple.Create(category, source.Item3, source.Item4));
        }
    }
}

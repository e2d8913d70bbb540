/*
 * Converts every VOD category in a BTA category result into an ICategory. Each element is handed,
 * together with the shared language collection and the language from the tuple, to the injected
 * per-category converter.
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
    /// Converts a <c>PT_Catalog_C.GetCategoriesResult</c> or C# BTA equivalent to a list containing <see cref="Bellelin.TV.DataModel.ICategory" /> instances.
    /// </summary>
    public class GetCategoriesResultToCategoriesListConverter : IConverter<Tuple<T_Category, ICollection<Selberio.Core.Language>, Selberio.Core.Language>, ICollection<ICategory>>
    {
        /// <summary>
        /// Performs the per-element conversion; this class only fans the list out to it.
        /// </summary>
        private readonly IConverter<Tuple<T_VODCategoryType, ICollection<Selberio.Core.Language>, Selberio.Core.Language>, ICategory> _vodCategoryConverter;

        /// <summary>
        /// A null per-category converter is rejected with ArgumentNullException.
        /// </summary>
        protected internal GetCategoriesResultToCategoriesListConverter(
            IConverter<Tuple<T_VODCategoryType, ICollection<Selberio.Core.Language>, Selberio.Core.Language>, ICategory> vodCategoryConverter)
        {
            if(vodCategoryConverter == null)
            {
                throw new ArgumentNullException(nameof(vodCategoryConverter));
            }

            _vodCategoryConverter = vodCategoryConverter;
        }

        /// <summary>
        /// A null tuple or a null category result gives null, while an empty result gives an empty
        /// list. Elements keep their order, and whatever the inner converter returns, null
        /// included, is added as it is.
        /// </summary>
        public ICollection<ICategory> Convert(Tuple<T_Category, ICollection<Selberio.Core.Language>, Selberio.Core.Language> source)
        {
            T_Category categories = source?.Item1;

            if (categories == null)
            {
                return null;
            }

            return categories
                .Select(category => _vodCategoryConverter.Convert(Tuple.Create(category, source.Item2, source.Item3)))
                .ToList();
        }

    }
}

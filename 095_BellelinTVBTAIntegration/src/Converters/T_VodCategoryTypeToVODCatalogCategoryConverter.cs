/*
 * Turns a BTA VOD category plus a display-language string into a VOD catalog Category. The result
 * collects segments from the languages of its details, a localized poster and name, converted
 * sorting options, flags and a parental rating. GetImagePath must run before the Category is
 * constructed, because it also writes the localized display name into the source category's
 * CategoryName, which the constructor then reads.
 */
using Selberio.Core;
using System;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
    using Bellelin.API.VODCatalog;
    using Bellelin.BTA.Model;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.TV.BTAIntegration.Model;
    using Bellelin.TV.VODCatalog.API;
    using System.Collections.Generic;
    using VODSortingOption = Bellelin.API.VODCatalog.VODSortingOption;
    using Server = Bellelin.TV.BTAIntegration.Model.Server;

    public class T_VodCategoryTypeToVODCatalogCategoryConverter : BaseConverter<Tuple<T_VodCategoryType, string>, ICategory>
    {
        private readonly IValueProvider<ServerType, Server> _ServerProvider;
        private readonly IConverter<T_SortingOptions, VODSortingOption> _SortingOptionConverter;

        public T_VodCategoryTypeToVODCatalogCategoryConverter(IValueProvider<ServerType, Server> serverProvider, IConverter<T_SortingOptions, VODSortingOption> sortingOptionConverter)
        {
            this._ServerProvider = serverProvider ?? throw new ArgumentNullException(nameof(serverProvider));
            this._SortingOptionConverter = sortingOptionConverter ?? throw new ArgumentNullException(nameof(sortingOptionConverter));
        }

       

        protected override ICategory Convert(Tuple<T_VodCategoryType, string> source)
        {
            if (source == null)
            {
                return null;
            }

            var (btaCategory, displayLanguage) = source;

            if (btaCategory == null)
            {
                return null;
            }

            // Blocks until the poster server is known; a null server leaves imageSources null.
            Server server = this._ServerProvider.GetValue(ServerType.PosterDefault).GetAwaiter().GetResult();
            // Gives one entry per category detail: the first known segment whose Value equals the
            // detail's LanguageType, ignoring case, or the default value when none does. No
            // details give a null list.
            List<Segment> segments = btaCategory.CategoryDetails?.Select(detail => Segments.Values.FirstOrDefault(segment => LanguageMatches(detail.LanguageType, segment.Value))).ToList();
            string imagePath = GetImagePath(btaCategory, displayLanguage);

            return new Category(
                id : btaCategory.ExternalCategoryId,
                name : btaCategory.CategoryName,
                segments: segments,
                imageSources : server?.BuildImageSources(imagePath),
                vodSortingOptions: btaCategory.SortingOptions?.Select(sortOption => new Model.VODSortingOption
                {
                   Option = this._SortingOptionConverter.Convert(sortOption.Value),
                   IsDefault = sortOption.IsDefault
                }).ToList(),
                hidden: btaCategory.IsHidden,
                leaf : btaCategory.IsLeaf)
            {
                // Compares each rating's Name with the category rating code; a missing code or no
                // match leaves the default.
                ParentalRating = ParentalRatings.Values.FirstOrDefault(rating => rating.Name.Equals(btaCategory.CategoryRating?.Code))
            };
        }

        private static bool LanguageMatches(string lang1, string lang2) => string.Compare(lang1, lang2, StringComparison.OrdinalIgnoreCase) == 0;

        private static string GetImagePath(T_VodCategoryType category, string displayLanguage)
        {
            // Picks the first detail in the display language, or any detail when the language is
            // null, and otherwise falls back to the first detail. It copies that detail's
            // DisplayName over the input's CategoryName, so the input object itself is changed.
            var detail = category.CategoryDetails?.FirstOrDefault(detail => LanguageMatches(detail.LanguageType, displayLanguage) || displayLanguage == null);
            detail = detail ?? category.CategoryDetails?.FirstOrDefault();
            if (detail != null)
            {
                category.CategoryName = detail.DisplayName;
            }

            // Poster fallback: the poster in the display language, otherwise the first poster,
            // otherwise null.
            return category.CategoryPosters?.FirstOrDefault(poster => LanguageMatches(poster.Language, displayLanguage) || displayLanguage == null)?.Name ?? category.CategoryPosters?.FirstOrDefault()?.Name;
        }
    }
}

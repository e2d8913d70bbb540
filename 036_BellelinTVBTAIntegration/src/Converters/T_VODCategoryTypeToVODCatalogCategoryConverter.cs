/*
 * Converts a backend VOD category and a display language into a catalog category with segments, a
 * localized name, poster image sources and sorting options. The poster server is fetched
 * synchronously. GetImagePath both picks the poster and rewrites the backend category's name, so
 * it must run before that name is read.
 */
using System;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.VODCatalog.API;
using Server = Bellelin.TV.BTAIntegration.Model.Server;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class T_VODCategoryTypeToVODCatalogCategoryConverter : IConverter<
          Tuple<T_VODCategoryType,string>, 
          ICategory>
    {
        private readonly IValueProvider<ServerType, Server> _ServerProvider;

        public T_VODCategoryTypeToVODCatalogCategoryConverter(IValueProvider<ServerType, Server> serverProvider)
        {
            _ServerProvider = serverProvider ?? throw new ArgumentNullException(nameof(serverProvider));
        }

        public ICategory Convert(Tuple<T_VODCategoryType,string> source)
        {
            if (source == null)
                return null;

            (var category, var displayLanguage) = source;

            if (category == null)
                return null;

            var server = _ServerProvider.GetValue(ServerType.PosterDefault).GetAwaiter().GetResult();

            // For each category detail, picks the first known segment whose value equals the
            // detail's language, ignoring case. A detail with no such segment yields a default
            // entry. The projection is deferred until the segments are enumerated.
            var segments   = category.CategoryDetails?.Select((detail) => Segments.Values.FirstOrDefault(segment => LanguageMatches(detail.LanguageType, segment.Value)));
            var image      = GetImagePath(category, displayLanguage);
            // GetImagePath has already run on the line above, so category.CategoryName here is the
            // chosen detail's display name.
            return new TV.BTAIntegration.Model.Category(
                                          category.ExternalCategoryId, 
                                          category.CategoryName, 
                                          segments, 
                                          server?.BuildImageSources(image),
                                         (category.SortingOptions?.Select(sortOption=>new VODSortingOption { Option = ConverterFactory.SortingOptionConverter.Convert(sortOption.Value), IsDefault = sortOption.IsDefault })),
                                          category.IsHidden,
                                          category.IsLeaf);
        }

        private static bool LanguageMatches(string lang1, string lang2)
        {
            return string.Compare(lang1, lang2, StringComparison.OrdinalIgnoreCase) == 0;
        }

        private static string GetImagePath(T_VODCategoryType category, string displayLanguage)
        {
            // With no display language any detail matches, so the first one is taken; otherwise
            // the matching detail is taken, or else the first.
            var detail = category.CategoryDetails?.FirstOrDefault(categoryDetail => LanguageMatches(categoryDetail.LanguageType, displayLanguage) || displayLanguage == null) ?? /*Else select first one*/category.CategoryDetails?.FirstOrDefault();
            if (detail != null)
            {
                // Writes onto the passed category object, and Convert then reads the new name from
                // it.
                category.CategoryName = detail.DisplayName;
            }

            var path = category.CategoryPosters?.FirstOrDefault(poster => LanguageMatches(poster.Language, displayLanguage) || displayLanguage == null)?.Name;
            // The poster falls back to the first poster when none matches the display language.
            return path ?? category.CategoryPosters?.FirstOrDefault()?.Name;
        }
    }
}

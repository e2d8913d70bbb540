/*
 * Turns a backend VOD category into a category data model. Its name and poster are chosen for a
 * display language, and the default poster server builds the poster image sources.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Server = Bellelin.TV.BTAIntegration.Model.Server;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class T_VODCategoryTypeToCategoryConverter : IConverter<
        Tuple<T_VODCategoryType,ICollection<Language>,Language>, 
        ICategory>
    {
        private IValueProvider<ServerType, Server> _ServerProvider;

        public T_VODCategoryTypeToCategoryConverter(IValueProvider<ServerType, Server> serverProvider)
        {
            _ServerProvider = serverProvider ?? throw new ArgumentNullException(nameof(serverProvider));
        }

        public ICategory Convert(Tuple<T_VODCategoryType,ICollection<Language>,Language> source)
        {
            var category = (ICategory) null;
            var bTACategory = source?.Item1;
            var displayLanguage = source?.Item3;

            if (bTACategory == null) return null;

            var name = (string)null;
            var imageFileName = (string)null;

            // The first detail whose language equals the display language's ISO name, ignoring
            // case, wins. With no display language the first detail wins, and if no detail
            // matches, the first detail is the fallback.
            var detail = bTACategory.CategoryDetails?.FirstOrDefault((T_VODCategoryDetail f) => (string.Compare(f.LanguageType, displayLanguage?.ISOName, StringComparison.OrdinalIgnoreCase) == 0 || displayLanguage == null))
                         ?? bTACategory.CategoryDetails?.FirstOrDefault();
            // The name comes from the chosen detail; the category's own name is used only when
            // there is no detail at all.
            if (detail == null)
                name = bTACategory.CategoryName;
            else
                name = detail.DisplayName;

            // The poster has no fallback: when a display language is given and no poster is in
            // that language, the image file name stays null.
            imageFileName = bTACategory.CategoryPosters?.FirstOrDefault((T_VODCategoryPoster p) => (string.Compare(p.Language, displayLanguage?.ISOName, StringComparison.OrdinalIgnoreCase) == 0 || displayLanguage == null))?.Name;

            // Blocks synchronously until the poster server is available.
            var server = _ServerProvider.GetValue(ServerType.PosterDefault).GetAwaiter().GetResult();

            category = new CategoryDataModel(bTACategory.ExternalCategoryId)
            {
                Name = name,
                ImageFileName = imageFileName,
                Images = server.BuildImageSources(imageFileName),
            };
            
            return category;
        }
    }
}

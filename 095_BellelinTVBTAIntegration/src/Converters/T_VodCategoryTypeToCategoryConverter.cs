/*
 * Builds a CategoryDataModel from a BTA VOD category for one display language. It picks the
 * localized name and poster and turns the poster into image sources using the default poster
 * server. Only Item1 and Item3 of the input tuple are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selberio.Core;

namespace Bellelin.TV.BTAIntegration.Converters
{
    using Bellelin.BTA.Model;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.TV.BTAIntegration.Model;
    using Bellelin.TV.DataModel;
    using Server = Bellelin.TV.BTAIntegration.Model.Server;

    public class T_VodCategoryTypeToCategoryConverter : IConverter<Tuple<T_VodCategoryType, ICollection<Language>, Language>, ICategory>
    {
        private IValueProvider<ServerType, Server> _ServerProvider;

        public T_VodCategoryTypeToCategoryConverter(IValueProvider<ServerType, Server> serverProvider)
        {
            this._ServerProvider = serverProvider ?? throw new ArgumentNullException(nameof(serverProvider));
        }

        public ICategory Convert(Tuple<T_VodCategoryType, ICollection<Language>, Language> source)
        {
            ICategory result = null;
            T_VodCategoryType category = source?.Item1;
            Language displayLanguage = source?.Item3;

            // A null tuple or a null category gives null instead of throwing.
            if (category == null)
                return null;


            string categoryName = null;
            string imagePath = null;

            // Takes the first detail whose LanguageType equals the display language's ISOName,
            // ignoring case; with no display language, the first detail is taken. Example: with
            // details [de, en], English picks en, while French matches nothing and falls through
            // to de below.
            T_VODCategoryDetail detail = category.CategoryDetails?.FirstOrDefault(f => string.Compare(f.LanguageType, displayLanguage?.ISOName, StringComparison.OrdinalIgnoreCase) == 0 || displayLanguage == null);
            if (detail == null)
            {
                detail = category.CategoryDetails?.FirstOrDefault();
            }

            // The category name comes from the chosen detail; without any detail the category's
            // own name is used.
            if (detail == null)
            {
                //if there is no detail for category then CategoryName should be used for compatibility
                categoryName = category.CategoryName;
            }
            else
            {
                categoryName = detail.DisplayName;
            }

            // Posters are matched the same way but with no fallback, so when no poster is in the
            // display language, imagePath stays null.
            imagePath = category.CategoryPosters?.FirstOrDefault(p => string.Compare(p.Language, displayLanguage?.ISOName, StringComparison.OrdinalIgnoreCase) == 0 || displayLanguage == null)?.Name;
            // Blocks the calling thread until the provider's task completes; the returned server
            // turns the poster file name into image sources.
            Server server = this._ServerProvider.GetValue(ServerType.PosterDefault).GetAwaiter().GetResult();

            result = new CategoryDataModel(category.ExternalCategoryId)
            {
                Name = categoryName,
                ImageFileName = imagePath,
                Images = server.BuildImageSources(imagePath)
            };

            return result;

        }
    }
}

/*
 * Builds VodCatalogSettings from a boot Configuration, copying each root category's id and
 * segments into new RootCategory objects and taking the free rental credit limit. Categories are
 * added in the order the source lists them.
 */
using static Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using Bellelin.Core.Conversion;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TV.TVBootIntegration.Model
{
    /// <summary>
    /// Converter that converts the TVBoot configuration to the VOD Catalog BootConfigurationSettings
    /// </summary>
    public class VodCatalogBootModelToComponentModelConverter : BaseConverter<Configuration, VodCatalogSettings>
    {
        /// <summary>
        /// Singleton
        /// </summary>
        public static readonly VodCatalogBootModelToComponentModelConverter Instance = new VodCatalogBootModelToComponentModelConverter();

        private VodCatalogBootModelToComponentModelConverter() { }

        /// <inheritdoc/>
        protected override VodCatalogSettings Convert(Configuration? source)
        {
            if (source is null)
            {
                // A null configuration gives null root-category settings and a credit limit of 0.
                return new VodCatalogSettings(null, 0);
            }

            // This is created before the VodCatalog check, so a configuration without a catalog
            // still returns a non-null RootCategoriesSettings object with nothing added to it.
            var rootCategorySettings = new VodCatalogSettings.RootCategoriesSettings(null);

            if(source.VodCatalog is not null)
            {
                foreach (var rootCategory in source.VodCatalog.RootCategories)
                {
                    rootCategorySettings.RootCategories.Add(new VodCatalogSettings.RootCategoriesSettings.RootCategory(rootCategory.Id, rootCategory.Segments));
                }
            }

            // A null FreeRentalCreditLimit becomes 0, so a missing limit and an explicit 0 look
            // the same to callers.
            return new VodCatalogSettings(rootCategorySettings, source.FreeRentalCreditLimit ?? 0);
        }
    }
}

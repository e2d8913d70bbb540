/*
 * One static tile: an external ID, sort position, default flag, display names, background poster
 * file name and the query parameters for its items.
 */
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class T_StaticTile
    {
        internal const string PropertyExternald = "ExternalID";
        internal const string PropertyListSort = "ListSort";
        internal const string PropertyIsDefault = "IsDefault";
        internal const string PropertyDisplayNames = "DisplayNames";
        internal const string PropertyBackgroundPosterFileName = "bgPosterFilename";
        internal const string PropertyItemQueryParameters = "ItemQueryParameters";

        public string ExternalId { get; set; }

        public int ListSort { get; set; }

        /// <summary>
        /// Nullable, so an unset default flag stays null rather than false.
        /// </summary>
        public bool? IsDefault { get; set; }

        public T_DisplayNames DisplayNames { get; set; }

        public string BackgroundPosterFileName { get; set; }

        public T_QueryParameters ItemQueryParameters { get; set; }
    }
}

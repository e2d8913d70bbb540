/*
 * Content display entry inside a web access group, combining identity (ExternalId, Id, Name),
 * placement (nullable GloballyFeatured and Position), linked packages, rental items, a channel
 * reference, rating data, and subtype and app type from their closed sets. Further strings hold a
 * target, its HTML form, an icon and a demo URL, with bool flags for MI access and widget use.
 * Each property has an internal name constant beside it; PropertyPackageListItem names one package
 * entry while Packages holds the whole list.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class WebAccessContentDisplay
    {
        internal const string PropertyExternalId = "ExternalID";
        internal const string PropertyGloballyFeatured = "GloballyFeatured";
        internal const string PropertyPosition = "Position";
        internal const string PropertyPackageListItem = "Package";
        internal const string PropertyRentalItems = "RentalItems";
        internal const string PropertyChannelRef = "ChannelRef";
        internal const string PropertyRatingType = "RatingType";
        internal const string PropertyRatingCode = "RatingCode";
        internal const string PropertyId = "id";
        internal const string PropertyName = "name";
        internal const string PropertyDescription = "Description";
        internal const string PropertySubType = "Subtype";
        internal const string PropertyAppType = "AppType";
        internal const string PropertyLanguageType = "LanguageType";
        internal const string PropertyAllowMIAccess = "AllowMIAccess";
        internal const string PropertyTarget = "target";
        internal const string PropertyTargetHtml = "targetHTML";
        internal const string PropertyIcon = "icon";
        internal const string PropertyWidget = "widget";
        internal const string PropertyDemoUrl = "DemoURL";

        public string ExternalId { get; set; }
        /// <summary>
        /// Null and 0 are distinct values here: null means nothing was set, while 0 is a real
        /// number.
        /// </summary>
        public int? GloballyFeatured { get; set; }
        public int? Position { get; set; }
        /// <summary>
        /// Starts null rather than empty until a list is assigned.
        /// </summary>
        public List<WebAccessPackage> Packages { get; set; }
        public WebAccessRentalItems RentalItems { get; set; }
        public T_Channel_ref ChannelRef { get; set; }
        public T_RatingType RatingType { get; set; }
        public string RatingCode { get; set; }
        public T_ID Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Null is WebAccessSubtype.Undefined; otherwise it is one of the six shared instances,
        /// compared by reference.
        /// </summary>
        public WebAccessSubtype SubType { get; set; }
        public WebAccessAppType AppType { get; set; }
        public string LanguageType { get; set; }
        public bool AllowMIAccess { get; set; }
        public string Target { get; set; }
        public string TargetHtml { get; set; }
        public string Icon { get; set; }
        public bool Widget { get; set; }
        public string DemoUrl { get; set; }
    }
}

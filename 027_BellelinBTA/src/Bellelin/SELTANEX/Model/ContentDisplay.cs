/*
 * Models one content display entry as a list of WebAccessPackage items that also carries the
 * entry's own attribute values. A WebAccessGroup holds a list of these entries, and RentalItems
 * nests a WebAccessRentalItems list under each one. The string constants supply the serialized
 * names in the DataMember attributes, so renaming a constant's value changes the name its property
 * is expected under.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.SELTANEX.Model
{
    /// <summary>
    /// Because the class inherits List&lt;WebAccessPackage&gt;, the packages are the collection
    /// contents themselves: Count, Add and indexing refer to packages, while the properties below
    /// describe the display entry.
    /// </summary>
    public class ContentDisplay : List<WebAccessPackage>
    {
        /// <summary>
        /// Element name for each package in the list; no property here uses it in a DataMember
        /// attribute.
        /// </summary>
        public const string PropertyListItem = "Package";
        public const string PropertyExternalId = "ExternalID";
        public const string PropertyGloballyFeatured = "GloballyFeatured";
        public const string PropertyPosition = "Position";
        public const string PropertyRentalItems = "RentalItems";
        public const string PropertyChannelRef = "ChannelRef";
        public const string PropertyId = "id";
        public const string PropertyName = "name";
        public const string PropertyDescription = "Description";
        public const string PropertySubType = "Subtype";
        public const string PropertyAppType = "AppType";
        public const string PropertyLanguageType = "LanguageType";
        public const string PropertyAllowMIAccess = "AllowMIAccess";
        public const string PropertyTarget = "target";
        public const string PropertyTargetHtml = "targetHTML";
        public const string PropertyIcon = "icon";
        public const string PropertyWidget = "widget";
        public const string PropertyDemoUrl = "DemoURL";
        public const string PropertyRatingType = "RatingType";
        public const string PropertyRatingCode = "RatingCode";

        //<Package ExternalID="MOVIE_API_LTE_PB_71379913623" GloballyFeatured="10">
        [DataMember(Name=PropertyExternalId)]
        public string ExternalId { get; set; }
        /// <summary>
        /// This is nullable, so an absent value (null) stays distinct from 0, whereas Id and the
        /// bool properties fall back to 0 and false.
        /// </summary>
        [DataMember(Name=PropertyGloballyFeatured)]
        public int? GloballyFeatured { get; set; }
        [DataMember(Name=PropertyPosition)]
        public int? Position { get; set; }

        //<Rental_Items>
        [DataMember(Name=PropertyRentalItems)]
        public WebAccessRentalItems RentalItems { get; set; }

        //<Channel_ref ID="10011" Name="KARATE_H"/>
        [DataMember(Name=PropertyChannelRef)]
        public T_Channel_ref ChannelRef { get; set; }

        //<ContentDisplay widget="false" targetHTML="" target="playVOD" icon="true" name="Arrow Season 1" id="3439">
        [DataMember(Name=PropertyId)]
        public int Id { get; set; }
        [DataMember(Name=PropertyName)]
        public string Name { get; set; }
        [DataMember(Name=PropertyDescription)]
        public string Description { get; set; }

        // Subtype="WWW"
        [DataMember(Name=PropertySubType)]
        public WebAccessSubType SubType { get; set; }

        // AppType="CWP"
        [DataMember(Name=PropertyAppType)]
        public string AppType { get; set; }

        // LanguageType="NL"
        [DataMember(Name=PropertyLanguageType)]
        public string LanguageType { get; set; }

        // AllowMIAccess="false"
        [DataMember(Name=PropertyAllowMIAccess)]
        public bool AllowMIAccess { get; set; }

        //<ContentDisplay widget="false" icon="false" name=".:. Magic Box - Gids .:." id="2671">
        [DataMember(Name=PropertyTarget)]
        public string Target { get; set; }
        [DataMember(Name=PropertyTargetHtml)]
        public string TargetHtml { get; set; }
        /// <summary>
        /// Icon is a string while Widget just below is a bool, although the sample XML shows both
        /// as "true" or "false". Code that tests Icon must therefore compare text, e.g. Icon ==
        /// "true".
        /// </summary>
        [DataMember(Name=PropertyIcon)]
        public string Icon { get; set; }
        [DataMember(Name=PropertyWidget)]
        public bool Widget { get; set; }

        //<ContentDisplay widget="false" targetHTML="" DemoURL="" target="playVOD" icon="false" name="AnyClip Season 1" id="3624">
        [DataMember(Name=PropertyDemoUrl)]
        public string DemoUrl { get; set; }

        //<ContentDisplay widget="true" targetHTML="Allow_Adult_Content_NL.html" RatingType="UKParental" RatingCode="18" target="Parental_Control" icon="false" name="Adult Content" id="1577490">
        [DataMember(Name=PropertyRatingType)]
        public T_RatingType RatingType { get; set; }
        /// <summary>
        /// RatingType uses the T_RatingType class while RatingCode stays text, so a code such as
        /// "18" from the sample is compared as a string, not as a number.
        /// </summary>
        [DataMember(Name=PropertyRatingCode)]
        public string RatingCode { get; set; }
    }
}

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// A list of packages that also carries display properties of its own. Any serializer that
    /// treats it as a collection may ignore these extra properties.
    /// </summary>
    public class ContentDisplay : List<WebAccessPackage>
    {
        /// <summary>
        /// These constants are the element names used by the DataMember attributes below. Some are
        /// lower case, such as "id", "name", "target" and "icon", and must be kept exactly as
        /// written.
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


        #region Properties
        /// <summary>
        /// Gets or sets the external identifier.
        /// </summary>
        /// <value>
        /// The external identifier.
        /// </value>
        [DataMember(Name = PropertyExternalId)]
        public string ExternalId { get; set; }


        /// <summary>
        /// Gets or sets the globally featured.
        /// </summary>
        /// <value>
        /// The globally featured.
        /// </value>
        [DataMember(Name = PropertyGloballyFeatured)]
        public int? GloballyFeatured { get; set; }

        /// <summary>
        /// Gets or sets the position.
        /// </summary>
        /// <value>
        /// The position.
        /// </value>
        [DataMember(Name = PropertyPosition)]
        public int? Position { get; set; }

        /// <summary>
        /// Gets or sets the rental items.
        /// </summary>
        /// <value>
        /// The rental items.
        /// </value>
        [DataMember(Name = PropertyRentalItems)]
        public WebAccessRentalItems RentalItems { get; set; }

        /// <summary>
        /// Gets or sets the channel reference.
        /// </summary>
        /// <value>
        /// The channel reference.
        /// </value>

        [DataMember(Name = PropertyChannelRef)]
        public T_Channel_ref ChannelRef { get; set; }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        [DataMember(Name = PropertyId)]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [DataMember(Name = PropertyName)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [DataMember(Name = PropertyDescription)]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the type of the sub.
        /// </summary>
        /// <value>
        /// The type of the sub.
        /// </value>
        [DataMember(Name = PropertySubType)]
        public WebAccessSubType SubType { get; set; }

        /// <summary>
        /// Gets or sets the application type.
        /// </summary>
        /// <value>
        /// The application type.
        /// </value>
        [DataMember(Name = PropertyAppType)]
        public string AppType { get; set; }

        /// <summary>
        /// Gets or sets the type of the language.
        /// </summary>
        /// <value>
        /// The type of the language.
        /// </value>
        [DataMember(Name = PropertyLanguageType)]
        public string LanguageType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [allow mi access].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [allow mi access]; otherwise, <c>false</c>.
        /// </value>
        [DataMember(Name = PropertyAllowMIAccess)]
        public bool AllowMIAccess { get; set; }

        /// <summary>
        /// Gets or sets the target.
        /// </summary>
        /// <value>
        /// The target.
        /// </value>
        [DataMember(Name = PropertyTarget)]
        public string Target { get; set; }

        /// <summary>
        /// Gets or sets the target HTML.
        /// </summary>
        /// <value>
        /// The target HTML.
        /// </value>
        [DataMember(Name = PropertyTargetHtml)]
        public string TargetHtml { get; set; }

        /// <summary>
        /// Gets or sets the icon.
        /// </summary>
        /// <value>
        /// The icon.
        /// </value>
        [DataMember(Name = PropertyIcon)]
        public string Icon { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ContentDisplay"/> is widget.
        /// </summary>
        /// <value>
        ///   <c>true</c> if widget; otherwise, <c>false</c>.
        /// </value>
        [DataMember(Name = PropertyWidget)]
        public bool Widget { get; set; }

        /// <summary>
        /// Gets or sets the demo URL.
        /// </summary>
        /// <value>
        /// The demo URL.
        /// </value>
        [DataMember(Name = PropertyDemoUrl)]
        public string DemoUrl { get; set; }

        /// <summary>
        /// Gets or sets the type of the rating.
        /// </summary>
        /// <value>
        /// The type of the rating.
        /// </value>
        [DataMember(Name = PropertyRatingType)]
        public T_RatingType RatingType { get; set; }

        /// <summary>
        /// Gets or sets the rating code.
        /// </summary>
        /// <value>
        /// The rating code.
        /// </value>
        [DataMember(Name = PropertyRatingCode)]
        public string RatingCode { get; set; }
        #endregion
    }
}

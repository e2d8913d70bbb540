using System;
using System.Xml.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents a HTTP asset URL.
    /// </summary>
    public class T_HTTPAssetURL
    {
        /// <summary>
        /// XML element names for the properties of this type; no serializer is shown in this class.
        /// </summary>
        internal const string PropertyUrl = "URL";
        internal const string PropertyLicenseAcquisitionInfo = "LicenseAcquisitionInfo";
        internal const string PropertyTokenType = "TokenType";
        /// <summary>
        /// TokenExpiry is a non-nullable DateTime, so an absent value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        internal const string PropertyTokenExpiry = "TokenExpiry";

        /// <summary>
        /// Gets or sets the url.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Gets or sets the license acquisition information.
        /// </summary>
        public T_LicenseAcquisitionInfo LicenseAcquisitionInfo { get; set; }

        /// <summary>
        /// Gets or sets the token type.
        /// </summary>
        public string TokenType { get; set; }
                                
        /// <summary>
        /// Gets or sets the token expiry date.
        /// </summary>
        public DateTime TokenExpiry { get; set; }
    }
}

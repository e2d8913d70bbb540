/*
 * HTTP asset URL record with license acquisition details, token type and token expiry. It is
 * marked for both DataMember and XmlSerializer, using the same element names for each.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Bellelin.BTA.Model
{
    [XmlRoot (ElementName="T_HTTPAssetURL")]
	public class T_HTTPAssetURL
	{
		/// <summary>
		/// XmlSerializer needs a public parameterless constructor, and this supplies one.
		/// </summary>
		public T_HTTPAssetURL() {}

		public const string PropertyURL = "URL";
		public const string PropertyLicenseAcquisitionInfo = "LicenseAcquisitionInfo";
		public const string PropertyTokenType = "TokenType";
		public const string PropertyTokenExpiry = "TokenExpiry";

		[DataMember(Name = PropertyURL)]
        [XmlElement(ElementName = PropertyURL)]
        public string URL
		{
			get;
			set;
		}

		[DataMember(Name = PropertyLicenseAcquisitionInfo)]
        [XmlElement(ElementName = PropertyLicenseAcquisitionInfo)]
        public T_LicenseAcquisitionInfo LicenseAcquisitionInfo
		{
			get;
			set;
		}

		[DataMember(Name = PropertyTokenType)]
        [XmlElement(ElementName = PropertyTokenType)]        
        public string TokenType
		{
			get;
			set;
		}

		/// <summary>
		/// The expiry is kept as a string, and nothing here parses it.
		/// </summary>
		[DataMember(Name = PropertyTokenExpiry)]
        [XmlElement(ElementName = PropertyTokenExpiry)]        
        public string TokenExpiry
		{
			get;
			set;
		}
	}
}

/*
 * One license acquisition entry: a DRM protocol and its license acquisition URL, with an explicit
 * parameterless constructor for serializers.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Bellelin.BTA.Model
{
    [XmlRoot(ElementName = "T_LA")]
	public class T_LA
	{
		public T_LA() {}

		public const string PropertyDRMProtocol = "DRMProtocol";
		public const string PropertyLAURL = "LAURL";

		[DataMember(Name = PropertyDRMProtocol)]
		public DRMProtocol DRMProtocol
		{
			get;
			set;
		}

		[DataMember(Name = PropertyLAURL)]
		public string LAURL
		{
			get;
			set;
		}
	}
}

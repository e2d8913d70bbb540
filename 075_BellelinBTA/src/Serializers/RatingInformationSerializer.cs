/*
 * Converts T_RatingInformation objects to and from XML. Reading is handed to the shared parser,
 * and writing emits a Rating element with the code and type as child elements. The static Instance
 * is the single object callers use.
 */
namespace Bellelin.BTA.Serializers
{
	using Bellelin.BTA.Model;
	using Bellelin.BTA.Parsers;
	using Bellelin.Core.Serialization;

	using System.Xml.Linq;

	#region using

	#endregion

	////////////////////////////////////////////////////////////////////////////////
	///
	/// \class RatingInformationSerializer
	///
	/// Serializer class for RatingInformation class
	///
	////////////////////////////////////////////////////////////////////////////////
	/// 
	class RatingInformationSerializer : BaseSerializer<T_RatingInformation, XElement>
	{
		private readonly IParser<XElement, T_RatingInformation> _RatingInformationParser = ParserFactory.RatingInformationParser;

		private RatingInformationSerializer() { }

		protected override T_RatingInformation Deserialize(XElement serialized)
		{
			return _RatingInformationParser.Parse(serialized);
		}

		protected override XElement Serialize(T_RatingInformation instance)
		{
			XElement element = null;

			if (instance != null)
			{
				// The element is named Rating rather than after the type. RatingType is written
				// through its Value property, while RatingCode is written as it stands.
				element = new XElement("Rating",
					new XElement("RatingCode", instance.RatingCode),
					new XElement("RatingType", instance.RatingType.Value));
			}

			return element;
		}

		public static readonly RatingInformationSerializer Instance = new RatingInformationSerializer();
	}
}

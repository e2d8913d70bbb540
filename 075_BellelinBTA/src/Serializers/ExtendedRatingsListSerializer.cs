/*
 * Converts an ExtendedRatingsList to and from XElement. It parses through ParserFactory and writes
 * by handing each rating to the shared RatingInformationSerializer. A null list serializes to null
 * rather than to an empty element.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA;
using Bellelin.BTA.Model;
using Bellelin.Core.Serialization;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Serializers
{
    internal class ExtendedRatingsListSerializer : BaseSerializer<ExtendedRatingsList, XElement>
    {
        public static readonly ExtendedRatingsListSerializer Instance = new ExtendedRatingsListSerializer();

        private readonly IParser<XElement, ExtendedRatingsList> _ExtendedRatingsListParser = ParserFactory.ExtendedRatingsListParser;
        private readonly ISerializer<T_RatingInformation, XElement> _RatingInformationSerializer = RatingInformationSerializer.Instance;

        private ExtendedRatingsListSerializer()
        {
        }

        protected override ExtendedRatingsList Deserialize(XElement serialized)
        {
            return _ExtendedRatingsListParser.Parse(serialized);
        }

        protected override XElement Serialize(ExtendedRatingsList instance)
        {
            XElement result = null;

            if (instance != null)
            {
                // Each rating is serialized on its own and renamed to Rating, so three ratings
                // give three Rating children. ToList runs the projection at once, and an empty
                // list yields an element with no children.
                result = new XElement("ExtendedRatingsList",
                    instance.Select(i => _RatingInformationSerializer.Serialize(i).UpdateName("Rating")).ToList());
            }
            
            return result;
        }
    }
}

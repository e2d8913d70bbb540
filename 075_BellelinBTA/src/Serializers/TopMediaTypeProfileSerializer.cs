/*
 * Writes a media type profile as a T_TOP_MediaTypeProfile element that carries only an ExternalID
 * attribute, and reads one back through the factory's parser. Other serializers here rename its
 * output, to MTP or MediaTypeProfile.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Serializers
{
    internal class TopMediaTypeProfileSerializer : BaseSerializer<T_TOP_MediaTypeProfile, XElement>
    {
        public static readonly TopMediaTypeProfileSerializer Instance = new TopMediaTypeProfileSerializer();

        private readonly IParser<XElement, T_TOP_MediaTypeProfile> _TopMediaDTypeProfileParser = ParserFactory.TopMediaTypeProfileParser;

        private TopMediaTypeProfileSerializer() { }

        protected override T_TOP_MediaTypeProfile Deserialize(XElement serialized) => _TopMediaDTypeProfileParser.Parse(serialized);

        protected override XElement Serialize(T_TOP_MediaTypeProfile instance)
        {
            XElement element = null;

            if (instance != null)
            {
                element = new XElement("T_TOP_MediaTypeProfile",
                    new XAttribute("ExternalID", instance.ExternalId.Value));
            }

            return element;
        }
    }
}

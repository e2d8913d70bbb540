/*
 * Serializes a media type profile list as a T_TOP_MediaTypeProfilesList element with one
 * MediaTypeProfile child per item, using the shared single-profile serializer. Deserialization
 * uses the factory's list parser. The distribution profile serializer renames the result again, to
 * MediaTypeProfiles.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.Serialization;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Serializers
{
    internal class TopMediaTypeProfilesListSerializer : BaseSerializer<T_TOP_MediaTypeProfilesList, XElement>
    {
        public static readonly TopMediaTypeProfilesListSerializer Instance = new TopMediaTypeProfilesListSerializer();

        private readonly IParser<XElement, T_TOP_MediaTypeProfilesList> _TopMediaTypeProfilesListParser = ParserFactory.TopMediaTypeProfilesListParser;
        private readonly ISerializer<T_TOP_MediaTypeProfile, XElement> _TopMediaTypeProfileSerializer = TopMediaTypeProfileSerializer.Instance;

        private TopMediaTypeProfilesListSerializer() { }

        protected override T_TOP_MediaTypeProfilesList Deserialize(XElement serialized) => _TopMediaTypeProfilesListParser.Parse(serialized);

        protected override XElement Serialize(T_TOP_MediaTypeProfilesList instance)
        {
            XElement element = null;

            // A null list returns null. When a parent XElement receives that null as content it
            // adds nothing, so a missing list disappears from the output instead of becoming an
            // empty element.
            if (instance != null)
            {
                element = new XElement("T_TOP_MediaTypeProfilesList",
                    instance.Select(i => _TopMediaTypeProfileSerializer.Serialize(i).UpdateName("MediaTypeProfile")).ToList());
            }

            return element;
        }
    }
}

/*
 * Maps a T_TOP_MediaDistributionProfile2 to XML: its media type profiles go under
 * MediaTypeProfiles, with an active flag and an ExternalID attribute. XML is mapped back through
 * the factory's parser. The shared list serializer means each profile inside is written by
 * TopMediaTypeProfileSerializer.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Serializers
{
    internal class TopMediaDistributionProfile2Serializer : BaseSerializer<T_TOP_MediaDistributionProfile2, XElement>
    {
        public static readonly TopMediaDistributionProfile2Serializer Instance = new TopMediaDistributionProfile2Serializer();

        private readonly IParser<XElement, T_TOP_MediaDistributionProfile2> _TopMediaDistributionProfile2Parser = ParserFactory.TopMediaDistributionProfile2Parser;
        private readonly ISerializer<T_TOP_MediaTypeProfilesList, XElement> _TopMediaTypeProfilesListSerializer = TopMediaTypeProfilesListSerializer.Instance;

        private TopMediaDistributionProfile2Serializer() { }

        protected override T_TOP_MediaDistributionProfile2 Deserialize(XElement serialized) => _TopMediaDistributionProfile2Parser.Parse(serialized);

        protected override XElement Serialize(T_TOP_MediaDistributionProfile2 instance)
        {
            XElement element = null;

            if (instance != null)
            {
                element = new XElement("T_TOP_MediaDistributionProfile2",
                    _TopMediaTypeProfilesListSerializer.Serialize(instance.MediaTypeProfiles).UpdateName("MediaTypeProfiles"),
                    new XElement("active", instance.IsActive),
                    new XAttribute("ExternalID", instance.ExternalId));
            }

            return element;
        }
    }
}

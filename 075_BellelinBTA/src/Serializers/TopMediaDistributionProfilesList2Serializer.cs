/*
 * Writes a distribution profile list as a T_TOP_MediaDistributionProfilesList2 element with one
 * MediaDistributionProfile child per item, in order. Each child comes from
 * TopMediaDistributionProfile2Serializer. Reading back goes through the list parser from
 * ParserFactory, and the private constructor leaves only the static Instance.
 */
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.Serialization;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Serializers
{
    internal class TopMediaDistributionProfilesList2Serializer : BaseSerializer<T_TOP_MediaDistributionProfilesList2, XElement>
    {
        public static readonly TopMediaDistributionProfilesList2Serializer Instance = new TopMediaDistributionProfilesList2Serializer();

        private readonly IParser<XElement, T_TOP_MediaDistributionProfilesList2> _TopMediaDistributionProfilesList2Parser = ParserFactory.TopMediaDistributionProfilesList2Parser;
        private readonly ISerializer<T_TOP_MediaDistributionProfile2, XElement> _TopMediaDistributionProfile2Serializer = TopMediaDistributionProfile2Serializer.Instance;

        private TopMediaDistributionProfilesList2Serializer() { }

        protected override T_TOP_MediaDistributionProfilesList2 Deserialize(XElement serialized) => _TopMediaDistributionProfilesList2Parser.Parse(serialized);

        protected override XElement Serialize(T_TOP_MediaDistributionProfilesList2 instance)
        {
            XElement element = null;

            if (instance != null)
            {
                element = new XElement("T_TOP_MediaDistributionProfilesList2",
                    instance.Select(i => _TopMediaDistributionProfile2Serializer.Serialize(i).UpdateName("MediaDistributionProfile")).ToList());
            }

            return element;
        }
    }
}

/*
 * Converts the web-based device info between model and XElement. Parsing goes through
 * ParserFactory, and writing emits a G_XWebBasedInfoSequence element that holds only
 * UserAgentString.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Serialization;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Serializers
{
    internal class XWebBasedInfoSequenceSerializer : BaseSerializer<G_XWebBasedInfoSequence, XElement>
    {
        public static readonly ISerializer<G_XWebBasedInfoSequence, XElement> Instance = new XWebBasedInfoSequenceSerializer();

        private readonly IParser<XElement, G_XWebBasedInfoSequence> _XWebBasedInfoSequenceParser = ParserFactory.XWebBasedInfoSequenceParser;


        private XWebBasedInfoSequenceSerializer()
        {
        }

        protected override G_XWebBasedInfoSequence Deserialize(XElement serialized)
        {
            return _XWebBasedInfoSequenceParser.Parse(serialized);
        }

        protected override XElement Serialize(G_XWebBasedInfoSequence instance)
        {
            if (instance == null)
                return null;

            // XDeviceInfoSerializer renames this element to X-DeviceInfo when it uses it. A null
            // instance returns null instead.
            return new XElement("G_XWebBasedInfoSequence",
                new XElement("UserAgentString", instance.UserAgent));
        }
    }
}

/*
 * Writes a Resource as an empty Resource element that carries its name, amount and unit as
 * attributes. Parsing is left to the resource parser from ParserFactory.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.Serialization;

namespace Bellelin.BTA.Serializers
{
    internal class ResourceSerializer : BaseSerializer<Resource, XElement>
    {
        public static readonly ISerializer<Resource, XElement> Instance = new ResourceSerializer();

        private readonly IParser<XElement, Resource> _ResourceParser = ParserFactory.ResourceParser;

        private ResourceSerializer()
        {
        }

        protected override Resource Deserialize(XElement serialized)
        {
            return _ResourceParser.Parse(serialized);
        }

        protected override XElement Serialize(Resource instance)
        {
            if (instance == null)
                return null;

            // XAttribute throws ArgumentNullException for a null value, so all three values must
            // be present. The output has the shape <Resource name="…" amount="…" unit="…" />.
            return new XElement("Resource", new object[]
            {
                new XAttribute("name", instance.Name.Value),
                new XAttribute("amount", instance.Amount),
                new XAttribute("unit", instance.UnitName.Value)
            });
        }
    }
}

/*
 * Converts AllowedSize objects to an AllowedSize XML element and back, handing the XML-to-object
 * direction to the parser taken from ParserFactory.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.Serialization;

namespace Bellelin.BTA.Serializers
{
    internal class AllowedSizeSerializer : BaseSerializer<AllowedSize, XElement>
    {
        public static readonly ISerializer<AllowedSize, XElement> Instance = new AllowedSizeSerializer();

        private readonly IParser<XElement, AllowedSize> _AllowedSizeParser = ParserFactory.AllowedSizeParser;

        private AllowedSizeSerializer() { }

        protected override AllowedSize Deserialize(XElement serialized)
        {
            return _AllowedSizeParser.Parse(serialized);
        }

        protected override XElement Serialize(AllowedSize instance)
        {
            if (instance == null)
            {
                return null;
            }
            // Name and URI are always written as attributes. Height and Width appear only when
            // they have a value, because the null passed otherwise is ignored by the XElement
            // constructor. For example, Height 480 with no Width gives only the Name, Height and
            // URI attributes.
            return new XElement("AllowedSize",
                new XAttribute("Name", instance.Name),
                instance.Height.HasValue ? new XAttribute("Height", instance.Height.Value) : null,
                instance.Width.HasValue ? new XAttribute("Width", instance.Width.Value) : null,
                new XAttribute("URI", instance.URI)
            );
        }
    }
}

/*
 * Builds a StreamResource from an element's type and url attributes; null input gives null. Child
 * elements have no effect, and attributes with other names are passed over without any report.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.Core.Lib.IO;
using Bellelin.TV.BOOT.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    public class StreamResourceParser : ParserBase, IParser<XElement, StreamResource>
    {
        public const string ATTRIBUTE_NAME_TYPE = "type";
        public const string ATTRIBUTE_NAME_URL = "url";

        protected virtual StreamResource Parse(XElement input)
        {
            StreamResource streamResource = null;

            if (input != null)
            {
                streamResource = new StreamResource();

                foreach (XElement element in input.Elements())
                {
                    var elementName = element.Name.ToString();

                    switch (elementName)
                    {
                    }
                }

                foreach (XAttribute attribute in input.Attributes())
                {
                    var attributeName = attribute.Name.ToString();

                    switch (attributeName)
                    {
                        case ATTRIBUTE_NAME_TYPE:
                            // The type text is looked up among StreamResourceTypes.Values by its
                            // Value; text that matches none leaves FirstOrDefault's default in
                            // Type.
                            streamResource.Type =
                                StreamResourceTypes.Values.FirstOrDefault(
                                    s => s.Value == attribute.Value);
                            break;

                        case ATTRIBUTE_NAME_URL:
                            // System.Uri's constructor throws UriFormatException for text that
                            // isn't a valid absolute URI, which ends the whole parse.
                            streamResource.Url = new System.Uri(attribute.Value);
                            break;
                    }
                }
            }

            return streamResource;
        }

        StreamResource IParser<XElement, StreamResource>.Parse(XElement input)
        {
            return Parse(input);
        }
    }
}

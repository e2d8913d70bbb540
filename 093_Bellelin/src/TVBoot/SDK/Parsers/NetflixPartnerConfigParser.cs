/*
 * Reads a NetflixConfiguration from an XML element by copying the text of its PartnerId child into
 * PartnerId. A null element yields null.
 */
namespace Bellelin.TVBoot.SDK.Parsers
{
    using System.Xml.Linq;
    using Bellelin.TV.BOOT.SDK.Model;

    class NetflixPartnerConfigParser : ParserBase<XElement, NetflixConfiguration>
    {
        protected override NetflixConfiguration Parse(XElement input)
        {
            NetflixConfiguration result = null;
            if (input != null)
            {
                result = new NetflixConfiguration();
                foreach (var childElement in input.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        case "PartnerId":
                            // Each PartnerId child overwrites the value, so with several the last
                            // one wins; with none, PartnerId keeps its default.
                            result.PartnerId = childElement.Value;
                            break;
                    }
                }

                foreach (var attribute in input.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                    }
                }
            }

            return result;
        }
    }
}

/*
 * Reads a NetflixConfiguration from an XML element, taking PartnerId from a direct child's text; a
 * null element yields null and other children are ignored.
 */
using System.Xml.Linq;
using Bellelin.TV.BOOT.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    public class NetflixPartnerConfigParser : ParserBase, IParser<XElement, NetflixConfiguration>
    {
        protected virtual NetflixConfiguration Parse(XElement input)
        {
            NetflixConfiguration result = null;

            if (input != null)
            {
                result = new NetflixConfiguration();

                foreach (var element in input.Elements())
                {
                    var name = element.Name.ToString();

                    switch (name)
                    {
                        // If PartnerId appears twice, the later element's text overwrites the
                        // earlier; if it is absent, PartnerId keeps whatever value a new
                        // NetflixConfiguration starts with.
                        case "PartnerId":
                            result.PartnerId = element.Value;
                            break;
                        default:
                            break;
                    }
                }

                foreach (var attribute in input.Attributes())
                {
                    var name = attribute.Name.ToString();
                }
            }

            return result;
        }

        NetflixConfiguration IParser<XElement, NetflixConfiguration>.Parse(XElement input) => Parse(input);
    }
}

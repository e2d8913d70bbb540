/*
 * Reads the response to a set-on-top-favourites request from an XML element, taking only the
 * onTopFavouritesID attribute; child elements carry nothing it reads. A null element yields null.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class SetOnTopFavouritesResponseParser : ParserBase<XElement, T_SetOnTopFavouritesResponse>
    {
        protected override T_SetOnTopFavouritesResponse Parse(XElement element)
        {
            T_SetOnTopFavouritesResponse result = null;

            if (element != null)
            {
                result = new T_SetOnTopFavouritesResponse();

                foreach (XElement e in element.Elements())
                {
                    string elementName = e.Name.ToString();

                    switch (elementName)
                    {
                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();

                    switch (attributeName)
                    {
                        // The match is case-sensitive, and a missing attribute leaves
                        // OnTopFavouritesId unassigned; the raw text goes to the T_ID constructor
                        // unchanged.
                        case "onTopFavouritesID":
                            result.OnTopFavouritesId = new T_ID(attribute.Value);
                            break;
                    }
                }
            }

            return result;
        }
    }
}

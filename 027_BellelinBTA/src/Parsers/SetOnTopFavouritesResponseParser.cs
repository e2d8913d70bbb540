/*
 * Builds a T_SetOnTopFavouritesResponse from an element, reading only its onTopFavouritesID
 * attribute and nothing from its child elements.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class SetOnTopFavouritesResponseParser : BTAParserBase, IParser<XElement, T_SetOnTopFavouritesResponse>
    {
        public T_SetOnTopFavouritesResponse Parse(XElement element)
        {
            T_SetOnTopFavouritesResponse response = null;
            if (element != null)
            {
                response = new T_SetOnTopFavouritesResponse();
                foreach (var e in element.Elements())
                {
                    var name = e.Name.ToString();
                }
                foreach (var attr in element.Attributes())
                {
                    var name = attr.Name.ToString();
                    switch (name)
                    {
                        case "onTopFavouritesID":
                            // Attribute names are case-sensitive, so onTopFavouritesId would be
                            // skipped. A present but non-integer value throws FormatException,
                            // while an absent attribute leaves the property at its default.
                            response.OnTopFavouritesId = int.Parse(attr.Value);
                            break;
                    }
                }
            }
            return response;
        }
    }
}

/*
 * Reads one search hit into a SearchInfo, turning Item_Id and Item_CompetitionId into integers and
 * keeping Item_Name as text. A null element gives null, and other children and all attributes are
 * ignored.
 */
using System;
using System.Xml.Linq;

using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    public class SearchInfoParser : BaseParser, IParser<XElement, SearchInfo>
    {

        public SearchInfo Parse(XElement input)
        {
              SearchInfo result = null;

             if (input != null)
            {
                result = new SearchInfo();

               foreach (var elem in input.Elements())
                {
                    switch (elem.Name.LocalName)
                    {
                        // Names are matched exactly, underscore included, so ItemId without the
                        // underscore falls to default and leaves the property unset.
                        case "Item_Id":
                            result.ItemId = Int32.Parse(elem.Value);
                            break;
                        case "Item_Name":
                            result.ItemName = elem.Value;
                            break;
                        // Int32.Parse throws on empty text, so a hit with an empty
                        // Item_CompetitionId element fails the whole parse.
                        case "Item_CompetitionId":
                            result.ItemCompetitionId = Int32.Parse(elem.Value);
                            break;

                        default:
                            // Continue
                            break;
                    }
                }

                foreach (var attr in input.Attributes())
                {
                    switch (attr.Name.LocalName)
                    {
                        default:
                            // Continue
                            break;
                    }
                }
            }

            return result;

        }
    }
}

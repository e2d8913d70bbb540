/*
 * Reads request-limit figures from fixed child elements of the given element: four are parsed as
 * integers and the two id lists are kept as raw strings. Attributes do not affect the result, and
 * null input returns null.
 */
using System.Xml.Linq;
using Bellelin.SELTANEX.Model;

namespace Bellelin.SELTANEX.Parsers
{
    public class T_SELTANEXRequestLimitParser : SELTANEXParserBase, IParser<XElement,T_SELTANEXRequestLimit>
    {
        #region Public Methods
        public T_SELTANEXRequestLimit Parse(XElement element)
        {
            T_SELTANEXRequestLimit stuff = null;

            if (element != null)
            {
                stuff = new T_SELTANEXRequestLimit();

                foreach (var node in element.Elements())
                {
                    switch (node.Name.ToString())
                    {
                        case "fc_HowMany":
                            // int.Parse throws on empty, non-numeric or out-of-range text, so one
                            // bad figure stops the whole parse; absent elements leave their
                            // properties at default.
                            stuff.HowMany = int.Parse(node.Value);
                            break;

                        case "fc_Limit":
                            stuff.Limit = int.Parse(node.Value);
                            break;

                        case "fc_ExternalIDs":
                            stuff.ExternalIds = node.Value;
                            break;

                        case "fc_ProgIDs":
                            stuff.ProgIds = node.Value;
                            break;

                        case "fc_AiringsCount":
                            stuff.AiringsCount = int.Parse(node.Value);
                            break;

                        // The hyphen is part of the element name, which XML allows, and the value
                        // is read as a single integer.
                        case "fc_EndDate-fc_StartDate":
                            stuff.EndDateStartDate = int.Parse(node.Value);
                            break;
                    }
                }

                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                    }
                }
            }

            return stuff;
        }
        #endregion
    }
}

/*
 * Builds a WebAccessRentalItems from an element: each direct "RentalItem" child is parsed by the
 * injected item parser, and a "RentalType" child element is resolved by name against
 * RentalType.Values. Attributes are ignored and a null element yields null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class WebAccessRentalItemsParser : BTAParserBase, IParser<XElement, WebAccessRentalItems>
    {
        #region Fields

        private IParser<XElement, WebAccessRentalItem> _WebAccessRentalItemParser;

        #endregion


        #region Constructors

        public WebAccessRentalItemsParser(IParser<XElement, WebAccessRentalItem> webAccessRentalItemParser)
        {
            // The item parser is required; a null argument throws, so Parse can use the field
            // without checks.
            _WebAccessRentalItemParser = webAccessRentalItemParser ?? throw new ArgumentNullException("webAccessRentalItemParser");
        }
        #endregion


        #region Interface implementations

        public WebAccessRentalItems Parse(XElement element)
        {
            WebAccessRentalItems result = null;
            if (element != null)
            {
                result = new WebAccessRentalItems();
                // Items are taken in document order; a bad value in any one, such as a non-numeric
                // RentalPeriodDuration, throws and discards the whole collection.
                result.AddRange(
                    element.Elements("RentalItem").Select(e => _WebAccessRentalItemParser.Parse(e))
                    );
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "RentalItem":
                            break;
                        case "RentalType":
                            // Compared ordinally and case-sensitively to the element text; an
                            // unknown name gives the default of the entry type instead of
                            // throwing, and with several RentalType children the last one wins.
                            result.RentalType = RentalType.Values.FirstOrDefault(x=>x.Name == e.Value);
                            break;
                        default:
                            break;
                    }
                }
                foreach (XAttribute a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        default:
                            break;
                    }
                }
            }
            return result;
        }
        #endregion
    }
}

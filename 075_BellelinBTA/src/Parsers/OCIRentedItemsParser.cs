/*
 * Turns a container element into an OCIRentedItems collection by handing every RentedItem child to
 * the injected item parser, in document order. A null element yields null, and other children and
 * attributes add nothing.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class OCIRentedItemsParser : ParserBase<XElement, OCIRentedItems>
    {
        private readonly IParser<XElement, T_OCI_RentedItem> _OCIRentedItemParser;

        /// <summary>
        /// The item parser is required, so passing null throws ArgumentNullException at
        /// construction rather than at the first parse.
        /// </summary>
        public OCIRentedItemsParser(IParser<XElement, T_OCI_RentedItem> ociRentedItemParser)
        {
            _OCIRentedItemParser = ociRentedItemParser 
                ?? throw new ArgumentNullException(nameof(ociRentedItemParser));
        }

        protected override OCIRentedItems Parse(XElement element)
        {
            OCIRentedItems result = null;

            if (element != null)
            {
                result = new OCIRentedItems();

                // Elements("RentedItem") matches only the unqualified name. For example, an
                // element with three RentedItem children and one other child gives three items.
                result.AddRange(element.Elements("RentedItem").Select(e => _OCIRentedItemParser.Parse(e)));

                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "RentedItem":
                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();
                }
            }

            return result;
        }
    }
}

/*
 * Builds an OCIRentedItems collection by passing each direct, un-namespaced RentedItem child to
 * the injected item parser and adding the results in document order. Other children and every
 * attribute leave the collection unchanged, and a null element returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class OCIRentedItemsParser : BTAParserBase, IParser<XElement, OCIRentedItems>
    {
        private readonly IParser<XElement, T_OCI_RentedItem> _OCIRentedItemParser;
        public OCIRentedItemsParser(IParser<XElement, T_OCI_RentedItem> ociRentedItemParser)
        {
            // The item parser is required, and null throws ArgumentNullException during
            // construction.
            _OCIRentedItemParser = ociRentedItemParser ?? throw new ArgumentNullException(nameof(ociRentedItemParser));
        }
        /// <summary>
        /// Parse reads the item parser through this virtual property, so a subclass override takes
        /// effect for every RentedItem.
        /// </summary>
        protected virtual IParser<XElement, T_OCI_RentedItem> OCIRentedItemParser
        {
            get { return _OCIRentedItemParser; }
        }
        /// <summary>
        /// This is an explicit interface implementation, so callers must hold the parser as
        /// IParser&lt;XElement, OCIRentedItems&gt; to reach it.
        /// </summary>
        OCIRentedItems IParser<XElement, OCIRentedItems>.Parse(XElement element)
        {
            OCIRentedItems oci_rentedItemList = null;

            // start parsing
            if (element != null)
            {
                oci_rentedItemList = new OCIRentedItems();
                // Three RentedItem children give three entries, in the order they appear.
                oci_rentedItemList.AddRange(element.Elements(XName.Get("RentedItem")).Select(e => OCIRentedItemParser.Parse(e)));

                // set elements
                foreach (XElement child_element in element.Elements())
                {
                    switch (child_element.Name.ToString())
                    {
                        case "RentedItem":
                        {
                            // handled by list
                            break;
                        }

                        default:
                        {
                            break;
                        }
                    }
                }

                // set attributes
                foreach (XAttribute attribute in element.Attributes())
                {
                    var attribute_value = attribute.Value;

                    switch (attribute.Name.ToString())
                    {
                        default:
                        {
                            break;
                        }
                    }
                }
            }

            return oci_rentedItemList;
        }
    }
}

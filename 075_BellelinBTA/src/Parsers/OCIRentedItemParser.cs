/*
 * Builds one rented-item model from an XML element by reading its child elements by name and
 * converting each text value to the property's type. A null element yields null. Unknown children
 * are skipped, and a repeated child overwrites the earlier value. Each conversion throws on bad
 * text, so one malformed child fails the whole item.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class OCIRentedItemParser : ParserBase<XElement, T_OCI_RentedItem>
    {
        protected override T_OCI_RentedItem Parse(XElement element)
        {
            T_OCI_RentedItem result = null;

            if (element != null)
            {
                result = new T_OCI_RentedItem();

                foreach (XElement e in element.Elements())
                {
                    XElement el = e;

                    // Name.ToString() includes any namespace as {ns}Local, so only elements with
                    // no namespace match these cases.
                    switch (el.Name.ToString())
                    {
                        case "ItemSubType":
                            // Throws InvalidOperationException when the text matches none of
                            // T_OCI_Rental_ItemSubType.Values; the comparison is exact and
                            // case-sensitive.
                            result.ItemSubType = T_OCI_Rental_ItemSubType.Values.First(x => x.Value == el.Value);
                            break;
                        case "ItemID":
                            result.ItemId = int.Parse(el.Value);
                            break;
                        case "RentalTransactionID":
                            result.RentalTransactionId = int.Parse(el.Value);
                            break;
                        case "StartTime":
                            // DateTime.Parse reads the text using the current culture.
                            result.StartTime = DateTime.Parse(el.Value);
                            break;
                        case "ExpireTime":
                            result.ExpireTime = DateTime.Parse(el.Value);
                            break;
                        case "RootCategory":
                            result.RootCategory = el.Value;
                            break;
                        case "DisplayChannelNumber":
                            result.DisplayChannelNumber = int.Parse(el.Value);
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

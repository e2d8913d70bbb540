/*
 * Reads one RentedItem element into a T_OCI_RentedItem. ItemSubType is looked up by name among
 * predefined sub-type values, the ID and channel-number children are parsed as int, the start and
 * expiry times are parsed as DateTime, and RootCategory is copied as text. Unknown children and
 * all attributes are skipped, a repeated child overwrites the earlier value, and a null element
 * returns null.
 */
using System;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class OCIRentedItemParser : BTAParserBase, IParser<XElement, T_OCI_RentedItem>
    {
        T_OCI_RentedItem IParser<XElement, T_OCI_RentedItem>.Parse(XElement element)
        {
            T_OCI_RentedItem oci_rentedItem = null;

            // start parsing
            if (element != null)
            {
                oci_rentedItem = new T_OCI_RentedItem();

                // set elements
                foreach (XElement child_element in element.Elements())
                {
                    switch (child_element.Name.ToString())
                    {
                        case "ItemSubType":
                        {
                            // The text is compared with each value's Name, and FirstOrDefault
                            // yields the default value when nothing matches, so an unrecognised
                            // sub-type does not throw.
                            oci_rentedItem.ItemSubType = T_OCI_Rental_ItemSubType.Values.FirstOrDefault(x => x.Name == child_element.Value);
                            break;
                        }

                        case "ItemID":
                        {
                            // int.Parse uses the current culture and throws on empty, non-numeric
                            // or out-of-range text. RentalTransactionID and DisplayChannelNumber
                            // behave the same way.
                            oci_rentedItem.ItemId = int.Parse(child_element.Value);
                            break;
                        }

                        case "RentalTransactionID":
                        {
                            oci_rentedItem.RentalTransactionId = int.Parse(child_element.Value);
                            break;
                        }

                        case "StartTime":
                        {
                            // DateTime.Parse converts text with a UTC marker or offset to local
                            // time. ExpireTime is parsed the same way.
                            oci_rentedItem.StartTime = DateTime.Parse(child_element.Value);
                            break;
                        }

                        case "ExpireTime":
                        {
                            oci_rentedItem.ExpireTime = DateTime.Parse(child_element.Value);
                            break;
                        }

                        case "RootCategory":
                        {
                            oci_rentedItem.RootCategory = child_element.Value;
                            break;
                        }

                        case "DisplayChannelNumber":
                        {
                            oci_rentedItem.DisplayChannelNumber = int.Parse(child_element.Value);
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

            return oci_rentedItem;
        }
    }
}

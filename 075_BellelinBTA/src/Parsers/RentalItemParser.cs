/*
 * Builds a T_RentalItem from a rental element by converting known child elements into periods,
 * dates and a cost. Unknown children are ignored. Malformed numbers throw and abort the item.
 */
using System.Globalization;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class RentalItemParser : ParserBase<XElement, T_RentalItem>
    {
        protected override T_RentalItem Parse(XElement element)
        {
            T_RentalItem result = null;
            if (element != null)
            {
                result = new T_RentalItem();

                foreach (var childElement in element.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        case "RentalPeriod":
                            // The RentalPeriod text is read as a long; non-integer text such as
                            // 1.5 throws FormatException.
                            result.RentalPeriodInMinutes = long.Parse(childElement.Value);
                            break;
                        case "RentalPeriodStartDate":
                            // Start and end dates share the long-to-DateTime conversion used for
                            // the movie license dates, and no check is made that the end comes
                            // after the start.
                            result.RentalPeriodStartDate = long.Parse(childElement.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "RentalPeriodEndDate":
                            result.RentalPeriodEndDate = long.Parse(childElement.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "RentalPeriodHours":
                            result.RentalPeriodHours = long.Parse(childElement.Value);
                            break;
                        case "RentalPeriodDuration":
                            result.RentalPeriodDuration = long.Parse(childElement.Value);
                            break;
                        case "RentalCost":
                            // InvariantCulture fixes the decimal point as the separator, so 4.99
                            // gives 4.99m on any machine. A comma is read as a group separator:
                            // 4,99 parses to 499, not 4.99.
                            result.RentalCost = decimal.Parse(childElement.Value, CultureInfo.InvariantCulture);
                            break;
                    }
                }

                foreach (var attribue in element.Attributes())
                {
                    switch (attribue.Name.ToString())
                    { }
                }
            }

            return result;
        }
    }
}

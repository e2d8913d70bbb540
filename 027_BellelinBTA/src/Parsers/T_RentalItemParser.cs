/*
 * Reads one rental item from an XML element by matching each direct child's name and parsing its
 * text into the corresponding property. Unknown children are ignored, and a repeated child
 * overwrites the value from an earlier one. Null input returns null.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class T_RentalItemParser : BTAParserBase, IParser<XElement, T_RentalItem>
    {
        public T_RentalItem Parse(XElement element)
        {
            T_RentalItem iResult = null;
            if (element != null)
            {
                iResult = new T_RentalItem();
                foreach (XElement iElement in element.Elements())
                {
                    var iElementName = iElement.Name.ToString();
                    switch (iElementName)
                    {
                        case "RentalPeriod":
                            // long.Parse throws FormatException on empty or non-numeric text and
                            // OverflowException beyond the long range, so one bad child aborts the
                            // whole item.
                            iResult.RentalPeriodInMinutes = long.Parse(iElement.Value);
                            break;
                        case "RentalPeriodStartDate":
                            // The parsed number is handed to the ToDateTimeWithBase1970Jan1st
                            // extension for conversion; the end date below goes through the same
                            // path.
                            iResult.RentalPeriodStartDate = long.Parse(iElement.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "RentalPeriodEndDate":
                            iResult.RentalPeriodEndDate = long.Parse(iElement.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "RentalPeriodHours":
                            iResult.RentalPeriodHours = long.Parse(iElement.Value);
                            break;
                        case "RentalPeriodDuration":
                            iResult.RentalPeriodDuration = long.Parse(iElement.Value);
                            break;
                        case "RentalCost":
                            // Parsing with the fixed en-US culture makes the period the decimal
                            // separator on any machine, so "12.50" yields 12.50 even where the
                            // current culture uses a comma.
                            iResult.RentalCost = decimal.Parse(iElement.Value, _cultureInfo);
                            break;
                    }
                }
                foreach (XAttribute iAttribute in element.Attributes())
                {
                    var iAttributeName = iAttribute.Name.ToString();
                    switch (iAttributeName)
                    {
                    }
                }
            }
            return iResult;
        }

        /// <summary>
        /// Created once for the type and shared by every parse on every instance.
        /// </summary>
        private static System.Globalization.CultureInfo _cultureInfo = new System.Globalization.CultureInfo("en-US");
    }
}

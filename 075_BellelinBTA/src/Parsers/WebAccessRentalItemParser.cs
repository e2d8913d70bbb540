/*
 * Reads a WebAccessRentalItem from child elements giving a rental duration, start and end dates,
 * and a cost. Dates go through the injected string-to-DateTime parser, which the constructor
 * requires, and the duration and cost are parsed directly. Null input gives null.
 */
using System;
using System.Globalization;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class WebAccessRentalItemParser : ParserBase<XElement, WebAccessRentalItem>
    {
        private readonly IParser<string, DateTime> _DateParser;

        public WebAccessRentalItemParser(IParser<string, DateTime> dateParser)
        {
            _DateParser = dateParser ?? throw new ArgumentNullException(nameof(dateParser));
        }
        
        protected override WebAccessRentalItem Parse(XElement element)
        {
            WebAccessRentalItem result = null;

            if(element != null)
            {
                result = new WebAccessRentalItem();
                foreach(var child in element.Elements())
                {
                    switch (child.Name.ToString())
                    {
                        case "RentalPeriodDuration":
                            // long.Parse uses the current culture and throws on blank or
                            // non-integer text; no unit is applied to the number here.
                            result.RentalPeriodDuration = long.Parse(child.Value);
                            break;
                        case "RentalPeriodStartDate":
                            result.RentalPeriodStartDate = _DateParser.Parse(child.Value);
                            break;
                        case "RentalPeriodEndDate":
                            result.RentalPeriodEndDate = _DateParser.Parse(child.Value);
                            break;
                        case "RentalCost":
                            // The invariant culture makes the dot the decimal separator on every
                            // machine, so "4.99" gives 4.99, while a comma is taken as a thousands
                            // separator and "4,99" becomes 499.
                            result.RentalCost = decimal.Parse(child.Value, CultureInfo.InvariantCulture);
                            break;
                    }
                }
                foreach (var at in element.Attributes())
                {
                    switch (at.Name.ToString())
                    {

                    }
                }
            }

            return result;
        }
    }
}

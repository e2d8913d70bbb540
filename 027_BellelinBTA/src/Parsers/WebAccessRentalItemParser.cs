/*
 * Reads one rental item from its child elements: the duration as a 64-bit integer, start and end
 * dates through an injected string-to-DateTime parser, and the cost as a decimal. Attributes are
 * ignored and a null element yields null.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core;
using System.Xml.Linq;
using System.Globalization;

namespace Bellelin.BTA.Parsers
{
    public class WebAccessRentalItemParser : BTAParserBase, IParser<XElement, WebAccessRentalItem>
    {
        #region Fields

        /// <summary>
        /// Date conversion is delegated, so the accepted date format is whatever the injected
        /// parser handles.
        /// </summary>
        private IParser<String, DateTime> _DateParser;

        #endregion


        #region Constructors

        public WebAccessRentalItemParser(IParser<String, DateTime> dateParser)
        {
            // A null date parser throws here, so Parse can call it without checks.
            _DateParser = dateParser ?? throw new ArgumentNullException("dateParser");
        }
        #endregion


        #region Interface implementations

        public WebAccessRentalItem Parse(XElement element)
        {
            WebAccessRentalItem result = null;
            if (element != null)
            {
                result = new WebAccessRentalItem();
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "RentalPeriodDuration":
                            // Int64.Parse throws on empty or non-numeric text; values beyond the
                            // Int32 range, such as "5000000000", are accepted.
                            result.RentalPeriodDuration = Int64.Parse(e.Value);
                            break;
                        case "RentalPeriodStartDate":
                            // The element's text is passed, not the element, so an empty
                            // "<RentalPeriodStartDate/>" hands "" to the date parser.
                            result.RentalPeriodStartDate = _DateParser.Parse(e.Value);
                            break;
                        case "RentalPeriodEndDate":
                            result.RentalPeriodEndDate = _DateParser.Parse(e.Value);
                            break;
                        case "RentalCost":
                            // Decimal.Parse uses the invariant culture, so a value like "1.50" is
                            // read the same where a comma is the decimal separator.
                            result.RentalCost = Decimal.Parse(e.Value, CultureInfo.InvariantCulture);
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

/*
 * Maps a rental-information element to T_RentalInformation by switching on each direct child's
 * name. Scalars are parsed inline. DCCSpent and IncentiveCounters elements go to injected
 * sub-parsers, and the text of both ExpireTime and StartTime goes through the injected
 * string-to-DateTime parser, so date format rules live outside this class.
 */
using Bellelin.BTA.Model;
using System;
using System.Globalization;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class RentalInformationParser : ParserBase<XElement, T_RentalInformation>
    {
        private readonly IParser<XElement, DCCSpent> _DccSpentParser;
        private readonly IParser<string, DateTime> _DateParser;
        private readonly IParser<XElement, T_IncentiveCounters> _IncentiveCountersParser;

        public RentalInformationParser(
            IParser<XElement, DCCSpent> dccSpentParser,
            IParser<string, DateTime> dateParser,
            IParser<XElement, T_IncentiveCounters> incentiveCountersParser)
        {
            // Each dependency is checked once here; a null one throws ArgumentNullException before
            // any parsing happens.
            _DccSpentParser = dccSpentParser ?? throw new ArgumentNullException(nameof(dccSpentParser));
            _DateParser = dateParser ?? throw new ArgumentNullException(nameof(dateParser));
            _IncentiveCountersParser = incentiveCountersParser ?? throw new ArgumentNullException(nameof(incentiveCountersParser));
        }

        protected override T_RentalInformation Parse(XElement input)
        {
            T_RentalInformation toReturn = null;
            if (input != null)
            {
                // Unlike the catch-up parsers, this one tracks no required child: an element with
                // no recognized children still returns an object holding default values.
                toReturn = new T_RentalInformation();
                foreach (XElement currentChild in input.Elements())
                    switch (currentChild.Name.ToString())
                    {
                        case "IncentiveCreditsRedeemed":
                            // bool.Parse, int.Parse and double.Parse throw on malformed text, so
                            // one bad child aborts the whole parse.
                            toReturn.AreIncentiveCreditsRedeemed = bool.Parse(currentChild.Value);
                            break;
                        case "DCCSpent":
                            toReturn.DCCSpent = _DccSpentParser.Parse(currentChild);
                            break;
                        case "ExpireTime":
                            toReturn.ExpireTime = _DateParser.Parse(currentChild.Value);
                            break;
                        case "FreeRentals":
                            toReturn.FreeRentalsCount = int.Parse(currentChild.Value);
                            break;
                        case "IncentiveCounters":
                            toReturn.IncentiveCounters = _IncentiveCountersParser.Parse(currentChild);
                            break;
                        case "FreeRentalCreditApplied":
                            toReturn.IsFreeRentalCreditApplied = bool.Parse(currentChild.Value);
                            break;
                        case "RentalAmount":
                            // InvariantCulture makes a value such as 4.99 read as four point
                            // ninety-nine whatever the thread culture, rather than failing or
                            // being misread where a comma is the decimal separator.
                            toReturn.RentalAmount = double.Parse(currentChild.Value, CultureInfo.InvariantCulture);
                            break;
                        case "RentalTransactionID":
                            // This is parsed as an int, so transaction IDs above 2147483647 throw
                            // OverflowException.
                            toReturn.RentalTransactionId = int.Parse(currentChild.Value);
                            break;
                        case "StartTime":
                            toReturn.StartTime = _DateParser.Parse(currentChild.Value);
                            break;
                    }
            }
            return toReturn;
        }
    }
}

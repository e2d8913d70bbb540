/*
 * Fills a T_SubscriberBillingInfo from the child elements of one XML element. Name, account number
 * and address fields are copied as text, AccountHistoryDays is parsed as an integer, and a
 * RentalTransactionList child is passed to the injected list parser. Unknown children are skipped,
 * and the element's attributes contribute nothing. A null input gives null.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class SubscriberBillingInfoParser : ParserBase<XElement, T_SubscriberBillingInfo>
    {
        private readonly IParser<XElement, RentalTransactionList> _RentalTransactionListParser;

        public SubscriberBillingInfoParser(IParser<XElement, RentalTransactionList> rentalTransactionListParser)
        {
            _RentalTransactionListParser = rentalTransactionListParser ?? throw new ArgumentNullException(nameof(rentalTransactionListParser));
        }
        
        protected override T_SubscriberBillingInfo Parse(XElement input)
        {
            T_SubscriberBillingInfo result = null;

            if (input != null)
            {
                result = new T_SubscriberBillingInfo();
                foreach (var child in input.Elements())
                {
                    switch (child.Name.ToString())
                    {
                        case "Name":
                            // Each text field takes child.Value, the joined text of the child and
                            // its descendants. An empty element gives an empty string, and a field
                            // with no matching child keeps its default.
                            result.Name = child.Value;
                            break;
                        case "SubscriberAccountNumber":
                            result.SubscriberAccountNumber = child.Value;
                            break;
                        case "AddressLine1":
                            result.AddressLine1 = child.Value;
                            break;
                        case "AddressLine2":
                            result.AddressLine2 = child.Value;
                            break;
                        case "AddressCity":
                            result.AddressCity = child.Value;
                            break;
                        case "PostalCode":
                            result.PostalCode = child.Value;
                            break;
                        case "AddressState":
                            result.AddressState = child.Value;
                            break;
                        case "AccountHistoryDays":
                            // AccountHistoryDays must be a whole number in int range; "30" gives
                            // 30, while "30 days" or blank text throws and no result is returned.
                            result.AccountHistoryDays = int.Parse(child.Value);
                            break;
                        case "RentalTransactionList":
                            // The whole RentalTransactionList element is passed on, so its inner
                            // structure is left to that parser.
                            result.RentalTransactionList = _RentalTransactionListParser.Parse(child);
                            break;
                    }
                }
                foreach(var at in input.Attributes())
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

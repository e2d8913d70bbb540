/*
 * Turns a subscriber billing element into T_SubscriberBillingInfo. The name, account number and
 * address fields are copied as text, AccountHistoryDays is parsed as an int, and the
 * RentalTransactionList child is handed to the injected list parser. Attributes are ignored, and a
 * null element gives null.
 */
using System;
using Bellelin.BTA.Model;
using System.Xml.Linq;


namespace Bellelin.BTA.Parsers
{
    public class SubscriberBillingInfoParser : ParserBase, IParser<XElement, T_SubscriberBillingInfo>
    {
        private readonly IParser<XElement, T_RentalTransactionList> _RentalTransactionListParser;

        /// <summary>
        /// The list parser is required up front; passing null throws ArgumentNullException.
        /// </summary>
        public SubscriberBillingInfoParser(IParser<XElement, T_RentalTransactionList> rentalTransactionListParser) {
            _RentalTransactionListParser = rentalTransactionListParser ?? throw new ArgumentNullException("rentalTransactionListParser");
        }

        public T_SubscriberBillingInfo Parse(XElement input)
        {
            T_SubscriberBillingInfo res = null;
            if (input != null)
            {
                res = new T_SubscriberBillingInfo();
                foreach (var e in input.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        // Text fields take e.Value, which joins all descendant text, so an empty
                        // <Name/> gives an empty string, not null.
                        case "Name": res.Name = e.Value;
                            break;
                        case "SubscriberAccountNumber": res.SubscriberAccountNumber = e.Value;
                            break;
                        case "AddressLine1": res.AddressLine1 = e.Value;
                            break;
                        case "AddressLine2": res.AddressLine2 = e.Value;
                            break;
                        case "AddressCity": res.AddressCity = e.Value;
                            break;
                        case "PostalCode": res.PostalCode = e.Value;
                            break;
                        case "AddressState": res.AddressState = e.Value;
                            break;
                        // int.Parse throws on empty or non-numeric text such as "30 days", which
                        // fails the whole billing parse; "30" gives 30.
                        case "AccountHistoryDays": res.AccountHistoryDays = int.Parse(e.Value);
                            break;
                        case "RentalTransactionList": res.RentalTransactionList = _RentalTransactionListParser.Parse(e);
                            break;
                    }
                }
                foreach (var a in input.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                    }
                }
            }
            return res;
        }
    }
}

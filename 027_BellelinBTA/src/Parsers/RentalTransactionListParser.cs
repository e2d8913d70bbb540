/*
 * Collects every "RentalTransaction" child of an element into a T_RentalTransactionList, parsing
 * each with the injected T_RentalTransaction parser in document order. Other children and all
 * attributes are ignored, and a null element gives null. SubscriberBillingInfoParser takes a
 * parser of this type for its RentalTransactionList child.
 */
using System;
using Bellelin.BTA.Model;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;


namespace Bellelin.BTA.Parsers
{
    public class RentalTransactionListParser : BTAParserBase, IParser<XElement, T_RentalTransactionList>
    {
        private IParser<XElement, T_RentalTransaction> _RentalTransactionParser;


        public RentalTransactionListParser(IParser<XElement, T_RentalTransaction> rentalTransactionParser) {
            _RentalTransactionParser = rentalTransactionParser ?? throw new ArgumentNullException("rentalTransactionParser");

        }

        public T_RentalTransactionList Parse(XElement element)
        {
            T_RentalTransactionList res = null;
            if (element != null)
            {
                res = new T_RentalTransactionList();
                
                // An element with no RentalTransaction children yields an empty list rather than
                // null, so a present but empty list stays distinct from a missing one.
                res.AddRange(element.Elements("RentalTransaction").Select(e => _RentalTransactionParser.Parse(e)));
                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "RentalTransaction": 
                            break;
                    }
                }
                foreach (var a in element.Attributes())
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

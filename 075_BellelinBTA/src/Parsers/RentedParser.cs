/*
 * Builds a T_Rented from an element's children. A RentedItems container has its RentedItem
 * children parsed by the injected item parser, FreeRentals is read as a count, and an
 * IncentiveCounters element is handed whole to its own parser. Both child parsers are required by
 * the constructor. Children are visited in document order, so a repeated child overwrites the
 * earlier value.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class RentedParser : ParserBase<XElement, T_Rented>
    {
        private readonly IParser<XElement, T_RentedItem> _RentedItemParser;
        private readonly IParser<XElement, T_IncentiveCounters> _IncentiveCountersParser;

        public RentedParser(IParser<XElement, T_RentedItem> rentedItemParser, IParser<XElement, T_IncentiveCounters> incentiveCountersParser)
        {
            _RentedItemParser = rentedItemParser ?? throw new ArgumentNullException(nameof(rentedItemParser));
            _IncentiveCountersParser = incentiveCountersParser ?? throw new ArgumentNullException(nameof(incentiveCountersParser));
        }
        
        protected override T_Rented Parse(XElement element)
        {
            T_Rented result = null;

            if (element != null)
            {
                result = new T_Rented();
                foreach (var child in element.Elements())
                {
                    switch (child.Name.ToString())
                    {
                        case "RentedItems":
                            // Only RentedItem elements directly under RentedItems are parsed; an
                            // empty RentedItems gives an empty list, while a missing one leaves
                            // RentedItems unassigned here.
                            result.RentedItems = child.Elements("RentedItem").Select(e => _RentedItemParser.Parse(e)).ToList();
                            break;
                        case "FreeRentals":
                            // child.Value joins all descendant text, so "3" gives 3; blank or
                            // non-integer text makes int.Parse throw.
                            result.FreeRentals = int.Parse(child.Value);
                            break;
                        case "IncentiveCounters":
                            result.IncentiveCounters = _IncentiveCountersParser.Parse(child);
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

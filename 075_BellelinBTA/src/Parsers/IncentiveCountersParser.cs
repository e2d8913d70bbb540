/*
 * Collects each direct Counter child of an incentive counters element into a T_IncentiveCounters,
 * in document order, through the injected counter parser; attributes and other children are not
 * read.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class IncentiveCountersParser : ParserBase<XElement, T_IncentiveCounters>
    {
        #region Private member vars
        private readonly IParser<XElement, T_Counter> _CounterParser;
        #endregion

        public IncentiveCountersParser(IParser<XElement, T_Counter> counterParser)
        {
            _CounterParser = counterParser ?? throw new ArgumentNullException(nameof(counterParser));
        }

        protected override T_IncentiveCounters Parse(XElement element)
        {
            T_IncentiveCounters result = null;

            if (element != null)
            {
                // ToList evaluates the query right away, so an exception from any counter, such as
                // a non-numeric id, escapes before the collection exists. With no Counter
                // children, the collection is empty.
                result = new T_IncentiveCounters(element.Elements("Counter").Select(e => _CounterParser.Parse(e)).ToList());
                foreach (var item in element.Elements())
                {
                    switch (item.Name.ToString())
                    {
                        case "Counter":
                            break;
                    }
                }

                foreach (var item in element.Attributes())
                {
                    switch (item.Name.ToString())
                    {

                    }
                }
            }

            return result;
        }
    }
}

/*
 * Builds a T_UBDL_BrokerList from each direct Broker child of an XML element, parsing each one
 * with the injected broker parser in document order. A null element yields null.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    class UBDL_BrokerListParser : ParserBase<XElement, T_UBDL_BrokerList>
    {
        private readonly IParser<XElement, T_UBDL_Broker> _T_UBDL_BrokerParser;

        public UBDL_BrokerListParser(IParser<XElement, T_UBDL_Broker> t_UBDL_BrokerParser)
        {
            this._T_UBDL_BrokerParser = t_UBDL_BrokerParser ?? throw new ArgumentNullException("t_UBDL_BrokerParser");
        }

        protected override T_UBDL_BrokerList Parse(XElement input)
        {
            T_UBDL_BrokerList returnValue = null;
            if (input != null)
            {
                // Only direct children named exactly Broker are taken. ToList forces every parse
                // here, so a broker with a bad attribute throws now. An element with no Broker
                // children gives an empty list.
                returnValue = new T_UBDL_BrokerList(input.Elements("Broker").Select(e => _T_UBDL_BrokerParser.Parse(e)).ToList());
                string name;
                foreach (XElement xElement in input.Elements())
                {
                    name = xElement.Name.ToString();
                    if (name == "Broker")
                    {

                    }
                }
                foreach (XAttribute xAttribute in input.Attributes())
                {
                    name = xAttribute.Name.ToString();
                }
            }
            return returnValue;
        }
    }
}

/*
 * Maps the BrokerName and BrokerDownloadInterval attributes of a Broker XML element onto a new
 * T_UBDL_Broker. A null element yields null.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    class UBDL_BrokerParser : ParserBase<XElement, T_UBDL_Broker>
    {
        protected override T_UBDL_Broker Parse(XElement input)
        {
            T_UBDL_Broker returnValue = null;
            if (input != null)
            {
                returnValue = new T_UBDL_Broker();
                string name;
                foreach (XElement xElement in input.Elements())
                {
                    name = xElement.Name.ToString();
                }
                foreach (XAttribute xAttribute in input.Attributes())
                {
                    name = xAttribute.Name.ToString();
                    // Attribute names are matched case-sensitively, so brokername, for example, is
                    // ignored. An absent attribute leaves its property at the default.
                    switch (name)
                    {
                        case "BrokerName":
                            returnValue.BrokerName = xAttribute.Value;
                            break;
                        case "BrokerDownloadInterval":
                            // int.Parse throws on empty or non-numeric text, and the exception is
                            // not caught here.
                            returnValue.BrokerDownloadInterval = int.Parse(xAttribute.Value);
                            break;
                    }
                }
            }
            return returnValue;
        }
    }
}

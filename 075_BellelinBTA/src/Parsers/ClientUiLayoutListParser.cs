/*
 * Turns a list element into a T_ClientUiLayoutList. ClientUiLayoutListParser selects the direct
 * Layout children and hands each one to the injected layout parser, which reads the Name and Prio
 * attributes into a T_ClientUiLayout. Both parsers return null for a null element.
 */
using System;
using System.Linq;
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class ClientUiLayoutListParser : ParserBase<XElement, T_ClientUiLayoutList>
    {
        private readonly IParser<XElement, T_ClientUiLayout> _ClientUiLayoutParser;

        public ClientUiLayoutListParser(IParser<XElement, T_ClientUiLayout> clientUiLayoutParser)
        {
            _ClientUiLayoutParser = clientUiLayoutParser ?? throw new ArgumentNullException(nameof(clientUiLayoutParser));
        }

        protected override T_ClientUiLayoutList Parse(XElement element)
        {
            T_ClientUiLayoutList result = null;
            if (element != null)
            {
                // An element with no Layout children yields an empty list, not null; list order
                // follows document order.
                result = new T_ClientUiLayoutList(element.Elements("Layout").Select(e => _ClientUiLayoutParser.Parse(e)).ToList());
            }
            return result;
        }

    }
    internal class ClientUiLayoutParser : ParserBase<XElement, T_ClientUiLayout>
    {
        protected override T_ClientUiLayout Parse(XElement element)
        {
            T_ClientUiLayout clientUiLayout = null;
            if (element != null)
            {
                clientUiLayout = new T_ClientUiLayout();
                foreach (var attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "Name":
                            clientUiLayout.Name = attribute.Value;
                            break;
                        case "Prio":
                            // Prio must be a whole number. int.Parse throws on anything else, and
                            // the exception propagates out through the list parser.
                            clientUiLayout.Priority = int.Parse(attribute.Value);
                            break;
                        default:
                            break;
                    }
                }
            }
            return clientUiLayout;
        }

    }
}

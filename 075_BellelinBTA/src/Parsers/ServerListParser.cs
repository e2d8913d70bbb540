/*
 * Creates a T_ServerList by passing each direct Server child to the injected Server parser and
 * giving the list, in document order, to the T_ServerList constructor; a null element gives null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class ServerListParser : ParserBase<XElement, T_ServerList>
    {
        private readonly IParser<XElement, Server> _ServerParser;

        public ServerListParser(IParser<XElement, Server> serverParser)
        {
            _ServerParser = serverParser ?? throw new ArgumentNullException(nameof(serverParser));
        }
        
        protected override T_ServerList Parse(XElement element)
        {
            T_ServerList result = null;

            if (element != null)
            {
                // Children with any name other than Server are ignored here, and an element with
                // no Server children yields an empty list rather than null.
                result = new T_ServerList(element.Elements("Server").Select(e => _ServerParser.Parse(e)).ToList());
                foreach (var child in element.Elements())
                {
                    switch (child.Name.ToString())
                    {
                        case "Server":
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

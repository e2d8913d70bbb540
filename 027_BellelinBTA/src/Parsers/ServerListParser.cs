/*
 * Builds a T_ServerList by passing each direct Server child to the injected server parser and
 * adding the results in document order. Attributes are not read. A null element yields null, while
 * an element without Server children yields an empty list.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class ServerListParser : BTAParserBase, IParser<XElement, T_ServerList>
    {
        private IParser<XElement, Server> _ServerParser;
        public ServerListParser(IParser<XElement, Server> serverParser)
        {
            // A missing server parser is rejected when the list parser is built, rather than on
            // first use.
            _ServerParser = serverParser ?? throw new ArgumentNullException("serverParser");
        }
        public T_ServerList Parse(XElement element)
        {
            T_ServerList result = null;

            if (element != null)
            {
                result = new T_ServerList();
                result.AddRange(element.Elements("Server").Select(e => _ServerParser.Parse(e)));
                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "Server":
                            {
                            }
                            break;
                    }
                }

                foreach (XAttribute attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {

                    }
                }
            }

            return result;
        }
    }
}

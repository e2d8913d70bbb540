/*
 * Produces a T_WebAccess by sending each direct Group child of the element to the injected
 * WebAccessGroup parser and passing the list, in document order, to the constructor. Null input
 * returns null, and attributes are not read.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class WebAccessParser : ParserBase<XElement, T_WebAccess>
    {
        private readonly IParser<XElement, WebAccessGroup> _WebAccessGroupParser;

        public WebAccessParser(IParser<XElement, WebAccessGroup> webAccessGroupParser)
        {
            _WebAccessGroupParser = webAccessGroupParser ?? throw new ArgumentNullException(nameof(webAccessGroupParser));
        }
        
        protected override T_WebAccess Parse(XElement element)
        {
            T_WebAccess result = null;

            if (element != null)
            {
                // GroupListParser handles elements also named Group but with a different parser,
                // so which result type a Group becomes depends on which parent parser reads it.
                result = new T_WebAccess(element.Elements("Group").Select(e => _WebAccessGroupParser.Parse(e)).ToList());
                foreach (var child in element.Elements())
                {
                    switch (child.Name.ToString())
                    {
                        case "Group":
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

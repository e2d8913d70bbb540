/*
 * Builds a T_BTARequestLimitsList from an XML element by handing each direct Request child to the
 * injected request parser and passing the resulting list to the constructor. The child parser must
 * be supplied at construction. A null element gives a null result, and the attribute loop reads
 * nothing.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class BTARequestLimitsListParser : ParserBase<XElement, T_BTARequestLimitsList>
    {
        private readonly IParser<XElement, T_BTARequestLimitsList.Request> _RequestTypeParser;
              
        public BTARequestLimitsListParser(IParser<XElement, T_BTARequestLimitsList.Request> requestTypeParser)
        {
            _RequestTypeParser = requestTypeParser ?? throw new ArgumentNullException(nameof(requestTypeParser));
        }

        protected override T_BTARequestLimitsList Parse(XElement element)
        {
            T_BTARequestLimitsList result = null;

            if (element != null)
            {
                // Elements("Request") returns only direct children, in document order; with no
                // Request children the list passed in is empty, not null.
                result = new T_BTARequestLimitsList(element.Elements("Request").Select(e => _RequestTypeParser.Parse(e)).ToList());
                foreach (var child in element.Elements())
                {
                    switch (child.Name.ToString())
                    {
                        case "Request":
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

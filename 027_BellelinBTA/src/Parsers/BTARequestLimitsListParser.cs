/*
 * Turns an XElement into a T_BTARequestLimitsList by handing each direct Request child to the
 * injected request parser and appending the results in document order. Other children are ignored,
 * and a null element yields null.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class BTARequestLimitsListParser : BTAParserBase, IParser<XElement, T_BTARequestLimitsList>
    {
        private IParser<XElement, T_BTARequestLimitsList.Request> _RequestTypeParser;

        public BTARequestLimitsListParser(IParser<XElement, T_BTARequestLimitsList.Request> requestTypeParser)
        {
            // Checking here makes a missing request parser fail at construction rather than on the
            // first Parse call.
            _RequestTypeParser = requestTypeParser ?? throw new ArgumentNullException(nameof(requestTypeParser));
        }

        public T_BTARequestLimitsList Parse(XElement element)
        {
            T_BTARequestLimitsList entity = null;
            
            if (element != null) 
            {
                entity = new T_BTARequestLimitsList();
                
                foreach(XElement subElement in element.Elements())
                {
                    string subElementName = subElement.Name.ToString();
                    
					switch(subElementName)
					{
						case "Request":
						    // Each Request child adds one entry, so three Request children give
						    // three entries even if their contents repeat.
						    entity.Add(_RequestTypeParser.Parse(subElement));
						    break;

					}
                }
                
                foreach(XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();
                    
                    switch(attributeName)
                    {
					}
                }
            }

            return entity;
        }
    }
}

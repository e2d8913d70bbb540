/*
 * Reads a broker error response from the ErrorCode, HTTPStatusCode and ErrorDescription children
 * of the given element, copying each as text. Null input returns null.
 */
using System.Xml.Linq;
using Bellelin.SELTANEX.Model;

namespace Bellelin.SELTANEX.Parsers
{
    public class T_GeneralBrokerErrorParser : SELTANEXParserBase, IParser<XElement,T_GeneralBrokerErrorResponse>
    {
        #region Public Methods
        public T_GeneralBrokerErrorResponse Parse(XElement element)
        {
            T_GeneralBrokerErrorResponse stuff = null;

            if (element != null)
            {
                stuff = new T_GeneralBrokerErrorResponse();

                // do a first parse, this will copy the childelements
                foreach (var node in element.Elements())
                {
                    // With repeated children the last one in document order wins, and absent
                    // children leave their properties at defaults.
                    switch (node.Name.ToString())
                    {
                        case "ErrorCode":
                            stuff.ErrorCode = node.Value;
                            break;

                        case "HTTPStatusCode":
                            // The status code stays a string, so non-numeric text cannot fail the
                            // parse; callers that need a number must convert it themselves.
                            stuff.HTTPStatusCode = node.Value;
                            break;

                        case "ErrorDescription":
                            stuff.ErrorDescription = node.Value;
                            break;
                    }
                }

                foreach (var attr in element.Attributes())
                {
                }
            }

            return stuff;
        }
        #endregion
    }
}

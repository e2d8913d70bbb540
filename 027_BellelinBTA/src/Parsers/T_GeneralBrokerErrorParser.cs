/*
 * Converts an error element into a T_GeneralBrokerErrorResponse by copying its ErrorCode,
 * HTTPStatusCode and ErrorDescription children as text.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class T_GeneralBrokerErrorParser : BTAParserBase, IParser<XElement, T_GeneralBrokerErrorResponse>
    {
        public T_GeneralBrokerErrorResponse Parse(XElement element)
        {
            T_GeneralBrokerErrorResponse gbe = null;

            if (element != null)
            {
                gbe = new T_GeneralBrokerErrorResponse();
                foreach (var e in element.Elements())
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "ErrorCode":
                            gbe.ErrorCode = e.Value;
                            break;
                        case "HTTPStatusCode":
                            // The status code is kept as a string rather than parsed, so values
                            // such as abc pass through without an exception, unlike the integer
                            // fields in the other parsers.
                            gbe.HTTPStatusCode = e.Value;
                            break;
                        case "ErrorDescription":
                            gbe.ErrorDescription = e.Value;
                            break;
                    }
                }
                foreach (var attr in element.Attributes())
                {
                    var name = attr.Name.ToString();
                }
            }
            return gbe;
        }
    }
}

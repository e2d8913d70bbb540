/*
 * Reads T_MulticastDownloadParameters from an XElement. SoftwareVersion is kept as text, and
 * MaxRetriesBeforeUnicastFallback is parsed into MaximumRetriesBeforeUnicastFallback. A null
 * element gives null.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class MulticastDownloadParametersParser : BTAParserBase, IParser<XElement, T_MulticastDownloadParameters>
    {

        public T_MulticastDownloadParameters Parse(XElement element)
        {
            T_MulticastDownloadParameters entity = null;
            
            if (element != null) 
            {
                entity = new T_MulticastDownloadParameters();
                
                foreach(XElement subElement in element.Elements())
                {
                    string subElementName = subElement.Name.ToString();
                    
					switch(subElementName)
					{
                        case "SoftwareVersion":
						    entity.SoftwareVersion = subElement.Value;
						    break;
						case "MaxRetriesBeforeUnicastFallback":
						    // uint.Parse rejects negative numbers with OverflowException and empty
						    // or non-numeric text with FormatException. So "3" becomes 3, but "-1"
						    // or an empty element aborts the parse.
						    entity.MaximumRetriesBeforeUnicastFallback = uint.Parse(subElement.Value);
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

/*
 * Reads T_UnicastDownloadParameters from an XElement. Host, Protocol, Path and FileName are copied
 * as text, while Port, the retry count, the retry interval and the timeout are parsed as unsigned
 * integers. A null element gives null, unknown children are ignored, and any non-numeric or
 * negative numeric field throws and aborts the parse.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class UnicastDownloadParametersParser : BTAParserBase, IParser<XElement, T_UnicastDownloadParameters>
    {

        public T_UnicastDownloadParameters Parse(XElement element)
        {
            T_UnicastDownloadParameters entity = null;
            
            if (element != null) 
            {
                entity = new T_UnicastDownloadParameters();
                
                foreach(XElement subElement in element.Elements())
                {
                    string subElementName = subElement.Name.ToString();
                    
					switch(subElementName)
					{
                        case "Host":
						    entity.Host = subElement.Value;
						    break;
						case "Protocol":
						    entity.Protocol = subElement.Value;
						    break;
						case "Port":
						    // uint.Parse accepts any value from 0 to 4294967295, so "8080" becomes
						    // 8080.
						    entity.Port = uint.Parse(subElement.Value);
						    break;
						case "Path":
						    entity.Path = subElement.Value;
						    break;
						case "FileName":
						    entity.FileName = subElement.Value;
						    break;
						case "MaxUnicastRetries":
						    entity.MaximumUnicastRetries = uint.Parse(subElement.Value);
						    break;
						case "UnicastTimeRetryIntervalMilliSeconds":
						    // The interval and timeout are stored as raw millisecond counts with
						    // no conversion to another unit; for example, "1500" stays 1500.
						    entity.UnicastTimeRetryIntervalMilliSeconds = uint.Parse(subElement.Value);
						    break;
						case "UnicastTimeOutMilliseconds":
						    entity.UnicastTimeOutMilliseconds = uint.Parse(subElement.Value);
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

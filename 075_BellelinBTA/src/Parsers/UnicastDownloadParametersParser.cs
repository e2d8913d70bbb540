/*
 * Reads download settings from an element's children into a new parameters object. Host, protocol,
 * path and file name are copied as raw text, while port, retry count, retry interval and timeout
 * are parsed as unsigned integers. A null element gives null.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	internal class UnicastDownloadParametersParser : ParserBase<XElement, T_UnicastDownloadParameters>
	{
		protected override T_UnicastDownloadParameters Parse(XElement element)
		{
			T_UnicastDownloadParameters instance = null;
			
			if (element != null)
			{
				instance = new T_UnicastDownloadParameters();
				
				foreach (var child in element.Elements())
				{
					var name = child.Name.ToString();
					
					switch (name)
					{
						case "Host":
							instance.Host = child.Value;
						break;
						case "Protocol":
							instance.Protocol = child.Value;
						break;
						case "Port":
							// uint.Parse throws on empty, non-numeric or out-of-range text, so one
							// bad numeric child aborts the whole parse; for example "-1" throws
							// OverflowException and "70000000000" does too.
							instance.Port = uint.Parse(child.Value);
						break;
						case "Path":
							instance.Path = child.Value;
						break;
						case "FileName":
							instance.FileName = child.Value;
						break;
						case "MaxUnicastRetries":
							instance.MaximumUnicastRetries = uint.Parse(child.Value);
						break;
						case "UnicastTimeRetryIntervalMilliSeconds":
							instance.UnicastTimeRetryIntervalMilliSeconds = uint.Parse(child.Value);
						break;
						case "UnicastTimeOutMilliseconds":
							instance.UnicastTimeOutMilliseconds = uint.Parse(child.Value);
						break;
					}
				}
				
				foreach (var attr in element.Attributes())
				{
					var name = attr.Name.ToString();
				}
			}
			
			return instance;
		}
	}
}

/*
 * Fills a T_DrmClientCapability from four text children of one element: device ID, instance ID,
 * MIME types and system external ID. Unrecognized children and all attributes are ignored, and a
 * null element returns null.
 */
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	public class DrmClientCapabilityParser : BTAParserBase, IParser<XElement, Bellelin.BTA.Model.T_DrmClientCapability>
	{ 


		public Bellelin.BTA.Model.T_DrmClientCapability Parse(System.Xml.Linq.XElement element)
		{
			Bellelin.BTA.Model.T_DrmClientCapability returnT_DrmClientCapability = null;
			if (element != null)
			{
				returnT_DrmClientCapability = new Bellelin.BTA.Model.T_DrmClientCapability();

				//Elements
				var elements = element.Elements();

				if (elements != null)
				{
					foreach (System.Xml.Linq.XElement subElement in elements)
					{
						// Name.ToString includes any namespace in braces, e.g. "{urn:x}MIMETypes",
						// which would fall through to default rather than match.
						var subElementName = subElement.Name.ToString();
				        switch (subElementName)
				        {
					        			            case "DRMClientDeviceID":
				                returnT_DrmClientCapability.ClientDeviceId = subElement.Value;
				                break;
			                			            case "DRMClientInstanceID":
				                returnT_DrmClientCapability.ClientInstanceId = subElement.Value;
				                break;
			                			            case "MIMETypes":
				                // MIMETypes is stored as the raw element text; no splitting into
				                // separate types happens here.
				                returnT_DrmClientCapability.MimeTypes = subElement.Value;
				                break;
			                			            case "DRMSystemExternalID":
				                // A missing child leaves its property at its initial value, so
				                // callers must handle absent IDs.
				                returnT_DrmClientCapability.SystemExternalId = subElement.Value;
				                break;
			                			            default:
								break;
						}
					}
				}

				//Attributes
				var atts = element.Attributes();
				if (atts != null)
				{
					foreach (System.Xml.Linq.XAttribute att in atts)
					{
						var attName = att.Name.ToString();
				        switch (attName)
				        {
					        default:
								break;
						}
					}
				}		
			}

				return returnT_DrmClientCapability;				
		}
	}
}

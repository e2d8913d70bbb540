/*
 * Maps one capability element onto a T_ClearClientCapability by copying the text of its
 * ClearClientInstanceID and MIMETypes children; other children and all attributes are passed over,
 * and a null element returns null.
 */
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	public class ClearClientCapabilityParser : BTAParserBase, IParser<XElement, Bellelin.BTA.Model.T_ClearClientCapability>
	{ 


		public Bellelin.BTA.Model.T_ClearClientCapability Parse(System.Xml.Linq.XElement element)
		{
			Bellelin.BTA.Model.T_ClearClientCapability returnT_ClearClientCapability = null;
			if (element != null)
			{
				returnT_ClearClientCapability = new Bellelin.BTA.Model.T_ClearClientCapability();

				//Elements
				var elements = element.Elements();

				if (elements != null)
				{
					foreach (System.Xml.Linq.XElement subElement in elements)
					{
				        // Name.ToString includes any namespace in braces, so a namespaced child
				        // would not match these unqualified cases. If a child repeats, the last
				        // occurrence wins because each pass overwrites the property.
				        switch (subElement.Name.ToString())
				        {
					        			            case "ClearClientInstanceID":
				                returnT_ClearClientCapability.ClearClientInstanceId = subElement.Value;
				                break;
			                			            case "MIMETypes":
				                returnT_ClearClientCapability.MimeTypes = subElement.Value;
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
				        switch (att.Name.ToString())
				        {
					        default:
								break;
						}
					}
				}		
			}

				return returnT_ClearClientCapability;				
		}
	}
}

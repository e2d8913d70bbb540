/*
 * Reads one localized display name, copying the text of Name and Language children into a
 * T_DisplayName and returning null for a null element.
 */
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
	public class DisplayNameParser : BTAParserBase, IParser<XElement, Bellelin.BTA.Model.T_DisplayName>
	{
			/// <summary>
			/// Parse is implemented explicitly, so callers reach it only through the IParser
			/// interface, not through a DisplayNameParser-typed reference.
			/// </summary>
			Bellelin.BTA.Model.T_DisplayName IParser<XElement, Bellelin.BTA.Model.T_DisplayName>.Parse(System.Xml.Linq.XElement element)
			{
				Bellelin.BTA.Model.T_DisplayName returnT_DisplayName = null;
				if (element != null)
				{
					returnT_DisplayName = new Bellelin.BTA.Model.T_DisplayName();

					//Elements
					var elements = element.Elements();

					if (elements != null)
					{
						foreach (System.Xml.Linq.XElement subElement in elements)
						{
				        	switch (subElement.Name.ToString())
				        	{
					        			            case "Name":
				                // Value concatenates all descendant text, so markup nested inside
				                // Name is flattened into one string; a repeated Name overwrites
				                // the earlier one.
				                returnT_DisplayName.Name = subElement.Value;
				                break;
			                			            case "Language":
				                returnT_DisplayName.Language = subElement.Value;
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

				return returnT_DisplayName;				
		}
	}
}

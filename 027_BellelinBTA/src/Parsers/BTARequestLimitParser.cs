/*
 * Builds a T_BTARequestLimit from an XElement by reading its direct child elements by name. The
 * three fc_ counts and the fc_EndDate-fc_StartDate value are parsed as int, and the two ID fields
 * are kept as raw text. A null element gives null, unrecognised children are ignored, and a
 * repeated child overwrites the earlier value.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class BTARequestLimitParser : BTAParserBase, IParser<XElement, T_BTARequestLimit>
    {

        public T_BTARequestLimit Parse(XElement element)
        {
            T_BTARequestLimit entity = null;
            
            if (element != null) 
            {
                entity = new T_BTARequestLimit();
                
                foreach(XElement subElement in element.Elements())
                {
                    string subElementName = subElement.Name.ToString();
                    
					switch(subElementName)
					{
                        case "fc_HowMany":
						    // int.Parse uses the current culture. It throws FormatException on
						    // empty or non-numeric text and OverflowException beyond the Int32
						    // range, so one bad count aborts the whole parse.
						    entity.HowMany = int.Parse(subElement.Value);
						    break;
						case "fc_Limit":
						    entity.Limit = int.Parse(subElement.Value);
						    break;
						case "fc_ExternalIDs":
						    entity.ExternalIds = subElement.Value;
						    break;
						case "fc_ProgIDs":
						    entity.ProgIds = subElement.Value;
						    break;
						case "fc_AiringsCount":
						    entity.AiringsCount = int.Parse(subElement.Value);
						    break;
						case "fc_EndDate-fc_StartDate":
						    entity.EndDateStartDate = int.Parse(subElement.Value);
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

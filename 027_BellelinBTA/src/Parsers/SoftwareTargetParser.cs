/*
 * Reads a T_SoftwareTarget from an XElement. Scope is matched against the predefined
 * SoftwareTargetScope values, and ID is kept as text. A null element gives null, and other
 * children are ignored.
 */
using Bellelin.BTA.Model;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class SoftwareTargetParser : BTAParserBase, IParser<XElement, T_SoftwareTarget>
    {

        public T_SoftwareTarget Parse(XElement element)
        {
            T_SoftwareTarget entity = null;
            
            if (element != null) 
            {
                entity = new T_SoftwareTarget();
                
                foreach(XElement subElement in element.Elements())
                {
                    string subElementName = subElement.Name.ToString();
                    
					switch(subElementName)
					{
                        case "Scope":
						    // The Scope text must equal a value's Name exactly, including case.
						    // Otherwise Scope gets FirstOrDefault's default and parsing continues.
						    entity.Scope = T_SoftwareTarget.SoftwareTargetScope.Values.FirstOrDefault(v => v.Name == subElement.Value);
						    break;
						case "ID":
						    entity.Id = subElement.Value;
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

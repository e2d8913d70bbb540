/*
 * Reads a T_SoftwareHash from an XElement. Type is matched against the predefined HashType values,
 * Digest is kept as text, and SoftwareSizeInBytes is parsed as an unsigned integer. A null element
 * gives null.
 */
using Bellelin.BTA.Model;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class SoftwareHashParser : BTAParserBase, IParser<XElement, T_SoftwareHash>
    {

        public T_SoftwareHash Parse(XElement element)
        {
            T_SoftwareHash entity = null;
            
            if (element != null) 
            {
                entity = new T_SoftwareHash();
                
                foreach(XElement subElement in element.Elements())
                {
                    string subElementName = subElement.Name.ToString();
                    
					switch(subElementName)
					{
                        case "Type":
						    // This is an exact, case-sensitive name match; an unlisted type gives
						    // FirstOrDefault's default.
						    entity.Type = T_SoftwareHash.HashType.Values.FirstOrDefault(v => v.Name == subElement.Value);
						    break;
						case "Digest":
						    entity.Digest = subElement.Value;
						    break;
						case "SoftwareSizeInBytes":
						    // uint caps the size at 4294967295 bytes; larger or negative values
						    // throw OverflowException.
						    entity.SoftwareSizeInBytes = uint.Parse(subElement.Value);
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

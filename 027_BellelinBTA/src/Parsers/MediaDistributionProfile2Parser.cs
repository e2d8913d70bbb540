using System;
using System.Xml.Linq; 
using Bellelin.BTA.Model; 
namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Variant of the distribution profile where ExternalID and active are child elements, not
    /// attributes. Swapping the two parsers loses those values.
    /// </summary>
    public class MediaDistributionProfile2Parser : BTAParserBase, IParser<XElement, T_TOP_MediaDistributionProfile2>
    {
        private IParser<XElement, T_TOP_MediaTypeProfilesList> _MediaTypeProfilesListParser; 
        public MediaDistributionProfile2Parser(IParser<XElement, T_TOP_MediaTypeProfilesList> mediaTypeProfilesListParser)
        {
            if (mediaTypeProfilesListParser == null) throw new ArgumentNullException("mediaTypeProfilesListParser");
            _MediaTypeProfilesListParser = mediaTypeProfilesListParser; 
        }
        public T_TOP_MediaDistributionProfile2 Parse(XElement element)
        {
            T_TOP_MediaDistributionProfile2 returnModel = null;
             if(element != null)
            {
                returnModel = new T_TOP_MediaDistributionProfile2(); 

                foreach(XElement childElement in element.Elements())
                {
                    String ChildElementName = childElement.Name.ToString(); 
                    switch(ChildElementName)
                    {
                        case "ExternalID":
                            returnModel.ExternalId = childElement.Value; 
                            break;
                        case "MediaTypeProfiles":
                            returnModel.MediaTypeProfiles = _MediaTypeProfilesListParser.Parse(childElement); 
                            break;
                        case "active":
                            // Throws FormatException on anything other than true or false in any
                            // case, so a malformed flag fails the whole profile.
                            returnModel.IsActive = Boolean.Parse(childElement.Value); 
                            break; 
                    } 
                }

                foreach(XAttribute attribute in element.Attributes())
                {
                    String attName = attribute.Name.ToString(); 
                } 
            }
            return returnModel; 
        } 
    }
}

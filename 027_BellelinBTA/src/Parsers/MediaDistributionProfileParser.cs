using System;
using System.Xml.Linq; 
using Bellelin.BTA.Model; 
namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Reads ExternalID from an attribute and profiles from the MediaTypeProfiles child. A missing
    /// child leaves MediaTypeProfiles unset, not empty.
    /// </summary>
    public class MediaDistributionProfileParser : BTAParserBase, IParser<XElement, T_TOP_MediaDistributionProfile>
    {
        private IParser<XElement, T_TOP_MediaTypeProfilesList> _MediaTypeProfilesListParser; 
        public MediaDistributionProfileParser(IParser<XElement, T_TOP_MediaTypeProfilesList> mediaTypeProfilesListParser)
        {
            if (mediaTypeProfilesListParser == null) throw new ArgumentNullException("mediaTypeProfilesListParser");
            _MediaTypeProfilesListParser = mediaTypeProfilesListParser; 
        }
        public T_TOP_MediaDistributionProfile Parse(XElement element)
        {
            T_TOP_MediaDistributionProfile returnModel = null;
             if(element != null)
            {
                returnModel = new T_TOP_MediaDistributionProfile(); 

                foreach(XElement childElement in element.Elements())
                {
                    String ChildElementName = childElement.Name.ToString(); 
                    switch(ChildElementName)
                    {
                        case "MediaTypeProfiles":
                            returnModel.MediaTypeProfiles = _MediaTypeProfilesListParser.Parse(childElement); 
                            break; 
                    } 
                }

                foreach(XAttribute attribute in element.Attributes())
                {
                    String attName = attribute.Name.ToString(); 
                    switch(attName)
                    {
                        case "ExternalID":
                            returnModel.ExternalId = attribute.Value; 
                            break; 
                    } 
                } 
            }
            return returnModel; 
        } 
    }
}

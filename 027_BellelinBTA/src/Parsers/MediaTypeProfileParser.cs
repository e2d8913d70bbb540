using System;
using System.Linq;
using System.Xml.Linq; 
using Bellelin.BTA.Model;
using System.Globalization; 

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Maps one media type profile. Any malformed number or flag throws, so one bad field fails the
    /// whole profile.
    /// </summary>
    public class MediaTypeProfileParser : BTAParserBase, IParser<XElement, T_MediaTypeProfile>
    {
        public T_MediaTypeProfile Parse(XElement element)
        {
            T_MediaTypeProfile returnModel = null; 
            if(element != null)
            {
                returnModel = new T_MediaTypeProfile();
                // handling repeated BitRate nodes
                returnModel.BitRates = (from e in element.Elements("bitrate")
                                        select int.Parse(e.Value)).ToList();
                 foreach(XElement childElement in element.Elements())
                {
                    String ChildElementName = childElement.Name.ToString(); 
                    switch(ChildElementName)
                    {
                        case "audioCodec":
                            returnModel.AudioCodec = childElement.Value; 
                            break;
                        case "videoCodec":
                            returnModel.VideoCodec = childElement.Value; 
                            break;
                        case "resolution":
                            returnModel.Resolution = childElement.Value; 
                            break;
                        case "frameRate":
                            // InvariantCulture fixes "." as the decimal mark, so "29.97" reads as
                            // 29.97 on any device locale, not as 2997 or an error.
                            returnModel.FrameRate = float.Parse(childElement.Value.ToString(), CultureInfo.InvariantCulture); 
                            break;
                        case "container":
                            returnModel.Container = childElement.Value; 
                            break;
                        case "transport":
                            returnModel.Transport = childElement.Value; 
                            break;
                        case "encryption":
                            returnModel.Encryption = childElement.Value; 
                            break;
                        case "active":
                            returnModel.IsActive = Boolean.Parse(childElement.Value); 
                            break;
                        case "hdProfile":
                            returnModel.IsHdProfile = Boolean.Parse(childElement.Value); 
                            break;
                        case "Is3D":
                            returnModel.Is3D = Boolean.Parse(childElement.Value); 
                            break;
                        case "priority":
                            // Priority is kept as text and is not checked as a number.
                            returnModel.Priority = childElement.Value; 
                            break;
                        // Bitrates are already collected above; assigning here would drop all but
                        // one.
                        case "bitrate":
                            // ignore ... handled above with LINQ
                            break; 
                    } 
                }
                foreach(XAttribute attribute in element.Attributes())
                {
                    String attName = attribute.Name.ToString(); 
                    switch(attName)
                    {
                        case "id":
                            returnModel.Id = attribute.Value; 
                            break; 
                    } 
                } 
            }

            return returnModel; 

        } 
    }
}

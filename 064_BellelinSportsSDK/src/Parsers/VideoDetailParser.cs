/*
 * Reads one video variant from XML into a VideoDetail object: integer ids, view count and
 * duration, three strict booleans, and several link and text fields. Parse matches direct children
 * by local name, case-sensitively, skipping unknown ones and letting later duplicates overwrite
 * earlier ones. Any failed integer or boolean parse throws out of Parse, so a single bad field
 * loses the whole object.
 */
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

using System.Xml.Linq;
using System;

namespace Bellelin.Sports.SDK.Parsers
{
    public class VideoDetailParser : BaseParser, IParser<XElement, VideoDetail>
    {
        public VideoDetail Parse(XElement input)
        {
            VideoDetail output = null;

            // Null input gives null; otherwise a new VideoDetail is returned, even if no child
            // matched.
            if (input != null)
            {
                output = new VideoDetail();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case "Id":
                            output.Id = int.Parse(element.Value);
                            break;
                        case "VideoId":
                            output.VideoId = int.Parse(element.Value);
                            break;
                        case "Highlighted":
                            // The XML names drop the "Is" prefix that the properties carry;
                            // Boolean.Parse accepts "True" or "false" in any case but throws on an
                            // empty element or "1".
                            output.IsHighlighted = Boolean.Parse(element.Value);
                            break;
                        case "Available":
                            output.IsAvailable = Boolean.Parse(element.Value);
                            break;
                        case "Uploaded":
                            output.IsUploaded = Boolean.Parse(element.Value);
                            break;
                        // The match is case-sensitive, so only the lowercase "nbrViews" fills
                        // NumberViews; an element named "NbrViews" would be ignored.
                        case "nbrViews":
                            output.NumberViews = int.Parse(element.Value);
                            break;
                        case "Language":
                            output.Language = element.Value;
                            break;
                        case "Link":
                            // Link strings are copied verbatim, so an empty element yields an
                            // empty string, not null.
                            output.Link = element.Value;
                            break;
                        case "BaseLinkPC":
                            output.BaseLinkPC = element.Value;
                            break;
                        case "BaseLinkMobile":
                            output.BaseLinkMobile = element.Value;
                            break;
                        case "LinkHttp":
                            output.LinkHttp = element.Value;
                            break;
                        case "LinkIphone":
                            output.LinkIphone = element.Value;
                            break;
                        case "LinkIpad":
                            output.LinkIpad = element.Value;
                            break;
                        case "LinkFlv":
                            output.LinkFlv = element.Value;
                            break;
                        case "LinkAndroid":
                            output.LinkAndroid = element.Value;
                            break;
                        case "Title":
                            output.Title = element.Value;
                            break;
                        case "Description":
                            output.Description = element.Value;
                            break;
                        case "Duration":
                            // Duration is a plain integer with no unit conversion, and an empty
                            // element throws FormatException.
                            output.Duration = int.Parse(element.Value);
                            break;
                    }
                }
                foreach (XAttribute attribute in input.Attributes())
                {
                    switch (attribute.Name.LocalName)
                    {
                    }
                }
            }

            return output;
        }
    }
}
